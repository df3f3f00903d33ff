// Service reference SendSmsForMelliPayamak: the SOAP client proxy of the SMS panel's Send service that
// InsertSms.SendSmsToMelliPayamak calls. Its endpoint comes from the configuration (system.serviceModel/client).
using System.ServiceModel;

namespace BrameZa.SendSmsForMelliPayamak
{
    [ServiceContract(ConfigurationName = "SendSmsForMelliPayamak.SendSoap")]
    public interface SendSoap
    {
        [OperationContract(Action = "http://tempuri.org/SendByBaseNumber")]
        string SendByBaseNumber(string username, string password, string[] text, string to, int bodyId);
    }

    public class SendSoapClient : ClientBase<SendSoap>, SendSoap
    {
        public SendSoapClient() { }

        public SendSoapClient(string endpointConfigurationName) : base(endpointConfigurationName) { }

        public string SendByBaseNumber(string username, string password, string[] text, string to, int bodyId)
        {
            return Channel.SendByBaseNumber(username, password, text, to, bodyId);
        }
    }
}
