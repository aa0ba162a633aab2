/*
 * Runs the town land screen: a 30-by-30 world grid of lots split into twelve sectors, A to L, each
 * with its own ownership grid, plus one shared sale-state grid. Showing a sector (CallSector) or
 * picking a lot by keypad, touch or world index leads through Access to CallPoint. CallPoint fills
 * the lot popup and stores the lot's world row and column in field_x and field_y and its base
 * price in tmpprice, and SubMit, UpPrice, SellCancel and Remodeling later rely on those values.
 * SubMit lists an owned lot at the chosen price, or tries to buy an unowned one against a randomly
 * scaled worth, charging the Player and flagging the lot in its sector grid. Trades settles player
 * listings and randomly puts unowned lots on the market, Auction moves such market lots into
 * auction entries for BankCTRL, and Buying applies a won auction. Saves and Load pass the thirteen
 * grids to and from an SClass.ss2 object.
 */
using UnityEngine;
using UnityEngine.UI;//UI조작

public class TownCTRL : MonoBehaviour {
    /// <summary>
    /// Pictures for the result popup's Image. Index 0 is used for the listing and purchase
    /// messages, and index 1 replaces it when the selected sector cell holds the value 2.
    /// </summary>
    public Sprite[] illust = new Sprite[6];
    /// <summary>
    /// Must carry an AllPopupManager (TownPopup, StringPopups) and an EconomicIndex component;
    /// CallSector, CallPoint, Trades and Auction look them up on every call.
    /// </summary>
    public GameObject manager;  //전체 팝업매니저


    /// <summary>
    /// One instance is reused by every Saves call. Its fields are pointed at the live grids rather
    /// than filled with copies, so a holder of this object sees later cell changes too.
    /// </summary>
    SClass.ss2 save = new SClass.ss2();
    /// <summary>
    /// Zero-based sector index, 0 for A to 11 for L, of the sector last shown or selected. SubMit
    /// passes it back to CallSector to redraw the map after a purchase, and Remodeling hands it to
    /// CallBuild.
    /// </summary>
    int retsector;

    //멥 팝업조작용 멤버들
    public GameObject minimap; //미니멥 조작용 전체 월드맵
    /// <summary>
    /// Its first child's first child is the Text that CallSector sets to the sector title, such as
    /// "Sector C".
    /// </summary>
    public GameObject infoss;  //섹터정보 팝업 전체
    public GameObject secinfpop;//경매상품정보 팝업전체
    public GameObject player;    //플레이어 정보
    public GameObject build;   //빌드 
    /// <summary>
    /// Must carry a LocalizingCTRL. Awake caches it, and every label, message and popup string on
    /// this screen is fetched from it.
    /// </summary>
    public GameObject localize;
     LocalizingCTRL localizes;
    Player players;
    
    /// <summary>
    /// Shows the current pick as the sector letter, a hyphen and the lot number, for example "B-9".
    /// WritePoint reads the number back by dropping the first two characters, so the prefix must
    /// stay exactly one letter plus the hyphen.
    /// </summary>
    public Text choice; //섹터선택시 나타나는 좌표 표시

    /// <summary>
    /// Grid for sector A indexed [local column, local row]: 4 columns by 10 rows, 40 lots. A cell
    /// of 1 means the player owns the lot and any other value counts as not owned, while SubMit
    /// also reacts to 2. own2 to own12 share this layout, and each first dimension must equal the
    /// sector width used in CallPoint, FieldpointCheck and Adress.
    /// </summary>
    int[,] own1 = new int[4, 10];// A,불가능한터 0 , 보유중 1
    int[,] own2 = new int[7, 10];
    int[,] own3 = new int[10, 10];
    int[,] own4 = new int[6, 10];

    int[,] own5 = new int[4, 10];
    int[,] own6 = new int[7, 10];
    /// <summary>
    /// Sector G is 10 columns by 6 rows. Its width 10 appears again as the multiplier in CallPoint
    /// and Adress, so a size change here has to be repeated there.
    /// </summary>
    int[,] own7 = new int[10, 6];
    int[,] own8 = new int[10, 7];
    int[,] own9 = new int[6, 14];

    int[,] own10 = new int[4, 8];
    int[,] own11 = new int[7, 8];
    /// <summary>
    /// Sector L is the widest grid, 17 columns by 4 rows. CallPoint places it at world columns 13
    /// to 29 and world rows 26 to 29.
    /// </summary>
    int[,] own12 = new int[17, 4];

    /// <summary>
    /// Sale state for every world lot, indexed [world row, world column]. 0 means nothing is on
    /// sale, 100 means a market offer made by Trades, and 200 means an entry in the current
    /// auction. Any other value is the asking price of a lot the player listed through SubMit.
    /// </summary>
    long[,] sell = new long[30, 30];

    /// <summary>
    /// Reference to whichever own grid is selected, not a copy, so writes through it change that
    /// sector's grid. It is reset to an empty 0-by-0 array before each new selection.
    /// </summary>
    int[,] selectedOwn;  //선택된 좌표 

    /// <summary>
    /// One-based lot number inside the selected sector, counted row by row. Lot n sits at column
    /// (n-1) % width and row (n-1) / width. Zero means nothing is picked and makes Access do
    /// nothing.
    /// </summary>
    public int sectorpoint = 1;

    /// <summary>
    /// Fill colours CallSector picks from the building code: f0 for 0, f1 for 100 to 180, f2 for
    /// 200 to 280, and f3 for every other code.
    /// </summary>
    Color32 f0 = new Color32(0, 208, 44, 255); //빈 광역
    Color32 f1 = new Color32(0, 165, 208, 255); //상업 간접
    Color32 f2 = new Color32(7, 0, 208, 255); //주거 간접
    Color32 f3 = new Color32(208, 125, 0, 255); //산업 간접

    /// <summary>
    /// CallSector gives o2 to cells whose own-grid value is 1 and o1 to all other cells.
    /// </summary>
    Color32 o1 = new Color32(0, 0, 0, 255); //기본 아웃라인
    Color32 o2 = new Color32(255, 0, 0, 255); //소유 아웃라인

    /// <summary>
    /// World row and world column of the lot shown in the popup, set by CallPoint as field_x = y
    /// and field_y = x. They index sell as [field_x, field_y] and are passed to Player.TownOwns and
    /// BaseSetting.CallBuild.
    /// </summary>
    int field_x, field_y;

    public Text[] p1 = new Text[8]; //땅소개 텍스트 1 왼쪽
    /// <summary>
    /// CallPoint fills the slots as follows: 0 address, 1 building type, 2 ownership, 3 Yes/No for
    /// any sale entry, 4 base price, 5 monthly income, 6 editable offer, 7 the player's own asking
    /// price, which stays hidden unless an owned lot is listed.
    /// </summary>
    public Text[] p2= new Text[8]; //땅소개 텍스트 2 오른쪽
    public Text infosspercent;

    public GameObject maps, buildbt, cancelbt;
    /// <summary>
    /// Parts of the result popup: element 0 is the object switched on to show it, element 1 must
    /// carry the message Text, and element 2 must carry the picture Image.
    /// </summary>
    public GameObject[] checkpop = new GameObject[3];
    public Text[] buildtext = new Text[12];
    /// <summary>
    /// The twelve world-map buttons that WorldPosition switches on or off together.
    /// </summary>
    public GameObject[] MapBts = new GameObject[12];

    /// <summary>
    /// One-based sector number, 1 for A to 12 for L; adding 64 gives the character code of the
    /// letter shown, for example 3 + 64 = 67, 'C'. It is 0 when a world index falls in no sector.
    /// </summary>
    int point;
    /// <summary>
    /// Local column and row of the lot chosen in Access, handed to CallBuild by Remodeling.
    /// </summary>
    int localx, localy;
    /// <summary>
    /// The price the player is offering or asking. CallPoint seeds it with the base price, UpPrice
    /// and UpPrice2 move it and keep it at 1 or more, and SubMit uses it.
    /// </summary>
    public long tmpprice;
    /// <summary>
    /// Five percent of the base price, truncated: a base of 1,234 gives 61. Any base under 20 gives
    /// a step of 0, so the price buttons leave such an offer unchanged.
    /// </summary>
    long priceStep;
    public Text tmpss;

    /// <summary>
    /// x and y are the world column and row of the shown lot, computed in CallPoint and reused by
    /// SubMit for prices and sale state. sector is scratch space for Trades.
    /// </summary>
    int x, y, sector; //섹터 로컬좌표;

    /// <summary>
    /// Scratch local column and row, overwritten by Trades, Adress, AddressReturn and SubMit. A
    /// caller must read them before the next of those calls.
    /// </summary>
    int local_x, local_y;

