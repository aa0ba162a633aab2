/*
 * Central UI controller for one Unity scene. It plays sound effects through a shared AudioSource
 * and opens popups with a DOTween scale-up from a smaller scale to definedefaultvector. It fills
 * popup Text children from LocalizingCTRL, and formats large long amounts with language-dependent
 * unit suffixes in Exchange. It also lists held stocks with profit or loss, runs a daily ad
 * counter and the two sound toggles, and redeems typed codes against a tab-separated sheet
 * downloaded at runtime. Awake must run before anything else, because nearly every method uses the
 * cached localizes, players and stocks components. Saves and Loads move the sound flags, the
 * redeemed-code list and the ad counter to and from an SClass.ex2 record.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using CodeStage.AntiCheat.ObscuredTypes;

/// <summary>
/// Accept also calls GetComponent&lt;Manager&gt;() and GetComponent&lt;EconomicIndex&gt;() on this
/// same GameObject, so both components must sit next to this one or those branches throw.
/// </summary>
public class AllPopupManager : MonoBehaviour {


    /// <summary>
    /// Font assigned to instantiated popup texts when LocalizingCTRL.languagemode is 23; jpn is
    /// used for 22 and all for every other mode.
    /// </summary>
    public Font kor;
    public Font jpn;
    public Font all;

    /// <summary>
    /// Indexed directly by the num argument of TownPopup and TweensTown, so num must be 0 to 3 for
    /// the default array length.
    /// </summary>
    public GameObject[] townPopups = new GameObject[4];

    /// <summary>
    /// Slot 0 is the popup root that is scaled and shown. Slots 1 to 5 must carry Text components:
    /// 1 to 4 get the localized lines, and 5 is the status line that GoldPop clears and Accept
    /// writes on failure.
    /// </summary>
    public GameObject[] goldpop = new GameObject[6];
    /// <summary>
    /// All 18 labels are refilled from localizes.BalckMarket(i) each time ShopOpen runs.
    /// </summary>
    public Text[] goldpoptext = new Text[18];

    public GameObject[] MainViewPops = new GameObject[4];

    /// <summary>
    /// OptionSet shows ops[0] or ops[1] in opbase[0] for music on or off, and ops[2] or ops[3] in
    /// opbase[1] for effects on or off.
    /// </summary>
    public Sprite[] ops = new Sprite[4];
    public Image[] opbase = new Image[2];

    [SerializeField]
    ObscuredString url = "https://docs.google.com/spreadsheets/d/YOUR_SPREADSHEET_ID/pub?gid=0&single=true&output=tsv";
    /// <summary>
    /// code1 shows redemption status messages; code2 is the input text read by CodeCalling.
    /// </summary>
    public Text code1;
    public Text code2;

    public GameObject player;
    public GameObject stock;
    public GameObject localize;
    LocalizingCTRL localizes;
    Player players;
    StocksCTRL stocks;


    
    /// <summary>
    /// A single instance filled and returned by every Saves call, so callers all receive the same
    /// object.
    /// </summary>
    private SClass.ex2 saveData = new SClass.ex2();
    public GameObject save;

    public AudioSource bgsound;
    public AudioSource effects;

    /// <summary>
    /// Both flags start true and are flipped by EffectSet and BGSet; OptionSet turns them into
    /// active or inactive audio objects.
    /// </summary>
    bool sounds = true;
    bool bgsounds = true;
    int goldmode;
    /// <summary>
    /// Twenty slots of redeemed codes, where null marks a free slot for CodeSavemo. CodeCalling
    /// writes a marker into slot 19 on every call.
    /// </summary>
    string[] codes = new string[20];
    /// <summary>
    /// Ads left today. It starts at 2, AdReset sets it back to 2 and AfterAds lowers it by one.
    /// </summary>
    int todayadview = 2;
    public GameObject speed;
    public AudioClip cash;
    public AudioClip pageopen;
    public AudioClip pageclose;
    public AudioClip notice;
    public AudioClip act;
    public AudioClip onecoin;
    public AudioClip shopop;
    public AudioClip shopcl;
    public AudioClip construct;

    /// <summary>
    /// TweensTown keeps the target scale in a3 and the shrunken start scale in a1.
    /// </summary>
    Vector3 a1;
    Vector3 a2;
    Vector3 a3;

    public GameObject eindexpop;

    public Text[] mystocktext = new Text[11];

    public GameObject shop;
    public GameObject mystock;
    /// <summary>
    /// Up to five rows for MyStockView. In each row, children 0 to 4 must have Text components for
    /// name, amount, purchase total, current total and difference.
    /// </summary>
    public GameObject[] mystocklist = new GameObject[5];
    /// <summary>
    /// Slot 0 is the notice root that gets activated; slots 1 to 3 hold the Text lines written by
    /// NoticePop and NoticePop2.
    /// </summary>
    public GameObject[] noticepop = new GameObject[4];

    public AudioClip go;
    public AudioClip stop;
    public AudioClip sell;
    public AudioClip ding;

    public GameObject adbutton;

    /// <summary>
    /// End scale of every pop-in tween in this class. The popups start at 40 or 45 and grow to 60
    /// on each axis over 0.2 seconds.
    /// </summary>
    Vector3 definedefaultvector = new Vector3(60, 60, 60);
    /// <summary>
    /// Stock group index handed to players and stocks by the parameterless MyStockView; set by
    /// MyStockViewAni and MyStockView(int).
    /// </summary>
    int mode;
    public GameObject InstantPopups;
    public GameObject Instantposition;
    /// <summary>
    /// Caches the three sibling controllers once. Every later method dereferences these fields
    /// without a null check, so the player, stock and localize objects must be assigned in the
    /// inspector.
    /// </summary>
    void Awake()
    {
        localizes = localize.GetComponent<LocalizingCTRL>();
        players = player.GetComponent<Player>();
        stocks = stock.GetComponent<StocksCTRL>();

    }
    
    /// <summary>
    /// This and the following one-line sound methods each play one clip on the shared effects
    /// source, with fixed volumes from 0.4 (onecoin) to 1.5 (construct).
    /// </summary>
    public void ActSound()
    {
        effects.PlayOneShot(act, 1f);
    }
    public void GoSound()
    {
        effects.PlayOneShot(go, 1f);
    }
    public void SellSound()
    {
        effects.PlayOneShot(sell, 0.6f);
    }
    public void StopSound()
    {
        effects.PlayOneShot(stop, 0.6f);
    }
    public void DingSound()
    {
        effects.PlayOneShot(ding, 1f);
    }
    public void PageOpen()
    {
        effects.PlayOneShot(pageopen, 1f);
    }
    public void PopUpCloseAllSound()
    {
        effects.PlayOneShot(pageclose, 1f);
    }
    public void OnecoinSound()
    {
        effects.PlayOneShot(onecoin, 0.4f);
    }
    public void CashSound()
    {
        effects.PlayOneShot(cash, 1f);
    }
    public void NoticeSound()
    {
        effects.PlayOneShot(notice, 1f);
    }
    public void ConstructSound()
    {
        effects.PlayOneShot(construct, 1.5f);
    }

    /// <summary>
    /// Shows a town popup at whatever scale it already has, with no tween, and plays the page-open
    /// clip.
    /// </summary>
    public void TownPopup(int num)
    {
        townPopups[num].SetActive(true);
        effects.PlayOneShot(pageopen, 1f);
    }
    /// <summary>
    /// Pop-in animation for a town popup. For num other than 2 it records the current scale as the
    /// target and starts at 85 percent of it; for example a scale of 60 starts at 51 and tweens
    /// back to 60. The wait matches the 0.2 second tween so the coroutine ends when the animation
    /// does.
    /// </summary>
    IEnumerator TweensTown(int num)
    {
        if (num == 2)
        {

        }
        else {
            a3 = townPopups[num].transform.localScale;
            a1 = a3 * 0.85f;
        }
        townPopups[num].transform.localScale = a1;
        townPopups[num].SetActive(true);
        townPopups[num].transform.DOScale(a3, 0.2f);
        yield return new WaitForSeconds(0.2f);
    }
    /// <summary>
    /// Copies the live option state into the shared saveData record and returns it; the codes field
    /// is assigned the array itself.
    /// </summary>
    public SClass.ex2 Saves()
    {
        saveData.a1 = sounds;
        saveData.a2 = bgsounds;
        saveData.a3 = codes;
        saveData.a4 = todayadview;
        return saveData;
    }
    /// <summary>
    /// Restores the four saved values, then calls OptionSet so the audio objects and option icons
    /// match the loaded flags at once.
    /// </summary>
    public void Loads(SClass.ex2 aa)
    {
        sounds = aa.a1;
        bgsounds = aa.a2;
        codes = aa.a3;
        todayadview = aa.a4;

        OptionSet();
    }


    /// <summary>
    /// Restores the daily allowance to 2 and updates the counter label, the button's first child.
    /// Button interactivity is left to AdIsReady.
    /// </summary>
    public void AdReset()
    {
        todayadview = 2;
        adbutton.transform.GetChild(0).GetComponent<Text>().text = todayadview.ToString();
    }
    /// <summary>
    /// The label always shows the counter, zero included. The button is clickable only while at
    /// least one view remains.
    /// </summary>
    public void AdIsReady()
    {
        if(todayadview>0)
        {
            adbutton.transform.GetChild(0).GetComponent<Text>().text = todayadview.ToString();
            adbutton.GetComponent<Button>().interactable = true;
        }
        else
        {
            adbutton.transform.GetChild(0).GetComponent<Text>().text = todayadview.ToString();
            adbutton.GetComponent<Button>().interactable = false;
        }
    }
    /// <summary>
    /// Consumes one view and disables the button once the count reaches zero or less. It then calls
    /// players.TestGoldInput(3) and shows notice mode 1.
    /// </summary>
    public void AfterAds()
    {
        todayadview--;
        if(todayadview <=0)
        {
            adbutton.GetComponent<Button>().interactable = false;
        }
        else
        {
            adbutton.GetComponent<Button>().interactable = true;
        }
        adbutton.transform.GetChild(0).GetComponent<Text>().text = todayadview.ToString();
        players.TestGoldInput(3);
        NoticePop2(1);
    }

    /// <summary>
    /// Turns the two flags into state. Deactivating an audio source's GameObject silences it, and
    /// the matching on or off sprite is shown for each option.
    /// </summary>
    public void OptionSet()
    {
        if(bgsounds)
        {
            bgsound.gameObject.SetActive(true);
            opbase[0].sprite = ops[0];
        }
        else
        {
            bgsound.gameObject.SetActive(false);
            opbase[0].sprite = ops[1];
        }
        if(sounds)
        {
            effects.gameObject.SetActive(true);
            opbase[1].sprite = ops[2];
        }
        else
        {
            effects.gameObject.SetActive(false);
            opbase[1].sprite = ops[3];
        }
    }
    
    /// <summary>
    /// Flips the music flag and reapplies it at once; calling it twice restores the original state.
    /// </summary>
    public void BGSet()
    {
        if(bgsounds)
        {
           bgsounds=false;
        }
        else
        {
            bgsounds = true;
        }
        OptionSet();
    }
    /// <summary>
    /// Flips the effects flag and reapplies it, the same way BGSet does for music.
    /// </summary>
    public void EffectSet()
    {
        if (sounds)
        {
            sounds = false;
        }
        else
        {
            sounds = true;
        }
        OptionSet();
    }

    public void WorkLeave()
    {
        DingSound();
    }
    /// <summary>
    /// Opens the shared confirmation popup for one of four purchase kinds and remembers which kind
    /// in goldmode for Accept. Modes 1 to 4 differ only in the third and fourth lines: localized
    /// entries 2 and 3, 4 and 5, 6 and 7, or 8 and 9. Any other value only stores goldmode and
    /// shows nothing. The status line in slot 5 is cleared so an earlier failure message does not
    /// linger.
    /// </summary>
    public void GoldPop(int a)
    {
        goldmode = a;
        if (goldmode == 1)
        {
            goldpop[0].transform.localScale = new Vector3(40, 40, 40);
            goldpop[0].SetActive(true);
            effects.PlayOneShot(pageopen, 1f);
            goldpop[0].transform.DOScale(definedefaultvector, 0.2f);
            goldpop[1].GetComponent<Text>().text = localizes.GoldPop(0);
            goldpop[2].GetComponent<Text>().text = localizes.GoldPop(1);
            goldpop[3].GetComponent<Text>().text = localizes.GoldPop(2);
            goldpop[4].GetComponent<Text>().text = localizes.GoldPop(3);
            goldpop[5].GetComponent<Text>().text = string.Empty;


        }
        else if (goldmode == 2)
        {
            goldpop[0].transform.localScale = new Vector3(40, 40, 40);
            goldpop[0].SetActive(true);
            effects.PlayOneShot(pageopen, 1f);
            goldpop[0].transform.DOScale(definedefaultvector, 0.2f);
            goldpop[1].GetComponent<Text>().text = localizes.GoldPop(0);
            goldpop[2].GetComponent<Text>().text = localizes.GoldPop(1);
            goldpop[3].GetComponent<Text>().text = localizes.GoldPop(4);
            goldpop[4].GetComponent<Text>().text = localizes.GoldPop(5);
            goldpop[5].GetComponent<Text>().text = string.Empty;
        }
        else if (goldmode == 3)
        {
            goldpop[0].transform.localScale = new Vector3(40, 40, 40);
            goldpop[0].SetActive(true);
            effects.PlayOneShot(pageopen, 1f);
            goldpop[0].transform.DOScale(definedefaultvector, 0.2f);
            goldpop[1].GetComponent<Text>().text = localizes.GoldPop(0);
            goldpop[2].GetComponent<Text>().text = localizes.GoldPop(1);
            goldpop[3].GetComponent<Text>().text = localizes.GoldPop(6);
            goldpop[4].GetComponent<Text>().text = localizes.GoldPop(7);
            goldpop[5].GetComponent<Text>().text = string.Empty;
        }
        else if (goldmode == 4)
        {
            goldpop[0].transform.localScale = new Vector3(40, 40, 40);
            goldpop[0].SetActive(true);
            effects.PlayOneShot(pageopen, 1f);
            goldpop[0].transform.DOScale(definedefaultvector, 0.2f);
            goldpop[1].GetComponent<Text>().text = localizes.GoldPop(0);
            goldpop[2].GetComponent<Text>().text = localizes.GoldPop(1);
            goldpop[3].GetComponent<Text>().text = localizes.GoldPop(8);
            goldpop[4].GetComponent<Text>().text = localizes.GoldPop(9);
            goldpop[5].GetComponent<Text>().text = string.Empty;
        }
    }
    /// <summary>
    /// Confirms the purchase chosen in GoldPop. Each branch calls players.GoldInOut(false, amount)
    /// with 3 for modes 1 and 4, or 5 for modes 2 and 3. Only on a true result does it apply the
    /// effect, play the act clip and close the popup. On a false result the popup stays open and
    /// shows localized message 10.
    /// </summary>
    public void Accept()
    {
        if (goldmode == 1)
        {
            if (players.GoldInOut(false, 3))
            {
                GetComponent<Manager>().SpeedUpitem();
                ActSound();
                goldpop[0].SetActive(false);
            }
            else
            {
                goldpop[5].GetComponent<Text>().text = localizes.GoldPop(10);
            }

        }
        else if (goldmode == 2)
        {
            if(GetComponent<EconomicIndex>().GetLine()==10)
            {
                goldpop[5].GetComponent<Text>().text = localizes.GoldPop(11);
            }
            else if (players.GoldInOut(false, 5))
            {
                GetComponent<EconomicIndex>().LineMove(true);
                ActSound();
                goldpop[0].SetActive(false);
            }
            else
            {
                goldpop[5].GetComponent<Text>().text = localizes.GoldPop(10);
            }
        }
        else if (goldmode == 3)
        {
            if (GetComponent<EconomicIndex>().GetLine() == 0)
            {
                goldpop[5].GetComponent<Text>().text = localizes.GoldPop(12);
            }
            else if (players.GoldInOut(false, 5))
            {
                GetComponent<EconomicIndex>().LineMove(false);
                ActSound();
                goldpop[0].SetActive(false);
            }
            else
            {
                goldpop[5].GetComponent<Text>().text = localizes.GoldPop(10);
            }
        }
        else
        {
            if (players.GoldInOut(false, 3))
            {
                players.AddDeals();
                ActSound();
                goldpop[0].SetActive(false);
            }
            else
            {
                goldpop[5].GetComponent<Text>().text = localizes.GoldPop(10);
            }
        }
    }

    /// <summary>
    /// Refreshes all 18 shop labels on every open, so a language change since the last open takes
    /// effect. The ad button is also synced before the shop scales in from 40 to 60.
    /// </summary>
    public void ShopOpen()
    {
        for (int i = 0; i < 18; i++)
        {
            goldpoptext[i].text = localizes.BalckMarket(i);
        }
        
        AdIsReady();

        shop.transform.localScale = new Vector3(40, 40, 40);
        effects.PlayOneShot(shopop, 0.8f);
        shop.SetActive(true);
        shop.transform.DOScale(definedefaultvector, 0.2f);
    }
    /// <summary>
    /// Only plays the closing clip; this method does not deactivate the shop object.
    /// </summary>
    public void ShopClose()
    {
        effects.PlayOneShot(shopcl, 0.8f);
    }
    /// <summary>
    /// Stores the stock group in mode, pops the panel in from 45 to 60 and fills it through
    /// MyStockView.
    /// </summary>
    public void MyStockViewAni(int aa)
    {
        mode = aa;
        mystock.transform.localScale = new Vector3(45, 45, 45);

        mystock.SetActive(true);
        PageOpen();
        mystock.transform.DOScale(definedefaultvector, 0.2f);
        MyStockView();
    }
    /// <summary>
    /// Rebuilds the held-stock list for the group in mode. All five rows are hidden first, then
    /// only stocks with a positive amount are written, into consecutive rows counted by c. Held
    /// stocks 1 and 3 therefore fill rows 0 and 1, and unused rows stay hidden.
    /// </summary>
    public void MyStockView()
    {

        int b;
        for (int a = 0; a < 11; a++)
        {
            mystocktext[a].text = localizes.Stock(a);
        }
        for (b = 0; b < 5; b++)
        {
            mystocklist[b].SetActive(false);
        }
        int c = 0;
        for (int d = 0; d < 5; d++)
        {
            if (players.StockAmountReturn(mode, d) > 0)
            {
                // Worked example: 10 shares bought at 500 and now priced 450 give g = 5000 and i =
                // 4500, so j = -500 and the row shows "-" followed by Exchange(500), which is
                // "-500".
                long f = players.StockAmountReturn(mode, d);
                long g = f * players.myStockprice(mode, d); ;
                long h = stocks.GetStockprice(mode, d);
                long i = h * f;
                long j = (i - g);

                mystocklist[c].transform.GetChild(0).GetComponent<Text>().text = stocks.CompanyNames(mode,d);
                mystocklist[c].transform.GetChild(1).GetComponent<Text>().text = f.ToString();
                mystocklist[c].transform.GetChild(2).GetComponent<Text>().text = Exchange(g);
                mystocklist[c].transform.GetChild(3).GetComponent<Text>().text = Exchange(i);
                // Exchange turns zero and negatives into plain digits, so the sign is written here
                // and only the magnitude is formatted; zero is shown as a plain "0".
                if (j < 0)
                {
                    long k = -j;
                    mystocklist[c].transform.GetChild(4).GetComponent<Text>().text = "-" + Exchange(k);
                }
                else if (j == 0)
                {
                    mystocklist[c].transform.GetChild(4).GetComponent<Text>().text = "0";
                }
                else
                {
                    mystocklist[c].transform.GetChild(4).GetComponent<Text>().text = Exchange(j);
                }
                mystocklist[c].SetActive(true);
                c++;
            }
        }

    }
    /// <summary>
    /// Same listing as the parameterless overload, but it takes the group as an argument and also
    /// stores it in mode for later refreshes.
    /// </summary>
    public void MyStockView(int aa)
    {
        mode = aa;
        int d, j;
        for (int a = 0; a < 11; a++)
        {
            mystocktext[a].text = localizes.Stock(a);
        }
        for (d = 0; d < 5; d++)
        {
            mystocklist[d].SetActive(false);
        }
        int k = 0;
        for (int n = 0; n < 5; n++)
        {
            if (players.StockAmountReturn(aa, n) > 0)
            {
                long b = players.StockAmountReturn(aa, n);
                long c = b * players.myStockprice(aa, n); ;
                long f = stocks.GetStockprice(aa, n);
                long g = f * b;
                long h = (g - c);

                mystocklist[k].transform.GetChild(0).GetComponent<Text>().text = stocks.CompanyNames(aa, n);
                mystocklist[k].transform.GetChild(1).GetComponent<Text>().text = b.ToString();
                mystocklist[k].transform.GetChild(2).GetComponent<Text>().text = Exchange(c);
                mystocklist[k].transform.GetChild(3).GetComponent<Text>().text = Exchange(g);
                if (h < 0)
                {
                    long i = -h;
                    mystocklist[k].transform.GetChild(4).GetComponent<Text>().text = "-" + Exchange(i);
                }
                else if (h == 0)
                {
                    mystocklist[k].transform.GetChild(4).GetComponent<Text>().text = "0";
                }
                else
                {
                    mystocklist[k].transform.GetChild(4).GetComponent<Text>().text = Exchange(h);
                }
                mystocklist[k].SetActive(true);
                k++;
            }
        }

    }

    /// <summary>
    /// Formats a non-negative amount as at most two unit groups, chosen by
    /// LocalizingCTRL.languagemode. Every lower group is truncated by integer division, and the
    /// comparisons are strict, so a value exactly on a boundary stays in the lower tier. Zero and
    /// negative inputs fall to the plain-digit branch of each mode.
    /// </summary>
    public string Exchange(long asd)
    {
        // Modes 22 and 23 use groups of ten thousand, with suffixes taken from
        // localizes.Exchange(0) to Exchange(3). Example: 123456789 is above 10^8, so f = 1 and g =
        // 23456789 / 10000 = 2345, giving "1" + Exchange(1) + "2345" + Exchange(0).
        if (LocalizingCTRL.languagemode == 23 || LocalizingCTRL.languagemode == 22)
        {
            if (asd > 10000)
            {
                long h;
                if (asd > 100000000)
                {
                    long k;
                    if (asd > 1000000000000)
                    {
                        long c;
                        // Top tier above 10^16. The remainder is counted in units of 10^12, so
                        // anything below that is dropped.
                        if (asd > 10000000000000000)
                        {
                            h = asd / 10000000000000000;
                            c = (asd - ((h) * 10000000000000000)) / 1000000000000;
                            // The second group is omitted when it is zero, so 200000000 yields "2"
                            // + Exchange(1) with nothing after it.
                            if (c == 0)
                            {
                                return h + localizes.Exchange(3);
                            }
                            else
                            {
                                return h + localizes.Exchange(3) + c + localizes.Exchange(2);
                            }
                        }
                        else
                        {
                            k = asd / 1000000000000;
                            long a = (asd - (k * 1000000000000)) / 100000000;
                            if (a == 0)
                            {
                                return k + localizes.Exchange(2);
                            }
                            else
                            {
                                return k + localizes.Exchange(2) + a + localizes.Exchange(1);
                            }
                        }
                    }
                    else
                    {
                        long f = asd / 100000000;
                        long g = (asd - (f * 100000000)) / 10000;
                        if (g == 0)
                        {
                            return f + localizes.Exchange(1);
                        }
                        else
                        {
                            return f + localizes.Exchange(1) + g + localizes.Exchange(0);
                        }
                    }
                }
                else
                {
                    // Between 10000 and 10^8 only the whole ten-thousands are shown; 56789 becomes
                    // "5" + Exchange(0).
                    return asd / 10000 + localizes.Exchange(0);
                }
            }
            else
            {
                // 10000 and below, including zero and negatives, are returned as plain digits;
                // exactly 10000 stays "10000" because the test is strict.
                return asd + "";
            }
        }
        else if (LocalizingCTRL.languagemode == 34)
        {
            if (asd > 1000)
            {
                long l;
                if (asd > 1000000)
                {
                    long n;
                    if (asd > 1000000000)
                    {
                        long j;
                        if (asd > 1000000000000)
                        {
                            long i;
                            if (asd > 1000000000000000)
                            {
                                l = asd / 1000000000000000;
                                i = (asd - (l * 1000000000000000)) / 1000000000000;
                                if (i == 0)
                                {
                                    return l + "T ";
                                }
                                else
                                {
                                    return l + "T " + i + "b";
                                }
                            }
                            else
                            {
                                n = asd / 1000000000000;
                                j = (asd - (n * 1000000000000)) / 1000000000;
                                if (j == 0)
                                {
                                    return n + "b ";
                                }
                                else
                                {
                                    return n + "b " + j + "mM";
                                }
                            }
                        }
                        else
                        {
                            long k = asd / 1000000000;
                            long m = (asd - (k * 1000000000)) / 1000000;
                            if (m == 0)
                            {
                                return k + "mM ";
                            }
                            else
                            {
                                return k + "mM " + m + "M";
                            }
                        }
                    }
                    else
                    {
                        long b = asd / 1000000;
                        long d = (asd - (b * 1000000)) / 1000;
                        if (d == 0)
                        {
                            return b + "M ";
                        }
                        else
                        {
                            return b + "M " + d + "m";
                        }
                    }
                }
                else
                {
                    return asd / 1000 + "m ";
                }
            }
            else
            {
                return asd + "";
            }
        }
        else if (LocalizingCTRL.languagemode == 15)
        {
            if (asd > 1000)
            {
                long n;
                if (asd > 1000000)
                {
                    long p;
                    if (asd > 1000000000)
                    {
                        long l;
                        if (asd > 1000000000000)
                        {
                            long j;
                            if (asd > 1000000000000000)
                            {
                                n = asd / 1000000000000000;
                                j = (asd - (n * 1000000000000000)) / 1000000000000;
                                if (j == 0)
                                {
                                    return n + "B ";
                                }
                                else
                                {
                                    return n + "B " + j + "b";
                                }
                            }
                            else
                            {
                                p = asd / 1000000000000;
                                l = (asd - (p * 1000000000000)) / 1000000000;
                                if (l == 0)
                                {
                                    return p + "b ";
                                }
                                else
                                {
                                    return p + "b " + l + "M";
                                }
                            }
                        }
                        else
                        {
                            long m = asd / 1000000000;
                            long o = (asd - (m * 1000000000)) / 1000000;
                            if (o == 0)
                            {
                                return m + "M ";
                            }
                            else
                            {
                                return m + "M " + o + "m";
                            }
                        }
                    }
                    else
                    {
                        long b = asd / 1000000;
                        long d = (asd - (b * 1000000)) / 1000;
                        if (d == 0)
                        {
                            return b + "m ";
                        }
                        else
                        {
                            return b + "m " + d + "t";
                        }
                    }
                }
                else
                {
                    return asd / 1000 + "t ";
                }
            }
            else
            {
                return asd + "";
            }
        }
        else if (LocalizingCTRL.languagemode == 13)
        {
            if (asd > 1000)
            {
                long n;
                if (asd > 1000000)
                {
                    long p;
                    if (asd > 1000000000)
                    {
                        long l;
                        if (asd > 1000000000000)
                        {
                            long j;
                            if (asd > 1000000000000000)
                            {
                                n = asd / 1000000000000000;
                                j = (asd - (n * 1000000000000000)) / 1000000000000;
                                if (j == 0)
                                {
                                    return n + "B ";
                                }
                                else
                                {
                                    return n + "B " + j + "b";
                                }
                            }
                            else
                            {
                                p = asd / 1000000000000;
                                l = (asd - (p * 1000000000000)) / 1000000000;
                                if (l == 0)
                                {
                                    return p + "b ";
                                }
                                else
                                {
                                    return p + "b " + l + "M";
                                }
                            }
                        }
                        else
                        {
                            long m = asd / 1000000000;
                            long o = (asd - (m * 1000000000)) / 1000000;
                            if (o == 0)
                            {
                                return m + "M ";
                            }
                            else
                            {
                                return m + "M " + o + "m";
                            }
                        }
                    }
                    else
                    {
                        long b = asd / 1000000;
                        long d = (asd - (b * 1000000)) / 1000;
                        if (d == 0)
                        {
                            return b + "m ";
                        }
                        else
                        {
                            return b + "m " + d + "mille";
                        }
                    }
                }
                else
                {
                    return asd / 1000 + "mille ";
                }
            }
            else
            {
                return asd + "";
            }
        }
        else if (LocalizingCTRL.languagemode == 30)
        {
            if (asd > 1000)
            {
                long n;
                if (asd > 1000000)
                {
                    long p;
                    if (asd > 1000000000)
                    {
                        long l;
                        if (asd > 1000000000000)
                        {
                            n = asd / 1000000000000;
                            p = (asd - (n * 1000000000000)) / 1000000000;
                            if (p == 0)
                            {
                                return n + "трлн ";
                            }
                            else
                            {
                                return n + "трлн " + p + "млрд";
                            }
                        }
                        else
                        {
                            l = asd / 1000000000;
                            long o = (asd - (l * 1000000000)) / 1000000;
                            if (o == 0)
                            {
                                return l + "млрд ";
                            }
                            else
                            {
                                return l + "млрд " + o + "млн";
                            }
                        }
                    }
                    else
                    {
                        long b = asd / 1000000;
                        long d = (asd - (b * 1000000)) / 1000;
                        if (d == 0)
                        {
                            return b + "млн ";
                        }
                        else
                        {
                            return b + "млн " + d + "тыс";
                        }
                    }
                }
                else
                {
                    return asd / 1000 + "тыс ";
                }
            }
            else
            {
                return asd + "";
            }
        }
        else if (LocalizingCTRL.languagemode == 28)
        {
            if (asd > 1000)
            {
                long n;
                if (asd > 1000000)
                {
                    long p;
                    if (asd > 1000000000)
                    {
                        long l;
                        if (asd > 1000000000000)
                        {
                            n = asd / 1000000000000;
                            p = (asd - (n * 1000000000000)) / 1000000000;
                            if (p == 0)
                            {
                                return n + "t ";
                            }
                            else
                            {
                                return n + "t " + p + "b";
                            }
                        }
                        else
                        {
                            l = asd / 1000000000;
                            long o = (asd - (l * 1000000000)) / 1000000;
                            if (o == 0)
                            {
                                return l + "b ";
                            }
                            else
                            {
                                return l + "b " + o + "M";
                            }
                        }
                    }
                    else
                    {
                        long b = asd / 1000000;
                        long d = (asd - (b * 1000000)) / 1000;
                        if (d == 0)
                        {
                            return b + "M ";
                        }
                        else
                        {
                            return b + "M " + d + "m";
                        }
                    }
                }
                else
                {
                    return asd / 1000 + "m ";
                }
            }
            else
            {
                return asd + "";
            }
        }
        else if (LocalizingCTRL.languagemode == 21)
        {
            if (asd > 1000)
            {
                long n;
                if (asd > 1000000)
                {
                    long p;
                    if (asd > 1000000000)
                    {
                        long l;
                        if (asd > 1000000000000)
                        {
                            n = asd / 1000000000000;
                            p = (asd - (n * 1000000000000)) / 1000000000;
                            if (p == 0)
                            {
                                return n + "t ";
                            }
                            else
                            {
                                return n + "t " + p + "M";
                            }
                        }
                        else
                        {
                            l = asd / 1000000000;
                            long o = (asd - (l * 1000000000)) / 1000000;
                            if (o == 0)
                            {
                                return l + "M ";
                            }
                            else
                            {
                                return l + "M " + o + "m";
                            }
                        }
                    }
                    else
                    {
                        long b = asd / 1000000;
                        long d = (asd - (b * 1000000)) / 1000;
                        if (d == 0)
                        {
                            return b + "m ";
                        }
                        else
                        {
                            return b + "m " + d + "mila";
                        }
                    }
                }
                else
                {
                    return asd / 1000 + "mila ";
                }
            }
            else
            {
                return asd + "";
            }
        }

        else
        {
            if (asd > 1000)
            {
                long n;
                if (asd > 1000000)
                {
                    long p;
                    if (asd > 1000000000)
                    {
                        long l;
                        if (asd > 1000000000000)
                        {
                            long v;
                            long j;
                            if (asd > 1000000000000000)
                            {
                                n = asd / 1000000000000000;
                                j = (asd - (n * 1000000000000000)) / 1000000000000;
                                if (j == 0)
                                {
                                    return n + "Q ";
                                }
                                else
                                {
                                    return n + "Q " + j + "T";
                                }
                            }
                            else
                            {
                                v = asd / 1000000000000;
                                p = (asd - (v * 1000000000000)) / 1000000000;
                                if (p == 0)
                                {
                                    return v + "T ";
                                }
                                else
                                {
                                    return v + "T " + p + "B";
                                }
                            }
                        }
                        else
                        {
                            l = asd / 1000000000;
                            long m = (asd - (l * 1000000000)) / 1000000;
                            if (m == 0)
                            {
                                return l + "B ";
                            }
                            else
                            {
                                return l + "B " + m + "M";
                            }
                        }
                    }
                    else
                    {
                        long b = asd / 1000000;
                        long d = (asd - (b * 1000000)) / 1000;
                        if (d == 0)
                        {
                            return b + "M ";
                        }
                        else
                        {
                            return b + "M " + d + "t";
                        }
                    }
                }
                else
                {
                    return asd / 1000 + "t ";
                }
            }
            else
            {
                return asd + "";
            }
        }
    }
    /// <summary>
    /// Spawns a fresh copy of the InstantPopups template under Instantposition's parent, picks the
    /// font for the current language, writes the two strings into children 2 and 3, then plays the
    /// ding and activates it. Nothing here destroys the copy, so each call adds another object.
    /// </summary>
    public void StringPopups(string up, string spe)
    {

        GameObject tmp = Instantiate(InstantPopups, Instantposition.transform.parent, false);

        if (LocalizingCTRL.languagemode == 23)
        {
            tmp.transform.GetChild(2).GetComponent<Text>().font = kor;
            tmp.transform.GetChild(3).GetComponent<Text>().font = kor;
        }
        else if (LocalizingCTRL.languagemode == 22)
        {
            tmp.transform.GetChild(2).GetComponent<Text>().font = jpn;
            tmp.transform.GetChild(3).GetComponent<Text>().font = jpn;
        }
        else
        {
            tmp.transform.GetChild(2).GetComponent<Text>().font = all;
            tmp.transform.GetChild(3).GetComponent<Text>().font = all;
        }
        tmp.transform.GetChild(2).GetComponent<Text>().text = up;
        tmp.transform.GetChild(3).GetComponent<Text>().text = spe;
        DingSound();
        tmp.SetActive(true);
    }
    /// <summary>
    /// Static, so the flag is shared by every instance and stays set for the rest of the run once
    /// CheatDetect fires.
    /// </summary>
    public static bool cheatact = false;
    /// <summary>
    /// Stops further processing by setting cheatact and clearing Save.Loading, shows a fixed
    /// English warning in children 1 and 2 of a new popup, then starts ActCheat. The ding is played
    /// twice in the same frame.
    /// </summary>
    public void CheatDetect(string asd)
    {
        cheatact = true;
        Save.Loading = false;

        GameObject tmp = Instantiate(InstantPopups, Instantposition.transform.parent, false);
        tmp.transform.GetChild(1).GetComponent<Text>().font = all;
        tmp.transform.GetChild(2).GetComponent<Text>().font = all;
        tmp.transform.GetChild(1).GetComponent<Text>().text = "Cheat detected!";
        tmp.transform.GetChild(2).GetComponent<Text>().text = "Warning!\nUsing Cheat detected!\nAll systems are Stopped";

        DingSound();
        DingSound();
        tmp.SetActive(true);
        StartCoroutine(ActCheat());
    }
    /// <summary>
    /// Leaves the warning visible for five seconds of scaled time before quitting the application.
    /// </summary>
    IEnumerator ActCheat()
    {
        yield return new WaitForSeconds(5f);
        Application.Quit();
    }
    /// <summary>
    /// Same pop-in pattern as the other panels, from 45 to 60 over 0.2 seconds, with the page-open
    /// clip.
    /// </summary>
    public void Eindexpop()
    {
        eindexpop.transform.localScale = new Vector3(45, 45, 45);

        eindexpop.SetActive(true);
        PageOpen();
        eindexpop.transform.DOScale(definedefaultvector, 0.2f);
    }

    /// <summary>
    /// Shows MainViewPops[a] with the pop-in tween; a must be a valid index into the four-slot
    /// array.
    /// </summary>
    public void MainViewpop(int a)
    {
        MainViewPops[a].transform.localScale = new Vector3(45, 45, 45);
        MainViewPops[a].SetActive(true);
        PageOpen();
        MainViewPops[a].transform.DOScale(definedefaultvector, 0.2f);
    }
    /// <summary>
    /// Handles only modes 0 and 1, which differ in the middle line (AiName 2 or 3). Any other mode
    /// does nothing: no text, no sound and no popup.
    /// </summary>
    public void NoticePop2(int mode)
    {
        if(mode == 0)
        {
            noticepop[1].GetComponent<Text>().text = localizes.AiName(1);
            noticepop[2].GetComponent<Text>().text = localizes.AiName(2);
            noticepop[3].GetComponent<Text>().text = localizes.AiName(4);
            NoticeSound();
            noticepop[0].SetActive(true);
        }
        else if(mode == 1)
        {
            noticepop[1].GetComponent<Text>().text = localizes.AiName(1);
            noticepop[2].GetComponent<Text>().text = localizes.AiName(3);
            noticepop[3].GetComponent<Text>().text = localizes.AiName(4);
            NoticeSound();
            noticepop[0].SetActive(true);
        }
    }
    /// <summary>
    /// Modes 0 and 1 match NoticePop2. Every other mode builds the middle line around day; for
    /// example day 3 gives AiName(8) + "3" + AiName(6).
    /// </summary>
    public void NoticePop(int mode, int day)
    {
        if (mode == 0)
        {
            noticepop[1].GetComponent<Text>().text = localizes.AiName(1);
            noticepop[2].GetComponent<Text>().text = localizes.AiName(2);
            noticepop[3].GetComponent<Text>().text = localizes.AiName(4);
            NoticeSound();
            noticepop[0].SetActive(true);
        }
        else if (mode == 1)
        {
            noticepop[1].GetComponent<Text>().text = localizes.AiName(1);
            noticepop[2].GetComponent<Text>().text = localizes.AiName(3);
            noticepop[3].GetComponent<Text>().text = localizes.AiName(4);
            NoticeSound();
            noticepop[0].SetActive(true);
        }
        else
        {
            noticepop[1].GetComponent<Text>().text = localizes.AiName(5);
            noticepop[2].GetComponent<Text>().text = localizes.AiName(8) + day + localizes.AiName(6);
            noticepop[3].GetComponent<Text>().text = localizes.AiName(7);
            NoticeSound();
            noticepop[0].SetActive(true);
        }
    }

    public Button codeokbt;

    /// <summary>
    /// Starts a code redemption. The button is disabled at once and must be re-enabled on every
    /// exit path, which each branch here and in GooglesheetLoad does.
    /// </summary>
    public void CodeCalling()
    {
        codeokbt.GetComponent<Button>().interactable = false;
        // Keeps slot 19 non-null, so CodeSavemo's search for a free slot never stops there.
        codes[19] = "xxxemptyxxx";
        code1.text = "Wait for second...";
        var code = code2.text;
        // Only a truly empty string is rejected; whitespace is not trimmed and goes on to the
        // lookup.
        if (code == string.Empty)
        {
            code1.text = "Code is empty";
            codeokbt.GetComponent<Button>().interactable = true;
        }
        else
        {
            // Checks all 20 slots, marker included, with exact case-sensitive comparison; a code
            // already stored is reported with localized message 3 and no download happens.
            for(int a = 0; a< 20; a++)
            {
                if(codes[a] == code)
                {
                    codeokbt.GetComponent<Button>().interactable = true;
                    code1.text = localizes.Townpop(3);
                    Debug.Log("codeEnds");
                    return;
                    
                }
            }

            // Not seen before, so the sheet is fetched. The button stays disabled until the
            // coroutine finishes.
            StartCoroutine(GooglesheetLoad(code));
        }
    }
    /// <summary>
    /// Downloads the sheet, scans every line for one whose first cell equals the code and applies
    /// each match. It reports localized message 5 on success, 4 when nothing matches, or a fixed
    /// message when the response body is empty.
    /// </summary>
    IEnumerator GooglesheetLoad(string code)
    {
        WWW www = new WWW(url);
        // Yielding the WWW object suspends the coroutine until the download finishes.
        yield return www;
        bool found = false;
        if (www.text.Length > 0)
        {

            // Lines are split on '\n' and cells on '\t'; a line with no tab still yields one cell,
            // so cells[0] always exists.
            string[] lines = www.text.Split('\n');

            foreach (string line in lines)
            {
                string[] cells = line.Split('\t');
                if (cells[0] == code)
                {
                    codeokbt.GetComponent<Button>().interactable = true;
                    // The loop does not break, so several lines with the same code are each stored
                    // and applied.
                    CodeSavemo(cells[0]);
                    // A matching line needs at least four cells, with cells 1 and 3 parsing as
                    // long and cell 2 as int. Otherwise Convert or the indexer throws, the
                    // coroutine ends, and the button remains disabled.
                    long a = System.Convert.ToInt64(cells[1]);
                    int b = System.Convert.ToInt32(cells[2]);
                    long c = System.Convert.ToInt64(cells[3]);
                    players.RepairMode(a,b,c);
                    found = true;
                    code1.text = localizes.Townpop(5);
                    Debug.Log("a0 : " + codes[0] + "a1 : " + codes[1]+ "a2 : " + codes[2] + "a3 : " + codes[3] + "a4 : " + codes[4] + "a5 : " + codes[5] + "a6 : " + codes[6] + "a7 : " + codes[7]);
                }
            }
            if(!found)
            {
                code1.text = localizes.Townpop(4);
                codeokbt.GetComponent<Button>().interactable = true;
            }

        }
        else
        {
            code1.text = "Can not use codemode";
            codeokbt.GetComponent<Button>().interactable = true;
        }
        // Releases the download in every path except the exceptions above.
        www.Dispose();
        yield break;
    }
    /// <summary>
    /// Stores a redeemed code in the first null slot. For example, with slots 0 to 2 filled the
    /// code goes into slot 3. When the first free slot is 19, or none is free, all slots are
    /// cleared and the code is placed in slot 0.
    /// </summary>
    void CodeSavemo(string code)
    {
        int a = 20;
        for(int t = 0; t<20;t++)
        {
            if(codes[t]==null)
            {
                a = t;
                break;
            }
        }
        

        if(a<19)
        {
            codes[a] = code;
        }
        else
        {
            for (int t = 0; t < 20; t++)
            {
                codes[t] = null;
            }
            codes[0] = code;
        }
        codeokbt.GetComponent<Button>().interactable = true;
    }
}
