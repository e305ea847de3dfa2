namespace EntFile.DiskDataWeb {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://libe.diskservice.example/", ConfigurationName="DiskDataWeb.DiskDataWebSoap")]
    public interface DiskDataWebSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.diskservice.example/HelloWorld", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string HelloWorld();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.diskservice.example/GetComDataPc", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable GetComDataPc(string uid, string platcode, string typecode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.diskservice.example/GetComData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetComData(string uid, string platcode, string typecode, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.diskservice.example/GetComFileData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetComFileData(string uid, string opid, string comid, string rid, string flag, string platcode, string typecode, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.diskservice.example/GetComFileDataPc", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable GetComFileDataPc(out string usertype, string uid, string opid, string comid, string rid, string flag, string platcode, string typecode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.diskservice.example/GetFileData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetFileData(string uid, string opid, string dfid, string platcode, string typecode, string keyid, string keyvalue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.diskservice.example/GetFileDataPc", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable GetFileDataPc(out string flag, string uid, string opid, string dfid, string platcode, string typecode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://libe.diskservice.example/GetSeachFileData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetSeachFileData(string uid, string opid, string dfid, string rid, string root, string name, string platcode, string typecode, string keyid, string keyvalue);
    }
}

#pragma warning restore 1591
