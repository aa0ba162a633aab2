/*
 * Runs the game clock and passes each tick to the economy, stock, bank and life systems. While
 * Save.Loading is set, Update schedules TimeCalling, which cancels the other queued calls, so a
 * tick lands about every speed seconds. Sixty ticks make a day. Day 30 starts a new month, with
 * monthly updates and a backup, plus a yearly step after month 12. AbsenceCalcul replays missed
 * ticks through WhileTime.
 */
using System.Collections;
using System.Text;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Manager : MonoBehaviour {
	public static  int cameraspot;
	SClass.s2 save=new SClass.s2();
	LocalizingCTRL localizes;
	Player players;
	MainviewCTRL mains;
	BankCTRL banks;
	Sector sectors;
	StocksCTRL stocks;
	WorkCTRL works;
	EconomicIndex eindexs;
	public GameObject towndrag,localize,Stockctrl,bankctrl,Townctrl,workctrl,mainctrl,player,backup,graphctrl;
	float speed = 0.9f;
	bool speedAct = false;
	/// <summary>
	/// speedtimer counts the ticks left in the speed-up, and daytimer counts the ticks left in the
	/// current day.
	/// </summary>
	int speedtimer = 1800,month=1,day=1,daytimer=60;
	public Text timetext;
	public GameObject dayfill,speedbt;
	public GameObject[] AllCameras = new GameObject[5];


	Color32 normalColor = new Color32(62,187,223,255),speedUpColor = new Color32(223,62,62,255);

	StringBuilder calendar = new StringBuilder();


	void Awake(){
		CameraShot(0);
		localizes = localize.GetComponent<LocalizingCTRL>();
		players = player.GetComponent<Player>();
		mains = mainctrl.GetComponent<MainviewCTRL>();
		banks = bankctrl.GetComponent<BankCTRL>();
		sectors = Townctrl.GetComponent<Sector>();
		stocks = Stockctrl.GetComponent<StocksCTRL>();
		works = workctrl.GetComponent<WorkCTRL>();
		eindexs = GetComponent<EconomicIndex>();
		// Holding the frame rate at 30 sets how often Update queues a tick.
		QualitySettings.vSyncCount = 0;
		Application.targetFrameRate = 30;
	}

	public SClass.s2 Saves(){
		save.a1 = speedAct;
		save.a2 = speed;
		save.a3 = speedtimer;
		save.a4 = month;
		save.a5 = day;
		save.a6 = daytimer;
		return save;
	}

	public bool Loads(SClass.s2 aa){ 
		speedAct = aa.a1;
		speed = aa.a2;
		speedtimer = aa.a3;
		month = aa.a4;
		day = aa.a5;
		daytimer = aa.a6;
		if(speedAct){
			speedbt.GetComponent<Button>().interactable = false;
		}
		return true;
	}

	void Update(){
		if(Save.Loading){
			Invoke("TimeCalling",speed);
		}

	}

	public void CameraShot(int spot){
		cameraspot = spot;

		// Exactly one of the five cameras stays active. Town dragging is enabled only on spot 4.
		for(int j = 0; j<5;j++){
			AllCameras[j].SetActive(false);
		}
		AllCameras[spot].SetActive(true);

		if(spot!=4){
			towndrag.SetActive(false);
		}else{
			towndrag.SetActive(true);
		}
	}

	void TimeCalculate(){
		daytimer--;
		if(daytimer<=0){
			day++;

			daytimer = 60;
			// Day 30 rolls straight to day 1, so each month shows days 1 to 29.
			if(day>=30){//month
				day=1;
				month++;
				stocks.PieCalculate(eindexs.M_Index());
				players.DealReset();
				works.CountCall(); //work Increment
				sectors.CallTurn();
				mains.MonthCall();//life calcrate
				stocks.InputCalculate();//Stocks dividen
				banks.GoldMonthCall();
				if(month>12){
					month=1;
					players.AgeCalCul();
					banks.GoldReset();
				}

				stocks.PredictReset();

				GetComponent<AllPopupManager>().AdReset();//ad
				backup.GetComponent<Save>().BackupSave();//backup
				PlayerPrefs.SetInt("Load",0);
				PlayerPrefs.Save();
			}


			// Auctions open on days 2, 11 and 25, each with its own AucTimeCall argument.
			if(day==2){
				banks.AucTimeCall(1);
			}
			if(day==11){
				banks.AucTimeCall(3);
			}
			if(day==25){
				banks.AucTimeCall(0);
			}

			stocks.RecUpdate();
			mains.DayCall();
			CalenderShow();
		}


		// 0.0166 approximates 1/60, so 30 ticks into a day the bar is at about 0.5.
		dayfill.GetComponent<Image>().fillAmount = (60-daytimer)*0.0166f;
	}




	public void CalenderShow(){
		calendar.Remove(0,calendar.Length);
		if(LocalizingCTRL.languagemode == 10 || LocalizingCTRL.languagemode == 23 || LocalizingCTRL.languagemode == 22 || LocalizingCTRL.languagemode == 6){	//kr jp ch
			calendar.Append(localizes.Month(month));
			calendar.Append(" ");
			calendar.Append(localizes.Days(day));
			timetext.text = calendar.ToString();
		}else{
			calendar.Append(localizes.Days(day));
			calendar.Append(" ");
			calendar.Append(localizes.Month(month));
			timetext.text = calendar.ToString();
		}
	}

	public string TestDay(){
		return localizes.Month(month) + localizes.Days(day);
	}

	public void SpeedUpitem(){
		speedAct = true;
		// The speed-up ticks every 0.23 seconds for 3600 ticks. TimeCalling then restores 0.9
		// seconds and 1800.
		speed = 0.23f;
		speedtimer = 3600;
		speedbt.GetComponent<Button>().interactable =false;
		dayfill.GetComponent<Image>().color = speedUpColor;
	}



	void TimeCalling(){
		if(speedAct){
			dayfill.GetComponent<Image>().color = speedUpColor;
			speedtimer--;
			if(speedtimer <= 0){
				speedAct = false;
				speed = 0.9f;
				speedtimer = 1800;
			}
		}else{
			dayfill.GetComponent<Image>().color = normalColor;
			speedbt.GetComponent<Button>().interactable =true;
		}


		TimeCalculate();
		eindexs.CountCall();
		stocks.CountCall();
		banks.CountCall();
		// Cancels the TimeCalling calls queued by earlier frames.
		CancelInvoke();
	}

	void WhileTime(){
		TimeCalculate();
		eindexs.WhileTimeCountCall();
		stocks.WhiletimeCountCall();
		banks.CountCall();
	}

	public bool AbsenceCalcul(int ticks){
		int abs1=0,abs2=0,abs3=0;
		// More than 100 ticks are split into thirds with pauses between them, so 250 becomes 83,
		// 83 and 84.
		if(ticks > 100){
			abs1 = ticks/3;
			abs2 = ticks/3;
			abs3 = ticks - abs1 - abs2;

			StartCoroutine(AbsAct(abs1,abs2,abs3));
		}else{
			for(int i = 0 ; i < ticks ; i++){
				WhileTime();
			}
		}
		StartCoroutine(ViewUpdateRe());
		return true;
	}

	IEnumerator AbsAct(int a,int b,int c){
		yield return new WaitForSeconds(0.2f);

		for(int i = 0 ; i < a ; i++){
			WhileTime();
		}
		yield return new WaitForSeconds(0.3f);
		for(int i = 0 ; i < b ; i++){
			WhileTime();
		}
		yield return new WaitForSeconds(0.3f);
		for(int i = 0 ; i < c ; i++){
			WhileTime();
		}
		yield return new WaitForSeconds(0.5f);
		eindexs.ViewUpdate();
		players.ViewUpdate();
		graphctrl.GetComponent<DrawGraph>().CurrentView();
		StartCoroutine(ViewUpdateRe());

	}
//	view update while absense
	IEnumerator ViewUpdateRe(){
		yield return new WaitForSeconds(0.2f);
		eindexs.ViewUpdate();
	}





}
