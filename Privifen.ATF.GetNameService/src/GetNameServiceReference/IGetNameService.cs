namespace Privifen.ATF.GetNameService.GetNameServiceReference
{
    /// <summary>
    /// Interface reference for the Name Generation Service
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName = "GetNameServiceReference.IGetNameService")]
    public interface IGetNameService
    {
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IGetNameService/GetData", ReplyAction = "http://tempuri.org/IGetNameService/GetDataResponse")]
        string GetData(int value);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IGetNameService/GetDataUsingDataContract", ReplyAction = "http://tempuri.org/IGetNameService/GetDataUsingDataContractResponse")]
        CompositeType GetDataUsingDataContract(CompositeType composite);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IGetNameService/GetNextName", ReplyAction = "http://tempuri.org/IGetNameService/GetNextNameResponse")]
        string GetNextName(string componentCode);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IGetNameService/SetLocationCode", ReplyAction = "http://tempuri.org/IGetNameService/SetLocationCodeResponse")]
        void SetLocationCode(string location);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IGetNameService/SetNameStartValue", ReplyAction = "http://tempuri.org/IGetNameService/SetNameStartValueResponse")]
        void SetNameStartValue(string componentCode, string nextName);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IGetNameService/GetComponentList", ReplyAction = "http://tempuri.org/IGetNameService/GetComponentListResponse")]
        string[] GetComponentList();
    }
}
