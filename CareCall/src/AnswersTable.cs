/*
 * Loads up to four answer texts from the Answers table of the local SQLite database into a shared
 * static array, and writes that array back to the same table. GetArray runs the read and returns
 * the array. UpdateDBFromArray replaces every row of Answers with the array's current entries
 * inside one transaction. Callers assign AnswersArray through its public setter before writing
 * back.
 */
using System;
using System.Linq;
using System.Data.SQLite;
using System.Windows.Forms;

namespace CareCall
{
    static class AnswersTable
    {
        private const string dbPath = @"AppData/CareCall.db";
        private static readonly string connString = string.Format("Data Source ={0}", dbPath);
        public static string Answer { get; set; }
        /// <summary>
        /// The getter is private, so outside code reads the array only through GetArray.
        /// </summary>
        public static string[] AnswersArray { private get; set; }

        public static string[] GetArray()
        {
            // When no row is read, a zero-length array replaces the four-slot one. When one to
            // three rows are read, the unused slots stay null.
            if (CreateArray() == 0)
            {
                AnswersArray = new string[0];
            }
            return AnswersArray;
        }

        private static int CreateArray()
        {
            int i = 0;
            using (SQLiteConnection conn = new SQLiteConnection(connString))
            {
                conn.Open();
                // The array is fixed at four slots, and the break below stops the read at the
                // fourth row.
                AnswersArray = new string[4];
                SQLiteCommand command = conn.CreateCommand();
                command.CommandText = "SELECT * FROM Answers order by Num";
                using (SQLiteDataReader dr = command.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        AnswersArray[i] = dr["Answer"].ToString();
                        i++;
                        if (i >= 4)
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
                    // All rows are deleted and the new ones inserted inside one transaction, so
                    // the table is only changed if Commit is reached.
                    command.CommandText = "delete from Answers";
                    command.ExecuteNonQuery();
                    foreach (string str in AnswersArray)
                    {
                        // Each entry is split as "num,answer", so "2,Yes" stores 2 and "Yes". Text
                        // after a second comma is dropped, and an entry with no comma has no
                        // fields[1].
                        string[] fields = str.Split(',');
                        command.CommandText = "insert into Answers values (@num, @answer)";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@num", int.Parse(fields[0]));
                        command.Parameters.AddWithValue("@answer", fields[1]);
                        command.ExecuteNonQuery();
                    }
                    sqlTrans.Commit();
                }
                conn.Close();
            }
        }
    }
}
