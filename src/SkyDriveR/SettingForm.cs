/*
 * Edits the account user name and password stored in application settings, loading the saved
 * values into the text boxes when the form opens.
 */
using System;
using System.Windows.Forms;

namespace SkyDriver
{
    public partial class SettingForm : Form
    {
        #region コンストラクタ
        /// <summary>
        /// アカウント設定フォーム生成
        /// </summary>
        public SettingForm()
        {
            InitializeComponent();

            this.textBoxUserName.Text = Properties.Settings.Default.userName;
            this.textBoxPassword.Text = Properties.Settings.Default.password;
        }
        #endregion

        #region OKボタン押下
        /// <summary>
        /// ユーザー情報を保存して閉じる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonOK_Click( object sender, EventArgs e )
        {
            Properties.Settings.Default.userName = this.textBoxUserName.Text;
            Properties.Settings.Default.password = this.textBoxPassword.Text;
            // Save writes both values to the user settings; without it the changes last only for
            // the current run.
            Properties.Settings.Default.Save();
            this.DialogResult = DialogResult.OK;
        }
        #endregion
    }
}
