/*
 * Self-hosts a duplex WCF service over net.tcp on localhost and calls it through a channel whose
 * callback object is the test class. The test then compares one concatenated string to check that
 * the service's callbacks reached the client in order. A second test checks an exception's
 * Message.
 */
using System;
using System.ServiceModel;
using Xunit;

// A stand-in data logger service.
[ServiceContract(CallbackContract = typeof(ICallback))]
public interface IDataLoggerService
{
    [OperationContract]
    void Collect();
}

public class DataLoggerService : IDataLoggerService
{
    public void Collect()
    {
        // The callback channel comes from the current operation context, so it exists only while
        // serving a call made over a duplex channel.
        var client = OperationContext.Current.GetCallbackChannel<ICallback>();
        client.NewTagDef("robot", "R1", "1");
        client.Notify("welder", "W2", "2", new DateTime(2026, 1, 2), "7", "a.log");
        client.MachineConfigUpdated("added", "robot", "R3", "3", "ff");
    }
}

public class Tests : ICallback
{
    /// <summary>
    /// Each callback appends its arguments plus a semicolon, so one string checks both order and
    /// values.
    /// </summary>
    string calls = "";
    void ICallback.NewTagDef(string type, string model, string serial) { calls += $"{type}{model}{serial};"; }
    void ICallback.Notify(string type, string model, string serial, DateTime date, string seq, string filename) { calls += $"{type}{model}{serial}{date:s}{seq}{filename};"; }
    void ICallback.MachineConfigUpdated(string change, string type, string model, string serial, string checksum) { calls += $"{change}{type}{model}{serial}{checksum};"; }

    [Fact]
    public void ClientReceivesCallbacks()
    {
        var address = "net.tcp://localhost:8731";
        var host = new ServiceHost(typeof(DataLoggerService));
        host.AddServiceEndpoint(typeof(IDataLoggerService), new NetTcpBinding(), address);
        host.Open();
        // Passing this makes the test class receive the callbacks.
        var factory = new DuplexChannelFactory<IDataLoggerService>(this, new NetTcpBinding(), address);
        factory.CreateChannel().Collect();
        factory.Close();
        host.Close();
        Assert.Equal("robotR11;welderW222026-01-02T00:00:007a.log;addedrobotR33ff;", calls);
    }

    [Fact]
    public void MessageIsFaultReason()
    {
        Assert.Equal("a.log", new WCF.Exceptions.FileNotFoundException("a.log").Message);
    }
}
