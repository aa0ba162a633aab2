/*
 * Starts the game and keeps it on disk. On Awake it loads save.json from
 * Application.persistentDataPath, so that the first view (language, every Start) shows the saved
 * game. At the end of the first frame, with no readable save, it sets up a new game that begins with
 * the tutorial (company names need the language); then it sets Loading, which lets Manager run the
 * clock. Ticks missed while the game was closed go through Manager.AbsenceCalcul; a notice reports
 * the days missed, when there is at least one. The leaderboard login (SignandLocate) is kept with
 * the game. Quitting or pausing writes save.json again. BackupSave writes the same data to
 * backup.json, and the backup popup can restore it once a month (PlayerPrefs "Load", cleared by
 * Manager each month).
 */
using System.Collections;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Newtonsoft.Json;

public class Save : MonoBehaviour {
	public static bool Loading = false;
	LocalizingCTRL localizes;
	Player players;
	Manager managers;
	EconomicIndex eindexs;
	MainviewCTRL mains;
	WorkCTRL works;
	BankCTRL banks;
	Sector sectors;
	TownCTRL towns;
	StocksCTRL stocks;
	AllPopupManager allpops;
	SignandLocate signs;
	Data data;
	// backup popup: 0 title, 1 save, 2 load, 3 explanation, 4 backup time
	public GameObject datapop;
	public Text[] datatext = new Text[5];

	// Everything one file holds: each part's save object and the arrays of its extra pair.
	class Data{
		public System.DateTime time;
		public SClass.s1 s1;
		public long[,] byprice;
		public SClass.s2 s2;
		public SClass.s3 s3;
		public SClass.s4 s4;
		public SClass.s5 s5;
		public int[] pm;
		public SClass.s6 s6;
		public SClass.ex4 ex4;
		public SClass.ex1 ex1;
		public float[,] baseval;
		public SClass.ss2 ss2;
		public SClass.sa1 sa1;
		public float[,] pie;
		public SClass.ex2 ex2;
		public string gn = string.Empty;
		public int gna;
		public int notyet;
	}


	void Awake(){
		Loading = false;
		localizes = GetComponent<LocalizingCTRL>();
		players = GetComponent<Player>();
		managers = GetComponent<Manager>();
		eindexs = GetComponent<EconomicIndex>();
		mains = GetComponent<MainviewCTRL>();
		works = GetComponent<WorkCTRL>();
		banks = GetComponent<BankCTRL>();
		sectors = GetComponent<Sector>();
		towns = GetComponent<TownCTRL>();
		stocks = GetComponent<StocksCTRL>();
		allpops = GetComponent<AllPopupManager>();
		signs = GetComponent<SignandLocate>();
		data = Read("save.json");
		if(data != null){
			Loads(data);
		}
	}

	void Start(){
		StartCoroutine(Starting());
	}

	// Waits one frame so the language (company names) and the graph line exist first.
	IEnumerator Starting(){
		yield return new WaitForEndOfFrame();
		if(data == null){
			stocks.FirstInitializing();
			sectors.FirstSetting();
			GetComponent<Tutorial>().ActingTutorials();
			Loading = true;
		}else{
			Loading = true;
			// Manager ticks about every 0.9 seconds; sixty ticks make a day.
			int absence = (int)((System.DateTime.UtcNow - data.time).TotalSeconds / 0.9);
			if(absence > 0){
				managers.AbsenceCalcul(absence);
				if(absence >= 60) allpops.NoticePop(2, absence / 60);
			}
		}
		ViewAll();
	}

	void OnApplicationQuit(){
		if(Loading){
			Write("save.json");
		}
	}

	void OnApplicationPause(bool pause){
		if(pause && Loading){
			Write("save.json");
		}
	}

	public void BackupSave(){
		System.DateTime time = Write("backup.json");
		datatext[4].text = localizes.backup(4) + time.ToLocalTime().ToString(Player.cultures[LocalizingCTRL.langIterator]);
	}

	public void BackupPop(){
		for(int i = 0; i < 5; i++){
			datatext[i].text = localizes.backup(i);
		}
		Data data = Read("backup.json");
		if(data != null){
			datatext[4].text += data.time.ToLocalTime().ToString(Player.cultures[LocalizingCTRL.langIterator]);
		}
		datapop.SetActive(true);
	}

	// One restore a month: Manager sets "Load" back to 0 after the monthly backup.
	public void BackupLoad(){
		if(PlayerPrefs.GetInt("Load",0) == 1){
			allpops.StringPopups(localizes.backup(0), localizes.backup(6));
			return;
		}
		Data data = Read("backup.json");
		if(data == null){
			allpops.StringPopups(localizes.backup(0), localizes.backup(5));
			return;
		}
		Loads(data);
		PlayerPrefs.SetInt("Load",1);
		PlayerPrefs.Save();
		ViewAll();
	}

	System.DateTime Write(string file){
		Data data = new Data();
		data.time = System.DateTime.UtcNow;
		data.s1 = players.Saves();
		data.byprice = players.Savebyprice();
		data.s2 = managers.Saves();
		data.s3 = eindexs.Saves();
		data.s4 = mains.Saves();
		data.s5 = works.Saves();
		data.pm = works.GetPm();
		data.s6 = banks.Saves();
		data.ex4 = banks.Save2();
		data.ex1 = sectors.Save();
		data.baseval = sectors.Forsave();
		data.ss2 = towns.Saves();
		data.sa1 = stocks.Saves();
		data.pie = stocks.Getpie();
		data.ex2 = allpops.Saves();
		data.gn = signs.Gn();
		data.gna = signs.Gna();
		data.notyet = signs.NotYet();
		Directory.CreateDirectory(Application.persistentDataPath);
		File.WriteAllText(Path.Combine(Application.persistentDataPath, file), JsonConvert.SerializeObject(data));
		return data.time;
	}

	Data Read(string file){
		string path = Path.Combine(Application.persistentDataPath, file);
		if(!File.Exists(path)){
			return null;
		}
		try{
			return JsonConvert.DeserializeObject<Data>(File.ReadAllText(path));
		}catch(System.Exception e){
			Debug.Log(file + " : " + e.Message);
			return null;
		}
	}

	// The parts whose redraw reads others (bank total, tutorial) come after what they read.
	void Loads(Data data){
		eindexs.Load(data.s3);
		sectors.Loads(data.ex1);
		sectors.ForLoad(data.baseval);
		towns.Load(data.ss2);
		stocks.SetPie(data.pie);
		stocks.Load(data.sa1);
		players.Loadbyprice(data.byprice);
		players.Loads(data.s1);
		banks.Load2(data.ex4);
		banks.Loads(data.s6);
		mains.Loads(data.s4);
		works.SetPm(data.pm);
		works.Loads(data.s5);
		managers.Loads(data.s2);
		allpops.Loads(data.ex2);
		signs.setGn(data.gn);
		signs.setGna(data.gna);
		signs.setNotYet(data.notyet);
	}

	void ViewAll(){
		GetComponent<BaseSetting>().SetCity(sectors.Save().a13);
		managers.CalenderShow();
		players.ViewUpdate();
		players.DealView();
		eindexs.ViewUpdate();
		mains.ViewUpdate();
		mains.ShowEnemyInfo();
		GetComponent<DrawGraph>().CurrentView();
	}
}
