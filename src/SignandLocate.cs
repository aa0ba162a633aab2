/*
 * Runs the online leaderboard popup: sign-up, login, logout, the ranking view and buying score
 * with in-game gold. Every request is a Unity WWW form post awaited in a coroutine that updates
 * the UI when it finishes. The logged-in state is only name and nation, and an empty name means
 * logged out. LeaderboardCall and the refresh button branch on that state: logged in,
 * BuyOrUpdate(0) fetches two ranking lists; logged out, CallTop10 fetches one. Both parsers read
 * JSON entries whose member field is "name/nation" and pass each row to RankView, while purchases
 * bill the player first and refund through tmpcost if the request fails.
 */
using UnityEngine;
using System.Collections;
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine.UI;
using DG.Tweening;

public class SignandLocate : MonoBehaviour
{
	/// <summary>
	/// Flag sprites indexed by nation number; the player's nation, the nations parsed from rank
	/// entries and the sign-up dropdown entries all index this array.
	/// </summary>
	public Sprite[] nationflag = new Sprite[123];
	/// <summary>
	/// Logged-in player's name. Empty means logged out, which is what LeaderboardCall and
	/// PressRefreshbt test; RankView also compares it with row names to highlight the player's own
	/// row.
	/// </summary>
	ObscuredString name = string.Empty;
	/// <summary>
	/// Index into nationflag for the logged-in player; LogOut resets it to 0.
	/// </summary>
	ObscuredInt nation = 0;
	[SerializeField]
	private ObscuredString rankadress = "http://203.0.113.10:3704/";
	[SerializeField]
	private ObscuredString timeadress = "http://203.0.113.11:3307/";
	public GameObject localize;
	public GameObject player;
	public GameObject manager;
	public Dropdown signnation;
	public GameObject welcome;
	LocalizingCTRL localizes;
	Player players;
	public GameObject loadingani;
	int notYet;

	void Awake()
	{
		localizes = localize.GetComponent<LocalizingCTRL>();
		players = player.GetComponent<Player>();
	}

	public int NotYet()
	{
		return notYet;
	}
	public int Gna()
	{
		return nation;
	}
	public string Gn()
	{
		return name;
	}
	public void setNotYet(int value)
	{
		notYet = value;
	}
	public void setGna(int value)
	{
		nation = value;
	}
	public void setGn(string value)
	{
		name = value;
	}
	/// <summary>
	/// Returns the flag for nation i; i must be a valid index into nationflag.
	/// </summary>
	public Sprite Gf(int i)
	{
		return nationflag[i];
	}