    public TextMesh testmesh;
    public GameObject bank;

    /// <summary>
    /// Points the shared save object's thirteen fields at the live grids and returns it. Nothing is
    /// copied, so later play changes what the returned object holds until it is serialised.
    /// </summary>
    public SClass.ss2 Saves()
    {
        save.a1 = own1;
        save.a2 = own2;
        save.a3 = own3;
        save.a4 = own4;
        save.a5 = own5;
        save.a6 = own6;
        save.a7 = own7;
        save.a8 = own8;
        save.a9 = own9;
        save.a10 = own10;
        save.a11 = own11;
        save.a12 = own12;
        save.a13 = sell;
        return save;
    }
    /// <summary>
    /// Adopts the given grids as the live state by reference and returns true in every case. Sizes
    /// are not checked here, so each grid must match the dimensions on the own fields and sell must
    /// be 30 by 30. A selection made before the call keeps pointing at the old grid until the next
    /// selection.
    /// </summary>
    public bool Load(SClass.ss2 aa)
    {
        own1 = aa.a1;
        own2 = aa.a2;
        own3 = aa.a3;
        own4 = aa.a4;
        own5 = aa.a5;
        own6 = aa.a6;
        own7 = aa.a7;
        own8 = aa.a8;
        own9 = aa.a9;
        own10 = aa.a10;
        own11 = aa.a11;
        own12 = aa.a12;
        sell = aa.a13;
        return true;
    }
    /// <summary>
    /// Caches the localiser and the Player. localize and player must be assigned before this runs,
    /// because every popup method below uses both.
    /// </summary>
    void Awake()
    {
        localizes = localize.GetComponent<LocalizingCTRL>();
        players = player.GetComponent<Player>();
    }

    /// <summary>
    /// Reads the base price from the Sector component on this object and passes x and y through
    /// unchanged. Elsewhere in this class the call is made as (world row, world column).
    /// </summary>
    public long Price(int x,int y){
        return GetComponent<Sector>().PointPrice(x, y);
    }
    /// <summary>
    /// Hides the sector info, sale info, build and map panels in one call.
    /// </summary>
    public void  IsTownNo()
    {//항상 2번에두고 켜고 끄기
        infoss.SetActive(false);
        secinfpop.SetActive(false);
        build.SetActive(false);
        maps.SetActive(false);
    }

