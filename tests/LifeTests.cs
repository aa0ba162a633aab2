// Work, life, rivals, the economy index and black market, options, popups, review, cheat, the scroll
// list, the tween samples and the speed-up item, played through the host's scene and commands.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Like the bank tests, each test opens its own Play. Here state is often forced by loading save
/// records (SClass.s3, s4, s5) straight into a component instead of playing up to it.
/// </summary>
public class LifeTests {
	/// <summary>
	/// Puts WorkCTRL into a chosen state by loading an s5 record whose a1, a2 and a3 take the
	/// level, count and rate passed in, and returns the component for later checks.
	/// </summary>
	static WorkCTRL Work(Play play, int level, int count, float rate) {
		WorkCTRL work = play.Get<WorkCTRL>();
		work.Loads(new SClass.s5 { a1 = level, a2 = count, a3 = rate });
		return work;
	}

	/// <summary>
	/// Takes the last space-separated piece of the date text, so "Feb  11" gives 11 even with the
	/// double space.
	/// </summary>
	static int Day(Play play) { return int.Parse(play.Text("Manager.timetext").Split(' ').Last()); }
	static long Money(Play play) { return play.Get<Player>().GetMoney(); }
	/// <summary>
	/// The field holds an ObscuredInt; casting the object to it and then converting gives a plain
	/// int.
	/// </summary>
	static int Gold(Play play) { return (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)play.Field(play.Get<Player>(), "gold"); }
	static int LifeSpan(Play play) { return (CodeStage.AntiCheat.ObscuredTypes.ObscuredInt)play.Field(play.Get<Player>(), "maxage"); }
	/// <summary>
	/// Accepts the shown form, so "-24,500" parses to -24500.
	/// </summary>
	static long Number(string shown) { return long.Parse(shown, System.Globalization.NumberStyles.AllowThousands | System.Globalization.NumberStyles.AllowLeadingSign, Player.cultures[1]); }
	/// <summary>
	/// Last picks the most recent object with that name, so a fresh clone wins over older ones.
	/// </summary>
	static GameObject Obj(Play play, string name) { return Engine.Objects.Last(o => o.name == name); }
	/// <summary>
	/// Only active popup clones count, so a closed popup drops out of the list.
	/// </summary>
	static List<GameObject> Popups() { return Engine.Objects.Where(o => o.name == "AllPopupManager.InstantPopups(Clone)" && o.activeInHierarchy).ToList(); }
	static string PopupText(int child) { return Popups().Last().transform.GetChild(child).GetComponent<Text>().text; }

	/// <summary>
	/// Loads five rivals with the given money array. The tests read that same array afterwards,
	/// since the rivals' changes show up in it.
	/// </summary>
	static MainviewCTRL Rivals(Play play, params long[] moneys) {
		MainviewCTRL main = play.Get<MainviewCTRL>();
		main.Loads(new SClass.s4 { a1 = 1, a2 = 1, a4 = 0.6f, a5 = 0.6f, a6 = new[] { "Kim", "Lee", "Park", "Choi", "Jung" }, a7 = moneys });
		return main;
	}

	// Work

	[Fact]
	public void LookingForAJobFailsOrHires() {
		using (Play play = new Play()) {
			play.Do("wait 5");
			bool failed = false, hired = false;
			// Each try resets to level 0 and looks for a job. Up to 60 tries run until both
			// outcomes have been seen; a run where one never comes fails at the end.
			for (int i = 0; i < 60 && !(failed && hired); i++) {
				Work(play, 0, 0, 0);
				// 0.1 seconds in, the search text and panel are up, and 2 more seconds settle the
				// result.
				play.Do("WorkCTRL.BackSoo", "wait 0.1");
				Assert.Equal(English.work2[5], play.Text("WorkCTRL.findtext[0]"));
				Assert.True(play.Get<WorkCTRL>().find1.activeInHierarchy);
				play.Do("wait 2");
				Assert.False(play.Get<WorkCTRL>().find1.activeInHierarchy);
				if (play.Get<WorkCTRL>().GetLevel() == 0) {
					failed = true;
					Assert.Equal(English.work3[1], play.Text("WorkCTRL.wopop[1]"));
				} else {
					hired = true;
					Assert.Equal(English.work3[4], play.Text("WorkCTRL.wopop[1]"));
					Assert.StartsWith(English.work1[1] + "\n", play.Text("WorkCTRL.infos"));
					Assert.True(Obj(play, "WorkCTRL.touch").activeInHierarchy);
				}
			}
			Assert.True(failed && hired);
			Assert.Empty(play.Errors);
		}
	}