	/// <summary>
	/// Signin pairs entry i with nationflag[i], so the order here decides which name each flag is
	/// shown with.
	/// </summary>
	string[] nationname = {
		"AFGHANISTAN"
		, "ALBANIA"
		, "ALGERIA"
		, "ANDORRA"
		, "ANGOLA"
		, "ARGENTINA"
		, "ARMENIA"
		, "AUSTRALIA"
		, "AUSTRIA "
		, "BANGLADESH"
		, "BELGIUM"
		, "BOSNIA AND HERZEGOWINA"
		, "BOLIVIA"
		, "BRAZIL"
		, "BAHRAIN"
		, "BRUNEI"
		, "BULGARIA"
		, "CENTRAL AFRICAN REPUBLIC"
		, "CAMBODIA"
		, "CANADA"
		, "CONGO"
		, "CHILE"
		, "CHINA"
		, "COTE D'IVOIRE"
		, "CAMEROON"
		, "CONGO, THE DEMOCRATIC REPUBLIC OF THE"
		, "COLOMBIA"
		, "COSTA RICA"
		, "CROATIA"
		, "CUBA"
		, "CYPRUS"
		, "CZECH"
		, "DENMARK"
		, "DOMINICAN REPUBLIC"
		, "ECUADOR"
		, "EGYPT"
		, "EL SALVADOR"
		, "SPAIN"
		, "ESTONIA "
		, "ETHIOPIA "
		, "FINLAND"
		, "FRANCE"
		, "GABON"
		, "UNITED KINGDOM"
		, "GERMANY"
		, "GHANA"
		, "GREECE"
		, "GUATEMALA"
		, "HAITI"
		, "HONDURAS"
		, "HUNGARY"
		, "INDONESIA"
		, "INDIA"
		, "IRAN"
		, "IRELAND"
		, "IRAQ"
		, "ICELAND"
		, "ISRAEL"
		, "ITALY "
		, "JAMAICA"
		, "JORDAN"
		, "JAPAN"
		, "KAZAKHSTAN"
		, "KOREA"
		, "SAUDI ARABIA"
		, "KUWAIT"
		, "LAOS"
		, "LATVIA"
		, "LEBANON"
		, "LIECHTENSTEIN"
		, "LITHUANIA"
		, "LUXEMBOURG"
		, "MOROCCO"
		, "MALAYSIA"
		, "MOLDOVA"
		, "MALDIVES"
		, "MEXICO"
		, "MONGOLIA"
		, "MACEDONIA"
		, "MALTA"
		, "MONACO"
		, "NETHERLANDS"
		, "NIGERIA"
		, "NORWAY"
		, "NEW ZEALAND"
		, "OMAN"
		, "PAKISTAN"
		, "PANAMA"
		, "PARAGUAY"
		, "PERU"
		, "PHILIPPINES"
		, "POLAND"
		, "PORTUGAL"
		, "NORTH KOREA"
		, "QATAR"
		, "ROMANIA"
		, "SOUTH AFRICA "
		, "RUSSIA"
		, "SENEGAL"
		, "SINGAPORE"
		, "SLOVENIA"
		, "SAN MARINO "
		, "SRI LANKA"
		, "SUDAN"
		, "SWITZERLAND"
		, "SLOVAKIA"
		, "SWEDEN"
		, "SWAZILAND"
		, "SYRIA"
		, "THAILAND"
		, "TAIWAN"
		, "TRINIDAD AND TOBAGO"
		, "TUNISIA"
		, "TURKEY"
		, "UNITED ARAB EMIRATES"
		, "UGANDA"
		, "UKRAINE"
		, "URUGUAY"
		, "UNITED STATES"
		, "UZBEKISTAN"
		, "VENEZUELA"
		, "VIET NAM"
		, "ZIMBABWE"
	};

	/// <summary>
	/// Rows for ranks 1 to 10, addressed directly by the zero-based rank from the server.
	/// </summary>
	public GameObject[] leaderboardranks1 = new GameObject[10];
	/// <summary>
	/// Three objects that RankView turns on when a row ranked beyond 20 arrives.
	/// </summary>
	public GameObject[] whileboard = new GameObject[3];
	/// <summary>
	/// Rows for any rank from 11 up, filled in arrival order through ranks2Filled rather than by
	/// rank.
	/// </summary>
	public GameObject[] leaderboardranks2 = new GameObject[10];

	public GameObject[] rankpop = new GameObject[4];
	/// <summary>
	/// Target scale of the pop-in tween; popups are set to 45 first and grow to this over 0.2
	/// seconds.
	/// </summary>
	Vector3 definevector = new Vector3(60, 60, 60);

	/// <summary>
	/// Clears the purchase input, opens the leaderboard page and hides every rank row before new
	/// results arrive, so rows from an earlier view never linger.
	/// </summary>
	public void LeaderboardCall()
	{
		LeaderboardReset();
		manager.GetComponent<AllPopupManager>().PageOpen();
		rankpop[0].transform.localScale = new Vector3(45, 45, 45);
		rankpop[0].SetActive(true);
		rankpop[0].transform.DOScale(definevector, .2f);
		viewReset();
		if (name.Length>0)
		{
			welcome.transform.GetChild(0).GetComponent<Text>().text = "Welcome! " + name;
			welcome.transform.GetChild(1).GetComponent<Image>().sprite = nationflag[nation];
			welcome.SetActive(true);
			rankpop[1].SetActive(false);
			// A cell of 0 asks checkadd for the rankings without adding anything, so this is the
			// logged-in refresh.
			BuyOrUpdate(0);
		}
		else
		{
			welcome.SetActive(false);
			CallTop10();
			rankpop[1].SetActive(true);
		}
	}


	string loginid = string.Empty;
	string loginpw = string.Empty;
	public Text[] sign = new Text[3];
	public void GetN(string id)
	{
		loginid = id;
	}
	public void GetP(string pw)
	{
		loginpw = pw;
	}

