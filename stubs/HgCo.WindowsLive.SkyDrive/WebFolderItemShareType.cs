// Stand-in for the Windows Live SkyDrive service and its client library (HgCo.WindowsLive.SkyDrive).
namespace HgCo.WindowsLive.SkyDrive
{
    /// <summary>
    /// Webフォルダーの共有範囲
    /// </summary>
    public enum WebFolderItemShareType
    {
        AnyoneWithTheLink
    }
}
