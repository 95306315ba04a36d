/*
 * Edits the local settings and the list of call contents, and writes them back only when the user
 * confirms on closing. Load copies SettingTable values into the text boxes and fills the grid from
 * the CallContents table through a data adapter whose connection stays open while the form exists.
 * Every edit handler sets the hidden updateCheckBox, which serves as a dirty flag. FormClosing
 * reads that flag to decide whether to ask, then saves SettingTable and pushes grid changes
 * through the same adapter and connection.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;

namespace CallBoard
{
    public partial class SettingForm : Form
    {
        /// <summary>
        /// データテーブル
        /// </summary>
        private DataTable Datatable { get; set; }
        /// <summary>
        /// コネクション
        /// </summary>
        private SQLiteConnection Conn { get; set; }
        /// <summary>
        /// アダプター
        /// </summary>
        private SQLiteDataAdapter Adapter { get; set; }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SettingForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// ロード時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SettingForm_Load(object sender, EventArgs e)
        {
            // 設定テーブルから各プロパティをセット
            Text = "設定";
            // Reloads from the database so that the boxes show what is stored now.
            SettingTable.SetPropertiesFromDB();
            callNameTextBox.Text = SettingTable.CallName;
            formRefreshIntervalTextBox.Text = SettingTable.FormRefreshInterval;
            backgroundColorMinuteTextBox.Text = SettingTable.BackgroundColorMinute;
            boardDataPathTextBox.Text = SettingTable.BoardDataPath;
            // 呼び出しリストを呼び出し内容DGVにセット
            RefreshCallContentsDGV();
            // This must follow the assignments above, whose TextChanged handlers set the flag;
            // without it, closing an unchanged form would still prompt to save.
            updateCheckBox.Checked = false;
            // 画面を開いた時点のフォーカスは参照ボタンに置く
            boardDataPathButton.Focus();
        }
        /// <summary>
        /// 呼び出し内容DGVの更新
        /// </summary>
        private void RefreshCallContentsDGV()
        {
            // The contents list lives in a database relative to the working directory, separate
            // from the board data path.
            var dbPath = @"AppData/Call.db";
            // Conn and Adapter are kept in properties because FormClosing reuses them to save grid
            // edits, so the connection is left open here.
            Conn = new SQLiteConnection("Data Source=" + dbPath);
            Conn.Open();
            Datatable = new DataTable();
            Datatable.Clear();
            // Adapter.Update in FormClosing builds its insert, update and delete commands from
            // this SELECT.
            Adapter = new SQLiteDataAdapter("SELECT * FROM CallContents order by SQNum, Content;", Conn);
            Adapter.Fill(Datatable);
            callContentsDataGridView.DataSource = Datatable;
            // 行ヘッダーは幅を狭くし、列幅は固定の割合で設定
            callContentsDataGridView.RowHeadersWidth = 30;
            // Example: with the designer width of 376, width is 326, the first column gets 260 and
            // the second gets 66; this assumes the query returns at least two columns.
            var width = callContentsDataGridView.Width - 50;
            // The Fill mode from the designer is switched off so that the explicit widths below
            // take effect.
            callContentsDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            callContentsDataGridView.Columns[0].Width = (int)(width * 0.8);
            callContentsDataGridView.Columns[1].Width = width - callContentsDataGridView.Columns[0].Width;
        }
        /// <summary>
        /// 呼び出し名テキストボックスのテキスト変更時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CallNameTextBox_TextChanged(object sender, EventArgs e)
        {
            // Each edit handler only sets the flag; nothing is saved until FormClosing.
            updateCheckBox.Checked = true;
        }
        /// <summary>
        /// 表示の更新間隔テキストボックスのテキスト変更時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormRefreshIntervalTextBox_TextChanged(object sender, EventArgs e)
        {
            updateCheckBox.Checked = true;
        }
        /// <summary>
        /// 背景色テキストボックスのテキスト変更時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BackgroundColorMinuteTextBox_TextChanged(object sender, EventArgs e)
        {
            updateCheckBox.Checked = true;
        }
        /// <summary>
        /// 呼び出し内容DGV内セルのデータ変更時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CallContentsDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            updateCheckBox.Checked = true;
        }
        /// <summary>
        /// Boardデータパステキストボックスのテキスト変更時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BoardDataPathTextBox_TextChanged(object sender, EventArgs e)
        {
            updateCheckBox.Checked = true;
        }
        /// <summary>
        /// Boardデータパスボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BoardDataPathButton_Click(object sender, EventArgs e)
        {
            var fileDialog = new OpenFileDialog();
            fileDialog.FileName = "BoardData.db";
            // The leading backslash makes this a path from the root of the current drive.
            fileDialog.InitialDirectory = @"\BoardData\";
            fileDialog.Filter = "dbファイル(*.db)|*.db|すべてのファイル(*.*)|*.*";
            fileDialog.Title = "Boardデータファイルを選択してください";
            fileDialog.RestoreDirectory = true;
            if (fileDialog.ShowDialog(this) == DialogResult.OK)
            {
                boardDataPathTextBox.Text = fileDialog.FileName;
            }
            // Set even when the dialog is cancelled, so opening the dialog is enough to bring up
            // the save prompt on close.
            updateCheckBox.Checked = true;
        }
        /// <summary>
        /// フォームクロージング
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SettingForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (updateCheckBox.Checked)
            {
                // The default button is No, so pressing Enter closes without saving.
                var dialogResult = MessageBox.Show("設定を更新しますか？", "CallBoard", MessageBoxButtons.YesNoCancel,
                                   MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (dialogResult == DialogResult.Yes)
                {
                    // The properties are copied first because UpdateDBFromProperties stores
                    // whatever they hold.
                    SettingTable.CallName = callNameTextBox.Text;
                    SettingTable.FormRefreshInterval = formRefreshIntervalTextBox.Text;
                    SettingTable.BackgroundColorMinute = backgroundColorMinuteTextBox.Text;
                    SettingTable.BoardDataPath = boardDataPathTextBox.Text;
                    // DBに登録
                    SettingTable.UpdateDBFromProperties();
                    try
                    {
                        using (var trans = Conn.BeginTransaction())
                        {
                            // Creating the builder attaches generated insert, update and delete
                            // commands to Adapter; with OverwriteChanges, rows are matched by key
                            // only.
                            var builder = new SQLiteCommandBuilder(Adapter) { SetAllValues = false, ConflictOption = ConflictOption.OverwriteChanges };
                            Adapter.Update(Datatable);
                            trans.Commit();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Failures are only shown; closing continues, and the settings above are
                        // already stored.
                        MessageBox.Show(ex.Message);
                    }

                    // Checked after saving: OK closes with the path as entered, and Cancel keeps
                    // the form open so the path can be corrected.
                    if (!File.Exists(boardDataPathTextBox.Text))
                    {
                        if (MessageBox.Show("Boardデータファイルが見つかりません。[OK]で設定画面を閉じます。", "CallBoard", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                }
                else if (dialogResult == DialogResult.Cancel)
                {
                    // Cancel keeps the form open with the edits intact; No falls through and
                    // closes without saving.
                    e.Cancel = true;
                }
            }
        }
    }
}
