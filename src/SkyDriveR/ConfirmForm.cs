/*
 * Asks the user to confirm an operation, shown as the window title and as a question with the
 * optional file name.
 */
using System;
using System.Windows.Forms;

namespace SkyDriver
{
    public partial class ConfirmForm : Form
    {
        #region コンストラクタ
        /// <summary>
        /// 確認フォーム生成（Yes / No）
        /// </summary>
        /// <param name="operation">確認する操作（"Overwrite"、"Delete"）</param>
        /// <param name="fileName">対象のファイル名（なければ空）</param>
        public ConfirmForm( string operation, string fileName )
        {
            InitializeComponent();

            this.Text = operation;
            // Trim drops the space left by an empty fileName, so ("Delete", "") gives "Delete ?".
            this.labelMessage.Text = ( operation + " " + fileName ).Trim() + " ?";
        }
        #endregion
    }
}