	public GameObject loginLoading;

	/// <summary>
	/// Returns without any message when either field is still empty.
	/// </summary>
	public void Login()
	{
		if (loginid == string.Empty)
		{
			return;
		}
		if (loginpw == string.Empty)
		{
			return;
		}
		string url = timeadress + "login";
		WWWForm form = new WWWForm();
		form.AddField("uid", loginid);
		form.AddField("pw", loginpw);
		WWW www = new WWW(url, form);
		loginLoading.SetActive(true);
		StartCoroutine(LoginGo(www));
	}

	public Text loginstatus;
	IEnumerator LoginGo(WWW www)
	{
		yield return www;
		if (www.error == null)
		{
			// Both of these replies mean the login was refused and show message 13.
			if (www.text == "2" || www.text == "3")
			{
				loginstatus.text = localizes.Ranktime(13);
				loginLoading.SetActive(false);
			}
			else
			{
				// ToString on a JSON string value keeps its quotes, so the name is stripped of
				// them next; the nation element is read as a number.
				JSONObject j = new JSONObject(www.text);
				string key1 = j[0].ToString();
				string key2 = j[1].ToString();

				key1 = key1.Replace("\"", string.Empty);
				name = key1;
				nation = System.Convert.ToInt32(key2);
				LeaderboardReset();
				// With name now set, LeaderboardCall takes its logged-in branch and shows the
				// welcome panel.
				LeaderboardCall();
				loginLoading.SetActive(false);
				rankpop[1].SetActive(false);
			}
		}
		else
		{
			ServerBusy(false);
			loginLoading.SetActive(false);
		}
	}

	public void Signin()
	{
		if (signnation.options.Count < 123) // the nations are listed on the first opening only
		{
			for (int i = 0; i < 123; i++)
			{
				signnation.options.Add(new Dropdown.OptionData(nationname[i], nationflag[i]));
			}
		}
		manager.GetComponent<AllPopupManager>().PageOpen();
		rankpop[2].transform.localScale = new Vector3(45, 45, 45);
		rankpop[2].SetActive(true);
		rankpop[2].transform.DOScale(definevector, .2f);
	}

	int nationtmp = -10;
	public Dropdown drop;
	int ranks2Filled = 0;

	public GameObject notice;
	public GameObject notice2;
	public Text noticetext;
	public Text noticetext2;

	public void NationtmpGet(int i)
	{
		// Shifts the dropdown value down by one, so value 0 yields -1, which SignUp rejects as no
		// nation chosen; the argument is not used.
		nationtmp = drop.value - 1;
	}

	string nametmp;
	string passtmp;
	/// <summary>
	/// Checks run in this order and the first failure shows its message and hides the busy panel
	/// rankpop[3]: name or password shorter than 2, no nation, name or password longer than 14, a
	/// forbidden name character, then a non-digit in the password.
	/// </summary>
	public void SignUp()
	{
		rankpop[3].SetActive(true);
		nametmp = sign[0].text;
		passtmp = sign[1].text;
		if (nametmp.Length == 0 || nametmp.Length == 1)
		{
			sign[2].text = localizes.Ranktime(9);
			rankpop[3].SetActive(false);
			return;
		}
		if (passtmp.Length == 0 || passtmp.Length == 1)
		{
			sign[2].text = localizes.Ranktime(10);
			rankpop[3].SetActive(false);
			return;
		}
		if (nationtmp < 0)
		{
			sign[2].text = localizes.Ranktime(11);
			rankpop[3].SetActive(false);
			return;
		}
		if (nametmp.Length > 14)
		{
			sign[2].text = localizes.Ranktime(5);
			rankpop[3].SetActive(false);
			return;
		}
		if (passtmp.Length > 14)
		{
			sign[2].text = localizes.Ranktime(12);
			rankpop[3].SetActive(false);
			return;
		}
		for (int i=0;i<nametmp.Length;i++)
		{
			// '/' is the separator in the "name/nation" member key that BuyOrUpdate builds and
			// Topresult splits on, and '"' is stripped from keys when they are read back.
			if (nametmp[i]==',' || nametmp[i]=='/' || nametmp[i] == '"')
			{
				sign[2].text = localizes.Ranktime(14);
				rankpop[3].SetActive(false);
				return;
			}
		}
		for (int i = 0; i < passtmp.Length; i++)
		{
			// Only the ASCII digits 0 to 9 are accepted, so "1234" passes and "12a4" shows message
			// 6.
			if (passtmp[i]=='0' || passtmp[i] == '1' || passtmp[i] == '2' || passtmp[i] == '3' || passtmp[i] == '4' || passtmp[i] == '5' || passtmp[i] == '6' || passtmp[i] == '7' || passtmp[i] == '8' || passtmp[i] == '9')
			{
			}
			else
			{
				sign[2].text = localizes.Ranktime(6);
				rankpop[3].SetActive(false);
				return;
			}
		}
		string url = timeadress + "idcheck";
		WWWForm form = new WWWForm();
		form.AddField("uid", nametmp);
		WWW www = new WWW(url, form);
		StartCoroutine(NameCheck(www));
	}

