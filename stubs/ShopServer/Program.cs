// Stand-in of the e-shop's web server: a console program serving the shop's web services on loopback.
using System;
using System.Configuration;
using System.Threading;

namespace ShopServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = int.Parse(args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["Port"]);
            ShopServices services = new ShopServices(ShopDatabase.Ensure(ConfigurationManager.AppSettings["ShopDatabase"]),
                ConfigurationManager.AppSettings["ExchangeUser"], ConfigurationManager.AppSettings["ExchangePassword"],
                ConfigurationManager.AppSettings["NestID"]);
            SoapDispatcher dispatcher = new SoapDispatcher(port, services);
            dispatcher.Start();
            Console.WriteLine("ShopServer listening on http://127.0.0.1:" + port + "/webservices/");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
