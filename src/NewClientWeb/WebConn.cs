namespace EntFile.NewClientWeb {
    using System.Data;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadShopLogo", WrapperNamespace="http://lib.sydato.com/", IsWrapped=true)]
    public partial class UploadShopLogoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://lib.sydato.com/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] bytes;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://lib.sydato.com/", Order=1)]
        public long i;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://lib.sydato.com/", Order=2)]
        public int length;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://lib.sydato.com/", Order=3)]
        public string fileName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://lib.sydato.com/", Order=4)]
        public int fileSize;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://lib.sydato.com/", Order=5)]
        public string savePath;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://lib.sydato.com/", Order=6)]
        public string sid;
        
        public UploadShopLogoRequest() {
        }
        
        public UploadShopLogoRequest(byte[] bytes, long i, int length, string fileName, int fileSize, string savePath, string sid) {
            this.bytes = bytes;
            this.i = i;
            this.length = length;
            this.fileName = fileName;
            this.fileSize = fileSize;
            this.savePath = savePath;
            this.sid = sid;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadShopLogoResponse", WrapperNamespace="http://lib.sydato.com/", IsWrapped=true)]
    public partial class UploadShopLogoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://lib.sydato.com/", Order=0)]
        public bool UploadShopLogoResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://lib.sydato.com/", Order=1)]
        public string fileSavePath;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://lib.sydato.com/", Order=2)]
        public int retValue;
        
        public UploadShopLogoResponse() {
        }
        
        public UploadShopLogoResponse(bool UploadShopLogoResult, string fileSavePath, int retValue) {
            this.UploadShopLogoResult = UploadShopLogoResult;
            this.fileSavePath = fileSavePath;
            this.retValue = retValue;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadFile", WrapperNamespace="http://lib.sydato.com/", IsWrapped=true)]
    public partial class UploadFileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://lib.sydato.com/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] bytes;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://lib.sydato.com/", Order=1)]
        public long i;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://lib.sydato.com/", Order=2)]
        public int length;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://lib.sydato.com/", Order=3)]
        public string fileName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://lib.sydato.com/", Order=4)]
        public int fileSize;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://lib.sydato.com/", Order=5)]
        public string savePath;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://lib.sydato.com/", Order=6)]
        public string proid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://lib.sydato.com/", Order=7)]
        public string pId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://lib.sydato.com/", Order=8)]
        public string rid;
        
        public UploadFileRequest() {
        }
        
        public UploadFileRequest(byte[] bytes, long i, int length, string fileName, int fileSize, string savePath, string proid, string pId, string rid) {
            this.bytes = bytes;
            this.i = i;
            this.length = length;
            this.fileName = fileName;
            this.fileSize = fileSize;
            this.savePath = savePath;
            this.proid = proid;
            this.pId = pId;
            this.rid = rid;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadFileResponse", WrapperNamespace="http://lib.sydato.com/", IsWrapped=true)]
    public partial class UploadFileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://lib.sydato.com/", Order=0)]
        public bool UploadFileResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://lib.sydato.com/", Order=1)]
        public string fileSavePath;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://lib.sydato.com/", Order=2)]
        public int retValue;
        
        public UploadFileResponse() {
        }
        
        public UploadFileResponse(bool UploadFileResult, string fileSavePath, int retValue) {
            this.UploadFileResult = UploadFileResult;
            this.fileSavePath = fileSavePath;
            this.retValue = retValue;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class NewClientLibSoapClient : System.ServiceModel.ClientBase<EntFile.NewClientWeb.NewClientLibSoap>, EntFile.NewClientWeb.NewClientLibSoap {
        
        public NewClientLibSoapClient() {
        }
        
        public NewClientLibSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public NewClientLibSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public NewClientLibSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public NewClientLibSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string HelloWorld() {
            return base.Channel.HelloWorld();
        }
        
        public bool Register(out string uid, out string error, string phone, string name, string pw) {
            return base.Channel.Register(out uid, out error, phone, name, pw);
        }
        
        public System.Data.DataTable GetProjectList() {
            return base.Channel.GetProjectList();
        }
        
        public string CreateNewDemand(string uid, string title, string content, string filenames, string filepaths, string filesizes, int area, int industry, int dsId, int mfid, int esId, string designstr, string manufastr, string engstr, int cashtype, int cycletype, string cashdesc, string cycledesc) {
            return base.Channel.CreateNewDemand(uid, title, content, filenames, filepaths, filesizes, area, industry, dsId, mfid, esId, designstr, manufastr, engstr, cashtype, cycletype, cashdesc, cycledesc);
        }
        
        public string AuploadShopHead(string sid, string name, string bytestr) {
            return base.Channel.AuploadShopHead(sid, name, bytestr);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EntFile.NewClientWeb.UploadShopLogoResponse EntFile.NewClientWeb.NewClientLibSoap.UploadShopLogo(EntFile.NewClientWeb.UploadShopLogoRequest request) {
            return base.Channel.UploadShopLogo(request);
        }
        
        public bool UploadShopLogo(byte[] bytes, long i, int length, string fileName, int fileSize, string savePath, string sid, out string fileSavePath, out int retValue) {
            EntFile.NewClientWeb.UploadShopLogoRequest inValue = new EntFile.NewClientWeb.UploadShopLogoRequest();
            inValue.bytes = bytes;
            inValue.i = i;
            inValue.length = length;
            inValue.fileName = fileName;
            inValue.fileSize = fileSize;
            inValue.savePath = savePath;
            inValue.sid = sid;
            EntFile.NewClientWeb.UploadShopLogoResponse retVal = ((EntFile.NewClientWeb.NewClientLibSoap)(this)).UploadShopLogo(inValue);
            fileSavePath = retVal.fileSavePath;
            retValue = retVal.retValue;
            return retVal.UploadShopLogoResult;
        }
        
        public bool CreateNewShop(out int sid, string uid, string shopname, string designstr, string desid, string manufastr, string manufaidstr, string engstr, string engidstr, string area, string parkstr, string parkidstr, string industry, string summary, int scaletype, int scalenum, string scaleturnover, string scalesite, string conwebsite, string conname, string contelphone, string conphone, string conqq, string conmailbox, string conweixin) {
            return base.Channel.CreateNewShop(out sid, uid, shopname, designstr, desid, manufastr, manufaidstr, engstr, engidstr, area, parkstr, parkidstr, industry, summary, scaletype, scalenum, scaleturnover, scalesite, conwebsite, conname, contelphone, conphone, conqq, conmailbox, conweixin);
        }
        
        public System.Data.DataTable GetDesignServices() {
            return base.Channel.GetDesignServices();
        }
        
        public System.Data.DataTable GetManufactureServices() {
            return base.Channel.GetManufactureServices();
        }
        
        public System.Data.DataTable GetEngineeringServices() {
            return base.Channel.GetEngineeringServices();
        }
        
        public System.Data.DataTable GetArea() {
            return base.Channel.GetArea();
        }
        
        public System.Data.DataTable GetIndustry() {
            return base.Channel.GetIndustry();
        }
        
        public System.Data.DataTable GetPark() {
            return base.Channel.GetPark();
        }
        
        public System.Data.DataTable GetCaseInfo(string caseid, string uid) {
            return base.Channel.GetCaseInfo(caseid, uid);
        }
        
        public System.Data.DataTable GetServiceCase(string sid, string name) {
            return base.Channel.GetServiceCase(sid, name);
        }
        
        public System.Data.DataTable GetDemandList(string uid, string shoptype, string areaid, string industid, string fuwuid, string name, string comid, int PageSize, int PageIndex) {
            return base.Channel.GetDemandList(uid, shoptype, areaid, industid, fuwuid, name, comid, PageSize, PageIndex);
        }
        
        public System.Data.DataTable GetShopList(string uid, string shoptype, string areaid, string industid, string fuwuid, string name, string comid, int PageSize, int PageIndex) {
            return base.Channel.GetShopList(uid, shoptype, areaid, industid, fuwuid, name, comid, PageSize, PageIndex);
        }
        
        public System.Data.DataTable GetUserInfo(string uid) {
            return base.Channel.GetUserInfo(uid);
        }
        
        public System.Data.DataTable GetEdition(string type) {
            return base.Channel.GetEdition(type);
        }
        
        public bool LogIn(out string uid, out string gold, out string headurl, out string sid, out string comid, string name, string pass) {
            return base.Channel.LogIn(out uid, out gold, out headurl, out sid, out comid, name, pass);
        }
        
        public System.Data.DataTable GetShopInfo(string uid, string sessionuid) {
            return base.Channel.GetShopInfo(uid, sessionuid);
        }
        
        public System.Data.DataTable GetNews(out string fwNum, out string xqNum, out string sxqNum, out string exqNum, string uid, string sid) {
            return base.Channel.GetNews(out fwNum, out xqNum, out sxqNum, out exqNum, uid, sid);
        }
        
        public bool LogSys(out string name, out string usergold, out string useravatar, string act, string pass) {
            return base.Channel.LogSys(out name, out usergold, out useravatar, act, pass);
        }
        
        public bool DeleteMyCollect(string uid, string zyid) {
            return base.Channel.DeleteMyCollect(uid, zyid);
        }
        
        public System.Data.DataTable BindZy(out int ReTotalCount, string userid, string SearchValue, string OrderType, string EnType, int PageSize, int PageIndex) {
            return base.Channel.BindZy(out ReTotalCount, userid, SearchValue, OrderType, EnType, PageSize, PageIndex);
        }
        
        public System.Data.DataTable BinduserCjprolist(string uid) {
            return base.Channel.BinduserCjprolist(uid);
        }
        
        public System.Data.DataTable Binduserprolist(out int ReTotalCount, string userid, string SearchValue, string OrderType, string EnType, int PageSize, int PageIndex) {
            return base.Channel.Binduserprolist(out ReTotalCount, userid, SearchValue, OrderType, EnType, PageSize, PageIndex);
        }
        
        public System.Data.DataTable BindproDisk(out string rid, out string nowpid, string proid) {
            return base.Channel.BindproDisk(out rid, out nowpid, proid);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EntFile.NewClientWeb.UploadFileResponse EntFile.NewClientWeb.NewClientLibSoap.UploadFile(EntFile.NewClientWeb.UploadFileRequest request) {
            return base.Channel.UploadFile(request);
        }
        
        public bool UploadFile(byte[] bytes, long i, int length, string fileName, int fileSize, string savePath, string proid, string pId, string rid, out string fileSavePath, out int retValue) {
            EntFile.NewClientWeb.UploadFileRequest inValue = new EntFile.NewClientWeb.UploadFileRequest();
            inValue.bytes = bytes;
            inValue.i = i;
            inValue.length = length;
            inValue.fileName = fileName;
            inValue.fileSize = fileSize;
            inValue.savePath = savePath;
            inValue.proid = proid;
            inValue.pId = pId;
            inValue.rid = rid;
            EntFile.NewClientWeb.UploadFileResponse retVal = ((EntFile.NewClientWeb.NewClientLibSoap)(this)).UploadFile(inValue);
            fileSavePath = retVal.fileSavePath;
            retValue = retVal.retValue;
            return retVal.UploadFileResult;
        }
        
        public System.Data.DataTable BindZyList(out int ReTotalCount, string UserId, string ZpRoot, string ZtRoot, string ZcRoot, string SearchValue, string SearchFlag, string OrderField, int OrderType, int PageSize, int PageIndex) {
            return base.Channel.BindZyList(out ReTotalCount, UserId, ZpRoot, ZtRoot, ZcRoot, SearchValue, SearchFlag, OrderField, OrderType, PageSize, PageIndex);
        }
        
        public string[] AddFunc() {
            return base.Channel.AddFunc();
        }
    }
}
