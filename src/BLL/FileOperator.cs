/*
 * Calls the remote file service over HTTP to list, create, delete, move and inspect files and
 * folders. Every public method follows the same path: it appends query parameters to a fixed
 * relative endpoint, sends a synchronous GET to the base address read from the appSettings key
 * "ConnectionString", and parses the JSON reply into a TokenModel envelope. Listing methods
 * reshape the envelope's data into a DataTable through FileListDatatable or
 * FileShareListDatatable. Command methods turn code "200" into true or a returned id, and lookups
 * return the data as an untyped object. Failures inside each request are logged and turned into
 * null or false.
 */
using EntFile.Common;
using EntFile.Model;
using log4net;
using log4net.Config;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;

namespace EntFile.BLL
{
    /// <summary>
    /// Each method builds its own HttpClient and keeps no result between calls, so methods can be
    /// called in any order on one instance. Only the endpoint paths, the base address and the
    /// logger are shared.
    /// </summary>
    public class FileOperator
    {
        /// <summary>
        /// 远程接口地址
        /// </summary>
        private string BaseUrl = System.Configuration.ConfigurationManager.AppSettings["ConnectionString"];
        /// <summary>
        /// 获取文件根目录接口
        /// </summary>
        private string FileRoot = "api/File/GetFileListNew";
        /// <summary>
        /// 获取子文件列表接口
        /// </summary>
        private string SubFile = "api/File/GetFileListNew";
        /// <summary>
        /// 获取共享文件根目录接口
        /// </summary>
        private string ShareFileRoot = "api/File/GetComFileList";
        /// <summary>
        /// 获取共享子文件列表根目录接口
        /// </summary>
        private string ShareSubFile = "api/File/GetFileListNew";
        /// <summary>
        /// 新建文件信息接口
        /// </summary>
        private string CreateFileInfo = "api/File/CreateFile";
        /// <summary>
        /// 创建文件夹接口
        /// </summary>
        private string CreateFolderInfo = "api/CadFile/CreateFolder";
        /// <summary>
        /// 删除文件接口
        /// </summary>
        private string DelFile = "api/File/DelMore";
        /// <summary>
        /// 下载文件记录接口
        /// </summary>
        private string DownFile = "api/File/DownFile";
        /// <summary>
        /// 获取公司所有文件夹接口
        /// </summary>
        private string GetAllFolder = "api/File/GetAllFolder";
        /// <summary>
        /// 移动文件接口
        /// </summary>
        private string MoveFiles = "api/File/MoveFiles";
        /// <summary>
        /// 获取文件扩展类型接口
        /// </summary>
        private string FileExtId = "api/File/FileExtTypeId";
        /// <summary>
        /// 获取指定文件信息
        /// </summary>
        private string FileInfo = "api/File/GetFileInfo";

        /// <summary>
        /// This class and CommonOperator both ask for the logger named "SystemLog", so log4net
        /// gives them the same logger and their errors reach the same appenders.
        /// </summary>
        private ILog log = LogManager.GetLogger("SystemLog");

