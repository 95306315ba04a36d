/*
 * Command-line sample that replaces the requests or answers table with the remaining arguments,
 * then prints both tables.
 */
using System;
using System.Linq;

namespace CareCall
{
    // 使用例: requests "1,お水" "2,トイレ" / answers "1,すぐ行きます"（AppData/CareCall.db のあるフォルダで）
    static class Program
    {
        static void Main(string[] args)
        {
            try
            {
                // Any other first argument, or none, skips the update and only prints.
                if (args.Length > 0 && args[0] == "requests")
                {
                    RequestsTable.RequestsArray = args.Skip(1).ToArray();
                    RequestsTable.UpdateDBFromArray();
                }
                else if (args.Length > 0 && args[0] == "answers")
                {
                    // Skip(1) drops the keyword so only the "number,text" items remain.
                    AnswersTable.AnswersArray = args.Skip(1).ToArray();
                    AnswersTable.UpdateDBFromArray();
                }
            }
            catch (FormatException ex)
            {
                // 番号が数字でない回答は更新を止め、元の行が残る
                Console.Error.WriteLine(ex.Message);
            }
            // Printing runs after the catch, so the tables are shown even when an update failed.
            Console.WriteLine("requests: " + string.Join(" | ", RequestsTable.GetDBArray()));
            Console.WriteLine("answers: " + string.Join(" | ", AnswersTable.GetArray()));
        }
    }
}
