/*
 * Describes one file queued for upload: its id, name, local path, storage key, size, uploader and
 * type ids. Each public property is a plain get/set over a private backing field, with no
 * validation or side effects. The date, size, upload status and delete flag are nullable, so an
 * unset value stays null instead of zero.
 */
using System;

namespace EntFile.Model
{
    /// <summary>
    /// 待上传文件模型
    /// </summary>

    
    public class UploadFileModel
    {
        private string _fileid;//文件ID
        private string _filename;//文件名称
        private DateTime? _cdate;//创建时间
        private long? _filesize;//文件大小
        private string _filesizeplus;//文件大小
        private int? _uploadstatus;//上传状态
        private int? _deleteflag;//删除状态
        private string _osskey;//文件上传标识码
        private int? _downloadnum;//下载资料次数
        private string _detailnum;//细表编码
        private string _filelocalpath;//文件路径
        private string _uploadman;// 上传者
        private string _uploadmanname;//上传者姓名
        private string _pagesize;//标段
        private string _filetype;
        private string _extId;
        private string _typeId;

        public UploadFileModel()
        { }

        public string FileId
        {
            get { return _fileid; }
            set { _fileid = value; }
        }
        public string FileName
        {
            get { return _filename; }
            set { _filename = value; }
        }
        public DateTime? CDate
        {
            get { return _cdate; }
            set { _cdate = value; }
        }
        /// <summary>
        /// FileSize is numeric and FileSizePlus is a separate string. Neither setter updates the
        /// other, so whoever fills them must keep the two in step.
        /// </summary>
        public long? FileSize
        {
            get { return _filesize; }
            set { _filesize = value; }
        }
        public string FileSizePlus
        {
            get { return _filesizeplus; }
            set { _filesizeplus = value; }
        }
        /// <summary>
        /// UploadStatus and Deleteflag are nullable ints with no values defined here, so their
        /// meaning comes from whoever sets them.
        /// </summary>
        public int? UploadStatus
        {
            get { return _uploadstatus; }
            set { _uploadstatus = value; }
        }
        public int? Deleteflag
        {
            get { return _deleteflag; }
            set { _deleteflag = value; }
        }
        public string OSSKey
        {
            get { return _osskey; }
            set { _osskey = value; }
        }
        public string FileLocalPath
        {
            get { return _filelocalpath; }
            set { _filelocalpath = value; }
        }

        public string UploadMan
        {
            get { return _uploadman; }
            set { _uploadman = value; }
        }

        public string pagesize
        {
            get { return _pagesize; }
            set { _pagesize = value; }
        }
        public string FileType
        {
            get { return _filetype; }
            set { _filetype = value; }
        }
        public string TypeId
        {
            get { return _typeId; }
            set { _typeId = value; }
        }
        public string ExtId
        {
            get { return _extId; }
            set { _extId = value; }
        }
    }
}