    /// <summary>
    /// Shows sector a, from 0 for A to 11 for L. It resets the pick to lot 1, shows only that
    /// sector on the minimap, opens town popup 1, reports the owned share, then colours every cell
    /// by building code and outlines the owned cells.
    /// </summary>
    public void CallSector(int a){

        retsector = a; //리로디용 섹터옵션

        int MAX =0, Own=0;
     
        selectedOwn = new int[0, 0];
        sectorpoint = 1;

        point = 0; //섹터구분용 포인트
        // All sector maps are switched off first so that only the chosen one is visible
        // afterwards.
        for (int i = 0; i < 12; i++) { //섹터별 ON 터 OFF
            minimap.transform.GetChild(i).gameObject.SetActive(false);
        }
        minimap.transform.GetChild(a).gameObject.SetActive(true); //선택한 섹터만
      
        
        
        // Opens town popup 1 through the popup manager before the sector contents are filled in.
        manager.GetComponent<AllPopupManager>().TownPopup(1);


        // Building codes for the sector from the Sector component. The colouring loop indexes this
        // grid and the own grid with the same [i, j], so both must have the same shape.
        int[,] buildings = GetComponent<Sector>().ReturnSector(a);
        int[,] owned=null;
        switch(a){
            case 0:
                owned = own1;
                point = 1;
                // Each case moves the minimap to its own offset so the chosen sector is in view,
                // and sets the title Text to the sector letter.
                minimap.transform.localPosition = new Vector3(2, 3);
                infoss.transform.GetChild(0).transform.GetChild(0).GetComponent<Text>().text = "Sector A";
                break;
            case 1:
                owned = own2;
                point = 2;
                minimap.transform.localPosition = new Vector3(-35, 3);
                infoss.transform.GetChild(0).transform.GetChild(0).GetComponent<Text>().text = "Sector B";
                break;
            case 2:
                owned = own3;
                point = 3;
                minimap.transform.localPosition = new Vector3(-179, 3);
                infoss.transform.GetChild(0).transform.GetChild(0).GetComponent<Text>().text = "Sector C";
                break;
            case 3:
                owned = own4;
                point = 4;
                minimap.transform.localPosition = new Vector3(-263, 3);
                infoss.transform.GetChild(0).transform.GetChild(0).GetComponent<Text>().text = "Sector D";
                break;
            case 4:
                owned = own5;
                point = 5;
                minimap.transform.localPosition = new Vector3(-1, 179);
                infoss.transform.GetChild(0).transform.GetChild(0).GetComponent<Text>().text = "Sector E";
                break;
            case 5:
                owned = own6;
                point = 6;
                minimap.transform.localPosition = new Vector3(-50, 179);
                infoss.transform.GetChild(0).transform.GetChild(0).GetComponent<Text>().text = "Sector F";
                break;
            case 6:
                owned = own7;
                point = 7;
                minimap.transform.localPosition = new Vector3(-178, 145);
                infoss.transform.GetChild(0).transform.GetChild(0).GetComponent<Text>().text = "Sector G";
                break;
            case 7:
                owned = own8;
                point = 8;
                minimap.transform.localPosition = new Vector3(-178, 270);
                infoss.transform.GetChild(0).transform.GetChild(0).GetComponent<Text>().text = "Sector H";

                break;
            case 8:
                owned = own9;
                point = 9;
                minimap.transform.localPosition = new Vector3(-283, 178);
                infoss.transform.GetChild(0).transform.GetChild(0).GetComponent<Text>().text = "Sector I";

                break;
            case 9:
                owned = own10;
                point = 10;
                minimap.transform.localPosition = new Vector3(2, 336);
                infoss.transform.GetChild(0).transform.GetChild(0).GetComponent<Text>().text = "Sector J";

                break;
            case 10:
                owned = own11;
                point = 11;
                minimap.transform.localPosition = new Vector3(-57, 336);
                infoss.transform.GetChild(0).transform.GetChild(0).GetComponent<Text>().text = "Sector K";

                break;
            case 11:
                owned = own12;
                point = 12;
                minimap.transform.localPosition = new Vector3(-215, 341);
                infoss.transform.GetChild(0).transform.GetChild(0).GetComponent<Text>().text = "Sector L";

                break;
            default:
                owned = own1;
                point = 0;
                break;
        }
        // From here on selectedOwn refers to the same array as the chosen own field, so keypad
        // picks and purchases act on that sector.
        selectedOwn = owned;

        // row is the first dimension, and Length / row equals the second dimension for a
        // rectangular array, for example 40 / 4 = 10 for sector A.
        int row = buildings.GetLength(0);
        int col = buildings.Length / row;
        
        // MAX counts every cell of the sector, owned or not, and the loop counts only cells
        // holding exactly 1.
        MAX = owned.GetLength(0) * owned.GetLength(1);
        for (int i = 0; i < owned.GetLength(0); i++) {
            for (int j = 0; j < owned.GetLength(1); j++) {
                if (owned[i, j] == 1){
                    Own++;                 
                }
            }
        }
        // Owned share as a percentage shown without decimals: 7 owned lots out of sector B's 70
        // gives "10%". The Own == 0 case is set to 0 directly.
        float percent = 0;
        if (Own == 0) percent=0;
        else percent = ((float)Own / (float)MAX) * 100;
        infosspercent.text = localizes.Towninfoss(0) +percent.ToString("N0")+"%";
        for (int i = 0; i < row; i++){
            for (int j = 0; j < col; j++){           
               // Codes outside 0, 100 to 180 and 200 to 280 all fall through to f3, including any
               // value the first two bands skip, such as 181 or 300.
               if(buildings[i,j]==0)
                    minimap.transform.GetChild(a).transform.GetChild(j).transform.GetChild(i).GetComponent<Image>().color = f0;
               else  if (100 <= buildings[i, j] && buildings[i, j] <= 180)
                    minimap.transform.GetChild(a).transform.GetChild(j).transform.GetChild(i).GetComponent<Image>().color = f1;
                else if (200 <= buildings[i, j] && buildings[i, j] <= 280)
                    minimap.transform.GetChild(a).transform.GetChild(j).transform.GetChild(i).GetComponent <Image>().color = f2;
                else
                    minimap.transform.GetChild(a).transform.GetChild(j).transform.GetChild(i).GetComponent<Image>().color = f3;

               // Red outline only for cells holding exactly 1; every other value, including 2,
               // gets the black default.
               if (owned[i, j] == 1)
                   minimap.transform.GetChild(a).transform.GetChild(j).transform.GetChild(i).GetComponent<Outline>().effectColor = o2;
               else
                   minimap.transform.GetChild(a).transform.GetChild(j).transform.GetChild(i).GetComponent<Outline>().effectColor = o1;  
            }
        }       
        // Resets the display to lot 1 of this sector, for example "C-1" when point is 3.
        choice.text = (char)(point + 64)+"-" + sectorpoint;

    }
    /// <summary>
    /// Keypad handler that edits the lot number held in choice. 99 deletes the last digit, 77 steps
    /// up, 88 steps down, and any other value is appended as digits. The result is capped at the
    /// sector's lot count, selectedOwn.Length.
    /// </summary>
    public void  WritePoint(int i)
    {       
        int tmp = 0;
        string t = choice.text;
        // Drops the letter and the hyphen, leaving only the number: "A-12" becomes "12".
        t = t.Remove(0, 2);
        if (i == 99)
        {
            // Deleting the only digit leaves an empty string, which is turned into 0. The display
            // then reads, for example, "A-0", and Access ignores that value.
            t=t.Remove(t.Length-1); //백스페이스
            if (t == "") t = "0";
            tmp = System.Convert.ToInt32(t);
        }
        else if (i == 77)
        {
            tmp = System.Convert.ToInt32(t);
            tmp++;
            // Wraps past the last lot back to 1: in sector A, with 40 lots, 40 steps to 1.
            if (tmp > selectedOwn.Length) tmp = 1;
        }
        else if (i == 88)
        {
            tmp = System.Convert.ToInt32(t);
            tmp--;
            // Wraps below 1 to the last lot: in sector A, 1 steps back to 40.
            if (tmp <= 0) tmp = selectedOwn.Length;
        }
        else
        {
            // Appends the pressed value as text, so "4" followed by 7 becomes 47, which sector A
            // then caps at 40.
            t = t + i;
            tmp = System.Convert.ToInt32(t);
            if (tmp > selectedOwn.Length) tmp = selectedOwn.Length;
        }
        if (tmp > selectedOwn.Length) tmp = selectedOwn.Length;
        sectorpoint = tmp;
        Debug.Log(tmp);
        choice.text = (char)(point + 64) +"-"+ sectorpoint;
    }
    /// <summary>
    /// Sets the lot number directly, for example from a tapped cell, and refreshes the display. The
    /// value is taken as given.
    /// </summary>
    public void TouchPoint(int i) {
        sectorpoint = i;
        choice.text = (char)(point + 64) + "-" + sectorpoint;
    }
    /// <summary>
    /// Turns a one-based world-map index a, counted row by row over 30 columns, into a sector and a
    /// lot number. It points selectedOwn at that sector's grid and then runs Access.
    /// </summary>
    public void FieldpointCheck(int a) //소유되어있지 않은 섹터 선택했을때 수행할 부분
    {
        int x = 0, y = 0;

        // a = 37 gives y = 1 and x = 7. A multiple of 30 such as 60 gives x = 0, which becomes 30,
        // so the last column keeps the row (60 - 1) / 30 = 1.
        y = (a - 1) / 30;
        x = a % 30;
        if (x == 0) x = 30;
    
                
      
        // Cleared first so that an index in no sector leaves no earlier sector selected.
        selectedOwn = new int[0, 0];
        tmpss.text = "X = " + x + "  Y =" + y;



        int tmp = 0,lot=0;

        // x is one-based here. Columns 5, 13 and 24 match no case, which leaves tmp and lot at 0
        // so that Access returns without opening anything. Inside each band the row y picks the
        // sector.
        switch (x)
        {
            case 1:
            case 2:
            case 3:
            case 4:
                if (y <= 9)
                {
                    tmp = 1;
                    selectedOwn = own1;
                }
                else if (y <= 20)
                {
                    tmp = 5;
                    selectedOwn = own5;
                }
                else
                {
                    tmp = 10;
                    selectedOwn = own10;
                }
                break;

            case 6:
            case 7:
            case 8:
            case 9:
            case 10:
            case 11:
            case 12:
                if (y <= 9)
                {
                    tmp = 2;
                    selectedOwn = own2;
                }
                else if (y <= 20)
                {
                    tmp = 6;
                    selectedOwn = own6;
                }
                else
                {
                    tmp = 11;
                    selectedOwn = own11;
                }
                break;

            case 14:
            case 15:
            case 16:
            case 17:
            case 18:
            case 19:
            case 20:
            case 21:
            case 22:
            case 23:
                if (y <= 9)
                {
                    tmp = 3;
                    selectedOwn = own3;
                }
                else if (y <= 16)
                {
                    tmp = 7;
                    selectedOwn = own7;
                }
                else if (y <= 24)
                {
                    tmp = 8;
                    selectedOwn = own8;
                }
                else
                {
                    tmp = 12;
                    selectedOwn = own12;
                }
                break;

            case 25:
            case 26:
            case 27:
            case 28:
            case 29:
            case 30:
                 if (y <= 9)
                {
                    tmp = 4;
                    selectedOwn = own4;
                }
                else if (y <= 24)
                {
                    tmp = 9;
                    selectedOwn = own9;
                }
                else
                {
                    tmp = 12;
                    selectedOwn = own12;
                }
                break;


        }
        // Lot numbers come out one-based because x is one-based: local row times sector width plus
        // local column. For example, a = 37 in sector B gives 1 * 7 + (7 - 5) = 9.
        switch (tmp)
        {
                case 1:
                 lot = y * 4 + x;
                break;
            case 2:
                lot = y*7 +(x-5);
               break;
            case 3:
                 lot = y*10 +(x-13);
               break;
            case 4:
                 lot = y *6 +(x-24);
               break;
            
            case 5:
                 lot = (y-10)*4+x;
               break;
            case 6:
                 lot = (y-10)*7 +(x-5);
               break;
            case 7:
                 lot = (y-10)*10 +(x-13);
               break;
            case 8:
                 lot = (y-17)*10+(x-13);
                break;
            case 9:
                 lot = (y-10)*6 +(x-24);
                break;

            case 10:
              lot = (y-21)*4+x;
              break;
            case 11:
              lot =(y-21)*7+(x-5);
              break;
            case 12:
              lot =(y-25)*17+(x-13);
              break;
        }
        // Publishes the sector and the lot, then lets Access open the lot exactly as a keypad pick
        // would.
        point = tmp;
        sectorpoint = lot;
        Debug.Log("Scetornum!!!!!!!!!!!! " + lot);
        Access();
    }
    /// <summary>
    /// Converts sectorpoint into a local column and row of selectedOwn and opens the lot popup
    /// through CallPoint, passing whether that cell is owned.
    /// </summary>
    public void Access()
    {
        // Lot 0 means nothing is picked, for example after clearing the keypad or tapping a column
        // between sectors.
        if (sectorpoint == 0) return; //nullMapPopup
        // Keeps retsector in line with the sector of the chosen lot so that the reload after a
        // purchase shows the right map.
        retsector = point - 1;

        // Lot 9 in sector B, width 7: tmp is 8, tmpy is 8 / 7 = 1 and tmpx is 8 - 7 = 1, the
        // second cell of the second row.
        int tmp = sectorpoint-1;
        int row = selectedOwn.GetLength(0);
        int col = selectedOwn.Length / row;
        int tmpy = tmp / row;
        int tmpx = tmp - tmpy*row;

    
        localx = tmpx;
        localy = tmpy;
    
        // Only the value 1 opens the owned view; every other value opens the not-owned one.
        if (selectedOwn[tmpx, tmpy] == 1)
        {
            CallPoint(true, tmpx, tmpy);
        }
        else
        {
            CallPoint(false, tmpx, tmpy);
        }
    }
    /// <summary>
    /// Fills the lot popup for local column a and row b of sector point. It sets the labels, the
    /// address, the building type, ownership, sale status and the prices, primes tmpprice and
    /// priceStep for SubMit, and stores the world position in field_x and field_y.
    /// </summary>
    public void CallPoint(bool own,int a,int b){ //미니팝업 수정

        // The first six labels are fixed; label 6 and the build button depend on ownership, and
        // row 7 starts hidden.
        for (int i = 0; i < 6; i++) p1[i].text = localizes.TownBase1(i);

        if (own)
        {
            p1[6].text = localizes.TownBase1(7);
           
        }
        else
        {
            p1[6].text = localizes.TownBase1(6);
        }
            p1[7].gameObject.SetActive(false);
        p2[7].gameObject.SetActive(false);
        if (own)
        {
            buildbt.SetActive(true);
        }
        else
        {
            buildbt.SetActive(false);
        }
        // The sector letter for the address, for example 'B' for point 2.
        char ss = (char)(point + 64);
        int tmp = 0;


        // The widths 4, 7, 10, 6, 4, 7, 10, 10, 6, 4, 7 and 17 equal the first dimension of own1
        // to own12, so tmp is the zero-based lot number; the popup shows it plus one.
        switch (point)
        {
            case 1:
                tmp = 4 * b + a;
                break;
            case 2:
                tmp = 7 * b + a;
                break;
            case 3:
                tmp = 10 * b + a;
                break;
            case 4:
                tmp = 6 * b + a;
                break;
            case 5:
                tmp = 4 * b + a;
                break;
            case 6:
                tmp = 7 * b + a;
                break;
            case 7:
                tmp = 10 * b + a;
                break;
            case 8:
                tmp = 10 * b + a;
                break;
            case 9:
                tmp = 6 * b + a;
                break;
            case 10:
                tmp = 4 * b + a;
                break;
            case 11:
                tmp = 7 * b + a;
                break;
            case 12:
                tmp = 17 * b + a;
                break;
        }

        p2[0].text = ss+" - "+(tmp+1);

        // Adds each sector's world offset: column 0, 5, 13 or 24, and row 0, 11, 18 for H, 22 or
        // 26 for L. Sector B cell (1, 1) becomes world column 6, row 1.
        switch (point)
        {
            case 1:
                x = a;
                y = b;
                break;
            case 2:
                x = a+5;
                y = b;
                break;
            case 3:
                x = a+13;
                y = b;
                break;
            case 4:
                x = a+24;
                y = b;
                break;


            case 5:
                x = a;
                y = b+11;
                break;
            case 6:
                x = a+5;
                y = b+11;
                break;
            case 7:
                x = a+13;
                y = b+11;
                break;
            case 8:
                x = a+13;
                y = b+18;
                break;
            case 9:
                x = a+24;
                y = b+11;
                break;

            case 10:
                x = a;
                y = b+22;
                break;
            case 11:
                x = a+5;
                y = b+22;
                break;
            case 12:
                x = a+13;
                y = b+26;
                break;
        }
        // Building code at world row y and column x, which is also handed to Draws for the
        // preview.
        int tmpValue = GetComponent<BaseSetting>().returnpoint(y, x);
        GetComponent<BaseSetting>().Draws(tmpValue);
      
        string tmpstr=string.Empty;
       // Maps the code to a type label. The 100s, 200s and 300s are each split into bands, and any
       // code outside the listed bands gets label 15.
       if (tmpValue == 0) tmpstr = localizes.TownBase2(0);
        else if (100 <= tmpValue && tmpValue <= 111) tmpstr = localizes.TownBase2(1);
        else if (112 <= tmpValue && tmpValue <= 123) tmpstr = localizes.TownBase2(2);
        else if (124 <= tmpValue && tmpValue <= 129) tmpstr = localizes.TownBase2(3);
        else if (130 <= tmpValue && tmpValue <= 135) tmpstr = localizes.TownBase2(4);
        else if (136 <= tmpValue && tmpValue <= 141) tmpstr = localizes.TownBase2(5);
        else if (200 <= tmpValue && tmpValue <= 207) tmpstr = localizes.TownBase2(6);
        else if (208 <= tmpValue && tmpValue <= 215) tmpstr = localizes.TownBase2(7);
        else if (216 <= tmpValue && tmpValue <= 223) tmpstr = localizes.TownBase2(8);
        else if (224 <= tmpValue && tmpValue <= 231) tmpstr = localizes.TownBase2(9);
        else if (232 <= tmpValue && tmpValue <= 239) tmpstr = localizes.TownBase2(10);
        else if (300 <= tmpValue && tmpValue <= 303) tmpstr = localizes.TownBase2(11);
        else if (304 <= tmpValue && tmpValue <= 307) tmpstr = localizes.TownBase2(12);
        else if (308 <= tmpValue && tmpValue <= 311) tmpstr = localizes.TownBase2(13);
        else if (312 <= tmpValue && tmpValue <= 315) tmpstr = localizes.TownBase2(14);
        else
            tmpstr = localizes.TownBase2(15);
        p2[1].text = tmpstr;


        if (own)
        {
            p2[2].text = localizes.TownBase2(16);
        }
        else
        {
            p2[2].text = localizes.TownBase2(17);
        }
        // Note the swap: field_x holds the world row and field_y the world column, matching the
        // [row, column] order of sell.
        field_x = y;
        field_y = x;
        p1[7].text = localizes.TownBase1(8);
        // Any non-zero entry counts as on sale, whether a market offer, an auction entry or the
        // player's own listing. The asking price under row 7 is shown only for owned lots.
        if (sell[y, x] != 0)
        {          
            p2[3].color = new Color32(255, 0, 0, 255);
            p2[3].text = "Yes";
            if (own)
            {
                p1[7].text = localizes.TownBase1(8);

                p2[7].text = sell[y, x].ToString("N0", Player.cultures[LocalizingCTRL.langIterator]);
                p1[7].gameObject.SetActive(true);
                p2[7].gameObject.SetActive(true);
            }
        }
        else
        {
            p2[3].color = new Color32(32, 32, 32, 255);
            p2[3].text = "No";
        }
        // The base price fills both the fixed price row and the editable offer row, and it becomes
        // the starting offer.
        long tmpval = GetComponent<Sector>().PointPrice(y, x);
        p2[4].text = tmpval.ToString("N0", Player.cultures[LocalizingCTRL.langIterator])+" G";
        tmpprice = tmpval;
        // The step is five percent of the base: a base of 10,000 gives steps of 500.
        priceStep = (long)(tmpval * 0.05); //5%     
       
        p2[6].text = tmpval.ToString("N0", Player.cultures[LocalizingCTRL.langIterator]);
        // The monthly income for the lot comes from the Sector component at the same world row and
        // column.
        tmpval =GetComponent<Sector>().PointPerMonth(y, x);
        p2[5].text = tmpval.ToString("N0", Player.cultures[LocalizingCTRL.langIterator])+" G";
        if (tmpval == 0) p2[5].text = "0 G";
        // Opens town popup 2 only after every field above is filled.
        manager.GetComponent<AllPopupManager>().TownPopup(2);
        // The cancel button appears only for an owned lot that has a sale entry.
        if (own)
        {
            if (sell[field_x, field_y] != 0)
            {      
                cancelbt.SetActive(true);
            }
            else
            {
                cancelbt.SetActive(false);
            }
        }
        else
        {
            cancelbt.SetActive(false);
        }
    }
    /// <summary>
    /// Loads the twelve build-menu captions, then opens the build view for the shown lot with its
    /// world row and column, its local cell and its sector index.
    /// </summary>
    public void Remodeling()
    {
        for (int i = 0; i < 12; i++) buildtext[i].text = localizes.BuildMenu(i);
        GetComponent<BaseSetting>().CallBuild(field_x,field_y,localx,localy,retsector);
    }
    /// <summary>
    /// Moves the offer by one step, which is 5% of the base and not of the current offer: from a
    /// base of 1,000, three presses up give 1,150. The offer never drops below 1.
    /// </summary>
    public void UpPrice(bool up)
    {
        if (up) tmpprice += priceStep;
        else
        {

            tmpprice -= priceStep;

        }
        if (tmpprice < 1) tmpprice = 1;
        p2[6].text = tmpprice.ToString("N0", Player.cultures[LocalizingCTRL.langIterator]);
    }
    /// <summary>
    /// Same as UpPrice but five steps, 25% of the base, per press: from a base of 1,000 one press
    /// down gives 750.
    /// </summary>
    public void UpPrice2(bool up)
    {
        if (up) tmpprice += priceStep*5;
        else
        {
            
            tmpprice -= priceStep*5;
           
        }
        if (tmpprice < 1) tmpprice = 1;
        p2[6].text = tmpprice.ToString("N0", Player.cultures[LocalizingCTRL.langIterator]);
    }
    /// <summary>
    /// Sets the shown lot's sale entry to 0 and hides the asking-price row and the cancel button. A
    /// market or auction marker on that lot is cleared in the same way.
    /// </summary>
    public void SellCancel()
    {
        sell[field_x, field_y] = 0;
        Debug.Log("Sellcancel!");
        p1[7].gameObject.SetActive(false);
        p2[7].gameObject.SetActive(false);
        cancelbt.SetActive(false);
    }


