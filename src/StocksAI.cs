/*
 * Simulates one computer-run company for a stock game: its revenue, costs, cash, debt, marketing
 * and research values, share holdings and an estimated fair share price. FirstInitializing seeds a
 * new company, and Incomming runs each turn with that turn's revenue, rank and price. VirCal and
 * RetrunPer then work from the Profit that Incomming leaves behind, so they should run after it.
 * Saves and Load copy every field to and from a company object by fixed slot positions. ComInfo
 * and TempInfo turn the figures into display strings.
 */
using System;
using UnityEngine;

public class StocksAI : MonoBehaviour
{
    private string name;
    public bool bankrupt;
    /// <summary>
    /// Picks the cost ratios in Incomming: 1 to 4 each have their own pair, and any other value
    /// uses 0.20 and 0.30.
    /// </summary>
    private int belong;
    private int eps;
    private int currentStockVal;
    private int virtualStockVal;
    private float marketing;
    private float researchval;
    private float now_re;
    private float now_ma;
    private float per;
    private long comMoney;
    private long debt;
    private long totalcost;
    private long othercost;
    private long totalprofit;
    private long cost1;
    private long cost2;
    /// <summary>
    /// be_cost2, be_cost3 and be_cost4 carry the last turn's cost2 to cost4 into the next Incomming
    /// call, which shrinks or replaces them.
    /// </summary>
    private long be_cost2;
    private long cost3;
    private long be_cost3;
    private long cost4;
    private long be_cost4;
    private long Profit;
    private long baedang;
    private long pers;
    company save = new company();
    /// <summary>
    /// Counts down only on Incomming's 1-in-8 risk turns; it starts at 5 and resets to 3 once it
    /// goes below 0.
    /// </summary>
    int researchtimer = 5;
    long totalStock = 10000000;
    /// <summary>
    /// Share holdings in seven slots, where slot 0 is the pool the other slots buy from. The
    /// initial 8,000,000 + 2,000,000 equals the 10,000,000 that ReturnPercent divides by.
    /// </summary>
    long[] stockinfo = new long[7];
    public StocksAI()
    {
        belong = 0;
        name = string.Empty;
        comMoney = 0;
        debt = 0;
        totalStock = 0;
        marketing = 0;
        researchval = 0;
        be_cost2 = 0;
        be_cost3 = 0;
        be_cost4 = 0;
        totalprofit = 0;
        cost1 = 0;
        cost2 = 0;
        cost3 = 0;
        cost4 = 0;
        Profit = 0;
        now_ma = 0;
        now_re = 0;
        currentStockVal = 3000;
        virtualStockVal = 3000;
        stockinfo[0] = 8000000;
        stockinfo[1] = 2000000;
    }
    /// <summary>
    /// Fills and returns the same save object on every call. stockinfo is handed over as an array
    /// reference, not a copy, so later trades also show up in the returned object. Load must read
    /// the same slot indexes that are written here.
    /// </summary>
    public company Saves()
    {
        save.a1 = name;
        save.a2[0] = belong;
        save.a2[1] = researchtimer;
        save.a2[2] = eps;
        save.a2[3] = currentStockVal;
        save.a2[4] = virtualStockVal;
        save.a3[0] = marketing;
        save.a3[1] = researchval;
        save.a3[2] = now_re;
        save.a3[3] = now_ma;
        save.a3[4] = per;
        save.a4[0] = comMoney;
        save.a4[1] = debt;
        save.a4[2] = totalcost;
        save.a4[3] = othercost;
        save.a4[4] = totalprofit;
        save.a4[5] = cost1;
        save.a4[6] = cost2;
        save.a4[7] = be_cost2;
        save.a4[8] = cost3;
        save.a4[9] = be_cost3;
        save.a4[10] = cost4;
        save.a4[11] = be_cost4;
        save.a4[12] = Profit;
        save.a4[13] = baedang;
        save.a4[14] = pers;
        save.a4[15] = totalStock;
        save.a5 = stockinfo;
        return save;
    }
    public void Load(company aa)
    {
        name = aa.a1;
        belong = aa.a2[0];
        researchtimer = aa.a2[1];
        eps = aa.a2[2];
        currentStockVal = aa.a2[3];
        virtualStockVal = aa.a2[4];
        marketing = aa.a3[0];
        researchval = aa.a3[1];
        now_re = aa.a3[2];
        now_ma = aa.a3[3];
        per = aa.a3[4];
        comMoney = aa.a4[0];
        debt = aa.a4[1];
        totalcost = aa.a4[2];
        othercost = aa.a4[3];
        totalprofit = aa.a4[4];
        cost1 = aa.a4[5];
        cost2 = aa.a4[6];
        be_cost2 = aa.a4[7];
        cost3 = aa.a4[8];
        be_cost3 = aa.a4[9];
        cost4 = aa.a4[10];
        be_cost4 = aa.a4[11];
        Profit = aa.a4[12];
        baedang = aa.a4[13];
        pers = aa.a4[14];
        stockinfo = aa.a5;
        totalStock = aa.a4[15];
    }
    public long Aicheck(int i)
    {
        return stockinfo[i];
    }
    /// <summary>
    /// Moves amount from pool slot 0 to slot num. It is refused only when amount is more than slot
    /// 0 holds.
    /// </summary>
    public bool StockChange(int num, long amount)
    {
        if (amount > stockinfo[0]) { return false; }
        stockinfo[num] += amount;
        stockinfo[0] -= amount;
        return true;
    }
    /// <summary>
    /// Caps a requested amount at what slot 0 holds. For example, a request of 9,000,000 against a
    /// pool of 8,000,000 gives 8,000,000.
    /// </summary>
    public long Check(long amount)
    {
        if (amount > stockinfo[0])
        {
            return stockinfo[0];
        }
        else
        {
            return amount;
        }
    }
    public bool TotalCheck(long amount)
    {
        if (stockinfo[0] < amount) { return false; }
        else { return true; }
    }
    public string ComInfo(int i)
    {
        switch (i)
        {
            case 0: //총이익
                return totalprofit.ToString("N0",Player.cultures[LocalizingCTRL.langIterator]);
            case 1: //총비용
                return totalcost.ToString("N0", Player.cultures[LocalizingCTRL.langIterator]);
            // Costs are stored as negative numbers, so adding them to revenue gives the operating
            // result: 1000 + (-700) = 300.
            case 2: //영업이익(총이익 + 총비용)
                {
                    long operating = totalprofit + totalcost;
                    return operating.ToString("N0", Player.cultures[LocalizingCTRL.langIterator]);
                }
            case 3: //나중에 오는 변수 
                return othercost.ToString("N0", Player.cultures[LocalizingCTRL.langIterator]);
            case 4: //당기순이익
                return Profit.ToString("N0", Player.cultures[LocalizingCTRL.langIterator]);
            case 5: //보유현금 
                return comMoney.ToString("N0", Player.cultures[LocalizingCTRL.langIterator]);
            case 6: //부채
                return debt.ToString("N0", Player.cultures[LocalizingCTRL.langIterator]);
            case 7: //주당수익률 
                return eps.ToString("N0", Player.cultures[LocalizingCTRL.langIterator]) + "G";
            case 8: //PER
                return per.ToString("N2", Player.cultures[LocalizingCTRL.langIterator]);
            case 9: //적정 주가
                return virtualStockVal.ToString();
            case 10:
                // baedang is scaled here by 0.00000002, whereas baedangs uses 0.00000005. For
                // example, 100,000,000 shows as 2G here.
                return ((long)(baedang * 0.00000002)).ToString("N0", Player.cultures[LocalizingCTRL.langIterator]) + "G";
            default:
                return "0";
        }
    }
    public string TempInfo(int i)
    {
        switch (i)
        {
            case 0:
                return totalprofit.ToString();
            case 1:
                return cost1.ToString();
            case 2:
                return cost2.ToString();
            case 3:
                return cost3.ToString();
            case 4:
                return cost4.ToString();
            case 5:
                return pers.ToString();
            default:
                return "-";
        }
    }
    /// <summary>
    /// Gives each slot's share of 10,000,000 as a fraction. For example, 2,000,000 becomes 0.2.
    /// </summary>
    public float[] ReturnPercent()
    {
        float[] shares = new float[7];
        for (int i = 0; i < 7; i++)
        {
            if (stockinfo[i] == 0)
            {
                shares[i] = 0;
            }
            else
            {
                shares[i] = (float)stockinfo[i] / 10000000;
            }
        }
        return shares;
    }
    public string Getname()
    {
        return name;
    }
    public float GetMarkVal()
    {
        return marketing;
    }
    public float GetReserVal()
    {
        return researchval;
    }
    /// <summary>
    /// The cast applies to totalval before the multiply, so the product is int arithmetic. For
    /// example, totalval 500 gives a price and cash of 50,000. random becomes 50 with a spread of
    /// 5, so marketing and research each land between 95 and 105.
    /// </summary>
    public int FirstInitializing(string name, int belong, long totalval)
    {
        totalprofit = 1;
        cost3 = 1;
        cost4 = 1;
        currentStockVal = (int)totalval * 100;
        virtualStockVal = (int)totalval * 100;
        this.name = name;
        this.belong = belong;
        comMoney = totalval * 100;
        // VirCal and RetrunPer divide by totalStock, which the constructor leaves at 0, so this
        // method or Load must run before them.
        totalStock = 10000000;
        int random = (int)totalval / 10;
        float error_percent2 = random * 0.1f;
        marketing = random + UnityEngine.Random.Range(random - error_percent2, random + error_percent2);
        researchval = random + UnityEngine.Random.Range(random - error_percent2, random + error_percent2);
        stockinfo[0] = 8000000;
        stockinfo[1] = 2000000;
        return currentStockVal;
    }
    public void Incomming(long money, int rank, int currentprice)
    {
        othercost = 0;
        currentStockVal = currentprice;
        totalprofit = money;
        //money를 받고 시작. 
        if (belong == 1)
        {
            cost1 = -(long)(money * 0.31);
            // Costs are negative, so this branch runs when last turn's cost2 was larger in size
            // than this turn's floor. It then shrinks by 10% but never drops below the floor. For
            // example, with money 1000 the floor is -210, and be_cost2 -400 gives -360, then -324,
            // and so on.
            if (be_cost2 != 0 && be_cost2 < -money * 0.21)
            {
                if (be_cost2 * 0.9 < -money * 0.21)
                {
                    cost2 = (long)(be_cost2 * 0.9);
                }
                else
                {
                    cost2 = -(long)(money * 0.21);
                }
                be_cost2 = cost2;
            }
            else
            {
                cost2 = -(long)(money * 0.21);
                be_cost2 = cost2;
            }
        }
        else if (belong == 2)
        {
            cost1 = -(long)(money * 0.32);
            if (be_cost2 != 0 && be_cost2 < -money * 0.20)
            {
                if (be_cost2 * 0.9 < -money * 0.20)
                {
                    cost2 = (long)(be_cost2 * 0.9);
                }
                else
                {
                    cost2 = -(long)(money * 0.20);
                }
                be_cost2 = cost2;
            }
            else
            {
                cost2 = -(long)(money * 0.20);
                be_cost2 = cost2;
            }
        }
        else if (belong == 3)
        {
            cost1 = -(long)(money * 0.24);
            if (be_cost2 != 0 && be_cost2 < -money * 0.22)
            {
                if (be_cost2 * 0.9 < -money * 0.22)
                {
                    cost2 = (long)(be_cost2 * 0.9);
                }
                else
                {
                    cost2 = -(long)(money * 0.22);
                }
                be_cost2 = cost2;
            }
            else
            {
                cost2 = -(long)(money * 0.22);
                be_cost2 = cost2;
            }
        }
        else if (belong == 4)
        {
            cost1 = -(long)(money * 0.11);
            if (be_cost2 != 0 && be_cost2 < -money * 0.40)
            {
                if (be_cost2 * 0.9 < -money * 0.40)
                {
                    cost2 = (long)(be_cost2 * 0.9);
                }
                else
                {
                    cost2 = -(long)(money * 0.40);
                }
                be_cost2 = cost2;
            }
            else
            {
                cost2 = -(long)(money * 0.40);
                be_cost2 = cost2;
            }
        }
        else
        {
            cost1 = -(long)(money * 0.20);
            if (be_cost2 != 0 && be_cost2 < -money * 0.30)
            {
                if (be_cost2 * 0.9 < -money * 0.30)
                {
                    cost2 = (long)(be_cost2 * 0.9);
                }
                else
                {
                    cost2 = -(long)(money * 0.30);
                }
                be_cost2 = cost2;
            }
            else
            {
                cost2 = -(long)(money * 0.30);
                be_cost2 = cost2;
            }
        }
        Profit = totalprofit + cost1 + cost2;
        // If revenue minus cost1 and cost2 still keeps at least 38% of revenue, cost3 and cost4
        // are each redrawn as 14% to 21% of revenue. Otherwise, the previous values shrink by 10%.
        if (Profit >= totalprofit * 0.38)
        {
            float ro1 = UnityEngine.Random.Range(0.14f, 0.21f);
            float ro2 = UnityEngine.Random.Range(0.14f, 0.21f);
            cost3 = -(long)(totalprofit * ro1);
            cost4 = -(long)(totalprofit * ro2);
            be_cost3 = cost3;
            be_cost4 = cost4;
        }
        else
        {
            // The stored values are negative, so they are flipped to positive before the 10% cut
            // and then negated again. For example, -150 becomes 150, and cost3 becomes -135.
            if (be_cost3 < 0)
            {
                be_cost3 = -be_cost3;
            }
            if (be_cost4 < 0)
            {
                be_cost4 = -be_cost4;
            }
            cost3 = -(long)(be_cost3 * 0.9);
            cost4 = -(long)(be_cost4 * 0.9);
            be_cost3 = cost3;
            be_cost4 = cost4;
        }
        Profit = Profit + cost3 + cost4;
        // Any debt costs 7% of itself as interest, which is taken out of this turn's Profit.
        if (debt > 0)
        {
            //빚이 있다면 현재 이자율은 7%로 계산
            long a = (long)(debt * 0.07);
            Profit = Profit - a;
            cost1 = cost1 + a;
        }
        comMoney += Profit;

        totalcost = cost1 + cost2 + cost3 + cost4;
        // A cash shortfall turns into debt. Then, if cash is under 10% of revenue, 5% of revenue
        // is borrowed. For example, with revenue 1000 and cash 50, debt rises by 50 and cash
        // becomes 100.
        if (comMoney < 0)
        {
            debt += -comMoney;
            comMoney = 0;
        }
        if (totalprofit * 0.1 > comMoney)
        {
            debt += (long)(totalprofit * 0.05);
            comMoney += (long)(totalprofit * 0.05);
        }
        currentStockVal = currentprice;
        CalculateAI(rank);
        // Last turn's pending boosts are applied before this turn's new ones are computed.
        marketing += now_ma;
        now_ma = 0;
        researchval += now_re;
        now_re = 0;
        if (rank == 1)
        {
            marketing += 0.08f;
        }
        else if (rank == 2)
        {
            marketing += 0.08f;
        }
        else if (rank == 3)
        {
            researchval += 0.08f;
        }
        else if (rank == 4)
        {
            researchval += 0.05f;
        }
        else if (rank == 5)
        {
            researchval += 0.04f;
        }
        // cost3 and cost4 are negative, so these values come out positive. For example, cost3 -150
        // on revenue 1000 gives 2.25.
        now_ma = -cost3 / (float)totalprofit * 15;
        now_re = -cost4 / (float)totalprofit * 15;
        // Unity's integer Random.Range excludes its upper bound, so this is a 1-in-9 chance, and
        // the checks with (0, 8) below are 1-in-8.
        if (UnityEngine.Random.Range(0, 9) == 5)
        {
            now_re *= 2;
        }
        if (UnityEngine.Random.Range(0, 8) == 2)
        {
            marketing *= UnityEngine.Random.Range(0.82f,0.95f);
            researchval *= UnityEngine.Random.Range(0.82f, 0.95f);
        }
        //AI는 돈이 계속 벌리는 대신 리스크에 대담하게 투자하는 방식
        if (UnityEngine.Random.Range(0, 8) == 2)
        {
            // Cash drops to 60% of its value, while only 30% of it is recorded as othercost and
            // taken out of Profit.
            if (comMoney * 2 > totalprofit)
            {
                othercost = -(long)(comMoney * 0.30);
                comMoney = (long)(comMoney * 0.6);
                Profit += othercost;
            }
            researchtimer--;
            if (researchtimer < 0)
            {
                now_re *= 3f;
                now_ma *= 3f;
                researchtimer = 3;
            }
        }
        // Cash above 10% of revenue pays down debt, capped at the debt. For example, with revenue
        // 1000, cash 500 and debt 300, 300 is repaid and cash ends at 200.
        if (comMoney > totalprofit * 0.1 && debt != 0)
        {
            long a = comMoney - (long)(totalprofit * 0.1);
            if (a >= debt)
            {
                a = debt;
            }
            comMoney -= a;
            debt -= a;
        }
        // A non-negative Profit is cut to 20% of itself, and that amount leaves cash. VirCal and
        // RetrunPer see this reduced figure.
        if (Profit >= 0)
        {
            Profit = (long)(Profit * 0.2);
            comMoney -= Profit;
        }
        baedang = 0;
        if (comMoney > 0)
        {
            // The dividend is 6% to 9% of cash, and five times that amount is taken from cash. For
            // example, cash 1000 at 0.08 gives a baedang of 80 and leaves 600.
            double dividendrate = UnityEngine.Random.Range(0.06f, 0.09f);
            baedang = (long)(comMoney * dividendrate);
            comMoney -= baedang * 5;
        }
        else
        {
            baedang = 0;
        }

    }
    /// <summary>
    /// Adds 2 to marketing for rank 1 and 1 to research for rank 5, on top of the rank bonuses
    /// Incomming applies.
    /// </summary>
    private void CalculateAI(int rank)
    {
        if (rank == 1)
        {
            marketing += 2;
        }
        if(rank == 5)
        {
            researchval++;
        }
    }
    public float GetVal()
    {
        return (researchval + marketing) * 0.5f;
    }
    /// <summary>
    /// Per-share profit uses integer division, then is multiplied by the average PER. A negative
    /// result falls back to 60% of nowprice. For example, Profit 50,000,000 gives 5 per share, and
    /// avgper 12 gives 60. The two upper checks apply in turn, so 700,000 becomes 560,000 and then
    /// 392,000.
    /// </summary>
    public void VirCal(float avgper, int nowprice)
    {
        long aa = Profit / totalStock;
        int bb = (int)(aa * avgper);
        if (bb < 0)
        {
            virtualStockVal = (int)(nowprice * 0.6);
        }
        else
        {
            virtualStockVal = (int)(aa * avgper);
        }
        // Only a result below twice the per-share profit is raised by 1.95 times, which happens
        // when avgper is under 2.
        if (virtualStockVal < aa * 2)
        {
            virtualStockVal = (int)(virtualStockVal * 1.95);
        }
        if (virtualStockVal > 300000)
        {
            virtualStockVal = (int)(virtualStockVal * 0.8);
        }
        if (virtualStockVal > 500000)
        {
            virtualStockVal = (int)(virtualStockVal * 0.7);
        }
    }
    public int VirtualStockPrice()
    {
        return virtualStockVal;
    }
    /// <summary>
    /// Sets and returns PER as price divided by per-share profit. A zero per-share profit is
    /// replaced by 1 so the division has a divisor. A loss gives a negative PER. For example, price
    /// 3000 and eps 5 give 600.
    /// </summary>
    public float RetrunPer()
    {
        long aa = Profit / totalStock;
        if (aa == 0)
        {
            eps = 1;
        }
        else
        {
            eps = (int)aa;
        }
        per = (float)currentStockVal / (float)eps;
        return per;
    }
    public long baedangs()
    {
        return (long)(baedang * 0.00000005);
    }
    public void ChangeName(string newname)
    {
        name = newname;
    }
    /// <summary>
    /// A small nudge of 0.05, compared with 0.4 in Invest2.
    /// </summary>
    public void Invest(bool onmarketing)
    {
        if (onmarketing == true)
        {
            marketing += 0.05f;
        }
        else if (onmarketing == false)
        {
            researchval += 0.05f;
        }
    }
    public void Invest2(bool onmarketing) {
        if (onmarketing == true) {
            marketing += 0.4f;
        } else if (onmarketing == false) {
            researchval += 0.4f;
        }
    }
    /// <summary>
    /// Cuts both marketing and research by 10%, the same decay Incomming applies at random.
    /// </summary>
    public void Valancing() {
        marketing *= 0.9f;
        researchval *= 0.9f;
    }
}