	IEnumerator NameCheck(WWW www)
	{
		yield return www;

		// check for errors
		if (www.error == null)
		{
			Debug.Log("WWW ok! : " + www.text);
			// The reply must be an integer string; 5 means the name can be used and any other
			// number shows message 8.
			int id = System.Convert.ToInt32(www.text);
			{
				if (id == 5)
				{
					// The two requests run in parallel with no ordering between them; only
					// CreateId's success logs the player in.
					string idUrl = timeadress + "initid";
					string nationUrl = timeadress + "initna";
					WWWForm form = new WWWForm();
					form.AddField("uid", nametmp);
					form.AddField("pw", passtmp);
					WWW www2 = new WWW(idUrl, form);
					StartCoroutine(CreateId(www2));
					WWWForm form2 = new WWWForm();
					form2.AddField("uid", nametmp);
					form2.AddField("nation", nationtmp);
					WWW www3 = new WWW(nationUrl, form2);
					StartCoroutine(CreateNation(www3));
				}
				else
				{
					sign[2].text = localizes.Ranktime(8);
					rankpop[3].SetActive(false);
				}
			}
		}
		else
		{
			rankpop[3].SetActive(false);
			ServerBusy(true);
			Debug.Log("WWW Error : " + www.error);
		}
	}

	/// <summary>
	/// On success the account exists, so InitSuccess logs the player in with the values just
	/// validated.
	/// </summary>
	IEnumerator CreateId(WWW www)
	{
		yield return www;

		// check for errors
		if (www.error == null)
		{
			rankpop[3].SetActive(false);
			InitSuccess();
		}
		else
		{
			rankpop[3].SetActive(false);
			ServerBusy(true);
		}
	}
	/// <summary>
	/// Only hides the busy panel on success; a failure shows the sign-up server notice.
	/// </summary>
	IEnumerator CreateNation(WWW www)
	{
		yield return www;

		// check for errors
		if (www.error == null)
		{
			rankpop[3].SetActive(false);
		}
		else
		{
			rankpop[3].SetActive(false);
			ServerBusy(true);
		}
	}

	/// <summary>
	/// Copies the validated sign-up values into the logged-in state, closes the sign-up page and
	/// reopens the leaderboard in its logged-in branch.
	/// </summary>
	void InitSuccess()
	{
		name = nametmp;
		nation = nationtmp;
		Debug.Log("생성완료  :  " + name + "   " + nation);
		rankpop[2].SetActive(false);
		LeaderboardCall();
	}
	public void LogOut()
	{
		name = string.Empty;
		nation = 0;
		LeaderboardCall();
	}

	/// <summary>
	/// Shows the same message 7 either way; true uses the sign-up notice and false the leaderboard
	/// notice, matching how the sign-up and leaderboard paths call it.
	/// </summary>
	public void ServerBusy(bool signingUp)
	{
		if (signingUp == true)
		{
			noticetext.text = localizes.Ranktime(7);
			manager.GetComponent<AllPopupManager>().NoticeSound();
			notice.SetActive(true);
		}
		else
		{
			noticetext2.text = localizes.Ranktime(7);
			manager.GetComponent<AllPopupManager>().NoticeSound();
			notice2.SetActive(true);
		}
	}

