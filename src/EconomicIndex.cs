/*
 * Keeps an economy index from 1 to 9 that drifts by a two-level random walk and exposes per-level
 * rates read from fixed tables. A tick method (CountCall or WhileTimeCountCall) decrements
 * callminus; when it runs out, line moves one step up or down within 0–10, and after calltimer
 * such steps the index falls if line ended below 4, rises if above 6, then line and calltimer
 * reset. Saves and Load carry the four counters, ViewUpdate paints the index color and label and
 * refreshes the bank view, and CallView fills the detail panel.
 */
using UnityEngine;
using static SClass;
using UnityEngine.UI;

// 경제 지수란 경제의 상황을 나타내는 변수로 
// 금리 및 내집마련 비율, 고용율, 임금, 전세대출 비율, 정기예금 수익의 기준을 만드는 스크립트

public class EconomicIndex : MonoBehaviour {
	public GameObject localize;
	private LocalizingCTRL localizes;
	public Text indextext;
	public GameObject bank;
	public GameObject stock;
	public RawImage color2;
	/// <summary>
	/// One color per index level 1–9, read by ViewUpdate as colors[mainindex-1].
	/// </summary>
	private Color32 [] colors = new Color32[9] {new Color32(186,30,12,255),new Color32(240,83,12,255),new Color32(240,181,12,255),new Color32(133,186,13,255),new Color32(12,186,13,255),new Color32(12,186,150,255),new Color32(12,178,186,255),new Color32(12,128,186,255),new Color32(12,71,186,255)};
	/// <summary>
	/// P_Val reads this table one slot lower than the other tables read theirs: index 5 gives
	/// propertyprofit[4] = 0.041.
	/// </summary>
	private float [] propertyprofit = new float [11] {0.0255f,0.0266f,0.032f,0.036f,0.041f,0.042f,0.045f,0.049f,0.051f,0.055f,0.055f};
	/// <summary>
	/// Indexed directly by mainindex, so with the 1–9 clamp only entries 1–9 are read; index 5
	/// gives 1.9.
	/// </summary>
	private float [] bankper1 = new float[11] {0.5f,0.5f,0.83f,1.3f,1.7f,1.9f,2.2f,2.5f,3.2f,4,4};
	private float [] bankper2 = new float[11] {4,4,6,9f,11f,13f,15f,18f,21f,24f,24f};
	private double [] Townbuilding = new double[11] {0.8f,0.8f,0.85f,0.9f,0.95f,1,1.05f,1.1f,1.15f,1.2f,1.2f};
	private float [] tax1 = new float[11] {0f,0.5f,0.7f,0.7f,1,1,1,1.2f,1.2f,1.5f,1.5f};
	private float [] tax2 = new float[11] {0f,0.2f,0.22f,0.24f,0.26f,0.28f,0.3f,0.32f,0.34f,0.36f,0.36f};
	public Text [] indexinfo = new Text [14];
	public Text [] indexupok = new Text [2];
	s3 save = new s3 ();
	/// <summary>
	/// Current index level, held to 1–9 by the clamps in the tick methods; starts mid-scale at 5.
	/// </summary>
	private int mainindex = 5;  
	/// <summary>
	/// Random-walk position 0–10 whose value at the end of a round decides the index move; 5 is
	/// neutral.
	/// </summary>
	private int line= 5;
	/// <summary>
	/// Ticks left before the next line step; reset to 590 after each step.
	/// </summary>
	private int callminus = 590;
	/// <summary>
	/// Line steps left in the current round; reset to 12 when a round ends.
	/// </summary>
	private int calltimer = 12;
    public Text[] additional = new Text[4];


    // Use this for initialization
    void Awake () {

		// Cached here because ViewUpdate and CallView read all their text through it.
		localizes = localize.GetComponent<LocalizingCTRL>();
	}

	public s3 Saves ()
	{
		// Writes the four counters into the s3 held in save and returns it; Load restores them in
		// the same a1–a4 order.
		save.a1 = mainindex;
		save.a2 = line;
		save.a3 = callminus;
		save.a4 = calltimer;
		return save;
	}
    public bool Load(s3 aa)
    {
        mainindex = aa.a1;
        line = aa.a2;
        callminus = aa.a3;
        calltimer = aa.a4;
        return true;
    }

