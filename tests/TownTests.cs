// The town jobs (sectors, lots, offers, sales, building, my properties, the city's turns, the map
// drag) played through the host's scene and commands.
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class TownTests {
	/// <summary>
	/// Each tap adds 25% of the market price to the offer: on a 5,000,000 lot, four taps reach
	/// 10,000,000.
	/// </summary>
	const string Offer2x = "TownCTRL.UpPrice2 true";

	/// <summary>A new game past the splash, with lots A-1 and A-2 (row 0, columns 0 and 1) vacant.</summary>
	static Play Town() {
		Play play = new Play();
		// Both lots are set to code 0, so every Town test starts from the same two vacant lots.
		play.Do("wait 5", "Sector.Buidss 0 0 0 0", "Sector.Buidss 0 1 0 0");
		return play;
	}

	static void Pick(Play play, int sector, int lot) {
		// TouchPoint numbers lots from 1, while Buidss, Sell and Lot index them from 0: lot 1 of
		// sector 0 is sell[0, 0].
		play.Do("TownCTRL.CallSector " + sector, "TownCTRL.TouchPoint " + lot, "TownCTRL.Access");
	}

	/// <summary>Offers twice the market price (four +25% taps), which every owner takes.</summary>
	static void Buy(Play play, int sector, int lot) {
		Pick(play, sector, lot);
		play.Do(Offer2x, Offer2x, Offer2x, Offer2x, "TownCTRL.SubMit");
	}

	/// <summary>
	/// Returns TownCTRL's private array itself, so tests can write owner states into it and read
	/// the game's changes.
	/// </summary>
	static long[,] Sell(Play play) { return (long[,])play.Field(play.Get<TownCTRL>(), "sell"); }

	static void Index(Play play, int index) {
		// Scene.Set writes EconomicIndex's mainindex directly, and the lot popup uses it on its
		// next Access.
		Scene.Set(play.Get<EconomicIndex>(), "mainindex", index);
	}

	static Transform Lot(Play play, int sector, int col, int row) {
		// The minimap nests sector, then row, then column, so col and row are applied in the
		// reverse of their argument order.
		return play.Get<TownCTRL>().minimap.transform.GetChild(sector).GetChild(row).GetChild(col);
	}

	/// <summary>One column (0 bought for, 1 address, 2 building, 3 price) of the shown property list.</summary>
	static string[] Listed(Play play, int column) {
		// Only active pool clones count, so rows hidden by a reset drop out of the list.
		return Engine.Objects.Where(o => o.name == "PropertyObjPool.pooltext(Clone)" && o.activeInHierarchy)
			.Select(o => o.transform.GetChild(column).GetComponent<Text>().text).ToArray();
	}

	[Fact]
	public void SectorMapColoursItsLotsAndALotPickedShowsItsInfo() {
		using (Play play = Town()) {
			// C-1 gets code 305 and C-2 code 0, which gives one built lot and one vacant lot to
			// compare.
			play.Do("Sector.Buidss 2 0 0 305", "Sector.Buidss 2 1 0 0", "TownCTRL.CallSector 2");
			Assert.Equal("Sector C", play.Text("TownCTRL.infoss/0/0"));
			Assert.Equal("Land possession rate : 0%", play.Text("TownCTRL.infosspercent"));
			// The built lot is coloured orange and the vacant one green.
			Assert.Equal((Color)new Color32(208, 125, 0, 255), Lot(play, 2, 0, 0).GetComponent<Image>().color);
			Assert.Equal((Color)new Color32(0, 208, 44, 255), Lot(play, 2, 1, 0).GetComponent<Image>().color);
			play.Do("TownCTRL.TouchPoint 1", "TownCTRL.Access");
			Assert.Equal("C - 1", play.Text("TownCTRL.p2[0]"));
			Assert.Equal("Business Building(2nd Floor)", play.Text("TownCTRL.p2[1]"));
			Assert.Equal("individual posession", play.Text("TownCTRL.p2[2]"));
			Assert.Equal("No", play.Text("TownCTRL.p2[3]"));
			Assert.Equal("180,000,000 G", play.Text("TownCTRL.p2[4]"));
			Assert.Equal("7,380,000 G", play.Text("TownCTRL.p2[5]"));
			// The build button stays hidden because the lot is not the player's.
			Assert.False(play.Get<TownCTRL>().buildbt.activeInHierarchy);
			Assert.Empty(play.Errors);
		}
	}

	[Fact]
	public void WholeMapAndNumberKeysFindEveryLot() {
		using (Play play = Town()) {
			// The whole map numbers its cells 1..870 row by row, 30 a row, the crossing road left out.
			play.Do("TownCTRL.FieldpointCheck 14");
			Assert.Equal("C - 1", play.Text("TownCTRL.p2[0]"));
			play.Do("TownCTRL.FieldpointCheck 30");
			Assert.Equal("D - 6", play.Text("TownCTRL.p2[0]"));
			play.Do("TownCTRL.FieldpointCheck 331");
			Assert.Equal("E - 5", play.Text("TownCTRL.p2[0]"));
			play.Do("TownCTRL.FieldpointCheck 870");
			Assert.Equal("L - 68", play.Text("TownCTRL.p2[0]"));

			// WritePoint enters keys into the lot choice for the called sector, and the choice
			// text is read after each entry.
			play.Do("TownCTRL.CallSector 0", "TownCTRL.WritePoint 2");
			Assert.Equal("A-12", play.Text("TownCTRL.choice"));
			play.Do("TownCTRL.WritePoint 99");
			Assert.Equal("A-1", play.Text("TownCTRL.choice"));
			play.Do("TownCTRL.WritePoint 7", "TownCTRL.WritePoint 7");
			Assert.Equal("A-40", play.Text("TownCTRL.choice"));
			play.Do("TownCTRL.WritePoint 88", "TownCTRL.WritePoint 77");
			Assert.Equal("A-40", play.Text("TownCTRL.choice"));
			play.Do("TownCTRL.WritePoint 77");
			Assert.Equal("A-1", play.Text("TownCTRL.choice"));
			// 88 followed by Access opens the lot named in the choice text, so the popup shows A -
			// 40.
			play.Do("TownCTRL.WritePoint 88", "TownCTRL.Access");
			Assert.Equal("A - 40", play.Text("TownCTRL.p2[0]"));
			Assert.Empty(play.Errors);
		}
	}

	[Fact]
	public void AnOfferHighEnoughBuysTheLot() {
		using (Play play = Town()) {
			Pick(play, 0, 1);
			Assert.Equal("5,000,000", play.Text("TownCTRL.p2[6]"));
			// UpPrice steps by 5% of the market price: 5,000,000 becomes 5,250,000.
			play.Do("TownCTRL.UpPrice true");
			Assert.Equal("5,250,000", play.Text("TownCTRL.p2[6]"));
			play.Do("TownCTRL.UpPrice2 false", "TownCTRL.UpPrice false");
			// One 25% step and one 5% step down from 5,250,000 leave 3,750,000.
			Assert.Equal("3,750,000", play.Text("TownCTRL.p2[6]"));
			// One 5% step up and five 25% steps give 4,000,000 + 6,250,000 = 10,250,000, the sum
			// charged.
			play.Do("TownCTRL.UpPrice true", Offer2x, Offer2x, Offer2x, Offer2x, Offer2x, "TownCTRL.SubMit");
			Assert.Equal("The land owner will take your offer", play.Text("TownCTRL.checkpop[1]"));
			Assert.Equal(999999999 - 10250000, play.Get<Player>().GetMoney());
			Assert.Equal("Land possession rate : 2%", play.Text("TownCTRL.infosspercent"));
			// The owned lot is marked with a red outline.
			Assert.Equal((Color)new Color32(255, 0, 0, 255), Lot(play, 0, 0, 0).GetComponent<Outline>().effectColor);
			play.Do("TownCTRL.TouchPoint 1", "TownCTRL.Access");
			Assert.Equal("My possession", play.Text("TownCTRL.p2[2]"));
			// On an owned lot, the offer button becomes sale registration.
			Assert.Equal("Sale registration", play.Text("TownCTRL.p1[6]"));
			Assert.True(play.Get<TownCTRL>().buildbt.activeInHierarchy);
			Assert.Empty(play.Errors);
		}
	}

	[Fact]
	public void OwnersAnswerByOfferAndRefuseAuctionLotsAndEmptyPurses() {
		using (Play play = Town()) {
			Pick(play, 0, 1);
			// Five 25% steps down from 5,000,000 would go below zero, so the offer stops at 1.
			for (int i = 0; i < 5; i++) play.Do("TownCTRL.UpPrice2 false");
			Assert.Equal("1", play.Text("TownCTRL.p2[6]"));
			play.Do("TownCTRL.SubMit");
			Assert.Equal("The land owner is not interested by that price", play.Text("TownCTRL.checkpop[1]"));

			// An owner selling (100) takes 1.15 times the price, less than a non-seller asks.
			Sell(play)[0, 0] = 100;
			// Access resets the offer to the market price, and three 5% steps make 5,750,000,
			// which is 1.15 times it.
			play.Do("TownCTRL.Access", "TownCTRL.UpPrice true", "TownCTRL.UpPrice true", "TownCTRL.UpPrice true", "TownCTRL.SubMit");
			Assert.Equal("The land owner will take your offer", play.Text("TownCTRL.checkpop[1]"));
			// A completed purchase clears the owner's selling mark.
			Assert.Equal(0L, Sell(play)[0, 0]);

			// PointSellSet registers A-2, index 1, for auction, so its popup shows Yes and offers
			// on it are blocked.
			play.Do("TownCTRL.PointSellSet 0 1");
			Pick(play, 0, 2);
			Assert.Equal("Yes", play.Text("TownCTRL.p2[3]"));
			play.Do(Offer2x, Offer2x, Offer2x, Offer2x, "TownCTRL.SubMit");
			Assert.Equal("You cannot suggest goods registered in auction", play.Text("TownCTRL.checkpop[1]"));

			long money = play.Get<Player>().GetMoney();
			// Code 319 makes C-1 costly enough that twice its price is more than the player holds.
			play.Do("Sector.Buidss 2 0 0 319");
			Buy(play, 2, 1);
			Assert.Equal("I don't think you have enough money", play.Text("TownCTRL.checkpop[1]"));
			Assert.Equal(money, play.Get<Player>().GetMoney());
			// Access redraws the popup, which confirms the refused lot keeps its owner.
			play.Do("TownCTRL.Access");
			Assert.Equal("individual posession", play.Text("TownCTRL.p2[2]"));
			Assert.Empty(play.Errors);
		}
	}

	[Fact]
	public void AnOwnedLotPutUpForSaleIsCancelledOrSold() {
		using (Play play = Town()) {
			Buy(play, 0, 1);
			// SubMit on an owned lot registers it for sale at the current offer, here the
			// untouched market price.
			play.Do("TownCTRL.TouchPoint 1", "TownCTRL.Access", "TownCTRL.SubMit");
			Assert.Equal("5,000,000", play.Text("TownCTRL.p2[7]"));
			Assert.True(play.Get<TownCTRL>().cancelbt.activeInHierarchy);
			play.Do("TownCTRL.SellCancel");
			Assert.False(play.Get<TownCTRL>().cancelbt.activeInHierarchy);
			Assert.Equal(0L, Sell(play)[0, 0]);
			// Registered again, the lot sells on the next city turn for 5,000,000.
			play.Do("TownCTRL.SubMit", "Sector.CallTurn", "wait 1");
			Assert.Equal("You have sold your land, and received 5,000,000 Gold", play.Text("AllPopupManager.InstantPopups(Clone)/3"));
			// The start money, less the 10,000,000 paid, plus the 5,000,000 received.
			Assert.Equal(999999999 - 10000000 + 5000000, play.Get<Player>().GetMoney());
			Pick(play, 0, 1);
			Assert.Equal("individual posession", play.Text("TownCTRL.p2[2]"));
			Assert.Empty(play.Errors);
		}
	}

	[Fact]
	public void BuildingFromTheWholeMapShowsInTownPopupPropertiesAndAuction() {
		using (Play play = Town()) {
			// FieldpointCheck 1 picks A-1 from the whole map even though sector 5 was called, and
			// the doubled offer buys it.
			play.Do("TownCTRL.CallSector 5", "TownCTRL.FieldpointCheck 1", Offer2x, Offer2x, Offer2x, Offer2x, "TownCTRL.SubMit");
			play.Do("TownCTRL.FieldpointCheck 1", "TownCTRL.Remodeling");
			Assert.True(play.Get<TownCTRL>().build.activeInHierarchy);
			Assert.Equal("30,000,000 G", play.Text("BaseSetting.costtext"));
			// Type 1, floor 2 and style 3 cost 120,000,000, charged on top of the 10,000,000 paid
			// for the lot.
			play.Do("BaseSetting.BuildType 1", "BaseSetting.BuildFloor 2", "BaseSetting.Choose", "BaseSetting.BuildStyle 3", "BaseSetting.Confirm", "BaseSetting.Build");
			Assert.False(play.Get<TownCTRL>().build.activeInHierarchy);
			Assert.Equal(999999999 - 10000000 - 120000000, play.Get<Player>().GetMoney());
			Assert.Equal("Shopping center(2nd Floor)", play.Text("TownCTRL.p2[1]"));
			Assert.Equal("140,000,000 G", play.Text("TownCTRL.p2[4]"));
			BaseSetting bases = play.Get<BaseSetting>();
			Assert.Equal("BaseSetting.shop[11]", bases.citys.transform.GetChild(0).GetChild(0).GetComponent<Image>().sprite.name);
			Assert.Equal("BaseSetting.shop[11]", bases.pointdraw.sprite.name);
			// The property list fills during play, so it is read after half a second.
			play.Do("Player.CallPropertyValPoint", "wait 0.5");
			Assert.Equal(new[] { "A-1" }, Listed(play, 1));
			Assert.Equal(new[] { "Shopping center(2nd Floor)" }, Listed(play, 2));

			// Sold back to the town and later auctioned, the lot keeps its building.
			play.Do("TownCTRL.SubMit", "Sector.CallTurn", "wait 1");
			// Setting sell[0, 0] to 100 makes the sold-back lot one that Auction puts up.
			Sell(play)[0, 0] = 100;
			play.Do("TownCTRL.Auction", "BankCTRL.AuctionView");
			Assert.Equal("A-1", play.Text("BankCTRL.Binfo[0]"));
			Assert.Equal("Shopping center(2nd Floor)", play.Text("BankCTRL.Binfo[1]"));
			Assert.Equal("BaseSetting.shop[11]", play.Get<BankCTRL>().aucbts[0].transform.GetChild(0).GetComponent<Image>().sprite.name);
			Assert.Empty(play.Errors);
		}
	}

	[Fact]
	public void BuildingChargesAndRaisesThePriceButNotWithoutMoney() {
		using (Play play = Town()) {
			Buy(play, 0, 1);
			BaseSetting bases = play.Get<BaseSetting>();
			long money = play.Get<Player>().GetMoney();
			// Type 2 on five floors costs more than the 989,999,999 left after buying, so nothing
			// is charged or built.
			play.Do("TownCTRL.TouchPoint 1", "TownCTRL.Access", "TownCTRL.Remodeling", "BaseSetting.BuildType 2", "BaseSetting.BuildFloor 5", "BaseSetting.Build");
			Assert.Equal("I don't think you have enough money", play.Text("AllPopupManager.InstantPopups(Clone)/3"));
			Assert.Equal(money, play.Get<Player>().GetMoney());
			Assert.Equal(0, bases.returnpoint(0, 0));
			Assert.Equal(5000000, play.Get<Sector>().PointPrice(0, 0));
			// One floor costs 60,000,000, sets code 300 and raises the lot from 5,000,000 to
			// 70,000,000.
			play.Do("BaseSetting.BuildFloor 1", "BaseSetting.Build");
			Assert.Equal(money - 60000000, play.Get<Player>().GetMoney());
			Assert.Equal(300, bases.returnpoint(0, 0));
			Assert.Equal("70,000,000 G", play.Text("TownCTRL.p2[4]"));

			// A lot that is not mine opens no building popup.
			play.Do("TownCTRL.TouchPoint 2", "TownCTRL.Access", "TownCTRL.Remodeling");
			Assert.False(play.Get<TownCTRL>().build.activeInHierarchy);
			Assert.Empty(play.Errors);
		}
	}

	[Fact]
	public void BuildingWordsAgreeWithTheLotPopupForEveryRange() {
		using (Play play = Town()) {
			// The codes include neighbours such as 111 and 112, so the two texts are compared on
			// both sides of each boundary in the list.
			int[] codes = { 0, 100, 111, 112, 123, 124, 129, 130, 135, 136, 141, 200, 207, 208, 215, 216, 223, 224, 231, 232, 239,
				300, 303, 304, 307, 308, 311, 312, 315, 316, 319 };
			BaseSetting bases = play.Get<BaseSetting>();
			foreach (int code in codes) {
				play.Do("Sector.Buidss 0 0 0 " + code);
				Pick(play, 0, 1);
				Assert.Equal(code, bases.returnpoint(0, 0));
				Assert.Equal(play.Text("TownCTRL.p2[1]"), bases.returnPointString(0, 0));
			}
			// The loop ends on 319, so the popup is left naming the five-floor business building.
			Assert.Equal("Business Building(5th Floor)", play.Text("TownCTRL.p2[1]"));
			Assert.Empty(play.Errors);
		}
	}

	[Fact]
	public void MyPropertiesListEachLotOnceAfterAReset() {
		using (Play play = Town()) {
			Buy(play, 0, 1);
			Buy(play, 0, 2);
			play.Do("Player.CallPropertyValPoint", "wait 0.5");
			Assert.Equal(new[] { "A-1", "A-2" }, Listed(play, 1));
			// Column 0 shows the 10,000,000 paid for each lot, in millions.
			Assert.Equal(new[] { "10M ", "10M " }, Listed(play, 0));
			Assert.Equal(new[] { "vacant lot", "vacant lot" }, Listed(play, 2));
			// ResetPrpInfo hides every row, and listing again shows each lot once instead of
			// adding to the old rows.
			play.Do("MainviewCTRL.ResetPrpInfo");
			Assert.Empty(Listed(play, 1));
			play.Do("Player.CallPropertyValPoint", "wait 0.5");
			Assert.Equal(new[] { "A-1", "A-2" }, Listed(play, 1));
			Assert.Empty(play.Errors);
		}
	}

	[Fact]
	public void MyPropertiesListWhileThePoolFillsAndReuseItsGrownCopies() {
		using (Play play = new Play()) {
			// TownOwns gives the player A-1 and A-2 at 5,000,000 each with no purchase and no
			// splash wait.
			play.Get<Player>().TownOwns(0, 0, true, 5000000);
			play.Get<Player>().TownOwns(0, 1, true, 5000000);
			// Two calls before the wait each list both lots, which gives 4 rows.
			play.Do("Player.CallPropertyValPoint", "Player.CallPropertyValPoint", "wait 0.5");
			Assert.Equal(4, Listed(play, 1).Length);
			for (int i = 0; i < 6; i++) play.Do("Player.CallPropertyValPoint", "wait 0.1");
			play.Do("MainviewCTRL.ResetPrpInfo");
			for (int i = 0; i < 8; i++) play.Do("Player.CallPropertyValPoint", "wait 0.1");
			// This counts clones whether active or not: after the further calls and a reset, the
			// pool holds 16.
			Assert.Equal(16, Engine.Objects.Count(o => o.name == "PropertyObjPool.pooltext(Clone)"));
			Assert.Empty(play.Errors);
		}
	}

	[Fact]
	public void BuildingIncomeIsPaidAndTaxedMonthly() {
		using (Play play = Town()) {
			Buy(play, 0, 1);
			// Build with no choices made uses the popup's defaults, and CountCall fills the wage
			// texts.
			play.Do("TownCTRL.TouchPoint 1", "TownCTRL.Access", "TownCTRL.Remodeling", "BaseSetting.Build", "WorkCTRL.CountCall");
			Assert.Equal("1,640,000", play.Text("TaxCTRL.Wagetext[1]"));
			// The tax is 22% of the income: 1,640,000 × 0.22 = 360,800.
			Assert.Equal("-360,800", play.Text("TaxCTRL.Wagetext[4]"));
			Assert.Empty(play.Errors);
		}
	}

	[Fact]
	public void LotPriceAndIncomeFollowBuildingAndEconomyIndex() {
		using (Play play = Town()) {
			play.Do("Sector.Buidss 0 0 0 100");
			// The index is set before Pick, so the first popup already reflects it.
			Index(play, 9);
			Pick(play, 0, 1);
			Assert.Equal("46,000,001 G", play.Text("TownCTRL.p2[4]"));
			Assert.Equal("2,346,000 G", play.Text("TownCTRL.p2[5]"));
			// Lowering the index from 9 to 1 cuts both the price and the income of the built lot,
			// while the vacant A-2 stays at 5,000,000 and earns nothing.
			Index(play, 1);
			play.Do("TownCTRL.Access");
			Assert.Equal("34,000,000 G", play.Text("TownCTRL.p2[4]"));
			Assert.Equal("867,000 G", play.Text("TownCTRL.p2[5]"));
			play.Do("TownCTRL.TouchPoint 2", "TownCTRL.Access");
			Assert.Equal("5,000,000 G", play.Text("TownCTRL.p2[4]"));
			Assert.Equal("0 G", play.Text("TownCTRL.p2[5]"));
		}
	}

	[Fact]
	public void CityTurnsMoveLandPricesSellCheapLotsAndFillTheAuction() {
		using (Play play = Town()) {
			Buy(play, 0, 1);
			Buy(play, 0, 2);
			// Lot 1 is registered at two 25% steps above market, 7,500,000, and lot 2 at market.
			play.Do("TownCTRL.TouchPoint 1", "TownCTRL.Access", "TownCTRL.UpPrice2 true", "TownCTRL.UpPrice2 true", "TownCTRL.SubMit");
			play.Do("TownCTRL.TouchPoint 2", "TownCTRL.Access", "TownCTRL.SubMit");
			play.Do("Sector.CallTurn", "wait 0.5");
			Assert.True(play.Get<Player>().TownMe(0, 0)); // asked 1.5 times the price: unsold
			// An unsold lot keeps its asking price in sell.
			Assert.Equal(7500000L, Sell(play)[0, 0]);
			Assert.False(play.Get<Player>().TownMe(0, 1));
			// With index 9, eleven more turns must raise the price of A-6.
			Index(play, 9);
			Sector sectors = play.Get<Sector>();
			long before = sectors.PointPrice(0, 5);
			for (int month = 0; month < 11; month++) play.Do("Sector.CallTurn", "wait 0.5");
			Assert.True(sectors.PointPrice(0, 5) > before);
			// Turns mark some lots 100, and Auction turns at least one mark into 200 and shows the
			// auction mode.
			Assert.Contains(100L, Sell(play).Cast<long>());
			play.Do("TownCTRL.Auction");
			Assert.Contains(200L, Sell(play).Cast<long>());
			Assert.True(play.Get<BankCTRL>().auctionmodes[1].activeInHierarchy);
			Assert.Empty(play.Errors);
		}
	}

	[Fact]
	public void TheTownMapDragsOnCameraFourWithinItsBounds() {
		using (Play play = Town()) {
			Transform cam = play.Get<Manager>().AllCameras[4].transform;
			// Starting at the origin makes the clamped results below independent of where the
			// camera was.
			cam.position = new Vector3(0f, 0f, -10f);
			// The large drag pins the camera at its lowest x, 22.28, and highest y, 1, while z
			// stays at -10.
			play.Do("Manager.CameraShot 4", "drag -1000 -1000");
			Assert.Equal(22.28f, cam.position.x, 2);
			Assert.Equal(1f, cam.position.y, 2);
			Assert.Equal(-10f, cam.position.z);
			// The camera moves against the drag at 1 unit per 60: -30 and 30 give +0.5 and -0.5.
			play.Do("drag -30 30");
			Assert.Equal(22.78f, cam.position.x, 2);
			Assert.Equal(0.5f, cam.position.y, 2);
			// Drags this large clamp to the bounds, which are x from 22.28 to 56.13 and y from
			// -9.65 to 1.
			play.Do("drag 100000 100000");
			Assert.Equal(22.28f, cam.position.x, 2);
			Assert.Equal(-9.65f, cam.position.y, 2);
			play.Do("drag -100000 0");
			Assert.Equal(56.13f, cam.position.x, 2);
			// With camera 0 selected, dragging leaves camera 4 where it was.
			play.Do("Manager.CameraShot 0", "drag 300 300");
			Assert.Equal(56.13f, cam.position.x, 2);
			Assert.Empty(play.Errors);
		}
	}
}
