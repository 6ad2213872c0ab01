// Stand-in for the hosts the planner talks to: starts the PBAS and master-data WCF services and the
// API gateway on 127.0.0.1 with the data of the seed file (seed.json beside the program, or the path given).
using System;
using System.IO;
using System.Threading;

namespace Brivero.StandIn.Server
{
    public static class Program
    {
        public const string WcfBase = "http://127.0.0.1:8733/";
        public const string GatewayBase = "http://127.0.0.1:8734/";

        public static int Main(string[] args)
        {
            var seed = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json");
            Json.Configure();
            Store.Load(seed);
            Gateway.Start(GatewayBase);
            Wcf.Start(WcfBase);
            Console.WriteLine($"ready: PBAS {WcfBase}PBASServer, master data {WcfBase}PbasServerMasterData, gateway {GatewayBase} (seed {seed})");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
