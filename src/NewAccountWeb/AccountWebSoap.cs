namespace EntFile.NewAccountWeb {
    using System;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://libe.service.example/", ConfigurationName="NewAccountWeb.AccountWebSoap")]
    public interface AccountWebSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.service.example/HelloWorld", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string HelloWorld();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.service.example/Register", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string Register(string platcode, string typecode, string phone, string name, string pw, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.service.example/RegisterNew", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string RegisterNew(string platcode, string typecode, string phone, string name, string comname, string pw, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.service.example/GetVerificationCode", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetVerificationCode(string phone, string platcode, string typecode, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.service.example/CheckYzm", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string CheckYzm(string phone, string stryzm, string platcode, string typecode, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.service.example/GetCodeForPw", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetCodeForPw(string phone, string platcode, string typecode, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.service.example/GetUserPhone", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetUserPhone(string username, string platcode, string typecode, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.service.example/OpenShiYong", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string OpenShiYong(string uid, string keyid, string keyvalue, string platcode, string typecode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.service.example/BindUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string BindUser(string uid, string clientid, string appid, string keyid, string keyvalue, string platcode, string typecode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.service.example/LogInNew", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string LogInNew(string name, string pass, string platcode, string typecode, string id, string value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.service.example/LogIn", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string LogIn(string name, string pass, string platcode, string typecode, string id, string value, string clientid, string appid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.service.example/GetPerInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetPerInfo(string opid, string uid, string keyid, string keyvalue, string platcode, string typecode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.service.example/GetPerListCach", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetPerListCach(string uid, string ftype, string comid, string keyid, string keyvalue, string platcode, string typecode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.service.example/GetPerList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetPerList(string uid, string ftype, string comid, string keyid, string keyvalue, string platcode, string typecode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.service.example/GetPerListNew", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetPerListNew(string uid, string ftype, string comid, string keyid, string keyvalue, string platcode, string typecode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.service.example/GetAddMyListCach", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetAddMyListCach(string uid, string keyid, string keyvalue, string platcode, string typecode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.service.example/GetAddMyList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetAddMyList(string uid, string keyid, string keyvalue, string platcode, string typecode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.service.example/ChkAddMyUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string ChkAddMyUser(string opid, string uid, string comid, string nickname, string type, string keyid, string keyvalue, string platcode, string typecode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.service.example/ChkAddMyUserCach", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string ChkAddMyUserCach(string opid, string uid, string comid, string nickname, string type, string keyid, string keyvalue, string platcode, string typecode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.service.example/UpdatePerNickName", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string UpdatePerNickName(string nickname, string uid, string opid, string comid, string keyid, string keyvalue, string platcode, string typecode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.service.example/UpdateUserPerimg", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool UpdateUserPerimg(out string error, string uid, string filename, string bytes, string keyid, string keyvalue, string platcode, string typecode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.service.example/AddPerCach", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string AddPerCach(string comid, string uid, string opid, string keyid, string keyvalue, string platcode, string typecode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.service.example/AddPerCachNew", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string AddPerCachNew(string comid, string uid, string opid, string kjflag, string zmflag, string ybflag, string keyid, string keyvalue, string platcode, string typecode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.service.example/AddPer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string AddPer(string comid, string uid, string opid, string keyid, string keyvalue, string platcode, string typecode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.service.example/DelPerListCach", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string DelPerListCach(string uid, string comid, string opid, string keyid, string keyvalue, string platcode, string typecode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.service.example/DelPerList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string DelPerList(string uid, string comid, string opid, string keyid, string keyvalue, string platcode, string typecode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.service.example/updateUserInfobyUid_New", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string updateUserInfobyUid_New(string uid, string nickname, string sex, string role, string address, string guanzhu, string industry, string industrystr, string memo, string keyid, string keyvalue, string platcode, string typecode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.service.example/updateUserInfobyUid", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string updateUserInfobyUid(string uid, string nickname, string sex, string role, string address, string guanzhu, string industry, string industrystr, string memo, string keyid, string keyvalue, string platcode, string typecode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.service.example/CreatePerNew", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string CreatePerNew(string phone, string nickname, string opid, string comid, string kjflag, string zmflag, string ybflag, string platcode, string typecode, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.service.example/CreatePer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string CreatePer(string phone, string nickname, string opid, string comid, string platcode, string typecode, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.service.example/SearchPerList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string SearchPerList(string str, string comid, string uid, string platcode, string typecode, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.service.example/UpdatePassWordNew", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string UpdatePassWordNew(string uid, string pw, string platcode, string typecode, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.service.example/UpdatePassWord", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string UpdatePassWord(string uid, string pw, string platcode, string typecode, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.service.example/GetTimeStamp", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetTimeStamp(string uid, string type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.service.example/GetFriendsTime", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetFriendsTime(out System.DateTime dt, string uid, string ruid);
    }
}
