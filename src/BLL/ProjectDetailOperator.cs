/*
 * Calls project-detail endpoints on a fixed service root and turns each JSON reply into a
 * DataTable through JsonHelper.JsonToDataTable, or into a bool for the save call. The filtered
 * detail query and the save serialize an anonymous object to JSON and POST it to an absolute
 * address built by concatenating BaseUrl and the path. The other lookups use GET, with their
 * values in the query string and BaseUrl as the client's base address. Success is judged only by
 * the HTTP status: a non-2xx reply gives null or false. Any exception is logged to SystemLog and
 * gives the same result.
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
    public class ProjectDetailOperator
    {
        /// <summary>
        /// Service root shared by every method. GET paths are resolved against it, and POST targets
        /// are concatenated onto it, so its trailing slash is what separates it from the appended
        /// paths.
        /// </summary>
        string BaseUrl = "http://192.168.0.92:8081/";
        private ILog log = LogManager.GetLogger("SystemLog");

        /// <summary>
        /// 项目明细查询
        /// </summary>
        /// <param name="ProjId">项目编码/openid</param>
        /// <param name="ProDelname">项目名称</param>
        /// <param name="Pdtyid2">二级文档类型</param>
        /// <param name="Pdtyid1">一级级文档类型</param>
        /// <param name="Username_select">用户别名（文档创建人）</param>
        /// <returns></returns>
        public DataTable GetProjectDetailList(string ProjId, string ProDelname = "", string Pdtyid2 = "", string Pdtyid1 = "", string Username_select = "",string Opid="")
        {
            try
            {
                // The property names of this anonymous object become the JSON keys the server
                // reads, so renaming one changes the request. Empty-string defaults are sent as ""
                // rather than left out.
                var aa = new
                {
                    ProjId = ProjId,
                    Pdtyid2 = Pdtyid2,
                    Pdtyid1 = Pdtyid1,
                    ProDelname = ProDelname,
                    Username_select = Username_select,
                    Opid = Opid
                };
                var Encry = JsonConvert.SerializeObject(aa);
                string uri = BaseUrl + "api/FbProject/Getmingxi";



                // The JSON is written into a memory stream that StreamContent sends. A
                // StreamWriter over a stream defaults to UTF-8 without a byte-order mark.
                string json = JsonConvert.SerializeObject(aa);
                MemoryStream ms = new MemoryStream();
                StreamWriter sw = new StreamWriter(ms);
                sw.Write(json);
                // Flush pushes the writer's buffered text into the stream. Without it the stream
                // can still be empty when it is sent.
                sw.Flush();
                // Rewinding lets StreamContent read from the first byte. Left at the end, the
                // stream would give an empty POST body.
                ms.Position = 0;
                HttpContent hc = new StreamContent(ms);
                hc.Headers.ContentType = new MediaTypeHeaderValue("application/json");

                // No base address is set here because uri is already absolute.
                HttpClient client = new HttpClient();
                //post
                
                HttpResponseMessage postResponse = client.PostAsync(uri, hc).Result;
                string resJson = "";
                resJson = postResponse.Content.ReadAsStringAsync().Result;
                // The body is read first but parsed only when the status is 2xx.
                if (postResponse.IsSuccessStatusCode)
                {
                    return JsonHelper.JsonToDataTable(resJson);
                }
                else { return null; }



               
            }
            catch (Exception e)
            {
                log.Error("文件记录保存异常!" + e.ToString());
                return null;
            }
        }

        /// <summary>
        /// 获取文档类型
        /// </summary>
        /// <returns></returns>
        public DataTable Gettype()
        {
            try
            {
                // Takes no filters, so the whole type list comes back from one GET.
                HttpClient client = new HttpClient();
                client.BaseAddress = new Uri(BaseUrl);
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                HttpResponseMessage response = client.GetAsync("api/FbProject/Gettype").Result;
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
                log.Error("文档类型刷新异常!" + e.ToString());
                return null;
            }


        }


        /// <summary>
        /// 获取项目包含文件列表
        /// </summary>
        /// <param name="ProjId">项目id</param>
        /// <param name="DetailName">文档名称</param>
        /// <returns></returns>
        public DataTable GetProjectSearchDetailList(string ProjId, string DetailName)
        {
            DataTable dt = new DataTable();
            try
            {
                HttpClient client = new HttpClient();
                client.BaseAddress = new Uri(BaseUrl);
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                // DetailName is escaped with null treated as empty, so "a&b" arrives as one value.
                // ProjId is appended as is.
                HttpResponseMessage response = client.GetAsync("api/ProjectDetail/GetProjectSearchDetailList?ProjId=" + ProjId + "&DetailName=" + Uri.EscapeDataString(DetailName ?? "")).Result;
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
                log.Error("项目明细列表刷新异常!" + e.ToString());
                return null;
            }
        }

     /// <summary>
     /// 保存文件详情（文件关联）
     /// </summary>
     /// <param name="ProjId">项目编码/openid</param>
     /// <param name="ProDelname">文档名称</param>
     /// <param name="Memo">文档备注</param>
     /// <param name="Pdtyid1">文档类型</param>
     /// <param name="Opid">用户id</param>
     /// <returns></returns>
        public bool SaveDetailInfo(string ProjId, string ProDelname, string Memo, string Pdtyid1, string Opid)
        {
            try
            {
                // Sends the project, name, memo, first-level type and user id. The second-level
                // type and creator-alias filters of the detail query are not included.
                var aa = new
                {
                    ProjId = ProjId,
                    ProDelname = ProDelname,
                    Memo = Memo,
                    Pdtyid1 = Pdtyid1,
                    Opid = Opid
                };
                var Encry = JsonConvert.SerializeObject(aa);
                string uri = BaseUrl + "api/FbProject/AddMingxi";



                string json = JsonConvert.SerializeObject(aa);
                MemoryStream ms = new MemoryStream();
                StreamWriter sw = new StreamWriter(ms);
                sw.Write(json);
                sw.Flush();
                ms.Position = 0;
                HttpContent hc = new StreamContent(ms);
                hc.Headers.ContentType = new MediaTypeHeaderValue("application/json");

                HttpClient client = new HttpClient();
                //post

                HttpResponseMessage postResponse = client.PostAsync(uri, hc).Result;
                string resJson = "";
                resJson = postResponse.Content.ReadAsStringAsync().Result;
                // The reply body is not inspected; any 2xx status counts as saved.
                if (postResponse.IsSuccessStatusCode)
                {
                    return true;
                }
                else { return false; }


                



            }
            catch (Exception e)
            {
                log.Error("文件详情添加异常!" + e.ToString());
                return false;
            }
        }

        /// <summary>
        /// 读取项目详情
        /// </summary>
        /// <param name="DetailId"></param>
        /// <returns></returns>
        public DataTable GetProjectDetailDetail(string DetailId)
        {
            DataTable dt = new DataTable();
            try
            {
                HttpClient client = new HttpClient();
                client.BaseAddress = new Uri(BaseUrl);
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                // DetailId is appended without escaping.
                HttpResponseMessage response = client.GetAsync("api/ProjectDetail/GetProjectDetailDetail?DetailId=" + DetailId).Result;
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
                log.Error("项目明细刷新异常!" + e.ToString());
                return null;
            }
        }


    }
}
