/*
 * Keeps a 30 by 30 town map as twelve building grids plus a float land-value grid, and prices any
 * map cell from the two. FirstSetting or Loads fills the grids. OverSet copies them into the
 * combined backbase grid and hands it to BaseSetting, and Buidss edits one cell and then
 * recombines. Each turn, CallTurn starts a coroutine that upgrades cells not marked owned at
 * random, shifts land values by a band chosen from EconomicIndex, and then calls TownCTRL.Trades.
 * PointPrice and PointPerMonth read backbase and baseval, and backbase changes only through
 * OverSet or Loads.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Needs BaseSetting and TownCTRL on the same GameObject. OverSet, Upgrade and calltrade fetch them
/// with GetComponent on every call instead of caching them.
/// </summary>
public class Sector : MonoBehaviour {

	/// <summary>
	/// Must be set before Awake runs, because Awake reads its EconomicIndex component and every
	/// later pricing and turn step uses that reference.
	/// </summary>
	public GameObject manager;
    public GameObject ViewBase;

	/// <summary>
	/// Cached once in Awake. It supplies M_Index for the turn's land-value band, BuildingRate for
	/// the construction part of PointPrice, and P_Val for PointPerMonth.
	/// </summary>
	EconomicIndex eindex;
    
    /// <summary>
    /// Twelve building grids, one for each block of the 30 by 30 map. A cell holds 0 for empty, or
    /// a building code from 100–141, 200–239 or 300–319. Each hundred is a family, and each family
    /// splits into five tiers that PointPrice prices from b1, b2 or b3. Each grid is stored with
    /// its first index along backbase's second (y) axis, so sec1's [4,10] is 4 wide in y and 10
    /// long in x.
    /// </summary>
    int[,] sec1 = new int[4,10] ;   int[,] sec2 = new int[7,10] ;   int[,] sec3 = new int[10,10] ;   int[,] sec4 = new int[6,10] ;  
   /// <summary>
   /// sec7 and sec8 are the only grids whose second dimension is below 10. They stack in x (11–16
   /// and 18–24) over the same y span 13–22, with x 17 left empty between them.
   /// </summary>
   int[,] sec5 = new int[4,10] ;   int[,] sec6 = new int[7,10] ;   int[,] sec7 = new int[10,6] ;   int[,] sec8 = new int[10,7] ;  
    /// <summary>
    /// sec9 runs 14 long in x (11–24) beside sec7 and sec8. sec12 runs 17 wide in y (13–29) along
    /// the last four x rows, 26–29, and is the only grid that covers y 23.
    /// </summary>
    int[,] sec9 = new int[6,14] ;  int[,] sec10 = new int[4,8];    int[,] sec11 = new int[7,8] ;  int[,] sec12 = new int[17,4];

	/// <summary>
	/// Land-value multiplier in PointPrice: each unit of baseval is worth xrate times the tier
	/// factor. For example, a land value of 20 on an empty cell prices at 20 × 1 × 500,000 =
	/// 10,000,000.
	/// </summary>
	long xrate = 500000;
	
	 //초기공사비사용
    public long[] b1 = new long[] { 30000000, 80000000, 200000000, 500000000, 1200000000 };
    /// <summary>
    /// b1, b2 and b3 hold the construction cost for tiers 0 to 4 of the 1xx, 2xx and 3xx code
    /// families. PointPrice scales the chosen entry by BuildingRate and adds it to the land part.
    /// At every tier, b2 costs more than b1 and b3 more than b2.
    /// </summary>
    public long[] b2 = new long[] { 50000000, 120000000, 300000000, 800000000, 2000000000 };
    /// <summary>
    /// The last entry, 2,500,000,000, is above int.MaxValue, so these tables need to stay long.
    /// </summary>
    public long[] b3 = new long[] { 60000000, 160000000, 400000000, 1000000000, 2500000000 };
    
	//땅값&판매가계산
    float[,] baseval = new float[30,30] {
        { 10, 10, 10, 10, 00, 10, 10, 10, 10, 10, 10, 10, 00, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 00, 10, 10, 10, 10, 10, 10},
        { 10, 10, 10, 10, 00, 10, 10, 10, 10, 10, 10, 10, 00, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 00, 10, 10, 10, 10, 10, 10},
        { 10, 10, 10, 10, 00, 10, 10, 10, 10, 10, 10, 10, 00, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 00, 10, 10, 10, 10, 10, 10},
        { 10, 10, 10, 10, 00, 10, 10, 10, 10, 10, 10, 10, 00, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 00, 10, 10, 10, 10, 10, 10},
        { 10, 10, 10, 10, 00, 10, 10, 10, 10, 10, 10, 10, 00, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 00, 10, 10, 10, 10, 10, 10},
        { 10, 10, 10, 10, 00, 10, 10, 10, 10, 10, 10, 10, 00, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 00, 10, 10, 10, 10, 10, 10},
        { 10, 10, 10, 10, 00, 20, 20, 20, 20, 20, 20, 20, 00, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 00, 10, 10, 10, 10, 10, 10},
        { 10, 10, 10, 10, 00, 20, 20, 20, 20, 20, 20, 20, 00, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 00, 10, 10, 10, 10, 10, 10},
        { 10, 10, 10, 10, 00, 20, 20, 20, 20, 20, 20, 20, 00, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 00, 10, 10, 10, 10, 10, 10},
        { 10, 10, 10, 15, 00, 30, 20, 20, 20, 20, 20, 40, 00, 40, 20, 20, 20, 20, 20, 20, 20, 20, 40, 00, 20, 10, 10, 10, 10, 10},
        { 00, 00, 00, 00, 00, 00, 00, 00, 00, 00, 00, 00, 00, 00, 00, 00, 00, 00, 00, 00, 00, 00, 00, 00, 00, 00, 00, 00, 00, 00},        
        { 10, 10, 10, 15, 00, 40, 30, 30, 30, 30, 30, 50, 00, 100, 50, 50, 50, 50, 50, 50, 50, 50, 70, 00, 30, 10, 10, 10, 10, 10},
        { 10, 10, 10, 10, 00, 30, 30, 30, 30, 30, 30, 30, 00, 50, 50, 50, 50, 50, 50, 50, 50, 50, 50, 00, 10, 10, 10, 10, 10, 10},
        { 10, 10, 10, 10, 00, 30, 30, 30, 30, 30, 30, 30, 00, 50, 50, 50, 50, 50, 50, 50, 50, 50, 50, 00, 10, 10, 10, 10, 10, 10},
        { 10, 10, 10, 10, 00, 30, 30, 30, 30, 30, 30, 30, 00, 50, 50, 50, 50, 50, 50, 50, 50, 50, 50, 00, 10, 10, 10, 10, 10, 10},
        { 10, 10, 10, 10, 00, 30, 30, 30, 30, 30, 30, 30, 00, 50, 50, 50, 50, 50, 50, 50, 50, 50, 50, 00, 10, 10, 10, 10, 10, 10},
        { 10, 10, 10, 10, 00, 30, 30, 30, 30, 30, 30, 30, 00, 50, 50, 50, 50, 50, 50, 50, 50, 50, 60, 00, 10, 10, 10, 10, 10, 10},
        { 10, 10, 10, 10, 00, 30, 30, 30, 30, 30, 30, 30, 00, 00, 00, 00, 00, 00, 00, 00, 00, 00, 00, 00, 10, 10, 10, 10, 10, 10},
        { 10, 10, 10, 10, 00, 30, 30, 30, 30, 30, 30, 30, 00, 40, 30, 30, 30, 30, 30, 30, 30, 30, 40, 00, 10, 10, 10, 10, 10, 10},
        { 10, 10, 10, 10, 00, 30, 30, 30, 30, 30, 30, 30, 00, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 00, 10, 10, 10, 10, 10, 10},
        { 10, 10, 10, 15, 00, 40, 30, 30, 30, 30, 30, 40, 00, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 00, 10, 10, 10, 10, 10, 10},
        {00, 00, 00, 00, 00, 00, 00, 00, 00, 00, 00,00, 00, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 00, 10, 10, 10, 10, 10, 10},
        { 10, 10, 10, 15, 00, 25, 15, 15, 15, 15, 15, 35, 00, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 00, 10, 10, 10, 10, 10, 10},
        { 10, 10, 10, 10, 00, 15, 15, 15, 15, 15, 15, 15, 00, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 00, 10, 10, 10, 10, 10, 10},
        { 10, 10, 10, 10, 00, 15, 15, 15, 15, 15, 15, 15, 00, 30, 30, 30, 30, 30, 30, 30, 30, 30, 35, 00, 13, 10, 10, 10, 10, 10},
        { 10, 10, 10, 10, 00, 15, 15, 15, 15, 15, 15, 15, 00, 00, 00, 00, 00, 00, 00, 00, 00, 00, 00, 00, 00, 00, 00, 00, 00, 00},
        { 10, 10, 10, 10, 00, 10, 10, 10, 10, 10, 10, 10, 00, 14, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10},
        { 10, 10, 10, 10, 00, 10, 10, 10, 10, 10, 10, 10, 00, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10},
        { 10, 10, 10, 10, 00, 10, 10, 10, 10, 10, 10, 10, 00, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10},
        { 10, 10, 10, 10, 00, 10, 10, 10, 10, 10, 10, 10, 00, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10},
    };

    /// <summary>
    /// Combined 30 by 30 map built by OverSet, indexed [x, y] like baseval. Cells outside every
    /// section block are never written by OverSet: all of x 10, y 4 and y 12, plus parts of y 23
    /// and of x 17, 21 and 25. These stay 0 unless Loads brings other values. baseval is 0 on
    /// exactly those cells, so they price at 0.
    /// </summary>
    int[,] backbase = new int[30,30];

	/// <summary>
	/// One instance reused by every Save call. Save overwrites its fields and hands back this same
	/// object.
	/// </summary>
	SClass.ex1 save = new SClass.ex1();
    
	// Use this for initialization
	void Awake () {
		// Runs before Start and before any turn or price call. If manager has no EconomicIndex,
		// eindex is left without a usable component and later calls to Calculate, PointPrice or
		// PointPerMonth fail.
		eindex = manager.GetComponent<EconomicIndex>();
	}

    public bool Loads(SClass.ex1 aa) {
        
        // These assignments share arrays instead of copying them: after Loads the sections are
        // aa's own arrays, so later game changes also alter aa. Each array must be at least as
        // large as the field it replaces, because FirstSetting, Upgrade and OverSet index up to
        // the fixed bounds and would throw IndexOutOfRangeException otherwise.
        sec1 = aa.a1;   sec2 = aa.a2;   sec3 = aa.a3;   sec4 = aa.a4;   sec5 = aa.a5;   sec6 = aa.a6;   sec7 = aa.a7;   sec8 = aa.a8;
        // backbase is taken as saved instead of being rebuilt, and OverSet is not called here.
        // BaseSetting therefore receives the loaded map only at the next OverSet, which Buidss and
        // each turn's Upgrade run.
        sec9 = aa.a9;   sec10 = aa.a10;  sec11 = aa.a11;  sec12 = aa.a12;   backbase = aa.a13;
     
        // Always true; nothing in the method reports a failed load.
        return true;
    }
    public SClass.ex1 Save() {

        // Stores the live arrays in the shared save object, not snapshots. The result keeps
        // tracking the grids, so a later Upgrade or Buidss changes what the object holds until it
        // is serialized.
        save.a1 = sec1;  save.a2 = sec2;  save.a3 = sec3;  save.a4 = sec4;   save.a5 = sec5;   save.a6 = sec6;   save.a7 = sec7;   save.a8 = sec8;
        // a13 carries backbase, so a save round-trip restores the combined map together with the
        // twelve sections. baseval is not part of this object and travels through Forsave and
        // ForLoad instead.
        save.a9 = sec9;  save.a10 = sec10;  save.a11 = sec11;  save.a12 = sec12;  save.a13 = backbase;

        // Returns the same instance on every call, so holding two results does not give two
        // separate states.
        return save;
    }

    /// <summary>
    /// Rebuilds backbase block by block from the sections, then hands it to BaseSetting. Every
    /// block writes secN[a, i] to backbase[i + xOffset, a + yOffset], so a section's first index
    /// becomes backbase's y and its second becomes x. FirstSetting, Upgrade and Buidss all end with
    /// this call. Pricing reads backbase, so a section edit not followed by OverSet leaves prices
    /// unchanged.
    /// </summary>
    void OverSet() {

        // sec1 fills x 0–9, y 0–3. For example, sec1[2, 7] lands on backbase[7, 2].
        for (int a = 0; a < 4; a++) {

            for (int i = 0; i < 10; i++) {
                backbase[i, a] = sec1[a, i];
            }
        }
        // sec2 fills x 0–9, y 5–11, leaving y 4 as an empty strip after sec1.
        for (int a = 0; a < 7; a++) {

            for (int i = 0; i < 10; i++) {
                backbase[i, a + 5] = sec2[a, i];
            }
        }
        // sec3, the full 10 by 10 block, fills x 0–9, y 13–22, with y 12 left empty.
        for (int a = 0; a < 10; a++) {

            for (int i = 0; i < 10; i++) {
                backbase[i, a + 13] = sec3[a, i];
            }
        }
        // sec4 fills x 0–9, y 24–29 and reaches the map's last column, with y 23 left empty.
        for (int a = 0; a < 6; a++) {

            for (int i = 0; i < 10; i++) {
                backbase[i, a + 24] = sec4[a, i];
            }
        }

        // The second band starts at x 11, so x 10 stays empty across the whole map. sec5 fills x
        // 11–20, y 0–3.
        for (int a = 0; a < 4; a++) {

            for (int i = 0; i < 10; i++) {
                backbase[i + 11, a] = sec5[a, i];
            }
        }
        // sec6 fills x 11–20, y 5–11, matching sec2's y span one band further along x.
        for (int a = 0; a < 7; a++) {

            for (int i = 0; i < 10; i++) {
                backbase[i + 11, a + 5] = sec6[a, i];
            }
        }
        // sec7's second dimension is 6, so it fills only x 11–16 over y 13–22. For example,
        // sec7[9, 5] lands on backbase[16, 22].
        for (int a = 0; a < 10; a++) {

            for (int i = 0; i < 6; i++) {
                backbase[i + 11, a + 13] = sec7[a, i];
            }
        }
        // sec8 fills x 18–24, y 13–22, leaving x 17 empty between it and sec7.
        for (int a = 0; a < 10; a++) {

            for (int i = 0; i < 7; i++) {
                backbase[i + 18, a + 13] = sec8[a, i];
            }
        }
        // sec9 is 14 long in x and fills x 11–24, y 24–29, running beside both sec7 and sec8.
        for (int a = 0; a < 6; a++) {

            for (int i = 0; i < 14; i++) {
                backbase[i + 11, a + 24] = sec9[a, i];
            }
        }
        // sec10 fills x 22–29, y 0–3. sec5 ends at x 20, so x 21 stays empty over y 0–12.
        for (int a = 0; a < 4; a++) {

            for (int i = 0; i < 8; i++) {
                backbase[i + 22, a] = sec10[a, i];
            }
        }
        // sec11 fills x 22–29, y 5–11, the same y span as sec6.
        for (int a = 0; a < 7; a++) {

            for (int i = 0; i < 8; i++) {
                backbase[i + 22, a + 5] = sec11[a, i];
            }
        }
         // sec12 fills x 26–29, y 13–29, including y 23. Because sec8 and sec9 end at x 24, x 25
         // stays empty from y 13 onward.
         for (int a = 0; a < 17; a++) {

            for (int i = 0; i < 4; i++) {
                backbase[i + 26, a + 13] = sec12[a, i];
            }
        }

        // backbase itself is passed, and later OverSet calls overwrite this same array in place
        // rather than creating a new one.
        GetComponent<BaseSetting>().SetCity(backbase);

    }

    //처음 세팅
    public void FirstSetting() {

		// Randomly seeds all twelve sections with buildings, then runs OverSet. Each cell draws a
		// from 0–199. A draw of 0–9 gives tier 0, 10–16 tier 1, 17–19 tier 2, 100 or 105 tier 3,
		// and 180 tier 4. The other 177 draws leave the cell as it was, which is 0 on fresh
		// arrays. A second draw s from 0–2 picks the 1xx, 2xx or 3xx family with equal odds.
		for (int x = 0; x < 4; x++) { 	for (int y = 0; y < 10; y++) {	
                
                // Random.Range with int arguments excludes its upper bound, so a covers 0 to 199.
                // Each branch below has a chance of count/200: 5%, 3.5%, 1.5%, 1% and 0.5% for the
                // five tiers.
                int a = Random.Range(0, 200);

                //작은회사
                if (a < 10) {      int s = Random.Range(0, 3);
                    // Tier 0 codes are 100–111, 200–207 or 300–303, the lowest band of each family
                    // in PointPrice. For example, s = 2 gives a code from 300 to 303, which is
                    // priced from b3[0] with factor 2.
                    if (s == 0) {   sec1[x, y] = Random.Range(100, 112);   } else if (s == 1) {sec1[x, y]  = Random.Range(200, 208);}
                    else {
                        sec1[x, y] = Random.Range(300, 304);
                    }
                }
                //중간회사
                else if (a < 17) {      int s = Random.Range(0, 3);
                    // Tier 1 codes 112–123, 208–215 or 304–307 map to factor 4 and to b1[1], b2[1]
                    // or b3[1] in PointPrice.
                    if (s == 0) {   sec1[x, y] = Random.Range(112, 124);   } else if (s == 1) {sec1[x, y]  = Random.Range(208, 216);}
                    else {
                        sec1[x, y] = Random.Range(304, 308);
                    }
                }
                //큰회사
                else if (a < 20) {      int s = Random.Range(0, 3);
                    // Tier 2 codes 124–129, 216–223 or 308–311 map to factor 8. This is the
                    // highest tier that Upgrade can also place on an empty cell.
                    if (s == 0) {   sec1[x, y] = Random.Range(124, 130);   } else if (s == 1) {sec1[x, y]  = Random.Range(216, 224);}
                    else {
                        sec1[x, y] = Random.Range(308, 312);
                    }
                }
                //작은백화점
                else if (a == 100 || a == 105) {      int s = Random.Range(0, 3);
                    // Exactly two of the 200 draws, 100 and 105, reach this branch. Its codes
                    // 130–135, 224–231 or 312–315 are tier 3, with factor 16.
                    if (s == 0) {   sec1[x, y] = Random.Range(130, 136);   } else if (s == 1) {sec1[x, y]  = Random.Range(224, 232);}
                    else {
                        sec1[x, y] = Random.Range(312, 316);
                    }
                }
                //큰백화점
                else if (a == 180) {      int s = Random.Range(0, 3);
                    // Only a = 180 reaches this branch, one draw in 200. Its codes 136–141,
                    // 232–239 or 316–319 are the top tier, factor 32, which Upgrade never raises
                    // further.
                    if (s == 0) {   sec1[x, y] = Random.Range(136, 142);   } else if (s == 1) {sec1[x, y]  = Random.Range(232, 240);}
                    else {
                        sec1[x, y] = Random.Range(316, 320);
                    }
                }
                
            }
        }

		// Same rules for sec2, with the loops nested y outside x. Loop order only changes which
		// cell receives which random draw, and sec2[x, y] stays within its [7,10] bounds.
		for (int y = 0; y < 10; y++) { 	for (int x = 0; x < 7; x++) {	
                
                int a = Random.Range(0, 200);

                //작은회사
                if (a < 10) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec2[x, y] = Random.Range(100, 112);   } else if (s == 1) {sec2[x, y]  = Random.Range(200, 208);}
                    else {
                        sec2[x, y] = Random.Range(300, 304);
                    }
                }
                //중간회사
                else if (a < 17) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec2[x, y] = Random.Range(112, 124);   } else if (s == 1) {sec2[x, y]  = Random.Range(208, 216);}
                    else {
                        sec2[x, y] = Random.Range(304, 308);
                    }
                }
                //큰회사
                else if (a < 20) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec2[x, y] = Random.Range(124, 130);   } else if (s == 1) {sec2[x, y]  = Random.Range(216, 224);}
                    else {
                        sec2[x, y] = Random.Range(308, 312);
                    }
                }
                //작은백화점
                else if (a == 100 || a == 105) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec2[x, y] = Random.Range(130, 136);   } else if (s == 1) {sec2[x, y]  = Random.Range(224, 232);}
                    else {
                        sec2[x, y] = Random.Range(312, 316);
                    }
                }
                //큰백화점
                else if (a == 180) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec2[x, y] = Random.Range(136, 142);   } else if (s == 1) {sec2[x, y]  = Random.Range(232, 240);}
                    else {
                        sec2[x, y] = Random.Range(316, 320);
                    }
                }
                
            }
        }

        // sec3 receives the same draws over all 100 cells of its 10 by 10 grid.
        for (int y = 0; y < 10; y++) { 	for (int x = 0; x < 10; x++) {	
                
                int a = Random.Range(0, 200);

                //작은회사
                if (a < 10) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec3[x, y] = Random.Range(100, 112);   } else if (s == 1) {sec3[x, y]  = Random.Range(200, 208);}
                    else {
                        sec3[x, y] = Random.Range(300, 304);
                    }
                }
                //중간회사
                else if (a < 17) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec3[x, y] = Random.Range(112, 124);   } else if (s == 1) {sec3[x, y]  = Random.Range(208, 216);}
                    else {
                        sec3[x, y] = Random.Range(304, 308);
                    }
                }
                //큰회사
                else if (a < 20) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec3[x, y] = Random.Range(124, 130);   } else if (s == 1) {sec3[x, y]  = Random.Range(216, 224);}
                    else {
                        sec3[x, y] = Random.Range(308, 312);
                    }
                }
                //작은백화점
                else if (a == 100 || a == 105) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec3[x, y] = Random.Range(130, 136);   } else if (s == 1) {sec3[x, y]  = Random.Range(224, 232);}
                    else {
                        sec3[x, y] = Random.Range(312, 316);
                    }
                }
                //큰백화점
                else if (a == 180) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec3[x, y] = Random.Range(136, 142);   } else if (s == 1) {sec3[x, y]  = Random.Range(232, 240);}
                    else {
                        sec3[x, y] = Random.Range(316, 320);
                    }
                }
                
            }
        }
        
        // From sec4 on, the loop variable x runs over the second dimension and cells are written
        // as [y, x]. The bounds 10 and 6 match sec4's [6,10] shape.
        for (int x = 0; x < 10; x++) { 	for (int y = 0; y < 6; y++) {	
                
                int a = Random.Range(0, 200);

                //작은회사
                if (a < 10) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec4[y, x] = Random.Range(100, 112);   } else if (s == 1) {sec4[y, x]  = Random.Range(200, 208);}
                    else {
                        sec4[y, x] = Random.Range(300, 304);
                    }
                }
                //중간회사
                else if (a < 17) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec4[y, x] = Random.Range(112, 124);   } else if (s == 1) {sec4[y, x]  = Random.Range(208, 216);}
                    else {
                        sec4[y, x] = Random.Range(304, 308);
                    }
                }
                //큰회사
                else if (a < 20) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec4[y, x] = Random.Range(124, 130);   } else if (s == 1) {sec4[y, x]  = Random.Range(216, 224);}
                    else {
                        sec4[y, x] = Random.Range(308, 312);
                    }
                }
                //작은백화점
                else if (a == 100 || a == 105) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec4[y, x] = Random.Range(130, 136);   } else if (s == 1) {sec4[y, x]  = Random.Range(224, 232);}
                    else {
                        sec4[y, x] = Random.Range(312, 316);
                    }
                }
                //큰백화점
                else if (a == 180) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec4[y, x] = Random.Range(136, 142);   } else if (s == 1) {sec4[y, x]  = Random.Range(232, 240);}
                    else {
                        sec4[y, x] = Random.Range(316, 320);
                    }
                }
                
            }
        }

         // sec5 is [4,10]: y runs 0–3 over the first index and x runs 0–9 over the second.
         for (int x = 0; x < 10; x++) { 	for (int y = 0; y < 4; y++) {	
                
                int a = Random.Range(0, 200);

                //작은회사
                if (a < 10) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec5[y, x] = Random.Range(100, 112);   } else if (s == 1) {sec5[y, x]  = Random.Range(200, 208);}
                    else {
                        sec5[y, x] = Random.Range(300, 304);
                    }
                }
                //중간회사
                else if (a < 17) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec5[y, x] = Random.Range(112, 124);   } else if (s == 1) {sec5[y, x]  = Random.Range(208, 216);}
                    else {
                        sec5[y, x] = Random.Range(304, 308);
                    }
                }
                //큰회사
                else if (a < 20) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec5[y, x] = Random.Range(124, 130);   } else if (s == 1) {sec5[y, x]  = Random.Range(216, 224);}
                    else {
                        sec5[y, x] = Random.Range(308, 312);
                    }
                }
                //작은백화점
                else if (a == 100 || a == 105) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec5[y, x] = Random.Range(130, 136);   } else if (s == 1) {sec5[y, x]  = Random.Range(224, 232);}
                    else {
                        sec5[y, x] = Random.Range(312, 316);
                    }
                }
                //큰백화점
                else if (a == 180) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec5[y, x] = Random.Range(136, 142);   } else if (s == 1) {sec5[y, x]  = Random.Range(232, 240);}
                    else {
                        sec5[y, x] = Random.Range(316, 320);
                    }
                }
                
            }
        }

         // sec6 is [7,10] and follows the same pattern over 70 cells.
         for (int x = 0; x < 10; x++) { 	for (int y = 0; y < 7; y++) {	
                
                int a = Random.Range(0, 200);

                //작은회사
                if (a < 10) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec6[y, x] = Random.Range(100, 112);   } else if (s == 1) {sec6[y, x]  = Random.Range(200, 208);}
                    else {
                        sec6[y, x] = Random.Range(300, 304);
                    }
                }
                //중간회사
                else if (a < 17) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec6[y, x] = Random.Range(112, 124);   } else if (s == 1) {sec6[y, x]  = Random.Range(208, 216);}
                    else {
                        sec6[y, x] = Random.Range(304, 308);
                    }
                }
                //큰회사
                else if (a < 20) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec6[y, x] = Random.Range(124, 130);   } else if (s == 1) {sec6[y, x]  = Random.Range(216, 224);}
                    else {
                        sec6[y, x] = Random.Range(308, 312);
                    }
                }
                //작은백화점
                else if (a == 100 || a == 105) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec6[y, x] = Random.Range(130, 136);   } else if (s == 1) {sec6[y, x]  = Random.Range(224, 232);}
                    else {
                        sec6[y, x] = Random.Range(312, 316);
                    }
                }
                //큰백화점
                else if (a == 180) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec6[y, x] = Random.Range(136, 142);   } else if (s == 1) {sec6[y, x]  = Random.Range(232, 240);}
                    else {
                        sec6[y, x] = Random.Range(316, 320);
                    }
                }
                
            }
        }
         // sec7 is [10,6], so here x stops at 6 and y at 10. Swapping these bounds would index
         // outside the array.
         for (int x = 0; x < 6; x++) { 	for (int y = 0; y < 10; y++) {	
                
                int a = Random.Range(0, 200);

                //작은회사
                if (a < 10) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec7[y, x] = Random.Range(100, 112);   } else if (s == 1) {sec7[y, x]  = Random.Range(200, 208);}
                    else {
                        sec7[y, x] = Random.Range(300, 304);
                    }
                }
                //중간회사
                else if (a < 17) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec7[y, x] = Random.Range(112, 124);   } else if (s == 1) {sec7[y, x]  = Random.Range(208, 216);}
                    else {
                        sec7[y, x] = Random.Range(304, 308);
                    }
                }
                //큰회사
                else if (a < 20) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec7[y, x] = Random.Range(124, 130);   } else if (s == 1) {sec7[y, x]  = Random.Range(216, 224);}
                    else {
                        sec7[y, x] = Random.Range(308, 312);
                    }
                }
                //작은백화점
                else if (a == 100 || a == 105) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec7[y, x] = Random.Range(130, 136);   } else if (s == 1) {sec7[y, x]  = Random.Range(224, 232);}
                    else {
                        sec7[y, x] = Random.Range(312, 316);
                    }
                }
                //큰백화점
                else if (a == 180) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec7[y, x] = Random.Range(136, 142);   } else if (s == 1) {sec7[y, x]  = Random.Range(232, 240);}
                    else {
                        sec7[y, x] = Random.Range(316, 320);
                    }
                }
                
            }
        }

         // sec8 is [10,7], so x stops at 7.
         for (int x = 0; x < 7; x++) { 	for (int y = 0; y < 10; y++) {	
                
                int a = Random.Range(0, 200);

                //작은회사
                if (a < 10) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec8[y, x] = Random.Range(100, 112);   } else if (s == 1) {sec8[y, x]  = Random.Range(200, 208);}
                    else {
                        sec8[y, x] = Random.Range(300, 304);
                    }
                }
                //중간회사
                else if (a < 17) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec8[y, x] = Random.Range(112, 124);   } else if (s == 1) {sec8[y, x]  = Random.Range(208, 216);}
                    else {
                        sec8[y, x] = Random.Range(304, 308);
                    }
                }
                //큰회사
                else if (a < 20) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec8[y, x] = Random.Range(124, 130);   } else if (s == 1) {sec8[y, x]  = Random.Range(216, 224);}
                    else {
                        sec8[y, x] = Random.Range(308, 312);
                    }
                }
                //작은백화점
                else if (a == 100 || a == 105) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec8[y, x] = Random.Range(130, 136);   } else if (s == 1) {sec8[y, x]  = Random.Range(224, 232);}
                    else {
                        sec8[y, x] = Random.Range(312, 316);
                    }
                }
                //큰백화점
                else if (a == 180) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec8[y, x] = Random.Range(136, 142);   } else if (s == 1) {sec8[y, x]  = Random.Range(232, 240);}
                    else {
                        sec8[y, x] = Random.Range(316, 320);
                    }
                }
                
            }
        }

         // sec9 is [6,14], the longest second dimension, so x runs to 14.
         for (int x = 0; x < 14; x++) { 	for (int y = 0; y < 6; y++) {	
                
                int a = Random.Range(0, 200);

                //작은회사
                if (a < 10) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec9[y, x] = Random.Range(100, 112);   } else if (s == 1) {sec9[y, x]  = Random.Range(200, 208);}
                    else {
                        sec9[y, x] = Random.Range(300, 304);
                    }
                }
                //중간회사
                else if (a < 17) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec9[y, x] = Random.Range(112, 124);   } else if (s == 1) {sec9[y, x]  = Random.Range(208, 216);}
                    else {
                        sec9[y, x] = Random.Range(304, 308);
                    }
                }
                //큰회사
                else if (a < 20) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec9[y, x] = Random.Range(124, 130);   } else if (s == 1) {sec9[y, x]  = Random.Range(216, 224);}
                    else {
                        sec9[y, x] = Random.Range(308, 312);
                    }
                }
                //작은백화점
                else if (a == 100 || a == 105) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec9[y, x] = Random.Range(130, 136);   } else if (s == 1) {sec9[y, x]  = Random.Range(224, 232);}
                    else {
                        sec9[y, x] = Random.Range(312, 316);
                    }
                }
                //큰백화점
                else if (a == 180) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec9[y, x] = Random.Range(136, 142);   } else if (s == 1) {sec9[y, x]  = Random.Range(232, 240);}
                    else {
                        sec9[y, x] = Random.Range(316, 320);
                    }
                }
                
            }
        }

        // sec10 is [4,8].
        for (int x = 0; x < 8; x++) { 	for (int y = 0; y < 4; y++) {	
                
                int a = Random.Range(0, 200);

                //작은회사
                if (a < 10) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec10[y, x] = Random.Range(100, 112);   } else if (s == 1) {sec10[y, x]  = Random.Range(200, 208);}
                    else {
                        sec10[y, x] = Random.Range(300, 304);
                    }
                }
                //중간회사
                else if (a < 17) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec10[y, x] = Random.Range(112, 124);   } else if (s == 1) {sec10[y, x]  = Random.Range(208, 216);}
                    else {
                        sec10[y, x] = Random.Range(304, 308);
                    }
                }
                //큰회사
                else if (a < 20) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec10[y, x] = Random.Range(124, 130);   } else if (s == 1) {sec10[y, x]  = Random.Range(216, 224);}
                    else {
                        sec10[y, x] = Random.Range(308, 312);
                    }
                }
                //작은백화점
                else if (a == 100 || a == 105) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec10[y, x] = Random.Range(130, 136);   } else if (s == 1) {sec10[y, x]  = Random.Range(224, 232);}
                    else {
                        sec10[y, x] = Random.Range(312, 316);
                    }
                }
                //큰백화점
                else if (a == 180) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec10[y, x] = Random.Range(136, 142);   } else if (s == 1) {sec10[y, x]  = Random.Range(232, 240);}
                    else {
                        sec10[y, x] = Random.Range(316, 320);
                    }
                }
                
            }
        }

         // sec11 is [7,8].
         for (int x = 0; x < 8; x++) { 	for (int y = 0; y < 7; y++) {	
                
                int a = Random.Range(0, 200);

                //작은회사
                if (a < 10) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec11[y, x] = Random.Range(100, 112);   } else if (s == 1) {sec11[y, x]  = Random.Range(200, 208);}
                    else {
                        sec11[y, x] = Random.Range(300, 304);
                    }
                }
                //중간회사
                else if (a < 17) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec11[y, x] = Random.Range(112, 124);   } else if (s == 1) {sec11[y, x]  = Random.Range(208, 216);}
                    else {
                        sec11[y, x] = Random.Range(304, 308);
                    }
                }
                //큰회사
                else if (a < 20) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec11[y, x] = Random.Range(124, 130);   } else if (s == 1) {sec11[y, x]  = Random.Range(216, 224);}
                    else {
                        sec11[y, x] = Random.Range(308, 312);
                    }
                }
                //작은백화점
                else if (a == 100 || a == 105) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec11[y, x] = Random.Range(130, 136);   } else if (s == 1) {sec11[y, x]  = Random.Range(224, 232);}
                    else {
                        sec11[y, x] = Random.Range(312, 316);
                    }
                }
                //큰백화점
                else if (a == 180) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec11[y, x] = Random.Range(136, 142);   } else if (s == 1) {sec11[y, x]  = Random.Range(232, 240);}
                    else {
                        sec11[y, x] = Random.Range(316, 320);
                    }
                }
                
            }
        }

         // sec12 is [17,4], so y runs to 17 over its first index.
         for (int x = 0; x < 4; x++) { 	for (int y = 0; y < 17; y++) {	
                
                int a = Random.Range(0, 200);

                //작은회사
                if (a < 10) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec12[y, x] = Random.Range(100, 112);   } else if (s == 1) {sec12[y, x]  = Random.Range(200, 208);}
                    else {
                        sec12[y, x] = Random.Range(300, 304);
                    }
                }
                //중간회사
                else if (a < 17) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec12[y, x] = Random.Range(112, 124);   } else if (s == 1) {sec12[y, x]  = Random.Range(208, 216);}
                    else {
                        sec12[y, x] = Random.Range(304, 308);
                    }
                }
                //큰회사
                else if (a < 20) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec12[y, x] = Random.Range(124, 130);   } else if (s == 1) {sec12[y, x]  = Random.Range(216, 224);}
                    else {
                        sec12[y, x] = Random.Range(308, 312);
                    }
                }
                //작은백화점
                else if (a == 100 || a == 105) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec12[y, x] = Random.Range(130, 136);   } else if (s == 1) {sec12[y, x]  = Random.Range(224, 232);}
                    else {
                        sec12[y, x] = Random.Range(312, 316);
                    }
                }
                //큰백화점
                else if (a == 180) {      int s = Random.Range(0, 3);
                    if (s == 0) {   sec12[y, x] = Random.Range(136, 142);   } else if (s == 1) {sec12[y, x]  = Random.Range(232, 240);}
                    else {
                        sec12[y, x] = Random.Range(316, 320);
                    }
                }
                
            }
        }


        // Publishes the generated sections through backbase to BaseSetting. Until this runs,
        // prices still read the previous backbase.
        OverSet();

    }


    /// <summary>
    /// Entry point for one turn. It starts calltrade on this component, and a coroutine started
    /// this way stops if the GameObject is deactivated or destroyed before it finishes.
    /// </summary>
    public void CallTurn() {

        // Returns immediately. Upgrade, the land-value shift and Trades all happen later, so
        // prices read right after CallTurn still show the previous turn.
        StartCoroutine(calltrade()) ;
        
    }

    /// <summary>
    /// Runs the turn in a fixed order: wait, Calculate, wait, then TownCTRL.Trades.
    /// </summary>
    IEnumerator calltrade() {

        // WaitForSeconds uses scaled game time, so with Time.timeScale at 0 the turn does not get
        // past this point.
        yield return new WaitForSeconds(0.1f);

        // Calculate finishes both the building upgrades and the land-value shift before the second
        // wait.
        Calculate() ;
        
        yield return new WaitForSeconds(0.1f);

		// Trades runs only after both the building and the land-value changes for this turn are in
		// place.
		GetComponent<TownCTRL>().Trades();
        
	}

    /// <summary>
    /// Advances the map by one turn. Upgrade grows buildings first, then the EconomicIndex value
    /// picks a percentage band for ShiftLandValues.
    /// </summary>
    void Calculate() {
        
        // Values outside 1–9 match no case. In that case the turn still upgrades buildings but
        // leaves every land value unchanged.
        int index = eindex.M_Index();

        // Upgrade ends in OverSet, so backbase already shows the new buildings while the land
        // values are still last turn's.
        Upgrade();
        
        // Each case passes a band of percentage changes, and a higher index moves the band upward.
        // The band midpoints for indices 1 to 9 are -12%, -8.5%, -4.5%, -0.5%, +2%, +3%, +3.5%,
        // +4% and +11%. Indices 1–4 therefore tend to lower land values and 5–9 tend to raise
        // them, though every band includes both signs.
        switch (index) {
            case 1:
                // Index 1 moves each cell by a random -25% to +1%. For example, 40 with a draw of
                // -25 becomes 30.
                ShiftLandValues(-25, 1);
                break;
            case 2:
                ShiftLandValues(-18, 1);
                break;
            case 3:
                ShiftLandValues(-12, 3);
                break;
            case 4:
                ShiftLandValues(-7, 6);
                break;
            case 5:
                ShiftLandValues(-4, 8);
                break;
            case 6:
                ShiftLandValues(-3, 9);
                break;
            case 7:
                ShiftLandValues(-3, 10);
                break;
            case 8:
                ShiftLandValues(-3, 11);
                break;
            case 9:
                // Index 9 moves each cell by -1% to +23%. For example, 50 with a draw of 23
                // becomes 61.5.
                ShiftLandValues(-1, 23);
                break;
        }
    }

     // val minPercent 퍼센트만큼 val maxPercent 의 증감 
    void ShiftLandValues(int minPercent, int maxPercent ) {

        // Scales every nonzero land value by its own random percentage drawn from [minPercent,
        // maxPercent], then clamps the result. The bounds are whole numbers, but the float
        // Random.Range includes both ends and any fraction between them. Changes compound from
        // turn to turn because baseval is overwritten in place.
        for (int x = 0; x < 30; x++) { for (int y = 0; y < 30; y++) {

                // Zero cells are skipped, so the gap cells between sections stay at 0 and keep
                // pricing at 0.
                if (baseval[x, y] == 0) { }
                else {
                    // New value = old × (1 + p/100). For example, 20 with p = -7 becomes 20 + 20 ×
                    // -0.07 = 18.6.
                    baseval[x, y] = baseval[x, y] + (baseval[x, y] * (Random.Range((float)minPercent, (float)maxPercent) * 0.01f));

                    // Caps land values at 1000, which also bounds PointPrice's land part at 1000 ×
                    // 32 × 500,000 = 16,000,000,000.
                    if (baseval[x, y] > 1000) {
                        baseval[x, y] = 1000;
                    }
                    // A result of exactly 0 would turn the cell into a skipped gap cell on later
                    // turns, so it is reset to 1 to keep it changing.
                    if( baseval[x, y] == 0) {
                        baseval[x, y] = 1;
                    }
                    // Negative results also reset to 1. With bands no lower than -25%, a positive
                    // value cannot turn negative. Values between 0 and 1 pass both checks
                    // unchanged, so 1 × 0.8 stays 0.8.
                    if ( baseval[x, y] < 0) {
                        baseval[x, y] = 1;
                    }
                }
			}
		}
    }
    //확률적으로 업그레이드시킴
    void Upgrade() {

        // Gives each cell not marked owned a 1 in 300 chance per turn to gain or improve a
        // building, section by section, then rebuilds backbase. ReturnOwn counts sections from 1,
        // so ReturnOwn(1) pairs with sec1, while ReturnSector and Buidss count from 0. Each owned
        // grid is indexed like its section and must be at least that section's size.
        int[,] owned = GetComponent<TownCTRL>().ReturnOwn(1);

        // sec1 is [4,10], so x runs over its first index here, unlike the later FirstSetting
        // blocks, which name the first index y.
        for (int x = 0; x < 4; x++) { 	for (int y = 0; y < 10; y++) {

                // Cells whose owned value is 1 are never changed here. Any other value, including
                // 0, makes the cell eligible.
                if (owned[x, y] != 1 ) {
                            // The int Random.Range(0, 300) yields 0–299, so this single value hits
                            // with probability 1/300. A fully eligible 10 by 10 sec3 averages
                            // about one change every three turns.
                            if (UnityEngine.Random.Range(0, 300) == 3) {
                                
                                // An empty cell gets a new building from tiers 0–2 only: codes
                                // 100–129, 200–223 or 300–311, with the family picked at equal
                                // odds.
                                if (sec1[x, y] == 0) {      int s = Random.Range(0, 3);
                                
                                    // Tier 3 and 4 codes are never placed directly on an empty
                                    // cell; they are reached only through the increments below.
                                    if (s == 0) {   sec1[x, y] = Random.Range(100, 130);   } else if (s == 1) {sec1[x, y]  = Random.Range(200, 224);}
                                    else {
                                        sec1[x, y] = Random.Range(300, 312);
                                    }
                                


                                } else {

                                    //작은회사인경우
                                    if(100 <= sec1[x,y] && sec1[x,y] < 136) {
                                        // 1xx codes step by 6, which is half of the 12-wide tier 0
                                        // and tier 1 bands, so an upgrade there may leave the tier
                                        // unchanged. For example, 104 becomes 110 and is still
                                        // tier 0, while 110 becomes 116, tier 1. From tiers 2 and
                                        // 3 the step moves exactly one tier, and codes from 136 up
                                        // are left alone.
                                        sec1[x,y] = sec1[x,y] + 6;
                                    }
                                    //큰회사인경우
                                    if(200 <= sec1[x,y] && sec1[x,y] < 232) {
                                        // 2xx tiers are all 8 wide, so +8 always moves exactly one
                                        // tier; for example, 210 becomes 218. Codes of 232 and
                                        // above are the top tier and stay put. The three ifs are
                                        // not chained, but a raised code cannot land in the next
                                        // range, since 141 < 200 and 239 < 300.
                                        sec1[x,y] = sec1[x,y] + 8;
                                    }
                                    //백화점인경우
                                    if(300 <= sec1[x,y] && sec1[x,y] < 316) {
                                        // 3xx tiers are 4 wide, so +4 also moves exactly one tier;
                                        // for example, 305 becomes 309, while 316–319 stay. No
                                        // branch changes nonzero codes outside 100–135, 200–231
                                        // and 300–315.
                                        sec1[x,y] = sec1[x,y] + 4;
                                    }

                                }

                            }
                }
		    }
	    }
        
        // Section 2 and its ownership grid are both read as [7,10].
        owned = GetComponent<TownCTRL>().ReturnOwn(2);

        for (int x = 0; x < 7; x++) { 	for (int y = 0; y < 10; y++) {

                if (owned[x,y] != 1 ) {
                            if (UnityEngine.Random.Range(0, 300) == 3) {
                                
                                if (sec2[x, y] == 0) {      int s = Random.Range(0, 3);
                                
                                    if (s == 0) {   sec2[x, y] = Random.Range(100, 130);   } else if (s == 1) {sec2[x, y]  = Random.Range(200, 224);}
                                    else {
                                        sec2[x, y] = Random.Range(300, 312);
                                    }
                                


                                } else {

                                    //작은회사인경우
                                    if(100 <= sec2[x,y] && sec2[x,y] < 136) {
                                        sec2[x,y] = sec2[x,y] + 6;
                                    }
                                    //큰회사인경우
                                    if(200 <= sec2[x,y] && sec2[x,y] < 232) {
                                        sec2[x,y] = sec2[x,y] + 8;
                                    }
                                    //백화점인경우
                                    if(300 <= sec2[x,y] && sec2[x,y] < 316) {
                                        sec2[x,y] = sec2[x,y] + 4;
                                    }

                                }

                            }
                }
		    }
	    }

        // Section 3 and its ownership grid, [10,10].
        owned = GetComponent<TownCTRL>().ReturnOwn(3);

        for (int x = 0; x < 10; x++) { 	for (int y = 0; y < 10; y++) {

                if (owned[x,y] != 1 ) {
                            if (UnityEngine.Random.Range(0, 300) == 3) {
                                
                                if (sec3[x, y] == 0) {      int s = Random.Range(0, 3);
                                
                                    if (s == 0) {   sec3[x, y] = Random.Range(100, 130);   } else if (s == 1) {sec3[x, y]  = Random.Range(200, 224);}
                                    else {
                                        sec3[x, y] = Random.Range(300, 312);
                                    }
                                


                                } else {

                                    //작은회사인경우
                                    if(100 <= sec3[x,y] && sec3[x,y] < 136) {
                                        sec3[x,y] = sec3[x,y] + 6;
                                    }
                                    //큰회사인경우
                                    if(200 <= sec3[x,y] && sec3[x,y] < 232) {
                                        sec3[x,y] = sec3[x,y] + 8;
                                    }
                                    //백화점인경우
                                    if(300 <= sec3[x,y] && sec3[x,y] < 316) {
                                        sec3[x,y] = sec3[x,y] + 4;
                                    }

                                }

                            }
                }
		    }
	    }

        // Section 4 and its ownership grid, [6,10].
        owned = GetComponent<TownCTRL>().ReturnOwn(4);

        for (int x = 0; x < 6; x++) { 	for (int y = 0; y < 10; y++) {

                if (owned[x,y] != 1 ) {
                            if (UnityEngine.Random.Range(0, 300) == 3) {
                                
                                if (sec4[x, y] == 0) {      int s = Random.Range(0, 3);
                                
                                    if (s == 0) {   sec4[x, y] = Random.Range(100, 130);   } else if (s == 1) {sec4[x, y]  = Random.Range(200, 224);}
                                    else {
                                        sec4[x, y] = Random.Range(300, 312);
                                    }
                                


                                } else {

                                    //작은회사인경우
                                    if(100 <= sec4[x,y] && sec4[x,y] < 136) {
                                        sec4[x,y] = sec4[x,y] + 6;
                                    }
                                    //큰회사인경우
                                    if(200 <= sec4[x,y] && sec4[x,y] < 232) {
                                        sec4[x,y] = sec4[x,y] + 8;
                                    }
                                    //백화점인경우
                                    if(300 <= sec4[x,y] && sec4[x,y] < 316) {
                                        sec4[x,y] = sec4[x,y] + 4;
                                    }

                                }

                            }
                }
		    }
	    }

        // Section 5 and its ownership grid, [4,10].
        owned = GetComponent<TownCTRL>().ReturnOwn(5);

        for (int x = 0; x < 4; x++) { 	for (int y = 0; y < 10; y++) {

                if (owned[x,y] != 1 ) {
                            if (UnityEngine.Random.Range(0, 300) == 3) {
                                
                                if (sec5[x, y] == 0) {      int s = Random.Range(0, 3);
                                
                                    if (s == 0) {   sec5[x, y] = Random.Range(100, 130);   } else if (s == 1) {sec5[x, y]  = Random.Range(200, 224);}
                                    else {
                                        sec5[x, y] = Random.Range(300, 312);
                                    }
                                


                                } else {

                                    //작은회사인경우
                                    if(100 <= sec5[x,y] && sec5[x,y] < 136) {
                                        sec5[x,y] = sec5[x,y] + 6;
                                    }
                                    //큰회사인경우
                                    if(200 <= sec5[x,y] && sec5[x,y] < 232) {
                                        sec5[x,y] = sec5[x,y] + 8;
                                    }
                                    //백화점인경우
                                    if(300 <= sec5[x,y] && sec5[x,y] < 316) {
                                        sec5[x,y] = sec5[x,y] + 4;
                                    }

                                }

                            }
                }
		    }
	    }

        // Section 6 and its ownership grid, [7,10].
        owned = GetComponent<TownCTRL>().ReturnOwn(6);

        for (int x = 0; x < 7; x++) { 	for (int y = 0; y < 10; y++) {

                if (owned[x,y] != 1 ) {
                            if (UnityEngine.Random.Range(0, 300) == 3) {
                                
                                if (sec6[x, y] == 0) {      int s = Random.Range(0, 3);
                                
                                    if (s == 0) {   sec6[x, y] = Random.Range(100, 130);   } else if (s == 1) {sec6[x, y]  = Random.Range(200, 224);}
                                    else {
                                        sec6[x, y] = Random.Range(300, 312);
                                    }
                                


                                } else {

                                    //작은회사인경우
                                    if(100 <= sec6[x,y] && sec6[x,y] < 136) {
                                        sec6[x,y] = sec6[x,y] + 6;
                                    }
                                    //큰회사인경우
                                    if(200 <= sec6[x,y] && sec6[x,y] < 232) {
                                        sec6[x,y] = sec6[x,y] + 8;
                                    }
                                    //백화점인경우
                                    if(300 <= sec6[x,y] && sec6[x,y] < 316) {
                                        sec6[x,y] = sec6[x,y] + 4;
                                    }

                                }

                            }
                }
		    }
	    }

        // sec7 is [10,6], so y stops at 6 here.
        owned = GetComponent<TownCTRL>().ReturnOwn(7);

        for (int x = 0; x < 10; x++) { 	for (int y = 0; y < 6; y++) {

                if (owned[x,y] != 1 ) {
                            if (UnityEngine.Random.Range(0, 300) == 3) {
                                
                                if (sec7[x, y] == 0) {      int s = Random.Range(0, 3);
                                
                                    if (s == 0) {   sec7[x, y] = Random.Range(100, 130);   } else if (s == 1) {sec7[x, y]  = Random.Range(200, 224);}
                                    else {
                                        sec7[x, y] = Random.Range(300, 312);
                                    }
                                


                                } else {

                                    //작은회사인경우
                                    if(100 <= sec7[x,y] && sec7[x,y] < 136) {
                                        sec7[x,y] = sec7[x,y] + 6;
                                    }
                                    //큰회사인경우
                                    if(200 <= sec7[x,y] && sec7[x,y] < 232) {
                                        sec7[x,y] = sec7[x,y] + 8;
                                    }
                                    //백화점인경우
                                    if(300 <= sec7[x,y] && sec7[x,y] < 316) {
                                        sec7[x,y] = sec7[x,y] + 4;
                                    }

                                }

                            }
                }
		    }
	    }

        // sec8 is [10,7], so y stops at 7.
        owned = GetComponent<TownCTRL>().ReturnOwn(8);

        for (int x = 0; x < 10; x++) { 	for (int y = 0; y < 7; y++) {

                if (owned[x,y] != 1 ) {
                            if (UnityEngine.Random.Range(0, 300) == 3) {
                                
                                if (sec8[x, y] == 0) {      int s = Random.Range(0, 3);
                                
                                    if (s == 0) {   sec8[x, y] = Random.Range(100, 130);   } else if (s == 1) {sec8[x, y]  = Random.Range(200, 224);}
                                    else {
                                        sec8[x, y] = Random.Range(300, 312);
                                    }
                                


                                } else {

                                    //작은회사인경우
                                    if(100 <= sec8[x,y] && sec8[x,y] < 136) {
                                        sec8[x,y] = sec8[x,y] + 6;
                                    }
                                    //큰회사인경우
                                    if(200 <= sec8[x,y] && sec8[x,y] < 232) {
                                        sec8[x,y] = sec8[x,y] + 8;
                                    }
                                    //백화점인경우
                                    if(300 <= sec8[x,y] && sec8[x,y] < 316) {
                                        sec8[x,y] = sec8[x,y] + 4;
                                    }

                                }

                            }
                }
		    }
	    }

        // sec9 is [6,14], so y runs to 14.
        owned = GetComponent<TownCTRL>().ReturnOwn(9);

        for (int x = 0; x < 6; x++) { 	for (int y = 0; y < 14; y++) {

                if (owned[x,y] != 1 ) {
                            if (UnityEngine.Random.Range(0, 300) == 3) {
                                
                                if (sec9[x, y] == 0) {      int s = Random.Range(0, 3);
                                
                                    if (s == 0) {   sec9[x, y] = Random.Range(100, 130);   } else if (s == 1) {sec9[x, y]  = Random.Range(200, 224);}
                                    else {
                                        sec9[x, y] = Random.Range(300, 312);
                                    }
                                


                                } else {

                                    //작은회사인경우
                                    if(100 <= sec9[x,y] && sec9[x,y] < 136) {
                                        sec9[x,y] = sec9[x,y] + 6;
                                    }
                                    //큰회사인경우
                                    if(200 <= sec9[x,y] && sec9[x,y] < 232) {
                                        sec9[x,y] = sec9[x,y] + 8;
                                    }
                                    //백화점인경우
                                    if(300 <= sec9[x,y] && sec9[x,y] < 316) {
                                        sec9[x,y] = sec9[x,y] + 4;
                                    }

                                }

                            }
                }
		    }

	    }

	    // Section 10 and its ownership grid, [4,8].
	    owned = GetComponent<TownCTRL>().ReturnOwn(10);

        for (int x = 0; x < 4; x++) { 	for (int y = 0; y < 8; y++) {

                if (owned[x,y] != 1 ) {
                            if (UnityEngine.Random.Range(0, 300) == 3) {
                                
                                if (sec10[x, y] == 0) {      int s = Random.Range(0, 3);
                                
                                    if (s == 0) {   sec10[x, y] = Random.Range(100, 130);   } else if (s == 1) {sec10[x, y]  = Random.Range(200, 224);}
                                    else {
                                        sec10[x, y] = Random.Range(300, 312);
                                    }
                                


                                } else {

                                    //작은회사인경우
                                    if(100 <= sec10[x,y] && sec10[x,y] < 136) {
                                        sec10[x,y] = sec10[x,y] + 6;
                                    }
                                    //큰회사인경우
                                    if(200 <= sec10[x,y] && sec10[x,y] < 232) {
                                        sec10[x,y] = sec10[x,y] + 8;
                                    }
                                    //백화점인경우
                                    if(300 <= sec10[x,y] && sec10[x,y] < 316) {
                                        sec10[x,y] = sec10[x,y] + 4;
                                    }

                                }

                            }
                }
		    }
	    }

        // Section 11 and its ownership grid, [7,8].
        owned = GetComponent<TownCTRL>().ReturnOwn(11);

        for (int x = 0; x < 7; x++) { 	for (int y = 0; y < 8; y++) {

                if (owned[x,y] != 1 ) {
                            if (UnityEngine.Random.Range(0, 300) == 3) {
                                
                                if (sec11[x, y] == 0) {      int s = Random.Range(0, 3);
                                
                                    if (s == 0) {   sec11[x, y] = Random.Range(100, 130);   } else if (s == 1) {sec11[x, y]  = Random.Range(200, 224);}
                                    else {
                                        sec11[x, y] = Random.Range(300, 312);
                                    }
                                


                                } else {

                                    //작은회사인경우
                                    if(100 <= sec11[x,y] && sec11[x,y] < 136) {
                                        sec11[x,y] = sec11[x,y] + 6;
                                    }
                                    //큰회사인경우
                                    if(200 <= sec11[x,y] && sec11[x,y] < 232) {
                                        sec11[x,y] = sec11[x,y] + 8;
                                    }
                                    //백화점인경우
                                    if(300 <= sec11[x,y] && sec11[x,y] < 316) {
                                        sec11[x,y] = sec11[x,y] + 4;
                                    }

                                }

                            }
                }
		    }
	    }


        // sec12 is [17,4], the longest first dimension of all the sections.
        owned = GetComponent<TownCTRL>().ReturnOwn(12);

        for (int x = 0; x < 17; x++) { 	for (int y = 0; y < 4; y++) {

                if (owned[x,y] != 1 ) {
                            if (UnityEngine.Random.Range(0, 300) == 3) {
                                
                                if (sec12[x, y] == 0) {      int s = Random.Range(0, 3);
                                
                                    if (s == 0) {   sec12[x, y] = Random.Range(100, 130);   } else if (s == 1) {sec12[x, y]  = Random.Range(200, 224);}
                                    else {
                                        sec12[x, y] = Random.Range(300, 312);
                                    }
                                


                                } else {

                                    //작은회사인경우
                                    if(100 <= sec12[x,y] && sec12[x,y] < 136) {
                                        sec12[x,y] = sec12[x,y] + 6;
                                    }
                                    //큰회사인경우
                                    if(200 <= sec12[x,y] && sec12[x,y] < 232) {
                                        sec12[x,y] = sec12[x,y] + 8;
                                    }
                                    //백화점인경우
                                    if(300 <= sec12[x,y] && sec12[x,y] < 316) {
                                        sec12[x,y] = sec12[x,y] + 4;
                                    }

                                }

                            }
                }
		    }
	    }

        // Rebuilds backbase and refreshes BaseSetting, which makes the upgrades visible to
        // PointPrice before Calculate changes land values.
        OverSet();
        
    }


    //해당점의 가격 하자
    public long PointPrice(int x, int y) {

		// Tier factor: it doubles per tier from 2 to 32 and is 1 for an empty cell. It stays 0 for
		// any code outside the listed ranges, which prices such a cell at 0.
		long a = 0 ;
		// Reads backbase, not the sections, so the price reflects the map as of the last OverSet
		// or Loads. x and y must be 0–29.
		int aa = backbase[x,y] ;
        // Construction part: the family table entry for the tier times BuildingRate, cast to long,
        // which drops any fraction.
        long k = 0 ;
            

        // Each family splits into five tiers. The 1xx tiers are 100–111, 112–123, 124–129, 130–135
        // and 136–141; the 2xx tiers go in steps of 8 from 200, and the 3xx tiers in steps of 4
        // from 300. For example, aa = 226 is 2xx tier 3, so k = 800,000,000 × BuildingRate and a =
        // 16.
        if (100 <= aa && aa <= 111) { k = (long)(b1[0] * eindex.BuildingRate());   a = 2;
        }else if (112 <= aa && aa <= 123) {     k = (long)(b1[1] * eindex.BuildingRate());   a = 4;
        }else if (124 <= aa && aa <= 129) {     k = (long)(b1[2] * eindex.BuildingRate());   a = 8;
        }else if (130 <= aa && aa <= 135) {     k = (long)(b1[3] * eindex.BuildingRate());   a = 16;
        }else if (136 <= aa && aa <= 141) {     k = (long)(b1[4] * eindex.BuildingRate()) ;   a = 32;
        }else if (200 <= aa && aa <= 207) {    k = (long)(b2[0] * eindex.BuildingRate());  a = 2;
        }else if (208 <= aa && aa <= 215) {    k = (long)(b2[1] * eindex.BuildingRate());   a = 4;
        }else if (216 <= aa && aa <= 223) {    k = (long)(b2[2] * eindex.BuildingRate());   a = 8;
        }else if (224 <= aa && aa <= 231) {    k = (long)(b2[3] * eindex.BuildingRate());   a = 16;
        }else if (232 <= aa && aa <= 239) {    k = (long)(b2[4] * eindex.BuildingRate());   a = 32;
        }else if (300 <= aa && aa <= 303) {   k = (long)(b3[0] * eindex.BuildingRate()) ;   a = 2;
        }else if (304 <= aa && aa <= 307) {   k = (long)(b3[1] * eindex.BuildingRate()) ;    a = 4;
        }else if (308 <= aa && aa <= 311) {   k = (long)(b3[2] * eindex.BuildingRate()) ;    a = 8;
        }else if (312 <= aa && aa <= 315) {   k = (long)(b3[3] * eindex.BuildingRate()) ;    a = 16;
        }else if (316 <= aa && aa <= 319) {   k = (long)(b3[4] * eindex.BuildingRate()) ;    a = 32;
        }else if (aa == 0) { k = 0;   a = 1;
        }
        
        // The land part is baseval × factor × 500,000, computed in float because baseval is float,
        // then truncated to long. With baseval 30, aa = 226 and a BuildingRate of 1, this gives
        // 240,000,000 plus 800,000,000, so 1,040,000,000. An empty cell with land value 30 prices
        // at 15,000,000.
        return (long)((baseval[x, y]) * a * (xrate)) + k;
	}

    //해당점의 월 수익
    public long PointPerMonth(int x, int y) {

        long aa = 0;

        // Empty cells earn nothing, even though PointPrice gives them a land-only price.
        if ( backbase[x,y] == 0) {
            return 0;
        }
        // Income is proportional to the full price, with the construction part included.
        aa = PointPrice(x, y);
        
        // For example, a price of 1,040,000,000 with a P_Val of 0.01 would give 10,400,000; the
        // cast to long drops any fraction.
        return (long)(aa * eindex.P_Val());
    }



    //섹터를 내놔~!
	public int[,] ReturnSector(int a) {
        // Counts sections from 0. It returns the live array, not a copy, so writes through it
        // change the section at once but reach backbase and prices only after the next OverSet.
        switch (a) {
            case 0: return sec1;    case 1: return sec2;    case 2: return sec3;    case 3: return sec4;    case 4: return sec5;    case 5: return sec6;    case 6: return sec7;    case 7: return sec8;
            // Any index outside 0–11 falls back to sec1, so such an index still returns a grid,
            // sec1's.
            case 8: return sec9;    case 9: return sec10;   case 10: return sec11;  case 11: return sec12;  default: return sec1;

        }
		
    }

    /// <summary>
    /// Hands out baseval itself, since the land values are saved separately from the building grids
    /// that Save returns.
    /// </summary>
    public float[,] Forsave() {
        return baseval;
    }
    /// <summary>
    /// Adopts the given array as baseval. It must be at least 30 by 30, because ShiftLandValues
    /// loops over 30 by 30 and PointPrice reads it by map coordinate.
    /// </summary>
    public void ForLoad(float[,] aa) {
        baseval = aa;
    }


    //섹터값 바꾸기~!
	public void Buidss(int sec, int lox, int loy, int val) {
        // Writes one building code into a section. sec counts from 0, and lox and loy are the
        // section's own first and second index, not map coordinates. For example, map cell x 7, y
        // 2 is set with Buidss(0, 2, 7, code).
        switch (sec) {
            // Indices beyond the section's bounds throw IndexOutOfRangeException before OverSet
            // runs.
            case 0: sec1[lox, loy] = val; break;
            case 1: sec2[lox, loy] = val; break;
            case 2: sec3[lox, loy] = val; break;
            case 3: sec4[lox, loy] = val; break;
            case 4: sec5[lox, loy] = val; break;
            case 5: sec6[lox, loy] = val; break;
            case 6: sec7[lox, loy] = val; break;
            case 7: sec8[lox, loy] = val; break;
            case 8: sec9[lox, loy] = val; break;
            case 9: sec10[lox, loy] = val; break;
            case 10: sec11[lox, loy] = val; break;
            // A sec outside 0–11 matches no case, writes nothing, and still reaches the OverSet
            // below.
            case 11: sec12[lox, loy] = val; break;
        }  
        // Rebuilds backbase and refreshes BaseSetting after every single edit, so the new building
        // is priced immediately.
        OverSet();  
    }
    
}
