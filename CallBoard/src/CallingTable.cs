/*
 * Keeps one current call per call name in the Calling table of the board database, and mirrors the
 * call for SettingTable.CallName in CallingTime and CallingContent. AddCalling replaces the row
 * for that name and DeleteCalling removes a row, each inside a transaction. Both set the two
 * properties after committing, so callers see the new state without reading it back. ReadCalling
 * refreshes the properties from the database, and GetCallingArray builds a tab-separated list of
 * every name's call, oldest first. Each method opens and closes its own connection.
 */
using System;
using System.Data.SQLite;

namespace CallBoard
{
    /// <summary>
    /// connString is built from SettingTable.BoardDataPath once, when this class is first used, so
    /// a path changed later does not reach these methods.
    /// </summary>
    public static class CallingTable
    {
        /// <summary>
        /// CallingTimeプロパティ
        /// </summary>
        public static string CallingTime { get; private set; } = "";
        /// <summary>
        /// CallingContentプロパティ
        /// </summary>
        public static string CallingContent { get; private set; } = "";
        /// <summary>
        /// コネクションストリング
        /// </summary>
        private static readonly string connString = "Data Source = " + SettingTable.BoardDataPath;

        /// <summary>
        /// Callingテーブルから1件読み込む
        /// Callingテーブルには呼び出し名ごとに1レコードしかない
        /// </summary>
        public static void ReadCalling()
        {
            using (var conn = new SQLiteConnection(connString))
            {
                conn.Open();
                // Cleared before the query so that a name with no row leaves both properties empty
                // instead of holding the previous call.
                CallingTime = "";
                CallingContent = "";

                var cmd = conn.CreateCommand();
                cmd.CommandText = "SELECT * FROM Calling where CallName = @CallName";
                cmd.Parameters.AddWithValue("@CallName", SettingTable.CallName);

                using (var reader = cmd.ExecuteReader())
                {
                    // AddCalling deletes before it inserts, so the rows it writes are one per
                    // name; if more rows matched, the last one read would win.
                    while (reader.Read())
                    {
                        CallingTime = reader["CallTime"].ToString();
                        CallingContent = reader["CallContent"].ToString();
                    }
                }
                conn.Close();
            }
        }
        /// <summary>
        /// Callingテーブルに追加
        /// </summary>
        /// <param name="content"></param>
        public static void AddCalling(string content)
        {
            using (var conn = new SQLiteConnection(connString))
            {
                conn.Open();
                using (var trans = conn.BeginTransaction())
                {
                    var cmd = conn.CreateCommand();
                    // The delete and the insert below run in one transaction, so the replacement
                    // of the name's row commits as a single step.
                    cmd.CommandText = "delete from Calling where CallName = @CallName";
                    cmd.Parameters.AddWithValue("@CallName", SettingTable.CallName);
                    cmd.ExecuteNonQuery();
                    // This zero-padded, fixed-width format sorts as text in time order, which the
                    // ORDER BY CallTime in CreateCallingArray relies on.
                    var time = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                    // The same command object is reused, so the @CallName parameter added above
                    // still binds here and only the two new parameters are added.
                    cmd.CommandText = "insert into Calling(CallName, CallTime, CallContent) " +
                                                 "select @CallName, @CallTime, @CallContent";
                    cmd.Parameters.AddWithValue("@CallTime", time);
                    cmd.Parameters.AddWithValue("@CallContent", content);
                    cmd.ExecuteNonQuery();
                    trans.Commit();
                    // オンオフを直接属性指定での読み込み
                    CallingTime = time;
                    // Set only after Commit, so an exception before it leaves the properties
                    // unchanged.
                    CallingContent = content;
                }
                conn.Close();
            }
        }
        /// <summary>
        /// Callingテーブルから内容を消す
        /// </summary>
        /// <param name="callName"></param>
        public static void DeleteCalling(string callName)
        {
            using (var conn = new SQLiteConnection(connString))
            {
                conn.Open();
                using (var trans = conn.BeginTransaction())
                {
                    var cmd = conn.CreateCommand();
                    cmd.CommandText = "delete from Calling where CallName = @CallName";
                    // Deletes the row for the given name, which need not be SettingTable.CallName,
                    // yet the properties below are cleared either way.
                    cmd.Parameters.AddWithValue("@CallName", callName);
                    cmd.ExecuteNonQuery();
                    trans.Commit();
                    // オンオフを直接属性指定での読み込み
                    CallingTime = "";
                    CallingContent = "";
                }
                conn.Close();
            }
        }
        /// <summary>
        /// 最近の呼び出し履歴を作る
        /// </summary>
        /// <returns></returns>
        private static int CreateCallingArray()
        {
            var cntRow = 0;
            using (var conn = new SQLiteConnection(connString))
            {
                conn.Open();
                // Reset on every call so that entries from an earlier build never survive a
                // rebuild.
                callingArray = new string[0];

                var cmd = conn.CreateCommand();
                // Rows come oldest first because CallTime holds the text format written by
                // AddCalling.
                cmd.CommandText = "SELECT * FROM Calling order by CallTime";

                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // 試用時は3件目でやめ
                        cntRow++;
                        // cntRow is raised before this check, so in trial mode the third row ends
                        // the loop without being stored, and at most two entries are kept.
                        if (RegistSetting.IsTrial && cntRow >= 3)
                        {
                            break;
                        }

                        // The array grows by one slot per row; each entry is name, content and
                        // time joined by tabs.
                        Array.Resize(ref callingArray, cntRow);
                        callingArray[cntRow - 1] = reader["CallName"].ToString() + "\t" +
                                                   reader["CallContent"].ToString() + "\t" +
                                                   reader["CallTime"].ToString();
                    }
                }
                conn.Close();
            }
            // The count includes a row that ended the trial loop, so it can be one more than the
            // array length.
            return cntRow;
        }

        private static string[] callingArray;

        public static string[] GetCallingArray()
        {
            // Rebuilds from the database on every call, so the array reflects the table as it is
            // now.
            var cntRow = CreateCallingArray();
            if (cntRow == 0)
            {
                callingArray = new string[0];
            }
            return callingArray;
        }
    }
}