    /// <summary>
    /// From reset values a line step comes every 591 calls, since callminus must drop below zero,
    /// and a round ends after 13 steps as calltimer goes from 12 to -1; a double index move has a 1
    /// in 8 chance, and no view refresh runs here.
    /// </summary>
    public void WhileTimeCountCall () {
		callminus --;
		if(callminus < 0)
		{
			// Random.Range with int bounds excludes the upper one, so this is a 50/50 choice
			// between 0 and 1.
			if(Random.Range(0,2)==0)
			{
				line++;
				if(line>10){
					line=10;
				}
			}else{
				line--;
				if(line <0){
					line=0;
				}
			}
			calltimer--;
			callminus=590;
			if(calltimer<0){
				// A final line of 4, 5 or 6 leaves the index unchanged.
				if(line<4){
					if(Random.Range(0,8)==3)
					{
						mainindex--;
						mainindex--;
					}else{
						mainindex--;
					}
					if(mainindex<1){
						mainindex = 1;
					}
				}else if(line>6){
					if(Random.Range(0,8)==3)
					{
						mainindex++;
						mainindex++;
					}else{
						mainindex++;
					}
					if(mainindex>9){
						mainindex = 9;
					}
				}
				line = 5;
				calltimer = 12;
			}
		}

	}
	/// <summary>
	/// Same walk as WhileTimeCountCall, but a step comes every 590 calls, a round ends after 12
	/// steps, a double move has a 1 in 7 chance, and ViewUpdate runs when a round ends.
	/// </summary>
	public void CountCall ()
	{
		callminus --;
		if(callminus <= 0){
			if(Random.Range(0,2)==0)
			{
				line++;
				if(line>10){
					line=10;
				}
			}else{
				line--;
				if(line <0){
					line=0;
				}
			}
			calltimer--;
			callminus=590;
			if(calltimer <= 0){
				if(line<4){
					if(Random.Range(0,7)==3)
					{
						mainindex--;
						mainindex--;
					}else{
						mainindex--;
					}
					if(mainindex<1){
						mainindex = 1;
					}
				}else if(line>6){
					if(Random.Range(0,7)==3)
					{
						mainindex++;
						mainindex++;
					}else{
						mainindex++;
					}
					if(mainindex>9){
						mainindex = 9;
					}
				}
				line = 5;
				calltimer = 12;
				ViewUpdate ();	
			}
		}
	}

	//인플레이션 금리
	public float Bank1 ()
	{
		return bankper1[mainindex];
	}
	public float Bank2 ()
	{
		return bankper2[mainindex];
	}
	//인플레이션 고용률
	public float WorkRate ()
	{
		return tax1[mainindex];
	}

	//인플레이션 지정된 인플레이션 비용 리턴 내집마련용
	public double BuildingRate ()
	{
		return Townbuilding [mainindex];
	}
	public float P_Val () {
		return propertyprofit [mainindex-1];
	}

	public int M_Index ()
	{
		return mainindex;
	}

	public void ViewUpdate ()
	{
		// Level n picks colors[n-1] and localized label n-1; a value outside 1–9 matches no case
		// and leaves both as they were, though the bank view is still refreshed.
		switch(mainindex)
		{
		case 1: 
			color2.color=colors[0]; indextext.text=localizes.EconomyIndex(0); break;
		case 2:
			color2.color=colors[1]; indextext.text=localizes.EconomyIndex(1);break;
		case 3:
			color2.color=colors[2]; indextext.text=localizes.EconomyIndex(2);break;
		case 4:
			color2.color=colors[3]; indextext.text=localizes.EconomyIndex(3);break;
		case 5:
			color2.color=colors[4]; indextext.text=localizes.EconomyIndex(4);break;
		case 6:
			color2.color=colors[5]; indextext.text=localizes.EconomyIndex(5);break;
		case 7:
			color2.color=colors[6]; indextext.text=localizes.EconomyIndex(6);break;
		case 8:
			color2.color=colors[7]; indextext.text=localizes.EconomyIndex(7);break;
		case 9:
			color2.color=colors[8]; indextext.text=localizes.EconomyIndex(8);break;
		}
		bank.GetComponent<BankCTRL>().FrontView ();
	}

	public void CallView ()
	{
        
        additional[0].text = localizes.EconomyIndex2(1);
        additional[1].text = localizes.EconomyIndex2(2);
        additional[2].text = localizes.EconomyIndex2(2);
        additional[3].text = localizes.EconomyIndex2(3);
        // Labels 0–12 come straight from EconomyIndex2, and slot 13 is built below; font size
        // drops to 9 unless languagemode is 22 or 23.
        for (int i = 0; i < 13; i++) {
			indexinfo [i].text = localizes.EconomyIndex2 (i);
			if (LocalizingCTRL.languagemode != 23&&LocalizingCTRL.languagemode != 22) {
				indexinfo [i].fontSize = 9;
			}
		}
		int value = 0;

		// Maps steps left to a 1–4 stage: calltimer 12–10 gives 4, 9–7 gives 3, 6–4 gives 2, 3 or
		// less gives 1.
		if (calltimer > 9) {
			value = 4;
		} else if (calltimer > 6) {
			value = 3;
		} else if (calltimer > 3) {
			value = 2;
		} else {
			value = 1;
		}
		lines.GetComponent<Slider>().value = line*0.1f;
		indexinfo [13].text = localizes.EconomyIndex2 (13) + value + localizes.EconomyIndex2(14);
		indexupok [0].text = localizes.EconomyIndex (9);
		indexupok [1].text = localizes.EconomyIndex (10);
	}
	public GameObject lines;
	public int GetLine ()
	{
		return line;
	}

	/// <summary>
	/// Moves line one step and redraws the panel so the slider follows.
	/// </summary>
	public void LineMove (bool up)
	{
		if(up)
		{
			line++;
		}

		if(!up)
		{
			line--;
		}
		CallView ();

	}
}
