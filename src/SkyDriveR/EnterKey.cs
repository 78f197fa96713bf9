/*
 * Edits the encryption and decryption key kept in application settings, filling the box with the
 * saved value when the form opens.
 */
using System;
using System.Windows.Forms;

namespace SkyDriver
{
    public partial class EnterKey : Form
    {
        #region コンストラクタ
        /// <summary>
        /// 暗号化/複合鍵の設定フォーム生成
        /// </summary>
        public EnterKey()
        {
            InitializeComponent();

            this.textBoxKey.Text = Properties.Settings.Default.key;
        }
        #endregion

        #region OKボタン押下
        /// <summary>
        /// 鍵を保存して閉じる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonOK_Click( object sender, EventArgs e )
        {
            Properties.Settings.Default.key = this.textBoxKey.Text;
            // Save persists the key, so later runs and DecryptLocalFile read the new value from
            // the settings.
            Properties.Settings.Default.Save();
            this.DialogResult = DialogResult.OK;
        }
        #endregion
    }
}
