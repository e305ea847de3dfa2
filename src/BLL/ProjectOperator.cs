/*
 * Fetches and saves project records on a fixed service root and returns query results as
 * DataTables parsed by JsonHelper.JsonToDataTable. The list and basic-info queries POST a
 * serialized anonymous object to an address built by concatenating BaseUrl and the path. The
 * detail query and the save use GET, with their values in the query string. A non-2xx status
 * returns null or false, and exceptions are logged to SystemLog and give the same result. No state
 * is kept between calls beyond the root and the logger.
 */
using EntFile.Common;
using log4net;
using Newtonsoft.Json;
using System;
using System.Data;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;

namespace EntFile.BLL
{
    public class ProjectOperator
    {
        /// <summary>
        /// Root for every call. POST targets are concatenated onto it and GET paths are resolved
        /// against it as the base address, and both depend on its trailing slash.
        /// </summary>
        string BaseUrl = "http://projects.example/";
        private ILog log = LogManager.GetLogger("SystemLog");

        /// <summary>
        /// 查询项目列表
        /// </summary>
        /// <param name="AccountId"></param>
        /// <param name="Custname">客户名称</param>
        /// <param name="ProjName">项目名称</param>
        /// <param name="ProjCode">项目编码</param>
        /// <param name="DeptName">公司名称</param>
        /// <param name="Username_select">用户别名（明细查询使用）</param>
        /// <returns></returns>
        public DataTable GetProjectList(string AccountId, string Opid, string Custname = "", string ProjName = "", string ProjCode="", string DeptName="",string Username_select="")
        {
            try
                
            {
                // All seven filters are always sent, with unset optional ones sent as empty
                // strings. The key names must match what the server binds.
                var aa = new
                {
                    Opid = Opid,
                    ProjCode = ProjCode,
                    ProjName = ProjName,
                    DeptName = DeptName,
                    Custname = Custname,
                    Username_select = Username_select,
                    AccountId= AccountId
                };
                var Encry = JsonConvert.SerializeObject(aa);
                string uri = BaseUrl + "api/FbProject/GetprojList";



                string json = JsonConvert.SerializeObject(aa);
                MemoryStream ms = new MemoryStream();
                StreamWriter sw = new StreamWriter(ms);
                sw.Write(json);
                // Flushing and then rewinding puts the whole JSON in the stream, and StreamContent
                // reads it from the start.
                sw.Flush();
                ms.Position = 0;
                HttpContent hc = new StreamContent(ms);
                hc.Headers.ContentType = new MediaTypeHeaderValue("application/json");

                HttpClient client = new HttpClient();

                HttpResponseMessage postResponse = client.PostAsync(uri, hc).Result;
                string resJson = "";
                resJson = postResponse.Content.ReadAsStringAsync().Result;
                if (postResponse.IsSuccessStatusCode)
                {
                    return JsonHelper.JsonToDataTable(resJson);
                }
                else { return null; }
            }
            catch (Exception e)
            {
                log.Error("文件列表刷新异常!" + e.ToString());
                return null;
            }
        }

        /// <summary>
        /// 读取项目基本信息
        /// </summary>
        /// <param name="ProjId"></param>
        /// <returns></returns>
        public DataTable GetProjectInfo(string ProjId)
        {
            try
            {
                // A single-key body, for example {"ProjId":"42"}.
                var aa = new
                {
                    ProjId = ProjId
                    
                };
                var Encry = JsonConvert.SerializeObject(aa);
                string uri = BaseUrl + "api/FbProject/GetprojInfor";



                string json = JsonConvert.SerializeObject(aa);
                MemoryStream ms = new MemoryStream();
                StreamWriter sw = new StreamWriter(ms);
                sw.Write(json);
                sw.Flush();
                ms.Position = 0;
                HttpContent hc = new StreamContent(ms);
                hc.Headers.ContentType = new MediaTypeHeaderValue("application/json");

                HttpClient client = new HttpClient();

                HttpResponseMessage postResponse = client.PostAsync(uri, hc).Result;
                string resJson = "";
                resJson = postResponse.Content.ReadAsStringAsync().Result;
                if (postResponse.IsSuccessStatusCode)
                {
                    return JsonHelper.JsonToDataTable(resJson);
                }
                else { return null; }


                
            }
            catch (Exception e)
            {
                log.Error("项目详情读取异常!" + e.ToString());
                return null;
            }
        }

        /// <summary>
        /// 读取项目详情
        /// </summary>
        /// <param name="ProjId"></param>
        /// <returns></returns>
        public DataTable GetProjectDetail(string ProjId)
        {
            DataTable dt = new DataTable();
            try
            {
                HttpClient client = new HttpClient();
                client.BaseAddress = new Uri(BaseUrl);
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                // The query key is ProjId1, not ProjId, and the value is appended unescaped.
                HttpResponseMessage response = client.GetAsync("api/Project/GetProjectDetail?ProjId1=" + ProjId).Result;
                string resJson = "";
                resJson = response.Content.ReadAsStringAsync().Result;
                if (response.IsSuccessStatusCode)
                {
                    return JsonHelper.JsonToDataTable(resJson);
                }
                else { return null; }
            }
            catch (Exception e)
            {
                log.Error("项目列表刷新异常!" + e.ToString());
                return null;
            }
        }

    

        public bool SaveProjectInfo(string ProjName, string ProjNum, string AttachProjId, string Customer, string ProjManager)
        {
            try
            {
                HttpClient client = new HttpClient();
                client.BaseAddress = new Uri(BaseUrl);
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                // Text values are escaped, with null sent as empty, so a project name "A & B"
                // stays one parameter. AttachProjId is appended unescaped.
                HttpResponseMessage response = client.GetAsync("api/Project/SaveProjectInfo?ProjName=" + Uri.EscapeDataString(ProjName ?? "") + "&ProjNum=" + Uri.EscapeDataString(ProjNum ?? "") + "&AttachProjId=" + AttachProjId + "&Customer="+ Uri.EscapeDataString(Customer ?? "") + "&ProjManager="+ Uri.EscapeDataString(ProjManager ?? "")).Result;
                string resJson = "";
                resJson = response.Content.ReadAsStringAsync().Result;
                // The body is read but not inspected. The result is only whether the status was
                // 2xx.
                return response.IsSuccessStatusCode;
            }
            catch (Exception e)
            {
                log.Error("文件删除异常!" + e.ToString());
                return false;
            }
        }
    }
}
