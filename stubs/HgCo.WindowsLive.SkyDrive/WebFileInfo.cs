// Stand-in for the Windows Live SkyDrive service and its client library (HgCo.WindowsLive.SkyDrive).
namespace HgCo.WindowsLive.SkyDrive
{
    /// <summary>
    /// SkyDrive上のファイル（フォルダー内のファイル）
    /// </summary>
    public class WebFileInfo
    {
        /// <summary>
        /// 拡張子付きのファイル名
        /// </summary>
        public string FullName { get; internal set; }

        /// <summary>
        /// ファイルのあるフォルダー
        /// </summary>
        internal WebFolderInfo Folder { get; set; }
    }
}
