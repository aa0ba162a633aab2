// The bank's jobs (BankCTRL) played from the host's scene: deposit, loans, gold bars, investments,
// auctions, the loan shark, the front view and death; then the rules they rest on.
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Each test opens a fresh Play inside using, so the scene is torn down at its end, and first waits
/// 5 seconds of play; the asserts show a starting money of 999,999,999.
/// </summary>
public class BankTests {
	static BankCTRL Bank(Play play) { return play.Get<BankCTRL>(); }
	static long Money(Play play) { return play.Get<Player>().GetMoney(); }
	static string Popup(Play play) { return play.Text("AllPopupManager.InstantPopups(Clone)/3"); }
	/// <summary>
	/// Formats with comma groups like the game's own texts, so 2,000,000 plus 20 % of a lot priced
	/// 1,000,000 is expected as "2,200,000".
	/// </summary>
	static string N(long value) { return value.ToString("N0", Player.cultures[1]); }

	[Fact]
	public void DepositOnceAMonthEarnsInterestAndWithdrawsWhole() {
		using (Play play = new Play()) {
			BankCTRL bank = Bank(play);
			// Half of 999,999,999 is 499,999,999.5, and the shown deposit of 499,999,999 drops the
			// fraction.
			play.Do("wait 5", "BankCTRL.CallDeposit", "BankCTRL.DepoBtcall 0", "set BankCTRL.deposlider 0.5");
			Assert.Equal("499,999,999", play.Text("BankCTRL.deptext[6]"));
			play.Do("BankCTRL.DepoBtcall 2", "BankCTRL.CallDeposit");
			// Confirming with button 2 moves the sum, leaving 999,999,999 - 499,999,999 =
			// 500,000,000 in hand, and both deposit buttons stay locked for the rest of the month.
			Assert.Equal("499,999,999", play.Text("BankCTRL.aa[3]"));
			Assert.Equal(500000000, Money(play));
			Assert.False(bank.depo[0].interactable || bank.depo[1].interactable);
			// 1700 seconds of play carry the calendar into February, which reopens the withdraw
			// button.
			play.Do("wait 1700", "BankCTRL.CallDeposit");
			Assert.StartsWith("Feb", play.Text("Manager.timetext"));
			Assert.True(bank.depo[1].interactable);
			long before = Money(play);
			// Withdrawing ignores the slider: at 0.1 it still offers the whole 504,999,998, which
			// is the 499,999,999 saved plus 4,999,999 gained over the month.
			play.Do("BankCTRL.DepoBtcall 1", "set BankCTRL.deposlider 0.1");
			Assert.Equal("504,999,998", play.Text("BankCTRL.deptext[6]"));
			play.Do("BankCTRL.DepoBtcall 2");
			Assert.Equal(before + 504999998, Money(play));
			Assert.Equal("0", play.Text("BankCTRL.aa[3]"));
			Assert.Empty(play.Errors);
		}
	}

	[Fact]
	public void ReopenedDepositLeavesNothingToMoveUntilTheSliderMoves() {
		using (Play play = new Play()) {
			play.Do("wait 5", "BankCTRL.CallDeposit", "BankCTRL.DepoBtcall 0", "set BankCTRL.deposlider 0.25", "BankCTRL.DepoBtcall 2");
			play.Do("wait 1700", "BankCTRL.CallDeposit", "BankCTRL.DepoBtcall 1");
			ConfirmMovesNothing(play);
			// withdrawal: the slider moved and put back, the popup opened again for a deposit
			play.Do("set BankCTRL.deposlider 0.1", "set BankCTRL.deposlider 0", "BankCTRL.CallDeposit", "BankCTRL.DepoBtcall 0");
			ConfirmMovesNothing(play);
			Assert.Empty(play.Errors);
		}
	}