	[Fact]
	public void TappingPaysAndShowsAFloatingLabelUntilEveryLabelShows() {
		using (Play play = new Play()) {
			play.Do("wait 5");
			// At level 2, one tap pays 600, moves the shown rate to 1%, and its floating label
			// switches off within a second.
			Work(play, 2, 0, 0);
			long before = Money(play);
			List<string> shown = play.Do("WorkCTRL.Touch");
			Assert.Contains("WorkOBjPooling.pooltext(Clone): +600G", shown);
			Assert.Equal(before + 600, Money(play));
			Assert.Equal("1%", play.Text("WorkCTRL.percents"));
			Assert.Contains("[off] WorkOBjPooling.pooltext(Clone)", play.Do("wait 1"));
			// Sixteen taps within one frame: the pool holds fifteen labels, so the last tap is dropped.
			before = Money(play);
			// Called directly, the taps all land in one frame, before any label has switched off.
			for (int i = 0; i < 16; i++) play.Get<WorkCTRL>().Touch();
			Assert.Equal(before + 15 * 600, Money(play));
			Assert.Empty(play.Errors);
		}
	}

	[Fact]
	public void APoolServesATapBeforeItsStartHasRun() {
		using (Play play = new Play()) {
			play.Do("wait 5");
			Work(play, 2, 0, 0);
			// The object starts inactive so pooltext can be set on the new component before
			// SetActive(true) runs its Awake.
			GameObject late = new GameObject("LatePool");
			late.SetActive(false);
			late.AddComponent<WorkOBjPooling>().pooltext = play.Get<WorkOBjPooling>().pooltext;
			late.SetActive(true); // Awake has run, Start comes with the next frame
			long before = Money(play);
			play.Get<WorkCTRL>().Touch();
			Assert.Equal(before + 600, Money(play));
			// The tap is served by this new pool: its fifteen labels exist and the first one shows
			// the payout.
			Assert.Equal(15, late.transform.childCount);
			Assert.True(late.transform.GetChild(0).gameObject.activeInHierarchy);
			Assert.Equal("+600G", late.transform.GetChild(0).GetComponent<TextMesh>().text);
		}
	}

	[Fact]
	public void MonthlySalaryIsTaxedAndTheSheetAddsUpUntilReset() {
		using (Play play = new Play()) {
			play.Do("wait 5");
			Work(play, 2, 0, 0);
			long before = Money(play);
			// CountCall closes the month: the sheet opens with the first-month title and a level-2
			// salary of 350,000.
			play.Do("WorkCTRL.CountCall");
			Assert.True(play.Get<TaxCTRL>().taxpop.activeInHierarchy);
			Assert.Equal(English.taxres2[0], play.Text("TaxCTRL.Wagetext2"));
			Assert.Equal("350,000", play.Text("TaxCTRL.Wagetext[0]"));
			// Work tax: 350,000 x the standard index's work rate 1 x level 2's 7%.
			Assert.Equal("-24,500", play.Text("TaxCTRL.Wagetext[4]"));
			// Rows 0 to 8 must sum to the total in row 9, and that total is exactly how much the
			// money changed.
			long sum = Enumerable.Range(0, 9).Sum(i => Number(play.Text("TaxCTRL.Wagetext[" + i + "]")));
			Assert.Equal(sum, Number(play.Text("TaxCTRL.Wagetext[9]")));
			Assert.Equal(before + sum, Money(play));
			// Without a reset the sheet keeps adding: the title shows month 2, and salary and tax
			// both double.
			play.Do("WorkCTRL.CountCall");
			Assert.Equal(English.taxres2[1] + 2, play.Text("TaxCTRL.Wagetext2"));
			Assert.Equal("700,000", play.Text("TaxCTRL.Wagetext[0]"));
			Assert.Equal("-49,000", play.Text("TaxCTRL.Wagetext[4]"));
			// ResetTax starts the sheet over, so the next month counts as the first again.
			play.Do("TaxCTRL.ResetTax", "WorkCTRL.CountCall");
			Assert.Equal(English.taxres2[0], play.Text("TaxCTRL.Wagetext2"));
			Assert.Equal("350,000", play.Text("TaxCTRL.Wagetext[0]"));
			Assert.Empty(play.Errors);
		}
	}

