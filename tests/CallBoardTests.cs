using System.Drawing;
using System.Linq;
using CallBoard;
using Xunit;

// 表の各クラスは静的な状態と相対パスを持つので、並列には走らせない
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class CallBoardTests
    {
        static string[] OwnRows(MainForm form) =>
            form.boardListBox.Items.Cast<string>().Where(r => r.StartsWith(SettingTable.CallName + "\t")).ToArray();

        static void Call(MainForm form, string content)
        {
            form.contentsListBox.SelectedItem = content;
            form.callButton.PerformClick();
        }

        [Fact]
        public void CallPostedFromMainFormAppearsOnBoardAndASecondOneReplacesIt()
        {
            using (var form = new MainForm())
            {
                form.Show();
                Call(form, "来客です");
                Assert.Contains("\t来客です\t", Assert.Single(OwnRows(form)));
                Call(form, "お電話です");
                Assert.Contains("\tお電話です\t", Assert.Single(OwnRows(form)));
                Assert.Equal("お電話です", form.myCallContentLabel.Text);
                CallingTable.DeleteCalling(SettingTable.CallName);
            }
        }

        [Fact]
        public void ClearRemovesTheSelectedBoardRow()
        {
            using (var form = new MainForm())
            {
                form.Show();
                Call(form, "来客です");
                form.boardListBox.SelectedItem = OwnRows(form)[0];
                form.clearButton.PerformClick();
                Assert.Empty(OwnRows(form));
                Assert.Equal("", form.myCallContentLabel.Text);
            }
        }

        [Fact]
        public void NewCallColoursTheBoardForBackgroundColorMinuteOnly()
        {
            using (var form = new MainForm())
            {
                form.Show();
                Call(form, "来客です");
                Assert.Equal(Color.Yellow, form.boardListBox.BackColor);
            }
            var minutes = SettingTable.BackgroundColorMinute;
            SettingTable.BackgroundColorMinute = "0";
            SettingTable.UpdateDBFromProperties();
            try
            {
                using (var form = new MainForm())
                {
                    form.Show();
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
            Assert.Equal(new[] { "来客です", "お電話です", "至急来てください", "会議室へお願いします" }, CallContentsTable.GetContentsArray());
        }

        [Fact]
        public void EmptyBoardGivesAnEmptyArray()
        {
            SettingTable.SetPropertiesFromDB();
            foreach (var row in CallingTable.GetCallingArray())
            {
                CallingTable.DeleteCalling(row.Split('\t')[0]);
            }
            Assert.Empty(CallingTable.GetCallingArray());
        }
    }
}
