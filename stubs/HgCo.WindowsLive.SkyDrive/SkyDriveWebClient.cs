// Stand-in for the Windows Live SkyDrive service and its client library (HgCo.WindowsLive.SkyDrive).
// SkyDrive is kept in a local folder: SKYDRIVE_DIR, else ~/SkyDrive. Each account is a subfolder named by
// its user name, each root web folder a subfolder of that, each web file a file in it.
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace HgCo.WindowsLive.SkyDrive
{
    /// <summary>
    /// SkyDriveクライアント（ローカルフォルダーを使う代替品）
    /// </summary>
    public class SkyDriveWebClient
    {
        #region 変数
        private string account;
        #endregion

        #region サインイン
        /// <summary>
        /// サインイン（ユーザー名かパスワードが空なら拒否）
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        public void LogOn( string userName, string password )
        {
            if ( string.IsNullOrEmpty( userName ) || string.IsNullOrEmpty( password ) )
            {
                throw new UnauthorizedAccessException( "Sign-in refused" );
            }
            string root = Environment.GetEnvironmentVariable( "SKYDRIVE_DIR" );
            if ( string.IsNullOrEmpty( root ) )
            {
                root = Path.Combine( Environment.GetFolderPath( Environment.SpecialFolder.UserProfile ), "SkyDrive" );
            }
            this.account = Directory.CreateDirectory( Path.Combine( root, userName ) ).FullName;
        }
        #endregion

        #region フォルダー
        /// <summary>
        /// ルートフォルダーの一覧
        /// </summary>
        /// <returns></returns>
        public WebFolderInfo[] ListRootWebFolders()
        {
            return Directory.GetDirectories( this.Account ).Select( dir => new WebFolderInfo { Name = Path.GetFileName( dir ) } ).ToArray();
        }

        /// <summary>
        /// ルートフォルダーを作成
        /// </summary>
        /// <param name="name"></param>
        /// <param name="shareType"></param>
        public void CreateRootWebFolder( string name, WebFolderItemShareType shareType )
        {
            Directory.CreateDirectory( Path.Combine( this.Account, name ) );
        }

        /// <summary>
        /// フォルダー内のファイルの一覧
        /// </summary>
        /// <param name="folder"></param>
        /// <returns></returns>
        public WebFileInfo[] ListSubWebFolderFiles( WebFolderInfo folder )
        {
            return Directory.GetFiles( this.FolderPath( folder ) ).Select( file => new WebFileInfo { FullName = Path.GetFileName( file ), Folder = folder } ).ToArray();
        }
        #endregion

        #region ファイル
        /// <summary>
        /// アップロード（同じ名前のファイルは置き換える）
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="folder"></param>
        public void UploadWebFile( string fileName, WebFolderInfo folder )
        {
            File.Copy( fileName, Path.Combine( this.FolderPath( folder ), Path.GetFileName( fileName ) ), true );
        }

        /// <summary>
        /// 非同期アップロード開始
        /// </summary>
        public IAsyncResult BeginUploadWebFile( string fileName, WebFolderInfo folder, AsyncCallback callback )
        {
            return Begin( () => this.UploadWebFile( fileName, folder ), callback );
        }

        /// <summary>
        /// 非同期アップロード終了（失敗はここで投げる）
        /// </summary>
        public void EndUploadWebFile( IAsyncResult asyncResult )
        {
            End( asyncResult );
        }

        /// <summary>
        /// ダウンロード（ファイルの中身のストリーム）
        /// </summary>
        /// <param name="file"></param>
        /// <returns></returns>
        public Stream DownloadWebFile( WebFileInfo file )
        {
            return File.OpenRead( this.FilePath( file ) );
        }

        /// <summary>
        /// 削除
        /// </summary>
        /// <param name="file"></param>
        public void DeleteWebFile( WebFileInfo file )
        {
            File.Delete( this.FilePath( file ) );
        }

        /// <summary>
        /// 非同期削除開始
        /// </summary>
        public IAsyncResult BeginDeleteWebFile( WebFileInfo file, AsyncCallback callback )
        {
            return Begin( () => this.DeleteWebFile( file ), callback );
        }

        /// <summary>
        /// 非同期削除終了（失敗はここで投げる）
        /// </summary>
        public void EndDeleteWebFile( IAsyncResult asyncResult )
        {
            End( asyncResult );
        }
        #endregion

        #region サブプロシージャー
        /// <summary>
        /// サインインしたアカウントのフォルダー（サインイン前は例外）
        /// </summary>
        private string Account
        {
            get
            {
                if ( this.account == null )
                {
                    throw new InvalidOperationException( "Not signed in" );
                }
                return this.account;
            }
        }

        private string FolderPath( WebFolderInfo folder )
        {
            return Path.Combine( this.Account, folder.Name );
        }

        private string FilePath( WebFileInfo file )
        {
            return Path.Combine( this.FolderPath( file.Folder ), file.FullName );
        }

        private static IAsyncResult Begin( Action work, AsyncCallback callback )
        {
            Task task = Task.Run( work );
            if ( callback != null )
            {
                task.ContinueWith( done => callback( done ) );
            }
            return task;
        }

        private static void End( IAsyncResult asyncResult )
        {
            ( ( Task )asyncResult ).GetAwaiter().GetResult();
        }
        #endregion
    }
}