    /// <summary>
    /// Acts on the shown lot using the current offer. For an owned lot it lists the lot at that
    /// price. For an unowned lot it compares the offer with a randomly scaled worth, and if the
    /// offer is high enough and Player.Billing succeeds it charges, records the purchase and
    /// reloads the sector map. Each outcome shows the result popup.
    /// </summary>
    public void SubMit()
    {
        // A lot in the current auction (200) cannot be listed or bought here; the popup explains
        // this and nothing else changes.
        if (sell[field_x, field_y] == 200)
        {  //경매품 이다 
            checkpop[1].GetComponent<Text>().text = localizes.TownBase4(4);
            checkpop[2].GetComponent<Image>().sprite = illust[0];
            checkpop[0].SetActive(true);
            return;
        }
        // Recomputes the local cell from sectorpoint the same way Access does, so sectorpoint must
        // still name the lot shown in the popup.
        int tmp = sectorpoint-1;
        int row = selectedOwn.GetLength(0);
        int col = selectedOwn.Length / row;
        int tmpy = tmp / row;
        int tmpx = tmp - tmpy*row;

        switch (tmp)
        {
            case 0:
                local_y = tmpy;
                local_x = tmpx;
                break;
            case 1:
                local_y = tmpy+5;
                local_x = tmpx;
                break;
            case 2:
                local_y = tmpy+13;
                local_x = tmpx;
                break;
            case 3:
                local_y = tmpy+24;
                local_x = tmpx;
                break;


            case 4:
                local_y = tmpy;
                local_x = tmpx+11;
                break;
            case 5:
                local_y = tmpy+5;
                local_x = tmpx+11;
                break;
            case 6:
                local_y = tmpy+13;
                local_x = tmpx+11;
                break;
            case 7:
                local_y = tmpy+13;
                local_x = tmpx+18;
                break;
            case 8:
                local_y = tmpy+24;
                local_x = tmpx + 11;
                break;


            case 9:
                local_y = tmpy;
                local_x = tmpx+22;
                break;
            case 10:
                local_y = tmpy+5;
                local_x = tmpx + 22;
                break;
            case 11:
                local_y = tmpy+13;
                local_x = tmpx+26;
                break;
        }
       
            // Owned lot: the offer becomes the asking price in sell and is shown under row 7.
            // Trades later decides whether the lot sells.
            if (selectedOwn[tmpx, tmpy] == 1)
            { 
                {//소유지 클릭
                    sell[field_x, field_y] = tmpprice;
                    Debug.Log("Selladd!");
                    p1[7].text = localizes.TownBase1(8);

                    p2[7].text = sell[field_x, field_y].ToString("N0", Player.cultures[LocalizingCTRL.langIterator]);
                    p1[7].gameObject.SetActive(true);
                    p2[7].gameObject.SetActive(true);
                    cancelbt.SetActive(true);
                }
            }          
            else if (selectedOwn[tmpx, tmpy] == 0)
            {//비소유지 클릭한
                // Base price at the shown world row y and column x.
                long worth = GetComponent<Sector>().PointPrice(y, x);
                // The lot is already on sale as a market offer or a listing, so the seller's worth
                // varies between 86% and 115% of the base on each attempt.
                if (sell[field_x, field_y] != 0)
                {//판매제시장이 있는곳
                    // A float Random.Range includes both ends, so a base of 1,000 gives a worth
                    // from 860 to 1,150.
                    worth = (long)(worth * Random.Range(0.86f, 1.15f));
                    // The offer must at least reach the worth, and the full offer, not the worth,
                    // is what gets charged.
                    if (worth <= tmpprice)
                    {
                        // When Billing returns false the purchase does not happen and only the
                        // shortage message is shown.
                        if (players.Billing(tmpprice)) //구매성공
                        {
                            checkpop[1].GetComponent<Text>().text = localizes.TownBase4(1);
                            checkpop[2].GetComponent<Image>().sprite = illust[0];
                            checkpop[0].SetActive(true);
                            // The Player records the purchase at the offered price.
                            players.TownOwns(field_x, field_y, true, tmpprice);

                            // point picks the sector grid to update. point and retsector both
                            // describe the shown sector, so the reload below redraws the grid that
                            // was just changed.
                            switch (point)
                            {
                                case 1:
                                    own1[tmpx, tmpy] = 1;
                                    break;
                                case 2:
                                    own2[tmpx, tmpy] = 1;
                                    break;
                                case 3:
                                    own3[tmpx, tmpy] = 1;
                                    break;
                                case 4:
                                    own4[tmpx, tmpy] = 1;
                                    break;
                                case 5:
                                    own5[tmpx, tmpy] = 1;
                                    break;
                                case 6:
                                    own6[tmpx, tmpy] = 1;
                                    break;
                                case 7:
                                    own7[tmpx, tmpy] = 1;
                                    break;
                                case 8:
                                    own8[tmpx, tmpy] = 1;
                                    break;
                                case 9:
                                    own9[tmpx, tmpy] = 1;
                                    break;
                                case 10:
                                    own10[tmpx, tmpy] = 1;
                                    break;
                                case 11:
                                    own11[tmpx, tmpy] = 1;
                                    break;
                                case 12:
                                    own12[tmpx, tmpy] = 1;
                                    break;
                            }
                            // Clears the sale entry so the bought lot is no longer on sale, then
                            // closes the sale popup and redraws the sector.
                            sell[field_x, field_y] = 0;
                            secinfpop.SetActive(false);
                            CallSector(retsector); //맵 리로드
                        }
                        else//돈없음
                        {
                            checkpop[1].GetComponent<Text>().text = localizes.TownBase4(0);
                            checkpop[2].GetComponent<Image>().sprite = illust[0];
                            checkpop[0].SetActive(true);
                        }
                    }
                    else
                    { //가격이 턱없이 낮음//메시지 띄움
                        
                        checkpop[2].GetComponent<Image>().sprite = illust[0];
                        // Offer too low: above 80% of the worth gives message 2, anything lower
                        // gives message 3. With a worth of 1,000, an offer of 850 gives 2 and an
                        // offer of 500 gives 3.
                        if ((long)(worth * 0.8) < tmpprice)
                        {
                            checkpop[1].GetComponent<Text>().text = localizes.TownBase4(2);
                        }
                        else
                            if ((long)(worth * 0.6) < tmpprice)
                            {
                                checkpop[1].GetComponent<Text>().text = localizes.TownBase4(3);
                            }
                            else
                            {
                                checkpop[1].GetComponent<Text>().text = localizes.TownBase4(3);
                            }
                        checkpop[0].SetActive(true);
                    }
                }
                else
                {//판매품목 X
                    // The lot is not on sale, so the owner only sells at 120% to 200% of the base:
                    // a base of 1,000 and a factor of 1.5 need an offer of at least 1,500.
                    float tmpval = Random.Range(1.2f, 2.0f);
                    worth = (long)(worth*tmpval);
                    checkpop[2].GetComponent<Image>().sprite = illust[0];
                    // The success path matches the one above: charge, record, flag the cell, clear
                    // the sale entry and redraw.
                    if (worth <= tmpprice)
                    {
                        if (players.Billing(tmpprice))
                        {
                            checkpop[1].GetComponent<Text>().text = localizes.TownBase4(1);
                            checkpop[0].SetActive(true);
                            players.TownOwns(field_x, field_y, true, tmpprice);

                            switch (point)
                            {
                                case 1:
                                    own1[tmpx, tmpy] = 1;
                                    break;
                                case 2:
                                    own2[tmpx, tmpy] = 1;
                                    break;
                                case 3:
                                    own3[tmpx, tmpy] = 1;
                                    break;
                                case 4:
                                    own4[tmpx, tmpy] = 1;
                                    break;
                                case 5:
                                    own5[tmpx, tmpy] = 1;
                                    break;
                                case 6:
                                    own6[tmpx, tmpy] = 1;
                                    break;
                                case 7:
                                    own7[tmpx, tmpy] = 1;
                                    break;
                                case 8:
                                    own8[tmpx, tmpy] = 1;
                                    break;
                                case 9:
                                    own9[tmpx, tmpy] = 1;
                                    break;
                                case 10:
                                    own10[tmpx, tmpy] = 1;
                                    break;
                                case 11:
                                    own11[tmpx, tmpy] = 1;
                                    break;
                                case 12:
                                    own12[tmpx, tmpy] = 1;
                                    break;
                            }

                            sell[field_x, field_y] = 0;
                            secinfpop.SetActive(false);
                            CallSector(retsector); //맵 리로드
                        }
                        else
                        {
                            checkpop[1].GetComponent<Text>().text = localizes.TownBase4(0);
                            checkpop[0].SetActive(true);
                        }
                    }
                    else
                    {      
                        
                        // Offer too low: here anything above 60% of the worth still gives message
                        // 2, and 60% or less gives message 3. With a worth of 1,500, an offer of
                        // 1,000 gives 2 and an offer of 800 gives 3.
                        if ((long)(worth * 0.8) < tmpprice)
                        { 
                            checkpop[1].GetComponent<Text>().text = localizes.TownBase4(2);
                        }
                        else
                            if ((long)(worth * 0.6) < tmpprice)
                            {
                                checkpop[1].GetComponent<Text>().text = localizes.TownBase4(2);
                            }
                            else
                            {   
                                checkpop[1].GetComponent<Text>().text = localizes.TownBase4(3);
                            }
                        checkpop[0].SetActive(true);
                    }
                }
            }
            else if (sell[y, x] == 100)
            {
                if (sell[y, x] == 0)
                {

                    sell[y, x] = GetComponent<Sector>().PointPrice(y, x);
                    if (tmpprice >= sell[y, x])
                    {
                        if (players.Billing(tmpprice))
                        {
                            checkpop[1].GetComponent<Text>().text = localizes.TownBase3(1);
                            players.TownOwns(field_x, field_y, true, tmpprice);
                            switch (point)
                            {
                                case 1:
                                    own1[tmpx, tmpy] = 1;
                                    break;
                                case 2:
                                    own2[tmpx, tmpy] = 1;
                                    break;
                                case 3:
                                    own3[tmpx, tmpy] = 1;
                                    break;
                                case 4:
                                    own4[tmpx, tmpy] = 1;
                                    break;
                                case 5:
                                    own5[tmpx, tmpy] = 1;
                                    break;
                                case 6:
                                    own6[tmpx, tmpy] = 1;
                                    break;
                                case 7:
                                    own7[tmpx, tmpy] = 1;
                                    break;
                                case 8:
                                    own8[tmpx, tmpy] = 1;
                                    break;
                                case 9:
                                    own9[tmpx, tmpy] = 1;
                                    break;
                                case 10:
                                    own10[tmpx, tmpy] = 1;
                                    break;
                                case 11:
                                    own11[tmpx, tmpy] = 1;
                                    break;
                                case 12:
                                    own12[tmpx, tmpy] = 1;
                                    break;
                            }


                            selectedOwn[tmpx, tmpy] = 1;
                        }
                        else
                        {

                            switch (selectedOwn[tmpx, tmpy])
                            {
                                
                                case 2:
                                    checkpop[2].GetComponent<Image>().sprite = illust[1];
                                    break;
                                 
                            }
                            checkpop[1].GetComponent<Text>().text = localizes.TownBase3(0);
                            //돈부족///

                        }
                        checkpop[0].SetActive(true);
                    }
                    else
                    {
                        switch (selectedOwn[tmpx, tmpy])
                        {
                            
                            case 2:
                                checkpop[2].GetComponent<Image>().sprite = illust[1];
                                break;
                                
                        }
                        if (sell[y, x] * 0.7 < tmpprice)
                        {
                            checkpop[1].GetComponent<Text>().text = localizes.TownBase3(3);
                        }
                        else
                        {
                            checkpop[1].GetComponent<Text>().text = localizes.TownBase3(4);
                        }
                       

                    }
                }
                checkpop[0].SetActive(true);
            }
            else
            { 
                
                // Reached for cells holding neither 0 nor 1 whose sale entry is not 100. The offer
                // must be more than three times the base, for example above 3,000 for a base of
                // 1,000.
                long worth = 3*GetComponent<Sector>().PointPrice(y, x);
                if (worth < tmpprice)
                {
                    if (players.Billing(tmpprice))
                    {
                        checkpop[1].GetComponent<Text>().text = localizes.TownBase3(1);
                        // A cell value of 2 swaps the popup picture to illust[1].
                        switch (selectedOwn[tmpx, tmpy])
                        {
                            
                            case 2:
                                checkpop[2].GetComponent<Image>().sprite = illust[1];
                                break;
                                
                        }
                        players.TownOwns(field_x, field_y, true, tmpprice);
                        switch (point)
                        {
                            case 1:
                                own1[tmpx, tmpy] = 1;
                                break;
                            case 2:
                                own2[tmpx, tmpy] = 1;
                                break;
                            case 3:
                                own3[tmpx, tmpy] = 1;
                                break;
                            case 4:
                                own4[tmpx, tmpy] = 1;
                                break;
                            case 5:
                                own5[tmpx, tmpy] = 1;
                                break;
                            case 6:
                                own6[tmpx, tmpy] = 1;
                                break;
                            case 7:
                                own7[tmpx, tmpy] = 1;
                                break;
                            case 8:
                                own8[tmpx, tmpy] = 1;
                                break;
                            case 9:
                                own9[tmpx, tmpy] = 1;
                                break;
                            case 10:
                                own10[tmpx, tmpy] = 1;
                                break;
                            case 11:
                                own11[tmpx, tmpy] = 1;
                                break;
                            case 12:
                                own12[tmpx, tmpy] = 1;
                                break;
                        }
                        selectedOwn[tmpx, tmpy] = 1;
                    }
                    else
                    {
                        checkpop[1].GetComponent<Text>().text = localizes.TownBase3(0);
                    }
                }
                else
                {
                    checkpop[1].GetComponent<Text>().text = localizes.TownBase3(3);
                }
                // The popup opens whether the purchase succeeded, failed for money, or the offer
                // was too low.
                checkpop[0].SetActive(true);
            }
    }
    /// <summary>
    /// Debug hook that writes a fixed line to the debug text and the log.
    /// </summary>
    public void Testsss()
    {
        tmpss.text = " Test Activated";
        Debug.Log("Test Activated");
    }

