using UnityEngine;
using UnityEngine.UI;//UI조작

public class BaseSetting : MonoBehaviour {
    public GameObject manager;  //전체 팝업매니저
    public GameObject player;    //플레이어 정보
    public GameObject localize;
    LocalizingCTRL localizes;
    Player players;
    AllPopupManager allpops;
    EconomicIndex eindex;
    Sector sectors;
    TownCTRL towns;

    //건물 그림 (코드 하나당 그림 하나)
    public Sprite vacant;                       //0 공터
    public Sprite[] house = new Sprite[42];     //100~141 주거지
    public Sprite[] shop = new Sprite[40];      //200~239 상가
    public Sprite[] office = new Sprite[20];    //300~319 사무용 빌딩

    //타입별 1~5층의 시작코드 (마지막은 5층 끝+1), 층 안의 코드가 스타일
    int[,] floorcode = new int[3, 6] {
        { 100, 112, 124, 130, 136, 142 },  //주거 12,12,6,6,6
        { 200, 208, 216, 224, 232, 240 },  //상가 8개씩
        { 300, 304, 308, 312, 316, 320 }   //사무 4개씩
    };

    int[,] city = new int[30, 30]; //도시 전체 [y,x] (Sector backbase)
    public GameObject citys;       //도시 그림 (자식 30줄, 줄마다 땅 30칸)
    public Image pointdraw;        //땅정보 팝업의 건물 그림

    //건설 팝업 (TownCTRL.build)
    public Text typetext;          //선택된 타입
    public Text floortext;         //층수
    public Image buildimage;       //선택된 건물 그림
    public Text costtext;          //비용
    public GameObject stylepop;    //스타일 고르기
    public GameObject[] stylebts = new GameObject[12];
    public GameObject checkpop;    //건설하시겠습니까?

    int buildsector = -1, buildlx, buildly; //건설할 땅 섹터, 로컬좌표
    int buildtype, buildfloor = 1, buildstyle; //주거0 상가1 사무2, 1~5층, 스타일

    void Awake()
    {
        localizes = localize.GetComponent<LocalizingCTRL>();
        players = player.GetComponent<Player>();
        allpops = manager.GetComponent<AllPopupManager>();
        eindex = manager.GetComponent<EconomicIndex>();
        sectors = GetComponent<Sector>();
        towns = GetComponent<TownCTRL>();
    }

    //섹터가 바뀔때마다 도시 다시 그리기
    public void SetCity(int[,] citydata)
    {
        city = (int[,])citydata.Clone();
        for (int i = 0; i < 30; i++)
        {
            for (int j = 0; j < 30; j++)
                citys.transform.GetChild(i).GetChild(j).GetComponent<Image>().sprite = Pictures(city[i, j]);
        }
    }

    public int returnpoint(int y, int x)
    {
        return city[y, x];
    }

    //땅정보 팝업 그림
    public void Draws(int value)
    {
        pointdraw.sprite = Pictures(value);
    }

    //좌표는 sell, PointPrice와 같은 [y,x] 순서
    public Sprite pointimage(int x, int y)
    {
        return Pictures(city[x, y]);
    }

    public string returnPointString(int x, int y)
    {
        int value = city[x, y];
        if (value == 0) return localizes.TownBase2(0);
        for (int t = 0; t < 3; t++)
        {
            for (int f = 0; f < 5; f++)
            {
                if (floorcode[t, f] <= value && value < floorcode[t, f + 1])
                    return localizes.TownBase2(1 + t * 5 + f);
            }
        }
        return localizes.TownBase2(15);
    }

    Sprite Pictures(int value)
    {
        if (100 <= value && value <= 141) return house[value - 100];
        else if (200 <= value && value <= 239) return shop[value - 200];
        else if (300 <= value && value <= 319) return office[value - 300];
        else return vacant;
    }

    //내 땅 건설 팝업 (텍스트는 TownCTRL.Remodeling에서)
    public void CallBuild(int field_x, int field_y, int localx, int localy, int sector)
    {
        int[,] owns = towns.ReturnOwn(sector + 1);
        if (localx >= owns.GetLength(0) || localy >= owns.GetLength(1) || owns[localx, localy] != 1) return; //내땅 아님

        buildsector = sector;
        buildlx = localx;
        buildly = localy;
        buildtype = 0;
        buildfloor = 1;
        buildstyle = 0;

        stylepop.SetActive(false);
        checkpop.SetActive(false);
        BuildView();
        allpops.PageOpen();
        towns.build.SetActive(true);
    }

    //타입 선택 0 주거, 1 상가, 2 사무
    public void BuildType(int a)
    {
        buildtype = a;
        buildstyle = 0;
        stylepop.SetActive(false);
        BuildView();
    }

    //층 선택 1~5
    public void BuildFloor(int a)
    {
        buildfloor = a;
        buildstyle = 0;
        stylepop.SetActive(false);
        BuildView();
    }

    //선택 -> 해당 타입,층의 스타일들
    public void Choose()
    {
        int start = floorcode[buildtype, buildfloor - 1];
        int count = floorcode[buildtype, buildfloor] - start;
        for (int i = 0; i < stylebts.Length; i++)
        {
            if (i < count)
            {
                stylebts[i].transform.GetChild(0).GetComponent<Image>().sprite = Pictures(start + i);
                stylebts[i].SetActive(true);
            }
            else
                stylebts[i].SetActive(false);
        }
        stylepop.SetActive(true);
    }

    public void BuildStyle(int a)
    {
        buildstyle = a;
        stylepop.SetActive(false);
        BuildView();
    }

    //확인 -> 건설하시겠습니까?
    public void Confirm()
    {
        if (buildsector < 0) return;
        checkpop.SetActive(true);
    }

    public void Build()
    {
        checkpop.SetActive(false);
        if (buildsector < 0) return;

        if (!players.Billing(BuildCost()))
        {//돈없음
            allpops.StringPopups(localizes.BuildMenu(0), localizes.TownBase4(0));
            return;
        }
        sectors.Buidss(buildsector, buildlx, buildly, BuildCode());
        allpops.ConstructSound();
        buildsector = -1;
        stylepop.SetActive(false);
        towns.build.SetActive(false);
        towns.Access(); //땅정보 팝업 다시 (건물, 가격)
    }

    int BuildCode()
    {
        return floorcode[buildtype, buildfloor - 1] + buildstyle;
    }

    //공사비 = Sector.PointPrice의 건물값과 같음
    long BuildCost()
    {
        long[] table = sectors.b1;
        if (buildtype == 1) table = sectors.b2;
        else if (buildtype == 2) table = sectors.b3;
        return (long)(table[buildfloor - 1] * eindex.BuildingRate());
    }

    void BuildView()
    {
        typetext.text = localizes.BuildMenu(buildtype + 1);
        floortext.text = buildfloor.ToString();
        buildimage.sprite = Pictures(BuildCode());
        costtext.text = BuildCost().ToString("N0", Player.cultures[LocalizingCTRL.langIterator]) + " G";
    }
}
