/*
 * Static cache of the Setting table in AppData/Call.db: SetPropertiesFromDB copies the first row
 * into four string properties and UpdateDBFromProperties writes them back. Callers parse the
 * numeric ones themselves.
 */
using System;
using System.Data.SQLite;

namespace CallBoard
{
    static class SettingTable             // 設定ﾃｰﾌﾞﾙ（1行のみ）（静的）
    {
        const  string dbPath = @"AppData/Call.db";
        static readonly string connString = @"Data Source =" + dbPath;

        /// <summary>
        /// All four stay "" until SetPropertiesFromDB finds a row; MainForm parses two of them with
        /// int.Parse, which throws on "".
        /// </summary>
        public static string CallName { get; set; } = "";
        public static string FormRefreshInterval { get; set; } = "";       // 秒
        public static string BackgroundColorMinute { get; set; } = "";     // 分
        public static string BoardDataPath { get; set; } = "";

// DBから各ﾌﾟﾛﾊﾟﾃｨをｾｯﾄ
        public static void SetPropertiesFromDB()
        {
            using (SQLiteConnection db = new SQLiteConnection(connString))
            {
                db.Open();
                SQLiteCommand cmd = db.CreateCommand();
                cmd.CommandText = "SELECT * FROM Setting";
                using (SQLiteDataReader dr = cmd.ExecuteReader())
                {
                    // Only the first row is read; if the table is empty the properties keep their
                    // previous values.
                    if (dr.Read())
                    {
                        CallName = dr["CallName"].ToString();
                        FormRefreshInterval = dr["FormRefreshInterval"].ToString();
                        BackgroundColorMinute = dr["BackgroundColorMinute"].ToString();
                        BoardDataPath = dr["BoardDataPath"].ToString();
                    }
                }
             db.Close();
            }
        }


// 各ﾌﾟﾛﾊﾟﾃｨをDBに登録
        public static void UpdateDBFromProperties()
        {
            using (SQLiteConnection db = new SQLiteConnection(connString))
            {
                db.Open();
                SQLiteCommand cmd = db.CreateCommand();
                // The UPDATE has no WHERE clause, so it rewrites every row, and with an empty
                // table nothing is stored. Values go in as parameters rather than being joined
                // into the SQL text.
                cmd.CommandText = "UPDATE Setting SET CallName = @CallName, FormRefreshInterval = @FormRefreshInterval, " +
                                  "BackgroundColorMinute = @BackgroundColorMinute, BoardDataPath = @BoardDataPath";
                cmd.Parameters.AddWithValue("@CallName", CallName);
                cmd.Parameters.AddWithValue("@FormRefreshInterval", FormRefreshInterval);
                cmd.Parameters.AddWithValue("@BackgroundColorMinute", BackgroundColorMinute);
                cmd.Parameters.AddWithValue("@BoardDataPath", BoardDataPath);
                cmd.ExecuteNonQuery();
             db.Close();
            }
        }
    }
}