    /// <summary>
    /// Shows or hides all twelve world-map buttons together.
    /// </summary>
    public void WorldPosition(bool on)
    {
        if (on)
        {
            for (int i = 0; i < 12; i++)
                MapBts[i].SetActive(true);
        }
        else
        {
            for (int i = 0; i < 12; i++)
                MapBts[i].SetActive(false);
        }
    }
    /// <summary>
    /// Returns the grid for a one-based sector number. Any other value, 0 included, returns own1.
    /// The caller gets the live array, so its writes change ownership directly.
    /// </summary>
    public int[,] ReturnOwn(int i)
    {
        switch (i)
        {
            case 1:
                return own1;
            case 2:
                return own2;
            case 3:
                return own3;
            case 4:
                return own4;
            case 5:
                return own5;
            case 6:
                return own6;
            case 7:
                return own7;
            case 8:
                return own8;
            case 9:
                return own9;
            case 10:
                return own10;
            case 11:
                return own11;
            case 12:
                return own12;
            default:
                return own1;                
        }
    }

    /// <summary>
    /// Market pass over the whole sell grid, with row i and column j. Market offers (100) stay with
    /// even odds, auction entries (200) are dropped, player listings sell when cheap enough, and
    /// empty lots may come onto the market. Each sale pays through Incomming, is announced with
    /// StringPopups and clears the lot in its sector grid.
    /// </summary>
    public  void  Trades() //매년 1/1 경매소득 테스트용
    {
        secinfpop.SetActive(false);
        for (int i = 0; i < 30; i++)
        {
            for (int j = 0; j < 30; j++)
            {
                if(sell[i,j]!=0){
                    // A market offer left from an earlier pass either stays or disappears; an
                    // auction entry that was not bought is always cleared.
                    if (sell[i, j] == 100)
                    {
                        // An int Random.Range excludes its maximum, so this yields 0 or 1, a 50%
                        // chance.
                        if (Random.Range(0, 2) == 0)
                            sell[i, j] = 0;
                    }
                    else if (sell[i, j] == 200)
                        sell[i, j] = 0;
                    else
                    {
                        long worth = GetComponent<Sector>().PointPrice(i, j);
                        // A listing sells when its asking price is below 120% of the base,
                        // truncated. With a base of 1,000 it sells at 1,199 and keeps waiting at
                        // 1,200 or more.
                        if (sell[i, j] < (long)(worth*1.2))
                        {
                            // The Player side releases the lot (false, price 0) before the payout.
                            players.TownOwns(i, j, false, 0);
                            // Maps world column j and row i back to a sector and local cell using
                            // column bands 0 to 3, 4 to 11, 12 to 22 and 23 to 29, each split by
                            // rows. For example, i = 1 and j = 6 give sector 2, local (1, 1).
                            if (j < 4)
                            {
                                if (i < 10)
                                {
                                    sector = 1;
                                    local_x = j;
                                    local_y = i;
                                }
                                else if (i < 21)
                                {
                                    sector = 5;
                                    local_x = j;
                                    local_y = i - 11;
                                }
                                else
                                {
                                    sector = 10;
                                    local_x = j;
                                    local_y = i - 22;
                                }
                            }
                            else if (j < 12)
                            {
                                if (i < 10)
                                {
                                    sector = 2;
                                    local_x = j-5;
                                    local_y = i;
                                }
                                else if (i < 21)
                                {
                                    sector = 6;
                                    local_x = j - 5;
                                    local_y = i - 11;
                                }
                                else
                                {
                                    sector = 11;
                                    local_x = j - 5;
                                    local_y = i - 22;
                                }
                            }
                            else if (j < 23)
                            {
                                if (i < 10)
                                {
                                    sector = 3;
                                    local_x = j - 13;
                                    local_y = i;
                                }
                                else if (i < 17)
                                {
                                    sector = 7;
                                    local_x = j - 13;
                                    local_y = i - 11;
                                }
                                else if (i < 25)
                                {
                                    sector = 8;
                                    local_x = j - 13;
                                    local_y = i - 18;
                                }
                                else
                                {
                                    sector = 12;
                                    local_x = j - 13;
                                    local_y = i - 26;
                                }
                            }
                            else
                            {
                                if (i < 10)
                                {
                                    sector = 4;
                                    local_x = j - 24;
                                    local_y = i;
                                }
                                else if (i < 25)
                                {
                                    sector = 9;
                                    local_x = j - 24;
                                    local_y = i - 11;
                                }
                                else
                                {
                                    sector = 12;
                                    local_x = j - 13;
                                    local_y = i - 26;
                                }
                            }
                            // Announces the sale with the amount in the player's culture format,
                            // then pays it. sell is read here before it is cleared on the next
                            // lines.
                            manager.GetComponent<AllPopupManager>().StringPopups(localizes.Townpop(0), localizes.Townpop(1) + sell[i, j].ToString("N0", Player.cultures[LocalizingCTRL.langIterator])+localizes.Townpop(2));
                            players.Incomming(sell[i, j]);
                            sell[i, j] = 0;
                            

                            // The sold lot is marked as not owned in its sector grid.
                            switch (sector)
                            {
                                case 1:
                                    own1[local_x, local_y] = 0;
                                    break;
                                case 2:
                                    own2[local_x, local_y] = 0;
                                    break;
                                case 3:
                                    own3[local_x, local_y] = 0;
                                    break;
                                case 4:
                                    own4[local_x, local_y] = 0;
                                    break;
                                case 5:
                                    own5[local_x, local_y] = 0;
                                    break;
                                case 6:
                                    own6[local_x, local_y] = 0;
                                    break;
                                case 7:
                                    own7[local_x, local_y] = 0;
                                    break;
                                case 8:
                                    own8[local_x, local_y] = 0;
                                    break;
                                case 9:
                                    own9[local_x, local_y] = 0;
                                    break;
                                case 10:
                                    own10[local_x, local_y] = 0;
                                    break;
                                case 11:
                                    own11[local_x, local_y] = 0;
                                    break;
                                case 12:
                                    own12[local_x, local_y] = 0;
                                    break;
                            }
                        }
                    }
                }else{
                    // Each empty lot has a 1 in 180 chance per pass of coming onto the market.
                    if (Random.Range(0, 180) == 0)
                    {
                        if (j < 4)
                        {
                            if (i < 10)
                            {
                                sector = 1;
                                local_x = j;
                                local_y = i;
                            }
                            else if (i < 21)
                            {
                                sector = 5;
                                local_x = j;
                                local_y = i - 11;
                            }
                            else
                            {
                                sector = 10;
                                local_x = j;
                                local_y = i - 22;
                            }
                        }
                        else if (j < 12)
                        {
                            if (i < 10)
                            {
                                sector = 2;
                                local_x = j - 5;
                                local_y = i;
                            }
                            else if (i < 21)
                            {
                                sector = 6;
                                local_x = j - 5;
                                local_y = i - 11;
                            }
                            else
                            {
                                sector = 11;
                                local_x = j - 5;
                                local_y = i - 22;
                            }
                        }
                        else if (j < 23)
                        {
                            if (i < 10)
                            {
                                sector = 3;
                                local_x = j - 13;
                                local_y = i;
                            }
                            else if (i < 17)
                            {
                                sector = 7;
                                local_x = j - 13;
                                local_y = i - 11;
                            }
                            else if (i < 25)
                            {
                                sector = 8;
                                local_x = j - 13;
                                local_y = i - 18;
                            }
                            else
                            {
                                sector = 12;
                                local_x = j - 13;
                                local_y = i - 26;
                            }
                        }
                        else
                        {
                            if (i < 10)
                            {
                                sector = 4;
                                local_x = j - 24;
                                local_y = i;
                            }
                            else if (i < 25)
                            {
                                sector = 9;
                                local_x = j - 24;
                                local_y = i - 11;
                            }
                            else
                            {
                                sector = 12;
                                local_x = j - 13;
                                local_y = i - 26;
                            }
                        }
                        // Cells between sectors come out negative and are skipped so the grid
                        // access below stays in range. For example, column j = 4 gives local_x = 4
                        // - 5 = -1, and row i = 10 gives local_y = 10 - 11 = -1.
                        if (local_x < 0 || local_y < 0) continue;
                        
                        // Only lots the player does not own become market offers (100).
                        switch (sector)
                        {
                            case 1:
                               if( own1[local_x, local_y] != 1)
                                   sell[i, j] = 100;
                                break;
                            case 2:
                                 if( own2[local_x, local_y] != 1)
                                   sell[i, j]=100;
                               
                                break;
                            case 3:
                                 if( own3[local_x, local_y] != 1)
                                   sell[i, j] = 100;
                               
                                break;
                            case 4:
                                 if( own4[local_x, local_y] != 1)
                                   sell[i, j] = 100;
                               
                                break;
                            case 5:
                                 if( own5[local_x, local_y] != 1)
                                   sell[i, j] = 100;
                               
                                break;
                            case 6:
                                 if( own6[local_x, local_y] != 1)
                                   sell[i, j] = 100;
                               
                                break;
                            case 7:
                                 if( own7[local_x, local_y] != 1)
                                   sell[i, j] = 100;
                               
                                break;
                            case 8:
                                 if( own8[local_x, local_y] != 1)
                                   sell[i, j] = 100;
                               
                                break;
                            case 9:
                                 if( own9[local_x, local_y] != 1)
                                   sell[i, j] = 100;
                               
                                break;
                            case 10:
                                 if( own10[local_x, local_y] != 1)
                                   sell[i, j] = 100;
                               
                                break;
                            case 11:
                                 if( own11[local_x, local_y] != 1)
                                   sell[i, j] = 100;
                               
                                break;
                            case 12:
                                 if( own12[local_x, local_y] != 1)
                                   sell[i, j] = 100;
                               
                                break;
                        }                        
                    }                
                }
              
            }
                
        }
        
    }
    /// <summary>
    /// Writes the whole sell grid into the debug text mesh, one world row per line with values
    /// separated by spaces.
    /// </summary>
    public void TestSellPos(){ //dbg pos
        testmesh.text = string.Empty;
        for (int i = 0; i < 30; i++) {
            for (int j = 0; j < 30; j++)
                testmesh.text+=sell[i,j].ToString()+" ";
            testmesh.text += "\n";
        }
    }

