using System.ServiceModel;

namespace WpfApplication1.ServiceReference1
{
    /// <summary>
    /// The balance service's contract: GetAmount answers the credit held for a designation.
    /// </summary>
    [ServiceContract(ConfigurationName = "ServiceReference1.IService1")]
    public interface IService1
    {
        [OperationContract]
        string GetAmount(string designation);
    }

    /// <summary>
    /// The balance service's client. Its endpoint comes from App.config.
    /// </summary>
    public partial class Service1Client : ClientBase<IService1>, IService1
    {
        public Service1Client()
        {
        }

        public string GetAmount(string designation)
        {
            return base.Channel.GetAmount(designation);
        }
    }
}
