namespace EntFile.FileDataService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://libe.diskservice.example/", ConfigurationName="FileDataService.DiskFileWebSoap")]
    public interface DiskFileWebSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.diskservice.example/HelloWorld", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string HelloWorld();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.diskservice.example/GetFolderFileNew", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetFolderFileNew(string uid, int dfid, int flag, string platcode, string typecode, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.diskservice.example/GetClassFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetClassFile(string uid, int rid, int type, string platcode, string typecode, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.diskservice.example/GetAllFileBySearch", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetAllFileBySearch(string uid, int rid, string filename, string tagname, int linkflag, string platcode, string typecode, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.diskservice.example/GetAllDiskDataCach", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetAllDiskDataCach(string uid, string opid, string rid, string platcode, string typecode, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.diskservice.example/GetAllDiskData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetAllDiskData(string uid, string rid, string platcode, string typecode, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.diskservice.example/AddFolder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string AddFolder(string name, string uid, string opid, string pid, string rid, string type, string platcode, string typecode, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.diskservice.example/DelDiskFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string DelDiskFile(string dfid, string pid, string rid, string root, int type, string uid, string opid, string filesize, string platcode, string typecode, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.diskservice.example/UploadFileNew", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool UploadFileNew(out string error, out string fileSavePath, out int retValue, out System.Data.DataTable newdt, string bytes, long i, int length, string fname, int fileSize, string uid, string opid, int pid, string rid, string savePath, string platcode, string typecode, string dfid, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.diskservice.example/UploadFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool UploadFile(out string error, out string fileSavePath, out int retValue, out System.Data.DataTable newdt, string bytes, long i, int length, string fname, int fileSize, string uid, string opid, int pid, string rid, string savePath, string platcode, string typecode, string dfid, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.diskservice.example/GetFileInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetFileInfo(string uid, string dfid, string platcode, string typecode, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.diskservice.example/GetNavigateFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetNavigateFile(string uid, string opid, string dfid, string platcode, string typecode, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.diskservice.example/DiskFileInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string DiskFileInfo(string uid, string dfid, string ext, string platcode, string typecode, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.diskservice.example/UpdateDiskFilename", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string UpdateDiskFilename(string pid, string dfid, string fname, string uid, string platcode, string typecode, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.diskservice.example/DelMoreDiskFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string DelMoreDiskFile(string strdfid, string pid, string rid, string uid, string opid, string sp, string platcode, string typecode, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.diskservice.example/GetFileRiZhi", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetFileRiZhi(int dfid, string uid, string platcode, string typecode, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.diskservice.example/AddLinks", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string AddLinks(string name, string url, string uid, string opid, string pid, string rid, string platcode, string typecode, string keyid, string keyvalue);
    }
}

#pragma warning restore 1591
