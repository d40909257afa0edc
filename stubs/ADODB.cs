// Stand-in for Microsoft ActiveX Data Objects (ADODB interop), written from its callers in src/: Connection,
// Recordset and Command over SQLite (System.Data.SQLite), and a plain in-memory Recordset (Fields.Append, Open,
// AddNew, Fields[i].Value, MoveFirst) as Eisk.Helpers.ADODataTable.ConvertToRecordset builds one.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Reflection;

namespace ADODB
{
    public enum CursorTypeEnum { adOpenUnspecified = -1, adOpenForwardOnly = 0, adOpenKeyset = 1, adOpenDynamic = 2, adOpenStatic = 3 }
    public enum LockTypeEnum { adLockUnspecified = -1, adLockReadOnly = 1, adLockPessimistic = 2, adLockOptimistic = 3, adLockBatchOptimistic = 4 }
    public enum CursorLocationEnum { adUseNone = 1, adUseServer = 2, adUseClient = 3 }
    public enum DataTypeEnum
    {
        adEmpty = 0, adSmallInt = 2, adInteger = 3, adSingle = 4, adDouble = 5, adCurrency = 6, adDate = 7, adBSTR = 8,
        adError = 10, adBoolean = 11, adVariant = 12, adDecimal = 14, adTinyInt = 16, adUnsignedTinyInt = 17,
        adUnsignedSmallInt = 18, adUnsignedInt = 19, adBigInt = 20, adUnsignedBigInt = 21, adFileTime = 64, adGUID = 72,
        adBinary = 128, adChar = 129, adWChar = 130, adNumeric = 131, adDBDate = 133, adDBTime = 134, adDBTimeStamp = 135,
        adVarChar = 200, adLongVarChar = 201, adVarWChar = 202, adLongVarWChar = 203, adVarBinary = 204, adLongVarBinary = 205
    }
    [Flags]
    public enum FieldAttributeEnum
    {
        adFldUnspecified = -1, adFldMayDefer = 2, adFldUpdatable = 4, adFldUnknownUpdatable = 8, adFldFixed = 16,
        adFldIsNullable = 32, adFldMayBeNull = 64, adFldLong = 128, adFldRowID = 256, adFldKeyColumn = 32768
    }

    /// <summary>An ADO connection; State is 0 (closed) or 1 (open). Opens the SQLite database its string names.</summary>
    public class Connection
    {
        internal SQLiteConnection Db;
        public string ConnectionString { get; set; } = "";
        public int State => Db != null && Db.State == System.Data.ConnectionState.Open ? 1 : 0;

        /// <summary>
        /// UserID, Password and Options are ignored in this stub, unlike ADO, which passes UserID
        /// and Password to the provider. Only the connection string, handed to SQLiteConnection,
        /// decides what opens.
        /// </summary>
        public void Open(string ConnectionString = "", string UserID = "", string Password = "", int Options = -1)
        {
            if (!string.IsNullOrEmpty(ConnectionString)) this.ConnectionString = ConnectionString;
            if (State == 1) return;
            Db = new SQLiteConnection(this.ConnectionString);
            Db.Open();
        }

        public void Close()
        {
            // Closing a connection that is not open returns quietly in this stub, unlike ADO,
            // which raises an error.
            if (Db == null) return;
            Db.Close(); Db.Dispose(); Db = null;
        }

    }

    public class ConnectionClass : Connection { }

    public class Command
    {
        public Connection ActiveConnection { get; set; }
        public string CommandText { get; set; } = "";
        public int CommandTimeout { get; set; } = 30;
    }

    public class Field
    {
        readonly Recordset rs;
        internal readonly int Index;
        internal Field(Recordset rs, int index, string name, DataTypeEnum type, int size, FieldAttributeEnum attrib)
        { this.rs = rs; Index = index; Name = name; Type = type; DefinedSize = size; Attributes = attrib; }
        public string Name { get; }
        public DataTypeEnum Type { get; }
        public int DefinedSize { get; }
        public FieldAttributeEnum Attributes { get; }
        /// <summary>The field's value in the current record (DBNull for none).</summary>
        public object Value
        {
            get => rs.Current()[Index];
            set => rs.Current()[Index] = value ?? DBNull.Value;
        }
    }

    public class Fields : IEnumerable
    {
        readonly Recordset rs;
        internal readonly List<Field> List = new List<Field>();
        internal Fields(Recordset rs) { this.rs = rs; }
        public int Count => List.Count;
        [System.Runtime.CompilerServices.IndexerName("Indexer")]
        public Field this[object Index] => Item(Index);

        public Field Item(object Index)
        {
            if (Index is string name)
            {
                var f = List.Find(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase));
                return f ?? throw new IndexOutOfRangeException("Item cannot be found in the collection: " + name);
            }
            return List[Convert.ToInt32(Index)];
        }

        public void Append(string Name, DataTypeEnum Type, int DefinedSize = 0,
            FieldAttributeEnum Attrib = FieldAttributeEnum.adFldUnspecified, object FieldValue = null)
        {
            if (rs.State != 0) throw new InvalidOperationException("Fields can only be appended to a closed Recordset.");
            List.Add(new Field(rs, List.Count, Name, Type, DefinedSize, Attrib));
        }