        /// <summary>
        /// 获取文件根目录
        /// </summary>
        /// <param name="TokenId">链接token</param>
        /// <param name="Pid">父文件夹ID</param>
        /// <param name="AStatus">asgtatus 按添加时间排序 1 asc 2 desc(默认0)</param>
        /// <param name="CStatus">cstatus 按修改时间排序 1 asc 2 desc(默认0)</param>
        /// <param name="DStatus">dstatus 按名称排序 1 asc 2 desc(默认0)</param>
        /// <returns></returns>
        public DataTable GetFileRoot(string TokenId, string Pid, int AStatus = 0, int CStatus = 0, int DStatus = 0)
        {
            // Here the URL is built inside the try, so every failure, from the request through the
            // row conversion, ends in the catch and a null result.
            try
            {
                // TokenId and Pid go in unescaped, while the three sort flags are printed as
                // integers. For example, TokenId "t1", Pid "5" and default flags give
                // "api/File/GetFileListNew?TokenId=t1&Pid=5&AStatus=0&CStatus=0&DStatus=0".
                // FileRoot and SubFile hold the same path, so this method and GetFileList reach
                // the same endpoint.
                string url = this.FileRoot + "?TokenId=" + TokenId + "&Pid=" + Pid + "" + "&AStatus=" + AStatus + "&CStatus=" + CStatus + "&DStatus=" + DStatus;
                // 构建HttpClient
                var httpClient = new HttpClient();
                // BaseUrl comes from configuration; if the key is absent, new Uri(null) throws and
                // the method returns null. The configured value needs a trailing slash, or Uri
                // resolution replaces its last path segment with the relative path.
                httpClient.BaseAddress = new Uri(BaseUrl);

                // 添加HTTP请求头
                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                // 调用服务器Action方法
                var responseMessage = httpClient.GetAsync(url).Result;
                // 解析HTTP响应信息

                string resultString = "";
                // Result blocks the calling thread on both the request and the body read. A
                // network or timeout failure surfaces as an AggregateException and goes to the
                // catch.
                resultString = responseMessage.Content.ReadAsStringAsync().Result;

                // An empty body deserializes to null and a non-JSON body throws; either way the
                // method ends in the catch and returns null. Because data is typed object, an
                // object payload arrives as a Json.NET token, and its ToString below gives back
                // JSON text.
                TokenModel resultDataObject = JsonConvert.DeserializeObject<TokenModel>(resultString);
                // Success here is judged only by data being present; the code field is not
                // consulted.
                if (resultDataObject.data != null)
                {
                    DataTable FileListTable = null;
                    // The data must be a JSON object whose properties are arrays of row objects.
                    // The DataSet converter turns each property into a table, and only Tables[0]
                    // is used. A payload with no tables throws on Tables[0] and yields null.
                    DataSet resultList = JsonConvert.DeserializeObject<DataSet>(resultDataObject.data.ToString());
                    // An empty first table returns null, so callers get null both for an empty
                    // folder and for an error. GetFileList returns an empty table in that case
                    // instead.
                    if (resultList.Tables[0].Rows.Count > 0)
                    {
                        FileListTable = FileListDatatable(resultList);
                    }
                    return FileListTable;
                }
                return null;
            }
            catch (Exception ex)
            {
                log.Error("获取文件根目录异常!" + ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// 获取子文件列表
        /// </summary>
        /// <param name="TokenId">链接token</param>
        /// <param name="Pid">父文件夹ID</param>
        /// <param name="AStatus">asgtatus 按添加时间排序 1 asc 2 desc(默认0)</param>
        /// <param name="CStatus">cstatus 按修改时间排序 1 asc 2 desc(默认0)</param>
        /// <param name="DStatus">dstatus 按名称排序 1 asc 2 desc(默认0)</param>
        /// <returns></returns>
        public DataTable GetFileList(string TokenId, string Pid, int AStatus = 0, int CStatus = 0, int DStatus = 0)
        {
            try
            {
                // The endpoint and query shape are the same as in GetFileRoot; the only difference
                // is how an empty result comes back.
                string url = this.SubFile + "?TokenId=" + TokenId + "&Pid=" + Pid + "" + "&AStatus=" + AStatus + "&CStatus=" + CStatus + "&DStatus=" + DStatus;
                // 构建HttpClient
                var httpClient = new HttpClient();
                httpClient.BaseAddress = new Uri(BaseUrl);

                // 添加HTTP请求头
                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                // 调用服务器Action方法
                var responseMessage = httpClient.GetAsync(url).Result;
                // 解析HTTP响应信息

                string resultString = "";
                resultString = responseMessage.Content.ReadAsStringAsync().Result;

                TokenModel resultDataObject = JsonConvert.DeserializeObject<TokenModel>(resultString);
                if (resultDataObject.data != null)
                {
                    DataTable FileListTable = null;
                    DataSet resultList = JsonConvert.DeserializeObject<DataSet>(resultDataObject.data.ToString());
                    // There is no row-count check here, so an empty first table yields an empty
                    // 13-column table, not null.
                    FileListTable = FileListDatatable(resultList);
                    return FileListTable;
                }
                return null;
            }
            catch (Exception ex)
            {
                log.Error("获取子文件列表异常!" + ex.ToString());
                return null;
            }
        }
        /// <summary>
        /// 获取分析文件列表
        /// </summary>
        /// <param name="resultDataObject"></param>
        /// <returns></returns>
        DataTable FileListDatatable(DataSet resultDataObject)
        {
            // Creates a fresh table whose 13 columns are all strings. Their order must match the
            // positional values passed to Rows.Add below, or values land in the wrong columns.
            DataTable FileListTable = new DataTable();
            FileListTable.Columns.Add("Id", typeof(String));
            FileListTable.Columns.Add("Pid", typeof(String));
            FileListTable.Columns.Add("Rid", typeof(String));
            FileListTable.Columns.Add("FileName", typeof(String));
            FileListTable.Columns.Add("Size", typeof(String));
            FileListTable.Columns.Add("FileTypeId", typeof(String));
            FileListTable.Columns.Add("Url", typeof(String));
            FileListTable.Columns.Add("FileExtId", typeof(String));
            FileListTable.Columns.Add("DownNum", typeof(String));
            FileListTable.Columns.Add("LikeNum", typeof(String));
            FileListTable.Columns.Add("ViewNum", typeof(String));
            FileListTable.Columns.Add("KeepNum", typeof(String));
            FileListTable.Columns.Add("CommentNum", typeof(String));
            // This runs without its own try. A missing column or an unparseable Size in any row
            // throws to the calling method, which logs it and returns null for the whole listing.
            for (int i = 0; i < resultDataObject.Tables[0].Rows.Count; i++)
            {
                // Size must be an integer byte count; long.Parse turns it into a display string
                // through CalculateFileSize, so 2048 becomes "2KB". Every other field is copied as
                // text, and a JSON null becomes an empty string.
                FileListTable.Rows.Add(resultDataObject.Tables[0].Rows[i]["Id"].ToString(), resultDataObject.Tables[0].Rows[i]["Pid"].ToString(),
                    resultDataObject.Tables[0].Rows[i]["Rid"].ToString(), resultDataObject.Tables[0].Rows[i]["FileName"].ToString(),
                    Calculate.CalculateFileSize(long.Parse(resultDataObject.Tables[0].Rows[i]["Size"].ToString())), resultDataObject.Tables[0].Rows[i]["FileTypeId"].ToString(),
                    resultDataObject.Tables[0].Rows[i]["Url"].ToString(), resultDataObject.Tables[0].Rows[i]["FileExtId"].ToString(),
                    resultDataObject.Tables[0].Rows[i]["DownNum"].ToString(), resultDataObject.Tables[0].Rows[i]["LikeNum"].ToString(), resultDataObject.Tables[0].Rows[i]["ViewNum"].ToString(),
                    resultDataObject.Tables[0].Rows[i]["KeepNum"].ToString(), resultDataObject.Tables[0].Rows[i]["CommentNum"].ToString());
            }
            return FileListTable;
        }

        /// <summary>
        /// 获取共享文件根目录
        /// </summary>
        /// <param name="TokenId">链接token</param>
        /// <param name="AccountId">企业ID</param>
        /// <returns></returns>
        public DataTable GetShareFileRoot(string TokenId, string AccountId)
        {
            try
            {
                // The shared root is chosen by AccountId instead of Pid and takes no sort flags.
                // Both values are appended unescaped.
                string url = this.ShareFileRoot + "?TokenId=" + TokenId + "&AccountId=" + AccountId;
                // 构建HttpClient
                var httpClient = new HttpClient();
                httpClient.BaseAddress = new Uri(BaseUrl);

                // 添加HTTP请求头
                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                // 调用服务器Action方法
                var responseMessage = httpClient.GetAsync(url).Result;
                // 解析HTTP响应信息

                string resultString = "";
                resultString = responseMessage.Content.ReadAsStringAsync().Result;

                TokenModel resultDataObject = JsonConvert.DeserializeObject<TokenModel>(resultString);
                if (resultDataObject.data != null)
                {
                    DataTable FileListTable = null;
                    DataSet resultList = JsonConvert.DeserializeObject<DataSet>(resultDataObject.data.ToString());
                    // As in GetFileRoot, an empty first table gives null rather than an empty
                    // table.
                    if (resultList.Tables[0].Rows.Count > 0)
                    {
                        // Shared listings use the 12-column shape from FileShareListDatatable, not
                        // the private-file shape.
                        FileListTable = FileShareListDatatable(resultList);
                    }
                    return FileListTable;
                }
                return null;
            }
            catch (Exception ex)
            {
                log.Error("获取共享文件根目录异常!" + ex.ToString());
                return null;
            }
        }
        /// <summary>
        /// 获取共享子文件列表
        /// </summary>
        /// <param name="TokenId">链接token</param>
        /// <param name="Pid">父文件夹ID</param>
        /// <param name="AStatus">asgtatus 按添加时间排序 1 asc 2 desc(默认0)</param>
        /// <param name="CStatus">cstatus 按修改时间排序 1 asc 2 desc(默认0)</param>
        /// <param name="DStatus">dstatus 按名称排序 1 asc 2 desc(默认0)</param>
        /// <returns></returns>
        public DataTable GetShareFileList(string TokenId, string Pid, int AStatus = 0, int CStatus = 0, int DStatus = 0)
        {
            try
            {
                // ShareSubFile holds the same path as SubFile, so shared subfolders come from the
                // same endpoint as private ones; only the row shaping differs.
                string url = this.ShareSubFile + "?TokenId=" + TokenId + "&Pid=" + Pid + "" + "&AStatus=" + AStatus + "&CStatus=" + CStatus + "&DStatus=" + DStatus;
                // 构建HttpClient
                var httpClient = new HttpClient();
                httpClient.BaseAddress = new Uri(BaseUrl);

                // 添加HTTP请求头
                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                // 调用服务器Action方法
                var responseMessage = httpClient.GetAsync(url).Result;
                // 解析HTTP响应信息

                string resultString = "";
                resultString = responseMessage.Content.ReadAsStringAsync().Result;

                TokenModel resultDataObject = JsonConvert.DeserializeObject<TokenModel>(resultString);
                if (resultDataObject.data != null)
                {
                    DataTable FileListTable = null;
                    DataSet resultList = JsonConvert.DeserializeObject<DataSet>(resultDataObject.data.ToString());
                    // There is no empty check here either, so an empty first table yields an empty
                    // 12-column table.
                    FileListTable = FileShareListDatatable(resultList);
                    return FileListTable;
                }
                return null;
            }
            catch (Exception ex)
            {
                log.Error("获取共享子文件列表异常!" + ex.ToString());
                return null;
            }
        }
        /// <summary>
        /// 获取共享文件列表
        /// </summary>
        /// <param name="resultDataObject"></param>
        /// <returns></returns>
        DataTable FileShareListDatatable(DataSet resultDataObject)
        {
            
            // Unlike FileListDatatable, this shape drops the five count columns and adds AccountId
            // plus lowercase dstatus, astatus and cstatus, with Url last. The Rows.Add arguments
            // below must follow this order.
            DataTable FileShareListTable = new DataTable();
            FileShareListTable.Columns.Add("Id", typeof(String));
            FileShareListTable.Columns.Add("Pid", typeof(String));
            FileShareListTable.Columns.Add("Rid", typeof(String));
            FileShareListTable.Columns.Add("FileName", typeof(String));
            FileShareListTable.Columns.Add("Size", typeof(String));
            FileShareListTable.Columns.Add("FileTypeId", typeof(String));
            FileShareListTable.Columns.Add("FileExtId", typeof(String));
            FileShareListTable.Columns.Add("AccountId", typeof(String));
            FileShareListTable.Columns.Add("dstatus", typeof(String));
            FileShareListTable.Columns.Add("astatus", typeof(String));
            FileShareListTable.Columns.Add("cstatus", typeof(String));
            FileShareListTable.Columns.Add("Url", typeof(String));
            // Each source row must contain all twelve named fields, including the lowercase status
            // names; a missing one throws to the caller, which returns null.
            for (int i = 0; i < resultDataObject.Tables[0].Rows.Count; i++)
            {
                // Size is converted through CalculateFileSize as in FileListDatatable; the other
                // values are copied as text in column order.
                FileShareListTable.Rows.Add(resultDataObject.Tables[0].Rows[i]["Id"].ToString(), resultDataObject.Tables[0].Rows[i]["Pid"].ToString(),
                     resultDataObject.Tables[0].Rows[i]["Rid"].ToString(), resultDataObject.Tables[0].Rows[i]["FileName"].ToString(),
                    Calculate.CalculateFileSize(long.Parse(resultDataObject.Tables[0].Rows[i]["Size"].ToString())), resultDataObject.Tables[0].Rows[i]["FileTypeId"].ToString(),
                     resultDataObject.Tables[0].Rows[i]["FileExtId"].ToString(),
                     resultDataObject.Tables[0].Rows[i]["AccountId"].ToString(),
                    resultDataObject.Tables[0].Rows[i]["dstatus"].ToString(), resultDataObject.Tables[0].Rows[i]["astatus"].ToString(), resultDataObject.Tables[0].Rows[i]["cstatus"].ToString(),
                     resultDataObject.Tables[0].Rows[i]["Url"].ToString());
            }
            return FileShareListTable;
        }


        /// <summary>
        /// 新建文件信息
        /// </summary>
        /// <param name="TokenId">链接token</param>
        /// <param name="Pid">父节点ID</param>
        /// <param name="Rid">跟节点ID</param>
        /// <param name="Url">文件在OSS上存储的URL</param>
        /// <param name="Name">文件名</param>
        /// <param name="Size">文件大小</param>
        /// <returns></returns>
        public string CreateFile(string TokenId, string Pid, string Rid, string Url, string Name, string Size)
        {
            // Only Url and Name are escaped, with null treated as an empty string, so a name like
            // "a b.dwg" is sent as "a%20b.dwg". TokenId, Pid, Rid and Size are appended as given.
            // This line runs before the try.
            string url = this.CreateFileInfo + "?TokenId=" + TokenId + "&Pid=" + Pid + "&Rid=" + Rid + "&Url=" + Uri.EscapeDataString(Url ?? "") + "&Name=" + Uri.EscapeDataString(Name ?? "") + "&Size=" + Size;
            try
            {
                // 构建HttpClient
                var httpClient = new HttpClient();
                httpClient.BaseAddress = new Uri(BaseUrl);

                // 添加HTTP请求头
                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                // 调用服务器Action方法
                var responseMessage = httpClient.GetAsync(url).Result;
                // 解析HTTP响应信息
                string resultString = "";
                resultString = responseMessage.Content.ReadAsStringAsync().Result;

                TokenModel resultDataObject = JsonConvert.DeserializeObject<TokenModel>(resultString);
                // Success requires code to be exactly the string "200", and on success the text of
                // data is returned. A "200" reply with null data throws and returns null through
                // the catch.
                if (resultDataObject.code == "200")
                {
                    return resultDataObject.data.ToString();
                }
                // A non-"200" reply logs the server's msg and returns null, the same value a
                // transport failure gives.
                log.Error("创建文件异常!" + resultDataObject.msg);
                return null;
            }
            catch (Exception ex)
            {
                log.Error("创建文件异常!" + ex.ToString());
                return null;
            }
        }
        /// <summary>
        /// 新建文件夹信息
        /// </summary>
        /// <param name="TokenId">链接token</param>
        /// <param name="Pid">父节点ID</param>
        /// <param name="Name">文件名</param>
        /// <returns></returns>
        public bool CreateFolder(string TokenId, string Pid, string Name)
        {
            // The folder endpoint lives under api/CadFile rather than api/File; only Name is
            // escaped.
            string url = this.CreateFolderInfo + "?TokenId=" + TokenId + "&Pid=" + Pid + "&Name=" + Uri.EscapeDataString(Name ?? "");
            try
            {
                // 构建HttpClient
                var httpClient = new HttpClient();
                httpClient.BaseAddress = new Uri(BaseUrl);

                // 添加HTTP请求头
                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                // 调用服务器Action方法
                var responseMessage = httpClient.GetAsync(url).Result;
                // 解析HTTP响应信息
                string resultString = "";
                resultString = responseMessage.Content.ReadAsStringAsync().Result;

                TokenModel resultDataObject = JsonConvert.DeserializeObject<TokenModel>(resultString);
                // Success depends on code "200" alone; data is not read.
                if (resultDataObject.code == "200")
                {
                    return true;
                }
                log.Error("创建文件夹异常!" + resultDataObject.msg);
                return false;
            }
            catch (Exception ex)
            {
                log.Error("创建文件夹异常!" + ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// 删除文件
        /// </summary>
        /// <param name="TokenId">链接token</param>
        /// <param name="Pid">父节点ID</param>
        /// <param name="StrId">文件ID列表（如1,2）</param>
        /// <returns></returns>
        public bool DeleteFiles(string TokenId, string Pid, string StrId)
        {
            // StrId is a comma-separated id list such as "1,2". It is appended unescaped, as are
            // TokenId and Pid.
            string url = this.DelFile + "?TokenId=" + TokenId + "&Pid=" + Pid + "&StrId=" + StrId;
            try
            {
                // 构建HttpClient
                var httpClient = new HttpClient();
                httpClient.BaseAddress = new Uri(BaseUrl);

                // 添加HTTP请求头
                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                // 调用服务器Action方法
                var responseMessage = httpClient.GetAsync(url).Result;
                // 解析HTTP响应信息
                string resultString = "";
                resultString = responseMessage.Content.ReadAsStringAsync().Result;

                TokenModel resultDataObject = JsonConvert.DeserializeObject<TokenModel>(resultString);
                // Only code "200" gives true. Any other code logs msg and gives false, as a failed
                // request does, so callers cannot tell the two apart.
                if (resultDataObject.code == "200")
                {
                    return true;
                }
                log.Error("删除文件日志保存异常!" + resultDataObject.msg);
                return false;
            }
            catch (Exception ex)
            {
                log.Error("删除文件日志保存异常!" + ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// 下载文件
        /// </summary>
        /// <param name="TokenId">链接token</param>
        /// <param name="FileInfoId">文件ID</param>
        /// <returns></returns>
        public bool DownLoadFiles(string TokenId, string FileInfoId)
        {
            // Only the token and file id are sent; no file content is transferred here, and the
            // result reflects just the envelope code.
            string url = this.DownFile + "?TokenId=" + TokenId + "&FileInfoId=" + FileInfoId;
            try
            {
                // 构建HttpClient
                var httpClient = new HttpClient();
                httpClient.BaseAddress = new Uri(BaseUrl);

                // 添加HTTP请求头
                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                // 调用服务器Action方法
                var responseMessage = httpClient.GetAsync(url).Result;
                // 解析HTTP响应信息
                string resultString = "";
                resultString = responseMessage.Content.ReadAsStringAsync().Result;

                TokenModel resultDataObject = JsonConvert.DeserializeObject<TokenModel>(resultString);
                if (resultDataObject.code == "200")
                {
                    return true;
                }
                log.Error("下载文件日志保存异常!" + resultDataObject.msg);
                return false;
            }
            catch (Exception ex)
            {
                log.Error("下载文件日志保存异常!" + ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// 获取公司所有文件夹
        /// </summary>
        /// <param name="TokenId">链接token</param>
        /// <returns></returns>
        public List<object> GetAllFolders(string TokenId)
        {
            // Only the token is sent; no folder id or sort flag is passed.
            string url = this.GetAllFolder + "?TokenId=" + TokenId;
            try
            {
                // 构建HttpClient
                var httpClient = new HttpClient();
                httpClient.BaseAddress = new Uri(BaseUrl);

                // 添加HTTP请求头
                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                // 调用服务器Action方法
                var responseMessage = httpClient.GetAsync(url).Result;
                // 解析HTTP响应信息
                string resultString = "";
                resultString = responseMessage.Content.ReadAsStringAsync().Result;

                TokenModel resultDataObject = JsonConvert.DeserializeObject<TokenModel>(resultString);
                if (resultDataObject.data != null)
                {
                    // The data must be a JSON array whose elements are deserialized as untyped
                    // objects, so object items come back as Json.NET JObject values. A non-array
                    // payload throws and yields null.
                    List<object> FolderList = JsonConvert.DeserializeObject<List<object>>(resultDataObject.data.ToString());
                    return FolderList;
                }
                return null;
            }
            catch (Exception ex)
            {
                log.Error("获取所有文件夹异常!" + ex.ToString());
                return null;
            }
        }
        /// <summary>
        /// 移动文件
        /// </summary>
        /// <param name="TokenId">链接token</param>
        /// <param name="Pid">目标文件夹Id</param>
        /// <param name="StrFileInfoId">文件ID，如(2,3)</param>
        /// <returns></returns>
        public bool MovesFiles(string TokenId, string Pid, string StrFileInfoId)
        {
            // StrFileInfoId is a comma-separated id list such as "2,3", and Pid names the
            // destination folder; neither is escaped.
            string url = this.MoveFiles + "?TokenId=" + TokenId + "&Pid=" + Pid + "&StrFileInfoId=" + StrFileInfoId;
            try
            {
                // 构建HttpClient
                var httpClient = new HttpClient();
                httpClient.BaseAddress = new Uri(BaseUrl);

                // 添加HTTP请求头
                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                // 调用服务器Action方法
                var responseMessage = httpClient.GetAsync(url).Result;
                // 解析HTTP响应信息

                string resultString = "";
                resultString = responseMessage.Content.ReadAsStringAsync().Result;
                TokenModel resultDataObject = JsonConvert.DeserializeObject<TokenModel>(resultString);
                if (resultDataObject.code == "200")
                {
                    return true;
                }
                log.Error("移动文件异常!" + resultDataObject.msg);
                return false;
            }
            catch (Exception ex)
            {
                log.Error("移动文件异常!" + ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// 获取文件扩展类型ID
        /// </summary>
        /// <param name="TokenId">链接token</param>
        /// <param name="FileExt">文件扩展名</param>
        /// <returns></returns>
        public object GetFileExtId(string TokenId, string FileExt)
        {
            // Only FileExt is escaped, with null becoming an empty string.
            string url = this.FileExtId + "?TokenId=" + TokenId + "&FileExt=" + Uri.EscapeDataString(FileExt ?? "");
            try
            {
                // 构建HttpClient
                var httpClient = new HttpClient();
                httpClient.BaseAddress = new Uri(BaseUrl);

                // 添加HTTP请求头
                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                // 调用服务器Action方法
                var responseMessage = httpClient.GetAsync(url).Result;
                // 解析HTTP响应信息
                string resultString = "";
                resultString = responseMessage.Content.ReadAsStringAsync().Result;

                TokenModel resultDataObject = JsonConvert.DeserializeObject<TokenModel>(resultString);
                // The presence of data is the only success test, so an empty lookup returns null
                // just as a failure does.
                if (resultDataObject.data != null)
                {
                    // The data is re-serialized with ToString and parsed again as an untyped
                    // object. A numeric payload such as 7 comes back as a boxed long, and an
                    // object payload comes back as a JObject.
                    Object id = JsonConvert.DeserializeObject<object>(resultDataObject.data.ToString());
                    return id;
                }
                return null;
            }
            catch (Exception ex)
            {
                log.Error("获取文件扩展类型ID异常!" + ex.ToString());
                return null;
            }
        }
        /// <summary>
        /// 获取指定文件信息
        /// </summary>
        /// <param name="TokenId">链接token</param>
        /// <param name="FileInfoId">文件ID</param>
        /// <returns></returns>
        public object GetFileInfo(string TokenId, string FileInfoId)
        {
            // FileInfoId and TokenId are appended unescaped.
            string url = this.FileInfo + "?TokenId=" + TokenId + "&FileInfoId=" + FileInfoId;
            try
            {
                // 构建HttpClient
                var httpClient = new HttpClient();
                httpClient.BaseAddress = new Uri(BaseUrl);

                // 添加HTTP请求头
                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                // 调用服务器Action方法
                var responseMessage = httpClient.GetAsync(url).Result;
                // 解析HTTP响应信息
                string resultString = "";
                resultString = responseMessage.Content.ReadAsStringAsync().Result;

                TokenModel resultDataObject = JsonConvert.DeserializeObject<TokenModel>(resultString);
                if (resultDataObject.data != null)
                {
                    // The payload round-trips through JSON text, so callers get a JObject for an
                    // object payload and must read its fields by name.
                    Object FileObject = JsonConvert.DeserializeObject<object>(resultDataObject.data.ToString());
                    return FileObject;
                }
                return null;
            }
            catch (Exception ex)
            {
                log.Error("指定文件详情异常!" + ex.ToString());
                return null;
            }
        }
    }
}
