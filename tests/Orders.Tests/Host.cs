/*
 * Builds one isolated environment per test: a new temp directory and a SOAP shop server on a
 * loopback port found free at construction. It then starts a host window whose settings point at
 * files in that directory and at that server. Close followed by Start restarts the module from the
 * same Settings, so changes to Settings in between take effect. Dispose closes the window if it is
 * still open and stops the server.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Sockets;
using DesignerHost;
using ShopServer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Orders.Tests
{
    /// <summary>The host window with the module on a fresh designer database, and the shop server on a free port.</summary>
    public sealed class Host : IDisposable
    {
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "orders-tests-" + Guid.NewGuid().ToString("N"));
        public readonly SoapDispatcher Server;
        public HostWindow Window;

        public Host()
        {
            Directory.CreateDirectory(Dir);
            // Binding to port 0 lets the system choose a free port. The probe is stopped before
            // the server binds that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // The server and the designer's settings share the shop.db path and the exchange
            // credentials.
            Server = new SoapDispatcher(port, new ShopServices(ShopDatabase.Ensure(Path.Combine(Dir, "shop.db")), "exchange", "exchange", "1"));
            Server.Start();
            Settings = new NameValueCollection
            {
                { "DesignerDatabase", Path.Combine(Dir, "designer.db") },
                { "ShopDatabase", Path.Combine(Dir, "shop.db") },
                { "SampleShop", "data/shop.xml" },
                { "ShopDomain", "127.0.0.1:" + port },
                { "ExchangeUser", "exchange" },
                { "ExchangePassword", "exchange" },
                { "NestID", "1" },
                { "HTTPSIsEnabled", "false" }
            };
            Start();
        }

        public readonly NameValueCollection Settings;

        /// <summary>Starts the host window as the user does; a second call is the next start.</summary>
        public void Start()
        {
            Window = new HostWindow(Settings);
            Window.Show();
        }

        public void Close()
        {
            Window.Close();
            Window.Dispose();
        }

        public void Dispose()
        {
            // Skips Close when a test has already closed the window without restarting it.
            if (!Window.IsDisposed)
                Close();
            Server.Stop();
        }
    }
}
