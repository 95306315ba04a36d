/*
 * Stores a company registration in a byte-shifted Shift_JIS file and reads it back. MakeCode
 * writes an eight-character prefix ending in an underscore, followed by the company name, with
 * each byte raised by 12; BreakCode reads the file and lowers each byte by 12. IllegalCheck has to
 * come first, because ReadCode opens the file without testing whether it exists. IllegalCheck
 * checks both that the file exists and that the prefix is present, and CompanyName and RegistCheck
 * then use the decoded text.
 */
using System.IO;
using System.Text;

namespace CallBoard
{
    public static class RegistCompany
    {
        /// <summary>
        /// A relative path, resolved against the process's current directory.
        /// </summary>
        private static readonly string fileName = "Call.setting";
        /// <summary>
        /// 会社名から導入解除コードを作ってセーブ
        /// </summary>
        /// <param name="companyName"></param>
        public static void MakeCode(string companyName)
        {
            var code = "MireTec_" + companyName;
            // 導入解除キーに
            var bytes = Encoding.GetEncoding("shift_jis").GetBytes(code);
            for (var i = 0; i < bytes.Length; i++)
            {
                bytes[i] += 12;
            }
            var returnCode = Encoding.GetEncoding("shift_jis").GetString(bytes);
            // ファイルに保存
            var sw = new StreamWriter(fileName, false, Encoding.GetEncoding("shift_jis"));
            // The writer was opened with append set to false, so any earlier registration is
            // replaced.
            sw.Write(returnCode);
            sw.Close();
        }
        /// <summary>
        /// ファイルを開いて読む
        /// </summary>
        /// <returns></returns>
        private static string ReadCode()
        {
            var streamReader = new StreamReader(fileName, Encoding.GetEncoding("Shift_JIS"));
            var code = streamReader.ReadToEnd();
            streamReader.Close();
            return code;
        }
        /// <summary>
        /// コード解除
        /// </summary>
        /// <returns></returns>
        private static string BreakCode()
        {
            var returnCode = ReadCode();
            var bytes = Encoding.GetEncoding("shift_jis").GetBytes(returnCode);
            for (var i = 0; i < bytes.Length; i++)
            {
                bytes[i] -= 12;
            }
            return Encoding.GetEncoding("shift_jis").GetString(bytes);
        }
        /// <summary>
        /// 会社名作成
        /// </summary>
        /// <returns></returns>
        public static string CompanyName()
        {
            var returnCode = BreakCode();
            // Drops the eight-character prefix; IllegalCheck returning false ensures that the text
            // is longer than eight characters.
            return returnCode.Substring(8, returnCode.Length - 8);
        }
        /// <summary>
        /// 不正ファイルチェック
        /// </summary>
        /// <returns></returns>
        public static bool IllegalCheck()
        {
            var returnBool = false;
            // ファイルがなかったら不正ファイル
            if (!File.Exists(fileName))
            {
                returnBool = true;
            }
            else
            {
                var returnCode = BreakCode();
                // Length is tested first so that Substring(0, 8) cannot run past the end; exactly
                // eight characters, a prefix with no name, also counts as illegal.
                if (returnCode.Length <= 8 || returnCode.Substring(0, 8) != "MireTec_")
                {
                    returnBool = true;
                }
            }
            return returnBool;
        }
        /// <summary>
        /// 登録チェック
        /// </summary>
        /// <returns></returns>
        public static string RegistCheck()
        {
            var returnCode = BreakCode();
            // Only an exact match of the prefix followed by the fixed marker returns NoRegist; any
            // other content returns OK, including content that IllegalCheck rejects.
            if (returnCode == "MireTec_未登録")
            {
                return "NoRegist";
            }
            return "OK";
        }
    }
}
