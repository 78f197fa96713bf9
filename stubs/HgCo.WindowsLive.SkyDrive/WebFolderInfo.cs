// Stand-in for the Windows Live SkyDrive service and its client library (HgCo.WindowsLive.SkyDrive).
namespace HgCo.WindowsLive.SkyDrive
{
    /// <summary>
    /// SkyDrive上のフォルダー（アカウントのフォルダー内のサブフォルダー）
    /// </summary>
    public class WebFolderInfo
    {
        /// <summary>
        /// フォルダー名
        /// </summary>
        public string Name { get; set; }
    }
}