	/// <summary>
	/// Checks that an untouched slider shows 0 and that confirming then leaves both the money in
	/// hand and the saved DepositAmount unchanged.
	/// </summary>
	static void ConfirmMovesNothing(Play play) {
		Assert.Equal("0", play.Text("BankCTRL.deptext[6]"));
		long money = Money(play);
		long saved = Bank(play).DepositAmount();
		play.Do("BankCTRL.DepoBtcall 2");
		Assert.Equal(money, Money(play));
		Assert.Equal(saved, Bank(play).DepositAmount());
	}

	[Fact]
	public void LoanTakenThenRepaidWithItsFee() {
		using (Play play = new Play()) {
			play.Do("wait 5", "Player.LoanCalcul", "BankCTRL.LoanStat");
			Assert.Equal("0", play.Text("BankCTRL.lo2[0]"));
			Assert.Equal("1,000,000", play.Text("BankCTRL.lo2[1]"));
			// At job level 0 the limits read 0 and 1,000,000. The keypad builds the amount digit
			// by digit: the 7 is cleared by LoreReset, then 4 and five zeros give 400,000.
			play.Do("BankCTRL.Loress true", "BankCTRL.LoanRepay 1", "BankCTRL.LoreCalcul 7", "BankCTRL.LoreReset", "BankCTRL.LoreCalcul 4");
			for (int i = 0; i < 5; i++) play.Do("BankCTRL.LoreCalcul 0");
			Assert.Equal("400,000", play.Text("BankCTRL.lore[5]"));
			// Borrowing 400,000 of the 1,000,000 leaves 600,000 to borrow and adds 400,000 to
			// money.
			play.Do("BankCTRL.LoreAccept");
			Assert.Equal(English.bankpart1[20], play.Text("BankCTRL.lore[2]"));
			Assert.Equal("600,000", play.Text("BankCTRL.lo2[1]"));
			Assert.Equal(999999999 + 400000, Money(play));

			// The repayment fee is 1 % of the sum times the Bank2 rate, truncated; with Bank2 at
			// 2.5 it would be 200,000 x 0.01 x 2.5 = 5,000.
			long fee = (long)(200000 * 0.01 * play.Get<EconomicIndex>().Bank2());
			// After RepayStat, lo2[1] and NowLoan2 both show the debt left: 400,000 - 200,000.
			play.Do("BankCTRL.Loress false", "BankCTRL.RepayStat", "BankCTRL.LoanRepay 1", "BankCTRL.LoreCalcul 555", "BankCTRL.LoreAccept");
			Assert.Equal(English.bankpart1[22], play.Text("BankCTRL.lore[2]"));
			Assert.Equal("200,000", play.Text("BankCTRL.lo2[1]"));
			Assert.Equal(999999999 + 400000 - 200000 - fee, Money(play));
			Assert.Equal(200000, Bank(play).NowLoan2());
			Assert.Empty(play.Errors);
		}
	}

