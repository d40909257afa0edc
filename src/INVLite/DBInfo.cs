/*
 * Holds one SQLite connection, opened from the "db" connection string in the application
 * configuration when a DBInfo is built; rstOpen runs SQL text on it and returns a data reader.
 */
using System.Data.SQLite;
using System.Data;
using System.Data.Common;

using System.Configuration;

namespace INVLite
{
    public static class DBInfoX
    {
        /// <summary>
        /// Throws if the configuration has no "db" entry, because the indexer then returns null.
        /// </summary>
        static public string strcnn { get { return System.Configuration.ConfigurationManager.ConnectionStrings["db"].ToString(); } }
    }

    public class DBInfo
    {
        public SQLiteConnection Cnn = new SQLiteConnection();
        public SQLiteConnection CnnBack = new SQLiteConnection();
        public SQLiteDataReader rst;
        public SQLiteDataReader rst1;
        public SQLiteDataReader rstItem;
        public SQLiteDataReader rstDel;

        public SQLiteCommand cmd = new SQLiteCommand();

        public DBInfo()
        {
            Cnn = Open();
        }

        public string strcnn { get { return System.Configuration.ConfigurationManager.ConnectionStrings["db"].ToString(); } }

        public SQLiteConnection Open()
        {
            //檢查裡頭的狀態
            if (Cnn.State == ConnectionState.Closed)
            {
                Cnn.ConnectionString = strcnn;
                Cnn.Open();
            }

            return Cnn;
        }

        public SQLiteDataReader rstOpen(string sql)
        {
            // Each call replaces cmd and rst, and the reader is handed back still open.
            cmd = Cnn.CreateCommand();
            cmd.CommandText = sql;
            rst = cmd.ExecuteReader();
            return rst;
        }

    }
}
