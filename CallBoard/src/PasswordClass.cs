/*
 * Derives password strings from a user ID and a date, and converts stored text to and from a
 * byte-shifted form. CreatePassword sums the character codes of its inputs and a fixed word. It
 * takes nine digits from the fractional part of that sum divided by pi, and inserts three marker
 * characters at positions chosen by those digits. MakeCode adds a fixed prefix and raises every
 * Shift_JIS byte by 12; BreakCode undoes the shift and strips the prefix. Password is loaded once
 * from the application settings through BreakCode.
 */
using System;
using System.Text;

namespace CallBoard
{
    static class PasswordClass
    {
        /// <summary>
        /// パスワード
        /// </summary>
        public static string Password { get; set; } = BreakCode(Properties.Settings.Default.Password);
        /// <summary>
        /// 期限アリ？
        /// </summary>
        public const bool HasDeadLine = false;
        /// <summary>
        /// パスワードの生成ルーチン
        /// </summary>
        /// <param name="userID"></param>
        /// <param name="useByDate"></param>
        public static string CreatePassword(string userID, string useByDate)
        {
            // Codes are summed as unsigned values, so the result depends only on which characters
            // appear and not on their order.
            UInt32 sum = 0;

            foreach (var c in userID)
            {
                sum += c;
            }
            foreach (var c in "CallBoard")
            {
                sum += c;
            }
            foreach (var c in useByDate)
            {
                sum += c;
            }

            // Example: if the nine digits come out as 314159265, iA is 3, iB is 4, iC is 5, and iD
            // 31 becomes 7, which picks G; the result is 314#_G159265.
            double d = sum / Math.PI;
            // Keeps the first nine digits after the decimal point as an integer below one billion,
            // and the format pads it to exactly nine digits.
            d = Math.Floor((d % 1) * 1000000000);
            var s = d.ToString("000000000").Substring(0, 9);

            // A zero digit is replaced with a fixed nonzero value, so each marker lands after at
            // least one character.
            var iA = int.Parse(s.Substring(0, 1));
            if (iA == 0)
            {
                iA = 2;
            }
            var iB = int.Parse(s.Substring(2, 1));
            if (iB == 0)
            {
                iB = 5;
            }
            var iC = int.Parse(s.Substring(4, 1));
            if (iC == 0)
            {
                iC = 8;
            }
            var iD = int.Parse(s.Substring(0, 2));
            // Values above 24 are brought down in steps of 24 so they can index the 24-letter
            // string.
            while (iD > 24)
            {
                iD = iD - 24;
            }
            var sA = "ABCDEFGHJKLMNPQRSTUVWXYZ".Substring(iD - 1, 1);
            // Each insert lengthens the string by one, hence the lengths 9, 10 and 11; positions
            // count the markers already inserted, and the result has twelve characters.
            s = s.Substring(0, iA) + "#" + s.Substring(iA, 9 - iA);
            s = s.Substring(0, iB) + "_" + s.Substring(iB, 10 - iB);
            s = s.Substring(0, iC) + sA + s.Substring(iC, 11 - iC);
            return s;
        }
        /// <summary>
        /// 暗号化する
        /// </summary>
        /// <param name="letter"></param>
        /// <returns></returns>
        public static string MakeCode(string letter)
        {
            // 頭にMireTecをつけてしまう
            letter = "MireTec" + letter;
            // 導入解除キーに
            var bytes = Encoding.GetEncoding("shift_jis").GetBytes(letter);
            // In the default unchecked context, a byte above 243 wraps around to a small value;
            // BreakCode subtracts the same 12.
            for (var i = 0; i < bytes.Length; i++)
            {
                bytes[i] += 12;
            }
            return Encoding.GetEncoding("shift_jis").GetString(bytes);
        }
        /// <summary>
        /// 暗号を解読する
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static string BreakCode(string code)
        {
            // Null or empty input returns the literal text Null, before Substring could fail.
            if (string.IsNullOrEmpty(code))
            {
                return "Null";
            }
            var bytes = Encoding.GetEncoding("shift_jis").GetBytes(code);
            for (var i = 0; i < bytes.Length; i++)
            {
                bytes[i] -= 12;
            }
            // Seven characters are dropped to remove the prefix that MakeCode adds.
            var returnCode = Encoding.GetEncoding("shift_jis").GetString(bytes);
            // 頭のMireTecを取り除いて返す
            return returnCode.Substring(7);
        }
    }
}
