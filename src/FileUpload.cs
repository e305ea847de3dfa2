using EntFile;
using System.Security.Cryptography;

namespace EntFile
{
    /// <summary>
    /// Describes one local file queued for upload to OSS, with OSSKey naming the object it is
    /// stored under.
    /// </summary>
    public class FileUpload
    {
        #region 属性集合
        /// <summary>
        /// 文件标识
        /// </summary>
        public string FileId { get; set; }
        /// <summary>
        /// 文件路径
        /// </summary>
        public string FilePath { get; set; }
        /// <summary>
        /// OSSKey
        /// </summary>
        public string OSSKey { get; set; }
        /// <summary>
        /// 文件名称
        /// </summary>
        public string FileName { get; set; }
        #endregion
    }
}
