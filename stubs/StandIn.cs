// Stand-in for the product's web services (NewClientLib, DiskFileWebService and the file server),
// which cannot be had here. It hosts, on 127.0.0.1, the members the program calls, with state kept
// in the data folder named on the command line (seeded from seed.xml beside this file). An edition's
// installer is a copy of this program, which started with no arguments stands in for the installer.
//   usage: mono StandIn.exe DATA_DIR
using System;
using System.Data;
using System.IO;
using System.Net;
using System.ServiceModel;
using System.Threading;
using System.Xml;

namespace StandIn
{
    [ServiceContract(Namespace = "http://lib.sydato.example/", Name = "NewClientLibSoap")]
    [XmlSerializerFormat]
    public interface NewClientLibSoap
    {
        [OperationContract(Action = "http://lib.sydato.example/GetEdition")]
        DataTable GetEdition(string type);

        [OperationContract(Action = "http://lib.sydato.example/LogIn")]
        bool LogIn(out string uid, out string gold, out string headurl, out string sid, out string comid, string name, string pass);
    }

    [ServiceContract(Namespace = "http://files.example/", Name = "DiskFileWebServiceSoap")]
    [XmlSerializerFormat]
    public interface DiskFileWebServiceSoap
    {
        [OperationContract(Action = "http://files.example/UploadDiskFileOld")]
        bool UploadDiskFileOld(byte[] bytes, long i, int length, string fileName, int fileSize, string savePath, string uId, string dfid, string pId, string rid, double updateSize, bool chkSize, string type, out string fileSavePath, out int retValue);

        [OperationContract(Action = "http://files.example/AddFolder")]
        DataTable AddFolder(out string flag, out string dfid, string name, string uid, string pid, string rid, string type, string platcode, string typecode);

        [OperationContract(Action = "http://files.example/DiskFileRecord")]
        bool DiskFileRecord(string uid, string dfid, string platcode, string typecode);

        [OperationContract(Action = "http://files.example/GetDiskFile")]
        DataTable GetDiskFile(out string newrid, out string uploadSize, string uid, string pid, int type);
    }

    /// <summary>Users, editions and file rows, saved to DATA_DIR/state.xml after each change; bodies under DATA_DIR/files.</summary>
    static class Store
    {
        public static readonly object Sync = new object();
        public static string DataDir;
        public static string FileUrl = "http://127.0.0.1:8732/";
        public static DataSet State = new DataSet("standin");

        public static void Load(string seed)
        {
            Table("users", "name", "password", "uid", "gold", "headurl", "sid", "comid", "quota", "uploadsize");
            Table("editions", "type", "vname", "cdate", "content", "link", "mustflag");
            Table("files", "DfId", "Pid", "Rid", "Uid", "FName", "FType", "FSize", "DPath", "OpDate", "DownNum");
            string state = Path.Combine(DataDir, "state.xml");
            State.ReadXml(File.Exists(state) ? state : seed, XmlReadMode.IgnoreSchema);
            // Each edition's installer is this program, which started with no arguments only notes
            // that it ran (see Main).
            foreach (DataRow ed in State.Tables["editions"].Rows)
            {
                string body = BodyPath(ed["link"].ToString());
                Directory.CreateDirectory(Path.GetDirectoryName(body));
                if (!File.Exists(body))
                    File.Copy(typeof(Store).Assembly.Location, body);
            }
            Save();
        }

        static void Table(string name, params string[] columns)
        {
            DataTable dt = State.Tables.Add(name);
            foreach (string c in columns)
                dt.Columns.Add(c);
        }

        public static void Save()
        {
            State.WriteXml(Path.Combine(DataDir, "state.xml"));
        }

        /// <summary>Local file of a stored path ("upload\1\x.txt" or "setup/x.exe").</summary>
        public static string BodyPath(string dpath)
        {
            return Path.Combine(DataDir, "files", dpath.Replace('\\', '/').TrimStart('/'));
        }

        public static DataRow Find(string table, string column, string value)
        {
            foreach (DataRow dr in State.Tables[table].Rows)
                if (dr[column].ToString() == value)
                    return dr;
            return null;
        }

