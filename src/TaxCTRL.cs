/*
 * Settles one round of a player's income and charges, adds it to running totals, shows them and
 * pays the net. WorkTax fills ten slots: income, building profit, dividend, negated total money
 * value, work tax, two loan interests, food and hobby fees, with slot 9 the sum of slots 0–8.
 * Totals and a call count persist until ResetTax clears them.
 */
using UnityEngine;
using UnityEngine.UI;



public class TaxCTRL : MonoBehaviour
{
    public GameObject economyIndex;
    public GameObject bank;
    public GameObject property;
    public GameObject work;
    public GameObject main;
    public GameObject localize;
    public GameObject taxpop;
    public Text Wagetext2;
    public Text[] Wagetext=new Text[11];
    private int count;
    /// <summary>
    /// Indexed by level, so level must be 0 to 11; level 0 adds no rate.
    /// </summary>
    float[] workTaxRates ={0, 0.05f, 0.07f, 0.09f, 0.12f, 0.15f, 0.18f, 0.2f, 0.22f, 0.24f, 0.25f, 0.3f };

    private long[] taxTotals = new long[10];

    public void WorkTax(long money, int level)
    {
        long[] taxs = new long[10];
        //Income
        taxs[0] = money;
        //Building profit
        taxs[1] = GetComponent<Player>().BuildingProfit();
        //Dividend
        taxs[2] = GetComponent<Player>().BaeDang();
        taxs[3] = -GetComponent<Player>().TotalMoneyVal();

        float workbase = economyIndex.GetComponent<EconomicIndex>().WorkRate() * workTaxRates[level];

        //work tax
        taxs[4] = -(long)((double)(money) * workbase);

        // The work tax slot also takes 2% of dividend and 22% of building profit; profit 1000 adds
        // -220, with casts truncating.
        taxs[4] -= (long)((double)(GetComponent<Player>().BaeDang()) * 0.02);
        taxs[4] -= (long)((double)(taxs[1]) * 0.22);

        // Bank rates come as percents, so 5 becomes 0.05.
        float bankrate1 = economyIndex.GetComponent<EconomicIndex>().Bank1() * 0.01f;
        float bankrate2 = economyIndex.GetComponent<EconomicIndex>().Bank2() * 0.01f;

        //Bank1 loan interest
        taxs[5] = -(long)(bank.GetComponent<BankCTRL>().NowLoan1() * bankrate1);
        //Bank2 loan interest
        taxs[6] = -(long)(bank.GetComponent<BankCTRL>().NowLoan2() * bankrate2);
        //Food fee
        taxs[7] = -main.GetComponent<MainviewCTRL>().GetFoodVal();
        //Hobby fee
        taxs[8] = -main.GetComponent<MainviewCTRL>().GetHobbyVal();

        // Slot 9 starts at zero and is left out of its own sum.
        for (int i = 0; i < 9; i++)
        {
            taxs[9] += taxs[i];
        }

        for (int i = 0; i < 10; i++)
        {
            this.taxTotals[i] += taxs[i];
        }

        count++;

        for (int i = 0; i < 10; i++)
        {
        	if (this.taxTotals[i] == 0)  Wagetext[i].text = "0";
        	else Wagetext[i].text =  this.taxTotals[i].ToString("N0",Player.cultures[LocalizingCTRL.langIterator]);
        }

        // From the second call on, the count is appended to the label.
        if (count > 1)
        {
            Wagetext2.text = localize.GetComponent<LocalizingCTRL>().TaxB(1) + count;
        }
        else
        {
            Wagetext2.text = localize.GetComponent<LocalizingCTRL>().TaxB(0);
        }


        Wagetext[10].text = localize.GetComponent<LocalizingCTRL>().TaxA(10);

        economyIndex.GetComponent<AllPopupManager>().CashSound();
        taxpop.SetActive(true);
        // Pays only this round's net, not the accumulated totals.
        GetComponent<Player>().Incomming(taxs[9]);
    }

    public void ResetTax()
    {
        for (int i = 0; i < 10; i++)
        {
            taxTotals[i] = 0;
        }
        count = 0;
    }
}