	/// <summary>
	/// Logs the reply on success and hides the loading animation on error.
	/// </summary>
	IEnumerator Firsts(WWW www)
	{
		yield return www;

		// check for errors
		if (www.error == null)
		{
			Debug.Log("WWW ok! : " + www.text);
		}
		else
		{
			loadingani.SetActive(false);
			Debug.Log("WWW Error : " + www.error);
		}
	}

	public Text[] valueaa = new Text[2];
	private long amount = 0;
	/// <summary>
	/// Keypad handler for the purchase amount: 99 deletes the last digit, 77 adds one, 88 subtracts
	/// one, and any other value is appended as digits. The result is clamped to 0..1,000,000,
	/// stored in amount and priced at 3,000,000 G per point.
	/// </summary>
	public void WritePoint(int i)
	{
		int point = 0;
		string str = valueaa[0].text;
		if (i == 99)
		{
			// Deleting the only digit leaves an empty string, which becomes "0"; so "7" gives 0
			// and "125" gives 12.
			str = str.Remove(str.Length - 1, 1);
			if (str.Length == 0)
			{
				str = "0";
			}
			point = System.Convert.ToInt32(str);
		}
		else if (i == 77)
		{
			point = System.Convert.ToInt32(str);
			point++;
			if (point >= 1000000)
			{
				point = 1000000;
			}
		}
		else if (i == 88)
		{
			point = System.Convert.ToInt32(str);
			point--;
			if (point <= 0)
			{
				point = 0;
			}
		}
		else
		{
			// Since the field is clamped to at most 1,000,000, appending one digit gives at most 8
			// digits (10,000,009), which still fits in an int before clamping again.
			str += i;
			point = System.Convert.ToInt32(str);
			if (point > 1000000)
			{
				point = 1000000;
			}
		}
		if (point > 1000000)
		{
			point = 1000000;
		}
		amount = point;
		if (point == 0)
		{
			valueaa[0].text = "0";
			valueaa[1].text = "0 G";
		}
		else
		{
			long costs = 0;
			// The L suffix makes this long math: 1,000,000 points cost 3,000,000,000,000, which
			// would overflow an int; 125 points show "375,000,000 G" in the en-style format.
			costs = point * 3000000L;
			valueaa[0].text = point.ToString();
			valueaa[1].text = costs.ToString("N0", Player.cultures[LocalizingCTRL.langIterator]) + " G";
		}
	}
	public Button[] ynctrlbt = new Button[14];

	/// <summary>
	/// Any exception here is logged and swallowed, so LeaderboardCall still continues.
	/// </summary>
	void LeaderboardReset()
	{
		try
		{
			amount = 0;
			valueaa[0].text = "0";
			valueaa[1].text = "0";
			refreshbt.GetComponent<Button>().interactable = true;
			buybt.GetComponent<Button>().interactable = true;
		}
		catch
		{
			Debug.Log("Exception  ");
		}
	}

	public GameObject refreshbt;
	public GameObject buybt;

	/// <summary>
	/// Takes the same branch as LeaderboardCall, then disables the button for five seconds so
	/// refreshes cannot be sent back to back.
	/// </summary>
	public void PressRefreshbt()
	{
		if (name.Length > 0)
		{
			BuyOrUpdate(0);
		}
		else
		{
			CallTop10();
		}
		refreshbt.GetComponent<Button>().interactable = false;
		StartCoroutine(RefreshCooldown());
	}
	IEnumerator RefreshCooldown()
	{
		yield return new WaitForSeconds(5.0f);
		refreshbt.GetComponent<Button>().interactable = true;
	}

	/// <summary>
	/// Posts a form with one fixed field and renders the reply through Top10 and Topresult.
	/// </summary>
	private void CallTop10()
	{
		WWWForm form = new WWWForm();
		form.AddField("a", "aa");
		string url = rankadress + "ftop10";
		WWW www = new WWW(url, form);
		StartCoroutine(Top10(www));
	}

	IEnumerator Top10(WWW www)
	{
		loadingani.SetActive(true);
		yield return www;
		if (www.error == null)
		{
			Topresult(www.text);
		}
		else
		{
			loadingani.SetActive(false);
			ServerBusy(false);
			Debug.Log("Top10 Error : " + www.error);
		}
	}