	[Fact]
	public void PromotionCounterPromotesDemotesFiresAndHoldsAtTheTop() {
		using (Play play = new Play()) {
			play.Do("wait 5");
			// Level 3 with count 90 and a full rate promotes to 4, clearing both the counter and
			// the rate.
			WorkCTRL work = Work(play, 3, 90, 1f);
			play.Do("WorkCTRL.CountCall");
			Assert.Equal(4, work.GetLevel());
			Assert.Equal(English.work3[6], play.Text("WorkCTRL.wopop[0]"));
			Assert.Equal("0 %", play.Text("WorkCTRL.prom[1]"));
			Assert.Equal("0%", play.Text("WorkCTRL.percents"));

			// Count -90 at half rate demotes from 3 to 2.
			Work(play, 3, -90, 0.5f);
			play.Do("WorkCTRL.CountCall");
			Assert.Equal(2, work.GetLevel());
			Assert.Equal(English.work3[9], play.Text("WorkCTRL.wopop[0]"));

			// At level 1, count -90 fires even at a 0.99 rate, back to 0 with the job buttons
			// shown.
			Work(play, 1, -90, 0.99f);
			play.Do("WorkCTRL.CountCall");
			Assert.Equal(0, work.GetLevel());
			Assert.Equal(English.work3[15], play.Text("WorkCTRL.wopop[0]"));
			Assert.True(work.jobbts.activeInHierarchy);

			// Level 10 is the top: count 100 at a full rate stays at 10 with the counter at 100 %.
			Work(play, 10, 100, 1f);
			play.Do("WorkCTRL.CountCall");
			Assert.Equal(10, work.GetLevel());
			Assert.Equal("100 %", play.Text("WorkCTRL.prom[1]"));

			// Above level 6 an unfilled month still moves the counter (+5 or -7) and fills the rate.
			Work(play, 8, 0, 0.5f);
			play.Do("WorkCTRL.CountCall");
			Assert.Contains(play.Text("WorkCTRL.prom[1]"), new[] { "5 %", "-7 %" });
			Assert.Equal("100%", play.Text("WorkCTRL.percents"));
			Assert.Empty(play.Errors);
		}
	}

	[Fact]
	public void LevelSixOfferCanBeDeclinedThenTaken() {
		using (Play play = new Play()) {
			play.Do("wait 5");
			// At level 6 a promotion needs an answer: the offer opens and the level stays.
			WorkCTRL work = Work(play, 6, 90, 1f);
			play.Do("WorkCTRL.CountCall");
			Assert.True(work.promotepop.activeInHierarchy);
			Assert.Equal(English.workadd[0], play.Text("WorkCTRL.promotetext[0]"));
			Assert.Equal(6, work.GetLevel());
			// Declining sets the counter to 80 %.
			play.Do("WorkCTRL.PromoteNo");
			Assert.Equal("80 %", play.Text("WorkCTRL.prom[1]"));
			work.promotepop.SetActive(false); // the popup's own button closes it
			for (int month = 0; month < 2; month++) {
				// 101 taps cap the rate at 100 %, and two such months bring the offer back.
				for (int i = 0; i < 101; i++) play.Do("WorkCTRL.Touch");
				Assert.Equal("100%", play.Text("WorkCTRL.percents"));
				play.Do("WorkCTRL.CountCall");
			}
			Assert.True(work.promotepop.activeInHierarchy);
			// Accepting gives level 7, where the tapping object is hidden and workadd[4] warns.
			play.Do("WorkCTRL.PromoteOk");
			Assert.Equal(7, work.GetLevel());
			Assert.StartsWith(English.work1[7] + "\n", play.Text("WorkCTRL.infos"));
			Assert.Equal(English.workadd[4], play.Text("WorkCTRL.warning"));
			Assert.False(Obj(play, "WorkCTRL.touch").activeInHierarchy);
			Assert.Empty(play.Errors);
		}
	}

	[Fact]
	public void RetiringLeavesTheJobAndTheNextJobIsOneLevelLower() {
		using (Play play = new Play()) {
			play.Do("wait 5");
			WorkCTRL work = Work(play, 4, 30, 0.5f);
			// Retiring sets level 0 at once and shows the job buttons.
			play.Do("WorkCTRL.Retire");
			Assert.Equal(0, work.GetLevel());
			Assert.Equal(English.work3[12], play.Text("WorkCTRL.wopop[0]"));
			Assert.True(work.jobbts.activeInHierarchy);
			// The job hunt repeats until one hires, at most 60 times. The new job is level 3, one
			// under the 4 that was left.
			for (int i = 0; i < 60 && work.GetLevel() == 0; i++) play.Do("WorkCTRL.BackSoo", "wait 2");
			Assert.Equal(3, work.GetLevel());
			Assert.StartsWith(English.work1[3] + "\n", play.Text("WorkCTRL.infos"));
			Assert.Empty(play.Errors);
		}
	}

	// Life

