/*
 * Tracks the player's cash, gold, age and lifespan, daily share-sale allowance, share holdings
 * with average buy prices, and owned plots on the 30×30 town grid. Calls that change money, such
 * as Billing, Incomming and BankCheck, end in ViewUpdate, which runs the age check, rescues
 * negative cash and redraws cash, gold, age and the selected-stock panel. Saves and Loads move the
 * fields through one reused SClass.s1, while plot purchase prices travel separately through
 * Savebyprice and Loadbyprice. Valuations walk the plot and share grids, price each entry through
 * Sector and StocksCTRL, and add BankCTRL deposits and loans. Awake must run first because it
 * caches every component these methods use.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Globalization;
using CodeStage.AntiCheat.ObscuredTypes;

public class Player : MonoBehaviour
{

    public Text moneytext;
    public Text goldbartext;
    public Text dealtext;               // 거래 가능량
    public Text LifeText;
    /// <summary>
    /// Scene objects whose components Awake looks up once; bases, towns and sectors all come from
    /// townctrl.
    /// </summary>
    public GameObject stctrl;
    public GameObject workctrl;
    public GameObject mainctrl;
    public GameObject bankctrl;
    public GameObject townctrl;
    public GameObject manager;
    public GameObject localize;
    LocalizingCTRL localizes;
    MainviewCTRL mains;
    BankCTRL banks;
    Sector sectors;
    AllPopupManager allpops;
    StocksCTRL stocks;
    WorkCTRL works;
    TownCTRL towns;
    BaseSetting bases;

    public static CultureInfo currentculture;
    /// <summary>
    /// One save object is reused, so every Saves call overwrites and returns this same instance.
    /// </summary>
    SClass.s1 s1 = new SClass.s1();
    public bool tutorial;
    public bool review;
    /// <summary>
    /// These values hold until Loads replaces them. ObscuredLong and ObscuredInt are CodeStage
    /// Anti-Cheat types that keep the value obscured in memory and convert implicitly to long and
    /// int, as the plain returns below rely on.
    /// </summary>
    ObscuredLong money = 999999999;
    ObscuredLong dealmax = 0;
    ObscuredLong dealcurrent = 200000;   // 현재가용 
    ObscuredLong adddeal = 0;
    ObscuredInt gold = 999999999;
    ObscuredInt age = 20;              //  나이
    ObscuredInt maxage = 30;
    ObscuredInt job = 0;
    /// <summary>
    /// Indexed [main point, this point] as returned by StocksCTRL in ViewUpdate. Stockprice keeps
    /// the weighted average buy price per share that InputStock maintains.
    /// </summary>
    long[,] Amountstock = new long[5, 5];         // 보유 주식수
    long[,] Stockprice = new long[5, 5];          // 나의 주식 구매단가
    /// <summary>
    /// Owned plots. The loops read it as buildings[ii, i] with the inner counter first, which
    /// matches the (x, y) order of TownOwns and TownMe.
    /// </summary>
    bool[,] buildings = new bool[30, 30];
    public Text[] stview = new Text[6];
    /// <summary>
    /// Price paid for each owned plot, reset to 0 when a plot is released. It is not part of s1 and
    /// is saved through Savebyprice and Loadbyprice instead.
    /// </summary>
    long[,] townBuyprice = new long[30, 30];
    /// <summary>
    /// Base daily allowances that DealReset chooses between: the first is for work level 0 and the
    /// second for any other level.
    /// </summary>
    long basedeal1 = 200000;
    long basedeal2 = 100000;

    public GameObject ais;

    void Awake()
    {
        currentculture = CultureInfo.CurrentCulture;
        bases = townctrl.GetComponent<BaseSetting>();
        towns = townctrl.GetComponent<TownCTRL>();
        localizes = localize.GetComponent<LocalizingCTRL>();
        mains = mainctrl.GetComponent<MainviewCTRL>();
        banks = bankctrl.GetComponent<BankCTRL>();
        sectors = townctrl.GetComponent<Sector>();
        allpops = manager.GetComponent<AllPopupManager>();
        stocks = stctrl.GetComponent<StocksCTRL>();
        works = workctrl.GetComponent<WorkCTRL>();
    }

    public void ResetTu()
    {
        tutorial = false;
    }


    /// <summary>
    /// Returns the live array rather than a copy, and Loadbyprice adopts the caller's array the
    /// same way.
    /// </summary>
    public long[,] Savebyprice()
    {
        return townBuyprice;
    }

    public void Loadbyprice(long[,] prices)
    {
        townBuyprice = prices;
    }
    public void InputPrice(int x, int y, long price)
    {
        townBuyprice[x, y] = price;
    }

    /// <summary>
    /// Arrays are assigned by reference, so the returned object shares Amountstock, Stockprice and
    /// buildings with this Player until one side replaces them.
    /// </summary>
    public SClass.s1 Saves()
    {
        s1.a1 = tutorial;

        s1.a2 = money;
        s1.a3 = dealmax;
        s1.a4 = dealcurrent;
        s1.a5 = adddeal;


        s1.a6 = gold;
        s1.a7 = age;
        s1.a8 = maxage;
        s1.a9 = job;
        s1.a10 = Amountstock;
        s1.a11 = Stockprice;
        s1.a12 = buildings;

        s1.a13 = review;
        return s1;
    }

    /// <summary>
    /// Loads copies fields in the same a1–a13 mapping that Saves writes. If the loaded tutorial
    /// flag is false, it starts the Tutorial component on this GameObject. It always returns true
    /// and does not refresh the view.
    /// </summary>
    public bool Loads(SClass.s1 aa)
    {

        tutorial = aa.a1;
        money = aa.a2;
        dealmax = aa.a3;
        dealcurrent = aa.a4;
        adddeal = aa.a5;

        gold = aa.a6;
        age = aa.a7;
        maxage = aa.a8;
        job = aa.a9;
        Amountstock = aa.a10;
        Stockprice = aa.a11;

        buildings = aa.a12;
        review = aa.a13;

        if(!tutorial)
        {
            this.GetComponent<Tutorial>().ActingTutorials();
        }
        return true;
    }

    public void AgeCalCul()
    {
        age++;
        DeadCheck();
    }

    /// <summary>
    /// On reaching maxage, it shows the death popup and subtracts half of net worth from cash only.
    /// It then resets age to 20 and maxage to 25 and lets BankCTRL apply its own reset. For
    /// example, a net worth of 10,000,000 takes 5,000,000 from cash, which can leave money
    /// negative.
    /// </summary>
    public void DeadCheck()
    {
        if (age >= maxage)
        {
            mains.ResetLife();
            allpops.StringPopups(localizes.MainView(11), localizes.MainView(12));
            money -= (TotalMoneyBank() / 2);
            age = 20;
            banks.Dead();
            maxage = 25;
        }
    }

    /// <summary>
    /// adds is the amount that brings money to exactly 1,000,000. With money at -300,000, adds is
    /// 1,300,000; BankCTRL.MinusCall receives it, and the popup shows it formatted for the current
    /// language.
    /// </summary>
    public void MoneyMinusCall()
    {
        long adds = -money + 1000000;
        money += adds;
        banks.MinusCall(adds);
        allpops.StringPopups(localizes.BankA(2), localizes.BankA(3) + adds.ToString("N0", cultures[LocalizingCTRL.langIterator]) + localizes.BankA(4));
    }

    public int GetAge()
    {
        return age;
    }

    /// <summary>
    /// The new maximum is the work-level base plus the permanent bonus adddeal. Today's remaining
    /// allowance is refilled to that maximum.
    /// </summary>
    public void DealReset()
    {
        if (works.GetLevel() == 0)
        {
            dealmax = basedeal1 + adddeal;
        }
        else
        {
            dealmax = basedeal2 + adddeal;
        }
        dealcurrent = dealmax;
        DealView();
    }  

    /// <summary>
    /// Raises the permanent bonus and today's remaining allowance together, so the extra 20,000
    /// applies now and after every later DealReset.
    /// </summary>
    public void AddDeals()
    {
        adddeal += 20000;
        dealcurrent += 20000;
        DealView();
    }

    public void DealView()
    {
        dealtext.text = dealcurrent.ToString();
    }

    /// <summary>
    /// Computes two loan ceilings for BankCTRL. Each starts from a per-work-level base, and levels
    /// outside 0–10 add nothing. Each owned plot then adds 20% and 60% of its current price.
    /// Example: level 1 with one plot worth 1,000,000 gives 500,000 and 3,600,000.
    /// </summary>
    public void LoanCalcul()
    {
        long calcul1 = 0;
        long calcul2 = 0;

        int workLV = works.GetLevel();
        switch (workLV)
        {
            case 0:
                calcul2 += 1000000;
                break;
            case 1:
                calcul1 += 300000; calcul2 += 3000000;
                break;
            case 2:
                calcul1 += 500000; calcul2 += 5000000;
                break;
            case 3:
                calcul1 += 800000; calcul2 += 8000000;
                break;
            case 4:
                calcul1 += 2000000; calcul2 += 20000000;
                break;
            case 5:
                calcul1 += 3000000; calcul2 += 30000000;
                break;
            case 6:
                calcul1 += 5000000; calcul2 += 50000000;
                break;
            case 7:
                calcul1 += 10000000; calcul2 += 100000000;
                break;
            case 8:
                calcul1 += 20000000; calcul2 += 200000000;
                break;
            case 9:
                calcul1 += 40000000; calcul2 += 500000000;
                break;
            case 10:
                calcul1 += 60000000; calcul2 += 1000000000;
                break;
        }

        for (int i = 0; i < 30; i++)
        {
            for (int ii = 0; ii < 30; ii++)
            {
                if (buildings[ii, i])
                {
                    long price = sectors.PointPrice(ii, i);
                    calcul1 += (long)(price * 0.2);
                    calcul2 += (long)(price * 0.6);
                }
            }
        }

        long netWorth = TotalMoneyBank();
        // A negative net worth raises the second ceiling by its size: a net worth of -2,000,000
        // adds 2,000,000 to calcul2.
        if(netWorth<0)
        {
            calcul2 = calcul2 - netWorth;
        }

        banks.LoanMaxs1(calcul1);
        banks.LoanMaxs2(calcul2);
    }

    /// <summary>
    /// Returns job minus one, never less than 0.
    /// </summary>
    public int GetBeforejobLV()
    {
        if (job < 1)
        {
            return 0;
        }
        else
        {
            return job - 1;
        }

    }

    /// <summary>
    /// Deducts only when money stays at or above zero, so an amount equal to money is allowed, and
    /// then refreshes the view. On false, nothing changes.
    /// </summary>
    public bool Billing(long amount)
    {

        if (money - amount < 0)
        {
            return false;
        }
        else
        {
            money = money - amount;
            ViewUpdate();
            return true;
        }
    }

    /// <summary>
    /// Keeps Stockprice as a weighted average using integer division: (old quantity × old average +
    /// amount × price) / new quantity. Example: 100 shares at 1,000 plus 50 at 1,300 gives 165,000
    /// / 150 = 1,100. The catch covers a new quantity of 0, which would divide by zero.
    /// </summary>
    public void InputStock(int a, int b, long amount, long price)
    {
        long lastval = Amountstock[a, b] * Stockprice[a, b];

        Amountstock[a, b] += amount;
        lastval = lastval + (amount * price);

        try
        {
            Stockprice[a, b] = lastval / Amountstock[a, b];
        }
        catch
        {
            Stockprice[a, b] = 0;
        }
    }

    /// <summary>
    /// Results of the last OutputStock call, read through ReturnOutput and ReturnOutMax. dealUsedUp
    /// is only written when OutputStock returns false, and soldAmount only when it returns true.
    /// </summary>
    bool dealUsedUp;
    int soldAmount;

    public bool ReturnOutput()
    {
        return dealUsedUp;
    }

    public int ReturnOutMax()
    {
        return soldAmount;
    }
    

    /// <summary>
    /// Sells shares against the daily allowance dealcurrent. Holding fewer than amount fails with
    /// dealUsedUp false. If the allowance covers the order, the whole order sells. Otherwise only
    /// the remaining allowance sells, or the call fails with dealUsedUp true when the allowance is
    /// already 0. A holding that reaches zero resets its average price.
    /// </summary>
    public bool OutputStock(int a, int b, long amount, long valmoney)
    {
        if (Amountstock[a, b] < amount)
        {
            dealUsedUp = false;
            return false;
        }
        else
        {
            if (0 <= dealcurrent - amount)
            {
                Amountstock[a, b] -= amount;
                if(Amountstock[a,b] == 0)
                {
                    Stockprice[a, b] = 0;
                }


                // Orders above 50,000 shares are paid at 96% of the price and then lose another
                // 0.5%: 60,000 shares at 100 yield 60,000 × 96 × 0.995 = 5,731,200. Smaller orders
                // lose only the 0.5%.
                if (amount > 50000)
                {
                    long proceeds = (long)(amount * (valmoney * 0.96) * 0.995);

                    dealcurrent -= amount;

                    money = money + proceeds;
                    soldAmount = (int)amount;
                    DealView();
                    return true;
                }
                else
                {
                    long proceeds = (long)(amount * valmoney * 0.995);

                    dealcurrent -= amount;

                    money = money + proceeds;
                    soldAmount = (int)amount;
                    DealView();
                    return true;
                }
            }
            else
            {
                if ((long)dealcurrent == 0)
                {
                    dealUsedUp = true;
                    return false;
                }
                else
                {
                    // Partial fill: sells exactly the remaining allowance at 99.8% of the price,
                    // with no large-order cut, then empties the allowance. Asking for 30,000 with
                    // 10,000 left sells 10,000.
                    soldAmount = (int)(long)dealcurrent;
                    Amountstock[a, b] -= soldAmount;
                    if (Amountstock[a, b] == 0)
                    {
                        Stockprice[a, b] = 0;
                    }

                    long proceeds = (long)(soldAmount * valmoney * 0.998);

                    dealcurrent = 0;

                    money = money + proceeds;

                    DealView();
                    return true;
                }


            }

        }
    }


    /// <summary>
    /// Suggested sell quantity. Holdings up to 100,000 are returned as they are. Above that, work
    /// level 0 gets 100,000 whatever the allowance, and other levels get the smaller of 100,000 and
    /// the remaining allowance.
    /// </summary>
    public long AmountSt(int a, int b)
    {
        long held = Amountstock[a, b];

        if (held > 100000)
        {
            if (works.GetLevel() == 0)
            {
                return 100000;
            }
            else
            {
                if ((long)dealcurrent >= 100000)
                {
                    return 100000;
                }
                else
                {
                    return (long)dealcurrent;
                }


            }


        }
        else
        {
            return held;
        }
    }

    public long StockAmountReturn(int a, int b)
    {
        return Amountstock[a, b];
    }
    
    public long GetTotalval()
    {
        return money;
    }

    /// <summary>
    /// 60% of cash alone, truncated toward zero.
    /// </summary>
    public long GetLoanMax()
    {
        return (long)(money * 0.6);
    }

    public long GetMoney()
    {
        return money;
    }

    public void BankCheck(long check)
    {
        money += check;
        ViewUpdate();
    }


    /// <summary>
    /// The age check runs first so that its cash penalty is caught by the negative-money rescue
    /// just after it. Money is then clamped at 9,000,000,000,000,000,000, just under long.MaxValue,
    /// before the texts are redrawn.
    /// </summary>
    public void ViewUpdate()
    {
        DeadCheck();  // 나이 체크

        if (money < 0)
        {
            MoneyMinusCall();
        }
        if(money > 9000000000000000000)
        {
            money = 9000000000000000000;
        }
        
        
        // Cleared first so the panel stays blank when the selected stock is not held.
        for (int i = 0; i < 6; i++)
        {
            stview[i].text = string.Empty;
        }

        int sxpo = stocks.GetMainpoint();
        int sypo = stocks.GetThispoint();
        if (Amountstock[sxpo, sypo] > 0)
        {
            long nowprice = stocks.GetStockprice();

            // Percent change of the current price over the average buy price: bought at 1,000 and
            // now 1,250 gives 25.00%.
            float gainPercent = ((float)nowprice / (float)Stockprice[sxpo, sypo]) * 100 - 100;

            stview[0].text = stocks.GetCompanyname();
            stview[1].text = Amountstock[sxpo, sypo].ToString();
            stview[2].text = Stockprice[sxpo, sypo].ToString();
            stview[3].text = nowprice.ToString();
            stview[4].text = gainPercent.ToString("f2", cultures[LocalizingCTRL.langIterator]) + "%";
            // Unrealized gain: 200 shares averaged at 1,000 and now at 1,250 give 50,000.
            long profit = nowprice * Amountstock[sxpo, sypo] - Stockprice[sxpo, sypo] * Amountstock[sxpo, sypo];

            
            stview[5].text = profit.ToString("N0", cultures[LocalizingCTRL.langIterator]);
        }


        goldbartext.text = gold.ToString("N0", cultures[LocalizingCTRL.langIterator]);
        moneytext.text = money.ToString("N0", cultures[LocalizingCTRL.langIterator]);

        if(ismystockviewon)
        {
            allpops.MyStockView();
        }


        LifeText.text = localizes.MainView(0) + age + localizes.MainView(1) + maxage;


        if(banks.InBankOn)
        {
            banks.FrontView();
        }
    }

    /// <summary>
    /// Set by other code; while true, ViewUpdate also refreshes the held-stock list popup.
    /// </summary>
    public bool ismystockviewon { get; set; }

    public void Incomming(long amount)
    {
        money += amount;
        ViewUpdate();
    }

    /// <summary>
    /// Adding always succeeds. Removing succeeds only if gold stays at zero or above; otherwise
    /// nothing changes and it returns false.
    /// </summary>
    public bool GoldInOut(bool adding, int amount)
    {
        if (adding)
        {
            gold += amount;
            ViewUpdate();
            return true;
        }
        else
        {
            if (0 <= gold - amount)
            {
                gold -= amount;
                ViewUpdate();
                return true;
            }
            else
            {
                return false;
            }
        }
    }

    /// <summary>
    /// Amount staged for Attack. AtValChange sets it as fraction a of cash, with cash capped at
    /// 10,000,000,000: money 50,000,000,000 and a 0.5 give 5,000,000,000, while money 2,000,000 and
    /// a 0.5 give 1,000,000.
    /// </summary>
    long AtAmount = 0;
    public Text[] atText = new Text[2];
    public void AtValChange(float a)
    {
        if (money > 10000000000)
        {
            AtAmount = (long)(10000000000.0 * a);
        }
        else
        {
            AtAmount = (long)((long)money * (double)a);
        }
        atText[0].text = AtAmount.ToString("N0", cultures[LocalizingCTRL.langIterator]);
    }

    /// <summary>
    /// Target index that Attack passes to MainviewCTRL.UnderAttack.
    /// </summary>
    int atpoint;

    public void AtPoint(int i)
    {
        atpoint = i;
    }


    public GameObject at1;
    /// <summary>
    /// The attack is sent only when Billing succeeds, and then the staged amount and the at1
    /// scrollbar are reset to 0. If cash has fallen below AtAmount since it was staged, nothing
    /// happens.
    /// </summary>
    public void Attack()
    {
        if (Billing(AtAmount))
        {
            mains.UnderAttack(atpoint, AtAmount);
            AtAmount = 0;
            at1.GetComponent<Scrollbar>().value = 0;
        }
    }


    public GameObject[] reviewtexts = new GameObject[4];
    /// <summary>
    /// Net worth: cash, plus the current price of each owned plot, plus shares valued at
    /// StocksCTRL.PriceForTax, plus the bank deposit, minus both loans. Whenever the result exceeds
    /// 3,000,000 and no review answer exists, every call also shows the review popup.
    /// </summary>
    public long TotalMoneyBank()
    {
        long total = money;

        for(int i=0; i<30; i++)
        {
            for(int ii=0; ii<30; ii++)
            {
                if(buildings[ii,i])
                {
                    total += sectors.PointPrice(ii, i);
                }
            }
        }

        for(int i=0; i<5; i++)
        {
            for(int ii=0; ii<5; ii++)
            {
                if(Amountstock[i,ii] != 0)
                {
                    total += Amountstock[i, ii] * stocks.PriceForTax(i, ii);
                }
            }
        }

        total += banks.DepositAmount();
        total -= ((banks.NowLoan1() + banks.NowLoan2()));

        if(total>3000000 && !review)
        {
            ReviewAppear();
        }
        return total;
    }

    public bool ReviewReturn()
    {
        return review;
    }

    /// <summary>
    /// Fills texts 1–3 with localized strings before activating panel 0.
    /// </summary>
    void ReviewAppear()
    {
        reviewtexts[1].GetComponent<Text>().text = localizes.StockC(2);
        reviewtexts[2].GetComponent<Text>().text = localizes.StockC(3);
        reviewtexts[3].GetComponent<Text>().text = localizes.StockC(4);
        reviewtexts[0].SetActive(true);
    }

    /// <summary>
    /// Setting review stops the popup from reappearing. It then opens the store page, grants 15
    /// gold and refreshes the view.
    /// </summary>
    public void ReviewGo()
    {
        review = true;
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.tycoongame");
        gold += 15;
        ViewUpdate();
    }

    /// <summary>
    /// Records an answer without any reward, which also stops the popup.
    /// </summary>
    public void ReviewNo()
    {
        review = true;
    }

    /// <summary>
    /// Sum of the monthly income Sector reports for each owned plot.
    /// </summary>
    public long BuildingProfit()
    {
        long tot = 0;
        for(int i=0; i<30; i++)
        {
            for(int ii=0; ii<30; ii++)
            {
                if(buildings[ii, i])
                {
                    tot += sectors.PointPerMonth(ii, i);
                }
            }
        }

        return tot;
    }

    /// <summary>
    /// Valuation: half of (70% of plot value + 31% of share value), plus half of cash, minus both
    /// loans. The bracket below then applies one rate to that whole total. Example: a valuation of
    /// 50,000,000 returns 100,000.
    /// </summary>
    public long TotalMoneyVal()
    {
        long total = 0;

        for (int i = 0; i < 30; i++)
        {
            for (int ii = 0; ii < 30; ii++)
            {
                if (buildings[ii, i])
                {
                    total += sectors.PointPrice(ii, i);
                }
            }
        }
        total = (long)(total * 0.7);
        long total2 = 0;

        for (int i = 0; i < 5; i++)
        {
            for (int ii = 0; ii < 5; ii++)
            {
                if (Amountstock[i, ii] != 0)
                {
                    total2 += Amountstock[i, ii] * stocks.PriceForTax(i, ii);
                }
            }
        }
        total2 = (long)(total2 * 0.31);
        total += total2;
        total = (long)(total * (0.5));
        total += (long)(money * (0.5));
        total -= ((banks.NowLoan1() + banks.NowLoan2()));

        // The whole total is charged at its bracket's rate, not stepwise: 99,999,999 returns
        // 199,999, while 100,000,000 moves to 0.4% and returns 400,000. Below 10,000,000 the
        // result is 0.
        if (total < 10000000)
        {
            return 0;
        }
        else if (total < 100000000)
        {
            return (long)(total * 0.002);
        }
        else if (total < 1000000000)
        {
            return (long)(total * 0.004);
        }
        else if (total < 10000000000)
        {
            return (long)(total * 0.006);
        }
        else if (total < 50000000000)
        {
            return (long)(total * 0.008);
        }
        else if (total < 100000000000)
        {
            return (long)(total * 0.01);
        }
        else if (total < 1000000000000)
        {
            return (long)(total * 0.012);
        }
        else if (total < 5000000000000)
        {
            return (long)(total * 0.014);
        }
        else
        {
            return (long)(total * 0.018);
        }

    }

    /// <summary>
    /// Adds StocksCTRL.BaeDang for each stock times the shares held, skipping holdings that are not
    /// positive.
    /// </summary>
    public long BaeDang()
    {
        long total = 0;
        for (int i = 0; i < 5; i++)
        {
            for (int ii = 0; ii < 5; ii++)
            {
                if (Amountstock[i, ii] > 0)
                {
                    total += stocks.BaeDang(i, ii) * Amountstock[i, ii];
                }
            }
        }
        return total;
    }

    /// <summary>
    /// Adds gold with no checks and refreshes the view.
    /// </summary>
    public void TestGoldInput(int a)
    {
        gold += a;

        ViewUpdate();
    }

    public void SetJob(int i)
    {
        job = i;
    }

    public bool TownMe(int x, int y)
    {
        return buildings[x, y];
    }

    /// <summary>
    /// Records ownership and the price paid; releasing a plot sets its stored purchase price to 0.
    /// </summary>
    public void TownOwns(int x, int y, bool own, long price)
    {
        buildings[x, y] = own;
        long ttt = sectors.PointPerMonth(x, y);

        if(own)
        {
            townBuyprice[x, y] = price;
        }
        else
        {
            townBuyprice[x, y] = 0;
        }
    }

    public long myStockprice(int a, int b)
    {
        return Stockprice[a, b];
    }

    public void CallPropertyValPoint()
    {
        StartCoroutine(Searching());
    }

    /// <summary>
    /// Each owned plot adds one row to the main view: its address, status string, and current and
    /// paid prices formatted by AllPopupManager.Exchange. Waiting for end of frame after each row
    /// spreads the rows across frames.
    /// </summary>
    IEnumerator Searching()
    {
        for (int i = 0; i < 30; i++)
        {
            for (int ii = 0; ii < 30; ii++)
            {
                if (buildings[ii, i])
                {
                    string address = towns.Adress(ii, i);
                    string stat = bases.returnPointString(ii, i);
                    string val = allpops.Exchange(sectors.PointPrice(ii, i));
                    string boughtFor = allpops.Exchange(townBuyprice[ii, i]);
                    mains.AddPropertyInfo(address, stat, val, boughtFor);
                    yield return new WaitForEndOfFrame();
                }
            }
        }
    }

    /// <summary>
    /// Changes the lifespan by one with no bounds. The next DeadCheck, reached through AgeCalCul or
    /// ViewUpdate, applies the new value.
    /// </summary>
    public void AgePlusMinus(bool plus)
    {
        if(plus)
        {
            maxage++;
        }
        else
        {
            maxage--;
        }
    }

    /// <summary>
    /// Adds the given amounts to cash, gold and the permanent deal bonus. The bonus reaches today's
    /// allowance only at the next DealReset.
    /// </summary>
    public void RepairMode(long mon, int gol, long amou)
    {
        money += mon;
        gold += gol;
        adddeal += amou;
        ViewUpdate();
    }

    public void TutorialComplete()
    {
        tutorial = true;
    }

    /// <summary>
    /// Indexed by LocalizingCTRL.langIterator to format numbers for the active language.
    /// </summary>
    public static CultureInfo[] cultures = new CultureInfo[] {
        new CultureInfo("ko-KR"), // 0 : Korean
        new CultureInfo("en-US"), // 1 : English
        new CultureInfo("ja-JP"), // 2 : 日本語
        new CultureInfo("es-ES"), // 3 : Español (Castellano)
        new CultureInfo("de-DE"), // 4 : Deutsch
        new CultureInfo("fr-FR"), // 5 : Français
        new CultureInfo("ru-RU"), // 6 : Pусский
        new CultureInfo("de-DE"), // 7 : Português > 포르투갈어
        new CultureInfo("it-IT"), // 8 : Italiano
        new CultureInfo("pt-BR")  // 9 : Português do Brasil == 브라질 포르투갈어
    };


}