	/// <summary>
	/// Expects j[0] to be an array of objects with member, score and rank fields and draws one row
	/// per entry.
	/// </summary>
	void Topresult(string get)
	{
		loadingani.SetActive(false);
		JSONObject j = new JSONObject(get);

		string[] keys = new string[j[0].Count];
		long[] values = new long[j[0].Count];
		int[] rank = new int[j[0].Count];
		string[] nameout = new string[j[0].Count];
		int[] nationout = new int[j[0].Count];

		for (int i = 0; i < j[0].Count; i++)
		{
			keys[i] = j[0][i].GetField("member").ToString();
			values[i] = System.Convert.ToInt64(j[0][i].GetField("score").ToString());
			rank[i] = System.Convert.ToInt32(j[0][i].GetField("rank").ToString());
		}
		for (int i = 0; i < keys.Length; i++)
		{
			keys[i] = keys[i].Replace("\"", string.Empty);
			// A member of "abc/63" gives name "abc" and nation 63; a key with no '/' or with a
			// non-numeric part lands in the catch and uses nation 121.
			string[] ss2 = keys[i].Split('/');
			nameout[i] = ss2[0];
			try
			{
				nationout[i] = System.Convert.ToInt32(ss2[1]);
			}
			catch
			{
				nationout[i] = 121;
			}
		}
		// Reset so rows ranked 11 and lower fill leaderboardranks2 from slot 0.
		ranks2Filled = 0;
		for (int i = 0; i < keys.Length; i++)
		{
			RankView(rank[i], nationout[i], nameout[i], values[i]);
		}
	}

	void viewReset()
	{
		for (int i = 0; i < 10; i++)
		{
			leaderboardranks1[i].SetActive(false);
			leaderboardranks2[i].SetActive(false);
		}
		whileboard[0].SetActive(false);
		whileboard[1].SetActive(false);
		whileboard[2].SetActive(false);
	}