	[Fact]
	public void LoanLimitsFollowJobLotsAndDebtAndMoreIsRefused() {
		using (Play play = new Play()) {
			BankCTRL bank = Bank(play);
			play.Do("wait 5");
			// Scene.Set writes WorkCTRL's level field directly, and at level 4 the limits become
			// 2,000,000 and 20,000,000.
			Scene.Set(play.Get<WorkCTRL>(), "level", 4);
			play.Do("Player.LoanCalcul", "BankCTRL.LoanStat");
			Assert.Equal("2,000,000", play.Text("BankCTRL.lo2[0]"));
			Assert.Equal("20,000,000", play.Text("BankCTRL.lo2[1]"));

			// More than the limit is refused, and so is repaying more than is owed.
			play.Do("BankCTRL.Loress true", "BankCTRL.LoanRepay 0", "BankCTRL.LoreCalcul 3");
			// A 3 and six zeros make 3,000,000, which is over the 2,000,000 lower limit.
			for (int i = 0; i < 6; i++) play.Do("BankCTRL.LoreCalcul 0");
			play.Do("BankCTRL.LoreAccept");
			Assert.Equal(English.bankpart1[21], play.Text("BankCTRL.lore[2]"));
			play.Do("BankCTRL.Loress false", "BankCTRL.LoanRepay 0", "BankCTRL.LoreCalcul 1", "BankCTRL.LoreAccept");
			Assert.Equal(English.bankpart1[23], play.Text("BankCTRL.lore[2]"));
			Assert.Equal(0, bank.NowLoan1());
			Assert.Equal(999999999, Money(play));

			// An owned lot lends on 20 % and 60 % of its price.
			Sector sector = play.Get<Sector>();
			// Walks the 30 x 30 grid as a single index, so i = 31 is row 1, column 1, and takes
			// the first lot priced above zero.
			int x = Enumerable.Range(0, 900).First(i => sector.PointPrice(i / 30, i % 30) > 0);
			long price = sector.PointPrice(x / 30, x % 30);
			play.Do("Player.TownOwns " + x / 30 + " " + x % 30 + " true 0", "Player.LoanCalcul", "BankCTRL.LoanStat");
			Assert.Equal(N(2000000 + (long)(price * 0.2)), play.Text("BankCTRL.lo2[0]"));
			Assert.Equal(N(20000000 + (long)(price * 0.6)), play.Text("BankCTRL.lo2[1]"));
			play.Do("Player.TownOwns " + x / 30 + " " + x % 30 + " false 0");

			// Money below zero: the lower sector lends it back up to 1,000,000; a negative total raises the limit.
			play.Do("Player.Incomming -1010999999");
			Assert.Equal(1000000, Money(play));
			Assert.Equal(12000000, bank.NowLoan2());
			Assert.Equal(English.bank1[3] + "12,000,000" + English.bank1[4], Popup(play));
			play.Do("Player.LoanCalcul", "BankCTRL.LoanStat");
			Assert.Equal("19,000,000", play.Text("BankCTRL.lo2[1]"));
			Assert.Empty(play.Errors);
		}
	}

	[Fact]
	public void GoldBarsBoughtAndSoldAtTheMonthlyPrice() {
		using (Play play = new Play()) {
			Player player = play.Get<Player>();
			// One bar costs 200,000 at this month's price, which leaves 9 of the 10 purchases.
			play.Do("wait 5", "BankCTRL.GoldPop", "BankCTRL.GoldBuySell true");
			Assert.Equal(English.gold2[1], play.Text("BankCTRL.goldtext[3]"));
			Assert.Equal("Goldbar Purchase available : 9", play.Text("BankCTRL.goldtext[2]"));
			Assert.Equal(999999999 - 200000, Money(play));
			Assert.Equal("1,000,000,000", play.Text("Player.goldbartext"));
			play.Do("BankCTRL.GoldBuySell false");
			Assert.Equal(English.gold2[2], play.Text("BankCTRL.goldtext[3]"));
			Assert.Equal(999999999 - 100000, Money(play));

			// After a month call and a reset, both prices read 3 % higher (200,000 x 1.03 =
			// 206,000, and 103,000), and the allowance is back at 10.
			play.Do("BankCTRL.GoldMonthCall", "BankCTRL.GoldReset");
			Assert.Equal("206,000", play.Text("BankCTRL.goldtext[0]"));
			Assert.Equal("103,000", play.Text("BankCTRL.goldtext[1]"));
			Assert.Equal("Goldbar Purchase available : 10", play.Text("BankCTRL.goldtext[2]"));
			Assert.Empty(play.Errors);
		}
	}

	[Fact]
	public void GoldRefusedForLittleMoneyNoGoldOrTheYearlyLimit() {
		using (Play play = new Play()) {
			play.Do("wait 5");
			// Ten purchases use the whole allowance, so the eleventh is refused with gold2[3].
			for (int i = 0; i < 10; i++) play.Do("BankCTRL.GoldBuySell true");
			long money = Money(play);
			play.Do("BankCTRL.GoldBuySell true");
			Assert.Equal(English.gold2[3], play.Text("BankCTRL.goldtext[3]"));
			// Adding 150,000 minus the money sets money to exactly 150,000, which is below a bar's
			// price. Even with the allowance reset, the purchase is refused and nothing is
			// charged.
			play.Do("BankCTRL.GoldReset", "Player.Incomming " + (150000 - money), "BankCTRL.GoldBuySell true");
			Assert.Equal(English.gold2[4], play.Text("BankCTRL.goldtext[3]"));
			Assert.Equal(150000, Money(play));
			// The ten bought bars brought gold to 1,000,000,009, so taking that much leaves none
			// and selling is refused.
			play.Do("Player.TestGoldInput -1000000009", "BankCTRL.GoldBuySell false");
			Assert.Equal(English.gold2[5], play.Text("BankCTRL.goldtext[3]"));
			Assert.Equal(150000, Money(play));
		}
	}

