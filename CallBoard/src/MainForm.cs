/*
 * Main window that shows the shared call board, posts and clears this terminal's call, and opens
 * the setting and registration dialogs. On load it closes the form if the registration file check
 * fails, sets the trial flag, opens registration when none is stored, then builds the title, loads
 * settings and contents and refreshes the board. RefreshBoard rereads CallingTable, rebuilds the
 * own-call labels and the board list, and compares the last row's time with newestCallTime to
 * decide on sound and colour. The timer, the call and clear buttons and the setting dialog all end
 * in RefreshBoard, so each change shows at once.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CallBoard
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// 新規呼び出しの音声ファイル
        /// </summary>
        private const string soundPath = "AppData/Call.wav";
        /// <summary>
        /// これまでに見た一番新しい呼び出しの時刻
        /// </summary>
        private string newestCallTime = "";
        /// <summary>
        /// Boardに背景色をつけておく期限
        /// </summary>
        private DateTime colorUntil;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// ロード時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // 登録ファイルがないか壊れていれば終了
            if (RegistCompany.IllegalCheck())
            {
                MessageBox.Show("登録ファイル（Call.setting）がないか、壊れています。終了します。", AppClass.AppName);
                Close();
                // Close does not end this handler, so the return keeps the title, settings and
                // board from being loaded after the form has been told to close.
                return;
            }
            // The trial flag is only ever set to true in this file, never reset, and SetTitle
            // below reads it.
            if (RegistSetting.IsNeedRegist())
            {
                RegistSetting.IsTrial = true;
            }
            if (RegistCompany.RegistCheck() == "NoRegist")
            {
                OpenRegistForm();
            }
            // SetTitle needs the trial flag and company name decided above, and RefreshBoard
            // parses BackgroundColorMinute, which is only filled once LoadSettings has run.
            SetTitle();
            LoadSettings();
            RefreshBoard();
        }
        /// <summary>
        /// タイトルにアプリ名・バージョン・会社名、試用中はその印
        /// </summary>
        private void SetTitle()
        {
            // With app name CallBoard, version 2.00 and company テスト会社 in trial mode this gives
            // "CallBoard Ver2.00  テスト会社  【試用版】", the text the tests check.
            AppClass.FormTitle = AppClass.AppName + " Ver" + AppClass.Version + "  " + RegistCompany.CompanyName() +
                                 (RegistSetting.IsTrial ? "  【試用版】" : "");
            Text = AppClass.FormTitle;
        }
        /// <summary>
        /// 登録画面を開く
        /// </summary>
        private void OpenRegistForm()
        {
            // The dialog is disposed when it closes, and the title is rebuilt afterwards because
            // registration may have stored a new company name.
            using (var registForm = new RegistForm())
            {
                registForm.ShowDialog(this);
            }
            SetTitle();
        }
        /// <summary>
        /// 設定と呼び出し内容リストの読み込み
        /// </summary>
        private void LoadSettings()
        {
            // CallingTableは最初の使用時にBoardデータのパスを決めるので、先に設定を読む
            SettingTable.SetPropertiesFromDB();
            contentsListBox.Items.Clear();
            // Clearing first stops the contents list from doubling when settings are reloaded
            // after the setting dialog.
            contentsListBox.Items.AddRange(CallContentsTable.GetContentsArray());
            // The setting is in seconds, so "5" gives 5000 ms; an empty or non-numeric value makes
            // int.Parse throw, and "0" gives an interval the Timer rejects.
            refreshTimer.Interval = int.Parse(SettingTable.FormRefreshInterval) * 1000;
            refreshTimer.Start();
        }
        /// <summary>
        /// Boardの更新
        /// </summary>
        internal void RefreshBoard()
        {
            // ReadCalling runs before the two properties are read, so the labels show the data
            // just loaded.
            CallingTable.ReadCalling();
            myCallContentLabel.Text = CallingTable.CallingContent;
            myCallTimeLabel.Text = CallingTable.CallingTime;
            boardListBox.Items.Clear();
            var callingArray = CallingTable.GetCallingArray();
            boardListBox.Items.AddRange(callingArray);
            // 時刻順なので最後の行が一番新しい
            var callTime = callingArray.Length == 0 ? "" : callingArray[callingArray.Length - 1].Split('\t')[2];
            // Ordinal comparison counts a later-sorting string as newer, so this relies on the
            // time text sorting like the times. Because newestCallTime starts as "", any non-empty
            // board counts as new on the first refresh, which plays the sound and sets the colour
            // at startup.
            if (string.CompareOrdinal(callTime, newestCallTime) > 0)
            {
                newestCallTime = callTime;
                // A call at 10:00 with "3" minutes colours until 10:03; with "0" the deadline is
                // the call time itself, already past, so the board stays uncoloured.
                colorUntil = DateTime.Parse(callTime).AddMinutes(int.Parse(SettingTable.BackgroundColorMinute));
                // 再生中は待つので、UIスレッドの外で鳴らす
                Task.Run(() => new Sound(soundPath, 2000).Play());
            }
            // Evaluated on every refresh, so the colour drops back on the first timer tick after
            // colorUntil.
            boardListBox.BackColor = DateTime.Now < colorUntil ? Color.Yellow : SystemColors.Window;
        }
        /// <summary>
        /// 更新タイマー
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RefreshTimer_Tick(object sender, EventArgs e)
        {
            RefreshBoard();
        }
        /// <summary>
        /// 呼び出しボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CallButton_Click(object sender, EventArgs e)
        {
            // With nothing selected no call is posted and the board is not refreshed.
            if (contentsListBox.SelectedItem == null)
            {
                return;
            }
            CallingTable.AddCalling(contentsListBox.SelectedItem.ToString());
            RefreshBoard();
        }
        /// <summary>
        /// クリアボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ClearButton_Click(object sender, EventArgs e)
        {
            if (boardListBox.SelectedItem == null)
            {
                return;
            }
            // Boardの行は「呼び出し名	内容	時刻」
            CallingTable.DeleteCalling(boardListBox.SelectedItem.ToString().Split('\t')[0]);
            RefreshBoard();
        }
        /// <summary>
        /// 設定ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SettingButton_Click(object sender, EventArgs e)
        {
            using (var settingForm = new SettingForm())
            {
                settingForm.ShowDialog(this);
            }
            // Settings and contents are reloaded whatever the dialog returned, which also restarts
            // the timer with the stored interval.
            LoadSettings();
            RefreshBoard();
        }
        /// <summary>
        /// 登録ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RegistButton_Click(object sender, EventArgs e)
        {
            OpenRegistForm();
        }
    }
}
