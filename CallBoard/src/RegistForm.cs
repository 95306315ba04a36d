/*
 * Registration dialog: the OK button passes the four text boxes to Regist and closes with OK only
 * when it succeeds, otherwise the dialog stays open in trial mode.
 */
using System;
using System.Windows.Forms;

namespace CallBoard
{
    public partial class RegistForm : Form
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RegistForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 登録ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OkButton_Click(object sender, EventArgs e)
        {
            if (Regist(companyNameTextBox.Text, userIDTextBox.Text, useByDateTextBox.Text, passwordTextBox.Text))
            {
                // Setting DialogResult closes the modal dialog opened by ShowDialog.
                DialogResult = DialogResult.OK;
                return;
            }
            MessageBox.Show("登録されていません。試用版のままです。", AppClass.AppName);
        }
        /// <summary>
        /// 登録情報を保存して確かめる。通らなければ消して試用のまま
        /// </summary>
        /// <returns>登録できたらtrue</returns>
        internal static bool Regist(string companyName, string userID, string useByDate, string password)
        {
            RegistSetting.SetUserID(userID);
            RegistSetting.SetUseByDate(useByDate);
            RegistSetting.SetPassword(password);
            // The values are stored first because the check reads the stored ones; on failure
            // Clear wipes them again.
            if (RegistSetting.IsNeedRegist())
            {
                RegistSetting.Clear();
                return false;
            }
            // The company code is written only after the check passes, so a failed attempt keeps
            // the earlier company name.
            RegistCompany.MakeCode(companyName);
            return true;
        }
    }
}
