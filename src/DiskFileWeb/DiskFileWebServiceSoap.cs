namespace EntFile.DiskFileWeb {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://files.example/", ConfigurationName="DiskFileWeb.DiskFileWebServiceSoap")]
    public interface DiskFileWebServiceSoap {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://files.example/HelloWorld", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal, SupportFaults=true)]
        string HelloWorld();
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://files.example/UploadFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal, SupportFaults=true)]
        bool UploadFile(out string error, out string fileSavePath, out int retValue, string bytes, long i, int length, string fname, int fileSize, int uid, int pid, string rid, string savePath, int platcode, int typecode, string dfid);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://files.example/UploadDiskFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal, SupportFaults=true)]
        bool UploadDiskFile(out string error, out string dfid, string bytes, string fname, int uid, int pid, int platcode, int typecode);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://files.example/UploadDiskFileOld", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal, SupportFaults=true)]
        EntFile.DiskFileWeb.UploadDiskFileOldResponse UploadDiskFileOld(EntFile.DiskFileWeb.UploadDiskFileOldRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://files.example/AddFolder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal, SupportFaults=true)]
        System.Data.DataTable AddFolder(out string flag, out string dfid, string name, string uid, string pid, string rid, string type, string platcode, string typecode);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://files.example/AddLinks", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal, SupportFaults=true)]
        System.Data.DataTable AddLinks(out string flag, out string dfid, string name, string url, string uid, string pid, string rid, string platcode, string typecode);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://files.example/AddOrdersFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal, SupportFaults=true)]
        System.Data.DataTable AddOrdersFile(out string flag, out string dfid, string name, string type, string cl, string num, string price, string width, string height, string dzgj, string opid, string ruid, string nickname, string pid, string rid, string platcode, string typecode);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://files.example/UpdateDiskFilename", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal, SupportFaults=true)]
        bool UpdateDiskFilename(string pid, string dfid, string fname);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://files.example/DelMoreDiskFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal, SupportFaults=true)]
        System.Data.DataTable DelMoreDiskFile(out string flag, string strdfid, string pid, string rid, string uid, string sp, string platcode, string typecode);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://files.example/DelDiskFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal, SupportFaults=true)]
        System.Data.DataTable DelDiskFile(out string flag, string dfid, string pid, string rid, string root, int type, string uid, string filesize, string platcode, string typecode);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://files.example/MoveDiskFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal, SupportFaults=true)]
        string MoveDiskFile(string uid, string dfid, string pid, string pfname, string sp);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://files.example/GetDiskFilePath", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal, SupportFaults=true)]
        System.Data.DataTable GetDiskFilePath(string dfid);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://files.example/DiskFileRecord", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal, SupportFaults=true)]
        bool DiskFileRecord(string uid, string dfid, string platcode, string typecode);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://files.example/GetFileInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal, SupportFaults=true)]
        bool GetFileInfo(out string flag, out System.Data.DataTable dt, out string name, out string path, string uid, string dfid, string platcode, string typecode);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://files.example/DiskFileInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal, SupportFaults=true)]
        bool DiskFileInfo(out string flag, out string name, out string path, string uid, string dfid, string ext, string platcode, string typecode);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://files.example/GetNavigateFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal, SupportFaults=true)]
        bool GetNavigateFile(string uid, string dfid);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://files.example/GetAllDiskFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal, SupportFaults=true)]
        System.Data.DataTable GetAllDiskFile(out string rid, out string uploadsize, string uid, string searchname, string tagname, int linkflag);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://files.example/GetAllDiskData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal, SupportFaults=true)]
        System.Data.DataTable GetAllDiskData(out string newrid, string uid, string rid);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://files.example/GetDiskFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal, SupportFaults=true)]
        System.Data.DataTable GetDiskFile(out string newrid, out string uploadSize, string uid, string pid, int type);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://files.example/InitDiskFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal, SupportFaults=true)]
        System.Data.DataTable InitDiskFile(out int newrid, out int uploadSize, int uid, int flag, int type);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://files.example/GetFolderFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal, SupportFaults=true)]
        System.Data.DataTable GetFolderFile(int uid, int dfid, int flag);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://files.example/InitDiskFileNew", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal, SupportFaults=true)]
        System.Data.DataTable InitDiskFileNew(out int newrid, out int uploadSize, int uid, int rid, int flag, int type);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://files.example/GetFolderFileNew", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal, SupportFaults=true)]
        System.Data.DataTable GetFolderFileNew(int uid, int dfid, int flag);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://files.example/GetAllFileBySearch", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal, SupportFaults=true)]
        System.Data.DataTable GetAllFileBySearch(int uid, int rid, string filename, string tagname, int linkflag);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://files.example/GetClassFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal, SupportFaults=true)]
        System.Data.DataTable GetClassFile(int uid, int rid, int type);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://files.example/ShareFileToMyDiskFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal, SupportFaults=true)]
        bool ShareFileToMyDiskFile(int dfid, int dfidnew, string fname, string platcode, string typecode);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://files.example/AddFileLink", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal, SupportFaults=true)]
        bool AddFileLink(int uid, string strdfid, string sp, string platcode, string typecode);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://files.example/DelFileLink", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal, SupportFaults=true)]
        bool DelFileLink(int ufid);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://files.example/DelFileLinkNew", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal, SupportFaults=true)]
        bool DelFileLinkNew(string uid, string dfid);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://files.example/GetUserTagList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal, SupportFaults=true)]
        System.Data.DataTable GetUserTagList(int uid);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://files.example/GetFileTagList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal, SupportFaults=true)]
        System.Data.DataTable GetFileTagList(int dfid);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://files.example/AddFileTag", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal, SupportFaults=true)]
        bool AddFileTag(out int tid, int uid, int dfid, string tagname, string platcode, string typecode);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://files.example/AddMoreFileTag", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal, SupportFaults=true)]
        bool AddMoreFileTag(int uid, int dfid, string tagname, string sp, string platcode, string typecode);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://files.example/DelFileTag", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal, SupportFaults=true)]
        bool DelFileTag(int tid);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://files.example/GetFileRiZhi", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal, SupportFaults=true)]
        System.Data.DataTable GetFileRiZhi(int dfid);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://files.example/ShareFileToMyDiskFile1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal, SupportFaults=true)]
        bool ShareFileToMyDiskFile1(int dfid, int dfidnew, string fname, string platcode, string typecode, string uid);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://files.example/UpdateDiskFilename1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal, SupportFaults=true)]
        bool UpdateDiskFilename1(string pid, string dfid, string fname, string uid);
    }
}
