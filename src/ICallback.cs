using System;
using System.CodeDom.Compiler;
using System.ServiceModel;

[GeneratedCode("System.ServiceModel", "3.0.0.0")]
public interface ICallback
{
    [OperationContract(IsOneWay = true, Action = "http://WCF/IDataLoggerService/Notify")]
    void Notify(String type, String model, String serial, DateTime date, String seq, String filename);
    [OperationContract(IsOneWay = true, Action = "http://WCF/IDataLoggerService/NewTagDef")]
    void NewTagDef(String type, String model, String serial);
    [OperationContract(IsOneWay = true, Action = "http://WCF/IDataLoggerService/MachineConfigUpdated")]
    void MachineConfigUpdated(String change, String type, String model, String serial, String checksum);
}
