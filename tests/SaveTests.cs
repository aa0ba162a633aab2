/*
 * Checks that a game stopped and started again over the same data folder carries on from where it
 * stopped, using two or three successive Play instances that share one temporary folder. The date,
 * the food setting, money, language and an answered review prompt are expected to come back. Time
 * spent away is replayed as ticks. A backup can be loaded once, and a later load is refused. In
 * each test the first Dispose sends quit, which must leave save.json for the next constructor to
 * read.
 */
using System;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

public class SaveTests {
	/// <summary>
	/// Reads MainviewCTRL's private foods field by reflection, the value FSetFood sets and a
	/// restart or backup load must bring back.
	/// </summary>
	static int Foods(Play play) { return (int)play.Field(play.Get<MainviewCTRL>(), "foods"); }

	[Fact]
	public void QuitAndStartAgainContinuesTheGame() {
		string data = Directory.CreateTempSubdirectory("game").FullName;
		long money;
		using (Play play = new Play(data)) {
			play.Do("wait 5", "MainviewCTRL.FSetFood 2", "wait 60");
			money = play.Get<Player>().GetMoney();
			Assert.Equal("Jan  2", play.Text("Manager.timetext"));
		}
		Assert.True(File.Exists(Path.Combine(data, "save.json")));
		using (Play play = new Play(data)) {
			// Only 0.2 s runs here, too little for a day to pass, so Jan 2, the food setting and
			// the money must all come from the save.
			play.Do("wait 0.2");
			Assert.Equal("Jan  2", play.Text("Manager.timetext"));
			Assert.Equal(2, Foods(play));
			Assert.Equal(money, play.Get<Player>().GetMoney());
		}
		Directory.Delete(data, true);
	}

	[Fact]
	public void TimeAwayReplaysTheMissedTicks() {
		string data = Directory.CreateTempSubdirectory("game").FullName;
		string file = Path.Combine(data, "save.json");
		// Moves the save's time field the given number of seconds into the past, as if the game
		// had been closed that long; the first game below only writes the file.
		Action<int> away = seconds => {
			JObject save = JObject.Parse(File.ReadAllText(file));
			save["time"] = DateTime.UtcNow.AddSeconds(-seconds);
			File.WriteAllText(file, save.ToString());
		};
		using (Play play = new Play(data)) play.Do("wait 5");
		// 30 s at 0.9 s per tick gives about 33 ticks, too few to turn the date, and no notice
		// popup may open.
		away(30);
		using (Play play = new Play(data)) {
			play.Do("wait 2");
			Assert.Equal("Jan  1", play.Text("Manager.timetext"));
			Assert.DoesNotContain("[on] AllPopupManager.noticepop[0]", play.Output);
		}
		away(600);
		using (Play play = new Play(data)) {
			play.Do("wait 2");
			// 600 s away at one tick per 0.9 s: 666 ticks, eleven days.
			Assert.Equal("Jan  12", play.Text("Manager.timetext"));
			Assert.True(play.Get<AllPopupManager>().noticepop[0].activeInHierarchy);
			Assert.Equal(English.AiName[8] + 11 + English.AiName[6], play.Text("AllPopupManager.noticepop[2]"));
		}
		Directory.Delete(data, true);
	}

	[Fact]
	public void FirstFrameShowsTheSavedGameAndAnAnsweredReviewIsNotAskedAgain() {
		string data = Directory.CreateTempSubdirectory("game").FullName;
		using (Play play = new Play(data)) play.Do("wait 5", "Player.ReviewNo", "Player.Incomming -1000");
		using (Play play = new Play(data)) {
			// The constructor's first frame already prints money lowered by the Incomming -1000,
			// before any command runs.
			Assert.Contains("Player.moneytext: 999,998,999", play.Output);
			Assert.DoesNotContain("[on] Player.reviewtexts[0]", play.Output);
			Assert.False(play.Get<Player>().reviewtexts[0].activeInHierarchy);
		}
		Directory.Delete(data, true);
	}

	[Fact]
	public void RestartedGameKeepsThePlayersLanguage() {
		string data = Directory.CreateTempSubdirectory("game").FullName;
		using (Play play = new Play(data, lang: "ko_KR.UTF-8")) play.Do("wait 5", "StocksCTRL.RecPay 1", "wait 10");
		using (Play play = new Play(data, lang: "ko_KR.UTF-8")) {
			play.Do("wait 10");
			Assert.Equal(Korean.tutorial1[0], play.Text("Tutorial.saytext"));
			Assert.Equal(Korean.StockPro[0], play.Text("StocksCTRL.recom[0]"));
		}
		Directory.Delete(data, true);
	}

	[Fact]
	public void BackupRestoresOnceAMonthAndABrokenOneShowsTheFailure() {
		using (Play play = new Play()) {
			play.Do("wait 5", "MainviewCTRL.FSetFood 2", "Save.BackupSave", "MainviewCTRL.FSetFood 4", "Save.BackupPop");
			Assert.StartsWith(English.backup[4], play.Text("Save.datatext[4]"));
			play.Do("Save.BackupLoad");
			Assert.Equal(2, Foods(play));
			play.Do("Save.BackupLoad");
			Assert.Equal(English.backup[6], play.Text("AllPopupManager.InstantPopups(Clone)/3"));

			File.WriteAllText(Path.Combine(play.Data, "backup.json"), "{ broken");
			// Setting Load back to 0 lets the next BackupLoad get past the refusal seen above, so
			// it reaches the broken file and must show backup[5].
			UnityEngine.PlayerPrefs.SetInt("Load", 0);
			play.Do("Save.BackupLoad");
			Assert.Equal(English.backup[5], play.Text("AllPopupManager.InstantPopups(Clone)/3"));
		}
	}
}
