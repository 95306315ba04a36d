/*
 * Reads the Content column of every CallContents row, ordered by SQNum, from a SQLite file into a
 * static string array and returns that array. Each request re-runs the query, and no rows yields
 * an empty array.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;

namespace CallBoard
{
    static class CallContentsTable             // 呼出区分ﾃｰﾌﾞﾙ（ﾃｷｽﾄ形式）（静的）
    {
        /// <summary>
        /// The relative path is resolved against the process working directory.
        /// </summary>
        const  string dbPath = @"AppData/Call.db";
        static readonly string connString = @"Data Source =" + dbPath;
        static string[] contentsArray;

        /// <summary>
        /// Each call builds a new array, so arrays returned earlier keep their old contents.
        /// </summary>
        public static string[] GetContentsArray()
        {
            if (CreateContentsArray() == 0)
            {
                contentsArray = new string[0];
            }
            return contentsArray;
        }


// ｺﾝﾃﾝﾂ配列の生成
        static int CreateContentsArray()
        {
            int cnt = 0;
            using (SQLiteConnection db = new SQLiteConnection(connString))
            {
                db.Open();
                contentsArray = new string[0];

                SQLiteCommand cmd = db.CreateCommand();
                cmd.CommandText = "SELECT * FROM CallContents order by SQNum";
                using (SQLiteDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        cnt++;
                        // Grows the array by one per row, so rows with SQNum 1, 2, 3 end as three
                        // elements in that order.
                        Array.Resize(ref contentsArray, cnt);
                        contentsArray[cnt-1] = dr["Content"].ToString();
                    }
                }
             db.Close();
            }
            return cnt;

        }


    }
}
