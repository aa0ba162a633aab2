/*
 * Tracks the player's monthly food and hobby spending levels, turns them into health, happiness
 * and a life gauge that shifts the player's age, and runs four rival fortunes on the main screen.
 * Manager drives it: DayCall each game day moves rival money and sometimes lets a rich rival take
 * the player's money, and MonthCall each month applies the spending levels and redraws the gauges
 * through ViewUpdate. Saves and Loads carry this state through an SClass.s4 object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class MainviewCTRL : MonoBehaviour {

	public GameObject PrefPopsposition,localize,player,sound,atPop,scrollPrefab,content,scrollSpawnpoint,ais,stockctrl;
	public Toggle[] food_t = new Toggle[6];
	public Toggle[] hobb_t = new Toggle[6];
	LocalizingCTRL localizes;
	Player players;
	StocksCTRL stocks;
	public GameObject foodSet;
	SClass.s4 save=new SClass.s4();
	//everyday
	int lifeGage=0,hobby=1,foods=1,count=0;
	float health = 0.6f,happy = 0.6f;
	string[] EnemyNames = new string[5];
	long[] EnemyMoneys = new long[5];
	public Text[] enemyname = new Text[5];
	public Text[] enemymoney = new Text[5];
	public Text[] baseuis = new Text[11];
	long[] foodsmoney = new long[]{20000,40000, 80000, 200000, 1000000, 5000000};
	long[] hobbymoney = new long[]{0,20000, 50000, 200000, 1200000, 5000000};
	int scrollNumber = 1;
	Color32 bad = new Color32(216,17,17,255), warn = new Color32(216, 104, 17, 255), fine = new Color32(17, 216, 60, 255);
	public Image[] fills = new Image[2];
	public Text[] filltext = new Text[2];



	void Awake(){
		localizes = localize.GetComponent<LocalizingCTRL>();
		players = player.GetComponent<Player>();
		stocks = stockctrl.GetComponent<StocksCTRL>();
	}

	//---Save
	public SClass.s4 Saves(){
		save.a1 = hobby;
		save.a2 = foods;
		save.a3 = lifeGage;
		save.a4 = health;
		save.a5 = happy;
		save.a6 = EnemyNames;
		save.a7 = EnemyMoneys;


		return save;
	}

	public bool Loads(SClass.s4 aa){ 
		hobby = aa.a1;
		foods = aa.a2;
		lifeGage = aa.a3;
		health = aa.a4;
		happy = aa.a5;
		EnemyNames = aa.a6;
		EnemyMoneys = aa.a7;
		return true;
	}

	public void ResetLife(){
		lifeGage = 0;
		health = 0.6f;
		happy = 0.6f;
	}
	//test

	public void ScorllViews(){
		GameObject obj = Instantiate(scrollPrefab, scrollSpawnpoint.transform.position , Quaternion.identity);
		obj.transform.parent = scrollSpawnpoint.transform;
		obj.transform.GetChild(0).GetComponent<Text>().text = scrollNumber.ToString();
		scrollNumber++;
		obj.GetComponent<RectTransform>().localScale = new Vector3(1.0f,1.0f,1.0f);
		// The listener reads the count field when the button is clicked, not when the listener is
		// added.
		obj.GetComponent<Button> ().onClick.AddListener(() => {Test(count);});
		count++;
	}

	public void Test(int i){
		Debug.Log("code "+i);
	}


	//function
	public void FSetFood(int level){
		// 999 only re-ticks the toggle of the current level without changing it. Any other value
		// becomes the new level, and its toggle gets focus.
		if(level==999){
			food_t[foods].isOn = true;
		}else{
			foods = level;
			food_t[foods].Select();
		}
	}

	public void FSetHHobby(int level){
		if(level==999){
			hobb_t[hobby].isOn = true;
		}else{
			hobby = level;
			hobb_t[hobby].Select();
		}
	}

	public long GetFoodVal(){
		return foodsmoney[foods];
	}
	public long GetHobbyVal(){
		return hobbymoney[hobby];
	}


	public void ShowEnemyInfo(){
		// Only the first four rivals are written to the screen.
		for(int i= 0; i<4;i++){
			enemyname[i].text = EnemyNames[i];
			enemymoney[i].text = EnemyMoneys[i].ToString("N0",Player.cultures[LocalizingCTRL.langIterator]);
		}
	}


	public void FirstTutorialSet(string[] names){
		EnemyNames = names;
		for(int i=0;i<5;i++){
			// Integer Random.Range excludes its upper bound, so each rival starts with 200,000,
			// 400,000, 600,000 or 800,000.
			EnemyMoneys[i] = UnityEngine.Random.Range(1,5)*200000;
		}
	}

	public void DayCall(){
		int agemod = players.GetAge();
		if(agemod>30){
			agemod = 30;
		}
		for(int i = 0 ; i < 4 ; i++){
			// The drift is a float from -5.0 to 7.0 times 1000, so rivals gain about 1,000 a day
			// on average.
			EnemyMoneys[i]+= (long) (UnityEngine.Random.Range(-5.0f,7.0f)*1000);


			if(EnemyMoneys[i]<0){
				// A negative fortune gets an extra step of -1,500 to +3,000, in units of 500.
				EnemyMoneys[i]+= UnityEngine.Random.Range(-3,7)*500;
			}
			if(UnityEngine.Random.Range(0, 8) == 2){
				EnemyMoneys[i] = stocks.EnemyCalculator(i,EnemyMoneys[i]);
			}

			// About one day in 1,500, a rival above 23,000,000 takes money. Example: a rival with
			// 30,000,000 wants 9,000,000. If the player's bank total is 20,000,000, then 15% is
			// 3,000,000, which is below 9,000,000, so the take drops to 13%, which is 2,600,000.
			// The rival loses twice the take.
			if(EnemyMoneys[i] > 23000000 && UnityEngine.Random.Range(0,1500)==10){
				long take = (long)(EnemyMoneys[i] * 0.3);
				if(players.TotalMoneyBank()*0.15 < take){
					take =(long) (players.TotalMoneyBank()*0.13);
				}
				if(take>0){
					sound.GetComponent<AllPopupManager>().StringPopups(localizes.EnemyPop(0), localizes.EnemyPop(6) + EnemyNames[i] + localizes.EnemyPop(1) + take + localizes.EnemyPop(2));
					EnemyMoneys[i]-=take*2;
					players.Incomming(-take);
					ShowEnemyInfo();
				}
			}
		}
	}


	public void UnderAttack(int point,long money){
		// The loss is rolled in whole millions. Example: 10,000,000 gives less = 10 and a random
		// integer from 5 to 19, so UdAttack subtracts 5,000,000 to 19,000,000 two seconds later.
		if(money == 0){
			return;
		}
		atPop.SetActive(false);
		long less = (long)(money * 0.000001);
		long add = (UnityEngine.Random.Range((int)(less/2),(int)(less*2)) * 1000000L);
		StartCoroutine(UdAttack(point,add));
	}
	IEnumerator  UdAttack(int point,long loss){
		yield return new WaitForSeconds(2.0f);

		sound.GetComponent<AllPopupManager>().StringPopups(localizes.EnemyPop(3),EnemyNames[point]+ localizes.EnemyPop(4)+loss.ToString("N0",Player.cultures[LocalizingCTRL.langIterator])+localizes.EnemyPop(5));
		EnemyMoneys[point]-= loss;
		ShowEnemyInfo();
	}

	public void ResetPrpInfo(){
		GameObject child;
		for(int i = 0 ; i < content.transform.childCount ;i++){
			child=content.transform.GetChild(i).gameObject;
			child.gameObject.SetActive(false);
		}
	}

	public void AddPropertyInfo(string address,string stat,string val,string bp){
		GameObject scc = PropertyObjPool.pcurrent.GetPoolObj();
		scc.transform.GetChild(0).GetComponent<Text>().text = bp;
		scc.transform.GetChild(1).GetComponent<Text>().text = address;
		scc.transform.GetChild(2).GetComponent<Text>().text = stat;
		scc.transform.GetChild(3).GetComponent<Text>().text = val;
		scc.SetActive(true);
	}

	public void ViewUpdate(){
		fills[0].fillAmount=health;
		fills[1].fillAmount=happy;
		// Both gauges use the same bands: above 0.55 is fine, above 0.35 is warning, and anything
		// lower is bad.
		if(health > 0.55f){
			fills[0].color = fine;
			filltext[0].text = localizes.MainView(6);
		}else if(health > 0.35f){
			fills[0].color = warn;
			filltext[0].text = localizes.MainView(5);
		}else{
			fills[0].color = bad;
			filltext[0].text = localizes.MainView(4);
		}

		if(happy > 0.55f){
			fills[1].color = fine;
			filltext[1].text = localizes.MainView(6);
		}else if(happy > 0.35f){
			fills[1].color = warn;
			filltext[1].text = localizes.MainView(5);
		}else{
			fills[1].color = bad;
			filltext[1].text = localizes.MainView(4);
		}

		//baseuis
		baseuis[0].text = localizes.MainView(2);
		baseuis[1].text = localizes.MainView(3);
		baseuis[2].text = localizes.MainView(7);
		baseuis[3].text = localizes.MainView(8);
		baseuis[4].text = localizes.MainView(9);
		baseuis[5].text = localizes.MainView(10);

		baseuis[6].text = localizes.Rankbase(0);
		baseuis[7].text = localizes.Rankbase(1);
		baseuis[8].text = localizes.Rankbase(2);
		baseuis[9].text = localizes.Rankbase(3);
		baseuis[10].text = localizes.Rankbase(4);
	}



	/// <summary>
	/// Each food or hobby level adds -2, -1, 0, +1, +2 or +4 to lifeGage. Example: food 3 with
	/// hobby 4 gives lifeGage +3, health +0.1 and happiness +0.12.
	/// </summary>
	public void MonthCall(){
		switch(foods){
			case 0 :
				lifeGage-=2;
				health-=0.1f;
				break;
			case 1:
				lifeGage--;
				health-=0.05f;
				break;
			case 2:
				break;
			case 3:
				lifeGage++;
				health+=0.1f;
				break;
			case 4:
				lifeGage+=2;
				health+=0.2f;
				break;
			case 5:
				lifeGage+=4;
				health+=0.4f;
				break;
		}

		switch(hobby){
			case 0 :
				lifeGage-=2;
				happy-=0.07f;
				break;
			case 1:
				lifeGage--;
				happy-=0.03f;
				break;
			case 2:
				break;
			case 3 :
				lifeGage++;
				happy+=0.05f;
				break;
			case 4:
				lifeGage+=2;
				happy+=0.12f;
				break;
			case 5:
				lifeGage+=4;
				happy+=0.4f;
				break;
		}

		// These checks run before clamping, so a gauge pushed past 1.0 still earns its bonus step.
		if(health>0.88f){
			lifeGage++;
		}

		if(health<0.23f){
			lifeGage--;
		}
		if(happy>0.88f){
			lifeGage++;
		}
		if(happy<0.23f){
			lifeGage--;
		}

		if(health>1.0f){
			health = 1.0f;
		}
		// The floor is 0.01 rather than zero.
		if(health<=0.0f){
			health = 0.01f;
		}
		if(happy>1.0f){
			happy = 1.0f;
		}
		if(happy <= 0.0f){
			happy = 0.01f;
		}

		// The gauge must pass 10, not just reach it. It then restarts at 0, so any surplus is
		// dropped.
		if(lifeGage>10){
			players.AgePlusMinus(true);
			lifeGage = 0;
		}
		if(lifeGage<-10){
			players.AgePlusMinus(false);
			lifeGage = 0;
		}
		ViewUpdate();
	}

	public string EnemyName(int i){
		return EnemyNames[i];
	}

}
