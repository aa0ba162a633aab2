/*
 * Plays the stock market through the Play host: most tests open a game with Game, run trades and
 * other StocksCTRL commands, and check money, holdings, shown texts and private fields read or
 * written by reflection. The trade tests pin the deal limit that sales draw on, the cut taken from
 * sales and the price moves of deals above 50,000 shares. The last three tests drive a company
 * object directly, force event outcomes and watch prices, and reload holdings saved to a data
 * directory.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using Vectrosity;
using Xunit;

public class StocksTests {
	/// <summary>
	/// Formats expected numbers the way the game's texts show them, with comma group separators and
	/// a dot for decimals, whatever the machine's culture.
	/// </summary>
	static readonly CultureInfo us = new CultureInfo("en-US");

	/// <summary>The floating deal texts now shown by the stock pool.</summary>
	static string Floating(Play play) {
		// Joins each active clone's text with '|', so one shown message compares equal to a plain
		// string and any second message makes the comparison fail.
		return string.Join("|", Engine.Objects.Where(o => o.name == "StockPrefabPool.stpoolText(Clone)" && o.activeInHierarchy)
			.Select(o => o.GetComponent<TextMesh>().text));
	}

	static bool Shown(Play play, string name) {
		// Last picks the newest object with that name when several exist, and throws if none does.
		return Engine.Objects.Last(o => o.name == name).activeInHierarchy;
	}

	/// <summary>A new game past its splash, on the company picked by sector (1-5) and index.</summary>
	static Play Game(int sector, int company, string data = null) {
		// Game takes the sector from 1, but Player and StocksCTRL lookups take it from 0: Game(1,
		// 2) is read back as StockAmountReturn(0, 2).
		Play play = new Play(data);
		play.Do("wait 5", "StocksCTRL.Upview " + sector, "StocksCTRL.SetPoint " + company);
		return play;
	}

	[Fact]
	public void PickingACompanyDrawsItsChartInThreeSpans() {
		using (Play play = Game(2, 3)) {
			StocksCTRL st = play.Get<StocksCTRL>();
			DrawGraph graph = play.Get<DrawGraph>();
			// CompanyNames takes the zero-based sector, so sector 2 of Game is index 1 here.
			Assert.Equal(st.CompanyNames(1, 3), play.Text("StocksCTRL.up_bts_text[3]"));
			play.Do("wait 60");
			int[] counts = new int[3];
			for (int span = 0; span < 3; span++) {
				play.Do("DrawGraph.threetypes " + span);
				int[] prices = st.returnStock();
				// Only positive entries of returnStock count, so their number must match the
				// line's points, and the last positive one must be the shown price.
				counts[span] = prices.Count(p => p > 0);
				Assert.Equal(counts[span], ((VectorLine)play.Field(graph, "line")).points3.Count);
				// The tml[0] label is shown for spans 1 and 2 and hidden for span 0.
				Assert.Equal(span != 0, graph.tml[0].gameObject.activeInHierarchy);
				Assert.Equal(prices.Last(p => p > 0).ToString(), play.Text("DrawGraph.avrtext"));
			}
			// Three distinct counts prove that each span draws a different length of history.
			Assert.Equal(3, counts.Distinct().Count());
			Assert.Empty(play.Errors);
		}
	}

	[Fact]
	public void BuyingAndSellingMoveMoneyHoldingsAndShowTheDeal() {
		using (Play play = Game(1, 2)) {
			StocksCTRL st = play.Get<StocksCTRL>();
			Player player = play.Get<Player>();
			long money = player.GetMoney(), price = st.GetStockprice();
			play.Do("StocksCTRL.NowVal 100", "StocksCTRL.BuyStock");
			// Buying costs shares times price with no fee: 100 shares at 1,000 take 100,000.
			Assert.Equal(money - 100 * price, player.GetMoney());
			Assert.Equal((money - 100 * price).ToString("N0", us), play.Text("Player.moneytext"));
			Assert.Equal(100, player.StockAmountReturn(0, 2));
			// The first buy of a company records the deal price itself as the paid price.
			Assert.Equal(price, player.myStockprice(0, 2));
			Assert.Equal("Purchase 100 shares", Floating(play));

			play.Do("wait 1");
			money = player.GetMoney();
			price = st.GetStockprice();
			play.Do("StocksCTRL.SelCheck 10", "StocksCTRL.SellStock");
			// Selling pays the shares' value less 0.5%, truncated to long: 10 shares at 1,000 pay
			// 9,950.
			Assert.Equal(money + (long)(10 * price * 0.995), player.GetMoney());
			Assert.Equal(90, player.StockAmountReturn(0, 2));
			// Only the sale drew on the limit: 200,000, the value shown after a monthly reset,
			// less the 10 sold leaves 199,990, and the buy of 100 did not count.
			Assert.Equal("199990", play.Text("Player.dealtext"));
			Assert.Equal("Sell 10 shares", Floating(play));
			Assert.Empty(play.Errors);
		}
	}

	[Fact]
	public void MyStocksAndTheHoldingLineShowProfit() {
		using (Play play = Game(4, 1)) {
			StocksCTRL st = play.Get<StocksCTRL>();
			play.Do("StocksCTRL.NowVal 1000", "StocksCTRL.BuyStock", "wait 2");
			long paid = play.Get<Player>().myStockprice(3, 1), now = st.GetStockprice();
			Assert.Equal(st.GetCompanyname(), play.Text("Player.stview[0]"));
			Assert.Equal("1000", play.Text("Player.stview[1]"));
			// Profit is the current price over the paid price as a percentage: paid 1,000 and now
			// 1,050 shows "5.00%".
			Assert.Equal(((float)now / paid * 100 - 100).ToString("f2", us) + "%", play.Text("Player.stview[4]"));

			// MyStockViewAni takes the zero-based sector 3, the one Game(4, 1) bought in.
			play.Do("AllPopupManager.MyStockViewAni 3");
			Assert.True(Shown(play, "AllPopupManager.mystock"));
			Assert.Equal(st.GetCompanyname(), play.Text("AllPopupManager.mystocklist[0]/0"));
			Assert.Equal("1000", play.Text("AllPopupManager.mystocklist[0]/1"));
			// With one holding, only the first row of the popup list is shown.
			Assert.False(Shown(play, "AllPopupManager.mystocklist[1]"));
			Assert.Empty(play.Errors);
		}
	}

	[Fact]
	public void CompanyInfoSharePieAndManagementModes() {
		using (Play play = Game(3, 2)) {
			StocksCTRL st = play.Get<StocksCTRL>();
			Player player = play.Get<Player>();
			string name = st.GetCompanyname();
			// Opening the info view hides the chart's price text, and closing it shows that text
			// again.
			play.Do("DrawGraph.InfoInOut true", "StocksCTRL.ViewCompanyInfo");
			Assert.Equal(name + English.stockinfo[0], play.Text("StocksCTRL.InfoBaseText[0]"));
			Assert.False(Shown(play, "DrawGraph.avrtext"));
			Assert.NotEqual("", play.Text("StocksCTRL.cominfotext[0]"));
			play.Do("DrawGraph.InfoInOut false", "StocksCTRL.MonthlyCominfocall");
			Assert.True(Shown(play, "DrawGraph.avrtext"));

			play.Do("StocksCTRL.Percent", "StocksCTRL.ManageModes");
			Assert.Equal(name + English.roundgraph[0], play.Text("StockUI.raditext[0]"));
			Assert.Equal("80.00%", play.Text("StockUI.radiper[0]"));
			Assert.Equal(name, play.Text("StockUI.raditext2[3]"));
			Assert.EndsWith("%", play.Text("StockUI.radiper2[5]"));

			// Mode 0 renames the company to the text set in changetext, and the share pie picks up
			// the new name.
			play.Do("set StocksCTRL.changetext Acme", "StocksCTRL.Modes 0");
			Assert.Equal("Acme", st.CompanyNames(2, 2));
			Assert.Equal("Acme" + English.roundgraph[0], play.Text("StockUI.raditext[0]"));
			play.Do("Player.Incomming 2000000000");
			long money = player.GetMoney();
			// Modes 1 and 3 together take 1,000,000,000 from the money.
			play.Do("StocksCTRL.Modes 1", "StocksCTRL.Modes 3");
			Assert.Equal(money - 1000000000, player.GetMoney());
			Assert.Empty(play.Errors);
		}
	}

	[Fact]
	public void PaidTipsPredictionAndEvents() {
		using (Play play = Game(5, 0)) {
			StocksCTRL st = play.Get<StocksCTRL>();
			Player player = play.Get<Player>();
			long money = player.GetMoney();
			play.Do("StocksCTRL.RecPopupSet");
			Assert.True(Shown(play, "StocksCTRL.pays[0]"));
			// RecPay 1 charges 400,000 and swaps the first pay panel for the second.
			play.Do("StocksCTRL.RecPay 1");
			Assert.Equal(money - 400000, player.GetMoney());
			Assert.True(Shown(play, "StocksCTRL.pays[1]"));
			Assert.False(Shown(play, "StocksCTRL.pays[0]"));
			Assert.EndsWith(" G", play.Text("StocksCTRL.rectext1[7]"));

			play.Do("StocksCTRL.PredictPay");
			Assert.Equal("999,999,998", play.Text("Player.goldbartext"));
			Assert.False(Shown(play, "StocksCTRL.infopred"));

			((int[,])play.Field(st, "events_num"))[4, 0] = 4;
			play.Do("StocksCTRL.EventInfo");
			Assert.Equal(English.ev_top[1], play.Text("StocksCTRL.news[0]"));
			Assert.StartsWith(st.GetCompanyname(), play.Text("StocksCTRL.news[1]"));
			Assert.Empty(play.Errors);
		}
	}

	[Fact]
	public void MonthlyCyclePaysDividendsAndResetsLimitTipsAndPredictions() {
		using (Play play = Game(2, 0)) {
			StocksCTRL st = play.Get<StocksCTRL>();
			Player player = play.Get<Player>();
			// A known start for mar_res: after the month it must be below 541, which is 600 × 0.9
			// plus 1 of slack for float rounding.
			st.mar_res = 600f;
			// Buying 1,000 leaves a holding for the dividend, and selling 10 uses part of the deal
			// limit, which the month must restore.
			play.Do("StocksCTRL.NowVal 1000", "StocksCTRL.BuyStock", "StocksCTRL.NowVal 10", "StocksCTRL.SellStock");
			// Both paid extras are bought here so the month can be seen to reset them: pays[0] and
			// infopred reappear afterwards.
			play.Do("StocksCTRL.RecPay 0", "StocksCTRL.PredictPay");
			long dividend = player.BaeDang();
			Assert.True(dividend > 0);
			Assert.Equal("199990", play.Text("Player.dealtext"));

			// 1,650 seconds after the splash carry the calendar to February 1, across one month
			// end.
			play.Do("wait 1650");
			Assert.Equal("Feb  1", play.Text("Manager.timetext"));
			// The dividend computed before the month is the one shown in the wage texts.
			Assert.Equal(dividend.ToString("N0", us), play.Text("TaxCTRL.Wagetext[2]"));
			Assert.True(st.mar_res < 600f * 0.9f + 1f);
			Assert.Equal("200000", play.Text("Player.dealtext"));
			Assert.True(Shown(play, "StocksCTRL.pays[0]"));
			play.Do("StocksCTRL.ViewCompanyInfo");
			Assert.True(Shown(play, "StocksCTRL.infopred"));

			// A further 3,300 seconds reach April, across two more month ends.
			play.Do("wait 3300");
			Assert.StartsWith("Apr", play.Text("Manager.timetext"));
			Assert.Empty(play.Errors);
		}
	}

	[Fact]
	public void SellingKeepsToTheDealLimitWithAFeeAboveFiftyThousand() {
		using (Play play = Game(1, 0)) {
			StocksCTRL st = play.Get<StocksCTRL>();
			Player player = play.Get<Player>();
			// This hands the player 300,000 shares of company 0 in sector 0, as the holdings
			// traced below show: 300,000 − 100,000 − 10 − 99,990 = 100,000.
			play.Do("Player.InputStock 0 0 300000 1000");
			long money = player.GetMoney(), price = st.GetStockprice();
			play.Do("StocksCTRL.NowVal 0", "StocksCTRL.SellStock");
			// NowVal 0 here sells 100,000 shares. Above 50,000 shares the sale settles at 96% of
			// the price before the 0.5% cut, and the price itself falls.
			Assert.Equal(money + (long)(100000 * (price * 0.96) * 0.995), player.GetMoney());
			// 200,000 less the 100,000 sold leaves 100,000 of the limit.
			Assert.Equal("100000", play.Text("Player.dealtext"));
			Assert.True(Shown(play, "StocksCTRL.UpDo[0]"));
			Assert.True(st.GetStockprice() < price);

			// The limit left (100,000 - 10) cuts the next full sale.
			play.Do("wait 1", "StocksCTRL.NowVal 10", "StocksCTRL.SellStock", "wait 1");
			money = player.GetMoney();
			price = st.GetStockprice();
			play.Do("StocksCTRL.NowVal 0", "StocksCTRL.SellStock");
			// With 99,990 of the limit left, the full sale is cut to 99,990 shares and settles at
			// 0.998 of their value at the price read again above.
			Assert.Equal(money + (long)(99990 * price * 0.998), player.GetMoney());
			Assert.Equal(100000, player.StockAmountReturn(0, 0));
			Assert.Equal("0", play.Text("Player.dealtext"));
			Assert.Equal("Sell 99990 shares", Floating(play));

			play.Do("wait 1", "StocksCTRL.NowVal 10", "StocksCTRL.SellStock");
			// With the limit at 0, the sale is refused with preftext[5] and no shares move.
			Assert.Equal(English.preftext[5], Floating(play));
			Assert.Equal(100000, player.StockAmountReturn(0, 0));

			// Company 1 of sector 0 has no shares held, so selling there gives preftext[3].
			play.Do("wait 1", "StocksCTRL.SetPoint 1", "StocksCTRL.NowVal 1000", "StocksCTRL.SellStock");
			Assert.Equal(English.preftext[3], Floating(play));
			Assert.Empty(play.Errors);
		}
	}

	[Fact]
	public void BuyingAveragesThePriceAndStopsAtTheMoneyHeld() {
		using (Play play = Game(1, 0)) {
			StocksCTRL st = play.Get<StocksCTRL>();
			Player player = play.Get<Player>();
			play.Do("Player.InputStock 0 0 100 1");
			long price = st.GetStockprice();
			play.Do("StocksCTRL.NowVal 100", "StocksCTRL.BuyStock");
			// The paid price is total paid over total shares, in integer division: 100 at 1 plus
			// 100 at 500 gives 50,100 / 200 = 250.
			Assert.Equal((100 + 100 * price) / 200, player.myStockprice(0, 0));

			// A deal above 50,000 shares lifts the price 3%.
			play.Do("wait 1");
			price = st.GetStockprice();
			play.Do("StocksCTRL.NowVal 0", "StocksCTRL.BuyStock");
			// NowVal 0 bought 100,000 shares, taking the holding from 200 to 100,200.
			Assert.Equal(100200, player.StockAmountReturn(0, 0));
			// The new price is the old one raised 3% and truncated to int: 1,000 becomes 1,030.
			Assert.Equal((int)(price * 1.03), st.GetStockprice());
			Assert.Equal(English.stockpops[0], play.Text("StocksCTRL.UpDo[1]"));

			// Money for 5 of 10 shares buys 5; money for none buys nothing.
			play.Do("wait 1");
			price = st.GetStockprice();
			// Billing leaves money for 5.5 shares: at a price of 1,000 that is 5,500, so 5 shares
			// take 5,000 and 500 stays.
			play.Do("Player.Billing " + (player.GetMoney() - 5 * price - price / 2), "StocksCTRL.NowVal 10", "StocksCTRL.BuyStock");
			Assert.Equal(100205, player.StockAmountReturn(0, 0));
			Assert.Equal(price / 2, player.GetMoney());
			// NowVal still holds 10, so this buy asks for 10 shares with money for none.
			play.Do("wait 1", "StocksCTRL.BuyStock");
			Assert.Equal(English.preftext[4], Floating(play));
			Assert.Equal(100205, player.StockAmountReturn(0, 0));
			Assert.Equal(price / 2, player.GetMoney());
			Assert.Empty(play.Errors);
		}
	}

	[Fact]
	public void AfterABigEventRisesTrendUpAndFallsDown() {
		using (Play play = Game(1, 0)) {
			StocksCTRL st = play.Get<StocksCTRL>();
			// events_num and ev_result are private arrays written in place, so the game reads the
			// forced values, and every cell of the 5 × 5 grid is set.
			int[,] outcome = (int[,])play.Field(st, "events_num"), after = (int[,])play.Field(st, "ev_result");
			int[,] before = new int[5, 5];
			int[,,] prices = (int[,,])play.Field(st, "short_stocks");
			int at = (int)play.Field(st, "arraypoint_short");
			for (int i = 0; i < 5; i++) {
				for (int j = 0; j < 5; j++) {
					outcome[i, j] = i < 2 ? 3 : 6; // the two big outcomes: a rise of 22% and a fall of 22%
					after[i, j] = 30;
					// The latest stored price of each company sits at arraypoint_short − 1.
					before[i, j] = prices[i, j, at - 1];
				}
			}
			play.Do("wait 45");
			// The array and the pointer are both read again after the wait, so the comparison uses
			// the newest prices.
			prices = (int[,,])play.Field(st, "short_stocks");
			at = (int)play.Field(st, "arraypoint_short");
			int rose = 0, fell = 0;
			for (int j = 0; j < 5; j++) {
				for (int i = 0; i < 2; i++) if (prices[i, j, at - 1] > before[i, j]) rose++;
				for (int i = 2; i < 5; i++) if (prices[i, j, at - 1] < before[i, j]) fell++;
			}
			// The thresholds allow two of the ten forced rises and three of the fifteen forced
			// falls to go the other way.
			Assert.True(rose >= 8, rose + " of 10 rose");
			Assert.True(fell >= 12, fell + " of 15 fell");
			Assert.Empty(play.Errors);
		}
	}

	[Fact]
	public void ACompanysMonthGrowsItsReachKeepsItsDebtAndGivesAFinitePer() {
		// StocksAI is driven directly here, with no Play host or scene.
		StocksAI company = new StocksAI();
		company.FirstInitializing("Acme", 1, 30);
		// 15 times 14% is 2.1 and 15 times 21% is 3.15, the range asserted for a3[3]. Only the
		// lower bound is checked for a3[2].
		company.Incomming(1000000000, 3, 3000);
		// Marketing and research grow by 15 times their cost's share of the revenue (14% to 21% each).
		Assert.InRange(company.Saves().a3[3], 2.1f, 3.15f);
		Assert.True(company.Saves().a3[2] >= 2.1f);

		company = new StocksAI();
		company.FirstInitializing("Acme", 1, 30);
		company c = company.Saves();
		// Saves returns a company record, which is edited and loaded back so that the month starts
		// from set values at a4 indices 0 and 1.
		c.a4[0] = 0;
		c.a4[1] = 1000000;
		company.Load(c);
		company.Incomming(1000, 3, 3000);
		c = company.Saves();
		// The loss (7% interest on the debt above the month's profit) and the cash lent to keep 5% of the revenue add to the debt.
		long profit = 1000 - 310 - 210 + c.a4[8] + c.a4[10];
		// 7% of the 1,000,000 set in is 70,000, and 5% of the 1,000 revenue is 50.
		Assert.Equal(1000000 + 70000 - profit + 50, c.a4[1]);

		// A profit below one per share: earnings per share count as 1, and PER is the price.
		Assert.Equal(3000f, company.RetrunPer());
		Assert.Equal(1, company.Saves().a2[2]);
	}

	[Fact]
	public void HoldingsSurviveQuitAndRestart() {
		// A fresh temporary directory gives both games the same data location with no leftover
		// saves.
		string data = Directory.CreateTempSubdirectory("game").FullName;
		long paid;
		// Leaving this using block disposes the first game before the second opens the same
		// directory.
		using (Play play = Game(3, 4, data)) {
			play.Do("StocksCTRL.NowVal 100", "StocksCTRL.BuyStock");
			paid = play.Get<Player>().myStockprice(2, 4);
		}
		using (Play play = new Play(data)) {
			// MyStockViewAni 2 opens the list for the zero-based sector of Game(3, 4).
			play.Do("wait 1", "AllPopupManager.MyStockViewAni 2");
			Assert.Equal(100, play.Get<Player>().StockAmountReturn(2, 4));
			Assert.Equal(paid, play.Get<Player>().myStockprice(2, 4));
			Assert.Equal(play.Get<StocksCTRL>().CompanyNames(2, 4), play.Text("AllPopupManager.mystocklist[0]/0"));
		}
		// The recursive delete removes whatever the games wrote there.
		Directory.Delete(data, true);
	}
}
