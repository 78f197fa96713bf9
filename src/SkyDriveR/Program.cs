/*
 * Starts the WinForms application. It creates the main SkyDriverForm and shows it so its load work
 * runs first, then enters the message loop only if the form survived loading.
 */
using System;
using System.Windows.Forms;

namespace SkyDriver
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault( false );

            // フォームロード中に閉じられた（キャンセル、認証失敗）ときは Application.Run に渡さない
            // （Mono ではロード中に閉じたフォームで Run が終わらないため）
            SkyDriverForm form = new SkyDriverForm();
            form.Show();
            if ( !form.IsDisposed )
            {
                Application.Run( form );
            }
        }
    }
}