	[Fact]
	public void InvestmentPaysOutAfterItsWaitAndBacksUp() {
		using (Play play = new Play()) {
			play.Do("wait 5", "BankCTRL.Invest", "BankCTRL.Setpoint 2", "BankCTRL.InvCalcul 1");
			Assert.Equal(English.Invest1[7], play.Text("BankCTRL.invText[7]"));
			for (int i = 0; i < 6; i++) play.Do("BankCTRL.InvCalcul 0");
			play.Do("BankCTRL.InvCalcul 99");
			Assert.Equal("100,000", play.Text("BankCTRL.che1"));
			// Active commits the stake: the popup closes, 100,000 leaves the 999,999,999, and the
			// buy button stays off while the investment runs.
			play.Do("BankCTRL.Active");
			Assert.False(Bank(play).invpops.activeInHierarchy);
			Assert.Equal(999899999, Money(play));
			Assert.False(Bank(play).invbt[2].GetComponent<Button>().interactable);
			// Nothing is paid after 40 seconds. By 50 seconds the payout popup has come, money is
			// above the start, a backup is reported and the button works again.
			play.Do("wait 40");
			Assert.Equal(999899999, Money(play));
			play.Do("wait 10");
			Assert.Contains(English.Invest1[7] + English.Invest2_s[1], Popup(play));
			Assert.True(Money(play) > 999999999);
			Assert.StartsWith(English.backup[4], play.Text("Save.datatext[4]"));
			Assert.True(Bank(play).invbt[2].GetComponent<Button>().interactable);
			Assert.Empty(play.Errors);
		}
	}

	[Fact]
	public void InvestmentAboveTheMoneyIsRefused() {
		using (Play play = new Play()) {
			play.Do("wait 5", "Player.Incomming -999899999", "BankCTRL.Setpoint 0", "BankCTRL.InvCalcul 2", "BankCTRL.InvCalcul 555");
			Assert.Equal("50,002", play.Text("BankCTRL.che1"));
			// Money was cut to 999,999,999 - 999,899,999 = 100,000. The stake of 1,000,001 is
			// above that, so Active is refused with Invest3_1[4] and the money stays.
			play.Do("BankCTRL.InvCalcul 999", "BankCTRL.InvCalcul 1", "BankCTRL.Active");
			Assert.Equal("1,000,001", play.Text("BankCTRL.che1"));
			Assert.Equal(English.Invest3_1[4], play.Text("BankCTRL.che[3]"));
			Assert.Equal(100000, Money(play));
		}
	}

