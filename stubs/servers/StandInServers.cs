// Stands in for the game's servers, all on 127.0.0.1 and nowhere else: the ranking server
// (RankFrontview/SignandLocate.rankadress), the login server (SignandLocate.timeadress), the
// published coupon sheet (AllPopupManager.url) and the network time servers
// (RankFrontview.timeServerList / timeServerPort).
//
// One HTTP port serves, as POST form fields (urlencoded or multipart) or GET query fields:
//   ranking: /top /me /ftop10 /checkadd /firstinit   (RankingServer.cs)
//   login:   /idcheck /initid /initna /login          (LoginServer.cs)
//   coupons: /coupons.tsv                             (CouponSheet.cs)
// One UDP port answers the 48-byte time request (TimeServer.cs).
//
// In-process:  var s = StandInServers.Start(httpPort, udpPort);  ...  s.Stop();
// A port of 0 takes a free one; s.HttpPort, s.UdpPort, s.BaseUrl, s.CouponUrl tell which.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

public sealed class StandInServers : IDisposable
{
    public int HttpPort { get; private set; }
    public int UdpPort { get; private set; }
    public string BaseUrl { get { return "http://127.0.0.1:" + HttpPort + "/"; } }
    public string CouponUrl { get { return BaseUrl + "coupons.tsv"; } }

    // The servers' clock (UTC): the time answer and the weekly ranking turn read it.
    public Func<DateTime> Clock = () => DateTime.UtcNow;
    // Where each request is reported (the program prints them; null says nothing).
    public Action<string> Log;

    public readonly RankingServer Ranking;
    public readonly LoginServer Login = new LoginServer();
    public readonly CouponSheet Coupons;

    private HttpListener http;
    private TimeServer time;
    private Thread httpThread;
    private readonly object gate = new object();

    private StandInServers(string couponFile)
    {
        Ranking = new RankingServer(() => Clock());
        Coupons = new CouponSheet(couponFile ?? Path.Combine(AppContext.BaseDirectory, "coupons.tsv"));
    }

    public static StandInServers Start(int httpPort, int udpPort, string couponFile = null)
    {
        var s = new StandInServers(couponFile);
        s.StartHttp(httpPort);
        s.time = new TimeServer(udpPort, () => s.Clock());
        s.UdpPort = s.time.Port;
        return s;
    }

    public void Stop()
    {
        if (time != null) { time.Stop(); time = null; }
        if (http != null)
        {
            try { http.Close(); } catch (Exception) { }
            http = null;
        }
        if (httpThread != null) { httpThread.Join(2000); httpThread = null; }
    }

    public void Dispose() { Stop(); }

    private void StartHttp(int port)
    {
        for (int attempt = 0; ; attempt++)
        {
            int p = port != 0 ? port : FreeTcpPort();
            var l = new HttpListener();
            l.Prefixes.Add("http://127.0.0.1:" + p + "/");
            try
            {
                l.Start();
            }
            catch (HttpListenerException)
            {
                l.Close();
                if (port != 0 || attempt >= 10) throw;
                continue;
            }
            http = l;
            HttpPort = p;
            break;
        }
        var listener = http;
        httpThread = new Thread(() => Serve(listener)) { IsBackground = true, Name = "stand-in http" };
        httpThread.Start();
    }

    private static int FreeTcpPort()
    {
        var t = new TcpListener(IPAddress.Loopback, 0);
        t.Start();
        int p = ((IPEndPoint)t.LocalEndpoint).Port;
        t.Stop();
        return p;
    }

    private void Serve(HttpListener listener)
    {
        while (true)
        {
            HttpListenerContext ctx;
            try { ctx = listener.GetContext(); }
            catch (Exception) { return; } // stopped
            ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
        }
    }

    private void Handle(HttpListenerContext ctx)
    {
        int status = 200;
        string type = "text/plain; charset=utf-8";
        string body;
        string path = ctx.Request.Url.AbsolutePath.TrimEnd('/');
        Dictionary<string, string> f = null;
        try
        {
            f = Form.Read(ctx.Request);
            lock (gate)
            {
                switch (path)
                {
                    case "/top": body = Ranking.Top(); type = Json; break;
                    case "/me": body = Ranking.Me(Field(f, "uid")); type = Json; break;
                    case "/ftop10": body = Ranking.Ftop10(); type = Json; break;
                    case "/checkadd": body = Ranking.CheckAdd(Field(f, "uid"), Number(f, "cell")); type = Json; break;
                    case "/firstinit": body = Ranking.FirstInit(Field(f, "uid"), Number(f, "cell")); break;
                    case "/idcheck": body = Login.IdCheck(Field(f, "uid")); break;
                    case "/initid": body = Login.InitId(Field(f, "uid"), Field(f, "pw")); break;
                    case "/initna": body = Login.InitNa(Field(f, "uid"), (int)Number(f, "nation")); break;
                    case "/login": body = Login.LogIn(Field(f, "uid"), Field(f, "pw")); type = body.StartsWith("[") ? Json : type; break;
                    case "/coupons.tsv": body = Coupons.Text(); type = "text/tab-separated-values; charset=utf-8"; break;
                    default: status = 404; body = "not found"; break;
                }
            }
        }
        catch (BadRequest e)
        {
            status = 400;
            body = e.Message;
        }
        catch (Exception e)
        {
            status = 500;
            body = e.Message;
        }
        if (Log != null)
            Log(ctx.Request.HttpMethod + " " + path + " " + FormText(f) + "-> " + status + " " + body.Replace("\n", "\\n"));
        try
        {
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = type;
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }
        catch (Exception) { }
    }

    private const string Json = "application/json; charset=utf-8";

    private static string FormText(Dictionary<string, string> f)
    {
        if (f == null || f.Count == 0) return string.Empty;
        var sb = new StringBuilder();
        foreach (var kv in f) sb.Append(kv.Key).Append('=').Append(kv.Value).Append(' ');
        return sb.ToString();
    }

    private static string Field(Dictionary<string, string> f, string name)
    {
        string v;
        if (!f.TryGetValue(name, out v) || v.Length == 0) throw new BadRequest("missing field " + name);
        return v;
    }

    private static long Number(Dictionary<string, string> f, string name)
    {
        long n;
        if (!long.TryParse(Field(f, name).Trim(), out n)) throw new BadRequest("field " + name + " is not a number");
        return n;
    }
}

public class BadRequest : Exception
{
    public BadRequest(string message) : base(message) { }
}
