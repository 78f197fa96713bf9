/*
 * Displays a message passed in by the caller while work is in progress; the constructor only
 * copies the text into its label.
 */
using System;
using System.Windows.Forms;

namespace SkyDriver
{
    public partial class MessageForm : Form
    {
        #region コンストラクタ
        /// <summary>
        /// 処理中のメッセージを表示するフォーム生成
        /// </summary>
        /// <param name="message">表示するメッセージ</param>
        public MessageForm( string message )
        {
            InitializeComponent();

            this.labelMessage.Text = message;
        }
        #endregion
    }
}