        /// <summary>The user's root folder row, made on first use.</summary>
        public static DataRow Root(string uid)
        {
            foreach (DataRow dr in State.Tables["files"].Rows)
                if (dr["Uid"].ToString() == uid && dr["Pid"].ToString() == "0")
                    return dr;
            return AddFile("0", "", uid, "root", "0", 0, "");
        }

        public static DataRow AddFile(string pid, string rid, string uid, string name, string ftype, long sizeKb, string dpath)
        {
            DataTable files = State.Tables["files"];
            long next = 1;
            foreach (DataRow dr in files.Rows)
                next = Math.Max(next, Convert.ToInt64(dr["DfId"]) + 1);
            DataRow row = files.NewRow();
            row["DfId"] = next.ToString();
            row["Pid"] = pid;
            row["Rid"] = rid;
            row["Uid"] = uid;
            row["FName"] = name;
            row["FType"] = ftype;
            row["FSize"] = sizeKb.ToString();
            row["DPath"] = dpath;
            row["OpDate"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            row["DownNum"] = "0";
            files.Rows.Add(row);
            return row;
        }

        /// <summary>The folder a call names: its pid, or the user's root for "0" or "".</summary>
        public static string Folder(string uid, string pid)
        {
            return pid == "0" || pid == "" ? Root(uid)["DfId"].ToString() : pid;
        }

        public static DataTable Rows(string table, string column, string value)
        {
            DataTable result = State.Tables[table].Clone();
            result.TableName = table;
            foreach (DataRow dr in State.Tables[table].Rows)
                if (dr[column].ToString() == value)
                    result.ImportRow(dr);
            return result;
        }
    }

    public class NewClientLib : NewClientLibSoap
    {
        public DataTable GetEdition(string type)
        {
            lock (Store.Sync)
            {
                DataTable all = Store.Rows("editions", "type", type);
                DataTable newest = all.Clone();
                DataRow top = null;
                foreach (DataRow dr in all.Rows)
                    if (top == null || string.CompareOrdinal(dr["cdate"].ToString(), top["cdate"].ToString()) > 0)
                        top = dr;
                if (top != null)
                {
                    newest.ImportRow(top);
                    newest.Rows[0]["link"] = Store.FileUrl + top["link"];
                }
                return newest;
            }
        }

        public bool LogIn(out string uid, out string gold, out string headurl, out string sid, out string comid, string name, string pass)
        {
            lock (Store.Sync)
            {
                uid = gold = headurl = sid = comid = "";
                DataRow user = Store.Find("users", "name", name);
                if (user == null || user["password"].ToString() != pass)
                    return false;
                uid = user["uid"].ToString();
                gold = user["gold"].ToString();
                headurl = user["headurl"].ToString();
                sid = user["sid"].ToString();
                comid = user["comid"].ToString();
                return true;
            }
        }
    }

    public class DiskFileWebService : DiskFileWebServiceSoap
    {
        public DataTable GetDiskFile(out string newrid, out string uploadSize, string uid, string pid, int type)
        {
            lock (Store.Sync)
            {
                newrid = Store.Root(uid)["DfId"].ToString();
                DataRow user = Store.Find("users", "uid", uid);
                uploadSize = user == null ? "0" : user["uploadsize"].ToString();
                DataTable dt = Store.Rows("files", "Pid", Store.Folder(uid, pid));
                Store.Save();
                return dt;
            }
        }

        public DataTable AddFolder(out string flag, out string dfid, string name, string uid, string pid, string rid, string type, string platcode, string typecode)
        {
            lock (Store.Sync)
            {
                string folder = Store.Folder(uid, pid);
                foreach (DataRow dr in Store.Rows("files", "Pid", folder).Rows)
                {
                    if (dr["FName"].ToString() == name && dr["FType"].ToString() == "0")
                    {
                        flag = "0";
                        dfid = dr["DfId"].ToString();
                        return Store.Rows("files", "DfId", dfid);
                    }
                }
                flag = "1";
                dfid = Store.AddFile(folder, rid, uid, name, "0", 0, "")["DfId"].ToString();
                Store.Save();
                return Store.Rows("files", "DfId", dfid);
            }
        }

