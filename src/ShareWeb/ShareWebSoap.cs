namespace EntFile.ShareWeb {
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://files.sharecloud.example/", ConfigurationName="ShareWeb.ShareWebSoap")]
    public interface ShareWebSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://files.sharecloud.example/HelloWorld", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string HelloWorld();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://files.sharecloud.example/GetSendAllRecord", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetSendAllRecord(string uid, string comid, string platcode, string typecode, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://files.sharecloud.example/GetSendRecord", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetSendRecord(string uid, string comid, string platcode, string typecode, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://files.sharecloud.example/GetSendRecordFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetSendRecordFile(string uid, string comid, string ruid, string platcode, string typecode, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://files.sharecloud.example/ShareFileToPerCach", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string ShareFileToPerCach(string uid, string comid, string dfid, string struserid, string aflag, string dflag, string cflag, string sflag, string type, string sp, string platcode, string typecode, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://files.sharecloud.example/ShareFileToPer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string ShareFileToPer(string uid, string comid, string dfid, string struserid, string aflag, string dflag, string cflag, string sflag, string type, string sp, string platcode, string typecode, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://files.sharecloud.example/UpdateShareFileToPer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string UpdateShareFileToPer(string uid, string comid, string dfid, string opid, string aflag, string dflag, string cflag, string sflag, string type, string platcode, string typecode, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://files.sharecloud.example/DelShareFileToPerCach", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string DelShareFileToPerCach(string uid, string opid, string comid, string dfid, string type, string platcode, string typecode, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://files.sharecloud.example/DelShareFileToPer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string DelShareFileToPer(string uid, string opid, string comid, string strdfid, string sp, string type, string platcode, string typecode, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://files.sharecloud.example/DelSharePer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string DelSharePer(string uid, string comid, string struserid, string sp, string type, string platcode, string typecode, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://files.sharecloud.example/DelSharePerCach", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string DelSharePerCach(string uid, string comid, string userid, string type, string platcode, string typecode, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://files.sharecloud.example/GetPerByFileCach", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetPerByFileCach(string uid, string dfid, string comid, string type, string platcode, string typecode, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://files.sharecloud.example/GetPerByFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetPerByFile(string uid, string dfid, string comid, string type, string platcode, string typecode, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://files.sharecloud.example/GetSendUserRecord", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetSendUserRecord(string opid, string comid, string uid, string platcode, string typecode, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://files.sharecloud.example/GetAllSendLinksData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetAllSendLinksData(string uid, string platcode, string typecode, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://files.sharecloud.example/GetSendLinks", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetSendLinks(string uid, string platcode, string typecode, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://files.sharecloud.example/GetShareFileData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetShareFileData(string dfid, string opid, string uid, string platcode, string typecode, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://files.sharecloud.example/GetShareFileList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetShareFileList(string sid, string uid, string platcode, string typecode, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://files.sharecloud.example/KeepLinks", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string KeepLinks(string uid, string platcode, string typecode, string keyid, string keyvalue);
    }
}
