// Stands in for the game's ranking server (rankadress in RankFrontview and SignandLocate).
// It keeps each member ("name/nation", as the game sends it in `uid`) with the cells bought this
// week and last week, and ranks them: most cells first, ties by member text. Ranks in `rank`
// fields start at 0 (the game shows rank + 1); `me` answers the place as shown, from 1.
// The week turns on Saturday 15:00 UTC (the moment RankFrontview counts down to), or by NewWeek().
//   /top        -> [last week's best, this week's best], each {"member":..,"score":..} or null
//   /me uid     -> [last week's place, this week's place], -1 when not ranked
//   /ftop10     -> [[this week's top ten as {"member","score","rank"}]]
//   /checkadd uid cell -> adds cell to the member (creating it) and answers
//                  [[top ten], [the member and the places around it]] as {"member","score","rank"}
//   /firstinit uid cell -> sets the member's cells this week, answers "OK"
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Encodings.Web;
using System.Text.Json;

public sealed class RankingServer
{
    // Places shown on each side of the member in the checkadd answer.
    public const int Around = 2;

    private Dictionary<string, long> thisWeek = new Dictionary<string, long>();
    private Dictionary<string, long> lastWeek = new Dictionary<string, long>();
    private readonly Func<DateTime> clock;
    private DateTime weekStart; // of the weeks kept; MinValue until the first request

    private static readonly JsonSerializerOptions JsonOut = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

    public RankingServer(Func<DateTime> clock)
    {
        this.clock = clock;
    }

    public IDictionary<string, long> ThisWeek { get { Turn(); return thisWeek; } }
    public IDictionary<string, long> LastWeek { get { Turn(); return lastWeek; } }

    public void NewWeek()
    {
        lastWeek = thisWeek;
        thisWeek = new Dictionary<string, long>();
    }

    public string Top()
    {
        Turn();
        var last = Ranked(lastWeek).FirstOrDefault();
        var now = Ranked(thisWeek).FirstOrDefault();
        return Serialize(new object[] { Entry(last, -1), Entry(now, -1) });
    }

    public string Me(string uid)
    {
        Turn();
        return Serialize(new[] { Place(lastWeek, uid), Place(thisWeek, uid) });
    }

    public string Ftop10()
    {
        Turn();
        return Serialize(new object[] { Ranked(thisWeek).Take(10).Select((e, i) => Entry(e, i)).ToArray() });
    }

    public string CheckAdd(string uid, long cell)
    {
        Turn();
        long had;
        thisWeek.TryGetValue(uid, out had);
        thisWeek[uid] = had + cell;
        var ranked = Ranked(thisWeek);
        int me = ranked.FindIndex(e => e.Key == uid);
        var top = ranked.Take(10).Select((e, i) => Entry(e, i)).ToArray();
        int from = Math.Max(0, me - Around);
        var around = ranked.Skip(from).Take(me - from + Around + 1).Select((e, i) => Entry(e, from + i)).ToArray();
        return Serialize(new object[] { top, around });
    }

    public string FirstInit(string uid, long cell)
    {
        Turn();
        thisWeek[uid] = cell;
        return "OK";
    }

    private void Turn()
    {
        DateTime start = WeekStart(clock());
        if (weekStart == DateTime.MinValue) weekStart = start;
        if (start <= weekStart) return;
        if (start == weekStart.AddDays(7))
            NewWeek();
        else
        {
            thisWeek = new Dictionary<string, long>();
            lastWeek = new Dictionary<string, long>();
        }
        weekStart = start;
    }

    // The last Saturday 15:00 UTC at or before the time.
    private static DateTime WeekStart(DateTime utc)
    {
        DateTime day = utc.Date.AddDays(-(((int)utc.DayOfWeek - (int)DayOfWeek.Saturday + 7) % 7));
        DateTime start = day.AddHours(15);
        return start <= utc ? start : start.AddDays(-7);
    }

    private static List<KeyValuePair<string, long>> Ranked(Dictionary<string, long> week)
    {
        return week.OrderByDescending(e => e.Value).ThenBy(e => e.Key, StringComparer.Ordinal).ToList();
    }

    private static int Place(Dictionary<string, long> week, string uid)
    {
        int i = Ranked(week).FindIndex(e => e.Key == uid);
        return i < 0 ? -1 : i + 1;
    }

    // {"member","score"} and, for a rank of 0 or more, "rank"; null for no member.
    private static object Entry(KeyValuePair<string, long> e, int rank)
    {
        if (e.Key == null) return null;
        var o = new Dictionary<string, object> { { "member", e.Key }, { "score", e.Value } };
        if (rank >= 0) o["rank"] = rank;
        return o;
    }

    private static string Serialize(object o)
    {
        return JsonSerializer.Serialize(o, JsonOut);
    }
}
