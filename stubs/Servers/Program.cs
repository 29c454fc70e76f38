// Stands in for the outside parts the app talks to: starts the VCI stand-in and the web service stand-ins on 127.0.0.1.
using System;
using System.Threading;
using Servers.Vci;

namespace Servers
{
    public static class Program
    {
        public static void Main()
        {
            int port = int.TryParse(Environment.GetEnvironmentVariable("VCI_PORT"), out var p) ? p : 35000;
            var vci = VciServer.Start(port, Environment.GetEnvironmentVariable("VCI_VIN"));
            Console.WriteLine($"VCI_PORT={vci.Port}");
            Console.WriteLine($"VCI_HOST=127.0.0.1");
            Console.WriteLine($"VCI_VIN={vci.Vehicle.Vin}");
            Console.WriteLine($"VCI Wi-Fi device address: 127.0.0.1:{vci.Port}");
            Web.WebServers.Start();
            var quit = new ManualResetEvent(false);
            Console.CancelKeyPress += (_, e) => { e.Cancel = true; quit.Set(); };
            quit.WaitOne();
            vci.Stop();
        }
    }
}