	[Fact]
	public void AuctionBidWithDepositWinsAndPaysTheRest() {
		using (Play play = new Play()) {
			BankCTRL bank = Bank(play);
			// A turn and AucTimeCall 1 open bidding, and AuBtCheck 0 picks the first listed lot,
			// whose alist entry holds it as "x/y".
			play.Do("wait 5", "Sector.CallTurn", "wait 1", "BankCTRL.AucTimeCall 1", "BankCTRL.AuctionView", "BankCTRL.AuBtCheck 0");
			Assert.Equal(English.auc[0], play.Text("BankCTRL.AucWarn"));
			string[] lot = ((string[])play.Field(bank, "alist"))[0].Split('/');
			int x = int.Parse(lot[0]), y = int.Parse(lot[1]);
			long price = play.Get<Sector>().PointPrice(x, y);
			Assert.Equal(play.Get<TownCTRL>().Adress(x, y), play.Text("BankCTRL.Binfo[0]"));
			play.Do("set BankCTRL.inpu 1");
			// With the input at 1, the bid is the price plus half of it by integer division: a
			// price of 1,000,001 gives 500,000 + 1,000,001 = 1,500,001.
			long bid = price / 2 + price;
			Assert.Equal(N(bid), play.Text("BankCTRL.Binfo[5]"));
			// Submitting charges a 10 % deposit, truncated, and AucTimeCall 3 later reaches the
			// result with a pay button.
			play.Do("BankCTRL.Submit");
			Assert.Equal(999999999 - (long)(bid * 0.1), Money(play));
			Assert.False(bank.inpu.activeInHierarchy);

			play.Do("BankCTRL.AucTimeCall 3", "BankCTRL.AuctionView", "BankCTRL.AuBtCheck 0");
			Assert.Equal(English.auc[1] + English.auc[3], play.Text("BankCTRL.no2[0]"));
			Assert.True(bank.no2[2].activeInHierarchy);
			play.Do("BankCTRL.RemainGo");
			// RemainGo charges 90 %, truncated on its own, so the two payments can sum to a little
			// under the bid. The lot is then owned.
			Assert.Equal(999999999 - (long)(bid * 0.1) - (long)(bid * 0.9), Money(play));
			Assert.True(play.Get<Player>().TownMe(x, y));
			Assert.False(bank.no2[2].activeInHierarchy);
			Assert.Empty(play.Errors);
		}
	}

	[Fact]
	public void AuctionFollowsTheCalendarAndALostBidGetsItsDepositBack() {
		using (Play play = new Play()) {
			BankCTRL bank = Bank(play);
			// After 1700 seconds, the calendar alone has put the auction in mode 2 by Feb 2.
			play.Do("wait 5", "wait 1700", "BankCTRL.AuctionView", "BankCTRL.AuBtCheck 0");
			Assert.Equal("Feb  2", play.Text("Manager.timetext"));
			Assert.Equal(2, play.Field(bank, "aucmode"));
			play.Do("set BankCTRL.inpu 0.1", "set BankCTRL.inpu 0");
			long deposit = long.Parse(play.Text("BankCTRL.Binfo[6]").Replace(",", ""));
			long money = Money(play);
			play.Do("BankCTRL.Submit");
			Assert.Equal(money - deposit, Money(play));
			// By Feb 11 the bid has lost, the auc[5] popup shows and the deposit read from
			// Binfo[6] is back.
			play.Do("wait 500");
			Assert.Equal("Feb  11", play.Text("Manager.timetext"));
			Assert.Contains(English.auc[5], Popup(play));
			Assert.Equal(money, Money(play));
			play.Do("wait 800");
			Assert.True(bank.auctionmodes[0].activeInHierarchy);
			Assert.Empty(play.Errors);
		}
	}

	[Fact]
	public void LoanSharkTakesOverTheDebtOrErasesItForGold() {
		using (Play play = new Play()) {
			BankCTRL bank = Bank(play);
			play.Do("wait 5", "BankCTRL.CallFairyInfo");
			Assert.Equal(English.fairytell[0], play.Text("BankCTRL.fairytell"));
			// Money at 999,999,999 - 1,020,999,999 = -21,000,000 makes the loan shark open,
			// offering 22,000,000.
			play.Do("Player.Incomming -1020999999", "BankCTRL.CallFairyInfo", "BankCTRL.IntoFairy 0");
			Assert.Equal(English.fairytell[2], play.Text("BankCTRL.fairytell"));
			Assert.Equal(English.fairy1[0] + "22,000,000 G", play.Text("BankCTRL.fairy1[0]"));
			play.Do("set BankCTRL.months 1");
			Assert.Equal(English.fairy1[4] + "54,503,036 G", play.Text("BankCTRL.fairy1[4]"));
			// Taking the offer clears the bank's upper debt and leaves 3,200,000 in hand, with 12
			// months to pay.
			play.Do("BankCTRL.LoanActivate");
			Assert.Equal(3200000, Money(play));
			Assert.Equal(0, bank.NowLoan2());
			Assert.Equal(English.fairy1[6] + "12 " + English.fairy1[3], play.Text("BankCTRL.fairy1[6]"));

			// Erasing costs 15 bars, so 999,999,999 - 15 = 999,999,984. Money gains 5,450,303,
			// which is a tenth of 54,503,036 with the fraction dropped.
			play.Do("BankCTRL.CallFairyInfo", "BankCTRL.IntoFairy 1");
			Assert.Equal(English.fairy1[7] + "15" + English.fairy1[8], play.Text("BankCTRL.fairy2[2]"));
			play.Do("BankCTRL.EraseAct", "wait 2");
			Assert.Equal("999,999,984", play.Text("Player.goldbartext"));
			Assert.Equal(3200000 + 5450303, Money(play));
			Assert.Equal(English.fairytell[0], play.Text("BankCTRL.fairytell"));
			Assert.Empty(play.Errors);
		}
	}