        public IEnumerator GetEnumerator() => List.GetEnumerator();
    }

    /// <summary>An ADO recordset held in memory: opened on SQL with a Connection (run on SQLite), or built by
    /// Fields.Append + Open() + AddNew(). It is also the msdatasrc.DataSource that a grid is bound to.</summary>
    public class Recordset : msdatasrc.DataSource
    {
        internal readonly List<object[]> Rows = new List<object[]>();
        int pos = -1;

        public Recordset() { Fields = new Fields(this); }

        public Fields Fields { get; }
        public int State { get; private set; }
        public CursorLocationEnum CursorLocation { get; set; } = CursorLocationEnum.adUseServer;
        public CursorTypeEnum CursorType { get; set; } = CursorTypeEnum.adOpenForwardOnly;
        public LockTypeEnum LockType { get; set; } = LockTypeEnum.adLockReadOnly;
        public object ActiveConnection { get; set; }
        public bool EOF => pos >= Rows.Count || Rows.Count == 0;
        public bool BOF => pos < 0 || Rows.Count == 0;

        /// <summary>
        /// Options is ignored, and CursorType, LockType and CursorLocation are only stored. The
        /// whole result is read into Rows. Field.Value can be written even under adLockReadOnly,
        /// which ADO refuses.
        /// </summary>
        public void Open(object Source = null, object ActiveConnection = null,
            CursorTypeEnum CursorType = CursorTypeEnum.adOpenUnspecified,
            LockTypeEnum LockType = LockTypeEnum.adLockUnspecified, int Options = -1)
        {
            if (State != 0) throw new InvalidOperationException("Operation is not allowed when the object is open.");
            if (CursorType != CursorTypeEnum.adOpenUnspecified) this.CursorType = CursorType;
            if (LockType != LockTypeEnum.adLockUnspecified) this.LockType = LockType;
            if (ActiveConnection != null && !(ActiveConnection is Missing)) this.ActiveConnection = ActiveConnection;
            if (Source is string sql && sql != "")
            {
                var cn = (Connection)this.ActiveConnection;
                if (cn.State == 0) cn.Open();
                Load(cn.Db, sql);
            }
            State = 1;
            pos = Rows.Count > 0 ? 0 : -1;
        }

        void Load(SQLiteConnection db, string sql)
        {
            Fields.List.Clear(); Rows.Clear();
            using (var cmd = db.CreateCommand())
            {
                cmd.CommandText = sql;
                using (var r = cmd.ExecuteReader())
                {
                    for (int i = 0; i < r.FieldCount; i++)
                        Fields.List.Add(new Field(this, i, r.GetName(i), TypeOf(r.GetFieldType(i)), 0, FieldAttributeEnum.adFldIsNullable));
                    while (r.Read())
                    {
                        var row = new object[r.FieldCount];
                        r.GetValues(row);
                        Rows.Add(row);
                    }
                }
            }
        }

        internal static DataTypeEnum TypeOf(Type t)
        {
            switch (Type.GetTypeCode(t))
            {
                case TypeCode.Boolean: return DataTypeEnum.adBoolean;
                case TypeCode.Byte: return DataTypeEnum.adUnsignedTinyInt;
                case TypeCode.Int16: return DataTypeEnum.adSmallInt;
                case TypeCode.Int32: return DataTypeEnum.adInteger;
                case TypeCode.Int64: return DataTypeEnum.adBigInt;
                case TypeCode.Single: return DataTypeEnum.adSingle;
                case TypeCode.Double: return DataTypeEnum.adDouble;
                case TypeCode.Decimal: return DataTypeEnum.adDecimal;
                case TypeCode.DateTime: return DataTypeEnum.adDate;
                case TypeCode.String: return DataTypeEnum.adVarWChar;
                default: return t == typeof(byte[]) ? DataTypeEnum.adVarBinary : t == typeof(Guid) ? DataTypeEnum.adGUID : DataTypeEnum.adVariant;
            }
        }

        internal object[] Current()
        {
            if (State == 0) throw new InvalidOperationException("Operation is not allowed when the object is closed.");
            if (EOF || BOF) throw new InvalidOperationException("Either BOF or EOF is True, or the current record has been deleted.");
            return Rows[pos];
        }

        /// <summary>
        /// FieldList and Values are ignored: the new row starts as all DBNull. ADO's AddNew instead
        /// fills the named fields from Values.
        /// </summary>
        public void AddNew(object FieldList = null, object Values = null)
        {
            if (State == 0) throw new InvalidOperationException("Operation is not allowed when the object is closed.");
            var row = new object[Fields.Count];
            for (int i = 0; i < row.Length; i++) row[i] = DBNull.Value;
            Rows.Add(row);
            pos = Rows.Count - 1;
        }

        public void MoveFirst() => pos = Rows.Count > 0 ? 0 : -1;

        public void Close()
        {
            if (State == 0) throw new InvalidOperationException("Operation is not allowed when the object is closed.");
            State = 0; pos = -1;
            Rows.Clear();
        }

        object msdatasrc.DataSource.getDataMember(string bstrDM, ref Guid riid) => this;
        string msdatasrc.DataSource.getDataMemberName(int lIndex) => "";
        int msdatasrc.DataSource.getDataMemberCount() => 1;
    }

    public class RecordsetClass : Recordset { }
}
