namespace EntFile.FileDataService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DiskFileWebSoapClient : System.ServiceModel.ClientBase<DiskFileWebSoap>, DiskFileWebSoap {
        
        /// <remarks/>
        public DiskFileWebSoapClient() {
        }
        
        /// <remarks/>
        public DiskFileWebSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public DiskFileWebSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public DiskFileWebSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public DiskFileWebSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        public string HelloWorld() {
            return base.Channel.HelloWorld();
        }
        
        /// <remarks/>
        public string GetFolderFileNew(string uid, int dfid, int flag, string platcode, string typecode, string keyid, string keyvalue) {
            return base.Channel.GetFolderFileNew(uid, dfid, flag, platcode, typecode, keyid, keyvalue);
        }
        
        /// <remarks/>
        public string GetClassFile(string uid, int rid, int type, string platcode, string typecode, string keyid, string keyvalue) {
            return base.Channel.GetClassFile(uid, rid, type, platcode, typecode, keyid, keyvalue);
        }
        
        /// <remarks/>
        public string GetAllFileBySearch(string uid, int rid, string filename, string tagname, int linkflag, string platcode, string typecode, string keyid, string keyvalue) {
            return base.Channel.GetAllFileBySearch(uid, rid, filename, tagname, linkflag, platcode, typecode, keyid, keyvalue);
        }
        
        /// <remarks/>
        public string GetAllDiskDataCach(string uid, string opid, string rid, string platcode, string typecode, string keyid, string keyvalue) {
            return base.Channel.GetAllDiskDataCach(uid, opid, rid, platcode, typecode, keyid, keyvalue);
        }
        
        /// <remarks/>
        public string GetAllDiskData(string uid, string rid, string platcode, string typecode, string keyid, string keyvalue) {
            return base.Channel.GetAllDiskData(uid, rid, platcode, typecode, keyid, keyvalue);
        }
        
        /// <remarks/>
        public string AddFolder(string name, string uid, string opid, string pid, string rid, string type, string platcode, string typecode, string keyid, string keyvalue) {
            return base.Channel.AddFolder(name, uid, opid, pid, rid, type, platcode, typecode, keyid, keyvalue);
        }
        
        /// <remarks/>
        public string DelDiskFile(string dfid, string pid, string rid, string root, int type, string uid, string opid, string filesize, string platcode, string typecode, string keyid, string keyvalue) {
            return base.Channel.DelDiskFile(dfid, pid, rid, root, type, uid, opid, filesize, platcode, typecode, keyid, keyvalue);
        }
        
        /// <remarks/>
        public bool UploadFileNew(out string error, out string fileSavePath, out int retValue, out System.Data.DataTable newdt, string bytes, long i, int length, string fname, int fileSize, string uid, string opid, int pid, string rid, string savePath, string platcode, string typecode, string dfid, string keyid, string keyvalue) {
            return base.Channel.UploadFileNew(out error, out fileSavePath, out retValue, out newdt, bytes, i, length, fname, fileSize, uid, opid, pid, rid, savePath, platcode, typecode, dfid, keyid, keyvalue);
        }
        
        /// <remarks/>
        public bool UploadFile(out string error, out string fileSavePath, out int retValue, out System.Data.DataTable newdt, string bytes, long i, int length, string fname, int fileSize, string uid, string opid, int pid, string rid, string savePath, string platcode, string typecode, string dfid, string keyid, string keyvalue) {
            return base.Channel.UploadFile(out error, out fileSavePath, out retValue, out newdt, bytes, i, length, fname, fileSize, uid, opid, pid, rid, savePath, platcode, typecode, dfid, keyid, keyvalue);
        }
        
        /// <remarks/>
        public string GetFileInfo(string uid, string dfid, string platcode, string typecode, string keyid, string keyvalue) {
            return base.Channel.GetFileInfo(uid, dfid, platcode, typecode, keyid, keyvalue);
        }
        
        /// <remarks/>
        public string GetNavigateFile(string uid, string opid, string dfid, string platcode, string typecode, string keyid, string keyvalue) {
            return base.Channel.GetNavigateFile(uid, opid, dfid, platcode, typecode, keyid, keyvalue);
        }
        
        /// <remarks/>
        public string DiskFileInfo(string uid, string dfid, string ext, string platcode, string typecode, string keyid, string keyvalue) {
            return base.Channel.DiskFileInfo(uid, dfid, ext, platcode, typecode, keyid, keyvalue);
        }
        
        /// <remarks/>
        public string UpdateDiskFilename(string pid, string dfid, string fname, string uid, string platcode, string typecode, string keyid, string keyvalue) {
            return base.Channel.UpdateDiskFilename(pid, dfid, fname, uid, platcode, typecode, keyid, keyvalue);
        }
        
        /// <remarks/>
        public string DelMoreDiskFile(string strdfid, string pid, string rid, string uid, string opid, string sp, string platcode, string typecode, string keyid, string keyvalue) {
            return base.Channel.DelMoreDiskFile(strdfid, pid, rid, uid, opid, sp, platcode, typecode, keyid, keyvalue);
        }
        
        /// <remarks/>
        public string GetFileRiZhi(int dfid, string uid, string platcode, string typecode, string keyid, string keyvalue) {
            return base.Channel.GetFileRiZhi(dfid, uid, platcode, typecode, keyid, keyvalue);
        }
        
        /// <remarks/>
        public string AddLinks(string name, string url, string uid, string opid, string pid, string rid, string platcode, string typecode, string keyid, string keyvalue) {
            return base.Channel.AddLinks(name, url, uid, opid, pid, rid, platcode, typecode, keyid, keyvalue);
        }
    }
}