	[Fact]
	public void LoanSharkCollectsWhenDueAndRefusesErasingWithoutGold() {
		using (Play play = new Play()) {
			play.Do("wait 5", "Player.Incomming -1020999999", "BankCTRL.IntoFairy 0", "set BankCTRL.months 1", "set BankCTRL.months 0", "BankCTRL.LoanActivate");
			for (int i = 0; i < 5; i++) play.Do("BankCTRL.GoldMonthCall");
			Assert.Equal(3200000, Money(play));
			// Five month calls pass quietly; the sixth brings the fairytell[9] popup and leaves
			// money at 1,000,000.
			Assert.Contains("AllPopupManager.InstantPopups(Clone)/3: " + English.fairytell[9], play.Do("BankCTRL.GoldMonthCall"));
			Assert.Equal(1000000, Money(play));
			// The bank's upper debt then equals 36,317,674 - 3,200,000 + 1,000,000 = 34,117,674.
			Assert.Equal(36317674 - 3200000 + 1000000, Bank(play).NowLoan2());

			play.Do("Player.TestGoldInput -999999999", "BankCTRL.IntoFairy 1", "BankCTRL.EraseAct");
			Assert.Equal(English.fairytell[5], play.Text("BankCTRL.fairytell"));
			Assert.Equal(1000000, Money(play));
		}
	}

	[Fact]
	public void FrontViewShowsRatesAndTotalsAndDeathHalvesWealthAndGold() {
		using (Play play = new Play()) {
			EconomicIndex index = play.Get<EconomicIndex>();
			// Money is cut to 100,000 and a loan is taken while the bank view is on, so the front
			// view can show both rates and totals.
			play.Do("wait 5", "Player.Incomming -999899999", "BankCTRL.Loress true", "Player.LoanCalcul", "BankCTRL.LoanRepay 1", "BankCTRL.LoreCalcul 999", "BankCTRL.set_InBankOn true", "BankCTRL.LoreAccept");
			Assert.Equal(English.bank1[0] + index.Bank1().ToString("N1", Player.cultures[1]) + "%\n" + English.bank1[1] + index.Bank2().ToString("N1", Player.cultures[1]) + "%\n", play.Text("BankCTRL.frontper"));
			Assert.Equal("100,000", play.Text("BankCTRL.totalval"));
			Assert.Equal("1,000,000", play.Text("BankCTRL.totalloan"));
			for (int i = 0; i < 10; i++) play.Do("Player.AgeCalCul");
			Assert.Equal(English.MainViews[12], Popup(play));
			play.Do("BankCTRL.GoldPop", "BankCTRL.FrontView");
			// After the death popup, the gold price reads 140,000, the total of 50,000 is half of
			// 100,000, and age restarts at 20.
			Assert.Equal("140,000", play.Text("BankCTRL.goldtext[0]"));
			Assert.Equal("50,000", play.Text("BankCTRL.totalval"));
			Assert.Equal(20, play.Get<Player>().GetAge());
			Assert.Empty(play.Errors);
		}
	}
}
