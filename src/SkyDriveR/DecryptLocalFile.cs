/*
 * Lets the user pick an encrypted .enc file and decrypts it with the key saved in application
 * settings, writing the plain file beside it. The form closes with OK only when decryption
 * succeeds. Any error is shown in a message box, and the form stays open for another try.
 */
using System;
using System.Windows.Forms;

namespace SkyDriver
{
    public partial class DecryptLocalFile : Form
    {
        #region コンストラクタ
        /// <summary>
        /// ローカルファイル複合化フォーム生成
        /// </summary>
        public DecryptLocalFile()
        {
            InitializeComponent();
        }
        #endregion

        #region ファイル選択
        /// <summary>
        /// 暗号化されたファイルを参照
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonFileDialog_Click( object sender, EventArgs e )
        {
            OpenFileDialog ofd = new OpenFileDialog();
            // Only .enc files are offered, matching the extension that DecryptFile requires.
            ofd.Filter = "Encrypted File (*.enc)|*.enc";
            if ( ofd.ShowDialog( this ) == DialogResult.OK )
            {
                this.textBoxFile.Text = ofd.FileName;
            }
        }
        #endregion

        #region 複合化ボタン押下
        /// <summary>
        /// 保存されている鍵で複合化して閉じる（同じ場所に「ファイル名」で書き出す）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonDecrypt_Click( object sender, EventArgs e )
        {
            try
            {
                Rijndael.DecryptFile( this.textBoxFile.Text, Properties.Settings.Default.key );
                // Setting DialogResult closes a modally shown form. This line is skipped if
                // DecryptFile throws, for example on a wrong key.
                this.DialogResult = DialogResult.OK;
            }
            catch ( Exception ex )
            {
                MessageBox.Show( ex.Message );
            }
        }
        #endregion
    }
}
