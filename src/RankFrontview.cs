/*
 * Drives the ranking front screen: it posts to a ranking server for the two top players and for
 * the signed-in player's two ranks, fills their labels and flag images, and shows a countdown to a
 * weekly cut-off at Saturday 15:00 UTC. Update starts the first refresh once Save.Loading is set
 * and Manager.cameraspot is 0, then keeps one refresh about every 30 seconds. Each HTTP call runs
 * as a coroutine that hands success or failure to a Get method that writes the UI. The countdown
 * uses a time fetched over NTP by GetDateTime on a worker thread, falling back to the device's UTC
 * clock until one arrives.
 */
using System;
using System.Collections;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine;
using UnityEngine.UI;

public class RankFrontview : MonoBehaviour
{
    public GameObject localize;
    public Text timetext;
	/// <summary>
	/// Marks that the first immediate Show has run, so later frames only schedule delayed ones.
	/// </summary>
	private bool firstgo= false;
    private LocalizingCTRL localizes;
    [SerializeField]
    private ObscuredString rankadress = "http://203.0.113.10:3704/";
    [SerializeField]
    private ObscuredString timeadress = "http://203.0.113.11:3307/";
    /// <summary>
    /// Set together with LaunchDateTime by GetDateTime on a worker thread and read by Timers on the
    /// main thread; once true it stays true.
    /// </summary>
    private bool IsLoadDateTime;
    public Text[] toprank = new Text[2];
    public GameObject[] topimg = new GameObject[2];
    public Text[] merank = new Text[2];
    /// <summary>
    /// Instant returned by the last successful NTP query; it is not advanced, so Timers picks the
    /// cut-off week from the moment of that query.
    /// </summary>
    private DateTime LaunchDateTime = default(DateTime);
    public Text[] forlocalize = new Text[24];
    private void Awake()
    {
        localizes = localize.GetComponent<LocalizingCTRL>();
    }
    private void Update()
    {
        // The first frame meeting the condition refreshes at once.
        if (Save.Loading && Manager.cameraspot == 0&&!firstgo)
        {
            this.Show();
            firstgo = true;
        }
        // Every later frame queues another Show 30 seconds out; the first of them to fire calls
        // CancelInvoke, which drops the rest, so refreshes land about every 30 seconds while the
        // condition holds.
        if (Save.Loading && Manager.cameraspot == 0&&firstgo)
        {
            this.Invoke("Show",30);
        }
    }

    public void Show()
    {
        FrontLastandnowtop();
        Frontme();
        Timers();
       
        // Clears every Invoke queued on this component, including those Update queued before this
        // call.
        this.CancelInvoke();
    }

