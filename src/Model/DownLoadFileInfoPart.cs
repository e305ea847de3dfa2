using System;

namespace EntFile.Model
{
    /// <summary>
    /// 描述文件分段下载的情况
    /// </summary>
    public class DownLoadFileInfoPart
    {
        #region property
        /// <summary>
        /// 下载文件的名字
        /// </summary>
        public string FileName { set; get; }

        /// <summary>
        /// 序列化数据文件保存的本地路径
        /// </summary>
        public string SerilDataPath { set; get; }


        /// <summary>
        /// 该下载段的索引
        /// </summary>
        public int Index { set; get; }

        /// <summary>
        /// 开始下载的位置
        /// </summary>
        public long FromPosition { set; get; }

        /// <summary>
        /// 结束下载的位置
        /// </summary>
        public long EndPosition { set; get; }

        /// <summary>
        /// 下载状态
        /// </summary>
        public DownloadStatus Status { set; get; }
        #endregion

        #region construt
        /// <summary>
        /// Leaves every property at its default: null names, zero index and positions, and the
        /// DownloadStatus value numbered 0.
        /// </summary>
        public DownLoadFileInfoPart()
        { }
        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="_FileName">文件名</param>
        /// <param name="_SerilDataPath">当前下载段信息保存的路径</param>
        /// <param name="_Index">该下载段的索引</param>
        /// <param name="_FromPosition">该下载断开始的位置</param>
        /// <param name="_EndPosition">该下载端结束的位置</param>
        /// <param name="_Status">该下载段的状态</param>
        public DownLoadFileInfoPart(string _FileName, string _SerilDataPath, int _Index,
            long _FromPosition, long _EndPosition, DownloadStatus _Status)
        {

            // Nothing is checked: FromPosition may exceed EndPosition and Index may repeat, so
            // whoever splits the file must keep the ranges consistent.
            this.FileName = _FileName;
            this.SerilDataPath = _SerilDataPath;
            this.Index = _Index;


            this.FromPosition = _FromPosition;
            this.EndPosition = _EndPosition;


            this.Status = _Status;


        }
        #endregion
    }
}
