/*
 * Switches the UI to a chosen language. Operation stores the language code in the static
 * LocalizingCTRL.languagemode, sets the front label's font and calls ApplyLanguage. ApplyLanguage
 * turns the code into LocalizingCTRL.langIterator, gives every listed Text a font and adjusts
 * selected font sizes for some codes. It then has the main, work, economy, bank, player and
 * ranking views redraw, and ChUIbase fills the remaining labels. All strings come from the
 * LocalizingCTRL component on this same GameObject, so both components must sit on one object.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class StartLocalizing : MonoBehaviour {
	/// <summary>
	/// Code 23 uses korean, 22 uses japan, and every other code uses manypack, both here and in
	/// ApplyLanguage.
	/// </summary>
	public Font japan;
	public Font korean;
	public Font manypack;
	public Text front;
	public TextMesh avr;

	/// <summary>
	/// ApplyLanguage and ChUIbase call GetComponent on these and then use the result. mainview
	/// needs MainviewCTRL, workview WorkCTRL, manger both EconomicIndex and Manager, bankview
	/// BankCTRL, player Player, and ranking RankFrontview.
	/// </summary>
	public GameObject mainview, stockview, bankview, workview, manger, player, ranking;

	/// <summary>
	/// Unity replaces these initializer sizes with the serialized Inspector arrays. The loops in
	/// ApplyLanguage use fixed counts equal to these sizes, so each array needs at least that many
	/// non-null entries. Otherwise the loops throw.
	/// </summary>
	public Text[] ui = new Text[18];
	public Text[] Uicamera_all = new Text[100];
	public Text[] Uicamera_all2 =new Text[36];
	public Text[] MainText = new Text[33];
	public Text[] Worktext = new Text[10];
	public Text[] Banktext = new Text[47];
	public Text[] StockText = new Text[21];
	public Text[] extra = new Text[15];
	public Text[] Patch1 = new Text[55];
	public Text[] Patch2 = new Text[76];
	public Text[] Patch3 = new Text[36];
	public Text[] CloseBts = new Text[29];
	public Text[] LangChangesize = new Text[20];


	public void Operation(int lang){
		// languagemode is static, so the chosen code is shared by every reader of LocalizingCTRL,
		// not just this instance.
		LocalizingCTRL.languagemode = lang;

		if (lang == 23) {
			front.font = korean;
		} else if(lang==22){
			front.font = japan;
		} else {
			front.font = manypack;
		}
		// The front label takes the string from AiName(0) on the LocalizingCTRL attached beside
		// this component.
		front.text = GetComponent<LocalizingCTRL> ().AiName (0);
		ApplyLanguage ();
	}


	IEnumerator Waits(){
		// WaitForSeconds counts scaled game time, so with Time.timeScale at 0 the reapply is
		// delayed indefinitely. This runs only when started through StartCoroutine.
		yield return new WaitForSeconds (1.0f);
		ApplyLanguage ();
	}

	void ApplyLanguage(){
		// Maps the language code to an index from 0 to 8: 23→0, 10→1, 22→2, 34→3, 15→4, 13→5,
		// 30→6, 21→7, 28→8. Any other code leaves langIterator at its previous value.
		if (LocalizingCTRL.languagemode == 23) {
			LocalizingCTRL.langIterator = 0;
		}else if(LocalizingCTRL.languagemode==10){
			LocalizingCTRL.langIterator = 1;
		}
		else if(LocalizingCTRL.languagemode==22){
			LocalizingCTRL.langIterator = 2;
		}
		else if(LocalizingCTRL.languagemode==34){
			LocalizingCTRL.langIterator = 3;
		}
		else if(LocalizingCTRL.languagemode==15){
			LocalizingCTRL.langIterator = 4;
		}
		else if(LocalizingCTRL.languagemode==13){
			LocalizingCTRL.langIterator = 5;
		}
		else if(LocalizingCTRL.languagemode==30){
			LocalizingCTRL.langIterator = 6;
		}
		else if(LocalizingCTRL.languagemode==21){
			LocalizingCTRL.langIterator = 7;
		}
		else if(LocalizingCTRL.languagemode==28){
			LocalizingCTRL.langIterator = 8;
		}
		// Fetched once, after langIterator has been set, and reused for all 29 close buttons in
		// whichever font branch runs.
		string closeText = GetComponent<LocalizingCTRL> ().UiBase (11);

		// Each branch walks every array up to its fixed count and assigns a single font. Only the
		// font object differs between the three branches.
		if (LocalizingCTRL.languagemode == 23) {
			for (int i = 0; i < 18; i++) {
				this.ui [i].font = this.korean;
			}
			for (int i = 0; i < 100; i++) {
				this.Uicamera_all [i].font = this.korean;
			}
			for (int i = 0; i < 36; i++) {
				this.Uicamera_all2 [i].font = this.korean;
			}
			for (int i = 0; i < 33; i++) {
				this.MainText [i].font = this.korean;
			}
			for (int i = 0; i < 10; i++) {
				this.Worktext [i].font = this.korean;
			}
			for (int i = 0; i < 21; i++) {
				this.StockText [i].font = this.korean;
			}
			for (int i = 0; i < 47; i++) {
				this.Banktext [i].font = this.korean;
			}
			for (int i = 0; i < 15; i++) {
				this.extra [i].font = this.korean;
			}for (int i = 0; i < 55; i++) {
				this.Patch1[i].font = this.korean;
			}for (int i = 0; i < 76; i++) {
				this.Patch2[i].font = this.korean;
			}for (int i = 0; i < 36; i++) {
				this.Patch3[i].font = this.korean;
			}for (int i = 0; i < 29; i++) {
				this.CloseBts[i].font = this.korean;
				this.CloseBts[i].text = closeText;
			}
			// avr is a TextMesh rather than a UI Text, so it is set on its own after the arrays.
			this.avr.font = this.korean;
		} else if (LocalizingCTRL.languagemode == 22) {
			for (int i = 0; i < 18; i++) {
				this.ui [i].font = this.japan;
			}
			for (int i = 0; i < 100; i++) {
				this.Uicamera_all [i].font = this.japan;
			}
			for (int i = 0; i < 36; i++) {
				this.Uicamera_all2 [i].font = this.japan;
			}
			for (int i = 0; i < 33; i++) {
				this.MainText [i].font = this.japan;
			}
			for (int i = 0; i < 10; i++) {
				this.Worktext [i].font = this.japan;
			}
			for (int i = 0; i < 21; i++) {
				this.StockText [i].font = this.japan;
			}
			for (int i = 0; i < 47; i++) {
				this.Banktext [i].font = this.japan;
			}
			for (int i = 0; i < 15; i++) {
				this.extra [i].font = this.japan;
			}for (int i = 0; i < 55; i++) {
				this.Patch1[i].font = this.japan;
			}for (int i = 0; i < 76; i++) {
				this.Patch2[i].font = this.japan;
			}for (int i = 0; i < 36; i++) {
				this.Patch3[i].font = this.japan;
			}for (int i = 0; i < 29; i++) {
				this.CloseBts[i].font = this.japan;
				this.CloseBts[i].text = closeText;
			}
			this.avr.font = this.japan;
		}else {
			for (int i = 0; i < 18; i++) {
				this.ui [i].font = this.manypack;
			}
			for (int i = 0; i < 100; i++) {
				this.Uicamera_all [i].font = this.manypack;
			}
			for (int i = 0; i < 36; i++) {
				this.Uicamera_all2 [i].font = this.manypack;
			}
			for (int i = 0; i < 33; i++) {
				this.MainText [i].font = this.manypack;
			}
			for (int i = 0; i < 10; i++) {
				this.Worktext [i].font = this.manypack;
			}
			for (int i = 0; i < 21; i++) {
				this.StockText [i].font = this.manypack;
			}
			for (int i = 0; i < 47; i++) {
				this.Banktext [i].font = this.manypack;
			}
			for (int i = 0; i < 15; i++) {
				this.extra [i].font = this.manypack;
			}
			for (int i = 0; i < 55; i++) {
				this.Patch1[i].font = this.manypack;
			}for (int i = 0; i < 76; i++) {
				this.Patch2[i].font = this.manypack;
			}for (int i = 0; i < 36; i++) {
				this.Patch3[i].font = this.manypack;
			}for (int i = 0; i < 29; i++) {
				this.CloseBts[i].font = this.manypack;
				this.CloseBts[i].text = closeText;
			}
			this.avr.font = this.manypack;
		}
		//----------------------------------校正
		if (LocalizingCTRL.languagemode == 13) {
			// Each language branch overwrites only the entries it names, and every other entry
			// keeps its current size. For example, choosing 13 sets StockText[0..4] to 9, and a
			// later switch to 28 leaves them at 9. Only the final else branch writes 11 back to
			// them. Uicamera_all2[0..13], set to 10 under 34, is written by no other branch.
			for (int i = 0; i < 5; i++) {
				this.StockText [i].fontSize = 9;
			}
			// Covers indices 4 through 12, which is nine labels.
			for (int i = 4; i < 13; i++) {
				this.Uicamera_all [i].fontSize = 9;
			}
			this.Uicamera_all [3].fontSize = 10;
			this.ui [0].fontSize = 10;
			this.Uicamera_all [98].fontSize = 8;
			this.Uicamera_all [40].fontSize = 10;
			this.Uicamera_all [49].fontSize = 10;
			this.Uicamera_all [81].fontSize = 9;
			this.Banktext [4].fontSize = 11;
			this.Banktext [6].fontSize = 10;
			this.Banktext [32].fontSize = 8;
			this.Banktext [33].fontSize = 8;
			this.MainText [11].fontSize = 8;
			this.MainText [12].fontSize = 9;
			this.MainText [13].fontSize = 9;
		} else if (LocalizingCTRL.languagemode == 15) {
			for (int i = 0; i < 5; i++) {
				this.StockText [i].fontSize = 9;
			}
			this.ui [0].fontSize = 10;
			this.Uicamera_all [98].fontSize = 9;
			this.Uicamera_all [40].fontSize = 10;
			this.Uicamera_all [49].fontSize = 10;
			this.StockText [20].fontSize = 9;
			this.Uicamera_all [81].fontSize = 9;
			// Covers Banktext[12] through Banktext[25], which is fourteen labels.
			for (int i = 12; i < 26; i++) {
				this.Banktext [i].fontSize = 10;
			}
			this.Uicamera_all [3].fontSize = 10;
			this.Uicamera_all [79].fontSize = 9;
			this.Uicamera_all [81].fontSize = 9;
			this.Banktext [4].fontSize = 10;
			this.Banktext [6].fontSize = 11;
			this.MainText [10].fontSize = 9;
			this.MainText [11].fontSize = 9;
		} else if (LocalizingCTRL.languagemode == 28) {
			this.ui [0].fontSize = 10;
			this.Uicamera_all [40].fontSize = 10;
			this.Uicamera_all [49].fontSize = 10;
			this.Uicamera_all [3].fontSize = 10;
			this.Uicamera_all [87].fontSize = 9;
			this.Uicamera_all [89].fontSize = 9;
			this.StockText [19].fontSize = 10;
			this.Uicamera_all [7].fontSize = 9;
			this.Banktext [3].fontSize = 10;
			this.Banktext [4].fontSize = 10;
			this.Banktext [6].fontSize = 10;
			this.Banktext [32].fontSize = 8;
			this.Banktext [33].fontSize = 8;
		} else if (LocalizingCTRL.languagemode == 30) {
			this.Uicamera_all [98].fontSize = 8;
			this.Uicamera_all [40].fontSize = 10;
			this.Uicamera_all [49].fontSize = 10;
			this.Uicamera_all [3].fontSize = 10;
			this.Uicamera_all [7].fontSize = 9;
			this.Uicamera_all [87].fontSize = 9;
			this.Uicamera_all [89].fontSize = 9;
			this.StockText [20].fontSize = 9;
			this.Banktext [32].fontSize = 8;
			this.Banktext [33].fontSize = 8;
			this.MainText [1].fontSize = 7;
			this.MainText [13].fontSize = 9;
		} else if (LocalizingCTRL.languagemode == 21) {
			this.ui [0].fontSize = 10;
			this.Uicamera_all [98].fontSize = 9;
			this.Uicamera_all [40].fontSize = 10;
			this.Uicamera_all [49].fontSize = 10;
			this.Uicamera_all [3].fontSize = 10;
			this.Uicamera_all [87].fontSize = 9;
			this.Uicamera_all [89].fontSize = 9;
			this.Uicamera_all [7].fontSize = 9;
			this.StockText [19].fontSize = 10;
			this.Banktext [32].fontSize = 8;
			this.Banktext [33].fontSize = 8;
		} else if (LocalizingCTRL.languagemode == 34) {
			for (int i = 0; i < 5; i++) {
				this.StockText [i].fontSize = 8;
			}
			// Covers StockText[10..15], the same range the else branch sets to 9.
			for (int i = 10; i < 16; i++) {
				this.StockText [i].fontSize = 8;
			}
			this.StockText [17].fontSize = 10;
			this.ui [2].fontSize = 10;
			this.Banktext [4].fontSize = 10;
			this.Uicamera_all [3].fontSize = 10;
			this.Banktext [8].fontSize = 10;
			this.Banktext [9].fontSize = 10;
			this.Banktext [10].fontSize = 10;
			for (int i = 12; i < 26; i++) {
				this.Banktext [i].fontSize = 10;
			}
			this.Uicamera_all [79].fontSize = 9;
			this.Uicamera_all [81].fontSize = 9;
			this.Banktext [32].fontSize = 8;
			this.Banktext [33].fontSize = 8;
			this.Uicamera_all2 [26].fontSize = 9;
			// Sets the first fourteen entries, Uicamera_all2[0..13].
			for (int i = 0; i < 14; i++) {
				this.Uicamera_all2 [i].fontSize = 10;
			}

			this.Uicamera_all [98].fontSize = 8;
			this.Uicamera_all [40].fontSize = 10;
			this.Uicamera_all [49].fontSize = 10;
		} else {
			// Runs for every code other than 13, 15, 28, 30, 21 and 34, including 23 and 22, and
			// writes the default sizes for most entries the other branches touch.
			for (int i = 0; i < 5; i++) {
				this.StockText [i].fontSize = 11;
			}
			for (int i = 10; i < 16; i++) {
				this.StockText [i].fontSize = 9;
			}
			this.StockText [17].fontSize = 12;
			this.ui [2].fontSize = 12;
			this.ui [0].fontSize = 12;
			this.Banktext [3].fontSize = 12;
			this.Banktext [4].fontSize = 12;
			this.Banktext [6].fontSize = 12;
			this.Uicamera_all [79].fontSize = 10;
			this.Uicamera_all [81].fontSize = 10;
			this.Banktext [8].fontSize = 11;
			this.Banktext [9].fontSize = 11;
			this.Banktext [10].fontSize = 11;
			for (int i = 12; i < 26; i++) {
				this.Banktext [i].fontSize = 11;
			}
			this.Banktext [32].fontSize = 10;
			this.Banktext [33].fontSize = 10;
			this.Uicamera_all2 [26].fontSize = 12;

			this.Uicamera_all [98].fontSize = 10;
			this.Uicamera_all [40].fontSize = 13;
			this.Uicamera_all [49].fontSize = 12;
			this.Uicamera_all [3].fontSize = 11;
			this.Uicamera_all [81].fontSize = 10;
			this.StockText [20].fontSize = 12;
			this.Uicamera_all [87].fontSize = 10;
			this.Uicamera_all [89].fontSize = 10;
			for (int i = 4; i < 13; i++) {
				this.Uicamera_all [i].fontSize = 10;
			}
			this.Banktext [6].fontSize = 12;

			this.MainText [1].fontSize = 10;
			this.MainText [10].fontSize = 10;
			this.MainText [11].fontSize = 10;
			this.MainText [12].fontSize = 10;
			this.MainText [13].fontSize = 10;
		}
		// Filled after the size pass, with stockE(4) going to index 9 and stockE(3) to index 8.
		this.extra [9].text = GetComponent<LocalizingCTRL> ().stockE (4);
		this.extra [8].text = GetComponent<LocalizingCTRL> ().stockE (3);
		//ViewUpdate---
		mainview.GetComponent<MainviewCTRL>().ViewUpdate();
		// These redraws run after langIterator and the fonts are updated. ChUIbase runs last, so
		// its label text is written after the views have redrawn.
		workview.GetComponent<WorkCTRL>().ViewUpdate();
		manger.GetComponent<EconomicIndex>().ViewUpdate();
		bankview.GetComponent<BankCTRL>().FrontView();
		player.GetComponent<Player>().ViewUpdate();
		ranking.GetComponent<RankFrontview>().ViewLocalizing();
		//----------------------------------校正
		ChUIbase();
	}

	/// <summary>
	/// テキスト変換
	/// </summary>
	void ChUIbase(){
		//UI
		for (int i = 0; i < 5; i++) {
			// ui[0..4] take UiBase(0..4). UiBase indices 5 to 10 go to Banktext below, and index
			// 11 is the close-button text.
			this.ui [i].text = GetComponent<LocalizingCTRL> ().UiBase (i);
		}
		//CalenderTxt
		manger.GetComponent<Manager>().CalenderShow();
		//Main
		for (int i = 0; i < 22; i++) {
			// MainText[0..21] take MainView2 with the same index.
			this.MainText [i].text = GetComponent<LocalizingCTRL> ().MainView2 (i);
		}
		for (int i = 22; i < 27; i++) {
			// MainText[22] through [26] all show the same string, MainView2(22).
			this.MainText [i].text = GetComponent<LocalizingCTRL> ().MainView2 (22);
		}
		// From index 27 the source index lags by four, so 27 takes 23 and 28 takes 24.
		// MainText[29..32] are not assigned here.
		this.MainText [27].text = GetComponent<LocalizingCTRL> ().MainView2 (23);
		this.MainText [28].text = GetComponent<LocalizingCTRL> ().MainView2 (24);
		//Stock
		for (int i = 0; i < 5; i++) {
			// StockText[0..4] take StockBase(0..4) directly.
			this.StockText [i].text = GetComponent<LocalizingCTRL> ().StockBase (i);
		}
		for (int i = 5; i < 15; i++) {
			// Shifted by five: i=5 writes StockText[10] from StockBase(5), and i=14 writes
			// StockText[19]. StockText[5..9] are left untouched.
			this.StockText [i+5].text = GetComponent<LocalizingCTRL> ().StockBase (i);
		}
		//OwnTower
		this.Uicamera_all [33].text = GetComponent<LocalizingCTRL> ().Towninfoss (1);
		for (int i = 0; i < 6; i++) {
			// i=0 writes Uicamera_all[35] from Towninfoss(2), and i=5 writes Uicamera_all[40] from
			// Towninfoss(7).
			this.Uicamera_all [i+35].text = GetComponent<LocalizingCTRL> ().Towninfoss (i + 2);
		}
		//Bank
		this.Banktext [0].text = GetComponent<LocalizingCTRL>().UiBase(5);
		this.Banktext [1].text = GetComponent<LocalizingCTRL>().UiBase(6);
		this.Banktext [3].text = GetComponent<LocalizingCTRL>().UiBase(7);
		this.Banktext [4].text = GetComponent<LocalizingCTRL>().UiBase(8);
		this.Banktext [5].text = GetComponent<LocalizingCTRL>().UiBase(9);
		this.Banktext [6].text = GetComponent<LocalizingCTRL>().UiBase(10);
		//TaxTower
		for(int i=0;i<10;i++){
			// Fills every second index: i=0 writes Uicamera_all[77] and i=9 writes [95] from
			// TaxA(0..9). Several of these, such as 79, 81, 87 and 89, also have their sizes set
			// in ApplyLanguage.
			this.Uicamera_all [i*2+77].text = GetComponent<LocalizingCTRL>().TaxA(i);
		}

	}

}
