/*
 * Groups the enums the client uses for tabs, form kinds, transfer states and request operations,
 * together with a plain holder for one file's fields.
 */
namespace EntFile
{
    public static class EnumType
    {
        /// <summary>
        /// 选项卡
        /// </summary>
        public enum TabType
        {
            /// <summary>
            /// Explicit values let a tab index be cast to and from this enum.
            /// </summary>
            FileTab = 0, //文件列表
            ComTab = 1, //企业文档    
            UploadTab = 2,  //上传列表
            DownTab = 3     //下载列表

        }

        public enum FormType
        {
            ProjectList = 0,
            DetailList = 1,
            FileList = 2
           
        }

        /// <summary>
        /// 上传/下载列表枚举
        /// </summary>
        public enum FileStatus
        {
            /// <summary>
            /// Upload and download outcomes share one enum, numbered 0 to 5.
            /// </summary>
            开始上传 = 0,
            正在上传 = 1,
            上传成功 = 2,
            上传异常 = 3,
            下载成功 = 4,
            下载异常 = 5
        }

        //提交请求操作
        public enum Operator
        {
            上传 = 0,
            下载 = 1,
            删除 = 2
        }

        /// <summary>
        /// 项目列表数据
        /// </summary>
        public class CurrentFile
        {
            /// <summary>
            /// Every field is a string, including the identifiers.
            /// </summary>
            public string Id { get; set; }
            public string FileName { get; set; }
            public string Pid { get; set; }
            public string Rid { get; set; }
            public string Url { get; set; }
            public string FileTypeId { get; set; }
            public string FileExtId { get; set; }
        }
    }
}
