/*
 * Supplies the Entity Framework ObjectContext that the data layer queries through, plus a scalar
 * CHARINDEX function for SQLite. The static constructor registers that function once per process,
 * before any context exists, so translated queries that call CHARINDEX can run. Each ObjectSet
 * property builds its set on first access and caches it in its backing field for the life of that
 * context instance.
 */
using System;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.SQLite;
using Eisk.BusinessEntities;

[assembly: EdmSchemaAttribute()]

namespace Eisk.DataAccessLayer
{
    /// <summary>
    /// EF4 ObjectContext: 模型 App_Logic.Entity Model.DatabaseContext (csdl/ssdl/msl), 連線字串 "DatabaseContext"
    /// </summary>
    public partial class DatabaseContext : ObjectContext
    {
        #region Constructors

        static DatabaseContext()
        {
            // System.Data.SQLite.Linq 把 StartsWith/Contains 譯成 CHARINDEX(...), e_sqlite3 沒有這個函式
            SQLiteFunction.RegisterFunction(typeof(CharIndexFunction));
        }

        /// <summary>
        /// Reads the connection string named DatabaseContext from configuration; the second
        /// argument is the default container used to resolve entity set names such as "items".
        /// </summary>
        public DatabaseContext() : base("name=DatabaseContext", "DatabaseContext")
        {
            // Navigation properties then query on first read, which needs this context to still be
            // undisposed.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        #endregion

        #region ObjectSet Properties

        /// <summary>
        /// The string must equal an entity set name in the container, or CreateObjectSet throws.
        /// </summary>
        public ObjectSet<item> items { get { return _items ?? (_items = base.CreateObjectSet<item>("items")); } }
        private ObjectSet<item> _items;

        public ObjectSet<program> programs { get { return _programs ?? (_programs = base.CreateObjectSet<program>("programs")); } }
        private ObjectSet<program> _programs;

        public ObjectSet<so1> so1 { get { return _so1 ?? (_so1 = base.CreateObjectSet<so1>("so1")); } }
        private ObjectSet<so1> _so1;

        public ObjectSet<so2> so2 { get { return _so2 ?? (_so2 = base.CreateObjectSet<so2>("so2")); } }
        private ObjectSet<so2> _so2;

        public ObjectSet<client> clients { get { return _clients ?? (_clients = base.CreateObjectSet<client>("clients")); } }
        private ObjectSet<client> _clients;

        public ObjectSet<user> users { get { return _users ?? (_users = base.CreateObjectSet<user>("users")); } }
        private ObjectSet<user> _users;

        public ObjectSet<supplier> suppliers { get { return _suppliers ?? (_suppliers = base.CreateObjectSet<supplier>("suppliers")); } }
        private ObjectSet<supplier> _suppliers;

        public ObjectSet<tblcode> tblcodes { get { return _tblcodes ?? (_tblcodes = base.CreateObjectSet<tblcode>("tblcodes")); } }
        private ObjectSet<tblcode> _tblcodes;

        public ObjectSet<userauthority> userauthorities { get { return _userauthorities ?? (_userauthorities = base.CreateObjectSet<userauthority>("userauthorities")); } }
        private ObjectSet<userauthority> _userauthorities;

        public ObjectSet<agent> agents { get { return _agents ?? (_agents = base.CreateObjectSet<agent>("agents")); } }
        private ObjectSet<agent> _agents;

        public ObjectSet<apsetting> apsettings { get { return _apsettings ?? (_apsettings = base.CreateObjectSet<apsetting>("apsettings")); } }
        private ObjectSet<apsetting> _apsettings;

        public ObjectSet<category> categories { get { return _categories ?? (_categories = base.CreateObjectSet<category>("categories")); } }
        private ObjectSet<category> _categories;

        #endregion
    }

    /// <summary>
    /// CHARINDEX(要找的字串, 被搜尋的字串 [, 起始位置]): 1 起算的位置, 找不到為 0 (同 SQL Server)
    /// </summary>
    [SQLiteFunction(Name = "CHARINDEX", Arguments = -1, FuncType = FunctionType.Scalar)]
    public class CharIndexFunction : SQLiteFunction
    {
        public override object Invoke(object[] args)
        {
            // Arguments = -1 lets SQLite pass any number of arguments, so fewer than two is
            // handled here and yields NULL, as does a NULL in either string argument.
            if (args.Length < 2 || args[0] == null || args[0] is DBNull || args[1] == null || args[1] is DBNull)
                return DBNull.Value;
            string find = Convert.ToString(args[0]);
            string target = Convert.ToString(args[1]);
            // A start below 1 is raised to 1 and a NULL start counts as absent, so start - 1 is
            // never negative.
            int start = args.Length > 2 && !(args[2] is DBNull) ? Math.Max(Convert.ToInt32(args[2]), 1) : 1;
            // IndexOf throws when the start is past the string's end; start = Length + 1 maps to
            // index Length, which is allowed.
            if (start > target.Length + 1)
                return 0L;
            // Ordinal, case-sensitive match. Example: CHARINDEX('lo', 'hello') gives 3 + 1 = 4;
            // with start 5 the search begins at index 4, finds nothing, and -1 + 1 gives 0.
            return (long)(target.IndexOf(find, start - 1, StringComparison.Ordinal) + 1);
        }
    }
}
