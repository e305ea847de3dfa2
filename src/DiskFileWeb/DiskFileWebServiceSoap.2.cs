namespace EntFile.DiskFileWeb {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://lib.diskservice.example/", ConfigurationName="DiskFileWeb.DiskFileWebServiceSoap")]
    public interface DiskFileWebServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.diskservice.example/HelloWorld", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string HelloWorld();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.diskservice.example/UploadFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool UploadFile(out string error, out string fileSavePath, out int retValue, string bytes, long i, int length, string fname, int fileSize, int uid, int pid, string rid, string savePath, int platcode, int typecode, string dfid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.diskservice.example/UploadDiskFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool UploadDiskFile(out string error, out string dfid, string bytes, string fname, int uid, int pid, int platcode, int typecode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.diskservice.example/UploadDiskFileOld", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UploadDiskFileOldResponse UploadDiskFileOld(UploadDiskFileOldRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.diskservice.example/AddFolder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable AddFolder(out string flag, out string dfid, string name, string uid, string pid, string rid, string type, string platcode, string typecode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.diskservice.example/AddLinks", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable AddLinks(out string flag, out string dfid, string name, string url, string uid, string pid, string rid, string platcode, string typecode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.diskservice.example/AddOrdersFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable AddOrdersFile(out string flag, out string dfid, string name, string type, string cl, string num, string price, string width, string height, string dzgj, string opid, string ruid, string nickname, string pid, string rid, string platcode, string typecode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.diskservice.example/UpdateDiskFilename", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool UpdateDiskFilename(string pid, string dfid, string fname);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.diskservice.example/DelMoreDiskFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable DelMoreDiskFile(out string flag, string strdfid, string pid, string rid, string uid, string sp, string platcode, string typecode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.diskservice.example/DelDiskFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable DelDiskFile(out string flag, string dfid, string pid, string rid, string root, int type, string uid, string filesize, string platcode, string typecode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.diskservice.example/MoveDiskFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string MoveDiskFile(string uid, string dfid, string pid, string pfname, string sp);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.diskservice.example/GetDiskFilePath", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable GetDiskFilePath(string dfid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.diskservice.example/DiskFileRecord", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool DiskFileRecord(string uid, string dfid, string platcode, string typecode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.diskservice.example/GetFileInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool GetFileInfo(out string flag, out System.Data.DataTable dt, out string name, out string path, string uid, string dfid, string platcode, string typecode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.diskservice.example/DiskFileInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool DiskFileInfo(out string flag, out string name, out string path, string uid, string dfid, string ext, string platcode, string typecode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.diskservice.example/GetNavigateFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool GetNavigateFile(string uid, string dfid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.diskservice.example/GetAllDiskFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable GetAllDiskFile(out string rid, out string uploadsize, string uid, string searchname, string tagname, int linkflag);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.diskservice.example/GetAllDiskData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable GetAllDiskData(out string newrid, string uid, string rid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.diskservice.example/GetDiskFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable GetDiskFile(out string newrid, out string uploadSize, string uid, string pid, int type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.diskservice.example/InitDiskFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable InitDiskFile(out int newrid, out int uploadSize, int uid, int flag, int type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.diskservice.example/GetFolderFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable GetFolderFile(int uid, int dfid, int flag);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.diskservice.example/InitDiskFileNew", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable InitDiskFileNew(out int newrid, out int uploadSize, int uid, int rid, int flag, int type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.diskservice.example/GetFolderFileNew", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable GetFolderFileNew(int uid, int dfid, int flag);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.diskservice.example/GetAllFileBySearch", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable GetAllFileBySearch(int uid, int rid, string filename, string tagname, int linkflag);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.diskservice.example/GetClassFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable GetClassFile(int uid, int rid, int type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.diskservice.example/ShareFileToMyDiskFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool ShareFileToMyDiskFile(int dfid, int dfidnew, string fname, string platcode, string typecode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.diskservice.example/AddFileLink", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool AddFileLink(int uid, string strdfid, string sp, string platcode, string typecode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.diskservice.example/DelFileLink", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool DelFileLink(int ufid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.diskservice.example/DelFileLinkNew", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool DelFileLinkNew(string uid, string dfid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.diskservice.example/GetUserTagList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable GetUserTagList(int uid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.diskservice.example/GetFileTagList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable GetFileTagList(int dfid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.diskservice.example/AddFileTag", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool AddFileTag(out int tid, int uid, int dfid, string tagname, string platcode, string typecode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.diskservice.example/AddMoreFileTag", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool AddMoreFileTag(int uid, int dfid, string tagname, string sp, string platcode, string typecode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.diskservice.example/DelFileTag", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool DelFileTag(int tid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.diskservice.example/GetFileRiZhi", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable GetFileRiZhi(int dfid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.diskservice.example/ShareFileToMyDiskFile1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool ShareFileToMyDiskFile1(int dfid, int dfidnew, string fname, string platcode, string typecode, string uid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.diskservice.example/UpdateDiskFilename1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool UpdateDiskFilename1(string pid, string dfid, string fname, string uid);
    }
}

#pragma warning restore 1591
