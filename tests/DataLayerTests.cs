/*
 * Runs each business-logic class of the data layer against a SQLite database that is rebuilt
 * before every fact. The facts check creation, lookup, paging, counting, updating and id
 * navigation. xunit makes a new instance for each fact, and the constructor calls TestDb.Fresh, so
 * every fact starts from the same seed rows. Scalar bypasses the entity layer and reads
 * INVLiteDataDemo.db with raw SQL to see what was actually stored. Call reaches a BLL by its class
 * name and returns a boxed result that the caller unboxes as long or int.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Data.SQLite;
using System.Linq;
using Eisk.BusinessEntities;
using Eisk.BusinessLogicLayer;
using Eisk.DataAccessLayer;
using Xunit;

// 資料層: 每個 BLL 的工作經 DatabaseContext 在 db/schema.sql 建立的資料庫上執行
public class DataLayerTests
{
    public DataLayerTests() { TestDb.Fresh(); }

    static object Scalar(string sql)
    {
        using (var cnn = new SQLiteConnection("data source=INVLiteDataDemo.db"))
        {
            cnn.Open();
            // ExecuteScalar returns the first column of the first row, boxed; SQLite counts come
            // back as long, hence the 1L comparisons. Each call opens its own connection, so it
            // sees only committed data.
            using (var cmd = new SQLiteCommand(sql, cnn)) return cmd.ExecuteScalar();
        }
    }

    // fmBaseData: Type.GetType("Eisk.BusinessLogicLayer." + BLLName), 不帶參數的 GetMethod, 結果以 (long)/(int) 拆箱
    static object Call(string bll, string method, params object[] args)
    {
        // Passing true makes an unknown BLL name throw instead of returning null.
        Type type = typeof(itemBLL).Assembly.GetType("Eisk.BusinessLogicLayer." + bll, true);
        // GetMethod by name alone requires one public method with that name. An empty argument
        // list is passed as null to call a parameterless method.
        return type.GetMethod(method).Invoke(Activator.CreateInstance(type), args.Length == 0 ? null : args);
    }

    [Fact]
    public void StartRows_LoginRightsAndCodes()
    {
        Assert.Equal("ADMIN", new apsettingBLL().GetItemBysettingname("DFAdminAccount").settingvalue);
        Assert.Equal("ADMIN168", new apsettingBLL().GetItemBysettingname("DFAdminPW").settingvalue);
        // A setting name that does not exist yields null rather than throwing.
        Assert.Null(new apsettingBLL().GetItemBysettingname("nothing"));

        // fmLogin.btnOk: stopuse 讀出須為 "false"
        Assert.Equal("false", Scalar("select stopuse from users where loginname = 'ADMIN' and passw = 'ADMIN168'").ToString().ToLower());
        var admin = new userBLL().GetUserByLoginName("ADMIN");
        Assert.False(admin.stopuse);
        // Looking the user up again by its usercode must return the same row.
        Assert.Equal(admin.usercode, new userBLL().GetuserByusercode(admin.usercode).usercode);

        // fmMain.CheckProgramRight: 選單每個程式代碼, runflag 讀出須為 "1"
        foreach (var code in new[] { "FrmItems", "FrmSupplier", "FrmClient", "FrmCorpSetting", "FrmTripleForm" })
            Assert.Equal("1", Scalar("select a.runflag from userauthority a left join programs b on a.programid = b.id where a.usercode = "
                + admin.usercode + " and b.programcode = '" + code + "'").ToString());

        // EEFunction.SetComboBox_tblcode_Entry / frmTripleForm: sellptype 1 批發, 2 零售
        var codes = new DatabaseContext().tblcodes.Where(E => E.ctype == "sellptype").Select(E => new { E.cvalue, E.cname, E.useflag }).ToList();
        // The values are sorted before comparing, because the query sets no order.
        Assert.Equal(new[] { "1", "2" }, codes.Select(c => c.cvalue).OrderBy(v => v).ToArray());
        // useflag is compared through ToString, so the check holds whatever numeric type it maps
        // to.
        Assert.All(codes, c => Assert.Equal("1", c.useflag.ToString()));
        Assert.Equal("零售", new tblcodeBLL().GetItemByCValue("sellptype", "2").cname);
        Assert.Equal("批發", new tblcodeBLL().GetItemByType("sellptype").cname);
        Assert.NotNull(new DatabaseContext().items.FirstOrDefault(E => E.barcode == "C1"));
        // Searching for lowercase "c1" finds the seed row C1, so the barcode match ignores case.
        Assert.True(new itemBLL().GetIsItemExist("c1"));   // 客戶資料是空的
        Assert.False(new itemBLL().GetIsItemExist("NONE"));
    }

    [Fact]
    public void Items_CreateReadPageUpdateCount()
    {
        var bll = new itemBLL();
        // The count before inserting includes the seed items, and later indexes are taken relative
        // to it.
        int before = bll.GetTotalCountForAllitems();
        long id = bll.CreateNewitem(new item { barcode = "A100", barcoded = "Apple", costp = 10.5m, sellp1 = 12.25m, isStopSale = false, created = new DateTime(2024, 3, 5, 8, 9, 10) });
        bll.CreateNewitem(new item { barcode = "B200", barcoded = "Banana", isStopSale = true });
        Assert.True(id > 0);
        // Two inserts raise the count by exactly 2.
        Assert.Equal(before + 2, bll.GetTotalCount());

        var x = new itemBLL().GetitemBybarcodeId(id);
        Assert.Equal(12.25m, x.sellp1);
        Assert.Equal(new DateTime(2024, 3, 5, 8, 9, 10), x.created);
        // The stored text starts with "2024-03-05 08:09:10", a sortable form that the text date
        // comparisons further down depend on.
        Assert.StartsWith("2024-03-05 08:09:10", Scalar("select cast(created as text) from items where barcodeId = " + id).ToString());
        // "a100" finds A100, so this lookup also ignores case.
        Assert.Equal(id, new itemBLL().GetItemByBarcode("a100").barcodeId);
        Assert.Equal(id, new itemBLL().GetItemByStartsWithBarcode("a1").barcodeId);   // CHARINDEX
        Assert.Null(new itemBLL().GetItemByStartsWithBarcode("ZZ"));
        Assert.Equal(1, new itemBLL().GetItemCountByBarcode("A100"));
        // The count leaves out the row with the given id. Item id's own barcode gives 0, while
        // B200, held by another row, gives 1.
        Assert.Equal(0, new itemBLL().GetItemCountByIDAndBarcode(id, "A100"));
        Assert.Equal(1, new itemBLL().GetItemCountByIDAndBarcode(id, "B200"));

        var page = new itemBLL().GetAllitemsPaged("barcode desc", 0, 2);
        // Sorted by barcode descending, the four codes run D1, C1, B200, A100, so the first page
        // of two is D1 then C1.
        Assert.Equal(new[] { "D1", "C1" }, page.Select(i => i.barcode).ToArray());
        // A start of before + 1 skips the seed rows and A100 when ordered by id, leaving B200.
        Assert.Equal("B200", new itemBLL().GetAllitemsPaged("barcodeId", before + 1, 1)[0].barcode);

        var e = new itemBLL();   // frmItems.UpdateData: 同一個 BLL 取出再更新
        var y = e.GetitemBybarcodeId(id);
        y.barcoded = "Green apple";
        y.sellp2 = 11m;
        e.Updateitem(y);
        Assert.Equal("Green apple", new itemBLL().GetitemBybarcodeId(id).barcoded);
        Assert.Equal(11m, new itemBLL().GetitemBybarcodeId(id).sellp2);
    }

    [Fact]
    public void Clients_CreateReadPageUpdateCount()
    {
        var bll = new clientBLL();
        // A fresh database holds no clients. Passing a null filter with 0 and 0 counts all of
        // them.
        Assert.Equal(0, bll.GetTotalCountForAllclients(null, 0, 0));
        long a = bll.CreateNewclient(new client { name = "Alpha Co", phone = "02-1234", address = "Taipei", contact = "Amy", fax = "", email = "", remark = "" });
        long b = bll.CreateNewclient(new client { name = "Beta Co", phone = "", address = "", contact = "", fax = "", email = "", remark = "" });

        Assert.Equal(2, new clientBLL().GetTotalCountForAllclients(null, 0, 0));
        // A start of 1 with a count of 1 over two rows returns the second, which is the last by
        // clientcode.
        Assert.Equal(b, new clientBLL().GetAllclientsPaged("clientcode", 1, 1)[0].clientcode);   // frmClient: 最後一筆
        Assert.Equal(new[] { "Beta Co", "Alpha Co" }, new clientBLL().GetAllclientsPaged("name desc", 0, 5).Select(c => c.name).ToArray());
        Assert.Equal("Amy", new clientBLL().GetclientByclientcode(a).contact);
        Assert.Equal(a, new clientBLL().GetItemByName("Alpha Co").clientcode);
        Assert.Equal(b, new clientBLL().GetItemByStartsWithName("Bet").clientcode);
        Assert.Null(new clientBLL().GetItemByName("Gamma"));
        Assert.Equal(1, new clientBLL().GetItemCountByName("Beta Co"));
        // Excluding a, one other row is named Beta Co; excluding b itself, none is.
        Assert.Equal(1, new clientBLL().GetItemCountByIDAndName(a, "Beta Co"));
        Assert.Equal(0, new clientBLL().GetItemCountByIDAndName(b, "Beta Co"));

        var e = new clientBLL();
        var c1 = e.GetclientByclientcode(b);   // frmClient.UpdateData: 同一個 BLL 取出再更新
        c1.phone = "03-5555";
        c1.updated = DateTime.Now;
        e.Updateclient(c1);
        Assert.Equal("03-5555", new clientBLL().GetclientByclientcode(b).phone);
    }

    [Fact]
    public void TripleForm_so1CreateReadPageUpdate()
    {
        var bll = new so1BLL();
        // The seed holds no so1 rows, so the first insert gets the lowest order number.
        Assert.Equal(0, bll.GetTotalCountForAllso1());
        long s1 = bll.CreateNewso1(new so1 { clientname = "Alpha", orderdate = new DateTime(2024, 5, 6), taxtype = "Extra", taxrate = 5m,
            netamount = 100m, taxamt = 5m, amount = 105m, discamt = 0m, sellptype = 1, invoiced = false, payamt = 0, created = DateTime.Now });
        Assert.Equal(s1, bll.GetMaxSoNo().sono);
        long s2 = bll.CreateNewso1(new so1 { clientname = "Beta", orderdate = new DateTime(2024, 5, 7), sellptype = 2 });
        // Order numbers are consecutive, so the second order is s1 + 1.
        Assert.Equal(s1 + 1, s2);
        Assert.Equal(s2, new so1BLL().GetMaxSoNo().sono);

        // frmTripleForm 開啟時: 依 sono 排序的最後一筆
        int n = new so1BLL().GetTotalCountForAllso1();
        // Starting at n - 1 with a count of 1 returns the final row.
        Assert.Equal(s2, new so1BLL().GetAllso1Paged("sono", n - 1, 1)[0].sono);
        // Ordered by date descending, the 7 May order comes first, so start 1 gives s1 from 6 May.
        Assert.Equal(s1, new so1BLL().GetAllso1Paged("orderdate desc", 1, 1)[0].sono);
        Assert.Equal(new[] { s1, s2 }, new so1BLL().GetAllso1Paged().Select(x => x.sono).ToArray());   // 不限筆數

        var r = new so1BLL().Getso1Bysono(s1);
        Assert.Equal(105m, r.amount);
        Assert.Equal(1, r.sellptype);
        Assert.False(r.invoiced);
        // rptTripleForm: orderdate 以 yyyy-MM-dd 文字比較
        Assert.Equal(1L, Scalar("select count(*) from so1 where orderdate >= '2024-05-06' and orderdate <= '2024-05-06 23:59:59'"));

        var e = new so1BLL();   // frmTripleForm.UpdateData (Edit)
        var u = e.Getso1Bysono(s2);
        u.remark1 = "rush";
        u.updated = DateTime.Now;
        e.Updateso1(u);
        Assert.Equal("rush", new so1BLL().Getso1Bysono(s2).remark1);
    }

    [Fact]
    public void Navigation_ThroughBLLNameByReflection()
    {
        // Adding X1 to the two seed items gives every table at least two rows, which the second
        // and second-last lookups need.
        new itemBLL().CreateNewitem(new item { barcode = "X1", barcoded = "X" });
        var c = new clientBLL();
        long c1 = c.CreateNewclient(new client { name = "A" }), c2 = c.CreateNewclient(new client { name = "B" }), c3 = c.CreateNewclient(new client { name = "C" });
        var s = new so1BLL();
        long s1 = s.CreateNewso1(new so1 { clientname = "A" }), s2 = s.CreateNewso1(new so1 { clientname = "B" });
        var p = new supplierBLL();
        long p1 = p.CreateNewsupplier(new supplier { name = "S1" }), p2 = p.CreateNewsupplier(new supplier { name = "S2" });

        // Each entry lists that table's ids in ascending order. Item ids include seed rows, so
        // they are read from the context rather than taken from the insert.
        var ids = new Dictionary<string, long[]> {
            { "itemBLL", new DatabaseContext().items.OrderBy(i => i.barcodeId).Select(i => i.barcodeId).ToArray() },
            { "clientBLL", new[] { c1, c2, c3 } }, { "so1BLL", new[] { s1, s2 } }, { "supplierBLL", new[] { p1, p2 } } };
        foreach (var kv in ids)
        {
            long[] k = kv.Value;
            // GetTotalCount comes back boxed as int, while the id methods come back boxed as long.
            Assert.Equal(k.Length, (int)Call(kv.Key, "GetTotalCount"));
            Assert.Equal(k[0], (long)Call(kv.Key, "GetFirstId"));
            Assert.Equal(k[k.Length - 1], (long)Call(kv.Key, "GetLastId"));
            // Next of the first id is the second, and prior of the last id is the second-last.
            Assert.Equal(k[1], (long)Call(kv.Key, "GetNextId", k[0]));
            Assert.Equal(k[k.Length - 2], (long)Call(kv.Key, "GetPriorId", k[k.Length - 1]));
            Assert.Null(Call(kv.Key, "GetNextId", k[k.Length - 1]));   // 最後一筆之後, 第一筆之前: 沒有 (fmBaseData 不移動)
            Assert.Null(Call(kv.Key, "GetPriorId", k[0]));
        }
        foreach (string bll in new[] { "so2BLL", "tblcodeBLL", "userBLL", "userauthorityBLL", "programBLL" })
        {
            // long.MaxValue has nothing after it and 0 has nothing before it, so these give null
            // even for tables that are empty in the seed.
            Assert.Null(Call(bll, "GetNextId", long.MaxValue));
            Assert.Null(Call(bll, "GetPriorId", 0L));
        }
        // These variants take int ids, so int.MaxValue and 0 play the same role here.
        Assert.Null(new userBLL().GetNextId_Custom(int.MaxValue));
        Assert.Null(new userBLL().GetPriorId_Custom(0));
        Assert.Equal("S2", new supplierBLL().GetsupplierBysuppcode(p2).name);
        Assert.Equal(p1, new supplierBLL().GetItemByStartsWithName("S").suppcode);
        var sb = new supplierBLL();
        // Sorted by name descending, S2 comes first, so S2 is the row renamed to S9.
        var sp = sb.GetAllsuppliersPaged("name desc", 0, 1)[0];
        sp.name = "S9";
        sb.Updatesupplier(sp);
        Assert.Equal(1, new supplierBLL().GetItemCountByName("S9"));
    }

    [Fact]
    public void OtherBLLs_so2_tblcode_user_userauthority_program()
    {
        var d = new so2BLL();
        // The price has four decimal places, and it must read back with all of them.
        long d1 = d.CreateNewso2(new so2 { sono = 1, seq = 1, barcode = "C1", qty = 2m, price = 1.2345m, amount = 2.47m, disctype = "1" });
        long d2 = d.CreateNewso2(new so2 { sono = 1, seq = 2, barcode = "D1", qty = 1m });
        Assert.Equal(1.2345m, new so2BLL().Getso2Byid(d1).price);
        // Sorted by seq descending, the detail with seq 2 comes first.
        Assert.Equal(d2, new so2BLL().GetAllso2Paged("seq desc", 0, 1)[0].id);
        Assert.Equal(2, new so2BLL().GetTotalCountForAllso2());
        // frmTripleForm.updateDB 以 SQL 寫入明細 (文字數值)
        Scalar("update so2 set qty = '3', amount = '3.7' where id = " + d1);
        var e = new so2BLL();
        var r = e.Getso2Byid(d1);
        Assert.Equal(3m, r.qty);
        r.remark = "x";
        e.Updateso2(r);
        Assert.Equal("x", new so2BLL().Getso2Byid(d1).remark);
        // The detail after d1 by id is d2.
        Assert.Equal(d2, new so2BLL().GetNextId(d1));

        var t = new tblcodeBLL();
        long cid = t.CreateNewtblcode(new tblcode { sys = "INVLite", ctype = "unit", cname = "箱", cvalue = "B", orderseq = 1, useflag = 1 });
        Assert.Equal(cid, new tblcodeBLL().GetItemByStartsWithName("unit", "箱").cid);
        Assert.Equal(1, new tblcodeBLL().GetItemCountByName("unit", "箱"));
        // The two seed sellptype codes plus this one give 3.
        Assert.Equal(3, new tblcodeBLL().GetTotalCountForAlltblcodes());
        Assert.Equal(cid, new tblcodeBLL().GetAlltblcodesPaged("cid desc", 0, 1)[0].cid);

        var u = new userBLL();
        long uc = u.CreateNewuser(new user { loginname = "AMY", name = "Amy", passw = "1", stopuse = true });
        // A stopped user is not returned by login name. Clearing stopuse makes the same user
        // findable.
        Assert.Null(new userBLL().GetUserByLoginName("AMY"));   // 停用
        Assert.Equal(1, new userBLL().GetItemCountByLoginName("ADMIN"));
        var uu = u.GetuserByusercode(uc);
        uu.stopuse = false;
        u.Updateuser(uu);
        Assert.Equal(uc, new userBLL().GetUserByLoginName("AMY").usercode);
        Assert.Equal(uc, new userBLL().GetAllusersPaged("usercode desc", 0, 1)[0].usercode);

        var a = new userauthorityBLL();
        long aid = a.CreateNewuserauthority(new userauthority { usercode = uc, programid = 1, runflag = 0 });
        Assert.Equal(uc, new userauthorityBLL().GetuserauthorityByid(aid).usercode);
        // The new row brings the total to 8, so the seed holds 7.
        Assert.Equal(8, new userauthorityBLL().GetTotalCount());

        var pg = new programBLL();
        // GetMaxNo returns the program row with the highest number, expected to be FrmItemsImport.
        // The first id belongs to FrmItems.
        Assert.Equal("FrmItemsImport", pg.GetMaxNo().programcode);
        var prog = pg.GetprogramByid(pg.GetFirstId());
        Assert.Equal("FrmItems", prog.programcode);
        using (var ctx = new DatabaseContext())   // fmMain.SyncProgramCode
        {
            // The row is added through the entity set name "programs", and SaveChanges writes it
            // before the context is disposed.
            ctx.AddObject("programs", new program { programcode = "FrmPWChange", programname = "密碼變更" });
            ctx.SaveChanges();
        }
        Assert.Equal("FrmPWChange", new programBLL().GetAllprogramsPaged("id desc", 0, 1)[0].programcode);
    }

    [Fact]
    public void EntitySql_QueryCurrentDateTimeAndMetadata()
    {
        new itemBLL().CreateNewitem(new item { barcode = "E1", barcoded = "E" });
        using (var db = new DatabaseContext())
        {
            // fmBaseData.btnDelete_Click: 刪除後的下一筆 / 前一筆
            foreach (var t in new[] { new { Table = "items", Id = "barcodeId" }, new { Table = "clients", Id = "clientcode" }, new { Table = "so1", Id = "sono" } })
            {
                // Entity SQL names the container and the set, and aliases the id as ID so the
                // record's first field can be read. Deleting id 1 leaves items with 2 as the next
                // id, while clients and so1, empty in a fresh database, give null.
                var q = new ObjectQuery<DbDataRecord>("SELECT T." + t.Id + " AS ID FROM DatabaseContext." + t.Table +
                    " AS T WHERE T." + t.Id + " > @deleteId ORDER BY T." + t.Id, db);
                q.Parameters.Add(new ObjectParameter("deleteId", 1L));
                DbDataRecord r = q.FirstOrDefault();
                if (t.Table == "items") Assert.Equal(2L, (long)r[0]); else Assert.Null(r);
            }
            // Sorting descending and taking the first row gives the largest id below 3, which is
            // 2.
            var prior = new ObjectQuery<DbDataRecord>("SELECT T.barcodeId AS ID FROM DatabaseContext.items AS T WHERE T.barcodeId < @deleteId ORDER BY T.barcodeId DESC", db);
            prior.Parameters.Add(new ObjectParameter("deleteId", 3L));
            Assert.Equal(2L, (long)prior.FirstOrDefault()[0]);

            // EEFunction.GetDateTimeFromDB
            DateTime now = db.CreateQuery<DateTime>(" CurrentDateTime() ").AsEnumerable().First();
            // The window is centred on UtcNow, so the database clock is expected in UTC, within
            // two minutes.
            Assert.InRange(now, DateTime.UtcNow.AddMinutes(-2), DateTime.UtcNow.AddMinutes(2));

            // EEFunction.getNullable
            var set = db.MetadataWorkspace.GetEntityContainer(db.DefaultContainerName, DataSpace.CSpace).GetEntitySetByName("clients", true);
            // The Nullable facet comes from the model: name is required, while phone may be null.
            Assert.False((bool)set.ElementType.Properties["name"].TypeUsage.Facets["Nullable"].Value);
            Assert.True((bool)set.ElementType.Properties["phone"].TypeUsage.Facets["Nullable"].Value);
        }
    }
}