    private void FrontLastandnowtop()
    {
        // A form is attached so WWW issues a POST; the field value itself is fixed.
        string url = rankadress + "top";
        WWWForm formdata = new WWWForm();
        formdata.AddField("a", "aa");
        WWW nt = new WWW(url, formdata);
        StartCoroutine(Topsend(nt));
    }
    /// <summary>
    /// Yielding the WWW waits for it to finish; a null error counts as success and the body goes to
    /// GetTop.
    /// </summary>
    IEnumerator Topsend(WWW www)
    {
        yield return www;
        if (www.error == null)
        {
            GetTop(true, www.text);
        }
        else
        {
            GetTop(false, string.Empty);
        }
    }
    private void GetTop(bool suc, string tmp)
    {
        if (!suc)
        {
            // On a failed request both flags are made fully transparent rather than disabled, and
            // both slots show a loading text until a later refresh succeeds.
            topimg [0].GetComponent<Image> ().color = new Color (1, 1, 1, 0);
            topimg [1].GetComponent<Image> ().color = new Color (1, 1, 1, 0);
            toprank[0].text = "Loading...";
            toprank[1].text = "Loading...";
        }
        else
        {
            // The body is read as JSON whose first two elements are the top two rankers; an
            // element that comes back null shows No Ranker.
            var entry = new JSONObject(tmp);
            if (entry[0] == null)
            {
                topimg[0].GetComponent<Image>().color = new Color(1, 1, 1, 0);
                toprank[0].text = "No Ranker";
            }
            else
            {
                try
                {
                    // member is read as name/nation, e.g. abc/45 gives name abc and flag 45;
                    // quotes are stripped first, and a missing slash or non-numeric nation lands
                    // in the catch below.
                    string member = entry[0].GetField("member").ToString();
                    
                    member = member.Replace("\"", string.Empty);
                    member = member.Trim();
                    var dat = member.Split('/');
                    string i = dat[1];
                    int nation = Convert.ToInt32(i);
                    // Nation numbers above 122 fall back to 122 before the sprite lookup in
                    // SignandLocate.Gf.
                    if (nation > 122)
                        nation = 122;
                    topimg[0].GetComponent<Image>().color = new Color(1, 1, 1, 1);
                    topimg[0].GetComponent<Image>().sprite = GetComponent<SignandLocate>().Gf(nation);
                    toprank[0].text = dat[0];
                }
                catch
                {
                    topimg[0].GetComponent<Image>().color = new Color(1, 1, 1, 0);
                    toprank[0].text = "No Ranker";
                }
            }
            // The second ranker goes through the same steps as the first.
            if (entry[1] == null)
            {
                topimg[1].GetComponent<Image>().color = new Color(1, 1, 1, 0);
                toprank[1].text = "No Ranker";
            }
            else
            {
                try
                {
                    string member = entry[1].GetField("member").ToString();
                    member = member.Replace("\"", string.Empty);
                    member = member.Trim();
                    var dat = member.Split('/');
                    string i = dat[1];
                    int nation = Convert.ToInt32(i);
					if(nation>122)
						nation =122;
                    topimg[1].GetComponent<Image>().color = new Color(1, 1, 1, 1);
                    topimg[1].GetComponent<Image>().sprite = GetComponent<SignandLocate>().Gf(nation);
                    toprank[1].text = dat[0];
                }
                catch (Exception)
                {
                    topimg[1].GetComponent<Image>().color = new Color(1, 1, 1, 0);
                    toprank[1].text = "No Ranker";
                }
            }
        }
    }

    private void Frontme()
    {
        string url = rankadress + "me";
        // Gn and Gna from SignandLocate supply an id and a number joined as id/cell, e.g. abc and
        // 7 give abc/7.
        string id = GetComponent<SignandLocate>().Gn();
        int cell = GetComponent<SignandLocate>().Gna();
        // An empty id skips the request and shows Need Login in both slots.
        if (id.Length == 0)
        {
            merank[0].text = "Need Login";
            merank[1].text = "Need Login";
        }
        else
        {
            string uid = id+"/"+cell;
            WWWForm formdata = new WWWForm();
            formdata.AddField("uid", uid);
            WWW nt = new WWW(url, formdata);
            StartCoroutine(Mesend(nt));
        }
    }
    /// <summary>
    /// Same wait-and-dispatch pattern as Topsend, feeding GetMe.
    /// </summary>
    IEnumerator Mesend(WWW www)
    {
        yield return www;
        if (www.error == null)
    {
        GetMe(true, www.text);
    }
    else
    {
        GetMe(false,string.Empty);
    }
    }

