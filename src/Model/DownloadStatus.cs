/*
 * Download state; -1 marks a download not yet started.
 */
namespace EntFile.Model
{
    /// <summary>
    /// 下载状态
    /// </summary>
    public enum DownloadStatus
    {
        未下载 = -1,
        下载中 = 0,
        完成 = 1

    }
}
