namespace EntFile.DiskFileWeb {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadDiskFileOld", WrapperNamespace="http://files.example/", IsWrapped=true)]
    public partial class UploadDiskFileOldRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://files.example/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] bytes;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://files.example/", Order=1)]
        public long i;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://files.example/", Order=2)]
        public int length;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://files.example/", Order=3)]
        public string fileName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://files.example/", Order=4)]
        public int fileSize;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://files.example/", Order=5)]
        public string savePath;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://files.example/", Order=6)]
        public string uId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://files.example/", Order=7)]
        public string dfid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://files.example/", Order=8)]
        public string pId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://files.example/", Order=9)]
        public string rid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://files.example/", Order=10)]
        public double updateSize;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://files.example/", Order=11)]
        public bool chkSize;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://files.example/", Order=12)]
        public string type;
        
        public UploadDiskFileOldRequest() {
        }
        
        public UploadDiskFileOldRequest(byte[] bytes, long i, int length, string fileName, int fileSize, string savePath, string uId, string dfid, string pId, string rid, double updateSize, bool chkSize, string type) {
            this.bytes = bytes;
            this.i = i;
            this.length = length;
            this.fileName = fileName;
            this.fileSize = fileSize;
            this.savePath = savePath;
            this.uId = uId;
            this.dfid = dfid;
            this.pId = pId;
            this.rid = rid;
            this.updateSize = updateSize;
            this.chkSize = chkSize;
            this.type = type;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadDiskFileOldResponse", WrapperNamespace="http://files.example/", IsWrapped=true)]
    public partial class UploadDiskFileOldResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://files.example/", Order=0)]
        public bool UploadDiskFileOldResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://files.example/", Order=1)]
        public string fileSavePath;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://files.example/", Order=2)]
        public int retValue;
        
        public UploadDiskFileOldResponse() {
        }
        
        public UploadDiskFileOldResponse(bool UploadDiskFileOldResult, string fileSavePath, int retValue) {
            this.UploadDiskFileOldResult = UploadDiskFileOldResult;
            this.fileSavePath = fileSavePath;
            this.retValue = retValue;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class DiskFileWebServiceSoapClient : System.ServiceModel.ClientBase<EntFile.DiskFileWeb.DiskFileWebServiceSoap>, EntFile.DiskFileWeb.DiskFileWebServiceSoap {
        
        /// <remarks/>
        public DiskFileWebServiceSoapClient() {
        }
        
        /// <remarks/>
        public DiskFileWebServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public DiskFileWebServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public DiskFileWebServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public DiskFileWebServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        public string HelloWorld() {
            return base.Channel.HelloWorld();
        }
        
        /// <remarks/>
        public bool UploadFile(out string error, out string fileSavePath, out int retValue, string bytes, long i, int length, string fname, int fileSize, int uid, int pid, string rid, string savePath, int platcode, int typecode, string dfid) {
            return base.Channel.UploadFile(out error, out fileSavePath, out retValue, bytes, i, length, fname, fileSize, uid, pid, rid, savePath, platcode, typecode, dfid);
        }
        
        /// <remarks/>
        public bool UploadDiskFile(out string error, out string dfid, string bytes, string fname, int uid, int pid, int platcode, int typecode) {
            return base.Channel.UploadDiskFile(out error, out dfid, bytes, fname, uid, pid, platcode, typecode);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        EntFile.DiskFileWeb.UploadDiskFileOldResponse EntFile.DiskFileWeb.DiskFileWebServiceSoap.UploadDiskFileOld(EntFile.DiskFileWeb.UploadDiskFileOldRequest request) {
            return base.Channel.UploadDiskFileOld(request);
        }
        
        /// <remarks/>
        public bool UploadDiskFileOld(byte[] bytes, long i, int length, string fileName, int fileSize, string savePath, string uId, string dfid, string pId, string rid, double updateSize, bool chkSize, string type, out string fileSavePath, out int retValue) {
            EntFile.DiskFileWeb.UploadDiskFileOldRequest inValue = new EntFile.DiskFileWeb.UploadDiskFileOldRequest();
            inValue.bytes = bytes;
            inValue.i = i;
            inValue.length = length;
            inValue.fileName = fileName;
            inValue.fileSize = fileSize;
            inValue.savePath = savePath;
            inValue.uId = uId;
            inValue.dfid = dfid;
            inValue.pId = pId;
            inValue.rid = rid;
            inValue.updateSize = updateSize;
            inValue.chkSize = chkSize;
            inValue.type = type;
            EntFile.DiskFileWeb.UploadDiskFileOldResponse retVal = ((EntFile.DiskFileWeb.DiskFileWebServiceSoap)(this)).UploadDiskFileOld(inValue);
            fileSavePath = retVal.fileSavePath;
            retValue = retVal.retValue;
            return retVal.UploadDiskFileOldResult;
        }
        
        /// <remarks/>
        public System.Data.DataTable AddFolder(out string flag, out string dfid, string name, string uid, string pid, string rid, string type, string platcode, string typecode) {
            return base.Channel.AddFolder(out flag, out dfid, name, uid, pid, rid, type, platcode, typecode);
        }
        
        /// <remarks/>
        public System.Data.DataTable AddLinks(out string flag, out string dfid, string name, string url, string uid, string pid, string rid, string platcode, string typecode) {
            return base.Channel.AddLinks(out flag, out dfid, name, url, uid, pid, rid, platcode, typecode);
        }
        
        /// <remarks/>
        public System.Data.DataTable AddOrdersFile(out string flag, out string dfid, string name, string type, string cl, string num, string price, string width, string height, string dzgj, string opid, string ruid, string nickname, string pid, string rid, string platcode, string typecode) {
            return base.Channel.AddOrdersFile(out flag, out dfid, name, type, cl, num, price, width, height, dzgj, opid, ruid, nickname, pid, rid, platcode, typecode);
        }
        
        /// <remarks/>
        public bool UpdateDiskFilename(string pid, string dfid, string fname) {
            return base.Channel.UpdateDiskFilename(pid, dfid, fname);
        }
        
        /// <remarks/>
        public System.Data.DataTable DelMoreDiskFile(out string flag, string strdfid, string pid, string rid, string uid, string sp, string platcode, string typecode) {
            return base.Channel.DelMoreDiskFile(out flag, strdfid, pid, rid, uid, sp, platcode, typecode);
        }
        
        /// <remarks/>
        public System.Data.DataTable DelDiskFile(out string flag, string dfid, string pid, string rid, string root, int type, string uid, string filesize, string platcode, string typecode) {
            return base.Channel.DelDiskFile(out flag, dfid, pid, rid, root, type, uid, filesize, platcode, typecode);
        }
        
        /// <remarks/>
        public string MoveDiskFile(string uid, string dfid, string pid, string pfname, string sp) {
            return base.Channel.MoveDiskFile(uid, dfid, pid, pfname, sp);
        }
        
        /// <remarks/>
        public System.Data.DataTable GetDiskFilePath(string dfid) {
            return base.Channel.GetDiskFilePath(dfid);
        }
        
        /// <remarks/>
        public bool DiskFileRecord(string uid, string dfid, string platcode, string typecode) {
            return base.Channel.DiskFileRecord(uid, dfid, platcode, typecode);
        }
        
        /// <remarks/>
        public bool GetFileInfo(out string flag, out System.Data.DataTable dt, out string name, out string path, string uid, string dfid, string platcode, string typecode) {
            return base.Channel.GetFileInfo(out flag, out dt, out name, out path, uid, dfid, platcode, typecode);
        }
        
        /// <remarks/>
        public bool DiskFileInfo(out string flag, out string name, out string path, string uid, string dfid, string ext, string platcode, string typecode) {
            return base.Channel.DiskFileInfo(out flag, out name, out path, uid, dfid, ext, platcode, typecode);
        }
        
        /// <remarks/>
        public bool GetNavigateFile(string uid, string dfid) {
            return base.Channel.GetNavigateFile(uid, dfid);
        }
        
        /// <remarks/>
        public System.Data.DataTable GetAllDiskFile(out string rid, out string uploadsize, string uid, string searchname, string tagname, int linkflag) {
            return base.Channel.GetAllDiskFile(out rid, out uploadsize, uid, searchname, tagname, linkflag);
        }
        
        /// <remarks/>
        public System.Data.DataTable GetAllDiskData(out string newrid, string uid, string rid) {
            return base.Channel.GetAllDiskData(out newrid, uid, rid);
        }
        
        /// <remarks/>
        public System.Data.DataTable GetDiskFile(out string newrid, out string uploadSize, string uid, string pid, int type) {
            return base.Channel.GetDiskFile(out newrid, out uploadSize, uid, pid, type);
        }
        
        /// <remarks/>
        public System.Data.DataTable InitDiskFile(out int newrid, out int uploadSize, int uid, int flag, int type) {
            return base.Channel.InitDiskFile(out newrid, out uploadSize, uid, flag, type);
        }
        
        /// <remarks/>
        public System.Data.DataTable GetFolderFile(int uid, int dfid, int flag) {
            return base.Channel.GetFolderFile(uid, dfid, flag);
        }
        
        /// <remarks/>
        public System.Data.DataTable InitDiskFileNew(out int newrid, out int uploadSize, int uid, int rid, int flag, int type) {
            return base.Channel.InitDiskFileNew(out newrid, out uploadSize, uid, rid, flag, type);
        }
        
        /// <remarks/>
        public System.Data.DataTable GetFolderFileNew(int uid, int dfid, int flag) {
            return base.Channel.GetFolderFileNew(uid, dfid, flag);
        }
        
        /// <remarks/>
        public System.Data.DataTable GetAllFileBySearch(int uid, int rid, string filename, string tagname, int linkflag) {
            return base.Channel.GetAllFileBySearch(uid, rid, filename, tagname, linkflag);
        }
        
        /// <remarks/>
        public System.Data.DataTable GetClassFile(int uid, int rid, int type) {
            return base.Channel.GetClassFile(uid, rid, type);
        }
        
        /// <remarks/>
        public bool ShareFileToMyDiskFile(int dfid, int dfidnew, string fname, string platcode, string typecode) {
            return base.Channel.ShareFileToMyDiskFile(dfid, dfidnew, fname, platcode, typecode);
        }
        
        /// <remarks/>
        public bool AddFileLink(int uid, string strdfid, string sp, string platcode, string typecode) {
            return base.Channel.AddFileLink(uid, strdfid, sp, platcode, typecode);
        }
        
        /// <remarks/>
        public bool DelFileLink(int ufid) {
            return base.Channel.DelFileLink(ufid);
        }
        
        /// <remarks/>
        public bool DelFileLinkNew(string uid, string dfid) {
            return base.Channel.DelFileLinkNew(uid, dfid);
        }
        
        /// <remarks/>
        public System.Data.DataTable GetUserTagList(int uid) {
            return base.Channel.GetUserTagList(uid);
        }
        
        /// <remarks/>
        public System.Data.DataTable GetFileTagList(int dfid) {
            return base.Channel.GetFileTagList(dfid);
        }
        
        /// <remarks/>
        public bool AddFileTag(out int tid, int uid, int dfid, string tagname, string platcode, string typecode) {
            return base.Channel.AddFileTag(out tid, uid, dfid, tagname, platcode, typecode);
        }
        
        /// <remarks/>
        public bool AddMoreFileTag(int uid, int dfid, string tagname, string sp, string platcode, string typecode) {
            return base.Channel.AddMoreFileTag(uid, dfid, tagname, sp, platcode, typecode);
        }
        
        /// <remarks/>
        public bool DelFileTag(int tid) {
            return base.Channel.DelFileTag(tid);
        }
        
        /// <remarks/>
        public System.Data.DataTable GetFileRiZhi(int dfid) {
            return base.Channel.GetFileRiZhi(dfid);
        }
        
        /// <remarks/>
        public bool ShareFileToMyDiskFile1(int dfid, int dfidnew, string fname, string platcode, string typecode, string uid) {
            return base.Channel.ShareFileToMyDiskFile1(dfid, dfidnew, fname, platcode, typecode, uid);
        }
        
        /// <remarks/>
        public bool UpdateDiskFilename1(string pid, string dfid, string fname, string uid) {
            return base.Channel.UpdateDiskFilename1(pid, dfid, fname, uid);
        }
    }
}