	[Fact]
	public void FoodAndHobbyLevelsSetTheMonthlyFees() {
		using (Play play = new Play()) {
			play.Do("wait 5", "MainviewCTRL.FSetFood 3", "MainviewCTRL.FSetHHobby 4");
			MainviewCTRL main = play.Get<MainviewCTRL>();
			main.food_t[3].isOn = false;
			// The 999 calls keep the chosen levels and turn the unset level-3 food toggle back on.
			play.Do("MainviewCTRL.FSetFood 999", "MainviewCTRL.FSetHHobby 999");
			Assert.True(main.food_t[3].isOn);
			Assert.True(main.hobb_t[4].isOn);
			Work(play, 1, 0, 0);
			play.Do("WorkCTRL.CountCall");
			// On the month sheet, the level-3 food fee is 200,000 and the level-4 hobby fee is
			// 1,200,000.
			Assert.Equal("-200,000", play.Text("TaxCTRL.Wagetext[7]"));
			Assert.Equal("-1,200,000", play.Text("TaxCTRL.Wagetext[8]"));
			Assert.Empty(play.Errors);
		}
	}

	[Fact]
	public void MonthlyGaugesFallIntoBandsAndMoveTheLifeSpan() {
		using (Play play = new Play()) {
			// With food and hobby both at level 0, one month puts the first gauge in the
			// MainViews[5] band.
			play.Do("wait 5", "MainviewCTRL.FSetFood 0", "MainviewCTRL.FSetHHobby 0", "MainviewCTRL.MonthCall");
			MainviewCTRL main = play.Get<MainviewCTRL>();
			Assert.Equal(English.MainViews[5], play.Text("MainviewCTRL.filltext[0]"));
			play.Do("MainviewCTRL.MonthCall", "MainviewCTRL.MonthCall");
			// -4 a month, -1 more once health is below 0.23: past -10 after three months.
			play.Do("Player.ViewUpdate");
			Assert.Equal("Age  : 20\nPredict life :29", play.Text("Player.LifeText"));
			Assert.Equal(English.MainViews[4], play.Text("MainviewCTRL.filltext[0]"));
			// Six more months floor the first gauge at 0.01 and drop the second gauge to the
			// MainViews[4] band.
			for (int i = 0; i < 6; i++) play.Do("MainviewCTRL.MonthCall");
			Assert.Equal(0.01f, main.fills[0].fillAmount);
			Assert.Equal(English.MainViews[4], play.Text("MainviewCTRL.filltext[1]"));

			// Top levels: +10 in the first month is not past 10; the second month is.
			main.ResetLife();
			play.Do("MainviewCTRL.FSetFood 5", "MainviewCTRL.FSetHHobby 5", "MainviewCTRL.MonthCall");
			Assert.Equal(1f, main.fills[0].fillAmount);
			Assert.Equal(English.MainViews[6], play.Text("MainviewCTRL.filltext[1]"));
			int span = LifeSpan(play);
			play.Do("MainviewCTRL.MonthCall");
			// At the top levels, the life span grows by 1 only in the second month.
			Assert.Equal(span + 1, LifeSpan(play));
			Assert.Empty(play.Errors);
		}
	}

	[Fact]
	public void DyingOfAgeCostsHalfTheWealthAndStartsAgainAtTwenty() {
		using (Play play = new Play()) {
			play.Do("wait 5");
			long wealth = play.Get<Player>().TotalMoneyBank();
			// Nine age calls pass without a popup; the tenth is death.
			for (int i = 0; i < 9; i++) play.Do("Player.AgeCalCul");
			Assert.Empty(Popups());
			play.Do("Player.AgeCalCul", "Player.ViewUpdate");
			Assert.Equal(English.MainViews[11], PopupText(2));
			// With a wealth of 999,999,999, wealth / 2 is 499,999,999, so 500,000,000 is left.
			Assert.Equal(wealth - wealth / 2, Money(play));
			Assert.Equal("Age  : 20\nPredict life :25", play.Text("Player.LifeText"));
			Assert.Empty(play.Errors);
		}
	}

	// Rivals

	[Fact]
	public void RivalFortunesShowAndMoveDayByDay() {
		using (Play play = new Play()) {
			play.Do("wait 5");
			long[] moneys = { 1000000, 2000000, 3000000, 4000000, 5000000 };
			Rivals(play, moneys);
			play.Do("MainviewCTRL.ShowEnemyInfo");
			Assert.Equal("Kim", play.Text("MainviewCTRL.enemyname[0]"));
			Assert.Equal("4,000,000", play.Text("MainviewCTRL.enemymoney[3]"));
			// Two days change the first rival's shown money, while the array's last entry still
			// reads 5,000,000.
			play.Do("MainviewCTRL.DayCall", "MainviewCTRL.DayCall", "MainviewCTRL.ShowEnemyInfo");
			Assert.NotEqual("1,000,000", play.Text("MainviewCTRL.enemymoney[0]"));
			Assert.Equal(5000000, moneys[4]);
			Assert.Empty(play.Errors);
		}
	}