    /// <summary>
    /// Formats world row y and column x as a sector letter and a one-based lot number. For example,
    /// y = 1 and x = 6 give sector B, local (1, 1) and lot 7 * 1 + 1 + 1, so "B-9". The parameter
    /// order is (row, column), and the shared local_x and local_y are overwritten.
    /// </summary>
    public string Adress(int y,int x)
    {
        int tmp = 0;
        if(x>23)
        {
           if(y<10)
           {
               tmp=4;
               local_x = x - 24;
               local_y = y;            
           }      
           else  if(y<25)
           {
               tmp=9;
               local_x = x - 24;
               local_y = y-11;            
           }
           else
           {
               tmp=12;
               local_x = x - 13;
               local_y = y-26;
           }
        }
        else   if(x>12)
        {
           if(y<10)
           {
               tmp=3;
               local_x = x -13;
               local_y = y;            
           }      
           else  if(y<17)
           {
               tmp=7;
               local_x = x - 13;
               local_y = y-11;            
           }
           else  if(y<25)
           {
               tmp=8;
               local_x = x - 13;
               local_y = y-18;            
           }
           else
           {
               tmp=12;
               local_x = x - 13;
               local_y = y-26;
           }
        }   
        else  if(x>4)
        {   
             if(y<10)
           {
               tmp=2;
               local_x = x-5;
               local_y = y;            
           }      
           else  if(y<21)
           {
               tmp=6;
               local_x = x-5;
               local_y = y-11;            
           }
           else
           {
               tmp=11;
               local_x = x-5;
               local_y = y-22;
           }
        }
        else 
        {
             if(y<10)
           {
               tmp=1;
               local_x = x;
               local_y = y;            
           }      
           else  if(y<21)
           {
               tmp=5;
               local_x = x;
               local_y = y-11;            
           }
           else
           {
               tmp=10;
               local_x = x;
               local_y = y-22;
           }
        }

        // Uses the same sector widths as CallPoint, so the lot number matches the one shown in the
        // popup.
        int   tmpValue=0;
        switch (tmp)
        {
            case 1:
                tmpValue = 4*local_y+local_x;
                break;
            case 2:
                tmpValue = 7*local_y+local_x;
                break;
            case 3:
                tmpValue = 10*local_y+local_x;
                break;
            case 4:
                tmpValue = 6*local_y+local_x;
                break;
            case 5:
                tmpValue = 4*local_y+local_x;
                break;
            case 6:
                tmpValue = 7*local_y+local_x;
                break;
            case 7:
                tmpValue = 10*local_y+local_x;           
                break;
            case 8:
                tmpValue = 10*local_y+local_x;
                break;
            case 9:
                tmpValue = 6*local_y+local_x;
                break;
            case 10:
                tmpValue = 4*local_y+local_x;
                break;
            case 11:
                tmpValue = 7*local_y+local_x;
                break;
            case 12:
                tmpValue = 17*local_y+local_x;
                break;
        }
        // Converts to the one-based numbering used on screen.
        tmpValue++;

        // Adding 64 to the sector number gives the letter, for example 12 + 64 gives 'L'.
        return (char)(tmp+64)+"-"+tmpValue;
    }
    /// <summary>
    /// Uses the same banding as Adress but takes (column, row) and returns {sector number, local
    /// column, local row} instead of text. It also overwrites local_x and local_y.
    /// </summary>
    int[] AddressReturn(int x,int y)
    {
        int[] xy = new int[3];
        int tmp = 0;
        if(x>23)
        {
           if(y<10)
           {
               tmp=4;
               local_x = x - 24;
               local_y = y;            
           }      
           else  if(y<25)
           {
               tmp=9;
               local_x = x - 24;
               local_y = y-11;            
           }
           else
           {
               tmp=12;
               local_x = x - 13;
               local_y = y-26;
           }
        }
        else   if(x>12)
        {
           if(y<10)
           {
               tmp=3;
               local_x = x -13;
               local_y = y;            
           }      
           else  if(y<17)
           {
               tmp=7;
               local_x = x - 13;
               local_y = y-11;            
           }
           else  if(y<25)
           {
               tmp=8;
               local_x = x - 13;
               local_y = y-18;            
           }
           else
           {
               tmp=12;
               local_x = x - 13;
               local_y = y-26;
           }
        }   
        else  if(x>4)
        {   
             if(y<10)
           {
               tmp=2;
               local_x = x-5;
               local_y = y;            
           }      
           else  if(y<21)
           {
               tmp=6;
               local_x = x-5;
               local_y = y-11;            
           }
           else
           {
               tmp=11;
               local_x = x-5;
               local_y = y-22;
           }
        }
        else 
        {
             if(y<10)
           {
               tmp=1;
               local_x = x;
               local_y = y;            
           }      
           else  if(y<21)
           {
               tmp=5;
               local_x = x;
               local_y = y-11;            
           }
           else
           {
               tmp=10;
               local_x = x;
               local_y = y-22;
           }
        }
          xy[0]=tmp;
          xy[1]=local_x;
          xy[2]=local_y;

        return xy;
    }
    /// <summary>
    /// Moves some market offers (100) into the auction (200) and passes their "row/col" keys to
    /// BankCTRL. The count depends on the economic index: 9 allows 1 to 2 lots, 8 or 7 allows 2 to
    /// 3, 6 to 4 allows 2 to 5, 3 or 2 allows 3 to 7, and any other value allows 4 to 9.
    /// </summary>
    public void Auction()
    {
       // The economic index comes from the EconomicIndex component on the popup manager object.
       int tmpIndex= manager.GetComponent<EconomicIndex>().M_Index();

        int numb = 0;
        if (tmpIndex == 9)
        {
            numb = Random.Range(1, 3);
        }
        else if (tmpIndex == 8 || tmpIndex == 7)
        {
            numb = Random.Range(2, 4);
        }
        else if (tmpIndex == 6 || tmpIndex == 5 || tmpIndex == 4)
        {
            numb = Random.Range(2, 6);
        }
        else if (tmpIndex == 3 || tmpIndex == 2)
        {
            numb = Random.Range(3, 8);
        }
        else
        {
            numb = Random.Range(4, 10);
        }



        string[] addresses = new string[10];
        int count = 0;
        // Scans row by row and takes the first offers in that order. With numb 2 and offers at
        // (0,5), (3,1) and (7,7), only the first two go to auction.
        for (int i = 0; i < 30; i++)
        {
            for (int j = 0; j < 30; j++)
            {
                if (sell[i, j] == 100)
                {
                    if (numb > count)
                    {
                        // The key is "row/col", the format Buying splits on '/'.
                        addresses[count] = i + "/" + j;
                        sell[i, j] = 200;
                        count++;                        
                    }
                }
            }
        }
        // With no market offers BankCTRL is told there is no auction and receives ten null slots.
        if (count == 0)
        {
            bank.GetComponent<BankCTRL>().AuctionSetting(false, new string[10]);
        }
        else
        {            
            // Unused slots get "a". numb is at most 9, so at least one of the ten slots is
            // padding.
            for (int i = count; i < 10; i++)             
                addresses[i] = "a";
            
            bank.GetComponent<BankCTRL>().AuctionSetting(true, addresses);
        }
    }
    /// <summary>
    /// Marks one lot as an auction entry; the first index is the world row, as everywhere else in
    /// sell.
    /// </summary>
    public void PointSellSet(int x,int y)
    {
        sell[x, y] = 200;
    }
    /// <summary>
    /// Returns the raw entry: 0, 100, 200 or the player's asking price.
    /// </summary>
    public long PointSellReturn(int x,int y)
    {
        return sell[x, y];
    }
    /// <summary>
    /// Clears every auction entry but leaves market offers and player listings in place.
    /// </summary>
    public void AuctionReset()
    {
        for (int i = 0; i < 30; i++)
        {
            for (int j = 0; j < 30; j++)
            {
                if (sell[i, j] == 200)                
                    sell[i, j] = 0;
            }
        }
    }



