/*
 * xUnit tests that drive MainForm through its internal controls and the static tables against the
 * real files in the working folder. Each test restores Call.setting afterwards, and tests that
 * post calls or change settings delete or restore them in finally blocks so later tests see the
 * shipped state.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using CallBoard;
using Xunit;

// 表の各クラスは静的な状態と相対パスを持つので、並列には走らせない
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// xUnit builds a new instance for every test, so the file is read before each test and written
    /// back by Dispose after it.
    /// </summary>
    public class CallBoardTests : IDisposable
    {
        // 出荷した未登録の登録ファイル。各テストの後に戻す
        readonly byte[] shippedSetting = File.ReadAllBytes("Call.setting");

        public void Dispose() => File.WriteAllBytes("Call.setting", shippedSetting);

        // 会社名だけを登録した状態（パスワードはないので試用版）で開く
        static MainForm ShowMainForm()
        {
            // Writing a company code first makes RegistCheck return "OK", so Load, run by Show,
            // does not open the modal registration dialog.
            RegistCompany.MakeCode("テスト会社");
            var form = new MainForm();
            form.Show();
            return form;
        }

        /// <summary>
        /// A row is this terminal's own when its first tab field equals the current CallName.
        /// </summary>
        static string[] OwnRows(MainForm form) =>
            form.boardListBox.Items.Cast<string>().Where(r => r.StartsWith(SettingTable.CallName + "\t")).ToArray();

        static void Call(MainForm form, string content)
        {
            // Selecting by value only works when the text matches a contents entry exactly.
            form.contentsListBox.SelectedItem = content;
            form.callButton.PerformClick();
        }

        [Fact]
        public void CallPostedFromMainFormAppearsOnBoardAndASecondOneReplacesIt()
        {
            using (var form = ShowMainForm())
            {
                Call(form, "来客です");
                // Assert.Single shows each call name keeps one row, so the second call replaces
                // the first rather than adding to it.
                Assert.Contains("\t来客です\t", Assert.Single(OwnRows(form)));
                Call(form, "お電話です");
                Assert.Contains("\tお電話です\t", Assert.Single(OwnRows(form)));
                Assert.Equal("お電話です", form.myCallContentLabel.Text);
                // Removes the call so later tests start without it.
                CallingTable.DeleteCalling(SettingTable.CallName);
            }
        }

        [Fact]
        public void ClearRemovesTheSelectedBoardRow()
        {
            using (var form = ShowMainForm())
            {
                Call(form, "来客です");
                form.boardListBox.SelectedItem = OwnRows(form)[0];
                form.clearButton.PerformClick();
                Assert.Empty(OwnRows(form));
                // Clearing the own row also empties the own-call label on the refresh that
                // follows.
                Assert.Equal("", form.myCallContentLabel.Text);
            }
        }

        [Fact]
        public void NewCallColoursTheBoardForBackgroundColorMinuteOnly()
        {
            using (var form = ShowMainForm())
            {
                Call(form, "来客です");
                // Holds only while the stored BackgroundColorMinute is above zero, since the
                // deadline is call time plus that many minutes.
                Assert.Equal(Color.Yellow, form.boardListBox.BackColor);
            }
            var minutes = SettingTable.BackgroundColorMinute;
            SettingTable.BackgroundColorMinute = "0";
            SettingTable.UpdateDBFromProperties();
            try
            {
                // The new form starts with newestCallTime "", so the existing call counts as new;
                // with "0" minutes its deadline equals the call time, already past, giving the
                // normal colour.
                using (var form = ShowMainForm())
                {
                    Assert.Equal(SystemColors.Window, form.boardListBox.BackColor);
                }
            }
            finally
            {
                SettingTable.BackgroundColorMinute = minutes;
                SettingTable.UpdateDBFromProperties();
                CallingTable.DeleteCalling(SettingTable.CallName);
            }
        }

        [Fact]
        public void WrongPasswordLeavesTrialAndClearsTheStoredRegistration()
        {
            using (var form = ShowMainForm())
            {
                Assert.True(RegistSetting.IsTrial);
                Assert.Equal("CallBoard Ver2.00  テスト会社  【試用版】", form.Text);
                // These values fail the check, so Clear runs and MakeCode is never reached,
                // leaving the company name as before.
                Assert.False(RegistForm.Regist("別の会社", "U001", "2099/12/31", "12#3_4A56789"));
                Assert.True(RegistSetting.IsTrial);
                Assert.Equal("テスト会社", RegistCompany.CompanyName());
                var settings = CallBoard.Properties.Settings.Default;
                // new string[3] holds three nulls, matching the cleared settings.
                Assert.Equal(new string[3], new[] { settings.UserID, settings.UseByDate, settings.Password });
            }
        }

        [Fact]
        public void TrialKeepsTwoBoardRows()
        {
            using (var form = ShowMainForm())
            {
                var callName = SettingTable.CallName;
                var names = new[] { "1階", "2階", "3階" };
                try
                {
                    foreach (var name in names)
                    {
                        SettingTable.CallName = name;
                        CallingTable.AddCalling("来客です");
                    }
                    // AddCalling bypasses the form, so the board is refreshed directly; three
                    // names are added but only two rows are expected while in trial mode.
                    form.RefreshBoard();
                    Assert.Equal(2, form.boardListBox.Items.Count);
                }
                finally
                {
                    SettingTable.CallName = callName;
                    foreach (var name in names)
                    {
                        CallingTable.DeleteCalling(name);
                    }
                }
            }
        }

        [Fact]
        public void PasswordCodeRoundTrips()
        {
            Assert.Equal("12#3_4A56789", PasswordClass.BreakCode(PasswordClass.MakeCode("12#3_4A56789")));
        }

        [Fact]
        public void RegistrationFileChecks()
        {
            // The shipped file passes the check but holds no registration; after MakeCode it reads
            // "OK", and without the file the check reports it as illegal.
            Assert.False(RegistCompany.IllegalCheck());
            Assert.Equal("NoRegist", RegistCompany.RegistCheck());
            RegistCompany.MakeCode("株式会社テスト");
            Assert.Equal("株式会社テスト", RegistCompany.CompanyName());
            Assert.False(RegistCompany.IllegalCheck());
            Assert.Equal("OK", RegistCompany.RegistCheck());
            File.Delete("Call.setting");
            Assert.True(RegistCompany.IllegalCheck());
        }

        [Fact]
        public void SettingsRoundTripThroughSettingTable()
        {
            SettingTable.SetPropertiesFromDB();
            var saved = new[] { SettingTable.CallName, SettingTable.FormRefreshInterval, SettingTable.BackgroundColorMinute, SettingTable.BoardDataPath };
            try
            {
                SettingTable.CallName = "2階";
                SettingTable.FormRefreshInterval = "10";
                SettingTable.BackgroundColorMinute = "1";
                SettingTable.BoardDataPath = "Other.db";
                SettingTable.UpdateDBFromProperties();
                // Blanking the properties first proves the asserted values came back from the
                // database.
                SettingTable.CallName = SettingTable.FormRefreshInterval = SettingTable.BackgroundColorMinute = SettingTable.BoardDataPath = "";
                SettingTable.SetPropertiesFromDB();
                Assert.Equal(new[] { "2階", "10", "1", "Other.db" },
                    new[] { SettingTable.CallName, SettingTable.FormRefreshInterval, SettingTable.BackgroundColorMinute, SettingTable.BoardDataPath });
            }
            finally
            {
                SettingTable.CallName = saved[0];
                SettingTable.FormRefreshInterval = saved[1];
                SettingTable.BackgroundColorMinute = saved[2];
                SettingTable.BoardDataPath = saved[3];
                SettingTable.UpdateDBFromProperties();
            }
        }

        [Fact]
        public void ContentsComeInSQNumOrder()
        {
            // The contents must come back in this exact order.
            Assert.Equal(new[] { "来客です", "お電話です", "至急来てください", "会議室へお願いします" }, CallContentsTable.GetContentsArray());
        }

        [Fact]
        public void EmptyBoardGivesAnEmptyArray()
        {
            SettingTable.SetPropertiesFromDB();
            // Each row is deleted by its call name, the first tab field, so the board ends empty.
            foreach (var row in CallingTable.GetCallingArray())
            {
                CallingTable.DeleteCalling(row.Split('\t')[0]);
            }
            Assert.Empty(CallingTable.GetCallingArray());
        }
    }
}
