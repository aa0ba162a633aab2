/*
 * Simulates a market of 25 companies, five StocksAI objects in each of five sector arrays, and
 * runs their price histories, random events, player and rival trades, paid tips and company info
 * panels. A caller ticks it through CountCall or WhiletimeCountCall. Every second tick writes one
 * new short price for all 25 companies, every fifth short step copies the latest prices into the
 * minute history, and every sixth minute record copies them into the hour history. InputCalculate
 * and PieCalculate share each sector's money pool among its companies and set the valuation that
 * prices drift toward, while BuyStock, SellStock, EnemyCalculator and AiBuy trade at the latest
 * price and can push it up or down. UI methods act on the company chosen by mainpoint and
 * thispoint. FirstInitializing or Load must run before any tick, because every price read uses
 * arraypoint_short - 1 and needs a filled slot.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class StocksCTRL : MonoBehaviour
{
    /// <summary>
    /// Tab that ViewCompanyInfo shows while the selected company has an event pending or in its
    /// aftermath; the tint of its Image shows which of the two it is.
    /// </summary>
    public GameObject eventtap;
    /// <summary>
    /// As well as the AllPopupManager cached in Awake, InputCalculate reads an EconomicIndex
    /// component from this same object.
    /// </summary>
    public GameObject soundmanager;
    /// <summary>
    /// Trade size set by NowVal or SelCheck and read by BuyStock and SellStock. The value 100000
    /// sends BuyStock down its self-sizing path and makes SellStock sell everything held.
    /// </summary>
    int select;
    /// <summary>
    /// Working share count of the current BuyStock or SellStock call; each of them overwrites it at
    /// the start.
    /// </summary>
    long val;
    /// <summary>
    /// Selected sector (first index of every per-company array, 0 to 4) and company within it (0 to
    /// 4). Upview sets the first and SetPoint the second; panels, trades and the chart all read
    /// both.
    /// </summary>
    int mainpoint, thispoint;
    /// <summary>
    /// Overlay shown while Predict is false for the selected company and hidden once PredictPay
    /// succeeds for it.
    /// </summary>
    public GameObject infopred;
    /// <summary>
    /// Chart range read by returnStock: 0 returns the short history, 1 the minute history and any
    /// other value the hour history. It is static, so every instance shares it.
    /// </summary>
    public static int viewpoint;

    public GameObject localize;
    public GameObject viewgraph;
    public GameObject player;
    LocalizingCTRL localizes;
    Player players;
    DrawGraph graphs;
    AllPopupManager sounds;

    /// <summary>
    /// Added once to each sector's total in InputCalculate, so the companies' shares of a pool add
    /// up to less than one and ManageModes shows the remainder as its own slice. InputCalculate
    /// adds 0.7 to it on each call, and PieCalculate cuts it by 10% once it is above 500.
    /// </summary>
    public float mar_res = 100f;
    /// <summary>
    /// Counts tick calls down to the next short price step and is reloaded with 2. minutetimer
    /// counts short steps to the next minute record (5) and hourtimer counts minute records to the
    /// next hour record (6).
    /// </summary>
    int shorttimer = 2;
    int minutetimer = 5;
    int hourtimer = 6;
    /// <summary>
    /// Next slot to write in each history. ArrRefresh keeps writes within slots 0 to 58, and
    /// arraypoint_short - 1 is the latest price everywhere in this class.
    /// </summary>
    int arraypoint_short = 0;
    int arraypoint_minute = 0;
    int arraypoint_hour = 0;
    /// <summary>
    /// Money pools of the five sectors, in the same order as med, food, elec, it and cloth.
    /// InputCalculate splits each pool among its companies. PieCalculate scales the pools, and both
    /// it and Load clamp them between a floor set per sector and a common ceiling.
    /// </summary>
    long pie1 = 1000000000000L;
    long pie2 = 2000000000000L;
    long pie3 = 1500000000000L;
    long pie4 = 1000000000000L;
    long pie5 = 1300000000000L;
    /// <summary>
    /// Remaining RecUpdate calls of the three paid tip services; a nonzero value means the service
    /// is active. RecPay sets 29 on purchase, and Load replays the tip of every nonzero counter.
    /// </summary>
    int rec1 = 0;
    int rec2 = 0;
    int rec3 = 0;
    /// <summary>
    /// Percentage points added to every rise threshold in ShortCal and WhileTimeShortCal. Nothing
    /// in this class assigns it after initialisation, so the thresholds stay at 70, 65 and 35.
    /// </summary>
    int itempoint = 0;
    /// <summary>
    /// Percent hides this object when holder slot 2 of the selected company owns more than half of
    /// it, and shows it otherwise.
    /// </summary>
    public GameObject blind;
    /// <summary>
    /// Input whose text Modes(0) applies as the selected company's new name; empty text only plays
    /// the stop sound.
    /// </summary>
    public Text changetext;

    /// <summary>
    /// One snapshot object reused by every Saves call, so each call overwrites and returns the same
    /// instance.
    /// </summary>
    SClass.sa1 save = new SClass.sa1();

    /// <summary>
    /// Price histories indexed as [sector, company, slot], in the same order as the StocksAI
    /// arrays. The minute and hour histories are filled by copying the latest short price, not by
    /// computing their own prices.
    /// </summary>
    int[, ,] short_stocks = new int[5, 5, 100];
    int[, ,] minute_stock = new int[5, 5, 100];
    int[, ,] hour_stock = new int[5, 5, 100];

    /// <summary>
    /// Per-company value from StocksAI.RetrunPer, refreshed on each InputCalculate call.
    /// </summary>
    float[,] per = new float[5, 5];
    /// <summary>
    /// Each sector's mean of its positive per values after clamping and adjustment for the economic
    /// index; VirCal receives it.
    /// </summary>
    float[] avgper = new float[5];

    /// <summary>
    /// Only copied into and out of the save snapshot; no other method here reads it.
    /// </summary>
    int[,] accu = new int[5, 5];
    /// <summary>
    /// Countdown of a pending event for each company. EventCreate sets it to 20, EventShortcal
    /// decrements it on each short step, and it becomes 0 when the jump is applied.
    /// </summary>
    int[,] events = new int[5, 5];
    /// <summary>
    /// Aftermath countdown that the jump sets to 30. While it is nonzero and events is 0,
    /// EventAfterCal moves the price, and at the end of the aftermath it returns to 0.
    /// </summary>
    int[,] ev_result = new int[5, 5];
    /// <summary>
    /// Event stage. 0 to 2 give the kind of a pending event, 3 to 5 mark an aftermath after an
    /// upward jump, and 6 to 8 one after a downward jump. 0 is also the resting value, so 0 alone
    /// does not mean an event is running.
    /// </summary>
    int[,] events_num = new int[5, 5];
    /// <summary>
    /// Flags that PredictPay sets for the company selected at payment and that PredictReset clears
    /// all together. ViewCompanyInfo and MonthlyCominfocall show or hide infopred from them.
    /// </summary>
    bool[,] Predict = new bool[5, 5];

    /// <summary>
    /// Labels refilled on every panel refresh: slot 0 gets the company name plus StockB(0), and
    /// slots 1 to 12 get StockB(1) to StockB(12).
    /// </summary>
    public Text[] InfoBaseText = new Text[13];

    /// <summary>
    /// Popup for price jumps caused by the player. Element 0 is the object that gets toggled;
    /// elements 1 and 2 carry Text components that UpdoPop fills.
    /// </summary>
    public GameObject[] UpDo = new GameObject[3];
    /// <summary>
    /// Multiplier on the largest random step in both short-step methods. It is 1 and nothing in
    /// this class changes it.
    /// </summary>
    float doubleupdown = 1f;

    /// <summary>
    /// Five companies per sector. Sector numbers 0 to 4 map to med, food, elec, it and cloth in
    /// that order in every switch and loop here, and the array index is the company index.
    /// </summary>
    StocksAI[] med = new StocksAI[5];
    StocksAI[] food = new StocksAI[5];
    StocksAI[] elec = new StocksAI[5];
    StocksAI[] it = new StocksAI[5];
    StocksAI[] cloth = new StocksAI[5];

    /// <summary>
    /// Three objects that IsStockNo hides together.
    /// </summary>
    public GameObject[] IsStock = new GameObject[3];

    /// <summary>
    /// Three lines that EventInfo fills: a headline chosen by event stage, the company name with a
    /// sector-specific sentence, and a second sector-specific sentence.
    /// </summary>
    public Text[] news = new Text[3];

    /// <summary>
    /// Each company's share of its sector total from the last InputCalculate call. SetPie replaces
    /// the whole array and Getpie hands out the live one.
    /// </summary>
    float[,] worldpie = new float[5, 5];

    public GameObject minaviewctrl;

    /// <summary>
    /// One company button per slot. Upview hides all five, then labels and shows those whose
    /// company is not bankrupt.
    /// </summary>
    public GameObject[] up_bts = new GameObject[5];
    public Text[] up_bts_text = new Text[5];
    /// <summary>
    /// Eleven detail lines, each filled from ComInfo(index) of the selected company.
    /// </summary>
    public Text[] cominfotext = new Text[11];

    /// <summary>
    /// Name shown in InfoBaseText[0]. ViewCompanyInfo first sets it to null, so when CominfoActive
    /// is false the label is StockB(0) on its own.
    /// </summary>
    string companyname = string.Empty;
    /// <summary>
    /// Buffer that returnStock fills. Every call overwrites and returns this same array, so a
    /// caller who wants to keep an older view must copy it.
    /// </summary>
    int[] arr = new int[100];
    /// <summary>
    /// Net shares the player bought minus sold per company since the last reset. SetValue reports
    /// when a total passes 50000 in either direction and then zeroes it.
    /// </summary>
    int[,] buysellset = new int[5, 5];

    public Text[] modetext = new Text[3];
    /// <summary>
    /// Popup for price jumps caused by rivals, laid out like UpDo and filled by AiUpdoPop.
    /// </summary>
    public GameObject[] Aiupdo = new GameObject[3];

    /// <summary>
    /// Four pairs of name and price (name at even index, price at odd index) shared by all three
    /// tip methods, so the one that runs last decides what is shown.
    /// </summary>
    public Text[] rectext1 = new Text[8];

    /// <summary>
    /// Element 0 is shown while no tip service is active, element 1 while any of them is.
    /// </summary>
    public GameObject[] pays = new GameObject[2];
    /// <summary>
    /// Fourteen tip panel labels that RecPopupSet refills from StockPro.
    /// </summary>
    public Text[] recom = new Text[14];

    int[] ranklist = new int[25];

    /// <summary>
    /// Creates the 25 StocksAI objects, which hold no market data until FirstInitializing or Load
    /// fills them, and caches the components that most later methods use.
    /// </summary>
    void Awake()
    {
        for (int a = 0; a < 5; a++)
        {
            med[a] = new StocksAI();
            food[a] = new StocksAI();
            elec[a] = new StocksAI();
            it[a] = new StocksAI();
            cloth[a] = new StocksAI();
        }

        this.localizes = this.localize.GetComponent<LocalizingCTRL>();
        this.players = this.player.GetComponent<Player>();
        this.graphs = this.viewgraph.GetComponent<DrawGraph>();
        this.sounds = this.soundmanager.GetComponent<AllPopupManager>();
    }

    /// <summary>
    /// Builds the save snapshot. Each company contributes its own StocksAI.Saves result, followed
    /// by the timers, pointers, pools, tip counters and all history and event arrays.
    /// </summary>
    public SClass.sa1 Saves()
    {
        for (int a = 0; a < 5; a++)
        {
            save.com1[a] = med[a].Saves();
            save.com2[a] = food[a].Saves();
            save.com3[a] = elec[a].Saves();
            save.com4[a] = it[a].Saves();
            save.com5[a] = cloth[a].Saves();
        }

        save.a1 = mar_res;
        save.a2 = shorttimer;
        save.a3 = minutetimer;
        save.a4 = hourtimer;
        save.a5 = arraypoint_short;
        save.a6 = arraypoint_minute;
        save.a7 = arraypoint_hour;
        save.a8 = rec1;
        save.a9 = rec2;
        save.a10 = rec3;
        save.a11 = pie1;
        save.a12 = pie2;
        save.a13 = pie3;
        save.a14 = pie4;
        save.a15 = pie5;
        // The arrays are assigned, not cloned, so the snapshot keeps pointing at the same arrays
        // this object goes on changing after the call.
        save.a16 = short_stocks;
        save.a17 = minute_stock;
        save.a18 = hour_stock;
        save.a19 = per;
        save.a20 = avgper;
        save.a21 = accu;
        save.a22 = events;
        save.a23 = ev_result;
        save.a24 = events_num;
        save.a25 = Predict;

        return save;
    }
    /// <summary>
    /// Restores state from a snapshot in the same field order that Saves writes it, then replays
    /// active tips and clamps the pools. The arrays are taken over without copying, so the snapshot
    /// and this object share them from then on. It returns true in every case.
    /// </summary>
    public bool Load(SClass.sa1 aa)
    {
        for (int a = 0; a < 5; a++)
        {
            med[a].Load(aa.com1[a]);
            food[a].Load(aa.com2[a]);
            elec[a].Load(aa.com3[a]);
            it[a].Load(aa.com4[a]);
            cloth[a].Load(aa.com5[a]);
        }
        mar_res = aa.a1;
        shorttimer = aa.a2;
        minutetimer = aa.a3;
        hourtimer = aa.a4;
        arraypoint_short = aa.a5;
        arraypoint_minute = aa.a6;
        arraypoint_hour = aa.a7;
        rec1 = aa.a8;
        rec2 = aa.a9;
        rec3 = aa.a10;
        pie1 = aa.a11;
        pie2 = aa.a12;
        pie3 = aa.a13;
        pie4 = aa.a14;
        pie5 = aa.a15;
        short_stocks = aa.a16;
        minute_stock = aa.a17;
        hour_stock = aa.a18;
        per = aa.a19;
        avgper = aa.a20;
        accu = aa.a21;
        events = aa.a22;
        ev_result = aa.a23;
        events_num = aa.a24;
        Predict = aa.a25;

        // Each nonzero tip counter replays its tip through RecPay 3, 4 or 5, which do not bill.
        // All three write rectext1, so the last active one in the order rec1, rec2, rec3 is what
        // stays on screen.
        if (rec1 != 0)
        {
            RecPay(3);
        }
        if (rec2 != 0)
        {
            RecPay(4);
        }
        if (rec3 != 0)
        {
            RecPay(5);
        }

        // Same floors and ceiling that PieCalculate applies: 700000000000 for pools 1 and 4,
        // 1400000000000 for pool 2, 1000000000000 for pool 3, 850000000000 for pool 5, and
        // 90000000000000 as the upper bound for all five.
        if (pie1 < 700000000000L)
        {
            pie1 = 700000000000L;
        }
        if (pie2 < 1400000000000L)
        {
            pie2 = 1400000000000L;
        }
        if (pie3 < 1000000000000L)
        {
            pie3 = 1000000000000L;
        }
        if (pie4 < 700000000000L)
        {
            pie4 = 700000000000L;
        }
        if (pie5 < 850000000000L)
        {
            pie5 = 850000000000L;
        }
        if (pie1 > 90000000000000L)
        {
            pie1 = 90000000000000L;
        }
        if (pie2 > 90000000000000L)
        {
            pie2 = 90000000000000L;
        }
        if (pie3 > 90000000000000L)
        {
            pie3 = 90000000000000L;
        }
        if (pie4 > 90000000000000L)
        {
            pie4 = 90000000000000L;
        }
        if (pie5 > 90000000000000L)
        {
            pie5 = 90000000000000L;
        }

        return true;
    }

    /// <summary>
    /// Selects company i within the current sector and redraws the chart; the info panels are not
    /// refreshed here.
    /// </summary>
    public void SetPoint(int i)
    {
        this.thispoint = i;

        this.graphs.CurrentView();
    }

    /// <summary>
    /// Main clock. From the starting counter values, calls 2, 4, 6 and so on run ShortCal. Every
    /// fifth of those (calls 10, 20 and so on) also runs MinRecorder, and every sixth minute record
    /// (calls 60, 120 and so on) runs HourRecorder. The recorders run after ShortCal, so they copy
    /// the price it has just written.
    /// </summary>
    public void CountCall()
    {
        shorttimer--;

        if (shorttimer <= 0)
        {
            shorttimer = 2;
            minutetimer--;
            this.ShortCal();

            if (minutetimer <= 0)
            {
                minutetimer = 5;
                hourtimer--;
                this.MinRecorder();

                if (hourtimer <= 0)
                {
                    this.HourRecorder();
                    hourtimer = 6;
                }
            }
        }
    }

    /// <summary>
    /// Hides all three IsStock objects; their state is not otherwise touched in this class.
    /// </summary>
    public void IsStockNo()
    {
        for (int a = 0; a < 3; a++)
        {
            IsStock[a].SetActive(false);
        }
    }

    /// <summary>
    /// Same clock as CountCall, but the price steps go through WhileTimeShortCal, which uses
    /// smaller step sizes and does not refresh the player view or the chart.
    /// </summary>
    public void WhiletimeCountCall()
    {
        shorttimer--;
        if (shorttimer <= 0)
        {
            shorttimer = 2;
            minutetimer--;
            WhileTimeShortCal();

            if (minutetimer <= 0)
            {
                minutetimer = 5;
                hourtimer--;
                MinRecorder();

                if (hourtimer <= 0)
                {
                    HourRecorder();
                    hourtimer = 6;
                }
            }
        }
    }

    /// <summary>
    /// Advances one pending event for company (i, j). While events is above 1 the price only
    /// jitters. When events reaches 1 the jump is applied, events becomes 0, ev_result starts at 30
    /// and events_num moves to its aftermath stage. EventCreate sets 20 and ShortCal calls this
    /// method in the same step, so 19 jitter steps come before the jump on the 20th.
    /// </summary>
    void EventShortcal(int i, int j)
    {
        if (events[i, j] > 1)
        {
            // The jitter is at most 4.5% either way. Example: previous price 2000 and a draw of
            // 1.03 give 2060; the cast to int drops any fraction.
            short_stocks[i, j, arraypoint_short] = (int)(short_stocks[i, j, arraypoint_short - 1] * UnityEngine.Random.Range(0.955f, 1.045f));
            events[i, j]--;
        }
        else
        {
            // Kind 0: Random.Range(0, 10) returns 0 to 9, so values 6 to 9 (40%) raise the price
            // 22% and lead to stage 3, while the other 60% lower it 22% and lead to stage 6.
            // Example: 1000 becomes 1220 or 780.
            if (events_num[i, j] == 0)
            {
                if (UnityEngine.Random.Range(0, 10) > 5)
                {
                    short_stocks[i, j, arraypoint_short] = (int)(short_stocks[i, j, arraypoint_short - 1] * 1.22);
                    events[i, j] = 0;
                    ev_result[i, j] = 30;
                    events_num[i, j] = 3;
                }
                else
                {
                    short_stocks[i, j, arraypoint_short] = (int)(short_stocks[i, j, arraypoint_short - 1] * 0.78);
                    events[i, j] = 0;
                    ev_result[i, j] = 30;
                    events_num[i, j] = 6;
                }
            }
            else if (events_num[i, j] == 1)
            {
                // Kind 1: values 4 to 9 (60%) give +15% and stage 4, and values 0 to 3 (40%) give
                // -15% and stage 7.
                if (UnityEngine.Random.Range(0, 10) > 3)
                {
                    short_stocks[i, j, arraypoint_short] = (int)(short_stocks[i, j, arraypoint_short - 1] * 1.15);
                    events[i, j] = 0;
                    ev_result[i, j] = 30;
                    events_num[i, j] = 4;
                }
                else
                {
                    short_stocks[i, j, arraypoint_short] = (int)(short_stocks[i, j, arraypoint_short - 1] * 0.85);
                    events[i, j] = 0;
                    ev_result[i, j] = 30;
                    events_num[i, j] = 7;
                }
            }
            else if (events_num[i, j] == 2)
            {
                // Kind 2: values 5 to 9 (50%) give +18% and stage 5, and values 0 to 4 give -18%
                // and stage 8.
                if (UnityEngine.Random.Range(0, 10) > 4)
                {
                    short_stocks[i, j, arraypoint_short] = (int)(short_stocks[i, j, arraypoint_short - 1] * 1.18);
                    events[i, j] = 0;
                    ev_result[i, j] = 30;
                    events_num[i, j] = 5;
                }
                else
                {
                    short_stocks[i, j, arraypoint_short] = (int)(short_stocks[i, j, arraypoint_short - 1] * 0.82);
                    events[i, j] = 0;
                    ev_result[i, j] = 30;
                    events_num[i, j] = 8;
                }
            }
            // Refreshes the selected company's panel whichever company the jump hit, so a tab
            // already on screen changes to the aftermath colour at once.
            ViewCompanyInfo();
        }
    }
    /// <summary>
    /// Runs the aftermath of an event for (i, j). While ev_result is above 2, each step moves the
    /// price by at most 3% and then decrements ev_result. After an upward jump (stages 3 to 5) the
    /// move is upward with a 69% chance; after a downward jump (stages 6 to 8) the chance is only
    /// 29%. Starting from 30, that makes 28 biased steps (30 down to 3), and the next call makes
    /// one more step and clears the event state.
    /// </summary>
    void EventAfterCal(int i, int j)
    {
        if (ev_result[i, j] > 2)
        {
            if (events_num[i, j] == 3 || events_num[i, j] == 4 || events_num[i, j] == 5)
            {
                // Random.Range(0, 100) returns 0 to 99, so a result above 30 covers 69 values and
                // a result above 70 covers 29.
                if (UnityEngine.Random.Range(0, 100) > 30)
                {
                    short_stocks[i, j, arraypoint_short] = (int)(short_stocks[i, j, arraypoint_short - 1] * UnityEngine.Random.Range(1f, 1.03f));
                }
                else
                {
                    short_stocks[i, j, arraypoint_short] = (int)(short_stocks[i, j, arraypoint_short - 1] * UnityEngine.Random.Range(0.97f, 1f));
                }
            }
            else
            {
                if (UnityEngine.Random.Range(0, 100) > 70)
                {
                    short_stocks[i, j, arraypoint_short] = (int)(short_stocks[i, j, arraypoint_short - 1] * UnityEngine.Random.Range(1f, 1.03f));
                }
                else
                {
                    short_stocks[i, j, arraypoint_short] = (int)(short_stocks[i, j, arraypoint_short - 1] * UnityEngine.Random.Range(0.97f, 1f));
                }
            }
            ev_result[i, j]--;
        }
        else
        {
            // The closing step uses the 69% rise chance whatever the stage was, then returns the
            // company to the normal random walk.
            if (UnityEngine.Random.Range(0, 100) > 30)
            {
                short_stocks[i, j, arraypoint_short] = (int)(short_stocks[i, j, arraypoint_short - 1] * UnityEngine.Random.Range(1f, 1.03f));
            }
            else
            {
                short_stocks[i, j, arraypoint_short] = (int)(short_stocks[i, j, arraypoint_short - 1] * UnityEngine.Random.Range(0.97f, 1f));
            }
            // Both counters back at 0 let EventCreate pick this company again and make ShortCal
            // use the normal path.
            events_num[i, j] = 0;
            ev_result[i, j] = 0;
            ViewCompanyInfo();
        }
    }

    /// <summary>
    /// Writes one new price per company at arraypoint_short, then advances the pointer and
    /// refreshes the player view and the chart. The five loops differ only in the sector index and
    /// the StocksAI array they consult.
    /// </summary>
    void ShortCal()
    {
        // ArrRefresh runs first so that the write slot stays within 0 to 58, and EventCreate runs
        // next so that a new event already takes its first step in this call.
        ArrRefresh();
        EventCreate();

        for (int a = 0; a < 5; a++)
        {
            // A company with no event state takes the normal biased random walk. If its previous
            // price is below 100, it is set to 105 instead, which puts a floor under prices on
            // this path.
            if (events[0, a] == 0 && ev_result[0, a] == 0)
            {
                if (short_stocks[0, a, arraypoint_short - 1] < 100)
                {
                    short_stocks[0, a, arraypoint_short] = 105;
                }
                else if (short_stocks[0, a, arraypoint_short] < med[a].VirtualStockPrice())
                {
                    // This branch and the two after it choose step size and rise chance from how
                    // the value held in the write slot compares with VirtualStockPrice. Under a
                    // third of it: steps up to 3.2% with a 70% chance of rising. From a third up
                    // to the full value: up to 2.4% with 65%. At or above it: up to 2.4% with 35%.
                    // Example: previous 1000 and tmp1 of 2.0 give 1020 on a rise or 980 on a fall.
                    if (short_stocks[0, a, arraypoint_short] * 3 < med[a].VirtualStockPrice())
                    {
                        float tmp1 = UnityEngine.Random.Range(0f, 3.2f * doubleupdown);
                        int tmp2 = UnityEngine.Random.Range(0, 100);
                        // tmp2 runs from 0 to 99, so the rise chance is exactly (70 + itempoint)
                        // percent. A fall uses the same magnitude tmp1 with its sign flipped.
                        if (tmp2 < 70 + itempoint)
                        {
                            short_stocks[0, a, arraypoint_short] = (int)(short_stocks[0, a, arraypoint_short - 1] * (1f + tmp1 * 0.01f));
                        }
                        else
                        {
                            short_stocks[0, a, arraypoint_short] = (int)(short_stocks[0, a, arraypoint_short - 1] * (1f + -tmp1 * 0.01f));
                        }
                    }
                    else
                    {
                        float tmp1 = UnityEngine.Random.Range(0f, 2.4f * doubleupdown);
                        int tmp2 = UnityEngine.Random.Range(0, 100);
                        if (tmp2 < 65 + itempoint)
                        {
                            short_stocks[0, a, arraypoint_short] = (int)(short_stocks[0, a, arraypoint_short - 1] * (1f + tmp1 * 0.01f));
                        }
                        else
                        {
                            short_stocks[0, a, arraypoint_short] = (int)(short_stocks[0, a, arraypoint_short - 1] * (1f + -tmp1 * 0.01f));
                        }
                    }
                }
                else
                {
                    float tmp1 = UnityEngine.Random.Range(0f, 2.4f * doubleupdown);
                    int tmp2 = UnityEngine.Random.Range(0, 100);
                    if (tmp2 < 35 + itempoint)
                    {
                        short_stocks[0, a, arraypoint_short] = (int)(short_stocks[0, a, arraypoint_short - 1] * (1f + tmp1 * 0.01f));
                    }
                    else
                    {
                        short_stocks[0, a, arraypoint_short] = (int)(short_stocks[0, a, arraypoint_short - 1] * (1f + -tmp1 * 0.01f));
                    }
                }
            }
            else if (events[0, a] > 0)
            {
                // A pending event replaces the random walk; EventShortcal writes the slot instead.
                EventShortcal(0, a);
            }
            else
            {
                // The remaining case, with events at 0 and ev_result nonzero, means the aftermath
                // is running.
                EventAfterCal(0, a);
            }
        }

        // Same rules for sector 1 against the food companies; the next three loops repeat them for
        // elec, it and cloth.
        for (int a = 0; a < 5; a++)
        {
            if (events[1, a] == 0 && ev_result[1, a] == 0)
            {
                if (short_stocks[1, a, arraypoint_short - 1] < 100)
                {
                    short_stocks[1, a, arraypoint_short] = 105;
                }
                else if (short_stocks[1, a, arraypoint_short] < food[a].VirtualStockPrice())
                {
                    if (short_stocks[1, a, arraypoint_short] * 3 < food[a].VirtualStockPrice())
                    {
                        float tmp1 = UnityEngine.Random.Range(0f, 3.2f * doubleupdown);
                        int tmp2 = UnityEngine.Random.Range(0, 100);
                        if (tmp2 < 70 + itempoint)
                        {
                            short_stocks[1, a, arraypoint_short] = (int)(short_stocks[1, a, arraypoint_short - 1] * (1f + tmp1 * 0.01f));
                        }
                        else
                        {
                            short_stocks[1, a, arraypoint_short] = (int)(short_stocks[1, a, arraypoint_short - 1] * (1f + -tmp1 * 0.01f));
                        }
                    }
                    else
                    {
                        float tmp1 = UnityEngine.Random.Range(0f, 2.4f * doubleupdown);
                        int tmp2 = UnityEngine.Random.Range(0, 100);
                        if (tmp2 < 65 + itempoint)
                        {
                            short_stocks[1, a, arraypoint_short] = (int)(short_stocks[1, a, arraypoint_short - 1] * (1f + tmp1 * 0.01f));
                        }
                        else
                        {
                            short_stocks[1, a, arraypoint_short] = (int)(short_stocks[1, a, arraypoint_short - 1] * (1f + -tmp1 * 0.01f));
                        }
                    }
                }
                else
                {
                    float tmp1 = UnityEngine.Random.Range(0f, 2.4f * doubleupdown);
                    int tmp2 = UnityEngine.Random.Range(0, 100);
                    if (tmp2 < 35 + itempoint)
                    {
                        short_stocks[1, a, arraypoint_short] = (int)(short_stocks[1, a, arraypoint_short - 1] * (1f + tmp1 * 0.01f));
                    }
                    else
                    {
                        short_stocks[1, a, arraypoint_short] = (int)(short_stocks[1, a, arraypoint_short - 1] * (1f + -tmp1 * 0.01f));
                    }
                }
            }
            else if (events[1, a] > 0)
            {
                EventShortcal(1, a);
            }
            else
            {
                EventAfterCal(1, a);
            }
        }

        for (int a = 0; a < 5; a++)
        {
            if (events[2, a] == 0 && ev_result[2, a] == 0)
            {
                if (short_stocks[2, a, arraypoint_short - 1] < 100)
                {
                    short_stocks[2, a, arraypoint_short] = 105;
                }
                else if (short_stocks[2, a, arraypoint_short] < elec[a].VirtualStockPrice())
                {
                    if (short_stocks[2, a, arraypoint_short] * 3 < elec[a].VirtualStockPrice())
                    {
                        float tmp1 = UnityEngine.Random.Range(0f, 3.2f * doubleupdown);
                        int tmp2 = UnityEngine.Random.Range(0, 100);
                        if (tmp2 < 70 + itempoint)
                        {
                            short_stocks[2, a, arraypoint_short] = (int)(short_stocks[2, a, arraypoint_short - 1] * (1f + tmp1 * 0.01f));
                        }
                        else
                        {
                            short_stocks[2, a, arraypoint_short] = (int)(short_stocks[2, a, arraypoint_short - 1] * (1f + -tmp1 * 0.01f));
                        }
                    }
                    else
                    {
                        float tmp1 = UnityEngine.Random.Range(0f, 2.4f * doubleupdown);
                        int tmp2 = UnityEngine.Random.Range(0, 100);
                        if (tmp2 < 65 + itempoint)
                        {
                            short_stocks[2, a, arraypoint_short] = (int)(short_stocks[2, a, arraypoint_short - 1] * (1f + tmp1 * 0.01f));
                        }
                        else
                        {
                            short_stocks[2, a, arraypoint_short] = (int)(short_stocks[2, a, arraypoint_short - 1] * (1f + -tmp1 * 0.01f));
                        }
                    }
                }
                else
                {
                    float tmp1 = UnityEngine.Random.Range(0f, 2.4f * doubleupdown);
                    int tmp2 = UnityEngine.Random.Range(0, 100);
                    if (tmp2 < 35 + itempoint)
                    {
                        short_stocks[2, a, arraypoint_short] = (int)(short_stocks[2, a, arraypoint_short - 1] * (1f + tmp1 * 0.01f));
                    }
                    else
                    {
                        short_stocks[2, a, arraypoint_short] = (int)(short_stocks[2, a, arraypoint_short - 1] * (1f + -tmp1 * 0.01f));
                    }
                }
            }
            else if (events[2, a] > 0)
            {
                EventShortcal(2, a);
            }
            else
            {
                EventAfterCal(2, a);
            }
        }

        for (int a = 0; a < 5; a++)
        {
            if (events[3, a] == 0 && ev_result[3, a] == 0)
            {
                if (short_stocks[3, a, arraypoint_short - 1] < 100)
                {
                    short_stocks[3, a, arraypoint_short] = 105;
                }
                else if (short_stocks[3, a, arraypoint_short] < it[a].VirtualStockPrice())
                {
                    if (short_stocks[3, a, arraypoint_short] * 3 < it[a].VirtualStockPrice())
                    {
                        float tmp1 = UnityEngine.Random.Range(0f, 3.2f * doubleupdown);
                        int tmp2 = UnityEngine.Random.Range(0, 100);
                        if (tmp2 < 70 + itempoint)
                        {
                            short_stocks[3, a, arraypoint_short] = (int)(short_stocks[3, a, arraypoint_short - 1] * (1f + tmp1 * 0.01f));
                        }
                        else
                        {
                            short_stocks[3, a, arraypoint_short] = (int)(short_stocks[3, a, arraypoint_short - 1] * (1f + -tmp1 * 0.01f));
                        }
                    }
                    else
                    {
                        float tmp1 = UnityEngine.Random.Range(0f, 2.4f * doubleupdown);
                        int tmp2 = UnityEngine.Random.Range(0, 100);
                        if (tmp2 < 65 + itempoint)
                        {
                            short_stocks[3, a, arraypoint_short] = (int)(short_stocks[3, a, arraypoint_short - 1] * (1f + tmp1 * 0.01f));
                        }
                        else
                        {
                            short_stocks[3, a, arraypoint_short] = (int)(short_stocks[3, a, arraypoint_short - 1] * (1f + -tmp1 * 0.01f));
                        }
                    }
                }
                else
                {
                    float tmp1 = UnityEngine.Random.Range(0f, 2.4f * doubleupdown);
                    int tmp2 = UnityEngine.Random.Range(0, 100);
                    if (tmp2 < 35 + itempoint)
                    {
                        short_stocks[3, a, arraypoint_short] = (int)(short_stocks[3, a, arraypoint_short - 1] * (1f + tmp1 * 0.01f));
                    }
                    else
                    {
                        short_stocks[3, a, arraypoint_short] = (int)(short_stocks[3, a, arraypoint_short - 1] * (1f + -tmp1 * 0.01f));
                    }
                }
            }
            else if (events[3, a] > 0)
            {
                EventShortcal(3, a);
            }
            else
            {
                EventAfterCal(3, a);
            }
        }

        for (int a = 0; a < 5; a++)
        {
            if (events[4, a] == 0 && ev_result[4, a] == 0)
            {
                if (short_stocks[4, a, arraypoint_short - 1] < 100)
                {
                    short_stocks[4, a, arraypoint_short] = 105;
                }
                else if (short_stocks[4, a, arraypoint_short] < cloth[a].VirtualStockPrice())
                {
                    if (short_stocks[4, a, arraypoint_short] * 3 < cloth[a].VirtualStockPrice())
                    {
                        float tmp1 = UnityEngine.Random.Range(0f, 3.2f * doubleupdown);
                        int tmp2 = UnityEngine.Random.Range(0, 100);
                        if (tmp2 < 70 + itempoint)
                        {
                            short_stocks[4, a, arraypoint_short] = (int)(short_stocks[4, a, arraypoint_short - 1] * (1f + tmp1 * 0.01f));
                        }
                        else
                        {
                            short_stocks[4, a, arraypoint_short] = (int)(short_stocks[4, a, arraypoint_short - 1] * (1f + -tmp1 * 0.01f));
                        }
                    }
                    else
                    {
                        float tmp1 = UnityEngine.Random.Range(0f, 2.4f * doubleupdown);
                        int tmp2 = UnityEngine.Random.Range(0, 100);
                        if (tmp2 < 65 + itempoint)
                        {
                            short_stocks[4, a, arraypoint_short] = (int)(short_stocks[4, a, arraypoint_short - 1] * (1f + tmp1 * 0.01f));
                        }
                        else
                        {
                            short_stocks[4, a, arraypoint_short] = (int)(short_stocks[4, a, arraypoint_short - 1] * (1f + -tmp1 * 0.01f));
                        }
                    }
                }
                else
                {
                    float tmp1 = UnityEngine.Random.Range(0f, 2.4f * doubleupdown);
                    int tmp2 = UnityEngine.Random.Range(0, 100);
                    if (tmp2 < 35 + itempoint)
                    {
                        short_stocks[4, a, arraypoint_short] = (int)(short_stocks[4, a, arraypoint_short - 1] * (1f + tmp1 * 0.01f));
                    }
                    else
                    {
                        short_stocks[4, a, arraypoint_short] = (int)(short_stocks[4, a, arraypoint_short - 1] * (1f + -tmp1 * 0.01f));
                    }
                }
            }
            else if (events[4, a] > 0)
            {
                EventShortcal(4, a);
            }
            else
            {
                EventAfterCal(4, a);
            }
        }

        // The pointer advances only after all 25 writes. Inside the loops arraypoint_short - 1
        // still points at the previous price; after this method returns it points at the new one.
        arraypoint_short++;
        // WhileTimeShortCal skips these two refresh calls.
        players.ViewUpdate();
        graphs.CurrentView();
    }
    /// <summary>
    /// Same step rules as ShortCal but with smaller largest steps: 3% instead of 3.2% and 2%
    /// instead of 2.4%. Probabilities, events, the floor of 105 and pointer handling are the same.
    /// </summary>
    void WhileTimeShortCal()
    {
        ArrRefresh();
        EventCreate();

        for (int a = 0; a < 5; a++)
        {
            if (events[0, a] == 0 && ev_result[0, a] == 0)
            {
                if (short_stocks[0, a, arraypoint_short - 1] < 100)
                {
                    short_stocks[0, a, arraypoint_short] = 105;
                }
                else if (short_stocks[0, a, arraypoint_short] < med[a].VirtualStockPrice())
                {
                    if (short_stocks[0, a, arraypoint_short] * 3 < med[a].VirtualStockPrice())
                    {
                        float tmp1 = UnityEngine.Random.Range(0f, 3 * doubleupdown);
                        int tmp2 = UnityEngine.Random.Range(0, 100);
                        if (tmp2 < 70 + itempoint)
                        {
                            short_stocks[0, a, arraypoint_short] = (int)(short_stocks[0, a, arraypoint_short - 1] * (1f + tmp1 * 0.01f));
                        }
                        else
                        {
                            short_stocks[0, a, arraypoint_short] = (int)(short_stocks[0, a, arraypoint_short - 1] * (1f + -tmp1 * 0.01f));
                        }
                    }
                    else
                    {
                        float tmp1 = UnityEngine.Random.Range(0f, 2f * doubleupdown);
                        int tmp2 = UnityEngine.Random.Range(0, 100);
                        if (tmp2 < 65 + itempoint)
                        {
                            short_stocks[0, a, arraypoint_short] = (int)(short_stocks[0, a, arraypoint_short - 1] * (1f + tmp1 * 0.01f));
                        }
                        else
                        {
                            short_stocks[0, a, arraypoint_short] = (int)(short_stocks[0, a, arraypoint_short - 1] * (1f + -tmp1 * 0.01f));
                        }
                    }
                }
                else
                {
                    float tmp1 = UnityEngine.Random.Range(0f, 2f * doubleupdown);
                    int tmp2 = UnityEngine.Random.Range(0, 100);
                    if (tmp2 < 35 + itempoint)
                    {
                        short_stocks[0, a, arraypoint_short] = (int)(short_stocks[0, a, arraypoint_short - 1] * (1f + tmp1 * 0.01f));
                    }
                    else
                    {
                        short_stocks[0, a, arraypoint_short] = (int)(short_stocks[0, a, arraypoint_short - 1] * (1f + -tmp1 * 0.01f));
                    }
                }
            }
            else if (events[0, a] > 0)
            {
                EventShortcal(0, a);
            }
            else
            {
                EventAfterCal(0, a);
            }
        }

        for (int a = 0; a < 5; a++)
        {
            if (events[1, a] == 0 && ev_result[1, a] == 0)
            {
                if (short_stocks[1, a, arraypoint_short - 1] < 100)
                {
                    short_stocks[1, a, arraypoint_short] = 105;
                }
                else if (short_stocks[1, a, arraypoint_short] < food[a].VirtualStockPrice())
                {
                    if (short_stocks[1, a, arraypoint_short] * 3 < food[a].VirtualStockPrice())
                    {
                        float tmp1 = UnityEngine.Random.Range(0f, 3 * doubleupdown);
                        int tmp2 = UnityEngine.Random.Range(0, 100);
                        if (tmp2 < 70 + itempoint)
                        {
                            short_stocks[1, a, arraypoint_short] = (int)(short_stocks[1, a, arraypoint_short - 1] * (1f + tmp1 * 0.01f));
                        }
                        else
                        {
                            short_stocks[1, a, arraypoint_short] = (int)(short_stocks[1, a, arraypoint_short - 1] * (1f + -tmp1 * 0.01f));
                        }
                    }
                    else
                    {
                        float tmp1 = UnityEngine.Random.Range(0f, 2f * doubleupdown);
                        int tmp2 = UnityEngine.Random.Range(0, 100);
                        if (tmp2 < 65 + itempoint)
                        {
                            short_stocks[1, a, arraypoint_short] = (int)(short_stocks[1, a, arraypoint_short - 1] * (1f + tmp1 * 0.01f));
                        }
                        else
                        {
                            short_stocks[1, a, arraypoint_short] = (int)(short_stocks[1, a, arraypoint_short - 1] * (1f + -tmp1 * 0.01f));
                        }
                    }
                }
                else
                {
                    float tmp1 = UnityEngine.Random.Range(0f, 2f * doubleupdown);
                    int tmp2 = UnityEngine.Random.Range(0, 100);
                    if (tmp2 < 35 + itempoint)
                    {
                        short_stocks[1, a, arraypoint_short] = (int)(short_stocks[1, a, arraypoint_short - 1] * (1f + tmp1 * 0.01f));
                    }
                    else
                    {
                        short_stocks[1, a, arraypoint_short] = (int)(short_stocks[1, a, arraypoint_short - 1] * (1f + -tmp1 * 0.01f));
                    }
                }
            }
            else if (events[1, a] > 0)
            {
                EventShortcal(1, a);
            }
            else
            {
                EventAfterCal(1, a);
            }
        }

        for (int a = 0; a < 5; a++)
        {
            if (events[2, a] == 0 && ev_result[2, a] == 0)
            {
                if (short_stocks[2, a, arraypoint_short - 1] < 100)
                {
                    short_stocks[2, a, arraypoint_short] = 105;
                }
                else if (short_stocks[2, a, arraypoint_short] < elec[a].VirtualStockPrice())
                {
                    if (short_stocks[2, a, arraypoint_short] * 3 < elec[a].VirtualStockPrice())
                    {
                        float tmp1 = UnityEngine.Random.Range(0f, 3f * doubleupdown);
                        int tmp2 = UnityEngine.Random.Range(0, 100);
                        if (tmp2 < 70 + itempoint)
                        {
                            short_stocks[2, a, arraypoint_short] = (int)(short_stocks[2, a, arraypoint_short - 1] * (1f + tmp1 * 0.01f));
                        }
                        else
                        {
                            short_stocks[2, a, arraypoint_short] = (int)(short_stocks[2, a, arraypoint_short - 1] * (1f + -tmp1 * 0.01f));
                        }
                    }
                    else
                    {
                        float tmp1 = UnityEngine.Random.Range(0f, 2f * doubleupdown);
                        int tmp2 = UnityEngine.Random.Range(0, 100);
                        if (tmp2 < 65 + itempoint)
                        {
                            short_stocks[2, a, arraypoint_short] = (int)(short_stocks[2, a, arraypoint_short - 1] * (1f + tmp1 * 0.01f));
                        }
                        else
                        {
                            short_stocks[2, a, arraypoint_short] = (int)(short_stocks[2, a, arraypoint_short - 1] * (1f + -tmp1 * 0.01f));
                        }
                    }
                }
                else
                {
                    float tmp1 = UnityEngine.Random.Range(0f, 2f * doubleupdown);
                    int tmp2 = UnityEngine.Random.Range(0, 100);
                    if (tmp2 < 35 + itempoint)
                    {
                        short_stocks[2, a, arraypoint_short] = (int)(short_stocks[2, a, arraypoint_short - 1] * (1f + tmp1 * 0.01f));
                    }
                    else
                    {
                        short_stocks[2, a, arraypoint_short] = (int)(short_stocks[2, a, arraypoint_short - 1] * (1f + -tmp1 * 0.01f));
                    }
                }
            }
            else if (events[2, a] > 0)
            {
                EventShortcal(2, a);
            }
            else
            {
                EventAfterCal(2, a);
            }
        }

        for (int a = 0; a < 5; a++)
        {
            if (events[3, a] == 0 && ev_result[3, a] == 0)
            {
                if (short_stocks[3, a, arraypoint_short - 1] < 100)
                {
                    short_stocks[3, a, arraypoint_short] = 105;
                }
                else if (short_stocks[3, a, arraypoint_short] < it[a].VirtualStockPrice())
                {
                    if (short_stocks[3, a, arraypoint_short] * 3 < it[a].VirtualStockPrice())
                    {
                        float tmp1 = UnityEngine.Random.Range(0f, 3f * doubleupdown);
                        int tmp2 = UnityEngine.Random.Range(0, 100);
                        if (tmp2 < 70 + itempoint)
                        {
                            short_stocks[3, a, arraypoint_short] = (int)(short_stocks[3, a, arraypoint_short - 1] * (1f + tmp1 * 0.01f));
                        }
                        else
                        {
                            short_stocks[3, a, arraypoint_short] = (int)(short_stocks[3, a, arraypoint_short - 1] * (1f + -tmp1 * 0.01f));
                        }
                    }
                    else
                    {
                        float tmp1 = UnityEngine.Random.Range(0f, 2f * doubleupdown);
                        int tmp2 = UnityEngine.Random.Range(0, 100);
                        if (tmp2 < 65 + itempoint)
                        {
                            short_stocks[3, a, arraypoint_short] = (int)(short_stocks[3, a, arraypoint_short - 1] * (1f + tmp1 * 0.01f));
                        }
                        else
                        {
                            short_stocks[3, a, arraypoint_short] = (int)(short_stocks[3, a, arraypoint_short - 1] * (1f + -tmp1 * 0.01f));
                        }
                    }
                }
                else
                {
                    float tmp1 = UnityEngine.Random.Range(0f, 2f * doubleupdown);
                    int tmp2 = UnityEngine.Random.Range(0, 100);
                    if (tmp2 < 35 + itempoint)
                    {
                        short_stocks[3, a, arraypoint_short] = (int)(short_stocks[3, a, arraypoint_short - 1] * (1f + tmp1 * 0.01f));
                    }
                    else
                    {
                        short_stocks[3, a, arraypoint_short] = (int)(short_stocks[3, a, arraypoint_short - 1] * (1f + -tmp1 * 0.01f));
                    }
                }
            }
            else if (events[3, a] > 0)
            {
                EventShortcal(3, a);
            }
            else
            {
                EventAfterCal(3, a);
            }
        }

        for (int a = 0; a < 5; a++)
        {
            if (events[4, a] == 0 && ev_result[4, a] == 0)
            {
                if (short_stocks[4, a, arraypoint_short - 1] < 100)
                {
                    short_stocks[4, a, arraypoint_short] = 105;
                }
                else if (short_stocks[4, a, arraypoint_short] < cloth[a].VirtualStockPrice())
                {
                    if (short_stocks[4, a, arraypoint_short] * 3 < cloth[a].VirtualStockPrice())
                    {
                        float tmp1 = UnityEngine.Random.Range(0f, 3f * doubleupdown);
                        int tmp2 = UnityEngine.Random.Range(0, 100);
                        if (tmp2 < 70 + itempoint)
                        {
                            short_stocks[4, a, arraypoint_short] = (int)(short_stocks[4, a, arraypoint_short - 1] * (1f + tmp1 * 0.01f));
                        }
                        else
                        {
                            short_stocks[4, a, arraypoint_short] = (int)(short_stocks[4, a, arraypoint_short - 1] * (1f + -tmp1 * 0.01f));
                        }
                    }
                    else
                    {
                        float tmp1 = UnityEngine.Random.Range(0f, 2f * doubleupdown);
                        int tmp2 = UnityEngine.Random.Range(0, 100);
                        if (tmp2 < 65 + itempoint)
                        {
                            short_stocks[4, a, arraypoint_short] = (int)(short_stocks[4, a, arraypoint_short - 1] * (1f + tmp1 * 0.01f));
                        }
                        else
                        {
                            short_stocks[4, a, arraypoint_short] = (int)(short_stocks[4, a, arraypoint_short - 1] * (1f + -tmp1 * 0.01f));
                        }
                    }
                }
                else
                {
                    float tmp1 = UnityEngine.Random.Range(0f, 2f * doubleupdown);
                    int tmp2 = UnityEngine.Random.Range(0, 100);
                    if (tmp2 < 35 + itempoint)
                    {
                        short_stocks[4, a, arraypoint_short] = (int)(short_stocks[4, a, arraypoint_short - 1] * (1f + tmp1 * 0.01f));
                    }
                    else
                    {
                        short_stocks[4, a, arraypoint_short] = (int)(short_stocks[4, a, arraypoint_short - 1] * (1f + -tmp1 * 0.01f));
                    }
                }
            }
            else if (events[4, a] > 0)
            {
                EventShortcal(4, a);
            }
            else
            {
                EventAfterCal(4, a);
            }
        }

        // No view or chart refresh follows here, unlike the end of ShortCal.
        arraypoint_short++;
    }

    /// <summary>
    /// Gives each company without event state a 1 in 200 chance per short step to start an event:
    /// Random.Range(0, 200) returns 0 to 199 and only 10 matches. Several companies can start
    /// events in the same step.
    /// </summary>
    void EventCreate()
    {
        for (int a = 0; a < 5; a++)
        {
            for (int b = 0; b < 5; b++)
            {
                // Only a company with neither a pending event nor an aftermath can start one.
                if (events[a, b] == 0 && ev_result[a, b] == 0 && UnityEngine.Random.Range(0, 200) == 10)
                {
                    events[a, b] = 20;
                    // A random kind from 0 to 2; with int bounds Random.Range excludes the upper
                    // bound 3.
                    events_num[a, b] = UnityEngine.Random.Range(0, 3);
                    ViewCompanyInfo();
                }
            }
        }
    }
    /// <summary>
    /// Fills the news lines for the selected company. The headline depends only on the stage, so a
    /// company at rest (stage 0) gets the same headline as a pending kind 0 event.
    /// </summary>
    public void EventInfo()
    {
        for (int a = 0; a < 3; a++)
        {
            news[a].text = string.Empty;
        }

        // Stages 0 to 2 get headline 0, stages 3 to 5 headline 1, and stages 6 to 8 headline 2;
        // any other stage leaves the headline cleared.
        if (events_num[mainpoint, thispoint] == 0 || events_num[mainpoint, thispoint] == 1 || events_num[mainpoint, thispoint] == 2)
        {
            news[0].text = localizes.stockE(0);
        }
        else if (events_num[mainpoint, thispoint] == 3 || events_num[mainpoint, thispoint] == 4 || events_num[mainpoint, thispoint] == 5)
        {
            news[0].text = localizes.stockE(1);
        }
        else if (events_num[mainpoint, thispoint] == 6 || events_num[mainpoint, thispoint] == 7 || events_num[mainpoint, thispoint] == 8)
        {
            news[0].text = localizes.stockE(2);
        }

        // Every language mode except 23 gets a smaller headline font; mode 23 keeps the size it
        // already has.
        if (LocalizingCTRL.languagemode != 23)
        {
            news[0].fontSize = 10;
        }

        // Company name followed by localized text chosen by sector and stage. A mainpoint outside
        // 0 to 4 leaves news[1] and news[2] empty from the clearing above.
        switch (mainpoint)
        {
            case 0:
                news[1].text = med[thispoint].Getname() + localizes.StockNews_1(mainpoint, events_num[mainpoint, thispoint]);
                news[2].text = localizes.StockNews_2(mainpoint, events_num[mainpoint, thispoint]);
                break;

            case 1:
                news[1].text = food[thispoint].Getname() + localizes.StockNews_1(mainpoint, events_num[mainpoint, thispoint]);
                news[2].text = localizes.StockNews_2(mainpoint, events_num[mainpoint, thispoint]);
                break;

            case 2:
                news[1].text = elec[thispoint].Getname() + localizes.StockNews_1(mainpoint, events_num[mainpoint, thispoint]);
                news[2].text = localizes.StockNews_2(mainpoint, events_num[mainpoint, thispoint]);
                break;

            case 3:
                news[1].text = it[thispoint].Getname() + localizes.StockNews_1(mainpoint, events_num[mainpoint, thispoint]);
                news[2].text = localizes.StockNews_2(mainpoint, events_num[mainpoint, thispoint]);
                break;

            case 4:
                news[1].text = cloth[thispoint].Getname() + localizes.StockNews_1(mainpoint, events_num[mainpoint, thispoint]);
                news[2].text = localizes.StockNews_2(mainpoint, events_num[mainpoint, thispoint]);
                break;
        }
    }

    /// <summary>
    /// Appends the latest short price of every company to the minute history. ArrRefresh ran
    /// earlier in the same ShortCal call, so the write slot is at most 58.
    /// </summary>
    void MinRecorder()
    {
        for (int a = 0; a < 5; a++)
        {
            for (int b = 0; b < 5; b++)
            {
                // arraypoint_short - 1 is the price ShortCal has just written, because the
                // recorder is called after it.
                minute_stock[a, b, arraypoint_minute] = short_stocks[a, b, arraypoint_short - 1];
            }
        }
        arraypoint_minute++;
    }
    /// <summary>
    /// Appends the latest short price of every company to the hour history, with the same slot
    /// handling as MinRecorder.
    /// </summary>
    void HourRecorder()
    {
        for (int a = 0; a < 5; a++)
        {
            for (int b = 0; b < 5; b++)
            {
                hour_stock[a, b, arraypoint_hour] = short_stocks[a, b, arraypoint_short - 1];
            }
        }
        arraypoint_hour++;
    }
    /// <summary>
    /// Keeps each history as a sliding window of 59 slots. Once a pointer reaches 59, slots 1 to 58
    /// move down to slots 0 to 57, dropping the oldest value, and the pointer returns to 58 so that
    /// the next write replaces slot 58. Example: prices p0 to p58 with pointer 59 become p1 to p58
    /// followed by p58 again, with pointer 58. No method here writes slots 59 to 99.
    /// </summary>
    void ArrRefresh()
    {
        if (arraypoint_short >= 59)
        {
            for (int a = 0; a < 5; a++)
            {
                for (int b = 0; b < 5; b++)
                {
                    for (int c = 0; c < 58; c++)
                    {
                        short_stocks[a, b, c] = short_stocks[a, b, c + 1];
                    }
                }
            }
            // Slot 58 still holds its old value, a copy of what is now in slot 57, until the next
            // write replaces it.
            arraypoint_short = 58;
        }
        if (arraypoint_minute >= 59)
        {
            for (int a = 0; a < 5; a++)
            {
                for (int b = 0; b < 5; b++)
                {
                    for (int c = 0; c < 58; c++)
                    {
                        minute_stock[a, b, c] = minute_stock[a, b, c + 1];
                    }
                }
            }
            arraypoint_minute = 58;
        }
        if (arraypoint_hour >= 59)
        {
            for (int a = 0; a < 5; a++)
            {
                for (int b = 0; b < 5; b++)
                {
                    for (int c = 0; c < 58; c++)
                    {
                        hour_stock[a, b, c] = hour_stock[a, b, c + 1];
                    }
                }
            }
            arraypoint_hour = 58;
        }
    }
    /// <summary>
    /// Starts a new market. It names and creates every company, seeds all three histories with each
    /// company's starting price, sets the pointers, and runs InputCalculate four times so that
    /// shares, valuations and pools are computed before the first tick.
    /// </summary>
    public void FirstInitializing()
    {
        int tmp;
        string[] Coname = new string[5];
        for (int a = 0; a < 5; a++)
        {
            // Names are drawn from localized pools 1 to 5, one pool per sector. A clash with a
            // name drawn earlier in the same sector triggers a redraw.
            Coname[a] = this.localizes.StockInitializing(1);
            for (int i = 0; i < a; i++)
            {
                if (Coname[i] == Coname[a])
                {
                    Coname[a] = localizes.StockInitializing(1);
                }
            }
            // The third argument is (a + 1) × 10 or (a + 2) × 10, because integer Random.Range(1,
            // 3) yields 1 or 2; for the fifth company that is 50 or 60. The value returned is
            // stored as the starting price.
            tmp = med[a].FirstInitializing(Coname[a], 1, (a + UnityEngine.Random.Range(1, 3)) * 10);
            short_stocks[0, a, 0] = tmp;
            minute_stock[0, a, 0] = tmp;
            hour_stock[0, a, 0] = tmp;
            // Slot 1 of the minute and hour histories gets the same value, so those charts start
            // with two equal points.
            minute_stock[0, a, 1] = tmp;
            hour_stock[0, a, 1] = tmp;
        }

        for (int a = 0; a < 5; a++)
        {
            Coname[a] = localizes.StockInitializing(2);
            for (int i = 0; i < a; i++)
            {
                if (Coname[i] == Coname[a])
                {
                    Coname[a] = localizes.StockInitializing(2);
                }
            }
            tmp = food[a].FirstInitializing(Coname[a], 2, (a + UnityEngine.Random.Range(1, 3)) * 10);
            short_stocks[1, a, 0] = tmp;
            minute_stock[1, a, 0] = tmp;
            hour_stock[1, a, 0] = tmp;
            minute_stock[1, a, 1] = tmp;
            hour_stock[1, a, 1] = tmp;
        }

        for (int a = 0; a < 5; a++)
        {
            Coname[a] = localizes.StockInitializing(3);
            for (int i = 0; i < a; i++)
            {
                if (Coname[i] == Coname[a])
                {
                    Coname[a] = localizes.StockInitializing(3);
                }
            }
            tmp = elec[a].FirstInitializing(Coname[a], 3, (a + UnityEngine.Random.Range(1, 3)) * 10);
            short_stocks[2, a, 0] = tmp;
            minute_stock[2, a, 0] = tmp;
            hour_stock[2, a, 0] = tmp;
            minute_stock[2, a, 1] = tmp;
            hour_stock[2, a, 1] = tmp;
        }

        for (int a = 0; a < 5; a++)
        {
            Coname[a] = localizes.StockInitializing(4);
            for (int i = 0; i < a; i++)
            {
                if (Coname[i] == Coname[a])
                {
                    Coname[a] = localizes.StockInitializing(4);
                }
            }
            tmp = it[a].FirstInitializing(Coname[a], 4, (a + UnityEngine.Random.Range(1, 3)) * 10);
            short_stocks[3, a, 0] = tmp;
            minute_stock[3, a, 0] = tmp;
            hour_stock[3, a, 0] = tmp;
            minute_stock[3, a, 1] = tmp;
            hour_stock[3, a, 1] = tmp;
        }

        for (int a = 0; a < 5; a++)
        {
            Coname[a] = localizes.StockInitializing(5);
            for (int i = 0; i < a; i++)
            {
                if (Coname[i] == Coname[a])
                {
                    Coname[a] = localizes.StockInitializing(5);
                }
            }
            tmp = cloth[a].FirstInitializing(Coname[a], 5, (a + UnityEngine.Random.Range(1, 3)) * 10);
            short_stocks[4, a, 0] = tmp;
            minute_stock[4, a, 0] = tmp;
            hour_stock[4, a, 0] = tmp;
            minute_stock[4, a, 1] = tmp;
            hour_stock[4, a, 1] = tmp;
        }
        // The pointers end at 1 for the short history and 2 for minute and hour, matching the
        // slots filled above, so the first read of arraypoint_short - 1 finds the starting price.
        arraypoint_hour++;
        arraypoint_minute++;
        arraypoint_short++;
        arraypoint_hour++;
        arraypoint_minute++;

        // Each of the four calls also raises mar_res by 0.7 and may trim it, so a new market
        // starts with mar_res above its initial 100 unless a trim draw hits.
        this.InputCalculate();
        this.InputCalculate();
        this.InputCalculate();
        this.InputCalculate();
    }

    /// <summary>
    /// Sets the trade size directly, bypassing the mapping done by NowVal.
    /// </summary>
    public void SelCheck(int a)
    {
        select = a;
    }
    /// <summary>
    /// Replaces worldpie with the caller's array without copying; later InputCalculate calls write
    /// into that array.
    /// </summary>
    public void SetPie(float[,] pie)
    {
        worldpie = pie;
    }
    /// <summary>
    /// Returns the live array, so later InputCalculate calls change what the caller holds.
    /// </summary>
    public float[,] Getpie()
    {
        return worldpie;
    }
    /// <summary>
    /// Periodic economy step. It reads each company's GetVal, shares every sector pool among the
    /// companies by value, ranks companies within their sector, and passes share and rank to
    /// Incomming. It then averages RetrunPer per sector, adjusts that average for the economic
    /// index and hands it to every company's VirCal. Finally mar_res grows and the selected
    /// company's panel is redrawn.
    /// </summary>
    public void InputCalculate()
    {
        float[] medtotal = new float[5];
        float[] foodtotal = new float[5];
        float[] electotal = new float[5];
        float[] ittotal = new float[5];
        float[] clothtotal = new float[5];
        for (int a = 0; a < 5; a++)
        {
            medtotal[a] = med[a].GetVal();
            foodtotal[a] = food[a].GetVal();
            electotal[a] = elec[a].GetVal();
            ittotal[a] = it[a].GetVal();
            clothtotal[a] = cloth[a].GetVal();
        }
        // Each sector total gets mar_res exactly once: the last statement in this loop adds it to
        // sum[a], and a runs over all five sectors.
        float[] sum = new float[5];
        for (int a = 0; a < 5; a++)
        {
            sum[0] += medtotal[a];
            sum[1] += foodtotal[a];
            sum[2] += electotal[a];
            sum[3] += ittotal[a];
            sum[4] += clothtotal[a];
            sum[a] += mar_res;
        }

        // Rank 1 is the largest value. Every pair is compared once and the smaller value's rank
        // goes up, so values 30, 10, 20, 5, 5 give ranks 1, 3, 2, 4, 4; equal values leave each
        // other's rank unchanged.
        int[,] rank = new int[5, 5];
        for (int a = 0; a < 5; a++)
        {
            for (int b = 0; b < 5; b++)
            {
                rank[a, b] = 1;
            }
        }
        for (int a = 0; a < 5; a++)
        {
            for (int b = a + 1; b < 5; b++)
            {
                if (medtotal[a] > medtotal[b])
                {
                    rank[0, b]++;
                }
                else if (medtotal[a] < medtotal[b])
                {
                    rank[0, a]++;
                }
                if (foodtotal[a] > foodtotal[b])
                {
                    rank[1, b]++;
                }
                else if (foodtotal[a] < foodtotal[b])
                {
                    rank[1, a]++;
                }
                if (electotal[a] > electotal[b])
                {
                    rank[2, b]++;
                }
                else if (electotal[a] < electotal[b])
                {
                    rank[2, a]++;
                }
                if (ittotal[a] > ittotal[b])
                {
                    rank[3, b]++;
                }
                else if (ittotal[a] < ittotal[b])
                {
                    rank[3, a]++;
                }
                if (clothtotal[a] > clothtotal[b])
                {
                    rank[4, b]++;
                }
                else if (clothtotal[a] < clothtotal[b])
                {
                    rank[4, a]++;
                }
            }
        }

        // The shares add up to less than 1 whenever mar_res is positive; ManageModes shows the
        // difference as a separate slice.
        for (int a = 0; a < 5; a++)
        {
            worldpie[0, a] = medtotal[a] / sum[0];
            worldpie[1, a] = foodtotal[a] / sum[1];
            worldpie[2, a] = electotal[a] / sum[2];
            worldpie[3, a] = ittotal[a] / sum[3];
            worldpie[4, a] = clothtotal[a] / sum[4];
        }
        // Example: values 40, 30, 20, 10 and 0 with mar_res 100 make a total of 200, so company 0
        // of sector 0 receives pie1 × 0.2, about 200000000000 with the starting pool. The latest
        // price is passed as the third argument.
        for (int a = 0; a < 5; a++)
        {
            med[a].Incomming((long)(pie1 * (double)(medtotal[a] / sum[0])), rank[0, a], short_stocks[0, a, arraypoint_short - 1]);
            food[a].Incomming((long)(pie2 * (double)(foodtotal[a] / sum[1])), rank[1, a], short_stocks[1, a, arraypoint_short - 1]);
            elec[a].Incomming((long)(pie3 * (double)(electotal[a] / sum[2])), rank[2, a], short_stocks[2, a, arraypoint_short - 1]);
            it[a].Incomming((long)(pie4 * (double)(ittotal[a] / sum[3])), rank[3, a], short_stocks[3, a, arraypoint_short - 1]);
            cloth[a].Incomming((long)(pie5 * (double)(clothtotal[a] / sum[4])), rank[4, a], short_stocks[4, a, arraypoint_short - 1]);
        }

        for (int a = 0; a < 5; a++)
        {
            per[0, a] = med[a].RetrunPer();
            per[1, a] = food[a].RetrunPer();
            per[2, a] = elec[a].RetrunPer();
            per[3, a] = it[a].RetrunPer();
            per[4, a] = cloth[a].RetrunPer();
        }
        int[] avgcounter = new int[5];
        avgcounter[0] = 0;
        avgcounter[1] = 0;
        avgcounter[2] = 0;
        avgcounter[3] = 0;
        avgcounter[4] = 0;
        for (int a = 0; a < 5; a++)
        {
            avgper[a] = 0;
        }
        // Only positive per values count toward the mean, both in the sum and in the count.
        // Example: 10, 0, 20, -5 and 30 average to 20.
        for (int a = 0; a < 5; a++)
        {
            if (per[0, a] > 0)
            {
                avgcounter[0]++;
                avgper[0] += per[0, a];
            }
            if (per[1, a] > 0)
            {
                avgcounter[1]++;
                avgper[1] += per[1, a];
            }
            if (per[2, a] > 0)
            {
                avgcounter[2]++;
                avgper[2] += per[2, a];
            }
            if (per[3, a] > 0)
            {
                avgcounter[3]++;
                avgper[3] += per[3, a];
            }
            if (per[4, a] > 0)
            {
                avgcounter[4]++;
                avgper[4] += per[4, a];
            }
        }
        avgper[0] = avgper[0] / avgcounter[0];
        avgper[1] = avgper[1] / avgcounter[1];
        avgper[2] = avgper[2] / avgcounter[2];
        avgper[3] = avgper[3] / avgcounter[3];
        avgper[4] = avgper[4] / avgcounter[4];

        // Caps each average at 60 and raises any value below 1 by 4, so 0.5 becomes 4.5.
        for (int a = 0; a < 5; a++)
        {
            if (avgper[a] > 60)
            {
                avgper[a] = 60f;
            }
            if (avgper[a] < 1)
            {
                avgper[a] += 4;
            }
        }
        // Index 0 or 1: values above 20 become 20, others lose 2, then the floor is 5. Index 2 or
        // 3: cap 25, otherwise minus 1, then floor 8. Index 4 to 6: clamp to 10 to 30. Index 7 or
        // 8: values under 8 become 11, others gain 1. Any other index: values under 10 become 14,
        // others gain 4. Example at index 0: 18 becomes 16, 22 becomes 20, and 6 falls to 4 and is
        // raised to 5.
        int eindex = soundmanager.GetComponent<EconomicIndex>().M_Index();
        for (int z = 0; z < 5; z++)
        {
            if (eindex == 0 || eindex == 1)
            {
                if (avgper[z] > 20)
                {
                    avgper[z] = 20f;
                }
                else
                {
                    avgper[z] -= 2f;
                }
                if (avgper[z] < 5f)
                {
                    avgper[z] = 5f;
                }
            }
            else if (eindex == 2 || eindex == 3)
            {
                if (avgper[z] > 25)
                {
                    avgper[z] = 25f;
                }
                else
                {
                    avgper[z] -= 1f;
                }
                if (avgper[z] < 8f)
                {
                    avgper[z] = 8f;
                }
            }
            else if (eindex == 4 || eindex == 5 || eindex == 6)
            {
                if (avgper[z] > 30)
                {
                    avgper[z] = 30f;
                }
                if (avgper[z] < 10f)
                {
                    avgper[z] = 10f;
                }
            }
            else if (eindex == 7 || eindex == 8)
            {
                if (avgper[z] < 8f)
                {
                    avgper[z] = 11f;
                }
                else
                {
                    avgper[z] += 1f;
                }
            }
            else
            {
                if (avgper[z] < 10f)
                {
                    avgper[z] = 14f;
                }
                else
                {
                    avgper[z] += 4f;
                }
            }
        }
        // Every company in a sector gets the same adjusted average, together with its own latest
        // price.
        for (int a = 0; a < 5; a++)
        {
            med[a].VirCal(avgper[0], short_stocks[0, a, arraypoint_short - 1]);
            food[a].VirCal(avgper[1], short_stocks[1, a, arraypoint_short - 1]);
            elec[a].VirCal(avgper[2], short_stocks[2, a, arraypoint_short - 1]);
            it[a].VirCal(avgper[3], short_stocks[3, a, arraypoint_short - 1]);
            cloth[a].VirCal(avgper[4], short_stocks[4, a, arraypoint_short - 1]);
        }

        // mar_res grows by 0.7 per call, and a 1 in 40 draw trims it by 1%.
        mar_res = mar_res + 0.7f;
        if (UnityEngine.Random.Range(0, 40) == 4)
        {
            mar_res = mar_res * 0.99f;
        }
        this.ViewCompanyInfo();
    }

    /// <summary>
    /// Selects sector a - 1, since a counts from 1, and lists its companies. thispoint is kept, so
    /// the same company index stays selected in the new sector.
    /// </summary>
    public void Upview(int a)
    {
        for (int b = 0; b < 5; b++)
        {
            up_bts[b].SetActive(false);
        }
        mainpoint = a - 1;

        // A value of a outside 1 to 5 still sets mainpoint but leaves all five buttons hidden.
        switch (a)
        {
            case 1:
                for (int b = 0; b < 5; b++)
                {
                    if (!med[b].bankrupt)
                    {
                        up_bts_text[b].text = med[b].Getname();
                        up_bts[b].SetActive(true);
                    }
                }
                break;

            case 2:
                for (int b = 0; b < 5; b++)
                {
                    if (!food[b].bankrupt)
                    {
                        up_bts_text[b].text = food[b].Getname();
                        up_bts[b].SetActive(true);
                    }
                }
                break;

            case 3:
                for (int b = 0; b < 5; b++)
                {
                    if (!elec[b].bankrupt)
                    {
                        up_bts_text[b].text = elec[b].Getname();
                        up_bts[b].SetActive(true);
                    }
                }
                break;

            case 4:
                for (int b = 0; b < 5; b++)
                {
                    if (!it[b].bankrupt)
                    {
                        up_bts_text[b].text = it[b].Getname();
                        up_bts[b].SetActive(true);
                    }
                }
                break;

            case 5:
                for (int b = 0; b < 5; b++)
                {
                    if (!cloth[b].bankrupt)
                    {
                        up_bts_text[b].text = cloth[b].Getname();
                        up_bts[b].SetActive(true);
                    }
                }
                break;
        }
    }
    /// <summary>
    /// Refreshes the selected company's panel: prediction overlay, event tab, detail lines and base
    /// labels. The event methods call it when an event starts, jumps and ends, whatever company the
    /// event belongs to.
    /// </summary>
    public void ViewCompanyInfo()
    {
        companyname = null;
        if (Predict[mainpoint, thispoint])
        {
            infopred.SetActive(false);
        }
        else
        {
            infopred.SetActive(true);
        }

        // The tab shows while either event counter is nonzero. RGB 255, 216, 0 marks a pending
        // event (stages 0 to 2) and RGB 255, 5, 0 marks any aftermath stage, whether it follows a
        // rise or a fall.
        if (events[mainpoint, thispoint] != 0 || ev_result[mainpoint, thispoint] != 0)
        {
            if (events_num[mainpoint, thispoint] == 0 || events_num[mainpoint, thispoint] == 1 || events_num[mainpoint, thispoint] == 2)
            {
                eventtap.GetComponent<Image>().color = new Color32(255, 216, 0, 255);
                eventtap.SetActive(true);
            }
            else
            {
                eventtap.GetComponent<Image>().color = new Color32(255, 5, 0, 255);
                eventtap.SetActive(true);
            }
        }
        else
        {
            eventtap.SetActive(false);
        }

        // Detail lines and name are refreshed only while CominfoActive is true; the base labels
        // below are refreshed either way.
        if (CominfoActive)
        {
            switch (mainpoint)
            {
                case 0:
                    for (int a = 0; a < 11; a++)
                    {
                        cominfotext[a].text = med[thispoint].ComInfo(a);
                    }
                    companyname = med[thispoint].Getname();
                    break;

                case 1:
                    for (int a = 0; a < 11; a++)
                    {
                        cominfotext[a].text = food[thispoint].ComInfo(a);
                    }
                    companyname = food[thispoint].Getname();
                    break;

                case 2:
                    for (int a = 0; a < 11; a++)
                    {
                        cominfotext[a].text = elec[thispoint].ComInfo(a);
                    }
                    companyname = elec[thispoint].Getname();
                    break;

                case 3:
                    for (int a = 0; a < 11; a++)
                    {
                        cominfotext[a].text = it[thispoint].ComInfo(a);
                    }
                    companyname = it[thispoint].Getname();
                    break;

                case 4:
                    for (int a = 0; a < 11; a++)
                    {
                        cominfotext[a].text = cloth[thispoint].ComInfo(a);
                    }
                    companyname = cloth[thispoint].Getname();
                    break;
            }
        }
        // C# string concatenation treats null as empty, so with no name this gives just the
        // localized text.
        InfoBaseText[0].text =  companyname + localizes.StockB(0);
        for (int i = 1; i <= 12; i++)
        {
            InfoBaseText[i].text = localizes.StockB(i);
        }
    }
    /// <summary>
    /// Gate for the detail lines in ViewCompanyInfo; nothing in this class assigns it.
    /// </summary>
    public bool CominfoActive
    {
        get;
        set;
    }
    /// <summary>
    /// Same detail and label refresh as ViewCompanyInfo, but with no CominfoActive check and no
    /// change to the event tab.
    /// </summary>
    public void MonthlyCominfocall()
    {
        if (Predict[mainpoint, thispoint])
        {
            infopred.SetActive(false);
        }
        else
        {
            infopred.SetActive(true);
        }

        switch (mainpoint)
        {
            case 0:
                for (int a = 0; a < 11; a++)
                {
                    cominfotext[a].text = med[thispoint].ComInfo(a);
                }
                companyname = med[thispoint].Getname();
                break;

            case 1:
                for (int a = 0; a < 11; a++)
                {
                    cominfotext[a].text = food[thispoint].ComInfo(a);
                }
                companyname = food[thispoint].Getname();
                break;

            case 2:
                for (int a = 0; a < 11; a++)
                {
                    cominfotext[a].text = elec[thispoint].ComInfo(a);
                }
                companyname = elec[thispoint].Getname();
                break;

            case 3:
                for (int a = 0; a < 11; a++)
                {
                    cominfotext[a].text = it[thispoint].ComInfo(a);
                }
                companyname = it[thispoint].Getname();
                break;

            case 4:
                for (int a = 0; a < 11; a++)
                {
                    cominfotext[a].text = cloth[thispoint].ComInfo(a);
                }
                companyname = cloth[thispoint].Getname();
                break;
        }
        InfoBaseText[0].text = companyname + localizes.StockB(0);
        for (int i = 1; i <= 12; i++)
        {
            InfoBaseText[i].text = localizes.StockB(i);
        }
    }
    /// <summary>
    /// Copies all 100 slots of the selected company's history, chosen by viewpoint, into arr and
    /// returns arr. Only the slots below the matching pointer hold recorded prices; in a new market
    /// the rest are 0.
    /// </summary>
    public int[] returnStock()
    {
        if (StocksCTRL.viewpoint == 0)
        {
            for (int a = 0; a < 100; a++)
            {
                arr[a] = short_stocks[mainpoint, thispoint, a];
            }
            return arr;
        }
        else if (StocksCTRL.viewpoint == 1)
        {
            for (int a = 0; a < 100; a++)
            {
                arr[a] = minute_stock[mainpoint, thispoint, a];
            }
            return arr;
        }
        else
        {
            for (int a = 0; a < 100; a++)
            {
                arr[a] = hour_stock[mainpoint, thispoint, a];
            }
            return arr;
        }
    }
    /// <summary>
    /// Tracks net player volume per company. a == 0 zeroes every total and returns false without
    /// using x or y; a == 1 adds amount, and any other a subtracts it. When a total passes 50000 in
    /// either direction it is zeroed and true is returned, which the trade methods turn into a
    /// price jump. Example: buying 30000 twice makes 60000, so the second call returns true and the
    /// total starts again from 0.
    /// </summary>
    public bool SetValue(int a, int x, int y, int amount)
    {
        if (a == 0)
        {
            for (int b = 0; b < 5; b++)
            {
                for (int c = 0; c < 5; c++)
                {
                    buysellset[b, c] = 0;
                }
            }
            return false;
        }
        else if (a == 1)
        {
            buysellset[x, y] += amount;
        }
        else
        {
            buysellset[x, y] -= amount;
        }

        if (buysellset[x, y] > 50000)
        {
            buysellset[x, y] = 0;
            return true;
        }
        if (buysellset[x, y] < -50000)
        {
            buysellset[x, y] = 0;
            return true;
        }
        return false;
    }

    /// <summary>
    /// Buys select shares of the selected company at the latest price. A select of 0 does nothing,
    /// and 100000 first sizes the order from the player's money. If the full cost cannot be billed,
    /// it retries with as many shares as the money covers, up to 100000. Every purchase is recorded
    /// with the player and with the company as holder slot 2, and can raise the price through
    /// SetValue.
    /// </summary>
    public void BuyStock()
    {
        val = select;
        // This early return, and the one after a failed TotalCheck, skip the closing Percent
        // refresh.
        if (val == 0)
        {
            return;
        }

        if (val == 100000)
        {
            long now = players.GetMoney();
            // Number of shares the money covers at 3% above the latest price; the product is
            // truncated to long before the division. Example: 5000000 of money at price 1000 gives
            // 5000000 / 1030 = 4854.
            long shrs = now / (long)(short_stocks[mainpoint, thispoint, arraypoint_short - 1] * 1.03);

            switch (mainpoint)
            {
                case 0:
                    // On this path the order size comes from Check; when the money covers 100000
                    // shares or more, the fixed 100000 replaces Check's result.
                    val = med[thispoint].Check(val);
                    break;

                case 1:
                    val = food[thispoint].Check(val);
                    break;

                case 2:
                    val = elec[thispoint].Check(val);
                    break;

                case 3:
                    val = it[thispoint].Check(val);
                    break;

                case 4:
                    val = cloth[thispoint].Check(val);
                    break;
            }

            if (shrs >= 100000)
            {
                shrs = 100000;
                val = shrs;
            }
        }

        // The company's TotalCheck must accept the size before any money moves; a refusal plays
        // the stop sound and shows message 3.
        bool upcheck = false;
        switch (mainpoint)
        {
            case 0:
                upcheck = med[thispoint].TotalCheck(val);
                break;

            case 1:
                upcheck = food[thispoint].TotalCheck(val);
                break;

            case 2:
                upcheck = elec[thispoint].TotalCheck(val);
                break;

            case 3:
                upcheck = it[thispoint].TotalCheck(val);
                break;

            case 4:
                upcheck = cloth[thispoint].TotalCheck(val);
                break;
        }

        if (!upcheck)
        {
            sounds.StopSound();
            ForPoolPrint.stcurrentshow.PrintTexts(0, 3);
            return;
        }

        // val is long, so the product is computed as long and large orders do not overflow int.
        // Example: 4854 shares at price 1000 cost 4854000.
        long cost = short_stocks[mainpoint, thispoint, arraypoint_short - 1] * val;

        if (players.Billing(cost))
        {
            players.InputStock(mainpoint, thispoint, val, short_stocks[mainpoint, thispoint, arraypoint_short - 1]);
            sounds.GoSound();

            switch (mainpoint)
            {
                case 0:
                    // Slot 2 is the holder slot this class uses for the player; rivals use slot 3
                    // and above, as EnemyCalculator shows.
                    med[thispoint].StockChange(2, val);
                    break;

                case 1:
                    food[thispoint].StockChange(2, val);
                    break;

                case 2:
                    elec[thispoint].StockChange(2, val);
                    break;

                case 3:
                    it[thispoint].StockChange(2, val);
                    break;

                case 4:
                    cloth[thispoint].StockChange(2, val);
                    break;
            }

            // When net buying passes 50000, the latest price slot itself (no new slot is written)
            // rises 3% and the rising popup runs. Example: 1000 becomes 1030.
            if (SetValue(1, mainpoint, thispoint, (int)val))
            {
                sounds.GoSound();
                short_stocks[mainpoint, thispoint, arraypoint_short - 1] = (int)(short_stocks[mainpoint, thispoint, arraypoint_short - 1] * 1.03);
                StartCoroutine(UpdoPop(true));

            }
            // Message 0 with the share count reports the purchase.
            ForPoolPrint.stcurrentshow.PrintTexts(val, 0);
        }
        else
        {
            // Billing failed. If the money is below one share plus 3%, message 3 is shown;
            // otherwise the purchase is retried with the shares the money covers at the plain
            // price. Example: 2500 of money at price 1000 gives 2 shares costing 2000.
            long now = players.GetMoney();
            if (now < short_stocks[mainpoint, thispoint, arraypoint_short - 1] * 1.03)
            {
                sounds.StopSound();
                ForPoolPrint.stcurrentshow.PrintTexts(0, 3);
            }
            else
            {
                val = now / short_stocks[mainpoint, thispoint, arraypoint_short - 1];
                if (val > 100000)
                {
                    val = 100000;
                }
                if (players.Billing(val * short_stocks[mainpoint, thispoint, arraypoint_short - 1]))
                {
                    players.InputStock(mainpoint, thispoint, val, short_stocks[mainpoint, thispoint, arraypoint_short - 1]);
                    sounds.GoSound();
                    switch (mainpoint)
                    {
                        case 0:
                            med[thispoint].StockChange(2, val);
                            break;

                        case 1:
                            food[thispoint].StockChange(2, val);
                            break;

                        case 2:
                            elec[thispoint].StockChange(2, val);
                            break;

                        case 3:
                            it[thispoint].StockChange(2, val);
                            break;

                        case 4:
                            cloth[thispoint].StockChange(2, val);
                            break;
                    }

                    if (SetValue(1, mainpoint, thispoint, (int)val))
                    {
                        sounds.GoSound();
                        short_stocks[mainpoint, thispoint, arraypoint_short - 1] = (int)(short_stocks[mainpoint, thispoint, arraypoint_short - 1] * 1.03);
                        StartCoroutine(UpdoPop(true));
                    }

                    ForPoolPrint.stcurrentshow.PrintTexts(val, 0);
                }
                else
                {
                    sounds.StopSound();
                    ForPoolPrint.stcurrentshow.PrintTexts(0, 3);
                }
            }
        }
        // Refreshes the ownership view after both a direct purchase and the retry path, including
        // when the retry fails.
        this.Percent();
    }
    /// <summary>
    /// Sells select shares of the selected company, or everything the player holds when select is
    /// anything other than 10, 100 or 1000. The player side (OutputStock and ReturnOutMax) reports
    /// how many shares went; that count is printed and taken off the company's holder slot 2, and
    /// SetValue reduces the net volume by val.
    /// </summary>
    public void SellStock()
    {
        val = select;
        if (val != 10 && val != 100 && val != 1000)
        {
            val = players.AmountSt(mainpoint, thispoint);
        }
        if (val != 0)
        {
            // The sale uses the latest short price.
            if (players.OutputStock(mainpoint, thispoint, val, short_stocks[mainpoint, thispoint, arraypoint_short - 1]))
            {
                // Message 1 with the share count reports the sale.
                ForPoolPrint.stcurrentshow.PrintTexts(players.ReturnOutMax(), 1);
                int change = -players.ReturnOutMax();
                sounds.SellSound();

                switch (mainpoint)
                {
                    case 0:
                        med[thispoint].StockChange(2, change);
                        break;

                    case 1:
                        food[thispoint].StockChange(2, change);
                        break;

                    case 2:
                        elec[thispoint].StockChange(2, change);
                        break;

                    case 3:
                        it[thispoint].StockChange(2, change);
                        break;

                    case 4:
                        cloth[thispoint].StockChange(2, change);
                        break;
                }

                // When net selling passes 50000, the latest price drops 4% and the falling popup
                // runs. Example: 1000 becomes 960.
                if (SetValue(2, mainpoint, thispoint, (int)val))
                {
                    sounds.SellSound();
                    short_stocks[mainpoint, thispoint, arraypoint_short - 1] = (int)(short_stocks[mainpoint, thispoint, arraypoint_short - 1] * 0.96);
                    StartCoroutine(UpdoPop(false));
                }
            }
            else
            {
                // Failure messages: 2 when ReturnOutput is false and 4 when it is true. A zero
                // amount also leads to message 2.
                if (!players.ReturnOutput())
                {
                    ForPoolPrint.stcurrentshow.PrintTexts(0, 2);
                    sounds.StopSound();
                }
                else
                {
                    ForPoolPrint.stcurrentshow.PrintTexts(0, 4);
                    sounds.StopSound();
                }
            }
        }
        else
        {
            ForPoolPrint.stcurrentshow.PrintTexts(0, 2);
            sounds.StopSound();
        }
        this.Percent();
    }

    /// <summary>
    /// Maps button values to trade sizes. 10, 100 and 1000 pass through unchanged; anything else
    /// becomes 100000, which BuyStock sizes by itself and SellStock treats as sell-all.
    /// </summary>
    public void NowVal(int i)
    {
        switch (i)
        {
            case 10:
            case 100:
            case 1000:
                select = i;
                break;

            default:
                select = 100000;
                break;
        }
    }
    /// <summary>
    /// Refreshes the ownership view of the selected company from StocksAI.ReturnPercent and shows
    /// or hides blind by holder slot 2. With mainpoint outside 0 to 4, shares stays seven zeros and
    /// the name stays empty, so blind is shown.
    /// </summary>
    public void Percent()
    {
        for (int a = 0; a < 3; a++)
        {
            modetext[a].text = localizes.StockA(a + 4);
        }
        string companyname = string.Empty;
        float[] shares = new float[7];
        switch (mainpoint)
        {
            case 0:
                shares = med[thispoint].ReturnPercent();
                companyname = med[thispoint].Getname();
                break;

            case 1:
                shares = food[thispoint].ReturnPercent();
                companyname = food[thispoint].Getname();
                break;

            case 2:
                shares = elec[thispoint].ReturnPercent();
                companyname = elec[thispoint].Getname();
                break;

            case 3:
                shares = it[thispoint].ReturnPercent();
                companyname = it[thispoint].Getname();
                break;

            case 4:
                shares = cloth[thispoint].ReturnPercent();
                companyname = cloth[thispoint].Getname();
                break;
        }
        // The StockUI component must sit on this same GameObject.
        gameObject.GetComponent<StockUI>().PercentView(shares, companyname);

        if (shares[2] > 0.5f)
        {
            blind.SetActive(false);
        }
        else
        {
            blind.SetActive(true);
        }
    }
    /// <summary>
    /// Sends the selected sector's breakdown to StockUI. Slot 0 is the remainder after the five
    /// companies' shares, labelled Work4(0); slots 1 to 5 are the companies; the last argument,
    /// thispoint + 1, points at the selected company's slot. Example: shares 0.2, 0.15, 0.1, 0.05
    /// and 0 leave 0.5 for slot 0.
    /// </summary>
    public void ManageModes()
    {
        float[] pie = new float[6]; string[] pname = new string[6];
        long pietotal = 0;
        switch (mainpoint)
        {
            case 0:
                pietotal = pie1;
                break;

            case 1:
                pietotal = pie2;
                break;

            case 2:
                pietotal = pie3;
                break;

            case 3:
                pietotal = pie4;
                break;

            case 4:
                pietotal = pie5;
                break;
        }
        // Names in slots 1 to 5 follow the same order as the shares, one slot above the company
        // index.
        for (int a = 1; a < 6; a++)
        {
            pie[a] = worldpie[mainpoint, a - 1];

            switch (mainpoint)
            {
                case 0:
                    pname[a] = med[a - 1].Getname();
                    break;

                case 1:
                    pname[a] = food[a - 1].Getname();
                    break;

                case 2:
                    pname[a] = elec[a - 1].Getname();
                    break;

                case 3:
                    pname[a] = it[a - 1].Getname();
                    break;

                case 4:
                    pname[a] = cloth[a - 1].Getname();
                    break;
            }
        }
        pie[0] = 1 - (pie[1] + pie[2] + pie[3] + pie[4] + pie[5]);
        pname[0] = localizes.Work4(0);

        gameObject.GetComponent<StockUI>().PercentView2(pie, pname, pietotal, thispoint + 1);
    }
    /// <summary>
    /// Runs the selected company's paid actions. Mode 0 renames it from changetext. Modes 1 and 2
    /// cost 1000000000 and call Invest with true or false. Modes 3 and 4 cost 10000000000 and call
    /// Invest2 with true or false. Any other mode does nothing, and a failed Billing plays the stop
    /// sound and changes nothing.
    /// </summary>
    public void Modes(int mode)
    {
        if (mode == 0)
        {
            if (changetext.text == string.Empty)
            {
                sounds.StopSound();
            }
            else
            {
                switch (mainpoint)
                {
                    case 0:
                        med[thispoint].ChangeName(changetext.text);
                        break;

                    case 1:
                        food[thispoint].ChangeName(changetext.text);
                        break;

                    case 2:
                        elec[thispoint].ChangeName(changetext.text);
                        break;

                    case 3:
                        it[thispoint].ChangeName(changetext.text);
                        break;

                    case 4:
                        cloth[thispoint].ChangeName(changetext.text);
                        break;
                }
                sounds.NoticeSound();
                // Panel and ownership view are refreshed so the new name shows at once.
                ViewCompanyInfo();
                Percent();
            }
        }
        else if (mode == 1)
        {
            if (players.Billing(1000000000))
            {
                switch (mainpoint)
                {
                    case 0:
                        med[thispoint].Invest(true);
                        break;

                    case 1:
                        food[thispoint].Invest(true);
                        break;

                    case 2:
                        elec[thispoint].Invest(true);
                        break;

                    case 3:
                        it[thispoint].Invest(true);
                        break;

                    case 4:
                        cloth[thispoint].Invest(true);
                        break;
                }
                sounds.CashSound();
            }
            else
            {
                sounds.StopSound();
            }
        }
        else if (mode == 2)
        {
            if (players.Billing(1000000000))
            {
                switch (mainpoint)
                {
                    case 0:
                        med[thispoint].Invest(false);
                        break;

                    case 1:
                        food[thispoint].Invest(false);
                        break;

                    case 2:
                        elec[thispoint].Invest(false);
                        break;

                    case 3:
                        it[thispoint].Invest(false);
                        break;

                    case 4:
                        cloth[thispoint].Invest(false);
                        break;
                }
                sounds.CashSound();
            }
            else
            {
                sounds.StopSound();
            }
        }
        else if (mode == 3)
        {
            if (players.Billing(10000000000))
            {
                switch (mainpoint)
                {
                    case 0:
                        med[thispoint].Invest2(true);
                        break;

                    case 1:
                        food[thispoint].Invest2(true);
                        break;

                    case 2:
                        elec[thispoint].Invest2(true);
                        break;

                    case 3:
                        it[thispoint].Invest2(true);
                        break;

                    case 4:
                        cloth[thispoint].Invest2(true);
                        break;
                }
                sounds.CashSound();
            }
            else
            {
                sounds.StopSound();
            }
        }
        else if (mode == 4)
        {
            if (players.Billing(10000000000))
            {
                switch (mainpoint)
                {
                    case 0:
                        med[thispoint].Invest2(false);
                        break;

                    case 1:
                        food[thispoint].Invest2(false);
                        break;

                    case 2:
                        elec[thispoint].Invest2(false);
                        break;

                    case 3:
                        it[thispoint].Invest2(false);
                        break;

                    case 4:
                        cloth[thispoint].Invest2(false);
                        break;
                }
                sounds.CashSound();
            }
            else
            {
                sounds.StopSound();
            }
        }
    }

    /// <summary>
    /// Shows the player price popup for one second, with localized stockF(0) and stockF(1) when the
    /// price rose and stockF(2) and stockF(3) when it fell. Overlapping calls share UpDo, so an
    /// earlier coroutine can hide a later popup before its second is up.
    /// </summary>
    IEnumerator UpdoPop(bool rising)
    {
        UpDo[0].SetActive(true);
        if (rising)
        {
            UpDo[1].GetComponent<Text>().text = localizes.stockF(0);
            UpDo[2].GetComponent<Text>().text = localizes.stockF(1);
        }
        else
        {
            UpDo[1].GetComponent<Text>().text = localizes.stockF(2);
            UpDo[2].GetComponent<Text>().text = localizes.stockF(3);
        }

        yield return new WaitForSeconds(1f);

        UpDo[0].SetActive(false);
    }
    /// <summary>
    /// Rival version of UpdoPop. It shows the rival's name from MainviewCTRL.EnemyName(pointname)
    /// with stockF(1) or stockF(3) for 1.3 seconds and writes a debug log entry each time.
    /// </summary>
    IEnumerator AiUpdoPop(int pointname, bool rising)
    {
        Debug.Log("ActiveSell");
        Aiupdo[0].SetActive(true);
        if (rising)
        {
            Aiupdo[1].GetComponent<Text>().text = minaviewctrl.GetComponent<MainviewCTRL>().EnemyName(pointname);
            Aiupdo[2].GetComponent<Text>().text = localizes.stockF(1);
        }
        else
        {
            Aiupdo[1].GetComponent<Text>().text = minaviewctrl.GetComponent<MainviewCTRL>().EnemyName(pointname);
            Aiupdo[2].GetComponent<Text>().text = localizes.stockF(3);
        }
        yield return new WaitForSeconds(1.3f);
        Aiupdo[0].SetActive(false);
    }

    public int GetMainpoint()
    {
        return this.mainpoint;
    }
    public int GetThispoint()
    {
        return this.thispoint;
    }
    /// <summary>
    /// Name of the selected company, or an empty string when mainpoint is outside 0 to 4.
    /// </summary>
    public string GetCompanyname()
    {
        switch (mainpoint)
        {
            case 0:
                return med[thispoint].Getname();

            case 1:
                return food[thispoint].Getname();

            case 2:
                return elec[thispoint].Getname();

            case 3:
                return it[thispoint].Getname();

            case 4:
                return cloth[thispoint].Getname();
        }
        return string.Empty;
    }
    /// <summary>
    /// Latest short price of the selected company; GetStockprice(a, b) and PriceForTax read the
    /// same slot for any given company.
    /// </summary>
    public long GetStockprice()
    {
        return short_stocks[mainpoint, thispoint, arraypoint_short - 1];
    }
    public long GetStockprice(int a, int b)
    {
        return short_stocks[a, b, arraypoint_short - 1];
    }
    public long PriceForTax(int i, int j)
    {
        return short_stocks[i, j, arraypoint_short - 1];
    }
    /// <summary>
    /// Buys or replays a tip. i of 0, 1 or 2 bills 200000, 400000 or 500000, runs tip 1, 2 or 3 and
    /// starts its countdown of 29 calls. i of 3 or 4 reruns tip 1 or 2 without billing, and any
    /// other value reruns tip 3. A failed Billing leaves the countdown unchanged. RecPopupSet runs
    /// in every case.
    /// </summary>
    public void RecPay(int i)
    {
        if (i == 0)
        {
            if (players.Billing(200000))
            {
                RecommandCalling1();
                rec1 = 29;
            }
        }
        else if (i == 1)
        {
            if (players.Billing(400000))
            {
                RecommandCalling2();
                rec2 = 29;
            }
        }
        else if (i == 2)
        {
            if (players.Billing(500000))
            {
                RecommandCalling3();
                rec3 = 29;
            }
        }
        else if (i == 3)
        {
            RecommandCalling1();
        }
        else if (i == 4)
        {
            RecommandCalling2();
        }
        else
        {
            RecommandCalling3();
        }
        RecPopupSet();
    }
    /// <summary>
    /// Shows the purchase state when no tip counter is running and the active state otherwise, then
    /// refills the tip panel labels.
    /// </summary>
    public void RecPopupSet()
    {
        if (rec1 != 0 || rec2 != 0 || rec3 != 0)
        {
            pays[0].SetActive(false);
            pays[1].SetActive(true);
        }
        else
        {
            pays[0].SetActive(true);
            pays[1].SetActive(false);
        }

        for (int i = 0; i < 14; i++)
        {
            recom[i].text = localizes.StockPro(i);
        }

    }
    /// <summary>
    /// Counts down each active tip. Starting from 29, a tip is recalculated when its counter reads
    /// 20 and again at 10 before the decrement, and reaching 0 switches the popup back to the
    /// purchase state.
    /// </summary>
    public void RecUpdate()
    {
        if (rec1 > 0)
        {
            if (rec1 == 10 || rec1 == 20 || rec1 == 30)
            {
                RecommandCalling1();
            }
            rec1--;
            if (rec1 == 0)
            {
                RecPopupSet();
            }
        }
        if (rec2 > 0)
        {
            if (rec2 == 10 || rec2 == 20 || rec2 == 30)
            {
                RecommandCalling2();
            }
            rec2--;
            if (rec2 == 0)
            {
                RecPopupSet();
            }
        }
        if (rec3 > 0)
        {
            if (rec3 == 10 || rec3 == 20 || rec3 == 30)
            {
                RecommandCalling3();
            }
            rec3--;
            if (rec3 == 0)
            {
                RecPopupSet();
            }
        }
    }
    /// <summary>
    /// Tip 2 lists four companies by how their price one slot before the latest compares with
    /// VirtualStockPrice. The ratio of price to valuation is kept for companies below their
    /// valuation and negated for those at or above it, so those rank below every positive ratio. A
    /// company's rank is the number of others with a strictly larger ratio, and ranks 3 to 6 fill
    /// the four pairs with the name and VirtualStockPrice followed by " G".
    /// </summary>
    public void RecommandCalling2()
    {
        // The flat index is sector × 5 + company, matching the ranges used when the results are
        // displayed.
        int[] chezzy = new int[25];
        for (int i = 0; i < 5; i++)
        {
            chezzy[i] = med[i].VirtualStockPrice();
            chezzy[i + 5] = food[i].VirtualStockPrice();
            chezzy[i + 10] = elec[i].VirtualStockPrice();
            chezzy[i + 15] = it[i].VirtualStockPrice();
            chezzy[i + 20] = cloth[i].VirtualStockPrice();
        }

        int[] chezzy2 = new int[25];
        for (int i = 0; i < 5; i++)
        {
            for (int j = 0; j < 5; j++)
            {
                if (i == 0)
                {
                    // arraypoint_short - 2 is the price before the latest, so at least two short
                    // slots must be filled. The branch for i == 0 computes the same index as the
                    // general one.
                    chezzy2[j] = short_stocks[i, j, arraypoint_short - 2];
                }
                else
                {
                    chezzy2[i * 5 + j] = short_stocks[i, j, arraypoint_short - 2];
                }
            }
        }
        float[] muckduck = new float[25];
        for (int i = 0; i < 25; i++)
        {
            muckduck[i] = (float)chezzy2[i] / (float)chezzy[i];
            if (muckduck[i] >= 1)
            {
                muckduck[i] = muckduck[i] * -1;
            }
        }

        int[] muckduckrank = new int[25];
        for (int i = 0; i < 25; i++)
        {
            for (int j = 0; j < 25; j++)
            {
                // Example: ratios 0.9, 0.8, 0.5 and -1.2 rank 0, 1, 2 and 3. Equal ratios share a
                // rank, so a pair can keep its text from an earlier run or be written twice.
                if (muckduck[i] < muckduck[j])
                {
                    muckduckrank[i]++;
                }
            }
        }
        for (int i = 0; i < 25; i++)
        {
            if (muckduckrank[i] == 3)
            {
                if (i >= 0 && i < 5)
                {
                    rectext1[0].text = med[i].Getname();
                    rectext1[1].text = chezzy[i] + " G";
                }
                else if (i >= 5 && i < 10)
                {
                    rectext1[0].text = food[i - 5].Getname();
                    rectext1[1].text = chezzy[i] + " G";
                }
                else if (i >= 10 && i < 15)
                {
                    rectext1[0].text = elec[i - 10].Getname();
                    rectext1[1].text = chezzy[i] + " G";
                }
                else if (i >= 15 && i < 20)
                {
                    rectext1[0].text = it[i - 15].Getname();
                    rectext1[1].text = chezzy[i] + " G";
                }
                else
                {
                    rectext1[0].text = cloth[i - 20].Getname();
                    rectext1[1].text = chezzy[i] + " G";
                }
            }
            if (muckduckrank[i] == 4)
            {
                if (i >= 0 && i < 5)
                {
                    rectext1[2].text = med[i].Getname();
                    rectext1[3].text = chezzy[i] + " G";
                }
                else if (i >= 5 && i < 10)
                {
                    rectext1[2].text = food[i - 5].Getname();
                    rectext1[3].text = chezzy[i] + " G";
                }
                else if (i >= 10 && i < 15)
                {
                    rectext1[2].text = elec[i - 10].Getname();
                    rectext1[3].text = chezzy[i] + " G";
                }
                else if (i >= 15 && i < 20)
                {
                    rectext1[2].text = it[i - 15].Getname();
                    rectext1[3].text = chezzy[i] + " G";
                }
                else
                {
                    rectext1[2].text = cloth[i - 20].Getname();
                    rectext1[3].text = chezzy[i] + " G";
                }
            }
            if (muckduckrank[i] == 5)
            {
                if (i >= 0 && i < 5)
                {
                    rectext1[4].text = med[i].Getname();
                    rectext1[5].text = chezzy[i] + " G";
                }
                else if (i >= 5 && i < 10)
                {
                    rectext1[4].text = food[i - 5].Getname();
                    rectext1[5].text = chezzy[i] + " G";
                }
                else if (i >= 10 && i < 15)
                {
                    rectext1[4].text = elec[i - 10].Getname();
                    rectext1[5].text = chezzy[i] + " G";
                }
                else if (i >= 15 && i < 20)
                {
                    rectext1[4].text = it[i - 15].Getname();
                    rectext1[5].text = chezzy[i] + " G";
                }
                else
                {
                    rectext1[4].text = cloth[i - 20].Getname();
                    rectext1[5].text = chezzy[i] + " G";
                }
            }
            if (muckduckrank[i] == 6)
            {
                if (i >= 0 && i < 5)
                {
                    rectext1[6].text = med[i].Getname();
                    rectext1[7].text = chezzy[i] + " G";
                }
                else if (i >= 5 && i < 10)
                {
                    rectext1[6].text = food[i - 5].Getname();
                    rectext1[7].text = chezzy[i] + " G";
                }
                else if (i >= 10 && i < 15)
                {
                    rectext1[6].text = elec[i - 10].Getname();
                    rectext1[7].text = chezzy[i] + " G";
                }
                else if (i >= 15 && i < 20)
                {
                    rectext1[6].text = it[i - 15].Getname();
                    rectext1[7].text = chezzy[i] + " G";
                }
                else
                {
                    rectext1[6].text = cloth[i - 20].Getname();
                    rectext1[7].text = chezzy[i] + " G";
                }
            }
        }
    }
    /// <summary>
    /// Tip 1 picks four companies at random and shows each name with twice its VirtualStockPrice.
    /// Fifty random swaps shuffle the indexes 0 to 24 and the first four become the picks; since
    /// swaps keep a permutation, the four are different companies.
    /// </summary>
    public void RecommandCalling1()
    {
        int[] sstock = new int[25];
        for (int i = 0; i < 25; i++)
        {
            sstock[i] = i;
        }
        for (int i = 0; i < 50; i++)
        {
            int tmp1 = UnityEngine.Random.Range(0, 25);
            int tmp2 = UnityEngine.Random.Range(0, 25);
            int tmp = 0;
            tmp = sstock[tmp1];
            sstock[tmp1] = sstock[tmp2];
            sstock[tmp2] = tmp;
        }
        int x = 0;
        for (int a = 0; a < 4; a++)
        {
            if (sstock[a] >= 0 && sstock[a] < 5)
            {
                rectext1[x].text = med[sstock[a]].Getname();
                x++;
                // Example: a VirtualStockPrice of 1500 shows as "3000 G"; Mathf.Abs makes the
                // displayed value non-negative.
                rectext1[x].text = Mathf.Abs(med[sstock[a]].VirtualStockPrice() * 2) + " G";
                x++;
            }
            else if (sstock[a] >= 5 && sstock[a] < 10)
            {
                rectext1[x].text = food[sstock[a] - 5].Getname();
                x++;
                rectext1[x].text = Mathf.Abs(food[sstock[a] - 5].VirtualStockPrice() * 2) + " G";
                x++;
            }
            else if (sstock[a] >= 10 && sstock[a] < 15)
            {
                rectext1[x].text = elec[sstock[a] - 10].Getname();
                x++;
                rectext1[x].text = Mathf.Abs(elec[sstock[a] - 10].VirtualStockPrice() * 2) + " G";
                x++;
            }
            else if (sstock[a] >= 15 && sstock[a] < 20)
            {
                rectext1[x].text = it[sstock[a] - 15].Getname();
                x++;
                rectext1[x].text = Mathf.Abs(it[sstock[a] - 15].VirtualStockPrice() * 2) + " G";
                x++;
            }
            else
            {
                rectext1[x].text = cloth[sstock[a] - 20].Getname();
                x++;
                rectext1[x].text = Mathf.Abs(cloth[sstock[a] - 20].VirtualStockPrice() * 2) + " G";
                x++;
            }
        }
    }
    /// <summary>
    /// Tip 3 uses the same ratio of the previous price to VirtualStockPrice but ranks from the
    /// smallest up: muckduckrank[j] counts ratios smaller than that of j, so the company at rank 0
    /// trades furthest below its valuation. Ranks 2 to 5 are shown with VirtualStockPrice × 1.4,
    /// truncated to int. A negative ratio is replaced by a random value from 10 to 20.
    /// </summary>
    public void RecommandCalling3()
    {
        int[] chezzy = new int[25];
        for (int i = 0; i < 5; i++)
        {
            chezzy[i] = med[i].VirtualStockPrice();
            chezzy[i + 5] = food[i].VirtualStockPrice();
            chezzy[i + 10] = elec[i].VirtualStockPrice();
            chezzy[i + 15] = it[i].VirtualStockPrice();
            chezzy[i + 20] = cloth[i].VirtualStockPrice();
        }

        int[] chezzy2 = new int[25];
        for (int i = 0; i < 5; i++)
        {
            for (int j = 0; j < 5; j++)
            {
                if (i == 0)
                {
                    chezzy2[j] = short_stocks[i, j, arraypoint_short - 2];
                }
                else
                {
                    chezzy2[i * 5 + j] = short_stocks[i, j, arraypoint_short - 2];
                }
            }
        }
        float[] muckduck = new float[25];
        for (int i = 0; i < 25; i++)
        {
            muckduck[i] = (float)chezzy2[i] / (float)chezzy[i];
            if (muckduck[i] < 0)
            {
                muckduck[i] = UnityEngine.Random.Range(10f, 20f);
            }
        }

        int[] muckduckrank = new int[25];
        for (int i = 0; i < 25; i++)
        {
            for (int j = 0; j < 25; j++)
            {
                if (muckduck[i] < muckduck[j])
                {
                    muckduckrank[j]++;
                }
            }
        }
        for (int i = 0; i < 25; i++)
        {
            if (muckduckrank[i] == 2)
            {
                if (i >= 0 && i < 5)
                {
                    rectext1[0].text = med[i].Getname();
                    // Example: VirtualStockPrice 1000 and previous price 500 give ratio 0.5 and a
                    // displayed target of 1400 G.
                    rectext1[1].text = (int)(chezzy[i] * 1.4) + " G";
                }
                else if (i >= 5 && i < 10)
                {
                    rectext1[0].text = food[i - 5].Getname();
                    rectext1[1].text = (int)(chezzy[i] * 1.4) + " G";
                }
                else if (i >= 10 && i < 15)
                {
                    rectext1[0].text = elec[i - 10].Getname();
                    rectext1[1].text = (int)(chezzy[i] * 1.4) + " G";
                }
                else if (i >= 15 && i < 20)
                {
                    rectext1[0].text = it[i - 15].Getname();
                    rectext1[1].text = (int)(chezzy[i] * 1.4) + " G";
                }
                else
                {
                    rectext1[0].text = cloth[i - 20].Getname();
                    rectext1[1].text = (int)(chezzy[i] * 1.4) + " G";
                }
            }
            if (muckduckrank[i] == 3)
            {
                if (i >= 0 && i < 5)
                {
                    rectext1[2].text = med[i].Getname();
                    rectext1[3].text = (int)(chezzy[i] * 1.4) + " G";
                }
                else if (i >= 5 && i < 10)
                {
                    rectext1[2].text = food[i - 5].Getname();
                    rectext1[3].text = (int)(chezzy[i] * 1.4) + " G";
                }
                else if (i >= 10 && i < 15)
                {
                    rectext1[2].text = elec[i - 10].Getname();
                    rectext1[3].text = (int)(chezzy[i] * 1.4) + " G";
                }
                else if (i >= 15 && i < 20)
                {
                    rectext1[2].text = it[i - 15].Getname();
                    rectext1[3].text = (int)(chezzy[i] * 1.4) + " G";
                }
                else
                {
                    rectext1[2].text = cloth[i - 20].Getname();
                    rectext1[3].text = (int)(chezzy[i] * 1.4) + " G";
                }
            }
            if (muckduckrank[i] == 4)
            {
                if (i >= 0 && i < 5)
                {
                    rectext1[4].text = med[i].Getname();
                    rectext1[5].text = (int)(chezzy[i] * 1.4) + " G";
                }
                else if (i >= 5 && i < 10)
                {
                    rectext1[4].text = food[i - 5].Getname();
                    rectext1[5].text = (int)(chezzy[i] * 1.4) + " G";
                }
                else if (i >= 10 && i < 15)
                {
                    rectext1[4].text = elec[i - 10].Getname();
                    rectext1[5].text = (int)(chezzy[i] * 1.4) + " G";
                }
                else if (i >= 15 && i < 20)
                {
                    rectext1[4].text = it[i - 15].Getname();
                    rectext1[5].text = (int)(chezzy[i] * 1.4) + " G";
                }
                else
                {
                    rectext1[4].text = cloth[i - 20].Getname();
                    rectext1[5].text = (int)(chezzy[i] * 1.4) + " G";
                }

            }
            if (muckduckrank[i] == 5)
            {
                if (i >= 0 && i < 5)
                {
                    rectext1[6].text = med[i].Getname();
                    rectext1[7].text = (int)(chezzy[i] * 1.4) + " G";
                }
                else if (i >= 5 && i < 10)
                {
                    rectext1[6].text = food[i - 5].Getname();
                    rectext1[7].text = (int)(chezzy[i] * 1.4) + " G";
                }
                else if (i >= 10 && i < 15)
                {
                    rectext1[6].text = elec[i - 10].Getname();
                    rectext1[7].text = (int)(chezzy[i] * 1.4) + " G";
                }
                else if (i >= 15 && i < 20)
                {
                    rectext1[6].text = it[i - 15].Getname();
                    rectext1[7].text = (int)(chezzy[i] * 1.4) + " G";
                }
                else
                {
                    rectext1[6].text = cloth[i - 20].Getname();
                    rectext1[7].text = (int)(chezzy[i] * 1.4) + " G";
                }
            }
        }
    }
    /// <summary>
    /// Scales all five sector pools by one rate chosen from the economic index, from 0.86 at index
    /// 1 up to 1.1 at index 9, with 1.00 for 0 or any value outside 1 to 9. The results are clamped
    /// as in Load. Then, if mar_res is above 500, it is cut by 10% and every company runs
    /// Valancing. Example: index 1 turns a pie1 of 750000000000 into 645000000000, which the floor
    /// raises to 700000000000.
    /// </summary>
    public void PieCalculate(int eindex)
    {
        double rate = 0;
        switch (eindex)
        {
            case 1:
                rate = 0.86;
                break;

            case 2:
                rate = 0.92;
                break;

            case 3:
                rate = 0.96;
                break;

            case 4:
                rate = 0.97;
                break;

            case 5:
                rate = 1.02;
                break;

            case 6:
                rate = 1.03;
                break;

            case 7:
                rate = 1.04;
                break;

            case 8:
                rate = 1.06;
                break;

            case 9:
                rate = 1.1;
                break;

            default:
                rate = 1.00;
                break;
        }
        pie1 = (long)(pie1 * rate);
        pie2 = (long)(pie2 * rate);
        pie3 = (long)(pie3 * rate);
        pie4 = (long)(pie4 * rate);
        pie5 = (long)(pie5 * rate);

        if (pie1 < 700000000000L)
        {
            pie1 = 700000000000L;
        }
        if (pie2 < 1400000000000L)
        {
            pie2 = 1400000000000L;
        }
        if (pie3 < 1000000000000L)
        {
            pie3 = 1000000000000L;
        }
        if (pie4 < 700000000000L)
        {
            pie4 = 700000000000L;
        }
        if (pie5 < 850000000000L)
        {
            pie5 = 850000000000L;
        }
        if (pie1 > 90000000000000L)
        {
            pie1 = 90000000000000L;
        }
        if (pie2 > 90000000000000L)
        {
            pie2 = 90000000000000L;
        }
        if (pie3 > 90000000000000L)
        {
            pie3 = 90000000000000L;
        }
        if (pie4 > 90000000000000L)
        {
            pie4 = 90000000000000L;
        }
        if (pie5 > 90000000000000L)
        {
            pie5 = 90000000000000L;
        }

        if (mar_res > 500)
        {
            mar_res = mar_res * .9f;

            for (int a = 0; a < 5; a++)
            {
                med[a].Valancing();
                food[a].Valancing();
                it[a].Valancing();
                elec[a].Valancing();
                cloth[a].Valancing();
            }
        }
    }
    /// <summary>
    /// Clears every company's prediction flag; the overlay itself changes on the next panel
    /// refresh.
    /// </summary>
    public void PredictReset()
    {
        for (int a = 0; a < 5; a++)
        {
            for (int b = 0; b < 5; b++)
            {
                Predict[a, b] = false;
            }
        }
    }
    /// <summary>
    /// Charges through players.GoldInOut(false, 1) and, if that succeeds, unlocks the prediction
    /// for the company selected at that moment.
    /// </summary>
    public void PredictPay()
    {
        if (players.GoldInOut(false, 1))
        {
            Predict[mainpoint, thispoint] = true;
            infopred.SetActive(false);
        }
        else
        {
            infopred.SetActive(true);
        }
    }
    /// <summary>
    /// Returns baedangs() of company (mainpo, thispo), or 0 for a sector outside 0 to 4.
    /// </summary>
    public long BaeDang(int mainpo, int thispo)
    {
        switch (mainpo)
        {
            case 0:
                return med[thispo].baedangs();

            case 1:
                return food[thispo].baedangs();

            case 2:
                return elec[thispo].baedangs();

            case 3:
                return it[thispo].baedangs();

            case 4:
                return cloth[thispo].baedangs();
        }
        return 0;
    }
    /// <summary>
    /// Returns the name of company (a, b), or an empty string for a sector outside 0 to 4.
    /// </summary>
    public string CompanyNames(int a, int b)
    {
        switch (a)
        {
            case 0:
                return med[b].Getname();

            case 1:
                return food[b].Getname();

            case 2:
                return elec[b].Getname();

            case 3:
                return it[b].Getname();

            case 4:
                return cloth[b].Getname();
        }
        return string.Empty;
    }

    /// <summary>
    /// Scratch values for EnemyCalculator: aitmp sums sale proceeds, aiamount holds the size of one
    /// sale, and cheprce holds the valuation being tested for a purchase. They are reset before
    /// each use and carry nothing from one call to the next.
    /// </summary>
    long aitmp;
    long aiamount;
    long cheprce;
    /// <summary>
    /// Runs one turn for rival a with cash mon and returns the new cash. The rival's holdings are
    /// holder slot a + 3 in every StocksAI. With negative cash it sells each holding whose
    /// VirtualStockPrice is below the latest price. Otherwise it sells when VirtualStockPrice is
    /// below 115% of the price, then tries one random company per sector in order and buys when
    /// VirtualStockPrice exceeds 110% of the price, stopping once cash falls under 10000.
    /// </summary>
    public long EnemyCalculator(int a, long mon)
    {
        int tt = a + 3;
        aitmp = 0; aiamount = 0;
        if (mon < 0)
        {
            for (int b = 0; b < 5; b++)
            {
                // Each sale is at most 50000 shares at the latest price. Example: 70000 shares
                // held at price 1200 sell 50000 for 60000000.
                if (med[b].Aicheck(tt) > 0 && med[b].VirtualStockPrice() < short_stocks[0, b, arraypoint_short - 1])
                {
                    aiamount = med[b].Aicheck(tt);
                    if (aiamount > 50000)
                    {
                        aiamount = 50000;
                    }
                    aitmp = aitmp + (aiamount * short_stocks[0, b, arraypoint_short - 1]);
                    med[b].StockChange(tt, -aiamount);
                    // Selling the full 50000 cuts the latest price by 4% whatever the player is
                    // viewing; the popup appears only when the player views that company and
                    // Manager.cameraspot is 2.
                    if (aiamount == 50000)
                    {
                        short_stocks[0, b, arraypoint_short - 1] = (int)(short_stocks[0, b, arraypoint_short - 1] * 0.96);
                        if (mainpoint == 0 && thispoint == b && Manager.cameraspot == 2)
                        {
                            StartCoroutine(AiUpdoPop(tt - 3, false));
                        }
                    }
                    aiamount = 0;
                }
                if (food[b].Aicheck(tt) > 0 && food[b].VirtualStockPrice() < short_stocks[1, b, arraypoint_short - 1])
                {
                    aiamount = food[b].Aicheck(tt);
                    if (aiamount > 50000)
                    {
                        aiamount = 50000;
                    }
                    aitmp = aitmp + (aiamount * short_stocks[1, b, arraypoint_short - 1]);
                    food[b].StockChange(tt, -aiamount);
                    if (aiamount == 50000)
                    {
                        short_stocks[1, b, arraypoint_short - 1] = (int)(short_stocks[1, b, arraypoint_short - 1] * 0.96);
                        if (mainpoint == 1 && thispoint == b && Manager.cameraspot == 2)
                        {
                            StartCoroutine(AiUpdoPop(tt - 3, false));
                        }
                    }
                    aiamount = 0;
                }
                if (elec[b].Aicheck(tt) > 0 && elec[b].VirtualStockPrice() < short_stocks[2, b, arraypoint_short - 1])
                {
                    aiamount = elec[b].Aicheck(tt);
                    if (aiamount > 50000)
                    {
                        aiamount = 50000;
                    }
                    aitmp = aitmp + (aiamount * short_stocks[2, b, arraypoint_short - 1]);
                    elec[b].StockChange(tt, -aiamount);
                    if (aiamount == 50000)
                    {
                        short_stocks[2, b, arraypoint_short - 1] = (int)(short_stocks[2, b, arraypoint_short - 1] * 0.96);
                        if (mainpoint == 2 && thispoint == b && Manager.cameraspot == 2)
                        {
                            StartCoroutine(AiUpdoPop(tt - 3, false));
                        }
                    }
                    aiamount = 0;
                }
                if (it[b].Aicheck(tt) > 0 && it[b].VirtualStockPrice() < short_stocks[3, b, arraypoint_short - 1])
                {
                    aiamount = it[b].Aicheck(tt);
                    if (aiamount > 50000)
                    {
                        aiamount = 50000;
                    }
                    aitmp = aitmp + (aiamount * short_stocks[3, b, arraypoint_short - 1]);
                    it[b].StockChange(tt, -aiamount);
                    if (aiamount == 50000)
                    {
                        short_stocks[3, b, arraypoint_short - 1] = (int)(short_stocks[3, b, arraypoint_short - 1] * 0.96);
                        if (mainpoint == 3 && thispoint == b && Manager.cameraspot == 2)
                        {
                            StartCoroutine(AiUpdoPop(tt - 3, false));
                        }
                    }
                    aiamount = 0;
                }
                if (cloth[b].Aicheck(tt) > 0 && cloth[b].VirtualStockPrice() < short_stocks[4, b, arraypoint_short - 1])
                {
                    aiamount = cloth[b].Aicheck(tt);
                    if (aiamount > 50000)
                    {
                        aiamount = 50000;
                    }
                    aitmp = aitmp + (aiamount * short_stocks[4, b, arraypoint_short - 1]);
                    cloth[b].StockChange(tt, -aiamount);
                    if (aiamount == 50000)
                    {
                        short_stocks[4, b, arraypoint_short - 1] = (int)(short_stocks[4, b, arraypoint_short - 1] * 0.96);
                        if (mainpoint == 4 && thispoint == b && Manager.cameraspot == 2)
                        {
                            StartCoroutine(AiUpdoPop(tt - 3, false));
                        }
                    }
                    aiamount = 0;
                }
            }
            // Sale proceeds are added to the negative cash, and this path makes no purchases.
            mon = mon + aitmp;
            return mon;
        }
        else
        {
            for (int b = 0; b < 5; b++)
            {
                // Looser sell test than on the negative-cash path. Example: at price 1000 a
                // VirtualStockPrice of 1100 sells here (1100 < 1150) but not with negative cash
                // (1100 is not below 1000).
                if (med[b].Aicheck(tt) > 0 && med[b].VirtualStockPrice() < short_stocks[0, b, arraypoint_short - 1] * 1.15)
                {
                    aiamount = med[b].Aicheck(tt);
                    if (aiamount > 50000)
                    {
                        aiamount = 50000;
                    }
                    aitmp = aitmp + (aiamount * short_stocks[0, b, arraypoint_short - 1]);
                    med[b].StockChange(tt, -aiamount);
                    if (aiamount == 50000)
                    {
                        short_stocks[0, b, arraypoint_short - 1] = (int)(short_stocks[0, b, arraypoint_short - 1] * 0.96);
                        if (mainpoint == 0 && thispoint == b && Manager.cameraspot == 2)
                        {
                            StartCoroutine(AiUpdoPop(tt - 3, false));
                        }
                    }
                    aiamount = 0;
                }
                if (food[b].Aicheck(tt) > 0 && food[b].VirtualStockPrice() < short_stocks[1, b, arraypoint_short - 1] * 1.15)
                {
                    aiamount = food[b].Aicheck(tt);
                    if (aiamount > 50000)
                    {
                        aiamount = 50000;
                    }
                    aitmp = aitmp + (aiamount * short_stocks[1, b, arraypoint_short - 1]);
                    food[b].StockChange(tt, -aiamount);
                    if (aiamount == 50000)
                    {
                        short_stocks[1, b, arraypoint_short - 1] = (int)(short_stocks[1, b, arraypoint_short - 1] * 0.96);
                        if (mainpoint == 1 && thispoint == b && Manager.cameraspot == 2)
                        {
                            StartCoroutine(AiUpdoPop(tt - 3, false));
                        }
                    }
                    aiamount = 0;
                }
                if (elec[b].Aicheck(tt) > 0 && elec[b].VirtualStockPrice() < short_stocks[2, b, arraypoint_short - 1] * 1.15)
                {
                    aiamount = elec[b].Aicheck(tt);
                    if (aiamount > 50000)
                    {
                        aiamount = 50000;
                    }
                    aitmp = aitmp + (aiamount * short_stocks[2, b, arraypoint_short - 1]);
                    elec[b].StockChange(tt, -aiamount);
                    if (aiamount == 50000)
                    {
                        short_stocks[2, b, arraypoint_short - 1] = (int)(short_stocks[2, b, arraypoint_short - 1] * 0.96);
                        if (mainpoint == 2 && thispoint == b && Manager.cameraspot == 2)
                        {
                            StartCoroutine(AiUpdoPop(tt - 3, false));
                        }
                    }
                    aiamount = 0;
                }
                if (it[b].Aicheck(tt) > 0 && it[b].VirtualStockPrice() < short_stocks[3, b, arraypoint_short - 1] * 1.15)
                {
                    aiamount = it[b].Aicheck(tt);
                    if (aiamount > 50000)
                    {
                        aiamount = 50000;
                    }
                    aitmp = aitmp + (aiamount * short_stocks[3, b, arraypoint_short - 1]);
                    it[b].StockChange(tt, -aiamount);
                    if (aiamount == 50000)
                    {
                        short_stocks[3, b, arraypoint_short - 1] = (int)(short_stocks[3, b, arraypoint_short - 1] * 0.96);
                        if (mainpoint == 3 && thispoint == b && Manager.cameraspot == 2)
                        {
                            StartCoroutine(AiUpdoPop(tt - 3, false));
                        }
                    }
                    aiamount = 0;
                }
                if (cloth[b].Aicheck(tt) > 0 && cloth[b].VirtualStockPrice() < short_stocks[4, b, arraypoint_short - 1] * 1.15)
                {
                    aiamount = cloth[b].Aicheck(tt);
                    if (aiamount > 50000)
                    {
                        aiamount = 50000;
                    }
                    aitmp = aitmp + (aiamount * short_stocks[4, b, arraypoint_short - 1]);
                    cloth[b].StockChange(tt, -aiamount);
                    if (aiamount == 50000)
                    {
                        short_stocks[4, b, arraypoint_short - 1] = (int)(short_stocks[4, b, arraypoint_short - 1] * 0.96);
                        if (mainpoint == 4 && thispoint == b && Manager.cameraspot == 2)
                        {
                            StartCoroutine(AiUpdoPop(tt - 3, false));
                        }
                    }
                    aiamount = 0;
                }
            }
            mon = mon + aitmp;

            // Purchase test: VirtualStockPrice above 110% of the latest price. At price 1000, a
            // valuation of 1101 buys and 1100 does not.
            cheprce = 0;
            int ii = 0;
            ii = UnityEngine.Random.Range(0, 5);
            cheprce = med[ii].VirtualStockPrice();
            if (cheprce > (short_stocks[0, ii, arraypoint_short - 1] * 1.1))
            {
                mon = AiBuy(tt, 0, ii, mon);
            }
            // Below 10000 of cash the turn ends before the next sector is tried.
            if (!(mon >= 10000)) { return mon; }

            ii = UnityEngine.Random.Range(0, 5);
            cheprce = food[ii].VirtualStockPrice();
            if (cheprce > (short_stocks[1, ii, arraypoint_short - 1] * 1.1))
            {
                mon = AiBuy(tt, 1, ii, mon);
            }
            if (!(mon >= 10000)) { return mon; }

            ii = UnityEngine.Random.Range(0, 5);
            cheprce = elec[ii].VirtualStockPrice();
            if (cheprce > (short_stocks[2, ii, arraypoint_short - 1] * 1.1))
            {
                mon = AiBuy(tt, 2, ii, mon);
            }
            if (!(mon >= 10000)) { return mon; }

            ii = UnityEngine.Random.Range(0, 5);
            cheprce = it[ii].VirtualStockPrice();
            if (cheprce > (short_stocks[3, ii, arraypoint_short - 1] * 1.1))
            {
                mon = AiBuy(tt, 3, ii, mon);
            }
            if (!(mon >= 10000)) { return mon; }

            ii = UnityEngine.Random.Range(0, 5);
            cheprce = cloth[ii].VirtualStockPrice();
            if (cheprce > (short_stocks[4, ii, arraypoint_short - 1] * 1.1))
            {
                mon = AiBuy(tt, 4, ii, mon);
            }
            if (!(mon >= 10000)) { return mon; }
        }
        return mon;
    }

    /// <summary>
    /// Buys for holder slot ainum as many shares of company (main, sub) as money covers, up to
    /// 50000, and returns the remaining money. Fewer than 10 affordable shares, or a StockChange
    /// that returns false, leave money unchanged. Example: 3000000 at price 1000 buys 3000 shares
    /// and returns 0; 5000 at the same price affords 5 shares and returns 5000.
    /// </summary>
    public long AiBuy(int ainum, int main, int sub, long money)
    {
        long amm = money / short_stocks[main, sub, arraypoint_short - 1];

        if (amm < 10) { return money; }

        if (amm > 50000)
        {
            amm = 50000;
        }

        if (main == 0)
        {
            if (med[sub].StockChange(ainum, amm))
            {
                money = money - (amm * short_stocks[main, sub, arraypoint_short - 1]);
                // A full 50000 share purchase raises the latest price 3% only while the player
                // views that company with Manager.cameraspot at 2. Here the rise and the popup go
                // together, whereas in EnemyCalculator the 4% sell drop applies regardless.
                if (amm == 50000 && mainpoint == main && thispoint == sub && Manager.cameraspot == 2)
                {
                    short_stocks[main, sub, arraypoint_short - 1] = (int)(short_stocks[main, sub, arraypoint_short - 1] * 1.03);
                    StartCoroutine(AiUpdoPop(ainum - 3, true));
                }
                return money;
            }
        }
        else if (main == 1)
        {
            if (food[sub].StockChange(ainum, amm))
            {
                money = money - (amm * short_stocks[main, sub, arraypoint_short - 1]);
                if (amm == 50000 && mainpoint == main && thispoint == sub && Manager.cameraspot == 2)
                {
                    short_stocks[main, sub, arraypoint_short - 1] = (int)(short_stocks[main, sub, arraypoint_short - 1] * 1.03);
                    StartCoroutine(AiUpdoPop(ainum - 3, true));
                }
                return money;
            }
        }
        else if (main == 2)
        {
            if (elec[sub].StockChange(ainum, amm))
            {
                money = money - (amm * short_stocks[main, sub, arraypoint_short - 1]);
                if (amm == 50000 && mainpoint == main && thispoint == sub && Manager.cameraspot == 2)
                {
                    short_stocks[main, sub, arraypoint_short - 1] = (int)(short_stocks[main, sub, arraypoint_short - 1] * 1.03);
                    StartCoroutine(AiUpdoPop(ainum - 3, true));
                }
                return money;
            }
        }
        else if (main == 3)
        {
            if (it[sub].StockChange(ainum, amm))
            {
                money = money - (amm * short_stocks[main, sub, arraypoint_short - 1]);
                if (amm == 50000 && mainpoint == main && thispoint == sub && Manager.cameraspot == 2)
                {
                    short_stocks[main, sub, arraypoint_short - 1] = (int)(short_stocks[main, sub, arraypoint_short - 1] * 1.03);
                    StartCoroutine(AiUpdoPop(ainum - 3, true));
                }
                return money;
            }
        }
        else
        {
            if (cloth[sub].StockChange(ainum, amm))
            {
                money = money - (amm * short_stocks[main, sub, arraypoint_short - 1]);
                if (amm == 50000 && mainpoint == main && thispoint == sub && Manager.cameraspot == 2)
                {
                    short_stocks[main, sub, arraypoint_short - 1] = (int)(short_stocks[main, sub, arraypoint_short - 1] * 1.03);
                    StartCoroutine(AiUpdoPop(ainum - 3, true));
                }
                return money;
            }
        }
        return money;
    }

    /// <summary>
    /// Same as AiBuy except when more than 50000 shares are affordable: it then buys a random
    /// 10000, 20000, 30000, 40000 or 50000, since integer Random.Range(1, 6) gives 1 to 5.
    /// </summary>
    public long AiBuy2(int ainum, int main, int sub, long money)
    {
        long amm = money / short_stocks[main, sub, arraypoint_short - 1];

        if (amm < 10) { return money; }

        if (amm > 50000)
        {
            amm = UnityEngine.Random.Range(1, 6) * 10000;
        }

        if (main == 0)
        {
            if (med[sub].StockChange(ainum, amm))
            {
                money = money - (amm * short_stocks[main, sub, arraypoint_short - 1]);
                // The 3% rise and the popup need a size of exactly 50000, so on the random path
                // they follow only the draw of 5.
                if (amm == 50000 && mainpoint == main && thispoint == sub && Manager.cameraspot == 2)
                {
                    short_stocks[main, sub, arraypoint_short - 1] = (int)(short_stocks[main, sub, arraypoint_short - 1] * 1.03);
                    StartCoroutine(AiUpdoPop(ainum - 3, true));
                }
                return money;
            }
        }
        else if (main == 1)
        {
            if (food[sub].StockChange(ainum, amm))
            {
                money = money - (amm * short_stocks[main, sub, arraypoint_short - 1]);
                if (amm == 50000 && mainpoint == main && thispoint == sub && Manager.cameraspot == 2)
                {
                    short_stocks[main, sub, arraypoint_short - 1] = (int)(short_stocks[main, sub, arraypoint_short - 1] * 1.03);
                    StartCoroutine(AiUpdoPop(ainum - 3, true));
                }
                return money;
            }
        }
        else if (main == 2)
        {
            if (elec[sub].StockChange(ainum, amm))
            {
                money = money - (amm * short_stocks[main, sub, arraypoint_short - 1]);
                if (amm == 50000 && mainpoint == main && thispoint == sub && Manager.cameraspot == 2)
                {
                    short_stocks[main, sub, arraypoint_short - 1] = (int)(short_stocks[main, sub, arraypoint_short - 1] * 1.03);
                    StartCoroutine(AiUpdoPop(ainum - 3, true));
                }
                return money;
            }
        }
        else if (main == 3)
        {
            if (it[sub].StockChange(ainum, amm))
            {
                money = money - (amm * short_stocks[main, sub, arraypoint_short - 1]);
                if (amm == 50000 && mainpoint == main && thispoint == sub && Manager.cameraspot == 2)
                {
                    short_stocks[main, sub, arraypoint_short - 1] = (int)(short_stocks[main, sub, arraypoint_short - 1] * 1.03);
                    StartCoroutine(AiUpdoPop(ainum - 3, true));
                }
                return money;
            }
        }
        else
        {
            if (cloth[sub].StockChange(ainum, amm))
            {
                money = money - (amm * short_stocks[main, sub, arraypoint_short - 1]);
                if (amm == 50000 && mainpoint == main && thispoint == sub && Manager.cameraspot == 2)
                {
                    short_stocks[main, sub, arraypoint_short - 1] = (int)(short_stocks[main, sub, arraypoint_short - 1] * 1.03);
                    StartCoroutine(AiUpdoPop(ainum - 3, true));
                }
                return money;
            }
        }
        return money;
    }
}
