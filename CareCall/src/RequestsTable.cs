/*
 * Keeps up to eight rows of the Requests table of the local SQLite database in a shared static
 * array, each as "num,request" text, and writes that array back. GetDBArray fills and returns the
 * array. UpdateDBFromArray deletes all rows and inserts one row per array entry in a single
 * transaction. The text the read builds has the same shape that the write splits apart.
 */
using System;
using System.Linq;
using System.Data.SQLite;
using System.Windows.Forms;

namespace CareCall
{
    static class RequestsTable
    {
        private const string dbPath = @"AppData/CareCall.db";
        private static readonly string connString = string.Format("Data Source ={0}", dbPath);
        public static string[] RequestsArray { private get; set; }

        public static string[] GetDBArray()
        {
            // Reading zero rows returns an empty array. Reading one to seven rows leaves the
            // unused slots of the eight null.
            if (CreateDBArray() == 0)
            {
                RequestsArray = new string[0];
            }
            return RequestsArray;
        }

        private static int CreateDBArray()
        {
            int i = 0;
            using (SQLiteConnection conn = new SQLiteConnection(connString))
            {
                conn.Open();
                // The array is fixed at eight slots, and the break below stops reading at the
                // eighth row.
                RequestsArray = new string[8];
                SQLiteCommand command = conn.CreateCommand();
                command.CommandText = "SELECT * FROM Requests order by Num";
                using (SQLiteDataReader dr = command.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        // Num 3 with request "Water" becomes "3,Water".
                        RequestsArray[i] = string.Concat(dr["Num"].ToString(), ",", dr["Request"].ToString());
                        i++;
                        if (i >= 8)
                            break;
                    }
                }
                conn.Close();
            }
            return i;
        }

        public static void UpdateDBFromArray()
        {
            using (SQLiteConnection conn = new SQLiteConnection(connString))
            {
                conn.Open();
                using (SQLiteTransaction sqlTrans = conn.BeginTransaction())
                {
                    SQLiteCommand command = conn.CreateCommand();
                    // The delete and inserts share the transaction, so the table only changes if
                    // Commit runs.
                    command.CommandText = "delete from Requests";
                    command.ExecuteNonQuery();
                    foreach (string str in RequestsArray)
                    {
                        // For a request text containing a comma, only the part before that comma
                        // is stored, since just fields[1] is used.
                        string[] fields = str.Split(',');
                        command.CommandText = "insert into Requests values (@num, @request)";
                        command.Parameters.Clear();
                        // The num value is passed as the text before the first comma, without
                        // parsing it to an integer.
                        command.Parameters.AddWithValue("@num", fields[0]);
                        command.Parameters.AddWithValue("@request", fields[1]);
                        command.ExecuteNonQuery();
                    }
                    sqlTrans.Commit();
                }
                conn.Close();
            }
        }
    }
}
