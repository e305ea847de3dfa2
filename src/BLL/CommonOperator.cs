/*
 * Fetches version information from the remote API's FbProject/GetVersion endpoint with one
 * synchronous GET against a hard-coded base address. It hands the JSON body to
 * JsonHelper.JsonToDataTable. Any failure is logged to the "SystemLog" logger and reported to the
 * caller as null.
 */
using EntFile.Common;
using EntFile.Model;
using log4net;
using log4net.Config;
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;

namespace EntFile.BLL
{
    /// <summary>
    /// 公共操作
    /// </summary>
    public class CommonOperator
    {
        /// <summary>
        /// 远程接口地址
        /// </summary>
        private string BaseUrl = "http://crm.example/";

        #region 获取公共信息
        private ILog log = LogManager.GetLogger("SystemLog");
        /// <summary>
        /// 获取版本号
        /// </summary>
        /// <returns></returns>
        public DataTable GetVersion()
        {
            try
            {


                // 构建HttpClient
                var httpClient = new HttpClient();
                // The relative path is resolved against this base, which ends in a slash, so
                // "api/..." is appended after it rather than replacing a segment.
                httpClient.BaseAddress = new Uri(BaseUrl);

                // 添加HTTP请求头
                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                // 调用服务器Action方法
                var responseMessage = httpClient.GetAsync("api/FbProject/GetVersion").Result;
                // 解析HTTP响应信息
                string resultString = "";
                resultString = responseMessage.Content.ReadAsStringAsync().Result;
                // The raw body goes straight to the converter; unlike FileOperator, no envelope
                // with code or data is unwrapped first.
                DataTable ResultTable = JsonHelper.JsonToDataTable(resultString);
                return ResultTable;
            }
            catch (Exception ex)
            {
                log.Error("获取版本号异常!" + ex.ToString());
                return null;
            }
        }


        #endregion
    }
}
