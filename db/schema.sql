-- TripleLite (三聯勝) 資料庫: 程式讀寫的每個資料表與欄位, 以及程式啟動所需的資料列.
-- sqlite3 INVLiteDataDemo.db < db/schema.sql  (或以 SQLiteCommand.ExecuteNonQuery 一次執行)
-- 型別: 鍵值 INTEGER PRIMARY KEY AUTOINCREMENT (Int64); so1.sellptype 為 INT (Int32);
--       EF 讀成 bool 的欄位為 BOOLEAN; 以 ToString() == "1" 判斷的旗標為 INTEGER;
--       日期為 System.Data.SQLite 預設的 ISO8601 文字 (yyyy-MM-dd HH:mm:ss).

-- 品名 (entity item, set items); C1/D1 為折扣/加成列
CREATE TABLE items (
  barcodeId  INTEGER PRIMARY KEY AUTOINCREMENT,
  barcode    VARCHAR(30) NOT NULL,
  barcoded   VARCHAR(50) NOT NULL,
  categoryId INTEGER,
  brandId    INTEGER,
  desc1      VARCHAR(100),
  costp      DECIMAL(53,2),
  sellp1     DECIMAL(53,2),
  unit       VARCHAR(10),
  isStopSale BOOLEAN DEFAULT 0,
  createdby  INTEGER,
  created    DATETIME,
  updatedby  INTEGER,
  updated    DATETIME,
  sellp2     DECIMAL(53,2) DEFAULT 0,
  sellp3     DECIMAL(53,2) DEFAULT 0,
  sellp4     DECIMAL(53,2) DEFAULT 0,
  sellp5     DECIMAL(53,2) DEFAULT 0,
  remark     VARCHAR(100)
);

-- 程式 (entity program, set programs)
CREATE TABLE programs (
  id          INTEGER PRIMARY KEY AUTOINCREMENT,
  programcode VARCHAR(50),
  programname VARCHAR(50),
  FunctionCat VARCHAR(50),
  orderseq    INTEGER
);

-- 三聯單表頭 (entity so1, set so1)
CREATE TABLE so1 (
  sono          INTEGER PRIMARY KEY AUTOINCREMENT,
  clientcode    INTEGER,
  clientname    VARCHAR(100),
  clienttel     VARCHAR(100),
  clientcontact VARCHAR(100),
  clientaddress VARCHAR(100),
  agentId       INTEGER,
  agentname     VARCHAR(100),
  refno         VARCHAR(30),
  orderdate     DATETIME,
  postdate      DATETIME,
  netamount     DECIMAL(53,2),
  taxtype       VARCHAR(10),
  taxrate       DECIMAL(53,2),
  taxamt        DECIMAL(53,2),
  amount        DECIMAL(53,2),
  payamt        DECIMAL(53,2),
  discamt       DECIMAL(53,2),
  invoiced      BOOLEAN DEFAULT 0,
  paydate       DATETIME,
  lastpay       DATETIME,
  usercode      INTEGER,
  remark1       VARCHAR(100),
  remark2       VARCHAR(100),
  remark3       VARCHAR(100),
  createdby     INTEGER,
  created       DATETIME,
  updatedby     INTEGER,
  updated       DATETIME,
  sellptype     INT DEFAULT 1
);

-- 三聯單明細 (entity so2, set so2); 明細由 frmTripleForm 以 SQL 寫入, updated 為 'yyyy/MM/dd HH:mm:ss.fff' 文字, 不對應到 entity
CREATE TABLE so2 (
  id        INTEGER PRIMARY KEY AUTOINCREMENT,
  sono      INTEGER,
  seq       INTEGER,
  barcodeId INTEGER,
  barcode   VARCHAR(30),
  unitd     VARCHAR(3),
  qty       NUMERIC,
  price     DECIMAL(53,4),
  amount    DECIMAL(53,2),
  lcdisc    VARCHAR(50),
  disctype  VARCHAR(1),
  remark    VARCHAR(100),
  updated   DATETIME
);

-- 客戶 (entity client, set clients)
CREATE TABLE client (
  clientcode INTEGER PRIMARY KEY AUTOINCREMENT,
  name       VARCHAR(50) NOT NULL,
  address    VARCHAR(80) DEFAULT '',
  phone      VARCHAR(50) DEFAULT '',
  fax        VARCHAR(50) DEFAULT '',
  contact    VARCHAR(50) DEFAULT '',
  email      VARCHAR(50) DEFAULT '',
  remark     VARCHAR(100) DEFAULT '',
  createdby  INTEGER,
  created    DATETIME,
  updatedby  INTEGER,
  updated    DATETIME
);

-- 使用者 (entity user, set users); stopuse 須讀成 Boolean (fmLogin 比對 "false")
CREATE TABLE users (
  usercode  INTEGER PRIMARY KEY AUTOINCREMENT,
  loginname VARCHAR(15),
  name      VARCHAR(50),
  passw     VARCHAR(10),
  dept      VARCHAR(20),
  position  VARCHAR(20),
  usertype  VARCHAR(10),
  stopuse   BOOLEAN NOT NULL DEFAULT 0,
  updatedby INTEGER,
  updated   DATETIME
);

-- 使用者權限 (entity userauthority, set userauthorities); 旗標 1/0 (fmMain 比對 "1")
CREATE TABLE userauthority (
  id         INTEGER PRIMARY KEY AUTOINCREMENT,
  usercode   INTEGER,
  programid  INTEGER,
  runflag    INTEGER,
  appendflag INTEGER,
  editflag   INTEGER,
  deleteflag INTEGER,
  reportflag INTEGER,
  updatedby  INTEGER,
  updated    DATETIME,
  remark     VARCHAR(100)
);