	[Fact]
	public void AttackingARivalCostsTheAmountAndHurtsHimAfterTwoSeconds() {
		using (Play play = new Play()) {
			play.Do("wait 5");
			long[] moneys = { 0, 2000000000, 0, 0, 0 };
			Rivals(play, moneys);
			// Slider 0.5 against rival 1 sets the attack at half of 999,999,999, which is
			// 499,999,999.
			play.Do("set Player.at1 0.5", "Player.AtPoint 1");
			Assert.Equal("499,999,999", play.Text("Player.atText[0]"));
			play.Do("Player.Attack");
			Assert.Equal(500000000, Money(play));
			Assert.False(play.Get<MainviewCTRL>().atPop.activeInHierarchy);
			// There is no result at 1.5 seconds; by 2.5 seconds the EnemyPop[3] popup shows.
			play.Do("wait 1.5");
			Assert.Empty(Popups());
			play.Do("wait 1");
			Assert.Equal(English.EnemyPop[3], PopupText(2));
			// The rival's loss is read from the shared array: it lies between 249,000,000 and
			// 999,000,000, is a whole number of millions, and matches the shown money.
			long damage = 2000000000 - moneys[1];
			Assert.InRange(damage, 249000000, 999000000);
			Assert.Equal(0, damage % 1000000);
			Assert.Equal(moneys[1].ToString("N0", Player.cultures[1]), play.Text("MainviewCTRL.enemymoney[1]"));
			Assert.Empty(play.Errors);
		}
	}

	[Fact]
	public void ZeroAttackDoesNothingAndARichRivalTakesMoney() {
		using (Play play = new Play()) {
			play.Do("wait 5");
			long[] moneys = new long[5];
			MainviewCTRL main = Rivals(play, moneys);
			// A zero attack opens no popup, leaves the attack popup open and costs nothing.
			play.Do("set Player.at1 0", "Player.AtPoint 0", "Player.Attack", "wait 3");
			Assert.Empty(Popups());
			Assert.True(main.atPop.activeInHierarchy);
			Assert.Equal(999999999, Money(play));

			long before = Money(play);
			// Each day, all rivals are put back to 30,000,000 before DayCall, until some popup
			// appears or 20,000 days pass.
			for (int day = 0; day < 20000 && Popups().Count == 0; day++) {
				for (int i = 0; i < 5; i++) moneys[i] = 30000000;
				main.DayCall();
			}
			// The sum taken is between 8,000,000 and 10,000,000 and is named in the popup, and at
			// least one of the first four rivals ends below 30,000,000 less that sum.
			long taken = before - Money(play);
			Assert.InRange(taken, 8000000, 10000000);
			Assert.Equal(English.EnemyPop[0], PopupText(2));
			Assert.Contains(taken + English.EnemyPop[2], PopupText(3));
			Assert.Contains(moneys.Take(4), m => m < 30000000 - taken);
			Assert.Empty(play.Errors);
		}
	}

	// Economy index, black market, ads

	[Fact]
	public void EconomyIndexViewOpensAndTheIndexMovesWithTheMonths() {
		using (Play play = new Play()) {
			play.Do("wait 5", "EconomicIndex.CallView", "AllPopupManager.Eindexpop");
			// The view opens with four months until change and the slider at 0.5, and half a
			// second later the popup has scaled to 60.
			Assert.Equal("Until change : 4Month", play.Text("EconomicIndex.indexinfo[13]"));
			Assert.Equal(0.5f, play.Get<EconomicIndex>().lines.GetComponent<Slider>().value);
			GameObject pop = play.Get<AllPopupManager>().eindexpop;
			play.Do("wait 0.5");
			Assert.Equal(60f, pop.transform.localScale.x, 2);
			EconomicIndex index = play.Get<EconomicIndex>();
			// Loading a1 and a2 at 8 raises the index to 9 within two seconds; its text is
			// E_Index1[8], one below the index.
			index.Load(new SClass.s3 { a1 = 8, a2 = 8, a3 = 1, a4 = 1 });
			play.Do("wait 2");
			Assert.Equal(9, index.M_Index());
			Assert.Equal(English.E_Index1[8], play.Text("EconomicIndex.indextext"));
			// At 2, the index falls to 1, shown by E_Index1[0].
			index.Load(new SClass.s3 { a1 = 2, a2 = 2, a3 = 1, a4 = 1 });
			play.Do("wait 2");
			Assert.Equal(1, index.M_Index());
			Assert.Equal(English.E_Index1[0], play.Text("EconomicIndex.indextext"));
			Assert.Empty(play.Errors);
		}
	}

