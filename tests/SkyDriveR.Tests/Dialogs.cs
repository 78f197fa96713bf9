/*
 * Answers modal dialogs in place of a user. A Windows Forms timer ticks every 20 ms on the thread
 * that built this object. Each tick looks for modal, visible forms it has not handled yet, records
 * a description of each in Seen, and posts the next queued answer to that form. Answers are used
 * in the order dialogs appear, so tests must queue them with Then before the action that opens the
 * dialogs. Ticks run only while messages are pumped, by a modal loop or by WaitFor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace SkyDriver.Tests
{
    /// <summary>
    /// プログラムのモーダルダイアログ（SettingForm、ConfirmForm、メッセージボックスなど）に
    /// 利用者のように順に答え、それぞれが何を言ったかを記録する
    /// </summary>
    public class Dialogs : IDisposable
    {
        #region 変数
        /// <summary>
        /// Runs Answer on the UI thread, so answers can touch controls directly.
        /// </summary>
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Answers in the order they will be used; once it is empty, a dialog is just closed.
        /// </summary>
        private readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        /// <summary>
        /// Forms already answered; this stops a dialog that is still open on the next tick from
        /// being answered twice.
        /// </summary>
        private readonly HashSet<Form> handled = new HashSet<Form>();
        /// <summary>
        /// 表示されたダイアログ（フォームの型名とメッセージ、メッセージボックスはその文）
        /// </summary>
        public readonly List<string> Seen = new List<string>();
        #endregion

        public Dialogs()
        {
            // 20 ms matches the sleep in WaitFor.
            this.timer.Interval = 20;
            this.timer.Tick += this.Answer;
            this.timer.Start();
        }

        /// <summary>
        /// 次に表示されるダイアログへの答え（答えがなければ閉じる）
        /// </summary>
        public Dialogs Then( Action<Form> answer )
        {
            // Returns this so that calls can be chained, one for each dialog expected.
            this.answers.Enqueue( answer );
            return this;
        }

        /// <summary>
        /// テキストボックスに入力してボタンを押す
        /// </summary>
        public static Action<Form> Press( string button, params string[] boxAndText )
        {
            return form =>
            {
                // The arguments are control name and text in pairs, such as "textBoxKey", "typed
                // key"; an odd count indexes past the end of the array.
                for ( int I = 0; I < boxAndText.Length; I += 2 )
                {
                    form.Controls[boxAndText[I]].Text = boxAndText[I + 1];
                }
                ( ( Button )form.Controls[button] ).PerformClick();
            };
        }

        /// <summary>
        /// アカウント設定に入力してOK
        /// </summary>
        public static Action<Form> SignIn( string userName, string password )
        {
            return Press( "buttonOK", "textBoxUserName", userName, "textBoxPassword", password );
        }

        /// <summary>
        /// 条件が満たされるまでメッセージを処理しながら待つ（10秒まで）
        /// </summary>
        public static bool WaitFor( Func<bool> condition )
        {
            // At most 500 rounds of 20 ms, which makes the 10 s limit; each round pumps messages
            // so timers and posted answers keep running.
            for ( int I = 0; I < 500 && !condition(); I++ )
            {
                Application.DoEvents();
                Thread.Sleep( 20 );
            }
            return condition();
        }

        private void Answer( object sender, EventArgs e )
        {
            // Copied into an array first, because answering can open or close forms while the loop
            // runs.
            foreach ( Form form in Application.OpenForms.Cast<Form>().ToArray() )
            {
                // Add returns false for a form seen before, so each dialog is recorded and
                // answered once.
                if ( !form.Modal || !form.Visible || !this.handled.Add( form ) )
                {
                    continue;
                }
                this.Seen.Add( Describe( form ) );
                // Posting runs the answer after this tick returns, so a dialog opened by the
                // answer is caught by a later tick.
                Action<Form> answer = this.answers.Count > 0 ? this.answers.Dequeue() : f => f.Close();
                // タイマーの外で答える（答えが開くダイアログにも答えられるように）
                form.BeginInvoke( ( MethodInvoker )( () => answer( form ) ) );
            }
        }

        private static string Describe( Form form )
        {
            // Mono のメッセージボックスは文を msgbox_text に持つ
            FieldInfo text = form.GetType().GetField( "msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic );
            if ( text != null )
            {
                return ( string )text.GetValue( form );
            }
            // A form with a labelMessage is recorded as, for example, "ConfirmForm: Delete ?"; one
            // without it is recorded by its type name alone.
            Control label = form.Controls["labelMessage"];
            return label == null ? form.GetType().Name : form.GetType().Name + ": " + label.Text;
        }

        public void Dispose()
        {
            // Stops the ticks, so no later test's forms are answered by this instance.
            this.timer.Dispose();
        }
    }
}
