// Stands in for the network time servers (RankFrontview.timeServerList, on timeServerPort): answers
// each 48-byte request with a 48-byte reply whose transmit time (bytes 40-47: seconds since
// 1900 and the fraction, big-endian, UTC) is the servers' clock, as RankFrontview.GetDateTime reads it.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

public sealed class TimeServer
{
    public readonly int Port;
    private readonly UdpClient udp;
    private readonly Func<DateTime> clock;
    private readonly Thread thread;

    public TimeServer(int port, Func<DateTime> clock)
    {
        this.clock = clock;
        udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, port));
        Port = ((IPEndPoint)udp.Client.LocalEndPoint).Port;
        thread = new Thread(Serve) { IsBackground = true, Name = "stand-in time" };
        thread.Start();
    }

    public void Stop()
    {
        udp.Close();
        thread.Join(2000);
    }

    private void Serve()
    {
        while (true)
        {
            IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
            byte[] req;
            try { req = udp.Receive(ref from); }
            catch (ObjectDisposedException) { return; }
            catch (SocketException)
            {
                if (udp.Client == null) return;
                continue;
            }
            if (req.Length < 48) continue;
            try { udp.Send(Reply(req, clock()), 48, from); }
            catch (Exception) { }
        }
    }

    public static byte[] Reply(byte[] req, DateTime utc)
    {
        byte[] r = new byte[48];
        r[0] = 0x1C;          // no leap warning, version 3, server
        r[1] = 1;             // stratum 1 (a reference clock)
        r[2] = req[2];        // poll, as asked
        r[3] = 0xEC;          // precision, about a microsecond
        r[12] = (byte)'L'; r[13] = (byte)'O'; r[14] = (byte)'C'; r[15] = (byte)'L';
        Array.Copy(req, 40, r, 24, 8); // originate = the request's transmit time
        Stamp(r, 16, utc);    // reference
        Stamp(r, 32, utc);    // receive
        Stamp(r, 40, utc);    // transmit: what the game reads
        return r;
    }

    private static void Stamp(byte[] r, int at, DateTime utc)
    {
        long ticks = (utc - new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Utc)).Ticks;
        ulong seconds = (ulong)(ticks / TimeSpan.TicksPerSecond);
        ulong fraction = (ulong)(ticks % TimeSpan.TicksPerSecond) * 0x100000000UL / TimeSpan.TicksPerSecond;
        for (int i = 0; i < 4; i++)
        {
            r[at + i] = (byte)(seconds >> (24 - 8 * i));
            r[at + 4 + i] = (byte)(fraction >> (24 - 8 * i));
        }
    }
}
