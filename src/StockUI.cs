/*
 * Colours the selection buttons and fills the two share charts. The selection methods highlight
 * the picked index among top, spe, vals and tmh and dim the rest. PercentView and PercentView2
 * draw stacked radial fills with percentage and name labels, taking localized text from
 * LocalizingCTRL and names from MainviewCTRL.
 */
using UnityEngine;
using UnityEngine.UI;

public class StockUI : MonoBehaviour {
	public GameObject localize;
	public GameObject mainctrl;
	public GameObject[] top = new GameObject[5];
	public GameObject[] spe = new GameObject[5];
	public GameObject[] vals = new GameObject[4];
	public GameObject[] tmh = new GameObject[3];
	public GameObject[] radi = new GameObject[7];
	public GameObject[] radi2 = new GameObject[6];
	public Text[] radibase = new Text[5];
	public Text[] raditext = new Text[8];
	public Text[] raditext2 = new Text[8];
	public Text[] radiper = new Text[7];
	public Text[] radiper2 = new Text[6];


	Color32 bluestras = new Color32(43, 141, 255, 100);
	Color32 blue = new Color32(43, 141, 255, 255);
	Color32 white = new Color32(255, 255, 255, 255);
	Color32 grey = new Color32(220, 220, 220, 255);
	// Use this for initialization
	void Start () {
		Uppoint(10);
		ValGo(10);
		ThreeType(0);
	}
	public void ValGo(int picked){
		// 10 means no choice: all four value buttons get the faded blue.
		if(picked == 10){
			for(int i = 0; i< 4; i++){
				vals[i].GetComponent<Image>().color = bluestras;
			}
			return;
		}
		for(int i =0; i <4; i++){
			if(picked == i){
				vals[i].GetComponent<Image>().color = blue;
			}else{
				vals[i].GetComponent<Image>().color = bluestras;
			}
		}
	}
	public void Uppoint(int picked){
		for(int i =0; i < 5; i++){
			if(picked == i){
				top[i].GetComponent<Image>().color = white;
			}else{
				top[i].GetComponent<Image>().color = grey;
			}
		}
		// 10 is handled after the loop and turns all five top buttons white; every call also
		// resets the spe row to index 0.
		if(picked == 10){
			for(int i =0; i <5; i++){
				top[i].GetComponent<Image>().color = white;
			}
		}

		SpePoint(0);
	}
	public void SpePoint(int picked){
		for(int i= 0; i <5; i++){
			if(picked == i){
				spe[i].GetComponent<Image>().color = white;
			}else{
				spe[i].GetComponent<Image>().color = grey;
			}
		}
	}
	public void ThreeType(int picked){
		for(int i = 0; i< 3; i++){
			if(picked == i){
				tmh[i].GetComponent<Image>().color = white;
			}else{
				tmh[i].GetComponent<Image>().color = grey;
			}
		}
	}
	public void PercentView(float[] shares, string companyname){
		// All seven images start hidden; only those with a nonzero fill are turned back on.
		for(int i = 0; i < 7; i++){
			radi[i].SetActive(false);
		}
		raditext[0].text = companyname +  localize.GetComponent<LocalizingCTRL>().StockA(0);
		raditext[1].text = localize.GetComponent<LocalizingCTRL>().StockA(1);
		raditext[2].text = localize.GetComponent<LocalizingCTRL>().StockA(2);
		raditext[3].text = localize.GetComponent<LocalizingCTRL>().StockA(3);
		raditext[4].text = mainctrl.GetComponent<MainviewCTRL>().EnemyName(0);
		raditext[5].text = mainctrl.GetComponent<MainviewCTRL>().EnemyName(1);
		raditext[6].text = mainctrl.GetComponent<MainviewCTRL>().EnemyName(2);
		raditext[7].text = mainctrl.GetComponent<MainviewCTRL>().EnemyName(3);

		// Each fill is the sum of shares from that index to the end, with index 0 forced to 1, so
		// neighbouring fills differ by shares[i]. Example: shares 0.5, 0.2, 0.3, then zeros give
		// fills 1, 0.5, 0.3, and images 3 to 6 stay hidden with "0 %".
		for(int i = 0; i < 7; i++){
			float[] fill = new float[7];
			fill[0] = 1;
			fill[1] = shares[1]+shares[2]+shares[3]+shares[4]+shares[5]+shares[6];
			fill[2] = shares[2]+shares[3]+shares[4]+shares[5]+shares[6];
			fill[3] = shares[3]+shares[4]+shares[5]+shares[6];
			fill[4] = shares[4]+shares[5]+shares[6];
			fill[5] = shares[5]+shares[6];
			fill[6] = shares[6];

			if(fill[i] != 0){
				radi[i].SetActive(true);
				radi[i].GetComponent<Image>().fillAmount = fill[i];			
				// A share of 0.2 shows as "20.00%".
				radiper[i].text = (shares[i]*100.0f).ToString("f2") + "%";

			}else{
				radiper[i].text = "0 %";
			}

			}
		
	}
	public void PercentView2(float[] shares, string[] name, long marketsize, int point){
		float[] fill = new float[6];
		fill[0] = 1;
		fill[1] = shares[1]+shares[2]+shares[3]+shares[4]+shares[5];
		fill[2] = shares[2]+shares[3]+shares[4]+shares[5];
		fill[3] = shares[3]+shares[4]+shares[5];
		fill[4] = shares[4]+shares[5];
		fill[5] = shares[5];

		// Unlike PercentView, all six images stay active even at zero fill; shares and name need
		// at least six entries.
		for(int i = 0; i < 6; i++){
			radi2[i].GetComponent<Image>().fillAmount = fill[i];
			radi2[i].SetActive(true);
			raditext2[i].text = name[i];
			if(shares[i] != 0){
				radiper2[i].text = (shares[i]*100.0f).ToString("f2") + "%";
			}else{
				radiper2[i].text = "0%";
			}


			// The entry at index point gets blue text; the rest are dark grey.
			if(i == point){
				raditext2[i].color = new Color32(23, 43, 255, 255);
			}else{
				raditext2[i].color = new Color32(24, 24, 24, 255);
			}
		}
		radibase[0].text = localize.GetComponent<LocalizingCTRL>().Work4(1);
		// Market size is grouped using Player.cultures for the current
		// LocalizingCTRL.langIterator, for example 1234567 as "1,234,567" in an English culture.
		radibase[1].text = localize.GetComponent<LocalizingCTRL>().Work4(2) + marketsize.ToString("N0", Player.cultures[LocalizingCTRL.langIterator]);
		radibase[2].text = localize.GetComponent<LocalizingCTRL>().Work4(3);
		radibase[3].text = localize.GetComponent<LocalizingCTRL>().Work4(4);
		radibase[4].text = localize.GetComponent<LocalizingCTRL>().Work4(5);
	}
}
