namespace EntFile.NewClientWeb {
    using System.Xml.Serialization;
    using System;
    using System.Data;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://lib.sydato.example/", ConfigurationName="NewClientWeb.NewClientLibSoap")]
    public interface NewClientLibSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.sydato.example/HelloWorld", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string HelloWorld();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.sydato.example/Register", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool Register(out string uid, out string error, string phone, string name, string pw);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.sydato.example/GetProjectList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable GetProjectList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.sydato.example/CreateNewDemand", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string CreateNewDemand(string uid, string title, string content, string filenames, string filepaths, string filesizes, int area, int industry, int dsId, int mfid, int esId, string designstr, string manufastr, string engstr, int cashtype, int cycletype, string cashdesc, string cycledesc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.sydato.example/AuploadShopHead", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string AuploadShopHead(string sid, string name, string bytestr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.sydato.example/UploadShopLogo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UploadShopLogoResponse UploadShopLogo(UploadShopLogoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.sydato.example/CreateNewShop", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool CreateNewShop(out int sid, string uid, string shopname, string designstr, string desid, string manufastr, string manufaidstr, string engstr, string engidstr, string area, string parkstr, string parkidstr, string industry, string summary, int scaletype, int scalenum, string scaleturnover, string scalesite, string conwebsite, string conname, string contelphone, string conphone, string conqq, string conmailbox, string conweixin);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.sydato.example/GetDesignServices", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable GetDesignServices();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.sydato.example/GetManufactureServices", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable GetManufactureServices();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.sydato.example/GetEngineeringServices", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable GetEngineeringServices();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.sydato.example/GetArea", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable GetArea();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.sydato.example/GetIndustry", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable GetIndustry();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.sydato.example/GetPark", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable GetPark();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.sydato.example/GetCaseInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable GetCaseInfo(string caseid, string uid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.sydato.example/GetServiceCase", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable GetServiceCase(string sid, string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.sydato.example/GetDemandList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable GetDemandList(string uid, string shoptype, string areaid, string industid, string fuwuid, string name, string comid, int PageSize, int PageIndex);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.sydato.example/GetShopList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable GetShopList(string uid, string shoptype, string areaid, string industid, string fuwuid, string name, string comid, int PageSize, int PageIndex);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.sydato.example/GetUserInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable GetUserInfo(string uid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.sydato.example/GetEdition", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable GetEdition(string type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.sydato.example/LogIn", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool LogIn(out string uid, out string gold, out string headurl, out string sid, out string comid, string name, string pass);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.sydato.example/GetShopInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable GetShopInfo(string uid, string sessionuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.sydato.example/GetNews", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="dt")]
        System.Data.DataTable GetNews(out string fwNum, out string xqNum, out string sxqNum, out string exqNum, string uid, string sid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.sydato.example/LogSys", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool LogSys(out string name, out string usergold, out string useravatar, string act, string pass);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.sydato.example/DeleteMyCollect", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool DeleteMyCollect(string uid, string zyid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.sydato.example/BindZy", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable BindZy(out int ReTotalCount, string userid, string SearchValue, string OrderType, string EnType, int PageSize, int PageIndex);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.sydato.example/BinduserCjprolist", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable BinduserCjprolist(string uid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.sydato.example/Binduserprolist", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable Binduserprolist(out int ReTotalCount, string userid, string SearchValue, string OrderType, string EnType, int PageSize, int PageIndex);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.sydato.example/BindproDisk", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable BindproDisk(out string rid, out string nowpid, string proid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.sydato.example/UploadFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UploadFileResponse UploadFile(UploadFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.sydato.example/BindZyList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable BindZyList(out int ReTotalCount, string UserId, string ZpRoot, string ZtRoot, string ZcRoot, string SearchValue, string SearchFlag, string OrderField, int OrderType, int PageSize, int PageIndex);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://lib.sydato.example/AddFunc", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string[] AddFunc();
    }
}