	[Fact]
	public void BlackMarketSellsSpeedIndexMovesAndDeals() {
		using (Play play = new Play()) {
			play.Do("wait 5", "AllPopupManager.ShopOpen");
			Assert.Equal(English.BalckMarket[0], play.Text("AllPopupManager.goldpoptext[0]"));
			int gold = Gold(play);
			play.Do("AllPopupManager.GoldPop 1");
			Assert.Equal(English.usegold[2], play.Text("AllPopupManager.goldpop[3]"));
			// The speed deal sets Manager's speed to 0.23 and closes the popup.
			play.Do("AllPopupManager.Accept");
			Assert.Equal(0.23f, (float)play.Field(play.Get<Manager>(), "speed"));
			Assert.False(play.Get<AllPopupManager>().goldpop[0].activeInHierarchy);
			play.Do("AllPopupManager.GoldPop 2", "AllPopupManager.Accept");
			Assert.Equal(6, play.Get<EconomicIndex>().GetLine());
			// Two index-lowering deals take the line from 6 to 4, one step each.
			play.Do("AllPopupManager.GoldPop 3", "AllPopupManager.Accept", "AllPopupManager.GoldPop 3", "AllPopupManager.Accept");
			Assert.Equal(4, play.Get<EconomicIndex>().GetLine());
			play.Do("AllPopupManager.GoldPop 4", "AllPopupManager.Accept");
			// The last deal sets dealtext to 220000, and the five deals cost 21 bars in all.
			Assert.Equal("220000", play.Text("Player.dealtext"));
			Assert.Equal(gold - 3 - 5 - 5 - 5 - 3, Gold(play));
			Assert.Equal((gold - 21).ToString("N0", Player.cultures[1]), play.Text("Player.goldbartext"));
			Assert.Empty(play.Errors);
		}
	}

	[Fact]
	public void BlackMarketRefusesAtTheIndexLimitsAndWithoutGold() {
		using (Play play = new Play()) {
			play.Do("wait 5");
			EconomicIndex index = play.Get<EconomicIndex>();
			GameObject pop = play.Get<AllPopupManager>().goldpop[0];
			int gold = Gold(play);
			// With a2 at 10 the raising deal is refused, and with a2 at 0 the lowering one is. No
			// gold goes and the popup stays open.
			index.Load(new SClass.s3 { a1 = 5, a2 = 10, a3 = 500, a4 = 12 });
			play.Do("AllPopupManager.GoldPop 2", "AllPopupManager.Accept");
			Assert.Equal(English.usegold[11], play.Text("AllPopupManager.goldpop[5]"));
			index.Load(new SClass.s3 { a1 = 5, a2 = 0, a3 = 500, a4 = 12 });
			play.Do("AllPopupManager.GoldPop 3", "AllPopupManager.Accept");
			Assert.Equal(English.usegold[12], play.Text("AllPopupManager.goldpop[5]"));
			Assert.Equal(gold, Gold(play));
			Assert.True(pop.activeInHierarchy);

			// With only 2 bars left, modes 1, 2 and 4 each show an empty message when opened and
			// usegold[10] when accepted, and speed and dealtext keep 0.9 and 200000.
			play.Get<Player>().GoldInOut(false, gold - 2);
			foreach (int mode in new[] { 1, 2, 4 }) {
				play.Do("AllPopupManager.GoldPop " + mode);
				Assert.Equal("", play.Text("AllPopupManager.goldpop[5]"));
				play.Do("AllPopupManager.Accept");
				Assert.Equal(English.usegold[10], play.Text("AllPopupManager.goldpop[5]"));
			}
			Assert.Equal(2, Gold(play));
			Assert.Equal(0.9f, (float)play.Field(play.Get<Manager>(), "speed"));
			Assert.Equal("200000", play.Text("Player.dealtext"));
			Assert.Empty(play.Errors);
		}
	}

