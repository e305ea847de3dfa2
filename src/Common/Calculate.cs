/*
 * Turns a byte count into a short display string with a B, KB or MB suffix.
 */
using log4net;
using System;

namespace EntFile.Common
{
    /// <summary>
    /// 文件大小转换，输入文字为文件大小整数
    /// </summary>
    public class Calculate
    {
        /// <summary>
        /// The thresholds are strict, so 1048576 bytes gives "1024KB", not "1MB". KB values round
        /// to whole numbers with banker's rounding, so 2560 bytes (2.5) gives "2KB", while MB
        /// values keep two decimals. Zero and negatives fall to the byte branch.
        /// </summary>
        public static string CalculateFileSize(long FileSize)
        {
            //如果大于1M 
            if (FileSize > 1048576)
            {
                //除以1048576,即1M 保留两位 
                return (System.Math.Round((FileSize / 1048576f), 2)).ToString() + "MB";
            }
            else if (FileSize > 1024)
            {
                //除以1024,即1k,不保留小数点
                return (System.Math.Round((FileSize / 1024f), 0)).ToString() + "KB";
            }
            else
            {
                return FileSize.ToString() + "B";
            }
        }
    }
}
