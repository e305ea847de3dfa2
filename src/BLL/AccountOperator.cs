/*
 * Wraps three GET calls to an account service whose root comes from the ConnectionString entry in
 * appSettings. Each method builds a relative path with query parameters, sends it through a new
 * HttpClient, blocks for the reply and reads the body as text. The body is parsed as a TokenModel
 * envelope. When its data member is present, that member is turned back into JSON text and parsed
 * again into the caller's type: an AccountInfo, a ComInfo filled from a DataSet, or the DataSet's
 * first table. A missing data member or any exception yields null, and exceptions are also written
 * to the SystemLog logger.
 */
using System;
using System.Net.Http;
using Newtonsoft.Json;
using System.Net.Http.Headers;
using System.Data;
using EntFile.Model;
using log4net;
using System.Configuration;

namespace EntFile.BLL
{
    public class AccountOperator
    {
        /// <summary>
        /// Read when the object is created. A missing key leaves it null, so the Uri constructor
        /// throws inside each method's try block and every call logs and returns null.
        /// </summary>
        string BaseUrl = ConfigurationManager.AppSettings["ConnectionString"];
        string LoginUrl = "api/Account/Login";
        string ComUrl = "api/Com/GetInfo";
        string ComListUrl = "api/Com/GetComList";

        private ILog log = LogManager.GetLogger("SystemLog");

        public AccountInfo Login(string username, string password,string DeviceType)
        {
            // Username and password are escaped, with null treated as empty, so "a b&c" is sent as
            // a%20b%26c. DeviceType is appended unescaped.
            string param = LoginUrl + "?username=" + Uri.EscapeDataString(username ?? "") + "&password=" + Uri.EscapeDataString(password ?? "") + "&DeviceType=" + DeviceType;
            try
            {

                HttpClient client = new HttpClient();
                // The relative path is resolved against this base, so the base needs a trailing
                // slash to keep its last path segment.
                client.BaseAddress = new Uri(BaseUrl);

                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                // Blocks until the reply arrives. The body goes on to the JSON parse whatever the
                // status code is.
                HttpResponseMessage response = client.GetAsync(param).Result;
                string resJson = "";
                resJson = response.Content.ReadAsStringAsync().Result;
                if (resJson != null)
                {
                    // An empty body parses to null, so reading to.data then throws and the catch
                    // returns null.
                    TokenModel to = JsonConvert.DeserializeObject<TokenModel>(resJson);
                    if (to.data != null)
                    {
                        // data is written back to JSON text with ToString and parsed again as
                        // AccountInfo. This depends on data's ToString producing JSON.
                        AccountInfo info = JsonConvert.DeserializeObject<AccountInfo>(to.data.ToString());

                        return info;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                log.Error("用户登录异常!" + e.ToString());
                return null;
            }
        }

        /// <summary>
        /// 获取企业信息（企业名称，空间大小等）
        /// </summary>
        /// <param name="TokenId"></param>
        /// <returns></returns>
        public ComInfo GetComInfo(string TokenId)
        {
            // TokenId is appended without escaping.
            string param = ComUrl + "?TokenId=" + TokenId;
            try
            {
                HttpClient client = new HttpClient();
                client.BaseAddress = new Uri(BaseUrl);

                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                HttpResponseMessage response = client.GetAsync(param).Result;
                string resJson = "";
                resJson = response.Content.ReadAsStringAsync().Result;
                if (resJson != null)
                {
                    TokenModel cm = JsonConvert.DeserializeObject<TokenModel>(resJson);
                    if (cm.data != null)
                    {
                        // The envelope's data is parsed as a set of tables. Tables[0] throws when
                        // there are none, and the catch turns that into null.
                        DataSet ds = JsonConvert.DeserializeObject<DataSet>(cm.data.ToString());
                        ComInfo info = new ComInfo();
                        // Each row overwrites every field, so with two rows the second row's
                        // values are returned. With no rows the object comes back with its fields
                        // unset. A missing column throws, and the call ends in null.
                        foreach (DataRow row in ds.Tables[0].Rows)
                        {
                            info.shortname = row["shortname"].ToString();
                            info.comname = row["comname"].ToString();
                            info.logo = row["logo"].ToString();
                            info.paynum = row["paynum"].ToString();
                            info.paystatus = row["paystatus"].ToString();
                            info.spacesize = row["spacesize"].ToString();
                            info.usenum = row["usenum"].ToString();
                            info.UserdSpaceSize = row["UserdSpaceSize"].ToString();
                            info.comphone = row["comphone"].ToString();
                            info.comadd = row["comadd"].ToString();
                        }
                        return info;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                log.Error("用户登录异常!" + e.ToString());
                return null;
            }
        }


        /// <summary>
        /// 获取企业信息（企业等）
        /// </summary>
        /// <param name="TokenId"></param>
        /// <returns></returns>
        public DataTable GetComList(string TokenId)
        {
            string param = ComListUrl + "?TokenId=" + TokenId;
            try
            {
                HttpClient client = new HttpClient();
                client.BaseAddress = new Uri(BaseUrl);

                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                HttpResponseMessage response = client.GetAsync(param).Result;
                string resJson = "";
                resJson = response.Content.ReadAsStringAsync().Result;
                if (resJson != null)
                {
                    TokenModel cm = JsonConvert.DeserializeObject<TokenModel>(resJson);
                    if (cm.data != null)
                    {
                        DataSet ds = JsonConvert.DeserializeObject<DataSet>(cm.data.ToString());
                       
                        // Only the first table is returned, with the server's column names
                        // unchanged.
                        return ds.Tables[0];
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                log.Error("用户登录异常!" + e.ToString());
                return null;
            }
        }

    }
}