	[Fact]
	public void AdRewardPaysGoldTwiceAMonth() {
		using (Play play = new Play()) {
			play.Do("wait 5", "AllPopupManager.ShopOpen");
			Button ad = play.Get<AllPopupManager>().adbutton.GetComponent<Button>();
			int gold = Gold(play);
			// The first ad pays, shows an AiName[3] notice and leaves the button usable. The
			// second uses the last view, shows 0 and turns the button off; together they give 6
			// bars.
			play.Do("AllPopupManager.AfterAds");
			Assert.Equal(English.AiName[3], play.Text("AllPopupManager.noticepop[2]"));
			Assert.True(ad.interactable);
			play.Do("AllPopupManager.AfterAds", "AllPopupManager.AdIsReady");
			Assert.Equal("0", play.Text("AllPopupManager.adbutton/0"));
			Assert.False(ad.interactable);
			Assert.Equal(gold + 6, Gold(play));
			// AdReset gives both views back.
			play.Do("AllPopupManager.AdReset", "AllPopupManager.AdIsReady");
			Assert.Equal("2", play.Text("AllPopupManager.adbutton/0"));
			Assert.True(ad.interactable);
			Assert.Empty(play.Errors);
		}
	}

	[Fact]
	public void SpeedUpItemRunsTheClockFasterThenBackToNormal() {
		using (Play play = new Play()) {
			// With the item, 60 seconds reach Jan 4, and the button stays off until the item runs
			// out.
			play.Do("wait 5", "Manager.SpeedUpitem", "wait 60");
			Assert.Equal("Jan  4", play.Text("Manager.timetext"));
			Assert.False(play.Get<Manager>().speedbt.GetComponent<Button>().interactable);
			// After 1000 more seconds, speed is 0.9 again and the button is back on.
			play.Do("wait 1000");
			Assert.Equal(0.9f, (float)play.Field(play.Get<Manager>(), "speed"));
			Assert.True(play.Get<Manager>().speedbt.GetComponent<Button>().interactable);
			// Back to about 56 s a day.
			int day = Day(play);
			play.Do("wait 112");
			Assert.InRange(Day(play) - day, 1, 3);
			Assert.Empty(play.Errors);
		}
	}

	// Options, popups, review, cheat, scroll list, tween samples

	[Fact]
	public void OptionsSwitchMusicAndEffects() {
		using (Play play = new Play()) {
			AllPopupManager pops = play.Get<AllPopupManager>();
			// Each switch turns its sound object off or on and swaps its sprite: ops[0] and ops[1]
			// for music on and off, ops[3] for effects off.
			Assert.Contains("[off] AllPopupManager.bgsound", play.Do("wait 5", "AllPopupManager.BGSet"));
			Assert.Same(pops.ops[1], pops.opbase[0].sprite);
			Assert.Contains("[off] AllPopupManager.effects", play.Do("AllPopupManager.EffectSet"));
			Assert.Same(pops.ops[3], pops.opbase[1].sprite);
			Assert.Contains("[on] AllPopupManager.bgsound", play.Do("AllPopupManager.BGSet"));
			Assert.Same(pops.ops[0], pops.opbase[0].sprite);
			Assert.Empty(play.Errors);
		}
	}

	[Fact]
	public void PopupsAndNoticesOpenAndMessagesClose() {
		using (Play play = new Play()) {
			AllPopupManager pops = play.Get<AllPopupManager>();
			// MainViewpop 2 opens that popup, which has scaled to 60 after half a second.
			play.Do("wait 5", "AllPopupManager.MainViewpop 2");
			Assert.True(pops.MainViewPops[2].activeInHierarchy);
			play.Do("wait 0.5");
			Assert.Equal(60f, pops.MainViewPops[2].transform.localScale.x, 2);
			play.Do("AllPopupManager.NoticePop 2 5");
			// NoticePop 2 5 puts the 5 between AiName[8] and AiName[6], and NoticePop2 0 shows
			// AiName[2].
			Assert.Equal(English.AiName[8] + 5 + English.AiName[6], play.Text("AllPopupManager.noticepop[2]"));
			play.Do("AllPopupManager.NoticePop2 0");
			Assert.Equal(English.AiName[2], play.Text("AllPopupManager.noticepop[2]"));
			// A string popup puts its body in child 3, and clicking the popup closes it.
			play.Do("AllPopupManager.StringPopups Title Body");
			Assert.Equal("Body", PopupText(3));
			play.Do("click AllPopupManager.InstantPopups(Clone)");
			Assert.Empty(Popups());
			Assert.Empty(play.Errors);
		}
	}

