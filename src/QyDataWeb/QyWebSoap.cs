namespace EntFile.QyDataWeb {
    using System;
    using System.Data;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://libe.service.example/", ConfigurationName="QyDataWeb.QyWebSoap")]
    public interface QyWebSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.service.example/HelloWorld", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string HelloWorld();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.service.example/GetComData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetComData(string uid, string platcode, string typecode, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.service.example/GetMyComDataPc", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable GetMyComDataPc(string uid, string platcode, string typecode, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.service.example/GetMyComData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetMyComData(string uid, string platcode, string typecode, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.service.example/GetMySqData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetMySqData(string uid, string platcode, string typecode, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.service.example/GetMyFsSqData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetMyFsSqData(string uid, string comid, string type, string platcode, string typecode, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.service.example/GetSqUserData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetSqUserData(string opid, string uid, string platcode, string typecode, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.service.example/UpdateUserSq", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string UpdateUserSq(string opid, string uid, string comid, string kjflag, string zmflag, string ybflag, string platcode, string typecode, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.service.example/GetComInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetComInfo(string uid, string platcode, string typecode, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.service.example/AddUserToCom", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string AddUserToCom(string opid, string ruid, string orderid, string sp, string platcode, string typecode, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.service.example/DelUserToCom", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string DelUserToCom(string opid, string ruid, string orderid, string sp, string platcode, string typecode, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.service.example/GetComUserData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetComUserData(string uid, string platcode, string typecode, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.service.example/GetComUserDataNew", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetComUserDataNew(string uid, string comid, string platcode, string typecode, string keyid, string keyvalue);
    }
}
