namespace EntFile.NewAccountWeb {
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class AccountWebSoapClient : System.ServiceModel.ClientBase<EntFile.NewAccountWeb.AccountWebSoap>, EntFile.NewAccountWeb.AccountWebSoap {
        
        public AccountWebSoapClient() {
        }
        
        public AccountWebSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AccountWebSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AccountWebSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AccountWebSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string HelloWorld() {
            return base.Channel.HelloWorld();
        }
        
        public string Register(string platcode, string typecode, string phone, string name, string pw, string keyid, string keyvalue) {
            return base.Channel.Register(platcode, typecode, phone, name, pw, keyid, keyvalue);
        }
        
        public string RegisterNew(string platcode, string typecode, string phone, string name, string comname, string pw, string keyid, string keyvalue) {
            return base.Channel.RegisterNew(platcode, typecode, phone, name, comname, pw, keyid, keyvalue);
        }
        
        public string GetVerificationCode(string phone, string platcode, string typecode, string keyid, string keyvalue) {
            return base.Channel.GetVerificationCode(phone, platcode, typecode, keyid, keyvalue);
        }
        
        public string CheckYzm(string phone, string stryzm, string platcode, string typecode, string keyid, string keyvalue) {
            return base.Channel.CheckYzm(phone, stryzm, platcode, typecode, keyid, keyvalue);
        }
        
        public string GetCodeForPw(string phone, string platcode, string typecode, string keyid, string keyvalue) {
            return base.Channel.GetCodeForPw(phone, platcode, typecode, keyid, keyvalue);
        }
        
        public string GetUserPhone(string username, string platcode, string typecode, string keyid, string keyvalue) {
            return base.Channel.GetUserPhone(username, platcode, typecode, keyid, keyvalue);
        }
        
        public string OpenShiYong(string uid, string keyid, string keyvalue, string platcode, string typecode) {
            return base.Channel.OpenShiYong(uid, keyid, keyvalue, platcode, typecode);
        }
        
        public string BindUser(string uid, string clientid, string appid, string keyid, string keyvalue, string platcode, string typecode) {
            return base.Channel.BindUser(uid, clientid, appid, keyid, keyvalue, platcode, typecode);
        }
        
        public string LogInNew(string name, string pass, string platcode, string typecode, string id, string value) {
            return base.Channel.LogInNew(name, pass, platcode, typecode, id, value);
        }
        
        public string LogIn(string name, string pass, string platcode, string typecode, string id, string value, string clientid, string appid) {
            return base.Channel.LogIn(name, pass, platcode, typecode, id, value, clientid, appid);
        }
        
        public string GetPerInfo(string opid, string uid, string keyid, string keyvalue, string platcode, string typecode) {
            return base.Channel.GetPerInfo(opid, uid, keyid, keyvalue, platcode, typecode);
        }
        
        public string GetPerListCach(string uid, string ftype, string comid, string keyid, string keyvalue, string platcode, string typecode) {
            return base.Channel.GetPerListCach(uid, ftype, comid, keyid, keyvalue, platcode, typecode);
        }
        
        public string GetPerList(string uid, string ftype, string comid, string keyid, string keyvalue, string platcode, string typecode) {
            return base.Channel.GetPerList(uid, ftype, comid, keyid, keyvalue, platcode, typecode);
        }
        
        public string GetPerListNew(string uid, string ftype, string comid, string keyid, string keyvalue, string platcode, string typecode) {
            return base.Channel.GetPerListNew(uid, ftype, comid, keyid, keyvalue, platcode, typecode);
        }
        
        public string GetAddMyListCach(string uid, string keyid, string keyvalue, string platcode, string typecode) {
            return base.Channel.GetAddMyListCach(uid, keyid, keyvalue, platcode, typecode);
        }
        
        public string GetAddMyList(string uid, string keyid, string keyvalue, string platcode, string typecode) {
            return base.Channel.GetAddMyList(uid, keyid, keyvalue, platcode, typecode);
        }
        
        public string ChkAddMyUser(string opid, string uid, string comid, string nickname, string type, string keyid, string keyvalue, string platcode, string typecode) {
            return base.Channel.ChkAddMyUser(opid, uid, comid, nickname, type, keyid, keyvalue, platcode, typecode);
        }
        
        public string ChkAddMyUserCach(string opid, string uid, string comid, string nickname, string type, string keyid, string keyvalue, string platcode, string typecode) {
            return base.Channel.ChkAddMyUserCach(opid, uid, comid, nickname, type, keyid, keyvalue, platcode, typecode);
        }
        
        public string UpdatePerNickName(string nickname, string uid, string opid, string comid, string keyid, string keyvalue, string platcode, string typecode) {
            return base.Channel.UpdatePerNickName(nickname, uid, opid, comid, keyid, keyvalue, platcode, typecode);
        }
        
        public bool UpdateUserPerimg(out string error, string uid, string filename, string bytes, string keyid, string keyvalue, string platcode, string typecode) {
            return base.Channel.UpdateUserPerimg(out error, uid, filename, bytes, keyid, keyvalue, platcode, typecode);
        }
        
        public string AddPerCach(string comid, string uid, string opid, string keyid, string keyvalue, string platcode, string typecode) {
            return base.Channel.AddPerCach(comid, uid, opid, keyid, keyvalue, platcode, typecode);
        }
        
        public string AddPerCachNew(string comid, string uid, string opid, string kjflag, string zmflag, string ybflag, string keyid, string keyvalue, string platcode, string typecode) {
            return base.Channel.AddPerCachNew(comid, uid, opid, kjflag, zmflag, ybflag, keyid, keyvalue, platcode, typecode);
        }
        
        public string AddPer(string comid, string uid, string opid, string keyid, string keyvalue, string platcode, string typecode) {
            return base.Channel.AddPer(comid, uid, opid, keyid, keyvalue, platcode, typecode);
        }
        
        public string DelPerListCach(string uid, string comid, string opid, string keyid, string keyvalue, string platcode, string typecode) {
            return base.Channel.DelPerListCach(uid, comid, opid, keyid, keyvalue, platcode, typecode);
        }
        
        public string DelPerList(string uid, string comid, string opid, string keyid, string keyvalue, string platcode, string typecode) {
            return base.Channel.DelPerList(uid, comid, opid, keyid, keyvalue, platcode, typecode);
        }
        
        public string updateUserInfobyUid_New(string uid, string nickname, string sex, string role, string address, string guanzhu, string industry, string industrystr, string memo, string keyid, string keyvalue, string platcode, string typecode) {
            return base.Channel.updateUserInfobyUid_New(uid, nickname, sex, role, address, guanzhu, industry, industrystr, memo, keyid, keyvalue, platcode, typecode);
        }
        
        public string updateUserInfobyUid(string uid, string nickname, string sex, string role, string address, string guanzhu, string industry, string industrystr, string memo, string keyid, string keyvalue, string platcode, string typecode) {
            return base.Channel.updateUserInfobyUid(uid, nickname, sex, role, address, guanzhu, industry, industrystr, memo, keyid, keyvalue, platcode, typecode);
        }
        
        public string CreatePerNew(string phone, string nickname, string opid, string comid, string kjflag, string zmflag, string ybflag, string platcode, string typecode, string keyid, string keyvalue) {
            return base.Channel.CreatePerNew(phone, nickname, opid, comid, kjflag, zmflag, ybflag, platcode, typecode, keyid, keyvalue);
        }
        
        public string CreatePer(string phone, string nickname, string opid, string comid, string platcode, string typecode, string keyid, string keyvalue) {
            return base.Channel.CreatePer(phone, nickname, opid, comid, platcode, typecode, keyid, keyvalue);
        }
        
        public string SearchPerList(string str, string comid, string uid, string platcode, string typecode, string keyid, string keyvalue) {
            return base.Channel.SearchPerList(str, comid, uid, platcode, typecode, keyid, keyvalue);
        }
        
        public string UpdatePassWordNew(string uid, string pw, string platcode, string typecode, string keyid, string keyvalue) {
            return base.Channel.UpdatePassWordNew(uid, pw, platcode, typecode, keyid, keyvalue);
        }
        
        public string UpdatePassWord(string uid, string pw, string platcode, string typecode, string keyid, string keyvalue) {
            return base.Channel.UpdatePassWord(uid, pw, platcode, typecode, keyid, keyvalue);
        }
        
        public string GetTimeStamp(string uid, string type) {
            return base.Channel.GetTimeStamp(uid, type);
        }
        
        public string GetFriendsTime(out System.DateTime dt, string uid, string ruid) {
            return base.Channel.GetFriendsTime(out dt, uid, ruid);
        }
    }
}