	[Fact]
	public void PopupPrintsOnWhenOpenedAndOffWhenClosed() {
		// Do returns lines that mark each popup "[on]" when it opens and "[off]" when it closes.
		using (Play play = new Play()) {
			play.Do("wait 5");
			Assert.Contains("[on] AllPopupManager.goldpop[0]", play.Do("AllPopupManager.GoldPop 1"));
			Assert.Contains("[off] AllPopupManager.goldpop[0]", play.Do("AllPopupManager.Accept"));
			Assert.Contains("[on] AllPopupManager.InstantPopups(Clone)", play.Do("AllPopupManager.StringPopups Title Body"));
			Assert.Contains("[off] AllPopupManager.InstantPopups(Clone)", play.Do("click AllPopupManager.InstantPopups(Clone)"));
			Assert.Contains("[on] AllPopupManager.eindexpop", play.Do("AllPopupManager.Eindexpop"));
			Assert.Contains("[off] AllPopupManager.eindexpop", play.Do("click AllPopupManager.eindexpop"));
		}
	}

	[Fact]
	public void ReviewRequestAboveThreeMillionGivesGoldOnce() {
		using (Play play = new Play()) {
			// With money above three million, the request shows at start. ReviewGo logs an OpenURL
			// and pays 15 bars, and once clicked away, TotalMoneyBank does not bring it back.
			play.Do("wait 5");
			Player player = play.Get<Player>();
			GameObject request = player.reviewtexts[0];
			Assert.True(request.activeInHierarchy);
			Assert.Equal(English.stockbuy[2], play.Text("Player.reviewtexts[1]"));
			int gold = Gold(play);
			Assert.Contains(play.Do("Player.ReviewGo"), l => l.StartsWith("log: OpenURL: "));
			Assert.Equal(gold + 15, Gold(play));
			play.Do("click Player.reviewtexts[0]");
			player.TotalMoneyBank();
			Assert.False(request.activeInHierarchy);
		}
		// A second game: the request is hidden and Billing is charged all but 2,000,000 of the
		// money, so TotalMoneyBank leaves it hidden, and ReviewNo makes ReviewReturn true.
		using (Play play = new Play()) {
			play.Do("wait 5");
			Player player = play.Get<Player>();
			player.reviewtexts[0].SetActive(false);
			player.Billing(player.GetMoney() - 2000000);
			player.TotalMoneyBank();
			Assert.False(player.reviewtexts[0].activeInHierarchy);
			play.Do("Player.ReviewNo");
			Assert.True(player.ReviewReturn());
		}
	}

	[Fact]
	public void CheatStopsTheClockShowsAPopupAndQuits() {
		using (Play play = new Play()) {
			// After 4.5 seconds the cheat popup shows, the clock still reads Jan 1 and commands
			// still run; one second later they have ended.
			play.Do("wait 5", "AllPopupManager.CheatDetect speed", "wait 4.5");
			Assert.Equal("Cheat detected!", PopupText(1));
			Assert.Equal("Jan  1", play.Text("Manager.timetext"));
			Assert.False(play.Commands.Ended);
			play.Do("wait 1");
			Assert.True(play.Commands.Ended);
		}
	}

	[Fact]
	public void ScrollListAddsItemsWhoseButtonLogs() {
		using (Play play = new Play()) {
			// The list's first item shows 1, and clicking its button logs code 1.
			play.Do("wait 5", "MainviewCTRL.ScorllViews");
			Assert.Equal("1", play.Text("MainviewCTRL.scrollPrefab(Clone)/0"));
			Assert.Contains("log: code 1", play.Do("click MainviewCTRL.scrollPrefab(Clone)"));
			Assert.Empty(play.Errors);
		}
	}

	[Fact]
	public void TweenSamplesMoveTheirObjects() {
		using (Play play = new Play()) {
			Basics basics = play.Get<Basics>();
			Transform target = play.Get<Sequences>().target;
			float low = 0, high = 0;
			// Samples cubeA twenty times, 0.1 seconds apart: it stays on y = -x, cubeB keeps the
			// same x, and x spans about -2 to 0.
			for (int i = 0; i < 20; i++) {
				play.Do("wait 0.1");
				Vector3 a = basics.cubeA.position;
				Assert.Equal(-a.x, a.y, 3);
				Assert.Equal(a.x, basics.cubeB.position.x, 3);
				low = Math.Min(low, a.x);
				high = Math.Max(high, a.x);
			}
			Assert.InRange(low, -2.01f, -1.8f);
			Assert.InRange(high, -0.2f, 0.01f);
			// The target faces 135 degrees, and after 10 more seconds it sits at x 0 with a y
			// scale of 1.
			Assert.Equal(135f, target.eulerAngles.y, 0);
			play.Do("wait 10");
			Assert.Equal(0f, target.position.x, 2);
			Assert.Equal(1f, target.localScale.y, 2);
		}
	}
}
