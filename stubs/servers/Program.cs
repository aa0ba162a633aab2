// Stands in for the game's servers (ranking, login, coupon sheet, network time) as one program on
// 127.0.0.1 only; the work is in StandInServers.cs.
//   dotnet run --project stubs/servers [httpPort] [udpPort] [couponFile]
// or the environment STANDIN_HTTP_PORT (default 8787), STANDIN_UDP_PORT (default 8123),
// STANDIN_COUPONS (default coupons.tsv beside the program). Arguments win over the environment.
// Prints one "ready" line when listening, each request after it; runs until killed or Ctrl+C.
using System;
using System.Threading;

public static class Program
{
    public static int Main(string[] args)
    {
        int httpPort = Port(args, 0, "STANDIN_HTTP_PORT", 8787);
        int udpPort = Port(args, 1, "STANDIN_UDP_PORT", 8123);
        string coupons = args.Length > 2 ? args[2] : Environment.GetEnvironmentVariable("STANDIN_COUPONS");
        if (coupons == string.Empty) coupons = null;

        var servers = StandInServers.Start(httpPort, udpPort, coupons);
        servers.Log = line => Console.WriteLine(line);
        Console.WriteLine("ready: http " + servers.BaseUrl + " udp 127.0.0.1:" + servers.UdpPort
            + " coupons " + servers.CouponUrl + " (" + servers.Coupons.File + ")");

        var done = new ManualResetEventSlim();
        Console.CancelKeyPress += (s, e) => { e.Cancel = true; done.Set(); };
        done.Wait();
        servers.Stop();
        return 0;
    }

    private static int Port(string[] args, int i, string env, int fallback)
    {
        string text = args.Length > i ? args[i] : Environment.GetEnvironmentVariable(env);
        if (string.IsNullOrEmpty(text)) return fallback;
        int port;
        if (!int.TryParse(text, out port) || port < 0 || port > 65535)
            throw new ArgumentException("not a port: " + text);
        return port;
    }
}
