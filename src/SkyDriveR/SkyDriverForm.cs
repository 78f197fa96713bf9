/*
 * Runs a desktop client for a cloud drive through SkyDriveWebClient. At load it reads the saved
 * account, logs on, finds or creates the root folder named by ROOT, and lists the files in it.
 * Files dropped on the form or on the list are uploaded to that folder. When the encrypt box is
 * checked, each file is first encrypted with Rijndael.EncryptFile and uploaded under its name plus
 * ".enc". Selected entries can be downloaded to basePath, where ".enc" files are decrypted and the
 * encrypted copy removed, or deleted from the server. All handlers share sdwc, folder, basePath,
 * debug and sw, and folder must be set by SettingFolder before any list, upload or delete call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using HgCo.WindowsLive.SkyDrive;

namespace SkyDriver
{
    public partial class SkyDriverForm : Form
    {
        #region 定義
        /// <summary>
        /// Exact, case-sensitive name that SettingFolder looks for among the root folders, and
        /// creates when it is absent.
        /// </summary>
        private const string ROOT = "SkyDriveR";
        private const string USER_INFO = "user.ini";
        /// <summary>
        /// Opened by each of the four homepage and help menu handlers through Process.Start.
        /// </summary>
        private const string HP = "http://homepage.example/";
        #endregion

        #region 変数
        private UploadDelegate upDelegate;
        /// <summary>
        /// Download handler used with BeginInvoke by buttonDownload_Click, so several files
        /// download on thread-pool threads at once.
        /// </summary>
        private DownloadDelegate downDelegate;
        /// <summary>
        /// Bound to whichever sdwc instance exists when the constructor runs; assigning a new
        /// client to sdwc later does not change the target of this delegate.
        /// </summary>
        private DeleteDelegate delDelegate;        
        /// <summary>
        /// Single web client used for every server call. Connect and the account menu handlers
        /// replace it with a fresh instance, so code must read the field at call time rather than
        /// caching it.
        /// </summary>
        private SkyDriveWebClient sdwc;
        /// <summary>
        /// Target of every list, upload and delete call. SettingFolder sets it to null while
        /// searching and then to the matching root folder.
        /// </summary>
        private WebFolderInfo folder;
        private WebFileInfo webfile;
        /// <summary>
        /// Status window, reassigned by each step (connect, folder setup, refresh) and closed by
        /// that same step.
        /// </summary>
        private MessageForm message;
        /// <summary>
        /// Last overwrite or delete confirmation dialog; a new instance is created for each
        /// question.
        /// </summary>
        private ConfirmForm confirm;
        private string id;
        private string pass;
        /// <summary>
        /// Download directory, kept ending in a directory separator by
        /// textBoxDestination_TextChanged so that basePath + file name forms a valid path.
        /// </summary>
        private string basePath;
        /// <summary>
        /// Counts consecutive logon attempts in Connect. It is reset to 0 on success, and the form
        /// closes once it reaches 3.
        /// </summary>
        private int KILL;
        /// <summary>
        /// Times uploads, downloads and deletes only while debug is true; each debug run stops,
        /// shows and resets it.
        /// </summary>
        private Stopwatch sw;
        /// <summary>
        /// Switched by the Debug Mode ON/OFF menu items. When true, operations are timed, downloads
        /// are awaited, and deletes end with a full list refresh.
        /// </summary>
        private bool debug;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// メインフォーム生成
        /// </summary>
        public SkyDriverForm()
        {
            // Must run first: the following lines use textBoxDestination, which exists only after
            // InitializeComponent creates it.
            InitializeComponent();

            this.sdwc = new SkyDriveWebClient();
            this.folder = new WebFolderInfo();
            // Initial credentials; SetAccount reloads both fields from the same settings after its
            // dialog closes.
            this.id = Properties.Settings.Default.userName;
            this.pass = Properties.Settings.Default.password;
            this.basePath = "C:\\";
            // Setting Text raises TextChanged, which reassigns basePath; "C:\\" already ends with
            // the separator, so it stays unchanged.
            this.textBoxDestination.Text = this.basePath;
            this.KILL = 0;
            this.debug = false;
            this.sw = new Stopwatch();

            // デリゲート作成 
            upDelegate = new UploadDelegate(UploadFile);
            downDelegate = new DownloadDelegate(DownloadFile);
            // The delete delegate targets the client created on the line above.
            delDelegate = new DeleteDelegate(sdwc.DeleteWebFile);
        }
        #endregion

        #region フォームロード
        /// <summary>
        /// フォーム起動
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SkyDriverForm_Load(object sender, EventArgs e)
        {
            // Order matters: credentials come before logon, logon before the folder lookup, and
            // the folder before the file list. Each later step returns early if SetAccount closed
            // the form on Cancel.
            try
            {
                // ユーザー設定
                this.SetAccount();

                // SkyDriveにログインする
                this.Connect();

                // リストをサーバーから取得する
                this.SettingFolder();
                this.RefreshList();
            }
            catch ( Exception ex )
            {
                // Any exception escaping the startup sequence is shown and ends the application
                // window.
                MessageBox.Show( ex.Message );
                this.Close();
            }
        }
        #endregion

        #region 接続
        /// <summary>
        /// SkyDrive、リモートWEBサーバーへの認証確認、接続
        /// </summary>
        private void Connect()
        {
            // アカウント設定のキャンセルなどで閉じられていれば何もしない
            if ( this.IsDisposed )
            {
                // SetAccount closes the form when its dialog is cancelled, so there is nothing
                // left to connect.
                return;
            }
            // Reached only after three attempts in a row have thrown, because a successful LogOn
            // resets KILL to 0.
            if ( this.KILL >= 3 )
            {
                MessageBox.Show( "3rd Authentication fails\n this app be killed" );
                // message still refers to the status window created by the last failed attempt.
                this.message.Close();
                this.Close();
                return;
            }
            this.message = new MessageForm( "Try Connecting..." );
            try
            {
                // Incremented before LogOn so that a throwing attempt stays counted. Example:
                // three wrong passwords leave KILL at 3, and the fourth call takes the branch
                // above.
                KILL++;
                // Uses the id and pass fields that SetAccount last loaded from settings.
                this.sdwc.LogOn( this.id, this.pass );
                KILL = 0;
                this.message.Close();

            } //end try
            catch ( Exception ex )
            {
                this.message.Close();
                // On failure the user re-enters the account. The client is then replaced and
                // Connect calls itself, so recursion ends on a successful logon, on KILL reaching
                // 3, or on a cancelled dialog that disposes the form.
                MessageBox.Show( "Enter Your Account Infomation" );
                this.SetAccount();
                this.sdwc = null;
                this.sdwc = new SkyDriveWebClient();                
                this.Connect();
            } //end catch
        }
        #endregion

        #region アカウント情報設定
        /// <summary>
        /// 認証用ユーザー情報の設定
        /// </summary>
        private void SetAccount()
        {
            // ユーザー設定フォーム
            SettingForm sf = new SettingForm();

            // ユーザー情報のセット
            if ( sf.ShowDialog( this ) == DialogResult.Cancel )
            {
                // Closing does not return from the method; the settings are still read below, and
                // callers detect the closed form through IsDisposed.
                this.Close();
            }

            // Read after the dialog, so any values the dialog stored in settings are used for the
            // next logon.
            this.id = Properties.Settings.Default.userName;
            this.pass = Properties.Settings.Default.password;
        }
        #endregion

        // フォルダー情報を設定する
        #region フォルダー設定
        /// <summary>
        /// Windows Live SkyDrive にルートフォルダーを作成
        /// </summary>
        private void SettingFolder()
        {
            // アカウント設定のキャンセルなどで閉じられていれば何もしない
            if ( this.IsDisposed )
            {
                // Skips the folder lookup when the form was closed during account setup.
                return;
            }
            this.message = new MessageForm( "Setting Default Folder..." );
            // Shown without a modal loop so the lookup proceeds while the window is displayed.
            this.message.Show();            
            
            try
            {
                // rootフォルダを一覧の中から探す
                this.folder = null;
                // Linear search of the root folders, stopping at the first whose name equals ROOT
                // exactly.
                WebFolderInfo[] folderList = sdwc.ListRootWebFolders();
                foreach ( WebFolderInfo wfi in folderList )
                {
                    if ( wfi.Name.Equals( ROOT ) )
                    {
                        this.folder = wfi;
                        break;
                    }
                }

                // なければ作成する
                if ( this.folder == null )
                {
                    // Creates the folder with the AnyoneWithTheLink share type. The list is then
                    // fetched again because the create call's return value is not used to obtain
                    // the WebFolderInfo.
                    sdwc.CreateRootWebFolder( ROOT, WebFolderItemShareType.AnyoneWithTheLink );
                    folderList = sdwc.ListRootWebFolders();
                    foreach ( WebFolderInfo wfi in folderList )
                    {
                        if ( wfi.Name.Equals( ROOT ) )
                        {
                            this.folder = wfi;
                            break;
                        }
                    }

                }                

                this.message.Close();
            }
            catch ( Exception ex )
            {
                // Any failure while listing or creating the folder closes the form, since no later
                // operation can run without folder.
                this.message.Close();
                this.Close();
            }

        }

        #endregion

        // 現在ファイルリストを作成
        // 最新の状態にする
        #region リストを更新
        /// <summary>
        /// ListBox上永SkyDriveに保存されているファイルを表示
        /// </summary>
        private void RefreshList()
        {
            // アカウント設定のキャンセルなどで閉じられていれば何もしない
            if ( this.IsDisposed )
            {
                // Avoids server calls after the form has been closed.
                return;
            }
            this.message = new MessageForm( "Refreshing SkyDriveR File List" );
            this.message.Show();            
            
            // Cleared before the server call, so if listing fails the list box stays empty.
            this.listBoxWebFileList.Items.Clear();

            try
            {
                // Fetches the files inside folder. FullName is the text shown, and download,
                // delete and overwrite checks match list entries back to server files by this same
                // string.
                WebFileInfo[] wfiArray = sdwc.ListSubWebFolderFiles( this.folder );
                foreach ( WebFileInfo info in wfiArray )
                {
                    this.listBoxWebFileList.Items.Add( info.FullName );
                }

                // Shows the account name from settings as the current location.
                this.textBoxSkyDriveRDirectory.Text = Properties.Settings.Default.userName;
            }
            catch ( Exception ex )
            {
                // A listing failure is reported and closes the form.
                MessageBox.Show( ex.Message );
                this.Close();
            }
            
            // Runs on both paths, after the catch block.
            this.message.Close();
        }
        #endregion

        #region ListBoxにドロップ
        /// <summary>
        /// ListBoxにドロップ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listBoxWebFileList_DragDrop( object sender, DragEventArgs e )
        {
            // The stopwatch covers the whole drop, including time spent in overwrite dialogs.
            if ( debug )
            {
                this.sw.Start();
            }
            // Full local paths of the dropped files; the name compared with the server list is the
            // part after the last directory separator.
            string[] fnArray = ( string[] )e.Data.GetData( DataFormats.FileDrop, false );
            this.toolStripProgressBar1.Visible = true;
            this.toolStripProgressBar1.Value = 0;

            try
            {
                // Fetched once per drop and used only to detect names already on the server.
                WebFileInfo[] webFileInfoList = sdwc.ListSubWebFolderFiles( folder );
                // One slot per dropped file. A null slot means no upload was started, either
                // because the user declined an overwrite or because no branch matched.
                IAsyncResult[] ia = new IAsyncResult[fnArray.Length];

                // First pass starts every upload without waiting, so transfers run together; the
                // second loop below waits for them.
                for ( int I = 0; I < fnArray.Length; I++ )
                {
                    bool flg = false;
                    foreach ( WebFileInfo info in webFileInfoList )
                    {
                        // 暗号化して送る場合                        
                        if ( checkBoxEncrypt.Checked )
                        {
                            // Example: dropping "C:\\docs\\a.txt" with encryption on compares
                            // server names against "a.txt.enc".
                            if ( info.FullName.Equals( fnArray[I].Substring( fnArray[I].LastIndexOf( Path.DirectorySeparatorChar ) + 1 ) + ".enc" ) )
                            {
                                // Marks the name as taken, which keeps the no-match branch below
                                // from uploading again even when the user answers No.
                                flg = true;
                                this.confirm = new ConfirmForm( "Overwrite", fnArray[I].Substring( fnArray[I].LastIndexOf( Path.DirectorySeparatorChar ) + 1 ) + ".enc" );
                                if ( this.confirm.ShowDialog( this ) == DialogResult.Yes )
                                {
                                    // Encrypted only after the user agrees. The upload then reads
                                    // the path plus ".enc", so the encrypt step must have produced
                                    // that file first.
                                    Rijndael.EncryptFile( fnArray[I], Properties.Settings.Default.key );
                                    ia[I] = sdwc.BeginUploadWebFile( fnArray[I] + ".enc", folder, null ); 
                                }
                            }                            
                        }
                        else if ( info.FullName.Equals( fnArray[I].Substring( fnArray[I].LastIndexOf( Path.DirectorySeparatorChar ) + 1 ) ) )
                        {
                            flg = true;
                            this.confirm = new ConfirmForm( "Overwrite", fnArray[I].Substring( fnArray[I].LastIndexOf( Path.DirectorySeparatorChar ) + 1 ) );
                            if ( this.confirm.ShowDialog( this ) == DialogResult.Yes )
                            {
                                ia[I] = sdwc.BeginUploadWebFile( fnArray[I], folder, null );
                            }
                        }
                    }

                    // No server file had the same name, so the upload starts without asking.
                    if ( !flg )
                    {
                        if ( checkBoxEncrypt.Checked )
                        {
                            Rijndael.EncryptFile( fnArray[I], Properties.Settings.Default.key );
                            ia[I] = sdwc.BeginUploadWebFile( fnArray[I] + ".enc", folder, null );
                        }
                        else
                        {
                            ia[I] = sdwc.BeginUploadWebFile( fnArray[I], folder, null );
                        }
                    }

                }

                // Second pass waits for each upload in drop order. Progress grows by 100 / count
                // with integer division; for 3 files it rises 33, 66, 99 and is then set to 100
                // below.
                for ( int I = 0; I < fnArray.Length; I++ )
                {                    
                    // 受け取る準備がされていれば
                    if ( ia[I] != null )
                    {
                        // データを受け取る                        
                        sdwc.EndUploadWebFile( ia[I] );
                    }
                    // プログレスバーを更新
                    this.toolStripProgressBar1.Value += ( 100 / fnArray.Length );                                        

                    // リストを更新
                    if ( checkBoxEncrypt.Checked )
                    {
                        // Only uploads that actually ran are added to the list, and the temporary
                        // ".enc" copy is deleted once its upload has finished.
                        if ( ia[I] != null )
                        {
                            this.listBoxWebFileList.Items.Add( fnArray[I].Substring( fnArray[I].LastIndexOf( Path.DirectorySeparatorChar ) + 1 ) + ".enc" );
                            File.Delete( fnArray[I] + ".enc" );
                        }
                    }
                    else
                    {
                        if ( ia[I] != null )
                        {
                            this.listBoxWebFileList.Items.Add( fnArray[I].Substring( fnArray[I].LastIndexOf( Path.DirectorySeparatorChar ) + 1 ) );
                        }
                    }
                }

                // Debug builds of the timing stop here and show the elapsed milliseconds.
                if ( debug )
                {
                    sw.Stop();
                    MessageBox.Show( sw.ElapsedMilliseconds.ToString() );
                    sw.Reset();
                }
                // Forces the bar to 100 to cover the remainder left by integer division, then
                // hides it.
                this.toolStripProgressBar1.Value = 100;
                this.toolStripProgressBar1.Visible = false;
            }
            catch ( Exception ex )
            {
                // Any failure from listing, encrypting or uploading is shown, and processing of
                // the drop stops.
                MessageBox.Show( ex.Message );
            }
        }
        #endregion

        #region ListBoxにドロップ(ホバー)
        /// <summary>
        /// ListBoxにドロップするときのホバー
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listBoxWebFileList_DragEnter( object sender, DragEventArgs e )
        {
            // Only file lists from the shell are accepted, as a copy; any other drag data is
            // refused.
            if ( e.Data.GetDataPresent( DataFormats.FileDrop ) )
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }
        #endregion

        #region フォームにドロップ
        /// <summary>
        /// フォームにドロップ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SkyDriverForm_DragDrop( object sender, DragEventArgs e )
        {
            // Same two-pass upload as listBoxWebFileList_DragDrop, run when the drop lands on the
            // form instead of the list. A change to either handler needs the same change in the
            // other.
            if ( debug )
            {
                this.sw.Start();
            }
            // Full local paths of the dropped files.
            string[] fnArray = ( string[] )e.Data.GetData( DataFormats.FileDrop, false );
            this.toolStripProgressBar1.Visible = true;
            this.toolStripProgressBar1.Value = 0;

            try
            {
                // One upload handle per dropped file; null marks a skipped file.
                IAsyncResult[] ia = new IAsyncResult[fnArray.Length];
                WebFileInfo[] webFileInfoList = sdwc.ListSubWebFolderFiles( folder );
                
                // Starts all uploads before waiting on any, asking before overwriting a name
                // already on the server.
                for ( int I = 0; I < fnArray.Length; I++ )
                {
                    bool flg = false;
                    foreach ( WebFileInfo info in webFileInfoList )
                    {
                        // 暗号化して送る場合                        
                        if ( checkBoxEncrypt.Checked )
                        {
                            // With encryption on, a name collides if the server already holds the
                            // file name plus ".enc".
                            if ( info.FullName.Equals( fnArray[I].Substring( fnArray[I].LastIndexOf( Path.DirectorySeparatorChar ) + 1 ) + ".enc" ) )
                            {
                                flg = true;
                                this.confirm = new ConfirmForm( "Overwrite", fnArray[I].Substring( fnArray[I].LastIndexOf( Path.DirectorySeparatorChar ) + 1 ) + ".enc" );
                                if ( this.confirm.ShowDialog( this ) == DialogResult.Yes )
                                {
                                    // Creates the encrypted copy that the next line uploads.
                                    Rijndael.EncryptFile( fnArray[I], Properties.Settings.Default.key );
                                    ia[I] = sdwc.BeginUploadWebFile( fnArray[I] + ".enc", folder, null ); 
                                }
                            }                            
                        }
                        else if ( info.FullName.Equals( fnArray[I].Substring( fnArray[I].LastIndexOf( Path.DirectorySeparatorChar ) + 1 ) ) )
                        {
                            flg = true;
                            this.confirm = new ConfirmForm( "Overwrite", fnArray[I].Substring( fnArray[I].LastIndexOf( Path.DirectorySeparatorChar ) + 1 ) );
                            if ( this.confirm.ShowDialog( this ) == DialogResult.Yes )
                            {
                                ia[I] = sdwc.BeginUploadWebFile( fnArray[I], folder, null );
                            }
                        }
                    }

                    // Names absent from the server upload without a prompt.
                    if ( !flg )
                    {
                        if ( checkBoxEncrypt.Checked )
                        {
                            Rijndael.EncryptFile( fnArray[I], Properties.Settings.Default.key );
                            ia[I] = sdwc.BeginUploadWebFile( fnArray[I] + ".enc", folder, null );
                        }
                        else
                        {
                            ia[I] = sdwc.BeginUploadWebFile( fnArray[I], folder, null );
                        }
                    }                                        
                }

                // Waits for each started upload in order, advancing the bar by 100 / count per
                // file.
                for ( int I = 0; I < fnArray.Length; I++ )
                {                    
                    // 受け取る準備がされていれば
                    if ( ia[I] != null )
                    {
                        // データを受け取る
                        sdwc.EndUploadWebFile( ia[I] );
                    }
                    // プログレスバーを更新
                    this.toolStripProgressBar1.Value += (100/fnArray.Length);
                    
                    // リストを更新
                    if ( checkBoxEncrypt.Checked )
                    {
                        if ( ia[I] != null )
                        {
                            this.listBoxWebFileList.Items.Add( fnArray[I].Substring( fnArray[I].LastIndexOf( Path.DirectorySeparatorChar ) + 1 ) + ".enc" );
                            // Removes the local encrypted copy after its upload has completed.
                            File.Delete( fnArray[I] + ".enc" );
                        }
                    }
                    else
                    {
                        if ( ia[I] != null )
                        {
                            this.listBoxWebFileList.Items.Add( fnArray[I].Substring( fnArray[I].LastIndexOf( Path.DirectorySeparatorChar ) + 1 ) );
                        }                                                
                    }
                }

                if ( debug )
                {
                    sw.Stop();
                    MessageBox.Show( sw.ElapsedMilliseconds.ToString() );
                    sw.Reset();
                }
                // Sets the bar to 100 after the integer-division steps, then hides it.
                this.toolStripProgressBar1.Value = 100;
                this.toolStripProgressBar1.Visible = false;
            }
            catch ( Exception ex )
            {
                // Any failure from listing, encrypting or uploading is shown, and processing of
                // the drop stops.
                MessageBox.Show( ex.Message );
            }
        }
        #endregion

        #region フォームにドロップ(ホバー)
        /// <summary>
        /// フォーム上でホバー
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SkyDriverForm_DragEnter( object sender, DragEventArgs e )
        {
            // Same filter as the list box: only file drops are accepted, as a copy.
            if ( e.Data.GetDataPresent( DataFormats.FileDrop ) )
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }
        #endregion

        #region ダウンロードボタン押下
        /// <summary>
        /// ファイルのダウンロード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonDownload_Click( object sender, EventArgs e )
        {

            // Timing is stopped only inside the debug wait below, because otherwise downloads
            // finish after the handler returns.
            if ( debug )
            {
                this.sw.Start();
            }
            this.toolStripProgressBar1.Visible = true;
            this.toolStripProgressBar1.Value = 0;
            try
            {
                // SelectedItems is a collection object, so with nothing selected the arrays below
                // have length 0 and nothing is downloaded.
                if ( this.listBoxWebFileList.SelectedItems != null )
                {
                    int I = 0;
                    // Names are copied out first so that sel[J] and ia[J] refer to the same
                    // selection position.
                    string[] sel = new string[this.listBoxWebFileList.SelectedItems.Count];

                    foreach ( object obj in this.listBoxWebFileList.SelectedItems )
                    {
                        sel[I] = obj.ToString();
                        I++;
                    }

                    // Server list fetched once, used to map each selected name to its WebFileInfo.
                    WebFileInfo[] wfiArray = sdwc.ListSubWebFolderFiles( this.folder );
                    IAsyncResult[] ia = new IAsyncResult[this.listBoxWebFileList.SelectedItems.Count];

                    for ( int J = 0; J < ia.Length; J++ )
                    {
                        foreach ( WebFileInfo webFileInfo in wfiArray )
                        {
                            if ( webFileInfo.FullName.Equals( sel[J] ) )
                            {

                                // For an encrypted file, the overwrite check uses the name without
                                // its last four characters. Example: "a.txt.enc" checks basePath +
                                // "a.txt", the name the decrypted file is expected to take.
                                if ( sel[J].EndsWith( ".enc" ) && File.Exists( basePath + sel[J].Substring( 0, sel[J].Length - 4 ) ) )
                                {

                                    // 確認
                                    this.confirm = new ConfirmForm( "Overwrite", sel[J].Substring( 0, sel[J].Length - 4 ) );
                                    // cancelのとき
                                    if ( this.confirm.ShowDialog( this ) != DialogResult.Yes )
                                    {
                                        // Declining leaves ia[J] null and skips this file.
                                        break;
                                    }
                                    // Downloads under the ".enc" name; DownloadFile then decrypts
                                    // it and deletes the encrypted copy.
                                    ia[J] = this.downDelegate.BeginInvoke( webFileInfo, this.basePath + sel[J], null, null );
                                    break;
                                }
                                
                                // Plain name already present in the download directory: ask before
                                // replacing it.
                                if ( File.Exists( basePath + sel[J] ) )
                                {
                                                                       
                                   // 確認
                                    this.confirm = new ConfirmForm( "Overwrite", sel[J] );
                                    // cancelのとき
                                    if ( this.confirm.ShowDialog( this ) != DialogResult.Yes )
                                    {
                                        break;
                                    } 
                                    ia[J] = this.downDelegate.BeginInvoke( webFileInfo, this.basePath + sel[J], null, null );
                                    break;
                                }
                                
                                // No local file conflicts, so the download starts directly.
                                ia[J] = this.downDelegate.BeginInvoke( webFileInfo, this.basePath + sel[J], null, null );
                                break;
                            }
                        }
                    }
                    // Only debug mode waits for the downloads. Otherwise they keep running on pool
                    // threads after this method returns, and each reports its own errors from
                    // DownloadFile.
                    if ( debug )
                    {
                        for ( int J = 0; J < ia.Length; J++ )
                        {
                            if ( ia[J] != null )
                            {
                                downDelegate.EndInvoke( ia[J] );
                            }
                            this.toolStripProgressBar1.Value += ( 100 / ia.Length );
                        }
                        this.sw.Stop();
                        MessageBox.Show( this.sw.ElapsedMilliseconds.ToString() );
                        this.sw.Reset();
                    }
                    // Outside debug mode this runs before the downloads finish, so the bar does
                    // not track their progress.
                    this.toolStripProgressBar1.Value = 100;
                    this.toolStripProgressBar1.Visible = false;

                }

            }
            catch ( Exception ex )
            {
                // Any failure from listing or starting the downloads is shown.
                MessageBox.Show( ex.Message );
            }
        }
        #endregion

        #region ファイルをダウンロード
        #region リストアイテムをダブルクリック
        /// <summary>
        /// ダブルクリックでダウンロード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listBoxWebFileList_DoubleClick( object sender, EventArgs e )
        {
            // SelectedItem is null when nothing is selected; the as-cast also yields null for a
            // non-string item.
            string item = this.listBoxWebFileList.SelectedItem as string;
            if ( item != null )
            {
                // Fixed progress steps (10, 30, 100) mark listing, download start and completion.
                // This handler does not make the bar visible.
                this.toolStripProgressBar1.Value = 10;
                WebFileInfo[] wfiArray = sdwc.ListSubWebFolderFiles( this.folder );
                foreach ( WebFileInfo wfi in wfiArray )
                {
                    if ( wfi.FullName.Equals( item ) )
                    {
                        this.toolStripProgressBar1.Value = 30;
                        // Runs synchronously on the UI thread, so the window does not respond
                        // until the file is written and, for ".enc" names, decrypted.
                        this.DownloadFile( wfi, this.basePath + item );
                        this.toolStripProgressBar1.Value = 100;                            
                        // Stops at the first server file whose name matches.
                        return;
                    }
                }
            }
        }

        #endregion
        #endregion

        #region ダウンロード先を変更
        /// <summary>
        /// ダウンロード先の変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxDestination_TextChanged( object sender, EventArgs e )
        {
            // Keeps basePath ending in a separator. Example: "D:\\data" becomes "D:\\data\\",
            // while "D:\\data\\" is kept as is.
            if ( this.textBoxDestination.Text.EndsWith( Path.DirectorySeparatorChar.ToString() ) )
            {
                this.basePath = this.textBoxDestination.Text;
            }
            else
            {
                this.basePath = this.textBoxDestination.Text + Path.DirectorySeparatorChar;
            }
        }
        #endregion

        #region 削除ボタン押下
        /// <summary>
        /// ファイルの削除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonDelete_Click( object sender, EventArgs e )
        {
            this.toolStripProgressBar1.Visible = true;
            this.toolStripProgressBar1.Value = 0;
            // Always a collection, so an empty selection still shows the confirmation and then
            // deletes nothing.
            if ( this.listBoxWebFileList.SelectedItems != null )
            {
                // One confirmation covers every selected item, so no file name is passed.
                this.confirm = new ConfirmForm( "Delete", "" );
                if ( this.confirm.ShowDialog( this ) == DialogResult.Yes )
                {
                    try
                    {
                        if ( debug )
                        {
                            sw.Start();
                        }
                        // One slot per selected item; a slot stays null when no server file
                        // matched that name.
                        IAsyncResult[] ia = new IAsyncResult[this.listBoxWebFileList.SelectedItems.Count];
                        int I = 0;
                        WebFileInfo[] wfiArray = sdwc.ListSubWebFolderFiles( this.folder );
                        // List entries are strings added by RefreshList and the drop handlers, so
                        // each can be compared with FullName.
                        foreach ( string selected in this.listBoxWebFileList.SelectedItems )
                        {
                            // ここで削除
                            foreach ( WebFileInfo webFileInfo in wfiArray )
                            {
                                if ( webFileInfo.FullName.Equals( selected ) )
                                {
                                    // Starts the delete without waiting, so several deletes run at
                                    // once.
                                    ia[I] = sdwc.BeginDeleteWebFile( webFileInfo, null );                                    
                                    break;
                                }
                            }
                            // Advanced even when no server file matched, keeping ia[I] aligned
                            // with the Ith selected item.
                            I++;
                        }

                        if ( !debug )
                        {
                            // 非同期消去用のObject配列
                            Object[] items = new Object[ia.Length];
                            // Items are copied first because each Remove below changes
                            // SelectedItems and would shift later indices.
                            for ( int J = 0; J < ia.Length; J++ )
                            {
                                items[J] = this.listBoxWebFileList.SelectedItems[J];
                            }
                            // 削除の終了を待ってからListBoxから削除（失敗は例外で知らせ、一覧に残す）
                            for ( int J = 0; J < ia.Length; J++ )
                            {
                                if ( ia[J] != null )
                                {
                                    sdwc.EndDeleteWebFile( ia[J] );
                                }
                                // Removes the entry after its delete completes; entries whose slot
                                // is null are removed without a server call.
                                listBoxWebFileList.Items.Remove( items[J] );    
                            }                                                        
                        }
                        else
                        {
                            // Debug path waits for every slot, then rebuilds the list from the
                            // server instead of removing entries one by one.
                            for ( I = 0; I < ia.Length; I++ )
                            {
                                sdwc.EndDeleteWebFile( ia[I] );
                                this.toolStripProgressBar1.Value += ( 100 / ia.Length );
                            }
                            sw.Stop();
                            MessageBox.Show( sw.ElapsedMilliseconds.ToString() );
                            this.sw.Reset();
                            this.RefreshList();
                        }


                        // Sets the bar to 100 after the integer-division steps, then hides it.
                        this.toolStripProgressBar1.Value = 100;
                        this.toolStripProgressBar1.Visible = false;

                    }
                    catch ( Exception ex )
                    {
                        // Any failure from listing, starting or finishing a delete is shown.
                        MessageBox.Show( ex.Message );
                    }
                }
            }
        }
        #endregion

        #region ダウンロード先選択
        /// <summary>
        /// ダウンロード先を参照
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonFolderDialog_Click( object sender, EventArgs e )
        {
            //FolderBrowserDialogクラスのインスタンスを作成
            FolderBrowserDialog fbd = new FolderBrowserDialog();

            //上部に表示する説明テキストを指定する
            fbd.Description = "Select Directory...";
            //ルートフォルダを指定する
            //デフォルトでDesktop
            fbd.RootFolder = Environment.SpecialFolder.Desktop;            
            // Opens the dialog at the current destination text.
            fbd.SelectedPath = this.textBoxDestination.Text;
            //フォルダ作成ボタン表示するか
            //デフォルトでtrue
            fbd.ShowNewFolderButton = true;

            //ダイアログを表示する
            if ( fbd.ShowDialog( this ) == DialogResult.OK )
            {
                // Assigning Text raises TextChanged, which updates basePath with a trailing
                // separator.
                textBoxDestination.Text = fbd.SelectedPath;
            }
        }
        #endregion

        #region メニュー
        #region 設定
        #region アカウント情報
        /// <summary>
        /// アカウント情報変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void accountInfoToolStripMenuItem_Click( object sender, EventArgs e )
        {
            // A fresh client and placeholder folder discard the old session before the same
            // sequence the Load handler runs.
            this.sdwc = null;
            this.sdwc = new SkyDriveWebClient();
            this.folder = null;
            this.folder = new WebFolderInfo();
            // On Cancel the form closes, and each later step returns early through its IsDisposed
            // check.
            this.SetAccount();
            this.Connect();            
            this.SettingFolder();
            this.RefreshList();
        }
        #endregion
        #region アカウント再設定
        /// <summary>
        /// ユーザー情報を再設定する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void resetAccountToolStripMenuItem_Click( object sender, EventArgs e )
        {
            // Same reset sequence as accountInfoToolStripMenuItem_Click, reached from the other
            // menu.
            this.sdwc = null;
            this.sdwc = new SkyDriveWebClient();
            this.folder = null;
            this.folder = new WebFolderInfo();
            this.SetAccount();
            this.Connect();            
            this.SettingFolder();
            this.RefreshList();
        }
        #endregion                
        #region 透過度設定

        #region opacityより
        /// <summary>
        /// 透明
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void clearToolStripMenuItem_Click( object sender, EventArgs e )
        {
            // 0.4 is the lowest opacity offered; 1.0 would be fully opaque.
            this.Opacity = 0.4;
        }
        /// <summary>
        /// 中間透明
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mediumToolStripMenuItem_Click( object sender, EventArgs e )
        {
            // This menu's medium is 0.65, while the other menu's medium sets 0.7.
            this.Opacity = 0.65;
        }
        /// <summary>
        /// 不透明
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void darkToolStripMenuItem_Click( object sender, EventArgs e )
        {
            // This menu's dark level is 0.9, while the other menu's dark sets fully opaque 1.0.
            this.Opacity = 0.9;
        }
        #endregion

        #region fileより
        /// <summary>
        /// 透明
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void clearToolStripMenuItem1_Click( object sender, EventArgs e )
        {
            // Same level as the Clear item in the other menu.
            this.Opacity = 0.4;
        }
        /// <summary>
        /// 中間透明
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mediumToolStripMenuItem1_Click( object sender, EventArgs e )
        {
            // 0.7 here, compared with 0.65 for the matching item in the other menu.
            this.Opacity = 0.7;
        }
        /// <summary>
        /// 不透明
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void darkToolStripMenuItem1_Click( object sender, EventArgs e )
        {
            // Fully opaque.
            this.Opacity = 1.0;
        }
        #endregion

        #endregion
        #region 前面表示設定
        #region 更新
        /// <summary>
        /// リフレッシュ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void refreshListToolStripMenuItem_Click( object sender, EventArgs e )
        {
            // Rebuilds the list from the server, replacing any entries added locally by uploads.
            this.RefreshList();
        }


        /// <summary>
        /// 更新ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void refleshListToolStripMenuItem_Click( object sender, EventArgs e )
        {
            // Same refresh, reached from the Function menu.
            this.RefreshList();
        }
        #endregion
        /// <summary>
        /// 背面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void normalToolStripMenuItem_Click( object sender, EventArgs e )
        {
            // Lets other windows cover the form again.
            this.TopMost = false;
        }
        /// <summary>
        /// 背面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void noamalToolStripMenuItem_Click( object sender, EventArgs e )
        {
            // Same action, reached from the Display submenu.
            this.TopMost = false;
        }
        /// <summary>
        /// 前方
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frontToolStripMenuItem_Click( object sender, EventArgs e )
        {
            // Keeps the form above windows that are not topmost.
            this.TopMost = true;
        }
        /// <summary>
        /// 前方
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frontToolStripMenuItem1_Click( object sender, EventArgs e )
        {
            // Same action, reached from the Display submenu.
            this.TopMost = true;
        }
        #endregion

        /// <summary>
        /// 暗号化されているファイルを複合化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void decryptFileToolStripMenuItem_Click( object sender, EventArgs e )
        {
            // Shown modally with no owner window.
            DecryptLocalFile df = new DecryptLocalFile();
            df.ShowDialog();
        }
        /// <summary>
        /// 暗号化/複合鍵を設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void encryptDecreptKeyToolStripMenuItem_Click( object sender, EventArgs e )
        {
            // Uploads and downloads in this form read Properties.Settings.Default.key at call
            // time, so a key saved through settings applies from the next transfer on.
            EnterKey ek = new EnterKey();
            ek.ShowDialog();
        }
        /// <summary>
        /// ホームページ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void homePageToolStripMenuItem_Click( object sender, EventArgs e )
        {
            // Process.Start with a web address opens it in the system's default handler.
            System.Diagnostics.Process.Start( HP );
        }
        /// <summary>
        /// ホームページ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void hPToolStripMenuItem_Click( object sender, EventArgs e )
        {
            // Same page, from the Setting menu's HP item.
            System.Diagnostics.Process.Start( HP );
        }
        /// <summary>
        /// ヘルプ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void helpToolStripMenuItem_Click( object sender, EventArgs e )
        {
            // Help opens the same page as the homepage items.
            System.Diagnostics.Process.Start( HP );
        }
        /// <summary>
        /// ヘルプ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void helpToolStripMenuItem1_Click( object sender, EventArgs e )
        {
            // Same page, from the Setting menu's Help item.
            System.Diagnostics.Process.Start( HP );
        }

        private void oNToolStripMenuItem_Click( object sender, EventArgs e )
        {
            // Takes effect from the next upload, download or delete.
            this.debug = true;
        }

        private void oFFToolStripMenuItem_Click( object sender, EventArgs e )
        {
            // Downloads stop waiting for completion and deletes go back to removing list entries
            // directly.
            this.debug = false;
        }

        private void smallToolStripMenuItem_Click( object sender, EventArgs e )
        {
            // Sizes are 9, 12 and 15 points. Each keeps the form's font face and character set
            // 128, and only the file list changes.
            this.listBoxWebFileList.Font = new Font( "Georgia", 9.0F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 128 ) ) );
        }

        private void mediumToolStripMenuItem2_Click( object sender, EventArgs e )
        {
            // Medium list font at 12 points.
            this.listBoxWebFileList.Font = new Font( "Georgia", 12.0F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 128 ) ) );
        }

        private void largeToolStripMenuItem_Click( object sender, EventArgs e )
        {
            // Large list font at 15 points.
            this.listBoxWebFileList.Font = new Font( "Georgia", 15.0F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 128 ) ) );
        }
        
        /// <summary>
        /// 終了
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void exitToolStripMenuItem1_Click( object sender, EventArgs e )
        {
            // Closing the main form ends the message loop.
            this.Close();
        }

        /// <summary>
        /// 終了
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void exitToolStripMenuItem_Click_1( object sender, EventArgs e )
        {
            // Same close, from the Setting menu.
            this.Close();
        }
        #endregion
        #endregion
        #region サブプロシージャー
        /// <summary>
        /// Signature matches UploadFile, which the constructor wraps in upDelegate.
        /// </summary>
        delegate void UploadDelegate( string fn );

        /// <summary>
        /// Synchronous upload of one local path. With encryption on, it uploads the ".enc" copy and
        /// then deletes that local copy, leaving the original file untouched.
        /// </summary>
        private void UploadFile( string fn )
        {
            // 暗号化するときは暗号化をする。
            if ( this.checkBoxEncrypt.Checked )
            {
                Rijndael.EncryptFile( fn, Properties.Settings.Default.key );
                sdwc.UploadWebFile( fn + ".enc", folder );
                File.Delete( fn + ".enc" );
            }
            else
            {
                sdwc.UploadWebFile( fn, folder );
            }
        }

        /// <summary>
        /// Signature matches DownloadFile, so BeginInvoke receives the server file and the local
        /// target path.
        /// </summary>
        delegate void DownloadDelegate( WebFileInfo webfile, string filename );

        /// <summary>
        /// Writes the server file to filename, replacing any existing file because of
        /// FileMode.Create. Names ending in ".enc" are then decrypted with the stored key and the
        /// encrypted download removed.
        /// </summary>
        private void DownloadFile( WebFileInfo wf, string filename )
        {
            try
            {
                // The stream is closed only on the normal path below.
                Stream openStream = sdwc.DownloadWebFile( wf );

                // ファイルストリームを初期化
                FileStream fs = new FileStream( filename, FileMode.Create, FileAccess.Write );

                // ダウンロードファイルを一時保存するバッファサイズを1KBに設定
                byte[] bufBytes = new byte[1024];

                // Copies 1024 bytes at most per pass; Read returning 0 marks the end of the
                // stream.
                while ( true )
                {
                    // ネットワークストリームから最大1024バイトを読み込む
                    int readSize = openStream.Read( bufBytes, 0, bufBytes.Length );
                    // ダウンロードファイル末まで読み込んだら、ループを抜ける
                    if ( readSize == 0 )
                    {
                        break;
                    }
                    // ファイルに書き込む
                    fs.Write( bufBytes, 0, readSize );
                }
                // The file is closed before decryption so its contents are fully written when
                // DecryptFile opens it.
                fs.Close();
                openStream.Close();
                // 暗号化したファイルなら複合化
                if ( filename.EndsWith( ".enc" ) )
                {
                    Rijndael.DecryptFile( filename, Properties.Settings.Default.key );
                    // 暗号化したファイルは消す
                    File.Delete( filename );
                }
            }
            catch ( Exception ex )
            {
                // Reports the failing path with the error. When started through BeginInvoke, this
                // runs on a pool thread, so one failed file does not stop the others.
                MessageBox.Show( filename + "\n" + ex.Message );
            }
        }
        
        /// <summary>
        /// Signature matches sdwc.DeleteWebFile, which the constructor wraps in delDelegate.
        /// </summary>
        delegate void DeleteDelegate( WebFileInfo webfile );

        /// <summary>
        /// Writes a fixed marker string to the console.
        /// </summary>
        private void Run()
        {
            Console.WriteLine( "xx" );
        }
        #endregion
    }
}
