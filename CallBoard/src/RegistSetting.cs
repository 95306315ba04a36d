/*
 * Stores a user ID, use-by date and password in application settings and decides whether
 * registration is needed. Each setter writes one value and saves at once. IsNeedRegist reloads all
 * three values before checking them, so the static properties reflect the setters only after that
 * call.
 */
using System;

namespace CallBoard
{
    static class RegistSetting
    {
        /// <summary>
        /// These initializers read the settings once, when the type is first used; ReadSetting
        /// refreshes them later.
        /// </summary>
        public static string UserID { get; set; } = Properties.Settings.Default.UserID;
        public static string UseByDate { get; set; } = Properties.Settings.Default.UseByDate;
        public static bool IsTrial { get; set; } = false;
        public static int TrialCount { get; set; } = 0;

        static void ReadSetting()
        {
            UserID = Properties.Settings.Default.UserID;
            UseByDate = Properties.Settings.Default.UseByDate;
            PasswordClass.Password = PasswordClass.BreakCode(Properties.Settings.Default.Password);
        }

        public static void SetUserID(string userID)
        {
            Properties.Settings.Default.UserID = userID;
            Properties.Settings.Default.Save();
        }

        public static void SetUseByDate(string useByDate)
        {
            Properties.Settings.Default.UseByDate = useByDate;
            Properties.Settings.Default.Save();
        }

        public static void SetPassword(string password)
        {
            Properties.Settings.Default.Password = PasswordClass.MakeCode(password);
            Properties.Settings.Default.Save();
        }

        public static bool IsNeedRegist()
        {
            // まずは読み込む
            ReadSetting();
            if (string.IsNullOrEmpty(UserID)) return true;
            // A date equal to today still passes, so registration is only needed once the date is
            // earlier. A string that is not a date makes Parse throw.
            if (DateTime.Parse(UseByDate) < DateTime.Today) { return true; }
            // The stored password must equal the value derived from both the ID and the date.
            // Changing either one without a matching SetPassword fails this check.
            if (PasswordClass.Password != PasswordClass.CreatePassword(UserID, UseByDate)) { return true; }
            // Only a successful check resets IsTrial; the failing paths leave it unchanged.
            IsTrial = false;
            return false;
        }

        public static void Clear()
        {
            // After Clear, the next IsNeedRegist returns true at the UserID check.
            Properties.Settings.Default.UserID=null;
            Properties.Settings.Default.UseByDate=null;
            Properties.Settings.Default.Password=null;
            Properties.Settings.Default.Save();
        }

    }
}