-- 代碼 (entity tblcode, set tblcodes); useflag 1/0
CREATE TABLE tblcode (
  cid       INTEGER PRIMARY KEY AUTOINCREMENT,
  sys       VARCHAR(20),
  ctype     VARCHAR(20),
  cname     VARCHAR(50),
  cvalue    VARCHAR(20),
  orderseq  INTEGER,
  useflag   INTEGER,
  updatedby INTEGER,
  updated   DATETIME
);

-- 供應商 (entity supplier, set suppliers)
CREATE TABLE supplier (
  suppcode INTEGER PRIMARY KEY AUTOINCREMENT,
  name     VARCHAR(40)
);

-- 業務 (entity agent, set agents)
CREATE TABLE agent (
  agentId        INTEGER PRIMARY KEY AUTOINCREMENT,
  agentd         VARCHAR(50),
  commissionrate DECIMAL(53,2),
  createdby      INTEGER,
  created        DATETIME,
  updatedby      INTEGER,
  updated        DATETIME
);

-- 類別 (entity category, set categories)
CREATE TABLE category (
  categoryId INTEGER PRIMARY KEY AUTOINCREMENT,
  categoryd  VARCHAR(50)
);

-- 系統參數 (entity apsetting, set apsettings)
CREATE TABLE apsetting (
  settingId    INTEGER PRIMARY KEY AUTOINCREMENT,
  settingname  VARCHAR(50),
  settingvalue VARCHAR(200),
  createdby    INTEGER,
  created      DATETIME,
  updatedby    INTEGER,
  updated      DATETIME
);

-- 以下只由 SQL 讀寫
-- 登入/登出記錄 (EEFunction.DoSysLog)
CREATE TABLE syslog (
  id         INTEGER PRIMARY KEY AUTOINCREMENT,
  logdate    VARCHAR(10),
  logtime    VARCHAR(8),
  loginname  VARCHAR(15),
  computer   VARCHAR(100),
  computerIP VARCHAR(50),
  trans      VARCHAR(20),
  refno      VARCHAR(30),
  remark     VARCHAR(200),
  created    VARCHAR(19)
);

-- 公司圖檔 (frmCorpSetting SaveImage/LoadImage)
CREATE TABLE corpfile (
  id      INTEGER PRIMARY KEY AUTOINCREMENT,
  imgfile BLOB
);

-- 銀行 (查詢視窗 QryTable "bank")
CREATE TABLE bank (
  bankId INTEGER PRIMARY KEY AUTOINCREMENT,
  bankd  VARCHAR(50),
  bankfd VARCHAR(100)
);

-- 啟動所需資料
-- 預設管理者 (fmLogin: DFAdminAccount / DFAdminPW)
INSERT INTO apsetting (settingname, settingvalue) VALUES ('DFAdminAccount', 'ADMIN');
INSERT INTO apsetting (settingname, settingvalue) VALUES ('DFAdminPW', 'ADMIN168');

INSERT INTO users (usercode, loginname, name, passw, dept, position, usertype, stopuse, updatedby)
  VALUES (1, 'ADMIN', 'ADMIN', 'ADMIN168', '', '', '9', 0, 0);

-- 選單程式代碼 (fmMain.Designer.cs 選單名稱 m?Frm.../m?Rpt... 去掉前兩字)
INSERT INTO programs (programcode, programname, FunctionCat, orderseq) VALUES ('FrmItems', '品名資料設定', '基本資料', 1);
INSERT INTO programs (programcode, programname, FunctionCat, orderseq) VALUES ('FrmSupplier', '供應商資料', '基本資料', 2);
INSERT INTO programs (programcode, programname, FunctionCat, orderseq) VALUES ('FrmClient', '客戶資料', '基本資料', 3);
INSERT INTO programs (programcode, programname, FunctionCat, orderseq) VALUES ('FrmCorpSetting', '公司基本資料設定', '基本資料', 4);
INSERT INTO programs (programcode, programname, FunctionCat, orderseq) VALUES ('FrmTripleForm', '三聯單', '三聯單', 5);
INSERT INTO programs (programcode, programname, FunctionCat, orderseq) VALUES ('RptTripleForm', '三聯單報表', '三聯單', 6);
INSERT INTO programs (programcode, programname, FunctionCat, orderseq) VALUES ('FrmItemsImport', '資料匯入', '基本資料', 7);

-- 管理者全部權限
INSERT INTO userauthority (usercode, programid, runflag, appendflag, editflag, deleteflag, reportflag, updatedby, remark)
  SELECT 1, id, 1, 1, 1, 1, 1, 0, 'create by schema' FROM programs ORDER BY id;

-- 銷售別 (frmTripleForm cboSellpType)
INSERT INTO tblcode (sys, ctype, cname, cvalue, orderseq, useflag, updatedby) VALUES ('INVLite', 'sellptype', '批發', '1', 1, 1, 0);
INSERT INTO tblcode (sys, ctype, cname, cvalue, orderseq, useflag, updatedby) VALUES ('INVLite', 'sellptype', '零售', '2', 2, 1, 0);

-- 三聯單折扣/加成列 (frmTripleForm V2121TableSync 同樣內容)
INSERT INTO items (barcode, barcoded, categoryId, brandId, desc1, costp, sellp1, unit, isStopSale) VALUES ('C1', '折扣', 1, 1, '', 0, 0, 'DSC', 0);
INSERT INTO items (barcode, barcoded, categoryId, brandId, desc1, costp, sellp1, unit, isStopSale) VALUES ('D1', '加成', 1, 1, '', 0, 0, 'PLS', 0);
