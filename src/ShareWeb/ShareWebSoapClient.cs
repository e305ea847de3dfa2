namespace EntFile.ShareWeb {
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ShareWebSoapClient : System.ServiceModel.ClientBase<EntFile.ShareWeb.ShareWebSoap>, EntFile.ShareWeb.ShareWebSoap {
        
        public ShareWebSoapClient() {
        }
        
        public ShareWebSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ShareWebSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ShareWebSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ShareWebSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string HelloWorld() {
            return base.Channel.HelloWorld();
        }
        
        public string GetSendAllRecord(string uid, string comid, string platcode, string typecode, string keyid, string keyvalue) {
            return base.Channel.GetSendAllRecord(uid, comid, platcode, typecode, keyid, keyvalue);
        }
        
        public string GetSendRecord(string uid, string comid, string platcode, string typecode, string keyid, string keyvalue) {
            return base.Channel.GetSendRecord(uid, comid, platcode, typecode, keyid, keyvalue);
        }
        
        public string GetSendRecordFile(string uid, string comid, string ruid, string platcode, string typecode, string keyid, string keyvalue) {
            return base.Channel.GetSendRecordFile(uid, comid, ruid, platcode, typecode, keyid, keyvalue);
        }
        
        public string ShareFileToPerCach(string uid, string comid, string dfid, string struserid, string aflag, string dflag, string cflag, string sflag, string type, string sp, string platcode, string typecode, string keyid, string keyvalue) {
            return base.Channel.ShareFileToPerCach(uid, comid, dfid, struserid, aflag, dflag, cflag, sflag, type, sp, platcode, typecode, keyid, keyvalue);
        }
        
        public string ShareFileToPer(string uid, string comid, string dfid, string struserid, string aflag, string dflag, string cflag, string sflag, string type, string sp, string platcode, string typecode, string keyid, string keyvalue) {
            return base.Channel.ShareFileToPer(uid, comid, dfid, struserid, aflag, dflag, cflag, sflag, type, sp, platcode, typecode, keyid, keyvalue);
        }
        
        public string UpdateShareFileToPer(string uid, string comid, string dfid, string opid, string aflag, string dflag, string cflag, string sflag, string type, string platcode, string typecode, string keyid, string keyvalue) {
            return base.Channel.UpdateShareFileToPer(uid, comid, dfid, opid, aflag, dflag, cflag, sflag, type, platcode, typecode, keyid, keyvalue);
        }
        
        public string DelShareFileToPerCach(string uid, string opid, string comid, string dfid, string type, string platcode, string typecode, string keyid, string keyvalue) {
            return base.Channel.DelShareFileToPerCach(uid, opid, comid, dfid, type, platcode, typecode, keyid, keyvalue);
        }
        
        public string DelShareFileToPer(string uid, string opid, string comid, string strdfid, string sp, string type, string platcode, string typecode, string keyid, string keyvalue) {
            return base.Channel.DelShareFileToPer(uid, opid, comid, strdfid, sp, type, platcode, typecode, keyid, keyvalue);
        }
        
        public string DelSharePer(string uid, string comid, string struserid, string sp, string type, string platcode, string typecode, string keyid, string keyvalue) {
            return base.Channel.DelSharePer(uid, comid, struserid, sp, type, platcode, typecode, keyid, keyvalue);
        }
        
        public string DelSharePerCach(string uid, string comid, string userid, string type, string platcode, string typecode, string keyid, string keyvalue) {
            return base.Channel.DelSharePerCach(uid, comid, userid, type, platcode, typecode, keyid, keyvalue);
        }
        
        public string GetPerByFileCach(string uid, string dfid, string comid, string type, string platcode, string typecode, string keyid, string keyvalue) {
            return base.Channel.GetPerByFileCach(uid, dfid, comid, type, platcode, typecode, keyid, keyvalue);
        }
        
        public string GetPerByFile(string uid, string dfid, string comid, string type, string platcode, string typecode, string keyid, string keyvalue) {
            return base.Channel.GetPerByFile(uid, dfid, comid, type, platcode, typecode, keyid, keyvalue);
        }
        
        public string GetSendUserRecord(string opid, string comid, string uid, string platcode, string typecode, string keyid, string keyvalue) {
            return base.Channel.GetSendUserRecord(opid, comid, uid, platcode, typecode, keyid, keyvalue);
        }
        
        public string GetAllSendLinksData(string uid, string platcode, string typecode, string keyid, string keyvalue) {
            return base.Channel.GetAllSendLinksData(uid, platcode, typecode, keyid, keyvalue);
        }
        
        public string GetSendLinks(string uid, string platcode, string typecode, string keyid, string keyvalue) {
            return base.Channel.GetSendLinks(uid, platcode, typecode, keyid, keyvalue);
        }
        
        public string GetShareFileData(string dfid, string opid, string uid, string platcode, string typecode, string keyid, string keyvalue) {
            return base.Channel.GetShareFileData(dfid, opid, uid, platcode, typecode, keyid, keyvalue);
        }
        
        public string GetShareFileList(string sid, string uid, string platcode, string typecode, string keyid, string keyvalue) {
            return base.Channel.GetShareFileList(sid, uid, platcode, typecode, keyid, keyvalue);
        }
        
        public string KeepLinks(string uid, string platcode, string typecode, string keyid, string keyvalue) {
            return base.Channel.KeepLinks(uid, platcode, typecode, keyid, keyvalue);
        }
    }
}