    private void GetMe(bool suc, string tex)
    {
        if (suc)
        {
            string te = tex;
            string tx = string.Empty;
            // Drops every square bracket so a reply like [3,-1] becomes 3,-1 before splitting on
            // commas.
            for (int i = 0; i < te.Length; i++)
            {
                if (te[i] == '[' || te[i] == ']' )
                {
                    continue;
                }
                tx += te[i];
            }
            var dat = tx.Split(',');
            // Each part is parsed as an int: 0 or more is shown as sent, while a negative value, a
            // missing part or one that fails to parse shows None; [3,-1] shows 3 and None.
            try
            {	if(Convert.ToInt32(dat[0])>-0.1f)
                    merank[0].text = dat[0];
				else
					merank[0].text = "None";
            }
            catch
            {
                merank[0].text = "None";
            }
            try
            {
				if(Convert.ToInt32(dat[1])>-0.1f)
                	merank[1].text = dat[1];
				else
					merank[1].text = "None";
            }
            catch
            {
                merank[1].text = "None";
            }
        }
        else
        {
            // A failed request shows a loading text in both slots.
            merank[0].text = "Loading.....";
            merank[1].text = "Loading.....";
        }
    }
    private void Timers()
    {
        // the time servers are asked off the main thread, so that a slow one holds up no frame; the count reads the last answer
        Task.Run(() => GetDateTime());
        // LastDateTimes is the base instant; LastDateTime becomes the next Saturday 15:00 built
        // from its calendar date.
        DateTime LastDateTime = default(DateTime);
        DateTime LastDateTimes = default(DateTime);
        // Both branches compute the same target and differ only in the base: the last NTP instant
        // if one exists, else the device's UTC clock.
        if (IsLoadDateTime)
        {
            LastDateTimes = LaunchDateTime;
            // On Saturday the target is that day's 15:00 unless that moment has passed, then the
            // next Saturday; other days add 6 (Sunday) down to 1 (Friday) to that day's 15:00.
            // E.g. Wednesday 10:00 gives Wednesday 15:00 plus 3 days, Saturday 15:00.
            if (LastDateTimes.DayOfWeek == DayOfWeek.Saturday)
            {
                LastDateTime = new DateTime(LastDateTimes.Year, LastDateTimes.Month, LastDateTimes.Day, 15, 00, 00, 00);
                if (DateTime.Compare(LastDateTime, LastDateTimes) <= 0)
                {
                    LastDateTime = LastDateTime.AddDays(7);
                }
            }
            else if (LastDateTimes.DayOfWeek == DayOfWeek.Sunday)
            {
                LastDateTime = new DateTime(LastDateTimes.Year, LastDateTimes.Month, LastDateTimes.Day, 15, 00, 00);
                LastDateTime = LastDateTime.AddDays(6);
            }
            else if (LastDateTimes.DayOfWeek == DayOfWeek.Monday)
            {
                LastDateTime = new DateTime(LastDateTimes.Year, LastDateTimes.Month, LastDateTimes.Day, 15, 00, 00);
                LastDateTime = LastDateTime.AddDays(5);
            }
            else if (LastDateTimes.DayOfWeek == DayOfWeek.Tuesday)
            {
                LastDateTime = new DateTime(LastDateTimes.Year, LastDateTimes.Month, LastDateTimes.Day, 15, 00, 00);
                LastDateTime = LastDateTime.AddDays(4);
            }
            else if (LastDateTimes.DayOfWeek == DayOfWeek.Wednesday)
            {
                LastDateTime = new DateTime(LastDateTimes.Year, LastDateTimes.Month, LastDateTimes.Day, 15, 00, 00);
                LastDateTime = LastDateTime.AddDays(3);
            }
            else if (LastDateTimes.DayOfWeek == DayOfWeek.Thursday)
            {
                LastDateTime = new DateTime(LastDateTimes.Year, LastDateTimes.Month, LastDateTimes.Day, 15, 00, 00);
                LastDateTime = LastDateTime.AddDays(2);
            }
            else if (LastDateTimes.DayOfWeek == DayOfWeek.Friday)
            {
                LastDateTime = new DateTime(LastDateTimes.Year, LastDateTimes.Month, LastDateTimes.Day, 15, 00, 00);
                LastDateTime = LastDateTime.AddDays(1);
            }
            // The target has unspecified Kind, which ToLocalTime treats as UTC, so converting it
            // and subtracting DateTime.Now compares both in local time.
            DateTime GiftTimes = LastDateTime.ToLocalTime();
            DateTime ForGiftTime = DateTime.Now;
            TimeSpan AftertimeSecond = default(TimeSpan);
            AftertimeSecond = GiftTimes - ForGiftTime;
            // Only the Days, Hours and Minutes parts are shown and seconds are dropped; 2 days 5
            // hours 30 minutes left shows 2, 5 and 30 between the Ranktime pieces.
            timetext.text =  localizes.Ranktime(0) + AftertimeSecond.Days + localizes.Ranktime(1) + AftertimeSecond.Hours + localizes.Ranktime(2) + AftertimeSecond.Minutes + localizes.Ranktime(3);
        }
        else
        {
            // Device fallback uses UTC now, so the weekday and 15:00 are taken in UTC as in the
            // NTP branch.
            LastDateTimes = DateTime.UtcNow;
            if (LastDateTimes.DayOfWeek == DayOfWeek.Saturday)
            {
                LastDateTime = new DateTime(LastDateTimes.Year, LastDateTimes.Month, LastDateTimes.Day, 15, 00, 00, 00);
                if (DateTime.Compare(LastDateTime, LastDateTimes) <= 0)
                {
                    LastDateTime = LastDateTime.AddDays(7);
                }
            }
            else if (LastDateTimes.DayOfWeek == DayOfWeek.Sunday)
            {
                LastDateTime = new DateTime(LastDateTimes.Year, LastDateTimes.Month, LastDateTimes.Day, 15, 00, 00);
                LastDateTime = LastDateTime.AddDays(6);
            }
            else if (LastDateTimes.DayOfWeek == DayOfWeek.Monday)
            {
                LastDateTime = new DateTime(LastDateTimes.Year, LastDateTimes.Month, LastDateTimes.Day, 15, 00, 00);
                LastDateTime = LastDateTime.AddDays(5);
            }
            else if (LastDateTimes.DayOfWeek == DayOfWeek.Tuesday)
            {
                LastDateTime = new DateTime(LastDateTimes.Year, LastDateTimes.Month, LastDateTimes.Day, 15, 00, 00);
                LastDateTime = LastDateTime.AddDays(4);
            }
            else if (LastDateTimes.DayOfWeek == DayOfWeek.Wednesday)
            {
                LastDateTime = new DateTime(LastDateTimes.Year, LastDateTimes.Month, LastDateTimes.Day, 15, 00, 00);
                LastDateTime = LastDateTime.AddDays(3);
            }
            else if (LastDateTimes.DayOfWeek == DayOfWeek.Thursday)
            {
                LastDateTime = new DateTime(LastDateTimes.Year, LastDateTimes.Month, LastDateTimes.Day, 15, 00, 00);
                LastDateTime = LastDateTime.AddDays(2);
            }
            else if (LastDateTimes.DayOfWeek == DayOfWeek.Friday)
            {
                LastDateTime = new DateTime(LastDateTimes.Year, LastDateTimes.Month, LastDateTimes.Day, 15, 00, 00);
                LastDateTime = LastDateTime.AddDays(1);
            }
            DateTime GiftTimes = LastDateTime.ToLocalTime();
            DateTime ForGiftTime = DateTime.Now;
            TimeSpan AftertimeSecond = default(TimeSpan);
            AftertimeSecond = GiftTimes - ForGiftTime;
            timetext.text = localizes.Ranktime(0)  + AftertimeSecond.Days + localizes.Ranktime(1) + AftertimeSecond.Hours + localizes.Ranktime(2) + AftertimeSecond.Minutes + localizes.Ranktime(3);
            
        }
    }