    /// <summary>
    /// Applies a won auction. address is a "row/col" key from Auction; the sale entry is cleared,
    /// the Player records the purchase at price, and the lot is flagged owned in its sector grid.
    /// </summary>
    public void Buying(string address,long price)
    {
        // address must be a real key and not the "a" padding, which has no '/' and no number to
        // parse.
        string[] parts = address.Split('/');
        int row = System.Convert.ToInt32(parts[0]);
        int col = System.Convert.ToInt32(parts[1]);
        sell[row,col]=0;
        players.TownOwns(row, col, true, price);
        // AddressReturn takes (column, row), so the arguments are swapped here. "1/6" gives
        // AddressReturn(6, 1), which is sector 2, own2[1, 1].
        int[] spot = AddressReturn(col,row);
        switch (spot[0])
        {
          

            case 1:
                own1[spot[1], spot[2]] = 1;
                break;
            case 2:
                own2[spot[1], spot[2]] = 1;
                break;
            case 3:
                own3[spot[1], spot[2]] = 1;
                break;
            case 4:
                own4[spot[1], spot[2]] = 1;
                break;
            case 5:
                own5[spot[1], spot[2]] = 1;
                break;
            case 6:
                own6[spot[1], spot[2]] = 1;
                break;
            case 7:
                own7[spot[1], spot[2]] = 1;
                break;
            case 8:
                own8[spot[1], spot[2]] = 1;
                break;
            case 9:
                own9[spot[1], spot[2]] = 1;
                break;
            case 10:
                own10[spot[1], spot[2]] = 1;
                break;
            case 11:
                own11[spot[1], spot[2]] = 1;
                break;
            case 12:
                own12[spot[1], spot[2]] = 1;
                break;
        }
    }

    /// <summary>
    /// Logs the world position of every auction entry, then a completion line.
    /// </summary>
    public void Sellinfo()
    {
       
        for (int i = 0; i < 30; i++)
        {
            for (int j = 0; j < 30;j++)
            {
                if (sell[i, j] == 200) Debug.Log("경매등록상품의 좌표  sell[" + i + "," + j + "]");
            }
        }
        Debug.Log("경매상품 체크완료");
    }
}