	/// <summary>
	/// rank is zero-based and shown as rank + 1. Ranks 0 to 9 go to their own fixed slot, while
	/// every later rank takes the next free leaderboardranks2 slot, so a rank of 57 following four
	/// rows in that list lands in slot 4. Scores of 0 or less show as "0", and the row whose name
	/// equals the player's name is blue while all others are black.
	/// </summary>
	void RankView(int rank, int nation, string names, long cell)
	{
		if (rank < 10)
		{
			leaderboardranks1[rank].transform.GetChild(0).GetComponent<Image>().sprite = nationflag[nation];
			leaderboardranks1[rank].transform.GetChild(1).GetComponent<Text>().text = (rank + 1).ToString();
			leaderboardranks1[rank].transform.GetChild(2).GetComponent<Text>().text = names;
			if (cell>0)
			{
				leaderboardranks1[rank].transform.GetChild(3).GetComponent<Text>().text = cell.ToString("N0", Player.cultures[LocalizingCTRL.langIterator]);
			}
			else
			{
				leaderboardranks1[rank].transform.GetChild(3).GetComponent<Text>().text = "0";
			}
			leaderboardranks1[rank].SetActive(true);
			if (name == names)
			{
				leaderboardranks1[rank].transform.GetChild(2).GetComponent<Text>().color = new Color(0, 0, 1);
			}
			else
			{
				leaderboardranks1[rank].transform.GetChild(2).GetComponent<Text>().color = new Color(0, 0, 0);
			}
		}
		else if(rank<20)
		{
			// Row position comes from ranks2Filled, not from rank, so the slot depends on how many
			// lower rows came before it.
			leaderboardranks2[ranks2Filled].transform.GetChild(0).GetComponent<Image>().sprite = nationflag[nation];
			leaderboardranks2[ranks2Filled].transform.GetChild(1).GetComponent<Text>().text = (rank + 1).ToString();
			leaderboardranks2[ranks2Filled].transform.GetChild(2).GetComponent<Text>().text = names;
			if (cell > 0)
			{
				leaderboardranks2[ranks2Filled].transform.GetChild(3).GetComponent<Text>().text = cell.ToString("N0", Player.cultures[LocalizingCTRL.langIterator]);
			}
			else
			{
				leaderboardranks2[ranks2Filled].transform.GetChild(3).GetComponent<Text>().text = "0";
			}
			leaderboardranks2[ranks2Filled].SetActive(true);
			if (name == names)
			{
				leaderboardranks2[ranks2Filled].transform.GetChild(2).GetComponent<Text>().color = new Color(0, 0, 1);
			}
			else
			{
				leaderboardranks2[ranks2Filled].transform.GetChild(2).GetComponent<Text>().color = new Color(0, 0, 0);
			}
			ranks2Filled++;
		}
		else
		{
			// Ranks beyond 20 also turn on the whileboard objects before being placed like the
			// rows above.
			whileboard[0].SetActive(true);
			whileboard[1].SetActive(true);
			whileboard[2].SetActive(true);
			leaderboardranks2[ranks2Filled].transform.GetChild(0).GetComponent<Image>().sprite = nationflag[nation];
			leaderboardranks2[ranks2Filled].transform.GetChild(1).GetComponent<Text>().text = (rank + 1).ToString();
			leaderboardranks2[ranks2Filled].transform.GetChild(2).GetComponent<Text>().text = names;
			if (cell > 0)
			{
				leaderboardranks2[ranks2Filled].transform.GetChild(3).GetComponent<Text>().text = cell.ToString("N0", Player.cultures[LocalizingCTRL.langIterator]);
			}
			else
			{
				leaderboardranks2[ranks2Filled].transform.GetChild(3).GetComponent<Text>().text = "0";
			}
			leaderboardranks2[ranks2Filled].SetActive(true);
			if (name == names)
			{
				leaderboardranks2[ranks2Filled].transform.GetChild(2).GetComponent<Text>().color = new Color(0, 0, 1);
			}
			else
			{
				leaderboardranks2[ranks2Filled].transform.GetChild(2).GetComponent<Text>().color = new Color(0, 0, 0);
			}
			ranks2Filled++;
		}
	}
	int ynmode;
	public GameObject yesnopop;
	public Text yesnotext;
	/// <summary>
	/// Mode 1 asks to confirm logout and mode 2 to confirm a purchase; both disable the 14 keypad
	/// and control buttons until ReleaseBt runs.
	/// </summary>
	public void YesNoPpo(int aa)
	{
		ynmode = aa;
		if (aa == 1)
		{
			for (int i = 0; i < 14; i++)
			{
				ynctrlbt[i].interactable = false;
			}
			manager.GetComponent<AllPopupManager>().NoticeSound();
			yesnotext.text = localizes.Ranktime(15);
			yesnopop.SetActive(true);
		}
		else if (aa == 2)
		{
			for (int i = 0; i < 14; i++)
			{
				ynctrlbt[i].interactable = false;
			}
			// Nothing to buy, so the buttons are re-enabled and no popup is shown.
			if (amount == 0)
			{
				ReleaseBt();
			}
			else
			{
				yesnotext.text = amount.ToString("N0", Player.cultures[LocalizingCTRL.langIterator]) + localizes.Ranktime(16);
				yesnopop.SetActive(true);
			}
		}
	}

	public void ReleaseBt()
	{
		for (int i = 0; i < 14; i++)
		{
			ynctrlbt[i].interactable = true;
		}
	}

	/// <summary>
	/// Acts on the mode stored by YesNoPpo.
	/// </summary>
	public void YesCall()
	{
		if (ynmode == 1)
		{
			yesnopop.SetActive(false);
			ReleaseBt();
			LogOut();
		}
		else if (ynmode == 2)
		{
			if (Save.Loading)
			{
				yesnopop.SetActive(false);
				// For example, 2 points cost 6,000,000; the charge stays in tmpcost until the
				// server answers so that bych can refund it on failure.
				tmpcost = amount * 3000000;
				if (players.Billing(tmpcost))
				{
					BuyOrUpdate(amount);
				}
				else
				{
					tmpcost = 0;
					ReleaseBt();
					manager.GetComponent<AllPopupManager>().NoticeSound();
					asdtext.text = localizes.Ranktime(17);
					asd.SetActive(true);
				}
			}
			else
			{
				// When Save.Loading is false no charge is made; the confirm popup stays open and
				// the buttons stay disabled.
				manager.GetComponent<AllPopupManager>().NoticeSound();
				asdtext.text = localizes.Ranktime(18);
				asd.SetActive(true);
			}
		}
	}

	public GameObject asd;
	public Text asdtext;

