using EntFile.Helpers;
using EntFile.Model;
using System.Collections.Generic;
using static EntFile.EnumType;

namespace EntFile
{
    /// <summary>
    /// 全局常量集合
    /// </summary>
    public static class Global
    {
        /// <summary>
        /// 当前登录的用户
        /// </summary>
        public static AccountInfo CurrentUser { get; set; }
        /// <summary>
        /// 当前用户所属的组织
        /// </summary>
        public static ComInfo CurrentUserCom { get; set; }

        /// <summary>
        /// 当前选中文件的标识集合
        /// </summary>
        public static List<string> FileId { get; set; }
        /// <summary>
        /// 当前选中文件的父级文件标识
        /// </summary>
        public static List<string> ParFileId { get; set; }

        /// <summary>
        /// 当前选中文件的文件类型标识
        /// </summary>
        public static List<string> ParFileTypeId { get; set; }
        /// <summary>
        /// 当前选中文件的标识
        /// </summary>
        public static string CurrentFileId { get; set; }
        /// <summary>
        /// 共享文件Id
        /// </summary>
        public static string CurrentRootId { get; set; }
        /// <summary>
        /// 当前选中文件父文件Id
        /// </summary>
        public static string CurrentParId { get; set; }
        /// <summary>
        ///当前选中文件的文件类型标识
        /// </summary>
        public static string CurrentFileTypeId { get; set; }
        /// <summary>
        /// 当前共享者Id
        /// </summary>
        public static string CurrentShareAccountId { get; set; }

        /// <summary>
        /// 表格展示类型
        /// </summary>
        public static CurrentListType _CurrentListType { get; set; }
        /// <summary>
        /// 右键菜单展示类型
        /// </summary>
        public static CurrentFile _CurrentFile { get; set; }
        /// <summary>
        /// 当前页面
        /// </summary>
        public static TabType CurrentTabType { get; set; }

        /// <summary>
        /// Selects whether the grid lists the user's own files or files shared with them. The enum
        /// is nested in Global, so callers refer to it as Global.CurrentListType, not the type in
        /// EnumType.
        /// </summary>
        public enum CurrentListType
        {
            个人,
            /// <summary>
            /// Members have no explicit values, so 个人 is 0 and also the default of _CurrentListType
            /// before anything sets it.
            /// </summary>
            共享
        }

    }
}
