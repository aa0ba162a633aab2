/*
 * Runs the job screen, whose state is a level, a fill rate from 0 to 1 and a promotion counter;
 * Saves and Loads copy these to and from an SClass.s5. Each Touch pays a per-tap amount from the
 * level's entry in the pay tables, raises the rate by 0.01 until it is full, and shows a pooled
 * floating label. CountCall pays the periodic salary through TaxCTRL, using the higher table when
 * the rate is full. It then moves the promotion counter and applies promotion, demotion or
 * dismissal once the counter reaches ±100. Every change ends in ViewUpdate, which redraws the
 * panel from the current level and rate.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using System.Text;
using System;

public class WorkCTRL : MonoBehaviour {
    public GameObject audios, player, localize, percent, touch, Rateall, jobbts;
    private LocalizingCTRL localizes;
    private Player players;
    private AllPopupManager allpops;
    public Text percents, infos, backs1, backs2, monthlytext;
    public GameObject wopops;
    public Text[] wopop = new Text[3];
    public GameObject[] backview = new GameObject[3];
    public Sprite[] face = new Sprite[2];
    private int level, promotecount;
    private float rate;
    public Text warning;
    public GameObject find1, promotepop;
    public Text[] findtext = new Text[2], promotetext = new Text[4], leavepop = new Text[5];
    public Text leave;
    public GameObject[] prom = new GameObject[4];
    /// <summary>
    /// Held for other components through SetPm and GetPm. SetPm stores the caller's array itself,
    /// not a copy.
    /// </summary>
    private int[] permonth = new int[5];
    private SClass.s5 save = new SClass.s5();
    /// <summary>
    /// Per-tap pay by level while the rate is below 1. Indices 7–11 pay 0, and at level 0 the tap
    /// button is hidden.
    /// </summary>
    private long[] inmoney = new long[] { 1, 400, 600, 1500, 2700, 4500, 6000, 0, 0, 0, 0, 0 };
    private long[] overmoney = new long[] { 1, 800, 1200, 3000, 5000, 8000, 11000, 0, 0, 0, 0, 0 };
    /// <summary>
    /// Salary per CountCall by level, with hourmoney2 used when the rate is full. Above level 6
    /// both tables hold the same values.
    /// </summary>
    private long[] hourmoney1 = new long[] { 0, 250000, 350000, 500000, 800000, 1200000, 1700000, 5000000, 8000000, 10000000, 20000000, 20000000 };
    private long[] hourmoney2 = new long[] { 0, 500000, 700000, 1000000, 1500000, 2400000, 3000000, 5000000, 8000000, 10000000, 20000000, 20000000 };
    private StringBuilder tmpstring = new StringBuilder();
    /// <summary>
    /// Two local positions the head image switches between at random on each tap, giving a small
    /// bob.
    /// </summary>
    private Vector3 headHigh = new Vector3(0.193f, -1.614f), headLow = new Vector3(0.193f, -1.74f);
    private Color yellow = new Color(0.874f, 1.0f, 0.435f, 1.0f), white = new Color(1.0f,1.0f,1.0f,1.0f);

    #region --SystemMethod--
    private void Awake() {
        localizes = localize.GetComponent<LocalizingCTRL>();
        players = player.GetComponent<Player>();
        allpops = audios.GetComponent<AllPopupManager>();
    }

    /// <summary>
    /// Reuses the one save object, so a caller keeping an earlier result sees it overwritten by the
    /// next call.
    /// </summary>
    public SClass.s5 Saves() {
        save.a1 = level;
        save.a2 = promotecount;
        save.a3 = rate;
        return save;
    }

    /// <summary>
    /// Restores state without range checks and redraws, and always returns true.
    /// </summary>
    public bool Loads(SClass.s5 aa) {
        level = aa.a1;
        promotecount = aa.a2;
        rate = aa.a3;
        ViewUpdate();
        return true;
    }
    #endregion

    private void Start() {
        ViewUpdate();
    }

    public void Touch() {
        // The builder is a shared field, so it is cleared before each label is built.
        tmpstring.Remove(0, tmpstring.Length);
        GameObject tmpGobj = WorkOBjPooling.current.GetPoolObj();
        // When every pooled label is still showing, the tap is dropped entirely: no pay, no sound
        // and no rate gain.
        if (tmpGobj == null) {
            return;
        }
        tmpGobj.transform.position = this.transform.position;
        allpops.OnecoinSound();
        // Example: at level 2 with rate 0.5 a tap pays 600 and lifts the rate to 0.51. Once the
        // rate is full, the same tap pays 1200.
        if (rate < 1.0f) {
            players.Incomming(inmoney[level]);
            rate += 0.01f;
            // The clamp makes float drift settle on exactly 1.0, which CountCall's equality test
            // relies on.
            if (rate > 1.0f) {
                rate = 1.0f;
            }
            tmpstring.Append("+");
            tmpstring.Append(inmoney[level]);
            tmpstring.Append("G");
            tmpGobj.GetComponent<TextMesh>().text = tmpstring.ToString();
        }
        else {
            players.Incomming(overmoney[level]);
            tmpstring.Append("+");
            tmpstring.Append(overmoney[level]);
            tmpstring.Append("G");
            tmpGobj.GetComponent<TextMesh>().text = tmpstring.ToString();
        }
        tmpGobj.SetActive(true);
        // The label hides itself after half a second, which makes GetPoolObj offer it again.
        StartCoroutine(PoolObjSetactive(tmpGobj));
        HeadMove();
        ViewUpdate();
    }

    private IEnumerator PoolObjSetactive(GameObject label) {
        yield return new WaitForSeconds(0.5f);
        label.SetActive(false);
    }

    private void HeadMove() {
        if(UnityEngine.Random.Range(0, 2) == 0) {
            backview[1].transform.localPosition = headHigh;
        }
        else {
            backview[1].transform.localPosition = headLow;
        }
    }

    public void BackSoo() {
        StartCoroutine(BackSooFind());
    }

    /// <summary>
    /// Shows a searching popup whose second line changes twice over 1.6 s. A roll of 31–99 (69 of
    /// the 100 outcomes) shows Work3(0–2) and leaves the level unchanged. A roll of 0–30 hires the
    /// player: the level becomes GetBeforejobLV when that is above 0, otherwise it rises by one.
    /// </summary>
    private IEnumerator BackSooFind() {
        findtext[0].text = localizes.Work2(5);
        findtext[1].text = localizes.Work2(6);
        find1.SetActive(true);
        yield return new WaitForSeconds(0.3f);
        findtext[1].text = localizes.Work2(7);
        yield return new WaitForSeconds(0.3f);
        findtext[1].text = localizes.Work2(8);
        yield return new WaitForSeconds(1.0f);
        find1.SetActive(false);
        wopops.SetActive(true);
        if (UnityEngine.Random.Range(0, 100) > 30) {
            for (int i = 0; i < 3; i++) {
                wopop[i].text = localizes.Work3(i);
            }
            allpops.DingSound();
        }
        else {
            for (int i = 0; i < 3; i++) {
                wopop[i].text = localizes.Work3(i + 3);
            }
            if (players.GetBeforejobLV() > 0) {
                level = players.GetBeforejobLV();
            }
            else {
                level++;
            }
            allpops.DingSound();
            ViewUpdate();
        }
    }

    public void CountCall() {
        // Full rate pays the higher salary. Levels 1–6 then gain 10 points and restart the rate at
        // 0, while levels above 6 gain 5 and keep the rate full. At level 0, TaxCTRL is passed a
        // salary of 0 and the counter does not move.
        if (rate == 1.0f) { //월급
            player.GetComponent<TaxCTRL>().WorkTax(hourmoney2[level], level);
            if (level != 0) {
                if (level > 6) {
                    rate = 1.0f;
                    promotecount += 5;
                }
                else {
                    promotecount += 10;
                    rate = 0.0f;
                }
            }
        }
        else {
            // Rate not full: levels 1–6 lose 10 points. Above level 6, a roll of 3 from 0–7 costs
            // 7 points and any other roll gains 5. The rate is set full either way, so the next
            // call pays the higher salary.
            player.GetComponent<TaxCTRL>().WorkTax(hourmoney1[level], level);
            if (level != 0) {
                if (level > 6) {
                    if (UnityEngine.Random.Range(0, 8) == 3) {
                        promotecount -= 7;
                        rate = 1.0f;
                    }
                    else {
                        promotecount += 5;
                        rate = 1.0f;
                    }
                }
                else {
                    promotecount -= 10;
                    rate = 0.0f;
                }
            }
        }
        // Example: ten unfilled cycles at level 3 reach -100 and drop the level to 2. At level 1
        // the same drop leads to level 0, which ViewUpdate shows as jobless.
        if (promotecount <= -100) {
            if (level != 1) {
                level--;
                wopops.SetActive(true);
                for (int i = 0; i < 3; i++) {
                    wopop[i].text = localizes.Work3(i + 9);
                }
                promotecount = 0;
            }
            else {
                level = 0;
                wopops.SetActive(true);
                for (int i = 0; i < 3; i++) {
                    wopop[i].text = localizes.Work3(i + 15);
                }
                promotecount = 0;
            }
            rate = 0.0f;
        }
        // Levels below 6 step up with a rate reset. Level 6 opens the PromoteOk/PromoteNo choice
        // and leaves the counter at 100 or above until it is answered. Level 10 is held at 100
        // with a full rate. Levels 7–9 step up and keep the rate full.
        if (promotecount >= 100) {
            if (level < 6) {
                level++;
                rate = 0.0f;
                wopops.SetActive(true);
                allpops.DingSound();
                for (int i = 0; i < 3; i++) {
                    wopop[i].text = localizes.Work3(i + 6);
                }
                promotecount = 0;
            }
            else if (level == 6) {
                for (int i = 0; i < 4; i++) {
                    promotetext[i].text = localizes.workadd(i);
                }
                promotepop.SetActive(true);
            }
            else if(level == 10) {
                rate = 1.0f;
                promotecount = 100;
            }
            else {
                level++;
                rate = 1.0f;
                wopops.SetActive(true);
                allpops.DingSound();
                for (int i = 0; i < 3; i++) {
                    wopop[i].text = localizes.Work3(i + 6);
                }
                promotecount = 0;
            }
        }
        ViewUpdate();
    }

    /// <summary>
    /// Passes the current level to Player.SetJob before resetting to level 0 with an empty rate and
    /// counter.
    /// </summary>
    public void Retire() {
        players.SetJob(level);
        allpops.DingSound();
        level = 0;
        wopops.SetActive(true);
        for (int i = 0; i < 3; i++) {
            wopop[i].text = localizes.Work3(i + 12);
        }
        promotecount = 0;
        rate = 0.0f;
        ViewUpdate();
    }

    public void SetPm(int[] values) {
        permonth = values;
    }

    public int[] GetPm() {
        return permonth;
    }

    public void PromoteOk() {
        level++;
        rate = 0.0f;
        wopops.SetActive(true);
        for (int i = 0; i < 3; i++) {
            wopop[i].text = localizes.Work3(i + 6);
        }
        promotecount = 0;
        allpops.DingSound();
        ViewUpdate();
    }

    /// <summary>
    /// Declining sets the counter to 80. At level 6 two more full cycles add 10 each, reach 100 and
    /// reopen the offer.
    /// </summary>
    public void PromoteNo() {
        promotecount = 80;
        rate = 0f;
        ViewUpdate();
    }

    public void ViewUpdate() {
        for (int i = 0; i < 5; i++) {
            leavepop[i].text = localizes.Work3(i + 18);
        }
        leave.text = localizes.Work1(13);
        percent.GetComponent<Image>().fillAmount = rate;
        // Example: a rate of 0.37 shows 37%. The cast truncates, so 0.999 shows 99%.
        int shownPercent = (int)(rate * 100.0f);
        percents.text = shownPercent + "%";
        // Level 0 means jobless: work controls and the promotion bar are hidden and the job-search
        // buttons shown.
        if (level == 0) {
            infos.text = localizes.Work1(level) + "\n" + localizes.Work2(0) + " : 0\n" + localizes.Work2(1) + " : 0";
            infos.gameObject.SetActive(false);
            Rateall.SetActive(false);
            touch.SetActive(false);
            jobbts.SetActive(true);
            backview[0].SetActive(false);
            backview[1].SetActive(false);
            backview[2].SetActive(false);
            backs1.text = localizes.Work2(3);
            backs2.text = localizes.Work2(4);
            for (int i = 0; i < 4; i++) {
                prom[i].SetActive(false);
            }
            warning.gameObject.SetActive(false);
        }
        else {
            infos.gameObject.SetActive(true);
            Rateall.SetActive(true);
            touch.SetActive(true);
            jobbts.SetActive(false);
            infos.text = localizes.Work1(level) + "\n" + localizes.Work2(0) + " : ";
            if (rate < 1.0f) {
                infos.text += hourmoney1[level].ToString("N0", Player.cultures[LocalizingCTRL.langIterator]) + "G\n" + localizes.Work2(1) + " : " + inmoney[level].ToString("N0", Player.cultures[LocalizingCTRL.langIterator]) + " G";
                infos.color = white;
            }
            else {
                infos.text += hourmoney2[level].ToString("N0", Player.cultures[LocalizingCTRL.langIterator]) + "G\n" + localizes.Work2(1) + " : " + overmoney[level].ToString("N0", Player.cultures[LocalizingCTRL.langIterator]) + " G";
                infos.color = yellow;
            }
            backview[1].GetComponent<Image>().sprite = face[0];
            // touch was enabled a few lines above, so above level 6 this turns tapping back off
            // and shows the warning on every redraw.
            if (level > 6) {
                warning.text = localizes.workadd(4);
                warning.gameObject.SetActive(true);
                touch.SetActive(false);
            }
            prom[0].GetComponent<Text>().text = localizes.Work1(11);
            monthlytext.text = localizes.Work1(12);
            prom[1].GetComponent<Text>().text = promotecount + " %";
            // Maps the counter from -100..100 onto a 0..1 fill: -100 gives 0, 0 gives 0.5 and 100
            // gives 1.
            prom[2].GetComponent<Image>().fillAmount = (promotecount * 0.005f) + 0.5f;
            for (int i = 0; i < 4; i++) {
                prom[i].SetActive(true);
            }
            backview[0].SetActive(true);
            backview[1].SetActive(true);
            backview[2].SetActive(true);
        }
    }

    /// <summary>
    /// Example: level 3 gives 1,000,000 × 3 = 3,000,000, and level 0 gives 0.
    /// </summary>
    public long Loan1val() {
        return hourmoney2[level] * level;
    }

    public int GetLevel() {
        return level;
    }
}