	long tmpcost;
	/// <summary>
	/// Posts the "name/nation" key and a cell count to checkadd; a cell of 0 only fetches the
	/// rankings and a positive cell is a paid purchase.
	/// </summary>
	void BuyOrUpdate(long asd)
	{
		loadingani.SetActive(true);
		string bbbs = rankadress + "checkadd";
		string bbbsa = name + "/" + nation;
		WWWForm form = new WWWForm();
		form.AddField("uid",bbbsa);
		// amount never exceeds 1,000,000, so the int cast keeps its value.
		form.AddField("cell", (int)asd);
		WWW www = new WWW(bbbs, form);
		StartCoroutine(bych(www, asd));
	}

	IEnumerator bych(WWW www,long asd)
	{
		yield return www;
		if (www.error == null)
		{
			loadingani.SetActive(false);
			GetResulta(www.text, asd);
		}
		else
		{
			loadingani.SetActive(false);
			// tmpcost holds the billed charge during a purchase and is 0 on a plain refresh.
			players.Incomming(tmpcost);
			ReleaseBt();
			tmpcost = 0;
			ServerBusy(false);
			Debug.Log(" Error : " + www.error);
		}
	}

	/// <summary>
	/// Runs after a successful checkadd reply: it hides the old rows, re-enables the buttons,
	/// clears tmpcost because the charge has gone through, and shows message 19 only when something
	/// was bought. It then draws j[0] and j[1], which use the same entry format as Topresult.
	/// </summary>
	void GetResulta(string qwe,long hh)
	{
		viewReset();
		ReleaseBt();
		tmpcost = 0;
		if (hh == 0)
		{

		}
		else
		{
			manager.GetComponent<AllPopupManager>().NoticeSound();
			asdtext.text = localizes.Ranktime(19);
			asd.SetActive(true);
		}
		JSONObject j = new JSONObject(qwe);
		//top10
		string[] keys = new string[j[0].Count];
		long[] values = new long[j[0].Count];
		int[] rank = new int[j[0].Count];
		string[] nameout = new string[j[0].Count];
		int[] nationout = new int[j[0].Count];
		for (int i = 0; i < j[0].Count; i++)
		{
			keys[i] = j[0][i].GetField("member").ToString();
			values[i] = System.Convert.ToInt64(j[0][i].GetField("score").ToString());
			rank[i] = System.Convert.ToInt32(j[0][i].GetField("rank").ToString());
		}
		for (int i = 0; i < keys.Length; i++)
		{
			keys[i] = keys[i].Replace("\"", string.Empty);
			string[] ss2 = keys[i].Split('/');
			nameout[i] = ss2[0];
			try
			{
				nationout[i] = System.Convert.ToInt32(ss2[1]);
			}
			catch
			{
				// Same parsing as Topresult, but a key that cannot be split or read falls back to
				// nation 55.
				nationout[i] = 55;
			}
		}
		for (int i = 0; i < keys.Length; i++)
		{
			RankView(rank[i], nationout[i], nameout[i], values[i]);
		}

		// Second list from the same reply, drawn after the first; a bad nation here falls back to
		// 100.
		string[] skeys = new string[j[1].Count];
		long[] svalues = new long[j[1].Count];
		int[] srank = new int[j[1].Count];
		string[] snameout = new string[j[1].Count];
		int[] snationout = new int[j[1].Count];
		for (int i = 0; i < j[1].Count; i++)
		{
			skeys[i] = j[1][i].GetField("member").ToString();
			svalues[i] = System.Convert.ToInt64(j[1][i].GetField("score").ToString());
			srank[i] = System.Convert.ToInt32(j[1][i].GetField("rank").ToString());
		}
		for (int i = 0; i < skeys.Length; i++)
		{
			skeys[i] = skeys[i].Replace("\"", string.Empty);
			string[] ss2 = skeys[i].Split('/');
			snameout[i] = ss2[0];
			try
			{
				snationout[i] = System.Convert.ToInt32(ss2[1]);
			}
			catch
			{
				snationout[i] = 100;
			}
		}
		// Reset here, so rows from this list take leaderboardranks2 from slot 0 and overwrite any
		// slots the first list filled there.
		ranks2Filled = 0;
		for (int i = 0; i < skeys.Length; i++)
		{
			RankView(srank[i], snationout[i], snameout[i], svalues[i]);
		}
	}
}
