// A stand-in for the balance server: it serves the client's IService1 over SOAP 1.1 at
// /Service1.svc and answers each designation's credit from the Balances section of
// appsettings.json.
using System.ServiceModel;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using SoapCore;

namespace Service1
{
    /// <summary>
    /// The balance service's contract, as the client's ServiceReference1 names it.
    /// </summary>
    [ServiceContract]
    public interface IService1
    {
        [OperationContract]
        string GetAmount(string designation);
    }

    /// <summary>
    /// Answers the balance held for a designation, or an empty string for one it doesn't hold.
    /// </summary>
    public class Service1 : IService1
    {
        private readonly IConfigurationSection balances;

        public Service1(IConfiguration configuration)
        {
            balances = configuration.GetSection("Balances");
        }

        public string GetAmount(string designation)
        {
            return balances[designation ?? ""] ?? "";
        }
    }

    public class Program
    {
        public static void Main(string[] args)
        {
            WebApplicationBuilder builder = WebApplication.CreateBuilder(args);
            builder.Services.AddSoapCore();
            builder.Services.AddSingleton<IService1, Service1>();

            WebApplication app = builder.Build();
            ((IApplicationBuilder)app).UseSoapEndpoint<IService1>("/Service1.svc", new SoapEncoderOptions(), SoapSerializer.DataContractSerializer);
            app.Run();
        }
    }
}
