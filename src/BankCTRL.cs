/*
 * Runs a game's bank screen: timed investments in seven products, two loan accounts with borrow
 * and repay keypads, a gold market, a once-per-month savings deposit, a land auction and a
 * debt-consolidation offer. Awake caches components from the linked scene objects. The methods
 * then read and move the player's cash through Player, read rates from EconomicIndex, and show
 * popups and play sounds through AllPopupManager. Periodic calls drive the state: CountCall
 * matures investments, GoldMonthCall reprices gold, grows savings and counts down the
 * consolidation term, and AucTimeCall steps the auction. Saves/Loads and Save2/Load2 carry the
 * state between sessions.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
using Vectrosity;

/// <summary>
/// Many text arrays are filled by index in fixed-count loops, so the inspector arrays must hold at
/// least that many slots or the loops throw: invText 19, invbt 7, lo1 5, lore 6, aubase 15, deptext
/// 7, aucbts 10.
/// </summary>
public class BankCTRL : MonoBehaviour
{
    /// <summary>
    /// Popups opened by CaLLPops; the index passed in must fall within the assigned array.
    /// </summary>
    [SerializeField] public GameObject[] bankingpops = new GameObject[6];

    //로컬
    [SerializeField] public GameObject localize;
    LocalizingCTRL localizes;

    /// <summary>
    /// CaLLPops snaps a popup to popStartScale and tweens it to popEndScale, giving a short grow-in
    /// from 50 to 60 on each axis.
    /// </summary>
    Vector3 popStartScale = new Vector3(50, 50, 50);
    Vector3 popEndScale = new Vector3(60, 60, 60);

    //플레이어
    [SerializeField] public GameObject player;
    Player players;

    /// <summary>
    /// The eindex object must carry both EconomicIndex and AllPopupManager, and the town object
    /// must carry TownCTRL, Sector and BaseSetting, because Awake takes several components from
    /// each.
    /// </summary>
    [SerializeField] public GameObject eindex;
    AllPopupManager allpops;
    EconomicIndex eindexs;

    [SerializeField] public GameObject town;
    TownCTRL townctrls;
    Sector sectors;
    BaseSetting bases;


    /// <summary>
    /// The scale is reset before SetActive, so the popup never shows a frame at its previous scale.
    /// PageOpen runs before activation, and DOScale then animates over 0.2 seconds.
    /// </summary>
    public void CaLLPops(int i)
    {
        bankingpops[i].transform.localScale = popStartScale;
        allpops.PageOpen();
        bankingpops[i].SetActive(true);
        bankingpops[i].transform.DOScale(popEndScale, 0.2f);
    }

    /// <summary>
    /// Later methods use these cached references without null checks. If a linked object lacks the
    /// component, the first call that uses it throws.
    /// </summary>
    private void Awake()
    {
        localizes = localize.GetComponent<LocalizingCTRL>();
        players = player.GetComponent<Player>();
        eindexs = eindex.GetComponent<EconomicIndex>();
        allpops = eindex.GetComponent<AllPopupManager>();
        townctrls = town.GetComponent<TownCTRL>();
        sectors = town.GetComponent<Sector>();
        bases = town.GetComponent<BaseSetting>();
    }

    public Text frontper;

    #region 투자
    [SerializeField] public Text[] invText = new Text[19];
    [SerializeField] public GameObject[] invbt = new GameObject[7];

    /// <summary>
    /// Product index chosen by Setpoint. Active uses it to index inv_money and inv_count, and
    /// InvCalcul uses it to decide whether the 5,000,000,000 cap applies (product 0 only).
    /// </summary>
    int point;
    /// <summary>
    /// Investment keypad buffer: tmps holds the digit string and tmpmon its parsed value. tmps is
    /// rewritten from tmpmon after each key, so leading zeros drop out.
    /// </summary>
    string tmps = "0";
    long tmpmon = 0;
    [SerializeField] public Text[] che = new Text[5];
    [SerializeField] public Text che1;

    [SerializeField] public GameObject invpops;

    #region Save
    /// <summary>
    /// A single s6 instance is reused, so each Saves call overwrites and returns the same object.
    /// </summary>
    SClass.s6 save = new SClass.s6();

    /// <summary>
    /// Per-product amount at stake and ticks left before it matures. A nonzero amount disables that
    /// product's button in Invest, and Active starts the counter at 50.
    /// </summary>
    long[] inv_money = new long[7];
    int[] inv_count = new int[7];
    /// <summary>
    /// Starting gold price and the number of gold purchases allowed until GoldReset runs again.
    /// </summary>
    long goldprice = 200000;
    int todaygold = 10;

    /// <summary>
    /// Packs the loan balances, gold state and investment arrays into fields a1 to a6. Loads reads
    /// the same fields in the same order, so any change here must be mirrored there. remain1 and
    /// remain2 are not stored; in this class they are recomputed only by LoanMaxs1/2.
    /// </summary>
    public SClass.s6 Saves()
    {
        save.a1 = loan1;
        save.a2 = loan2;
        save.a3 = goldprice;
        save.a4 = todaygold;
        save.a5 = inv_money;
        save.a6 = inv_count;
        return save;
    }
    /// <summary>
    /// After restoring, FrontView redraws the summary, so Awake must have run first. FrontView also
    /// shows saving, which Load2 restores, so if Load2 runs after this the summary keeps the old
    /// saving until the next FrontView. Returns true unconditionally.
    /// </summary>
    public bool Loads(SClass.s6 aa)
    {
        loan1 = aa.a1;
        loan2 = aa.a2;
        goldprice = aa.a3;
        todaygold = aa.a4;
        inv_money = aa.a5;
        inv_count = aa.a6;
        FrontView();
        return true;
    }

    #endregion

    #region 기능
    /// <summary>
    /// Each call takes one tick off every running investment; slots with a count of 0 are skipped.
    /// Example: Active sets 50, so the payout happens on the 50th call after the investment starts.
    /// </summary>
    public void CountCall()
    {
        for (int i = 0; i < 7; i++)
        {
            if (inv_count[i] > 0)
            {
                inv_count[i] -= 1;
                if (inv_count[i] <= 0)
                {
                    inv_count[i] = 0;
                    // The slot is cleared before InvestResult runs. InvestResult ends with Invest,
                    // which re-enables a product's button only when its amount is 0, and it
                    // triggers a backup save that then records the emptied slot.
                    long invested;
                    invested = inv_money[i];
                    inv_money[i] = 0;
                    InvestResult(i, invested);
                }
            }
        }
    }

    /// <summary>
    /// Each product draws an integer with Random.Range, whose upper bound is excluded, to pick
    /// success or loss. It then scales the stake by a float Random.Range factor, whose bounds are
    /// both included. The result is truncated to a whole number. Riskier products pay larger
    /// multipliers less often. A product index outside 0 to 6 leaves re at 0 and suc false.
    /// </summary>
    private void InvestResult(int product,long money)
    {
        long re = 0;
        bool suc = false;

        switch (product)
        {
            // Loss only when the draw equals 100 out of 300 possible values, a 1 in 300 chance.
            // Example: a 1,000,000 stake returns 1,010,000 to 1,013,000 on success, or 400,000 to
            // 580,000 on loss.
            case 0:
                if (Random.Range(0, 300) == 100)
                {
                    re = (long)(money * Random.Range(0.4f, 0.58f));
                    suc = false;
                }
                else
                {
                    re = (long)(money * Random.Range(1.010f, 1.013f));
                    suc = true;
                }
                break;

            // Draws 2 through 149 succeed, 148 of 150 values.
            case 1:
                if (Random.Range(0, 150) > 1)
                {
                    re = (long)(money * Random.Range(1.017f, 1.024f));
                    suc = true;
                }
                else
                {
                    re = (long)(money * Random.Range(0.4f, 0.68f));
                    suc = false;
                }
                break;

            // Draws 11 through 109 succeed, 99 of 110 values. Example: 1,000,000 returns 1,080,000
            // to 1,140,000, or 300,000 to 680,000 on loss.
            case 2:
                if (Random.Range(0, 110) > 10)
                {
                    re = (long)(money * Random.Range(1.080f, 1.140f));
                    suc = true;
                }
                else
                {
                    re = (long)(money * Random.Range(0.3f, 0.68f));
                    suc = false;
                }
                break;

            // Draws 21 through 109 succeed, 89 of 110 values.
            case 3:
                if (Random.Range(0, 110) > 20)
                {
                    re = (long)(money * Random.Range(1.160f, 1.250f));
                    suc = true;
                }
                else
                {
                    re = (long)(money * Random.Range(0.2f, 0.45f));
                    suc = false;
                }
                break;

            // Draws 31 through 109 succeed, 79 of 110 values.
            case 4:
                if (Random.Range(0, 110) > 30)
                {
                    re = (long)(money * Random.Range(1.360f, 1.450f));
                    suc = true;
                }
                else
                {
                    re = (long)(money * Random.Range(0.1f, 0.32f));
                    suc = false;
                }
                break;

            // Draws 51 through 114 succeed, 64 of 115 values. A loss can return as little as 0.
            case 5:
                if (Random.Range(0, 115) > 50)
                {
                    re = (long)(money * Random.Range(1.9f, 2.15f));
                    suc = true;
                }
                else
                {
                    re = (long)(money * Random.Range(0.0f, 0.10f));
                    suc = false;
                }
                break;

            // Draws 66 through 104 succeed, 39 of 105 values, for a return of 3.0 to 3.2 times the
            // stake. A loss returns at most 9 percent.
            case 6:
                if (Random.Range(0, 105) > 65)
                {
                    re = (long)(money * Random.Range(3.0f, 3.2f));
                    suc = true;
                }
                else
                {
                    re = (long)(money * Random.Range(0.0f, 0.09f));
                    suc = false;
                }
                break;
        }

        // The product's display name is the Invest1 text at index 5 plus the product, so products
        // 0 to 6 use entries 5 to 11. The whole return re is credited, not just the gain. A backup
        // save, a sound and a redraw of the investment screen follow.
        InvRePop(localizes.Invest1(5 + product), suc, re);
        players.Incomming(re);
        backup.GetComponent<Save>().BackupSave();
        allpops.DingSound();
        Invest();
    }

    [SerializeField] public GameObject backup;

    /// <summary>
    /// Builds the message from three InvestRe parts around the name and the amount. Negative
    /// amounts print unformatted. Others are grouped with N0 in the culture selected by
    /// LocalizingCTRL.langIterator, so 1234567 shows with that culture's thousands separator.
    /// </summary>
    public void InvRePop(string name, bool suc, long money)
    {
        if (money < 0)
        {
            allpops.StringPopups(localizes.InvestRe(suc, 0), name + localizes.InvestRe(suc, 1) + money + localizes.InvestRe(suc, 2));
        }
        else
            allpops.StringPopups(localizes.InvestRe(suc, 0), name + localizes.InvestRe(suc, 1) + money.ToString("N0",Player.cultures[LocalizingCTRL.langIterator]) + localizes.InvestRe(suc, 2));
    }

    /// <summary>
    /// Labels 0 to 11 get their own Invest1 text, and 12 to 18 all share entry 12. Each button is
    /// re-enabled first and then disabled while its product holds money, which keeps one running
    /// investment per product.
    /// </summary>
    public void Invest()
    {
        for (int i = 0; i < 19; i++)
        {
            if (i < 12)
                invText[i].text = localizes.Invest1(i);
            else
                invText[i].text = localizes.Invest1(12);
        }

        for (int i = 0; i < 7; i++)
        {
            invbt[i].GetComponent<Button>().interactable = true;
            if (inv_money[i] != 0)
                invbt[i].GetComponent<Button>().interactable = false;
        }
    }

    /// <summary>
    /// Selects the product and clears the keypad buffer. che[0] to che[3] get shared labels and
    /// che[4] gets the product-specific Invest3_2 text.
    /// </summary>
    public void Setpoint(int product)
    {
        point = product;
        tmps = "0";
        tmpmon = 0;
        che1.text = tmps;

        for (int i = 0; i < 4; i++)
            che[i].text = localizes.Invest3_1(i);
        che[4].text = localizes.Invest3_2(product);
    }

    /// <summary>
    /// Digit keys 0 to 9 append to tmps, parse it with Convert.ToInt64 and write the parsed value
    /// back. So "0" then 7 becomes "7", not "07". Keys 99, 111, 555 and 999 are backspace and
    /// cash-fraction presets. Any other key skips the switch but still runs the cap and redraw at
    /// the end.
    /// </summary>
    public void InvCalcul(int a)
    {
        switch (a)
        {

            // A digit is refused once tmps exceeds 15 characters, so at most 16 digits come from
            // keys 1 to 9. That keeps the value below long.MaxValue, which has 19 digits, and
            // parsing cannot overflow.
            case 1:
                {
                    if (tmps.Length > 15)
                        break;
                    else
                    {
                        tmps = tmps + "1";
                        tmpmon = System.Convert.ToInt64(tmps);
                        che1.text = tmpmon.ToString("N0",Player.cultures[LocalizingCTRL.langIterator]);
                        tmps = tmpmon + "";
                    }
                    break;
                }
            case 2:
                {
                    if (tmps.Length > 15)
                        break;
                    else
                    {
                        tmps = tmps + "2";
                        tmpmon = System.Convert.ToInt64(tmps);
                        che1.text = tmpmon.ToString("N0",Player.cultures[LocalizingCTRL.langIterator]);
                        tmps = tmpmon + "";
                    }
                    break;
                }
            case 3:
                {
                    if (tmps.Length > 15)
                        break;
                    else
                    {
                        tmps = tmps + "3";
                        tmpmon = System.Convert.ToInt64(tmps);
                        che1.text = tmpmon.ToString("N0",Player.cultures[LocalizingCTRL.langIterator]);
                        tmps = tmpmon + "";
                    }
                    break;
                }
            case 4:
                {
                    if (tmps.Length > 15)
                        break;
                    else
                    {
                        tmps = tmps + "4";
                        tmpmon = System.Convert.ToInt64(tmps);
                        che1.text = tmpmon.ToString("N0",Player.cultures[LocalizingCTRL.langIterator]);
                        tmps = tmpmon + "";
                    }
                    break;
                }
            case 5:
                {
                    if (tmps.Length > 15)
                        break;
                    else
                    {
                        tmps = tmps + "5";
                        tmpmon = System.Convert.ToInt64(tmps);
                        che1.text = tmpmon.ToString("N0",Player.cultures[LocalizingCTRL.langIterator]);
                        tmps = tmpmon + "";
                    }
                    break;
                }
            case 6:
                {
                    if (tmps.Length > 15)
                        break;
                    else
                    {
                        tmps = tmps + "6";
                        tmpmon = System.Convert.ToInt64(tmps);
                        che1.text = tmpmon.ToString("N0",Player.cultures[LocalizingCTRL.langIterator]);
                        tmps = tmpmon + "";
                    }
                    break;
                }
            case 7:
                {
                    if (tmps.Length > 15)
                        break;
                    else
                    {
                        tmps = tmps + "7";
                        tmpmon = System.Convert.ToInt64(tmps);
                        che1.text = tmpmon.ToString("N0",Player.cultures[LocalizingCTRL.langIterator]);
                        tmps = tmpmon + "";
                    }
                    break;
                }
            case 8:
                {
                    if (tmps.Length > 15)
                        break;
                    else
                    {
                        tmps = tmps + "8";
                        tmpmon = System.Convert.ToInt64(tmps);
                        che1.text = tmpmon.ToString("N0",Player.cultures[LocalizingCTRL.langIterator]);
                        tmps = tmpmon + "";
                    }
                    break;
                }
            case 9:
                {
                    if (tmps.Length > 15)
                        break;
                    else
                    {
                        tmps = tmps + "9";
                        tmpmon = System.Convert.ToInt64(tmps);
                        che1.text = tmpmon.ToString("N0",Player.cultures[LocalizingCTRL.langIterator]);
                        tmps = tmpmon + "";
                    }
                    break;
                }
            // The zero key allows one more character than the other digits, up to 17 digits. That
            // is still below long.MaxValue.
            case 0:
                {
                    if (tmps.Length > 16)
                        break;
                    else
                    {
                        tmps = tmps + "0";
                        tmpmon = System.Convert.ToInt64(tmps);
                        che1.text = tmpmon.ToString("N0",Player.cultures[LocalizingCTRL.langIterator]);
                        tmps = tmpmon + "";
                    }
                    break;
                }
            // Backspace drops the last digit, so "1234" becomes "123". A single character, such as
            // "7", resets to 0 rather than leaving an empty string that ToInt64 could not parse.
            case 99:
                {
                    if (tmps.Length <= 1)
                    {
                        tmps = "0";
                        tmpmon = 0;
                        che1.text = "0";
                        Debug.Log("000");
                    }
                    else
                    {
                        tmps = tmps.Trim();
                        tmps = tmps.Remove(tmps.Length - 1);

                        tmpmon = System.Convert.ToInt64(tmps);
                        tmps = tmpmon + "";
                        che1.text = tmpmon.ToString("N0",Player.cultures[LocalizingCTRL.langIterator]);
                        Debug.Log(tmps);
                    }
                    break;
                }
            // Adds 10 percent of current cash to whatever is typed, capped at the cash on hand.
            // Example: with 3,000,000 cash, pressing once gives 300,000 and pressing again gives
            // 600,000. Negative cash drives the amount below zero, which is clamped to 0 just
            // after.
            case 111:
                {
                    long amount = System.Convert.ToInt64(tmps);
                    amount = (long)(amount + (players.GetMoney() * 0.1));
                    if (amount > players.GetMoney())
                        amount = players.GetMoney();

                    tmpmon = amount;
                    tmps = tmpmon + "";
                    if (tmpmon < 0)
                    {
                        tmpmon = 0;
                    }

                    if (point == 0)
                    {
                        if (tmpmon > 5000000000)
                        {
                            tmpmon = 5000000000;
                        }
                        tmps = tmpmon + "";
                        che1.text = tmpmon.ToString("N0",Player.cultures[LocalizingCTRL.langIterator]);
                    }
                    else
                    {
                        tmps = tmpmon + "";
                    }

                    che1.text = tmpmon.ToString("N0",Player.cultures[LocalizingCTRL.langIterator]);
                    break;
                }

            // Same as the 10 percent key but adds half of cash. Example: with 3,000,000 cash, the
            // first press gives 1,500,000 and the second reaches the 3,000,000 cap.
            case 555:
                {
                    long amount = System.Convert.ToInt64(tmps);
                    amount = (long)(amount + (players.GetMoney() * 0.5));
                    if (amount > players.GetMoney())
                        amount = players.GetMoney();

                    tmpmon = amount;
                    tmps = tmpmon + "";
                    if (tmpmon < 0)
                    {
                        tmpmon = 0;
                    }

                    if (point == 0)
                    {
                        if (tmpmon > 5000000000)
                        {
                            tmpmon = 5000000000;
                        }
                        tmps = tmpmon + "";
                        che1.text = tmpmon.ToString("N0",Player.cultures[LocalizingCTRL.langIterator]);
                    }
                    else
                    {
                        tmps = tmpmon + "";
                    }

                    che1.text = tmpmon.ToString("N0",Player.cultures[LocalizingCTRL.langIterator]);
                    break;
                }
                        
            // Takes all current cash, floored at 0.
            case 999:
                {
                    tmpmon = players.GetMoney();
                    if (tmpmon < 0)
                        tmpmon = 0;

                    if(point == 0)
                    {
                        if(tmpmon > 5000000000)
                        {
                            tmpmon = 5000000000;
                        }
                        tmps = tmpmon + "";
                        che1.text = tmpmon.ToString("N0",Player.cultures[LocalizingCTRL.langIterator]);
                    }
                    else
                    {
                        tmps = tmpmon + "";
                    }

                    che1.text = tmpmon.ToString("N0",Player.cultures[LocalizingCTRL.langIterator]);
                    break;
                }
        }

        // Runs after every key, so product 0's 5,000,000,000 cap also applies to typed digits.
        // Typing 6,000,000,000 for product 0 shows 5,000,000,000 and resets tmps to match. Other
        // products keep the full value.
        if (point == 0)
        {
            if (tmpmon > 5000000000)
            {
                tmpmon = 5000000000;
            }
            tmps = tmpmon + "";
            che1.text = tmpmon.ToString("N0",Player.cultures[LocalizingCTRL.langIterator]);
        }
        else
        {
            tmps = tmpmon + "";
        }

        che1.text = tmpmon.ToString("N0",Player.cultures[LocalizingCTRL.langIterator]);
    }

    /// <summary>
    /// Billing is asked for tmpmon even when it is 0. A zero amount then returns without filling a
    /// slot and leaves the popup open. On success, the slot records the stake and a 50-tick
    /// counter, the popup closes and the buttons refresh. If Billing returns false, che[3] gets
    /// Invest3_1 entry 4 instead.
    /// </summary>
    public void Active()
    {
        if(players.Billing(tmpmon))
        {

            if (tmpmon == 0)
            {

                return;
            }
            inv_money[point] = tmpmon;
            inv_count[point] = 50;
            invpops.SetActive(false);
            tmpmon = 0;
            Invest();
        }
        else
        {
            che[3].text = localizes.Invest3_1(4);
        }
    }
    #endregion

    #endregion

    #region 대출

    [SerializeField] public Text totalval;
    [SerializeField] public Text totalloan;
    [SerializeField] public Text[] lo1 = new Text[5];
    [SerializeField] public Text[] lo2 = new Text[2];
    [SerializeField] public Text[] goldtext = new Text[4];
    [SerializeField] public Text[] aa = new Text[5];
    [SerializeField] public Text AucWarn;
    [SerializeField] public Text[] goldss = new Text[5];

    /// <summary>
    /// Balances of loan 1 and loan 2, which use EconomicIndex Bank1 and Bank2 respectively. remain
    /// is the headroom, loanmax minus balance. In this class it changes only in LoanMaxs1/2, not
    /// when LoreAccept borrows.
    /// </summary>
    long loan1, loan2;
    long remain1, remain2, loanmax1, loanmax2;

    /// <summary>
    /// Fills the shared lo1/lo2 texts with borrowing labels and headroom. RepayStat fills the same
    /// texts with repayment labels and balances, so whichever runs last is what shows.
    /// </summary>
    public void LoanStat()
    {
        for (int i = 0; i < 5; i++)
            lo1[i].text = localizes.Loan1(i);

        if (remain1 != 0)
            lo2[0].text = remain1.ToString("N0",Player.cultures[LocalizingCTRL.langIterator]);
        else
            lo2[0].text = "0";

        if (remain2 != 0)
            lo2[1].text = remain2.ToString("N0",Player.cultures[LocalizingCTRL.langIterator]);
        else
            lo2[1].text = "0";
    }

    public void RepayStat()
    {
        for (int i = 0; i < 5; i++)
            lo1[i].text = localizes.Loan2(i);

        if (loan1 != 0)
            lo2[0].text = loan1.ToString("N0",Player.cultures[LocalizingCTRL.langIterator]);
        else
            lo2[0].text = "0";
        if (loan2 != 0)
            lo2[1].text = loan2.ToString("N0",Player.cultures[LocalizingCTRL.langIterator]);
        else
            lo2[1].text = "0";
    }

    /// <summary>
    /// Shows the two rates with one decimal and a percent sign (3.14 shows as 3.1). It then shows
    /// the TotalMoneyBank value, the sum of both loans and the savings balance, writing a plain "0"
    /// for zero amounts.
    /// </summary>
    public void FrontView()
    {
        frontper.text = localizes.BankA(0) + eindexs.Bank1().ToString("N1",Player.cultures[LocalizingCTRL.langIterator]) + "%\n" + localizes.BankA(1) + eindexs.Bank2().ToString("N1",Player.cultures[LocalizingCTRL.langIterator]) + "%\n";

        long savemoney = 0;
        savemoney = players.TotalMoneyBank();
        if (savemoney == 0)
            totalval.text = "0";
        else
            totalval.text = savemoney.ToString("N0",Player.cultures[LocalizingCTRL.langIterator]);

        long loanss = loan1 + loan2;

        if (loanss == 0)
            totalloan.text = "0";
        else
            totalloan.text = loanss.ToString("N0",Player.cultures[LocalizingCTRL.langIterator]);

        aa[0].text = localizes.deposit(5);
        aa[1].text = localizes.deposit(6);
        aa[2].text = localizes.deposit(7);
        if(saving == 0)
        {
            aa[3].text = "0";
        }
        else
            aa[3].text = saving.ToString("N0", Player.cultures[LocalizingCTRL.langIterator]);
        aa[4].text = localizes.deposit(2);
    }

    public bool InBankOn { get; set; }

    #region 금
    /// <summary>
    /// Restores the 10-purchase gold allowance and redraws the gold panel.
    /// </summary>
    public void GoldReset()
    {
        todaygold = 10;
        GoldPop();
    }


    /// <summary>
    /// The month index from M_Index picks a growth factor: 1 gives 1.3, 2 to 3 give 1.2, 4 to 6
    /// give 1.03, 7 to 8 give 1.025, and any other value gives 1.02. Example: 200,000 in month 1
    /// becomes 260,000. The price is then clamped to 150,000 through 50,000,000.
    /// </summary>
    public void GoldMonthCall()
    {
        int mon = eindexs.M_Index();

        double re;

        if (mon == 1)
            re = 1.3;
        else if (mon == 2 || mon == 3)
            re = 1.2;
        else if (mon == 4 || mon == 5 || mon == 6)
            re = 1.03;
        else if (mon == 7 || mon == 8)
            re = 1.025;
        else
            re = 1.02;

        goldprice = (long)(goldprice * re);

        if(goldprice < 150000)
        {
            goldprice = 150000;
        }

        if (goldprice > 50000000)
        {
            goldprice = 50000000;
        }

        GoldPop();

        // Savings grow 1 percent per call with truncation, so 150 becomes 151 (151.5 truncated).
        // Balances under 100 never grow, since 99 times 1.01 truncates back to 99.
        if (saving != 0)
        {
            saving = (long)(saving * 1.01);
        }

        // fairy[0] counts the remaining months of a consolidation deal and fairy[1] holds its
        // total. When the count hits zero, the total is charged through Incomming with a negative
        // amount and both values are cleared.
        if(fairy[0] > 0)
        {
            fairy[0] -= 1;
            if(fairy[0] <= 0)
            {
                allpops.StringPopups(localizes.Fairytell(8), localizes.Fairytell(9));
                players.Incomming(-fairy[1]);
                fairy[0] = 0;
                fairy[1] = 0;
            }
        }
        // Clearing monthuse lets the next CallDeposit re-enable the deposit and withdraw buttons.
        monthuse = false;
    }

    /// <summary>
    /// Cuts the price by 30 percent with no floor. The floor applies only after the next
    /// GoldMonthCall multiplies. Example: 150,000 drops to 105,000, then 105,000 times 1.02 gives
    /// 107,100, which is raised to 150,000.
    /// </summary>
    public void Dead()
    {
        goldprice = (long)(goldprice * 0.7);
    }

    /// <summary>
    /// Shows the buy price, then the sell price as half the buy price by integer division (200,001
    /// gives 100,000), then the remaining allowance. It also blanks the status text.
    /// </summary>
    public void GoldPop()
    {
        goldtext[0].text = goldprice.ToString("N0",Player.cultures[LocalizingCTRL.langIterator]);
        goldtext[1].text = (goldprice / 2).ToString("N0",Player.cultures[LocalizingCTRL.langIterator]);
        goldtext[2].text = localizes.Gold1(3) + todaygold;
        GoldPop2("");
        goldss[0].text = localizes.Gold1(0);
        goldss[1].text = localizes.Gold1(1);
        goldss[2].text = localizes.Gold1(2);
        goldss[3].text = localizes.Gold1(4);
        goldss[4].text = localizes.Gold1(5);
    }

    private void GoldPop2(string message)
    {
        goldtext[3].text = message;
    }

    /// <summary>
    /// A purchase needs allowance left and a successful Billing of the full price. A sale needs
    /// GoldInOut(false, 1) to return true and credits half the price. GoldPop runs before GoldPop2
    /// on the buy paths because GoldPop blanks the status text. The sell paths skip GoldPop, so the
    /// allowance display is left as it was.
    /// </summary>
    public void GoldBuySell(bool buy)
    {
        if (buy)
        {
            if (todaygold > 0)
            {
                if (players.Billing(goldprice))
                {
                    todaygold -= 1;
                    players.GoldInOut(true,1);
                    GoldPop();
                    allpops.CashSound();
                    GoldPop2(localizes.Gold2(1));

                }
                else
                {
                    GoldPop();
                    GoldPop2(localizes.Gold2(4));
                    allpops.StopSound();
                }
            }
            else
            {
                GoldPop();
                GoldPop2(localizes.Gold2(3));
                allpops.StopSound();
            }
        }
        else
        {
            if (players.GoldInOut(false,1))
            {
                players.Incomming(goldprice / 2);
                GoldPop2(localizes.Gold2(2));
                allpops.SellSound();
            }
            else
            {
                GoldPop2(localizes.Gold2(5));
                allpops.StopSound();
            }
        }

    }
    #endregion

    #region 최대치계산

    /// <summary>
    /// Example: a limit of 5,000,000 with loan1 at 3,000,000 gives 2,000,000 of headroom. A balance
    /// above the limit gives 0, never a negative value.
    /// </summary>
    public void LoanMaxs1(long a)
    {
        loanmax1 = a;
        remain1 = loanmax1 - loan1;
        if (remain1 < 0)
            remain1 = 0;
    }
    public void LoanMaxs2(long a)
    {

        loanmax2 = a;
        remain2 = loanmax2 - loan2;
        if (remain2 < 0)
            remain2 = 0;
    }

    /// <summary>
    /// Read-only access to the two balances.
    /// </summary>
    public long NowLoan1()
    {
        return loan1;
    }

    public long NowLoan2()
    {
        return loan2;
    }
    #endregion
    
    #region loan
    [SerializeField] public Text[] lore = new Text[6];

    #endregion

    #region repay
    /// <summary>
    /// Loan keypad buffer shared by all four modes. mode 0 borrows on loan 1, 1 borrows on loan 2,
    /// 2 repays loan 1 and 3 repays loan 2.
    /// </summary>
    long tmpint = 0;
    string tmpst = "0";

    bool loanMode;

    /// <summary>
    /// Must be called before LoanRepay. When loanMode is false, LoanRepay shifts its argument by 2
    /// into the repay modes.
    /// </summary>
    public void Loress(bool loan)
    {
        loanMode = loan;
    }
    int mode;

    /// <summary>
    /// Clears the typed value, sets mode and fills the six lore texts. lore[4] shows the headroom
    /// in borrow modes or the balance in repay modes, lore[5] shows the typed amount and lore[1]
    /// embeds the raw rate. Any argument other than 0, 1 or 2 after the shift lands in mode 3.
    /// LoreReset clears both tmpint and tmpst.
    /// </summary>
    public void LoanRepay(int a)
    {
        tmpint = 0;

        if (!loanMode)
        {
            a += 2;
        }

        if (a == 0)
        {
            mode = 0;
            lore[0].text = localizes.BankPack(0);
            lore[1].text = localizes.BankPack(1) + eindexs.Bank1() + localizes.BankPack(2);
            lore[2].text = localizes.BankPack(3);
            lore[3].text = localizes.BankPack(4);

            if (remain1 == 0)
                lore[4].text = "0";
            else
                lore[4].text = remain1.ToString("N0",Player.cultures[LocalizingCTRL.langIterator]);

            lore[5].text = "0";
            return;
        }
        else if (a == 1)
        {
            mode = 1;
            lore[0].text = localizes.BankPack(5);
            lore[1].text = localizes.BankPack(6) + eindexs.Bank2() + localizes.BankPack(7);
            lore[2].text = localizes.BankPack(8);
            lore[3].text = localizes.BankPack(9);

            if (remain2 == 0)
                lore[4].text = "0";
            else
                lore[4].text = remain2.ToString("N0",Player.cultures[LocalizingCTRL.langIterator]);

            lore[5].text = "0";
            return;
        }
        else if (a == 2)
        {
            mode = 2;
            lore[0].text = localizes.BankPack(10);
            lore[1].text = localizes.BankPack(11) + eindexs.Bank1() + localizes.BankPack(12);
            lore[2].text = localizes.BankPack(13);
            lore[3].text = localizes.BankPack(14);

            if (loan1 == 0)
                lore[4].text = "0";
            else
                lore[4].text = loan1.ToString("N0",Player.cultures[LocalizingCTRL.langIterator]);

            lore[5].text = "0";
            return;
        }
        else
        {
            mode = 3;
            lore[0].text = localizes.BankPack(15);
            lore[1].text = localizes.BankPack(16) + eindexs.Bank2() + localizes.BankPack(17);
            lore[2].text = localizes.BankPack(18);
            lore[3].text = localizes.BankPack(19);

            if (loan2 == 0)
                lore[4].text = "0";
            else
                lore[4].text = loan2.ToString("N0",Player.cultures[LocalizingCTRL.langIterator]);

            lore[5].text = "0";
            return;
        }
    }

    /// <summary>
    /// Digit and backspace keys work as in InvCalcul with the same 16- and 17-digit limits. Nothing
    /// here caps the amount at the headroom or balance; LoreAccept checks that.
    /// </summary>
    public void LoreCalcul(int a)
    {
        switch (a)
        {

            case 1:
                {
                    if (tmpst.Length > 15)
                        break;
                    else
                    {
                        tmpst = tmpst + "1";
                        tmpint = System.Convert.ToInt64(tmpst);
                        lore[5].text = tmpint.ToString("N0",Player.cultures[LocalizingCTRL.langIterator]);
                        tmpst = tmpint + "";
                    }
                    break;
                }
            case 2:
                {
                    if (tmpst.Length > 15)
                        break;
                    else
                    {
                        tmpst = tmpst + "2";
                        tmpint = System.Convert.ToInt64(tmpst);
                        lore[5].text = tmpint.ToString("N0",Player.cultures[LocalizingCTRL.langIterator]);
                        tmpst = tmpint + "";
                    }
                    break;
                }
            case 3:
                {
                    if (tmpst.Length > 15)
                        break;
                    else
                    {
                        tmpst = tmpst + "3";
                        tmpint = System.Convert.ToInt64(tmpst);
                        lore[5].text = tmpint.ToString("N0",Player.cultures[LocalizingCTRL.langIterator]);
                        tmpst = tmpint + "";
                    }
                    break;
                }
            case 4:
                {
                    if (tmpst.Length > 15)
                        break;
                    else
                    {
                        tmpst = tmpst + "4";
                        tmpint = System.Convert.ToInt64(tmpst);
                        lore[5].text = tmpint.ToString("N0",Player.cultures[LocalizingCTRL.langIterator]);
                        tmpst = tmpint + "";
                    }
                    break;
                }
            case 5:
                {
                    if (tmpst.Length > 15)
                        break;
                    else
                    {
                        tmpst = tmpst + "5";
                        tmpint = System.Convert.ToInt64(tmpst);
                        lore[5].text = tmpint.ToString("N0",Player.cultures[LocalizingCTRL.langIterator]);
                        tmpst = tmpint + "";
                    }
                    break;
                }
            case 6:
                {
                    if (tmpst.Length > 15)
                        break;
                    else
                    {
                        tmpst = tmpst + "6";
                        tmpint = System.Convert.ToInt64(tmpst);
                        lore[5].text = tmpint.ToString("N0",Player.cultures[LocalizingCTRL.langIterator]);
                        tmpst = tmpint + "";
                    }
                    break;
                }
            case 7:
                {
                    if (tmpst.Length > 15)
                        break;
                    else
                    {
                        tmpst = tmpst + "7";
                        tmpint = System.Convert.ToInt64(tmpst);
                        lore[5].text = tmpint.ToString("N0",Player.cultures[LocalizingCTRL.langIterator]);
                        tmpst = tmpint + "";
                    }
                    break;
                }
            case 8:
                {
                    if (tmpst.Length > 15)
                        break;
                    else
                    {
                        tmpst = tmpst + "8";
                        tmpint = System.Convert.ToInt64(tmpst);
                        lore[5].text = tmpint.ToString("N0",Player.cultures[LocalizingCTRL.langIterator]);
                        tmpst = tmpint + "";
                    }
                    break;
                }
            case 9:
                {
                    if (tmpst.Length > 15)
                        break;
                    else
                    {
                        tmpst = tmpst + "9";
                        tmpint = System.Convert.ToInt64(tmpst);
                        lore[5].text = tmpint.ToString("N0",Player.cultures[LocalizingCTRL.langIterator]);
                        tmpst = tmpint + "";
                    }
                    break;
                }
            case 0:
                {
                    if (tmpst.Length > 16)
                        break;
                    else
                    {
                        tmpst = tmpst + "0";
                        tmpint = System.Convert.ToInt64(tmpst);
                        lore[5].text = tmpint.ToString("N0",Player.cultures[LocalizingCTRL.langIterator]);
                        tmpst = tmpint + "";
                    }
                    break;
                }
            case 99:
                {
                    if (tmpst.Length <= 1)
                    {
                        tmpst = "0";
                        tmpint = 0;
                        lore[5].text = "0";
                        Debug.Log("000");
                    }
                    else
                    {
                        tmpst = tmpst.Trim();
                        tmpst = tmpst.Remove(tmpst.Length - 1);

                        tmpint = System.Convert.ToInt64(tmpst);
                        tmpst = tmpint + "";
                        lore[5].text = tmpint.ToString("N0",Player.cultures[LocalizingCTRL.langIterator]);
                    }
                    break;
                }
            // Unlike InvCalcul, the preset replaces the typed amount rather than adding to it.
            // Borrow modes take 10 percent of the headroom and repay modes take 10 percent of the
            // balance, truncated. Example: loan1 of 2,345,678 gives 234,567.
            case 111:
                {
                    if (mode == 0)
                    {
                        tmpint = (long)(remain1 * 0.1);
                    }
                    else if (mode == 1)
                    {
                        tmpint = (long)(remain2 * 0.1);
                    }
                    else if (mode == 2)
                    {
                        long amount = (long)(loan1 * 0.1);
                        if ((loan1 - amount) >= 0)
                            tmpint = amount;
                        else
                            tmpint = loan1;
                    }
                    else
                    {
                        long amount = (long)(loan2 * 0.1);
                        if ((loan2 - amount) >= 0)
                            tmpint = amount;
                        else
                            tmpint = loan2;
                    }

                    if (tmpint < 0)
                        tmpint = 0;
                    tmpst = tmpint + "";

                    if(tmpint == 0)
                    {
                        lore[5].text = "0";
                    }
                    else
                    {
                        lore[5].text = tmpint.ToString("N0", Player.cultures[LocalizingCTRL.langIterator]);
                    }
                    break;
                }
            // Half of the headroom or the balance, truncated. Example: remain2 of 3,000,001 gives
            // 1,500,000.
            case 555:
                {
                    if (mode == 0)
                    {
                        tmpint = (long)(remain1 * 0.5);
                    }
                    else if (mode == 1)
                    {
                        tmpint = (long)(remain2 * 0.5);
                    }
                    else if (mode == 2)
                    {
                        long amount = (long)(loan1 * 0.5);
                        if ((loan1 - amount) >= 0)
                            tmpint = amount;
                        else
                            tmpint = loan1;
                    }
                    else
                    {
                        long amount = (long)(loan2 * 0.5);
                        if ((loan2 - amount) >= 0)
                            tmpint = amount;
                        else
                            tmpint = loan2;
                    }

                    if (tmpint < 0)
                        tmpint = 0;
                    tmpst = tmpint + "";

                    if (tmpint == 0)
                    {
                        lore[5].text = "0";
                    }
                    else
                    {
                        lore[5].text = tmpint.ToString("N0", Player.cultures[LocalizingCTRL.langIterator]);
                    }
                    break;
                }
            // Borrow modes take the full headroom. Repay modes take the smaller of cash and
            // balance. Example: with 800,000 cash and loan1 at 1,000,000 it picks 800,000; with
            // 1,500,000 cash it picks 1,000,000. Negative cash ends at 0.
            case 999:
                {
                    if (mode == 0)
                    {
                        tmpint = remain1;
                    }
                    else if (mode == 1)
                    {
                        tmpint = remain2;
                    }
                    else if (mode == 2)
                    {
                        long amount = players.GetMoney();
                        if ((loan1 - amount) >= 0)
                            tmpint = amount;
                        else
                            tmpint = loan1;
                    }
                    else
                    {
                        long amount = players.GetMoney();
                        if ((loan2 - amount) >= 0)
                            tmpint = amount;
                        else
                            tmpint = loan2;
                    }

                    if (tmpint < 0)
                        tmpint = 0;
                    tmpst = tmpint + "";

                    if (tmpint == 0)
                    {
                        lore[5].text = "0";
                    }
                    else
                    {
                        lore[5].text = tmpint.ToString("N0", Player.cultures[LocalizingCTRL.langIterator]);
                    }

                    break;
                }
        }
    }

    public void LoreReset()
    {
        tmpint = 0;
        tmpst = "0";
    }

    /// <summary>
    /// Borrowing is accepted when the amount fits the headroom: it raises the balance, credits
    /// cash, closes the popup and redraws the borrowing texts. Repaying is accepted when the amount
    /// does not exceed the balance. Rejected amounts only change the lore[2] status. Both buffers
    /// are cleared at the end on every path.
    /// </summary>
    public void LoreAccept()
    {
        if (mode == 0)
        {
            if (tmpint <= remain1)
            {
                loan1 += tmpint;
                players.Incomming(tmpint);
                players.LoanCalcul();
                lore[2].text = localizes.BankPack(20);
                rolopop.SetActive(false);
                LoanStat();
            }
            else
            {
                lore[2].text = localizes.BankPack(21);
            }
        }
        else if (mode == 1)
        {
            if (tmpint <= remain2)
            {
                loan2 += tmpint;
                players.Incomming(tmpint);
                players.LoanCalcul();
                lore[2].text = localizes.BankPack(20);
                rolopop.SetActive(false);
                LoanStat();
            }
            else
            {
                lore[2].text = localizes.BankPack(21);
            }
        }
        else if (mode == 2)
        {
            // The interest share is amount times 1 percent times the rate. Example: with Bank1 at
            // 5, a 1,000,000 repayment gives 50,000 interest and 950,000 principal, and loan1
            // drops by the principal. The full 1,000,000 is charged to cash. Only if Billing then
            // returns true for the 50,000 does loan1 drop by that too, floored at 0.
            if (tmpint <= loan1)
            {
                long interest = (long)(tmpint * 0.01 * eindexs.Bank1());
                long principal = tmpint - interest;
                loan1 -= principal;

                players.Incomming(-tmpint);

                if (players.Billing(interest))
                {
                    loan1 -= interest;
                    if (loan1 < 0)
                        loan1 = 0;
                }
                
                players.LoanCalcul();
                lore[2].text = localizes.BankPack(22);
                rolopop.SetActive(false);
                RepayStat();
            }
            else
            {
                lore[2].text = localizes.BankPack(23);
            }
        }
        else
        {
            if (tmpint <= loan2)
            {
                long interest = (long)(tmpint * 0.01 * eindexs.Bank2());
                long principal = tmpint - interest;
                loan2 -= principal;

                players.Incomming(-tmpint);

                if (players.Billing(interest))
                {
                    loan2 -= interest;
                    if (loan2 < 0)
                        loan2 = 0;
                }
                players.LoanCalcul();
                lore[2].text = localizes.BankPack(22);
                rolopop.SetActive(false);
                RepayStat();
            }
            else
            {
                lore[2].text = localizes.BankPack(23);
            }
        }
        tmpst = "0";
        tmpint = 0;
    }
    #endregion

    /// <summary>
    /// Adds directly to loan 2 with no limit check and no headroom update.
    /// </summary>
    public void MinusCall(long mon)
    {
        loan2 += mon;
    }
    [SerializeField] public GameObject rolopop;

    #endregion

    #region 경매장

    /// <summary>
    /// Auction state has ten slots. alist holds "first/second" lot keys, or "a" for an empty slot.
    /// agolist holds the player's bid, or the recorded sale price after settlement. relist holds
    /// the amount still to pay after a win, bidders the displayed bidder count and ok whether the
    /// player won. aucmode 0 resets and shows panel 0, 1 calls townctrls.Auction, 2 lists lots for
    /// bidding and 3 shows settled results.
    /// </summary>
    [SerializeField] public GameObject[] aucbts = new GameObject[10];
    [SerializeField] public GameObject[] auctionmodes = new GameObject[4];

    SClass.ex4 sv2 = new SClass.ex4();
    int aucmode = 1;
    long[] agolist = new long[10];
    long[] relist = new long[10];
    /// <summary>
    /// fairy shares the auction save block, so Save2/Load2 carry it.
    /// </summary>
    long[] fairy = new long[2];
    int[] bidders = new int[10];
    bool[] ok = new bool[10];
    string[] alist = new string[10];

    /// <summary>
    /// With false, clears every slot, hides the lot buttons and sets mode 1. With true, takes the
    /// given lots, shows the bidding panel, sets mode 2 and gives each priced lot a random 4 to 29
    /// bidders. The array is taken as given, so lots must hold at least ten entries for the
    /// counting loop.
    /// </summary>
    public void AuctionSetting(bool isons, string[] lots)
    {
        if (!isons)
        {
            aucmode = 1;
            for(int i=0; i<10; i++)
            {
                alist[i] = null;
                agolist[i] = 0;
                relist[i] = 0;
                bidders[i] = 0;
                ok[i] = false;

                aucbts[i].SetActive(false);
            }

            auctionmodes[3].SetActive(true);
            auctionmodes[0].SetActive(false);
        }
        else
        {
            auctionmodes[0].SetActive(false);
            auctionmodes[1].SetActive(true);
            auctionmodes[2].SetActive(false);
            auctionmodes[3].SetActive(false);

            for(int i=0; i<10; i++)
            {
                alist[i] = null;
                agolist[i] = 0;
                relist[i] = 0;
                bidders[i] = 0;
                ok[i] = false;
            }

            aucmode = 2;
            alist = lots;

            // The count of non-"a" entries is used as a prefix length. Filled lots must therefore
            // come first, and none may be null, or Split and the parse below are reached on a bad
            // entry.
            int count = 0;
            for (int i = 0; i < 10; i++)
            {
                if (alist[i] != "a")
                    count += 1;
            }

            for (int i = 0; i < count; i++)
            {
                string[] sds = alist[i].Split('/');
                int first = System.Convert.ToInt32(sds[0]);
                int second = System.Convert.ToInt32(sds[1]);

                // Lots whose price is 0 stay hidden and get no bidders.
                if (sectors.PointPrice(first, second) == 0)
                    continue;

                aucbts[i].transform.GetChild(0).GetComponent<Image>().sprite = bases.pointimage(first, second);
                aucbts[i].SetActive(true);
                bidders[i] = Random.Range(4, 30);
            }
        }

    }

    /// <summary>
    /// Mode 0 resets the town auction and every slot. Mode 1 starts the town auction. Mode 3
    /// settles each lot. Other values only store the mode.
    /// </summary>
    public void AucTimeCall(int a)
    {
        aucmode = a;

        if (aucmode == 0)
        {
            townctrls.AuctionReset();
            for (int i = 0; i < 10; i++)
            {
                aucbts[i].SetActive(false);
                agolist[i] = 0;
                relist[i] = 0;
                bidders[i] = 0;
                ok[i] = false;
                alist[i] = null;
            }
            auctionmodes[0].SetActive(true);
        }
        else if (aucmode == 1)
        {
            townctrls.Auction();
        }
        else if(aucmode == 3)
        {
            try
            {
                for (int i = 0; i < alist.Length; i++)
                {
                    if (alist[i].Length > 1)
                    {
                        string[] tt1 = alist[i].Split('/');
                        int fir = System.Convert.ToInt32(tt1[0]);
                        int sec = System.Convert.ToInt32(tt1[1]);

                        // Lots not already at the 200 state returned by PointSellReturn are passed
                        // to PointSellSet before the bid is judged.
                        if (townctrls.PointSellReturn(fir, sec) != 200)
                        {
                            townctrls.PointSellSet(fir, sec);
                        }

                        if (agolist[i] != 0)
                        {
                            long price = sectors.PointPrice(fir, sec);
                            // The rival bid is 0.6 to 1.05 times the lot price. Example: for a
                            // 10,000,000 lot, a player bid of 8,000,000 loses if the rival draws
                            // above 0.8.
                            long rivalBid = (long)(Random.Range(0.6f, 1.05f) * price);
                            if (agolist[i] < rivalBid)
                            {
                                // A losing player gets back the 10 percent that Submit billed. The
                                // slot then records the rival's price, and because agolist is
                                // nonzero, AuBtCheck hides the bid input.
                                players.Incomming((long)(agolist[i] * 0.1));
                                agolist[i] = rivalBid;
                                ok[i] = false;
                                relist[i] = 0;
                                string adr = townctrls.Adress(fir, sec);
                                string tess = adr + localizes.aucbase(5);

                                allpops.StringPopups("Auction", tess);
                            }
                            else
                            {
                                ok[i] = true;
                                ok[i] = true;
                                // A winner still owes 90 percent of the bid. Example: winning at
                                // 8,000,000 leaves 7,200,000, which RemainGo collects.
                                relist[i] = (long)(agolist[i] * 0.9);
                                string adr = townctrls.Adress(fir, sec);
                                string tess = adr + localizes.aucbase(6);

                                allpops.StringPopups(localizes.aucbase2(0), tess);
                            }
                        }
                        else
                        {
                            // With no player bid, a sale price of 0.7 to 1.01 times the lot price
                            // is recorded with ok false, so the lot shows as lost to others.
                            long price = sectors.PointPrice(fir, sec);
                            agolist[i] = (long)(Random.Range(0.7f, 1.01f) * price);
                            relist[i] = 0;
                            ok[i] = false;
                        }
                    }
                    else
                    {
                        // Keys of length 1 or less, such as "a", just clear the slot. A null key
                        // or bad parse falls into the catch, which shows panel 3.
                        agolist[i] = 0;
                        ok[i] = false;
                        relist[i] = 0;
                    }
                }
                // After settlement the first slot is selected to show its result.
                AuBtCheck(0);
            }
            catch
            {
                Debug.Log("뭘까요");
                auctionmodes[3].SetActive(true);
            }
        }

    }

    /// <summary>
    /// Packs the auction arrays, the consolidation deal, savings, the monthly deposit flag and the
    /// auction mode into fields a1 to a9. Load2 restores them in the same order without redrawing
    /// anything, so the UI updates only on the next view call.
    /// </summary>
    public SClass.ex4 Save2()
    {
        sv2.a1 = agolist;
        sv2.a2 = relist;
        sv2.a3 = fairy;
        sv2.a4 = bidders;
        sv2.a5 = ok;
        sv2.a6 = alist;
        sv2.a7 = saving;
        sv2.a8 = monthuse;
        sv2.a9 = aucmode;
        return sv2;
    }

    public void Load2(SClass.ex4 aa)
    {
        agolist = aa.a1;
        relist = aa.a2;
        fairy = aa.a3;
        bidders = aa.a4;
        ok = aa.a5;
        alist = aa.a6;
        saving = aa.a7;
        monthuse = aa.a8;
        aucmode = aa.a9;
    }


    [SerializeField] public Text[] aubase = new Text[15];
    /// <summary>
    /// Fills the warning and the 15 auction labels, then shows the panels for the current mode.
    /// Modes 2 and 3 rebuild the lot buttons with the same prefix-count rule as AuctionSetting and
    /// select slot 0.
    /// </summary>
    public void AuctionView()
    {
        AucWarn.text = localizes.aucbase(0);

        for (int i = 0; i < 15; i++)
        {
            aubase[i].text = localizes.aucbase2(i);
        }

        if (aucmode == 0)
        {
            auctionmodes[0].SetActive(true);
        }
        else if (aucmode == 1)
        {
            auctionmodes[0].SetActive(false);
            auctionmodes[2].SetActive(false);
            auctionmodes[3].SetActive(true);
        }
        else if(aucmode == 2)
        {
            auctionmodes[0].SetActive(false);
            auctionmodes[1].SetActive(true);
            auctionmodes[2].SetActive(false);
            auctionmodes[3].SetActive(false);

            int count = 0;
            for (int i = 0; i < 10; i++)
            {
                if (alist[i] != "a")
                    count += 1;
            }

            for (int i = 0; i < count; i++)
            {
                string[] sds = alist[i].Split('/');
                int first = System.Convert.ToInt32(sds[0]);
                int second = System.Convert.ToInt32(sds[1]);

                if (sectors.PointPrice(first, second) == 0)
                    continue;

                aucbts[i].transform.GetChild(0).GetComponent<Image>().sprite = bases.pointimage(first,second);
                aucbts[i].SetActive(true);
                // Each opening in mode 2 adds 2 to 9 more bidders to every priced lot, so the
                // count grows with each view.
                bidders[i] += Random.Range(2, 10);
            }

            AuBtCheck(0);
        }
        else
        {
            try
            {
                auctionmodes[0].SetActive(false);
                auctionmodes[1].SetActive(true);
                auctionmodes[2].SetActive(true);
                auctionmodes[3].SetActive(false);

                int count = 0;
                for (int i = 0; i < 10; i++)
                {
                    if (alist[i] != "a")
                        count += 1;
                }

                for (int i = 0; i < count; i++)
                {
                    string[] sds = alist[i].Split('/');
                    int first = System.Convert.ToInt32(sds[0]);
                    int second = System.Convert.ToInt32(sds[1]);

                    if (sectors.PointPrice(first, second) == 0)
                        continue;

                    aucbts[i].transform.GetChild(0).GetComponent<Image>().sprite = bases.pointimage(first,second);
                    aucbts[i].SetActive(true);
                }

                AuBtCheck(0);
            }
            catch
            {
                auctionmodes[3].SetActive(true);
            }
        }
    }

    [SerializeField] public Text[] Binfo = new Text[7];
    [SerializeField] public GameObject[] no2 = new GameObject[3];

    int selectpoint = 0;

    /// <summary>
    /// Selects slot a: disables its button, shows address, description and price for its lot, and
    /// stores the price in inputlong for Inputauction. Any failure, such as a null key in an empty
    /// slot, falls into the catch and shows panel 3.
    /// </summary>
    public void AuBtCheck(int a)
    {
        try
        {
            selectpoint = a;

            for (int i = 0; i < 10; i++)
            {
                aucbts[i].GetComponent<Button>().interactable = true;
            }
            aucbts[a].GetComponent<Button>().interactable = false;

            string[] sds = alist[a].Split('/');
            int first = System.Convert.ToInt32(sds[0]);
            int second = System.Convert.ToInt32(sds[1]);

            Binfo[0].text = townctrls.Adress(first, second);
            Binfo[1].text = bases.returnPointString(first, second);

            long re = sectors.PointPrice(first, second);
            inputlong = re;

            Binfo[2].text = allpops.Exchange(re);

            // Lots above 300,000,000 show 70 percent of the price; others show 50 percent.
            if (re > 300000000)
                Binfo[3].text = ((long)(re * 0.7)).ToString("N0",Player.cultures[LocalizingCTRL.langIterator]);
            else
                Binfo[3].text = ((long)(re * 0.5)).ToString("N0",Player.cultures[LocalizingCTRL.langIterator]);

            Binfo[4].text = bidders[a] + "";

            // With no bid yet, the scrollbar resets to 0 and the input is shown. Once agolist
            // holds a value, the input is hidden, which allows one bid per lot.
            if (agolist[a] == 0)
            {
                inpu.GetComponent<Scrollbar>().value = 0;
                Binfo[5].text = "0";
                Binfo[6].text = "0";
                inpu.SetActive(true);
                gos.SetActive(true);
            }
            else
            {
                Binfo[5].text = agolist[a].ToString("N0",Player.cultures[LocalizingCTRL.langIterator]);
                Binfo[6].text = ((long)(agolist[a] * 0.1)).ToString("N0",Player.cultures[LocalizingCTRL.langIterator]);
                inpu.SetActive(false);
                gos.SetActive(false);
            }

            // In results mode, a won lot shows the price paid and may show no2[2]. A lost lot
            // shows the recorded sale price with no2[2] hidden.
            if (aucmode == 3)
            {
                auctionmodes[2].SetActive(true);
                if (ok[a])
                {
                    aubase[12].gameObject.SetActive(false);
                    no2[0].GetComponent<Text>().text = localizes.aucbase(1) + localizes.aucbase(3);
                    no2[1].GetComponent<Text>().text = localizes.aucbase(2) + agolist[a].ToString("N0",Player.cultures[LocalizingCTRL.langIterator]);
                    string[] sds2 = alist[a].Split('/');
                    int fir = System.Convert.ToInt32(sds2[0]);
                    int sec = System.Convert.ToInt32(sds2[1]);

                    // no2[2] shows when PointSellReturn gives 200 or TownMe returns false. It is
                    // hidden only when the state is not 200 and TownMe returns true.
                    if (townctrls.PointSellReturn(fir, sec) == 200)
                    {
                        no2[2].SetActive(true);
                    }
                    else
                    {
                        if (players.TownMe(fir, sec))
                            no2[2].SetActive(false);
                        else
                            no2[2].SetActive(true);
                    }
                }
                else
                {
                    no2[0].GetComponent<Text>().text = localizes.aucbase(1) + localizes.aucbase(4);
                    no2[1].GetComponent<Text>().text = localizes.aucbase(2) + agolist[a].ToString("N0",Player.cultures[LocalizingCTRL.langIterator]);
                    no2[2].SetActive(false);
                }
            }
            else
            {
                auctionmodes[2].SetActive(false);
            }
        }
        catch
        {
            auctionmodes[3].SetActive(true);
            Debug.Log("매물이없어요 옥션 뷰 킬때");
        }
    }

    [SerializeField] public GameObject inpu; //inputValue
    [SerializeField] public GameObject gos;

    long inputlong = 0;
    long totalcal = 0;

    /// <summary>
    /// The bid is half the lot price plus the scrollbar value times the price, so values 0 to 1
    /// cover 50 to 150 percent. Example: a 10,000,000 lot at 0.3 gives 5,000,000 + 3,000,000 =
    /// 8,000,000, with an 800,000 deposit shown.
    /// </summary>
    public void Inputauction()
    {
        double a = inpu.GetComponent<Scrollbar>().value;

        long b = (long)(inputlong * 0.5);

        totalcal = b + (long)(a * inputlong);
        Binfo[5].text = totalcal.ToString("N0", Player.cultures[LocalizingCTRL.langIterator]);
        Binfo[6].text = ((long)(totalcal * 0.1)).ToString("N0", Player.cultures[LocalizingCTRL.langIterator]);
    }

    /// <summary>
    /// Records the bid only when Billing returns true for the 10 percent deposit. Otherwise nothing
    /// changes and no message is shown. Example: an 8,000,000 bid bills 800,000.
    /// </summary>
    public void Submit()
    {
        if (players.Billing((long)(totalcal * 0.1)))
        {
            agolist[selectpoint] = totalcal;
            AuBtCheck(selectpoint);
        }
    }

    /// <summary>
    /// Billing the remaining 90 percent hands the lot key and the winning bid to townctrls.Buying
    /// and clears relist. If Billing returns false, the aubase[12] warning is shown.
    /// </summary>
    public void RemainGo()
    {
        if (players.Billing(relist[selectpoint]))
        {
            allpops.CashSound();
            relist[selectpoint] = 0;
            townctrls.Buying(alist[selectpoint], agolist[selectpoint]);
            AuBtCheck(selectpoint);
        }
        else
        {
            aubase[12].gameObject.SetActive(true);
        }
    }

    #endregion

    #region FairyTell
    long[] fairymon = new long[3];
    [SerializeField] public GameObject[] fairymainbt = new GameObject[4];

    [SerializeField] public Button[] fairymain = new Button[2];

    [SerializeField] public Text[] fairy1 = new Text[8];

    [SerializeField] public Text[] fairy2 = new Text[4];

    /// <summary>
    /// Both offer buttons are enabled when loan 2 exceeds 10,000,000 or a deal is already running.
    /// Otherwise they are disabled and the Fairytell entry 0 text is shown.
    /// </summary>
    public void CallFairyInfo()
    {
        fairymain[0].transform.GetChild(0).GetComponent<Text>().text = localizes.Fairytell(6);
        fairymain[1].transform.GetChild(0).GetComponent<Text>().text = localizes.Fairytell(7);

        fairymainbt[0].SetActive(false);
        fairymainbt[1].SetActive(false);
        fairymainbt[2].SetActive(false);

        if (loan2 > 10000000)
        {
            fairytell.text = localizes.Fairytell(1);
            fairymain[0].interactable = true;
            fairymain[1].interactable = true;
        }
        else
        {
            if (fairy[0] > 0)
            {
                fairytell.text = localizes.Fairytell(1);
                fairymain[0].interactable = true;
                fairymain[1].interactable = true;
            }
            else
            {
                fairytell.text = localizes.Fairytell(0);
                fairymain[0].interactable = false;
                fairymain[1].interactable = false;
            }
        }
    }

    [SerializeField] public Text fairytell;

    /// <summary>
    /// debts and payout come from IntoFairy, and totaldebts from Calculator. kmon holds the term in
    /// months after Calculator but the gold count after IntoFairy(1). LoanActivate and EraseAct
    /// each read whichever value was set last.
    /// </summary>
    long debts = 0;
    long payout = 0;
    long totaldebts = 0;
    int kmon = 0;

    /// <summary>
    /// Argument 0 shows the status of a running deal, or otherwise prices a new one. Any other
    /// argument prices the gold payoff.
    /// </summary>
    public void IntoFairy(int a)
    {
        if (a == 0)
        {
            if(fairy[0] > 0)
            {
                fairymainbt[0].SetActive(true);
                fairymainbt[1].SetActive(true);

                fairy1[6].text = localizes.Fairy1(6) + fairy[0] + " " + localizes.Fairy1(3);
                fairy1[7].text = localizes.Fairy1(4) + fairy[1].ToString("N0",Player.cultures[LocalizingCTRL.langIterator]) + " G";

                fairytell.text = localizes.Fairytell(4);

                return;
            }
            fairymainbt[0].SetActive(true);
            fairytell.text = localizes.Fairytell(2);

            fairymainbt[1].SetActive(false);
            // The offer sums both loans and adds a 10 percent fee, capped at 10,000,000,000
            // (reached once loans total 100,000,000,000). Example: loans of 30,000,000 and
            // 20,000,000 give a 5,000,000 fee, 55,000,000 of debts and a 5,000,000 payout.
            // loanokay stays disabled until Calculator runs.
            long m1 = loan1 + loan2;
            long m2 = (long)(m1 * 0.1);
            if(m2 > 10000000000)
            {
                m2 = 10000000000;
            }
            debts = m1 + m2;
            payout = m2;

            fairy1[0].text = localizes.Fairy1(0) + m1.ToString("N0",Player.cultures[LocalizingCTRL.langIterator]) + " G";
            fairy1[1].text = localizes.Fairy1(1) + m2.ToString("N0",Player.cultures[LocalizingCTRL.langIterator]) + " G";
            fairy1[2].text = localizes.Fairy1(2);
            fairy1[3].text = localizes.Fairy1(3);
            fairy1[4].text = localizes.Fairy1(4);

            loanokay.interactable = false;
        }
        else
        {
            fairytell.text = localizes.Fairytell(3);

            fairymainbt[0].SetActive(false);
            fairymainbt[1].SetActive(false);
            fairymainbt[2].SetActive(true);

            // The gold payoff includes the running deal total in the sum. Its gold cost steps from
            // 15 up to 200 bars by size. Example: 60,000,000,000 in debt costs 30 bars and gives a
            // payout of 6,000,000,000.
            long m1 = loan1 + loan2 + fairy[1];
            long m2 = (long)(m1 * 0.1);

            if (m2 > 10000000000)
            {
                m2 = 10000000000;
            }

            payout = m2;


            fairy2[0].text = localizes.Fairy1(0) + m1.ToString("N0",Player.cultures[LocalizingCTRL.langIterator]) + " G";
            fairy2[1].text = localizes.Fairy1(1) + m2.ToString("N0",Player.cultures[LocalizingCTRL.langIterator]) + " G";
            long goldCost = 0;
            if (m1 > 1000000000000)
                goldCost = 200;
            else if (m1 > 500000000000)
                goldCost = 100;
            else if (m1 > 100000000000)
                goldCost = 50;
            else if (m1 > 50000000000)
                goldCost = 30;
            else if (m1 > 10000000000)
                goldCost = 20;
            else
                goldCost = 15;

            kmon = (int)goldCost;
            fairy2[2].text = localizes.Fairy1(7) + goldCost + localizes.Fairy1(8);
            fairy2[3].text = localizes.Fairy1(9);
        }
    }

    [SerializeField] public Dropdown months;
    [SerializeField] public Button loanokay;
    /// <summary>
    /// The term is (dropdown index + 1) times 6 months, compounding 7 percent per month, and growth
    /// stops once the value reaches 1e17. Example: 100,000,000 over 6 months gives about
    /// 150,073,035.
    /// </summary>
    public void Calculator()
    {
        int a = months.value + 1;
        a *= 6;
        kmon = a;
        double c = debts;

        for(int i = 0; i < a; i++)
        {
            if(c < 100000000000000000)
                c = c * 1.07;
        }
        totaldebts = (long)c;
        fairy1[4].text = localizes.Fairy1(4) + totaldebts.ToString("N0",Player.cultures[LocalizingCTRL.langIterator]) + " G";
        loanokay.interactable = true;
    }

    /// <summary>
    /// Clears both loans, credits the fee as cash and starts the deal with kmon months and
    /// totaldebts owed. GoldMonthCall later charges the total when the count reaches zero.
    /// </summary>
    public void LoanActivate()
    {
        loan1 = 0;
        loan2 = 0;
        players.Incomming(payout);

        fairy[0] = kmon;
        fairy[1] = totaldebts;

        allpops.CashSound();
        IntoFairy(0);
    }

    [SerializeField] public Button goldok;

    /// <summary>
    /// If GoldInOut(false, kmon) returns true, both loans and the running deal are cleared and the
    /// payout is credited. The button is then disabled for one second while ReopenFairyInfo waits.
    /// </summary>
    public void EraseAct()
    {
        if (players.GoldInOut(false, kmon))
        {
            fairytell.text = localizes.Fairytell(4);
            allpops.CashSound();
            loan1 = 0;
            loan2 = 0;
            fairy[1] = 0;
            fairy[0] = 0;
            players.Incomming(payout);
            goldok.interactable = false;
            StartCoroutine(ReopenFairyInfo());
        }
        else
        {
            fairytell.text = localizes.Fairytell(5);
            allpops.StopSound();
        }
    }

    /// <summary>
    /// Waits one second, then redraws the offer and re-enables the gold button.
    /// </summary>
    IEnumerator ReopenFairyInfo()
    {
        yield return new WaitForSeconds(1);
        CallFairyInfo();
        goldok.interactable = true;
    }

    #endregion

    [SerializeField] public Slider deposlider;
    [SerializeField] public GameObject depop;
    [SerializeField] public Button[] depo = new Button[3];
    [SerializeField] public Text[] deptext = new Text[7];

    /// <summary>
    /// tmpmoney is the amount chosen with the slider and saving is the deposit balance. monthuse
    /// blocks a second deposit or withdrawal until GoldMonthCall clears it. depositMode 0 deposits
    /// and 1 withdraws.
    /// </summary>
    long tmpmoney = 0;
    long saving = 0;
    bool monthuse = false;
    int depositMode;

    /// <summary>
    /// Fills the labels, clears the status text and resets the slider and amount.
    /// </summary>
    public void CallDeposit()
    {
        for (int i = 0; i < 5; i++)
            deptext[i].text = localizes.deposit(i);

        deptext[5].text = "";
        deposlider.value = 0;
        // The slider's reset reaches Valcheck in the mode used last; the amount starts at none after it.
        tmpmoney = 0;
        deptext[6].text = "0";

        // After a transaction this month, every control is locked. Otherwise deposit and withdraw
        // are offered, while confirm and the slider wait for a choice.
        if (monthuse)
        {
            depo[0].interactable = false;
            depo[1].interactable = false;
            depo[2].interactable = false;
            deposlider.interactable = false;
        }
        else
        {
            depo[0].interactable = true;
            depo[1].interactable = true;
            depo[2].interactable = false;
            deposlider.interactable = false;
        }
    }

    /// <summary>
    /// Argument 0 picks deposit and 1 picks withdraw; each disables the other choice and unlocks
    /// confirm and the slider. Any other argument confirms with the last chosen mode and the amount
    /// from Valcheck.
    /// </summary>
    public void DepoBtcall(int a)
    {
        if (a == 0)
        {
            depositMode = a;
            depo[1].interactable = false;
            depo[2].interactable = true;
            deposlider.interactable = true;
            deptext[5].text = localizes.deposit(2);
        }
        else if (a == 1)
        {
            depositMode = a;
            depo[0].interactable = false;
            depo[2].interactable = true;
            deposlider.interactable = true;
            deptext[5].text = localizes.deposit(3);
        }
        else
        {
            // A deposit moves tmpmoney from cash into saving and a withdrawal moves it back.
            // monthuse then locks the panel until GoldMonthCall, and FrontView refreshes the
            // summary.
            if (depositMode == 0)
            {
                players.Incomming(-tmpmoney);
                saving += tmpmoney;
            }
            else
            {
                players.Incomming(tmpmoney);
                saving -= tmpmoney;
            }
            allpops.PopUpCloseAllSound();
            depop.SetActive(false);
            monthuse = true;
            FrontView();
        }
    }

    /// <summary>
    /// Deposit mode takes the slider share of current cash, truncated. Example: 0.25 of 1,000,003
    /// gives 250,000. Withdraw mode ignores the slider and takes the whole balance.
    /// </summary>
    public void Valcheck()
    {
        double share = deposlider.value;
       
        if(depositMode == 0)
        {
            tmpmoney = players.GetMoney();
            tmpmoney = (long)(tmpmoney * share);

            if(tmpmoney == 0)
                deptext[6].text = "0";
            else
            deptext[6].text = tmpmoney.ToString("N0", Player.cultures[LocalizingCTRL.langIterator]);
        }
        else
        {
            tmpmoney = saving;
            if (tmpmoney == 0)
                deptext[6].text = "0";
            else
                deptext[6].text = tmpmoney.ToString("N0", Player.cultures[LocalizingCTRL.langIterator]);
        }
    }

    /// <summary>
    /// Read-only access to the savings balance.
    /// </summary>
    public long DepositAmount()
    {
        return saving;
    }
}
