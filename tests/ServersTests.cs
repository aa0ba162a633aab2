/*
 * Drives sign-up, log-in, the leaderboards, cell purchases, weekly ranks and coupon codes against
 * servers that StandInServers.Start runs on this machine, one set per test, or against the
 * Play.Offline ports where nothing answers. Local points the game's five server settings at those
 * servers, and Account seeds a login directly on them. LogIn and SignUp type into the
 * SignandLocate fields and wait one second for the answer. Each test seeds accounts or rankings,
 * runs host commands through Play, then checks shown texts, money and what the servers recorded,
 * and most end by asserting that no exception was logged.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

// The online jobs against the stand-in servers (stubs/servers) on 127.0.0.1, each test with its own.
public class ServersTests {
	/// <summary>
	/// Uses the same five keys as Play.Offline, so the ranking, login, coupon and time lookups all
	/// reach this test's servers.
	/// </summary>
	static Dictionary<string, string> Local(StandInServers s) {
		return new Dictionary<string, string> {
			{ "RANK_SERVER", s.BaseUrl }, { "LOGIN_SERVER", s.BaseUrl }, { "COUPON_URL", s.CouponUrl },
			{ "TIME_SERVERS", "127.0.0.1" }, { "TIME_PORT", s.UdpPort.ToString() }
		};
	}

	/// <summary>
	/// Registers the name and password, then the nation number for that name, directly on the login
	/// server, without the game's sign-up.
	/// </summary>
	static void Account(StandInServers s, string name, string pw, int nation) {
		s.Login.InitId(name, pw);
		s.Login.InitNa(name, nation);
	}

	static void LogIn(Play play, string name, string pw) {
		play.Do("SignandLocate.GetN " + name, "SignandLocate.GetP " + pw, "SignandLocate.Login", "wait 1");
	}

	/// <summary>
	/// Returns the text on sign[2], where sign-up shows its refusal or server message; the
	/// one-second wait lets the server's answer arrive first.
	/// </summary>
	static string SignUp(Play play, string name, string pw) {
		play.Do("set SignandLocate.sign[0] " + name, "set SignandLocate.sign[1] " + pw, "SignandLocate.SignUp", "wait 1");
		return play.Text("SignandLocate.sign[2]");
	}

	[Fact]
	public void SignUpRefusesBadEntriesThenMakesTheAccountAndRefusesItsNameAgain() {
		using (StandInServers s = StandInServers.Start(0, 0))
		using (Play play = new Play(settings: Local(s))) {
			play.Do("wait 5", "SignandLocate.Signin");
			// The checks run in this order: too short a name, too short a password, then no
			// country, because drop is only set after them.
			Assert.Equal("Enter your name.", SignUp(play, "A", "1234"));
			Assert.Equal("Enter your password", SignUp(play, "Alice", "1"));
			Assert.Equal("Choose your country", SignUp(play, "Alice", "1234"));
			play.Do("set SignandLocate.drop 64");
			// Alicealicealice has 15 characters, one over the limit; the 15-digit password is
			// refused the same way.
			Assert.Equal("Name is too long(Maximum 14 characters)", SignUp(play, "Alicealicealice", "1234"));
			Assert.Equal("Password too long", SignUp(play, "Alice", "123456789012345"));
			foreach (string bad in new[] { "Al,ice", "Al/ice", "Al\"ice" })
				Assert.Equal("You can not use , \" / in the name.", SignUp(play, bad, "1234"));
			Assert.Equal("You can only use numbers for your password", SignUp(play, "Alice", "12a4"));
			Assert.Empty(s.Login.Accounts);

			SignUp(play, "Alice", "1234");
			// The login server now holds Alice with nation 63, the value it reports after drop was
			// set to 64.
			Assert.Equal("[\"Alice\",63]", s.Login.LogIn("Alice", "1234"));
			Assert.Equal("Welcome! Alice", play.Text("SignandLocate.welcome/0"));
			Assert.Equal("Alice", play.Text("SignandLocate.leaderboardranks1[0]/2"));
			Assert.Equal("Username already exists.", SignUp(play, "Alice", "5678"));
			Assert.Equal("[\"Alice\",63]", s.Login.LogIn("Alice", "1234"));
			Assert.Empty(play.Errors);
		}
	}

	[Fact]
	public void CountryPickedAtSignUpIsTheOneTheAccountGets() {
		using (StandInServers s = StandInServers.Start(0, 0))
		using (Play play = new Play(settings: Local(s))) {
			// the sign-up opened a second time lists each country once
			play.Do("wait 5", "SignandLocate.Signin", "click SignandLocate.rankpop[2]", "SignandLocate.Signin", "set SignandLocate.drop 500");
			SignUp(play, "Alice", "1234");
			// 500 lies past the end of the country list; the selection must end on ZIMBABWE, and
			// the account must carry nation 122 on the server.
			UnityEngine.UI.Dropdown drop = play.Get<SignandLocate>().drop;
			Assert.Equal("ZIMBABWE", drop.options[drop.value].text);
			Assert.Equal("[\"Alice\",122]", s.Login.LogIn("Alice", "1234"));
			Assert.Empty(play.Errors);
		}
	}

	[Fact]
	public void LogInRefusesUnknownNameAndWrongPasswordThenWelcomes() {
		using (StandInServers s = StandInServers.Start(0, 0))
		using (Play play = new Play(settings: Local(s))) {
			Account(s, "Lee", "12", 5);
			play.Do("wait 5", "SignandLocate.LeaderboardCall");
			LogIn(play, "Kim", "12");
			Assert.Equal("Incorrect Log-in information", play.Text("SignandLocate.loginstatus"));
			// An unknown name and a wrong password must give the same message; loginstatus is
			// reset to - in between, so the second check cannot pass on the first message.
			play.Do("set SignandLocate.loginstatus -");
			LogIn(play, "Lee", "99");
			Assert.Equal("Incorrect Log-in information", play.Text("SignandLocate.loginstatus"));
			// After both failed tries no name may be held as logged in.
			Assert.Equal("", play.Get<SignandLocate>().Gn());
			LogIn(play, "Lee", "12");
			Assert.Equal("Welcome! Lee", play.Text("SignandLocate.welcome/0"));
			Assert.Equal(5, play.Get<SignandLocate>().Gna());
			Assert.False(play.Get<SignandLocate>().rankpop[1].activeInHierarchy);
			Assert.Empty(play.Errors);
		}
	}

	[Fact]
	public void LoginIsKeptAcrossARestart() {
		string data = Directory.CreateTempSubdirectory("game").FullName;
		using (StandInServers s = StandInServers.Start(0, 0)) {
			Account(s, "Lee", "12", 5);
			using (Play play = new Play(data, settings: Local(s))) {
				play.Do("wait 5", "SignandLocate.LeaderboardCall");
				LogIn(play, "Lee", "12");
			}
			// This game runs no log-in command, so the welcome and a rank other than Need Login
			// must come from the session kept in the shared data folder.
			using (Play play = new Play(data, settings: Local(s))) {
				play.Do("wait 5", "SignandLocate.LeaderboardCall", "wait 1");
				Assert.Equal("Welcome! Lee", play.Text("SignandLocate.welcome/0"));
				Assert.NotEqual("Need Login", play.Text("RankFrontview.merank[0]"));
			}
		}
		Directory.Delete(data, true);
	}

	[Fact]
	public void LogOutAsksThenShowsTheLoginAndTopTen() {
		using (StandInServers s = StandInServers.Start(0, 0))
		using (Play play = new Play(settings: Local(s))) {
			Account(s, "Lee", "12", 5);
			play.Do("wait 5", "SignandLocate.LeaderboardCall");
			LogIn(play, "Lee", "12");
			play.Do("SignandLocate.YesNoPpo 1");
			Assert.Equal("Are you really want Logout?", play.Text("SignandLocate.yesnotext"));
			play.Do("SignandLocate.YesCall", "wait 1");
			Assert.Equal("", play.Get<SignandLocate>().Gn());
			Assert.False(play.Get<SignandLocate>().welcome.activeInHierarchy);
			Assert.True(play.Get<SignandLocate>().rankpop[1].activeInHierarchy);
			Assert.Equal("Lee", play.Text("SignandLocate.leaderboardranks1[0]/2"));
			Assert.Empty(play.Errors);
		}
	}

	[Fact]
	public void TopTenShowsTheTenBestAndRefreshes() {
		using (StandInServers s = StandInServers.Start(0, 0))
		using (Play play = new Play(settings: Local(s))) {
			// Twelve members score 1000 to 12000, so the top ten runs from P12 at 12,000 down to
			// P3 in tenth place; with nobody logged in, the lower board stays hidden.
			for (int i = 1; i <= 12; i++) s.Ranking.FirstInit("P" + i + "/5", 1000 * i);
			play.Do("wait 5", "SignandLocate.LeaderboardCall", "wait 1");
			Assert.Equal("P12", play.Text("SignandLocate.leaderboardranks1[0]/2"));
			Assert.Equal("12,000", play.Text("SignandLocate.leaderboardranks1[0]/3"));
			Assert.Equal("10", play.Text("SignandLocate.leaderboardranks1[9]/1"));
			Assert.Equal("P3", play.Text("SignandLocate.leaderboardranks1[9]/2"));
			Assert.False(play.Get<SignandLocate>().leaderboardranks2[0].activeInHierarchy);
			// A new 50000 entry must top the board after the refresh, and the refresh button must
			// be disabled once used.
			s.Ranking.FirstInit("New/5", 50000);
			play.Do("SignandLocate.PressRefreshbt", "wait 1");
			Assert.Equal("New", play.Text("SignandLocate.leaderboardranks1[0]/2"));
			Assert.False(play.Get<SignandLocate>().refreshbt.GetComponent<UnityEngine.UI.Button>().interactable);
			Assert.Empty(play.Errors);
		}
	}

	[Fact]
	public void BuyingCellsTakesMoneyAndRanksTheMember() {
		using (StandInServers s = StandInServers.Start(0, 0))
		using (Play play = new Play(settings: Local(s))) {
			// Twenty-five members score 101 to 125, all above the 15 cells bought below, which
			// puts the account 26th.
			for (int i = 1; i <= 25; i++) s.Ranking.FirstInit("P" + i + "/5", 100 + i);
			Account(s, "Lee", "12", 5);
			play.Do("wait 5", "SignandLocate.LeaderboardCall");
			LogIn(play, "Lee", "12");
			long money = play.Get<Player>().GetMoney();
			// These four entries must leave a count of 15 on valueaa[0]; its price of 45,000,000 G
			// is 3,000,000 per cell.
			play.Do("SignandLocate.WritePoint 1", "SignandLocate.WritePoint 2", "SignandLocate.WritePoint 99", "SignandLocate.WritePoint 5");
			Assert.Equal("15", play.Text("SignandLocate.valueaa[0]"));
			Assert.Equal("45,000,000 G", play.Text("SignandLocate.valueaa[1]"));
			play.Do("SignandLocate.YesNoPpo 2");
			Assert.Equal("15 Cell\nPurchase?", play.Text("SignandLocate.yesnotext"));
			play.Do("SignandLocate.YesCall", "wait 1");
			Assert.Equal("Successful transaction", play.Text("SignandLocate.asdtext"));
			Assert.Equal(money - 45000000, play.Get<Player>().GetMoney());
			// The server records the 15 cells as this week's score under Lee/5, the same
			// name/nation key form the seeded members use.
			Assert.Equal(15, s.Ranking.ThisWeek["Lee/5"]);
			// ranked 26th: below the top ten, after the separator, beside its neighbours
			Assert.Equal("26", play.Text("SignandLocate.leaderboardranks2[2]/1"));
			Assert.Equal("Lee", play.Text("SignandLocate.leaderboardranks2[2]/2"));
			Assert.All(play.Get<SignandLocate>().whileboard, w => Assert.True(w.activeInHierarchy));

			// A count of 100000 with one more entry costs more than the player holds, so the
			// purchase is refused and neither the money nor the weekly score changes.
			play.Do("set SignandLocate.valueaa[0] 100000", "SignandLocate.WritePoint 0", "SignandLocate.YesNoPpo 2", "SignandLocate.YesCall", "wait 1");
			Assert.Equal("Not enough Gold", play.Text("SignandLocate.asdtext"));
			Assert.Equal(money - 45000000, play.Get<Player>().GetMoney());
			Assert.Equal(15, s.Ranking.ThisWeek["Lee/5"]);
			Assert.Empty(play.Errors);
		}
	}

	[Fact]
	public void RefusedCellPurchaseLeavesNothingToPayBackOnAFailedRefresh() {
		// With Play.Offline nothing answers, so the refresh fails; the refused purchase took no
		// money, so the failed refresh must pay nothing back.
		using (Play play = new Play()) {
			// setGn and setGna make the game treat Lee of nation 5 as logged in without asking the
			// login server.
			play.Do("wait 5", "SignandLocate.setGn Lee", "SignandLocate.setGna 5");
			long money = play.Get<Player>().GetMoney();
			play.Do("set SignandLocate.valueaa[0] 100000", "SignandLocate.WritePoint 0", "SignandLocate.YesNoPpo 2", "SignandLocate.YesCall");
			Assert.Equal("Not enough Gold", play.Text("SignandLocate.asdtext"));
			play.Do("SignandLocate.PressRefreshbt", "wait 1");
			Assert.Equal(money, play.Get<Player>().GetMoney());
		}
	}

	[Fact]
	public void FrontViewShowsTopTwoMyRanksAndTimeToTheReset() {
		using (StandInServers s = StandInServers.Start(0, 0)) {
			DateTime reset = new DateTime(2030, 1, 5, 15, 0, 0, DateTimeKind.Utc);
			s.Clock = () => reset.AddHours(-3);
			// Kim 50 and Lee 7 fill last week; after NewWeek, Lee 9 and Park 20 fill this week. So
			// toprank shows Kim and Park as each week's best, and Lee ranks 2 in both weeks.
			s.Ranking.FirstInit("Kim/63", 50);
			s.Ranking.FirstInit("Lee/5", 7);
			s.Ranking.NewWeek();
			s.Ranking.FirstInit("Lee/5", 9);
			s.Ranking.FirstInit("Park/44", 20);
			Account(s, "Lee", "12", 5);
			using (Play play = new Play(settings: Local(s))) {
				play.Do("wait 5");
				TimeAnswered(play);
				play.Do("RankFrontview.Show", "wait 1");
				Assert.Equal("Kim", play.Text("RankFrontview.toprank[0]"));
				Assert.Equal("Park", play.Text("RankFrontview.toprank[1]"));
				Assert.Equal("Need Login", play.Text("RankFrontview.merank[0]"));
				// Days and hours are compared against this machine's clock; minutes are left out
				// of the check.
				TimeSpan left = reset.ToLocalTime() - DateTime.Now;
				Assert.StartsWith("Until Reset: " + left.Days + "Day " + left.Hours + "Hour ", play.Text("RankFrontview.timetext"));
				LogIn(play, "Lee", "12");
				play.Do("RankFrontview.Show", "wait 1", "RankFrontview.ViewLocalizing");
				Assert.Equal("2", play.Text("RankFrontview.merank[0]"));
				Assert.Equal("2", play.Text("RankFrontview.merank[1]"));
				Assert.Equal("My ranking(last week)", play.Text("RankFrontview.forlocalize[3]"));
				// A second NewWeek leaves the current week empty, so its top slot and the player's
				// rank fall back to the empty-week texts.
				s.Ranking.NewWeek();
				play.Do("RankFrontview.Show", "wait 1");
				Assert.Equal("No Ranker", play.Text("RankFrontview.toprank[1]"));
				Assert.Equal("None", play.Text("RankFrontview.merank[1]"));
				Assert.Empty(play.Errors);
			}
		}
	}

	// The time servers are asked off the main thread: the count shows the answer from the Show before.
	static void TimeAnswered(Play play) {
		// Polls every 10 ms for up to 10 s and returns quietly on timeout, which leaves the
		// assertions that follow to fail.
		Stopwatch watch = Stopwatch.StartNew();
		while (!(bool)play.Field(play.Get<RankFrontview>(), "IsLoadDateTime") && watch.Elapsed < TimeSpan.FromSeconds(10)) Thread.Sleep(10);
	}

	[Fact]
	public void ASilentTimeServerHoldsUpNoFrame() {
		// Binding to port 0 takes a free loopback port, and nothing ever reads or replies on it,
		// so all three listed time servers stay silent.
		using (UdpClient silent = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0))) {
			Dictionary<string, string> settings = new Dictionary<string, string>(Play.Offline);
			settings["TIME_PORT"] = ((IPEndPoint)silent.Client.LocalEndPoint).Port.ToString();
			settings["TIME_SERVERS"] = "127.0.0.1,127.0.0.1,127.0.0.1";
			using (Play play = new Play(settings: settings)) {
				play.Do("wait 5");
				// Three silent servers at 2 s each would take 6 s if Show waited for them in turn,
				// so the 3 s bound shows the waiting happens off the frame; the reset count must
				// still be shown.
				Stopwatch watch = Stopwatch.StartNew();
				play.Do("RankFrontview.Show");
				Assert.True(watch.Elapsed < TimeSpan.FromSeconds(3), "Show took " + watch.Elapsed); // each silent server is waited for 2 s
				Assert.Matches(new Regex("^Until Reset: [0-6]Day [0-9]+Hour [0-9]+Min$"), play.Text("RankFrontview.timetext"));
			}
		}
	}

	[Fact]
	public void CouponCodePaysOnceAndRefusesUnknownAndEmptyCodes() {
		using (StandInServers s = StandInServers.Start(0, 0))
		using (Play play = new Play(settings: Local(s))) {
			play.Do("wait 5");
			long money = play.Get<Player>().GetMoney();
			// WELCOME pays 1,000,000 once; running CodeCalling again with the same code must be
			// refused as already used.
			play.Do("set AllPopupManager.code2 WELCOME", "AllPopupManager.CodeCalling", "wait 1");
			Assert.Equal("Code applied.", play.Text("AllPopupManager.code1"));
			Assert.Equal(money + 1000000, play.Get<Player>().GetMoney());
			play.Do("AllPopupManager.CodeCalling", "wait 1");
			Assert.Equal("Already use", play.Text("AllPopupManager.code1"));
			play.Do("set AllPopupManager.code2 NOPE", "AllPopupManager.CodeCalling", "wait 1");
			Assert.Equal("Invalid Code", play.Text("AllPopupManager.code1"));
			// No wait follows, so the empty-code message must appear within the command itself;
			// after all the refusals the button must stay usable and the money stay at the one
			// payment.
			play.Do("set AllPopupManager.code2 ", "AllPopupManager.CodeCalling");
			Assert.Equal("Code is empty", play.Text("AllPopupManager.code1"));
			Assert.Equal(money + 1000000, play.Get<Player>().GetMoney());
			Assert.True(play.Get<AllPopupManager>().codeokbt.interactable);
			Assert.Empty(play.Errors);
		}
	}

	[Fact]
	public void ServersDownShowBusyAndLoadingTextsAndTheGameGoesOn() {
		using (Play play = new Play()) {
			play.Do("wait 5");
			Assert.Equal("Loading...", play.Text("RankFrontview.toprank[0]"));
			Assert.Matches(new Regex("^Until Reset: [0-6]Day [0-9]+Hour [0-9]+Min$"), play.Text("RankFrontview.timetext"));
			play.Do("SignandLocate.LeaderboardCall", "wait 1");
			Assert.Equal("Server busy. Please try again.", play.Text("SignandLocate.noticetext2"));
			play.Do("SignandLocate.Signin", "set SignandLocate.drop 64");
			SignUp(play, "Alice", "1234");
			Assert.Equal("Server busy. Please try again.", play.Text("SignandLocate.noticetext"));
			Assert.Equal("", play.Get<SignandLocate>().Gn());
			play.Do("set AllPopupManager.code2 WELCOME", "AllPopupManager.CodeCalling", "wait 1");
			Assert.Equal("Can not use codemode", play.Text("AllPopupManager.code1"));

			// logged in from before: the cells bought are paid back when the server is down
			play.Do("SignandLocate.setGn Lee", "SignandLocate.setGna 5", "RankFrontview.Show", "wait 1");
			Assert.Equal("Loading.....", play.Text("RankFrontview.merank[1]"));
			long money = play.Get<Player>().GetMoney();
			// noticetext2 is reset to - first, so the busy message checked below must come from
			// this purchase.
			play.Do("set SignandLocate.noticetext2 -", "SignandLocate.WritePoint 3", "SignandLocate.YesNoPpo 2", "SignandLocate.YesCall", "wait 1");
			Assert.Equal(money, play.Get<Player>().GetMoney());
			Assert.Equal("Server busy. Please try again.", play.Text("SignandLocate.noticetext2"));
			play.Do("wait 60");
			// Sixty more seconds still turn the date to Jan 2 after all the failed requests.
			Assert.Equal("Jan  2", play.Text("Manager.timetext"));
			Assert.Empty(play.Errors);
		}
	}
}