        public bool UploadDiskFileOld(byte[] bytes, long i, int length, string fileName, int fileSize, string savePath, string uId, string dfid, string pId, string rid, double updateSize, bool chkSize, string type, out string fileSavePath, out int retValue)
        {
            lock (Store.Sync)
            {
                DataRow user = Store.Find("users", "uid", uId);
                double used = 0;
                foreach (DataRow dr in Store.Rows("files", "Uid", uId).Rows)
                    used += Convert.ToDouble(dr["FSize"]);
                if (user == null || chkSize && used + updateSize > Convert.ToDouble(user["quota"]))
                {
                    fileSavePath = "";
                    retValue = 2;
                    return false;
                }
                if (savePath == "")
                    savePath = "upload\\" + uId + "\\" + Guid.NewGuid().ToString("N") + Path.GetExtension(fileName);
                string body = Store.BodyPath(savePath);
                Directory.CreateDirectory(Path.GetDirectoryName(body));
                using (FileStream fs = new FileStream(body, FileMode.OpenOrCreate, FileAccess.Write))
                {
                    fs.Position = i;
                    fs.Write(bytes, 0, length);
                }
                if (i + length >= fileSize)
                {
                    long sizeKb = Math.Max(1, fileSize / 1024);
                    DataRow row = dfid == "" ? null : Store.Find("files", "DfId", dfid);
                    if (row == null)
                        row = Store.AddFile(Store.Folder(uId, pId), rid, uId, fileName, "1", sizeKb, savePath);
                    row["FSize"] = sizeKb.ToString();
                    row["DPath"] = savePath;
                    row["OpDate"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Store.Save();
                }
                fileSavePath = savePath;
                retValue = 0;
                return true;
            }
        }

        public bool DiskFileRecord(string uid, string dfid, string platcode, string typecode)
        {
            lock (Store.Sync)
            {
                DataRow row = Store.Find("files", "DfId", dfid);
                if (row == null)
                    return false;
                row["DownNum"] = (Convert.ToInt32(row["DownNum"]) + 1).ToString();
                Store.Save();
                return true;
            }
        }
    }

    static class Program
    {
        static void Main(string[] args)
        {
            if (args.Length == 0)
            {
                // Started as the stand-in installer: leave a note beside itself.
                File.WriteAllText(typeof(Store).Assembly.Location + ".ran", "installed\n");
                return;
            }
            Store.DataDir = Path.GetFullPath(args[0]);
            Directory.CreateDirectory(Store.DataDir);
            Store.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.xml"));

            BasicHttpBinding binding = new BasicHttpBinding();
            binding.MaxReceivedMessageSize = 64 * 1024 * 1024;
            binding.MaxBufferSize = 64 * 1024 * 1024;
            binding.ReaderQuotas = XmlDictionaryReaderQuotas.Max;
            ServiceHost lib = new ServiceHost(typeof(NewClientLib), new Uri("http://127.0.0.1:8731/NewClientLib.asmx"));
            lib.AddServiceEndpoint(typeof(NewClientLibSoap), binding, "");
            lib.Open();
            ServiceHost disk = new ServiceHost(typeof(DiskFileWebService), new Uri("http://127.0.0.1:8733/DiskFileWebService.asmx"));
            disk.AddServiceEndpoint(typeof(DiskFileWebServiceSoap), binding, "");
            disk.Open();

            HttpListener files = new HttpListener();
            files.Prefixes.Add(Store.FileUrl);
            files.Start();
            Console.WriteLine("ready");
            while (true)
            {
                HttpListenerContext ctx = files.GetContext();
                ThreadPool.QueueUserWorkItem(delegate { Serve(ctx); });
            }
        }

        /// <summary>Sends a stored body (an uploaded file or an installer), or 404.</summary>
        static void Serve(HttpListenerContext ctx)
        {
            try
            {
                string body = Store.BodyPath(Uri.UnescapeDataString(ctx.Request.Url.AbsolutePath));
                if (!File.Exists(body))
                {
                    ctx.Response.StatusCode = 404;
                    return;
                }
                using (FileStream fs = File.OpenRead(body))
                {
                    ctx.Response.ContentLength64 = fs.Length;
                    fs.CopyTo(ctx.Response.OutputStream);
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
            }
            finally
            {
                ctx.Response.Close();
            }
        }
    }
}