    /// <summary>
    /// Tried in order by GetDateTime until one gives a usable answer.
    /// </summary>
    [SerializeField]
    private string[] timeServerList ={
      "time.windows.com", "time-a.nist.gov",
      "64.113.32.5", "pool.ntp.org",
      "64.90.182.55", "206.246.118.250",
      "207.200.81.113",
       "128.138.188.172", "64.113.32.5",
      "64.147.116.229", "64.125.78.85",
      "128.138.188.172" };
    [SerializeField]
    private int timeServerPort = 123;

    /// <summary>
    /// Returns true on the first usable answer after storing it in LaunchDateTime and setting
    /// IsLoadDateTime, and false once every server has failed; Timers reads only the two fields,
    /// not the return value.
    /// </summary>
    public bool GetDateTime()
    {
        // DNS Lookup
        foreach (var timeServer in timeServerList)
        {
            // A fresh 48-byte packet per server, since Receive overwrites the request bytes with
            // the reply.
            byte[] ntpData = new byte[48]; // NTP Data Field Size
            ntpData[0] = 0x1B; // Byte Flag Bit
            IPHostEntry ipEntry = null;
            try
            {
                ipEntry = Dns.GetHostEntry(timeServer); // Get Host IP
            }
            catch (Exception)
            {
                // A lookup error or an empty address list skips to the next server.
                continue;
            }
            if (ipEntry == null || ipEntry.AddressList.Length == 0)
            {
                //Fail to DNS Look up
                continue;
            }
            // Convert Host IP to IP End Point and Setting Port 123
            IPEndPoint ipEndPoint = new IPEndPoint(ipEntry.AddressList[0], timeServerPort);
            // Socket Using IPV4, Old Type, UDP Protocol
            Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            // Receive gives up after 2000 ms and throws, which the catch below turns into a move
            // to the next server.
            socket.ReceiveTimeout = 2000; // set recv timeout btw 1~2sec
            try
            {
                socket.Connect(ipEndPoint); // Request Connect NTP Server
                socket.Send(ntpData); // Send Predefined Data field
                // The reply lands in the same buffer; bytes 40–47 hold the server's transmit time
                // as 32-bit seconds since 1900 and a 32-bit fraction.
                socket.Receive(ntpData); // Receive Reply
                // Connection Success and data Available
                // Do not have Error
                const byte offset = 40; // NTP Response Secondary Field Value
                // 4 byte
                ulong integerPart = (ulong)ntpData[offset + 0] << 24 | (ulong)ntpData[offset + 1] << 16
                                | (ulong)ntpData[offset + 2] <<  8 | ntpData[offset + 3];
                // 4 byte
                ulong fractionPart = (ulong)ntpData[offset + 4] << 24 | (ulong)ntpData[offset + 5] << 16
                                | (ulong)ntpData[offset + 6] <<  8 | ntpData[offset + 7];
                // Join into 8 byte, size of milsecond
                ulong milliseconds = (integerPart * 1000) + ((fractionPart * 1000) / 0x100000000L);
                // The fraction is scaled by 1000/2^32, so 0x80000000 adds 500 ms; seconds since
                // 1900 plus those milliseconds give the UTC instant.
                DateTime networkDateTime = (new DateTime(1900, 1, 1)).AddMilliseconds((long)milliseconds);
                 // A year over 3000 is treated as a bad reply and the next server is tried.
                 if (networkDateTime.Year > 3000) {
                   continue;
                     }
                LaunchDateTime = networkDateTime;
                IsLoadDateTime = true;
                return true;
            }
            catch (Exception)
            {
                // Any socket or read error moves on to the next server.
                continue;
            }
            finally
            {
                // Runs on every exit from the try, including continue and return, so each socket
                // is closed.
                socket.Close();
            }
        }
        return false;
    }

    /// <summary>
    /// Posts a fixed uid and cell to the firstinit endpoint and only logs the outcome; no UI
    /// changes.
    /// </summary>
    public void Inita()
    {
        string url = rankadress + "firstinit";
        WWWForm formdata = new WWWForm();
        formdata.AddField("uid", "test11/55");
        formdata.AddField("cell", "11");
        WWW nt = new WWW(url, formdata);
        StartCoroutine(Initsend(nt));
    }

    IEnumerator Initsend(WWW www)
    {
        yield return www;
        if (www.error == null)
        {
            Debug.Log("init Success " +www.text.ToString());
        }
        else
        {
            Debug.Log("init fail " +www.text.ToString());
        }
    }

    public void ViewLocalizing ()
    {
        // Fills all 24 static labels from Rankbase by matching index.
        for (int i=0; i<24; i++) {
            forlocalize [i].text = localizes.Rankbase (i);
        }
       
    }

}
