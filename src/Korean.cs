/*
 * Holds the game's Korean interface text as public static readonly string arrays, grouped by
 * screen or popup. No method reads or writes them here. Each string is reached by its array index,
 * so its meaning is its position: inserting or reordering entries shifts every later index. Some
 * arrays hold fragments that read as text to be joined with a name or number. readonly fixes only
 * the array references; the elements themselves stay assignable.
 */
using UnityEngine;

/// <summary>
/// Only static fields, so the strings are read through the type name and need no instance or scene
/// object.
/// </summary>
public class Korean : MonoBehaviour
{
    //0: 메인페이지 저장로드 페이지
    public static readonly string[] backup = { "데이터 백업", "저장", "불러오기", "기기에 데이터를 백업합니다\n게임 삭제시 데이터도 삭제됩니다\n비정상 종료로 인한 데이터 초기화 시 이용해주세요\n\n*백업은 세금정산시 자동으로 진행됩니다.", "백업시간\n" , "백업데이터 읽기실패\n개발자에게 문의하세요", "이번달에 이미 로드를 1회 하였습니다" };
    //1:부재중 보고랜덤 로드
    public static readonly string[] auto = { "시끄러운 옆집", "동네주민", "돈 안갚는 친구", "지나가던 사람" };
    //1:은행업무 팝업
    public static readonly string[] deposit = { "예금업무", "예금 혹은 출금은 한달에 1회 가능합니다\n이자율은 월 1%이며 입금액은 과세대상이 아닙니다.\n출금은 전체출금만 가능합니다.", "예 금", "출 금", "확 인", "예금업무", "경매","페어리 캐피탈" };
    //2:페어리캐피탈 팝업창
    public static readonly string[] fairytell = { "우리 요정캐피탈은 빚이 없는 사람들이랑은 거래안해\n나중에 힘들때 와", "매달 나가는 이자때문에 힘들어?\n우리가 도와줄 수 있는데\n골라봐\n\n만기상환 대출\n부채삭제", "만기상환은 대출기한이 다 지나는 그날 이자를 포함해서돈을 받을거야\n아참 월이율은 7퍼센트복리야 싸지?\n대출기간을 정해줘", "부채삭제는 너의 대출금액을 우리가 대신 갚아줄거야\n대신 대가로 우리가 좋아하는 금괴를 주면돼", "거래성립!\n언제든 힘들면 오라구", "금괴를 갖구오라구 금괴!", "만기상환대출", "부채제거", "페어리캐피탈", "만기일이 되어서 페어리캐피탈에서 골드를 회수해갔습니다" };
    //2:페어리캐피탈 팝업창 
    public static readonly string[] fairy1 = { "현재 총대출액 : ", "여유 자금 지급액 : ", "대출기간을 설정하세요", "달", "총 상환 금액 : ", "대 출", "상환까지 : ", "비용: ", " 금괴", "제거하기" };
    //3:경매기본
    public static readonly string[] aucbase2 = { "경매", "경매물품", "주소:", "토지 정보:", "시세:", "입찰 시작가:", "참여인원:", "입찰금액", "보증금","입력","입찰","잔금지불", "골드가 부족합니다", "경매기간이 아닙니다", "경매에 등록될 매물이 없습니다" };
    //3:경매 랭킹페이지
    public static readonly string[] ranktime = { "리셋까지: ", "일 ", "시간 ", "분", "잠시 기다려주세요", "이름이 너무 깁니다(최대14자)", "비밀번호는 숫자만 가능합니다", "서버가 바쁩니다 다시시도해주세요", "이미 가입된 이름입니다", "이름을 입력하세요", "비밀번호를 입력하세요", "국가를 선택하세요", "비밀번호가 너무 깁니다", "로그인 입력정보가 잘못됐습니다.", "이름에는 , \" / 를 사용할 수 없습니다.", "로그아웃하시겠습니까?", " Cell\n구입하시겠습니까?", "골드가 부족합니다", "치트엔진 가동중에는 구입할 수 없습니다", "Cell 구매성공" };
    //3:랭킹 팝업창
    public static readonly string[] rankbase = { "최고의 캐피탈리스트", "지난달 최고의 캐피탈리스트", "현재 최고의 캐피탈리스트", "지난달 나의 순위", "이번달 나의순위", "최고의 캐피탈리스트", "랭킹은 실제시간으로 매주 리셋됩니다", "순위", "이름", "Cell 양", "로그아웃", "랭킹에 사용한 골드는 돌려주지 않습니다", "총 비용:", "구입","이름","비밀번호","비밀번호를 잊으셨으면 재가입하세요","로그인","간단한 가입","이름","비밀번호","국가","가입","판매" };

    //4:경매
    public static readonly string[] auc = { "경매는 매달 2일부터 10일까지 입찰을 받습니다\n입찰시 입찰금액의 10%를 보증금으로 지불해야 합니다\n낙찰자는 15일 이내로 잔금을 지불해야 합니다(보증금 미반환)", "경매 낙찰자: ", "낙찰가격: ", " 나", " 익명의 개인", " 의 입찰에 실패하여 보증금을 반환받았습니다", "의 입찰에 성공하였습니다 15일 이내로 잔금을 지불해주세요" };
    //5:은행
    public static readonly string[] bankpart1 = { "상위금융권 대출가능액", "상환시 ", "%의 수수료가 지불됩니다", "금액을 입력하세요", "대출", "하위금융권 대출가능액", "상환시 ", "%의 수수료가 지불됩니다", "금액을 입력하세요", "대출", "상위금융권 대출액", "상환시 ", "%의 수수료가 지불됩니다", "금액을 입력하세요", "상환", "하위금융권 대출액", "상환시 ", "%의 수수료가 지불됩니다", "금액을 입력하세요", "상환", "대출완료", "대출한도초과", "상환완료", "보유금이 부족합니다" };
    /// <summary>
    /// Entries 5 and 6 form the absence report: a day count placed after 6's title slot, e.g. 12 +
    /// "일이 지났습니다.", reads as twelve days passed; 4 and 7 are the same confirm label kept at
    /// separate positions.
    /// </summary>
    public static readonly string[] AiName = { "Capitalism은 세이브데이터를 기기에 저장합니다.\n앱 삭제나 기기초기화에 주의하세요!", "알 림", "결제가 취소되었습니다.", "구매가 완료되었습니다.", "확 인","부재중 보고","일이 지났습니다.","확 인",""};
    //6:경제지수 시험
    public static readonly string[] E_Index1 = { "공황", "침체", "침체", "표준", "표준", "표준", "호황", "호황", "붐", "경제지수 정보", "확 인" };
    //6:경제지수 시험
    public static readonly string[] E_Index2 = { "공황", "침체", "표준", "호황", "붐", "기업이익 최악, 부동산 공황, 매우낮은 이자율", "기업이익 악화, 부동산 침체, 낮은이자율", "평균적인 경제상태, 표준이자율", "기업이익 증가, 부동산 호황, 높은 이자율", "기업이익 높음,부동산 대호황, 높은 이자율", "악화", "유지", "호전", "지수 변경까지 : ", "달" };
    public static readonly string[] town1 = {"토지정보", "소유주", "판매중", "추정시세","월수입","제안가격","제안하기","판매등록","내 판매등록가" };
    /// <summary>
    /// Index 0 is an empty lot, then three blocks of five floor counts: 1–5 residential, 6–10
    /// commercial, 11–15 office. A type t (0 residential, 1 commercial, 2 office) with f floors
    /// sits at 1 + 5t + (f − 1); a 3-floor shop gives 1 + 5 + 2 = 8, "3층 상가". 16 and 17 are owner
    /// labels.
    /// </summary>
    public static readonly string[] town2 = {"공터", "1층 주거지", "2층 주거지", "3층 주거지", "4층 주거지", "5층 주거지", "1층 상가", "2층 상가", "3층 상가", "4층 상가", "5층 상가", "1층 사무용 빌딩", "2층 사무용 빌딩", "3층 사무용 빌딩", "4층 사무용 빌딩", "5층 사무용 빌딩","내 소유","개인 소유" };
    public static readonly string[] town3 = {"돈이 충분하지않으신거같은데요", "당신의 제안을 받아들입니다", "조금더 돈을 쓰시지요", "글쎄요...별로 흥미롭지않네요", "장난하시나요? 턱도없는 제안이네요"};
    /// <summary>
    /// Positions 0–3 parallel town3 0–3, reworded as the owner's reply relayed to the player; 4
    /// replaces town3's last reply with the rule that items at auction take no offers.
    /// </summary>
    public static readonly string[] town4 = { "돈이 부족하신거같은데요", "토지주인이 당신의 제안을 받아들인다고 합니다", "토지주인이 제안가격은 약간 마음에 안든다시는데요", "토지주인이 그가격은 흥미가 없다고 하시네요", "경매중인 물품은 제안할 수 없습니다"};
    /// <summary>
    /// Two groups: 0–2 form a land-sale notice with the amount between 1 and 2, and 3–5 are results
    /// for entering a code.
    /// </summary>
    public static readonly string[] townpop = { "판매완료","보유하던 땅을 판매하였고 ","골드를 받았습니다.", "이미사용됨","유효하지 않은 코드","적용 완료"};
    /// <summary>
    /// The land categories at 2–5 follow the same order as the blocks in town2: empty lot,
    /// residential, commercial, business.
    /// </summary>
    public static readonly string[] towninfoss = {"점유율 : ","선택지역","공터","주거지","상가","사업용","보유 토지","정보 확인"};

    //7:주식시장
    public static readonly string[] stockname1 = { "우리건강", "미래제약", "우주제약", "As제약", "전통약품", "캡슐제약", "Ar제약", "He제약", "Ir제약", "Hg제약","Be제약" };
    /// <summary>
    /// Like stockname1 this sector has 11 names, while stockname3 to stockname5 have 10.
    /// </summary>
    public static readonly string[] stockname2 = { "우리식품", "미래식품", "Im사료", "스마일식품", "lol라면", "맛나제과", "우리치킨", "치킨&맥주", "굿포크", "함께라면", "시원음료" };
    public static readonly string[] stockname3 = { "우리전자", "햇살전자", "스타전자", "El전자", "Km전자", "Bani전자", "Chip전자", "신신전자", "Big전자", "Demon전자" };
    public static readonly string[] stockname4 = { "S_Soft", "온소프트", "우리소프트", "AkGames", "EmGames", "백신Lab", "QeTech", "AASoft", "Na소프트", "Ee게임즈" };
    public static readonly string[] stockname5 = { "John&Ami", "Lines", "미래의류", "Will", "미래모직", "Looo", "전통의류", "Looking" ,"B&C", "Poro" };
    //7: 산 뒤에 뜨는 pops
    public static readonly string[] stockbuy = { "매수불가능", "매수완료", "재밌게 즐기고 계시나요?\n지금 리뷰를 작성해주시면 큰 도움이 됩니다!\n(지금 이후 다시 뜨지 않습니다)", "작성하러 가기", "아니요 괜찮아요" };
    public static readonly string[] roundgraph = { " 주식 보유현황", "개인 투자자", "회사 소유", "나", "최대주주 경영모드", "회사 이름변경","시장정보 및 투자" };
    /// <summary>
    /// Index 0 begins with a space so it follows a company name; 1–7 are monthly statement rows,
    /// 8–9 ratios, and 11 puts its gold-bar price on a second line.
    /// </summary>
    public static readonly string[] stockinfo = { " 당월 정보", "매출액","영업 비용","영업 이익","기타 손익","당월 순이익","현금","부채", "EPS", "PER","프로그램 예상가격", "공개비용(1달)\n1금괴", "배당금(지난달)" };

    //8: 이벤트 에헤헤
    public static readonly string[] ev_top = { "오늘의 소문", "호재 발생", "악재 발생","종료하시겠습니까?","스크린 필터앱을 사용하시면 터치가 되지 않습니다" };
    /// <summary>
    /// The nine headlines form three sets of three: 0–2 are rumours (pending approval, foreign
    /// buying, patent suit), 3–5 the good outcome of each and 6–8 the bad one, so rumour i resolves
    /// to i + 3 or i + 6, matching the titles at ev_top 0–2. Entries starting with a space or the
    /// particle 의 read as continuations of a company name.
    /// </summary>
    public static readonly string[] ev1_00 = { " 신약 심사 승인 발표 직전", " 외국 투자자들 대량진입", " 특허 침해소송 진행중", " 의신약 심사승인 통과 ", " 저평가된 주식중 하나 ", "특허 침해 소송 승소", " 의신약 심사승인 불발 ", " 외국 투자자들의 장난 ", "특허 침해 소송 패소" };
    /// <summary>
    /// Body i explains headline ev1_00[i]; both arrays keep nine entries in matching order.
    /// </summary>
    public static readonly string[] ev1_01 = { " 신약의 정부승인 결과가 곧 발표된다고 한다. ", "최근 외국 투자자들의 지분이 늘어가고 있다. 이유는 잘모르겠으나 좋은 호재 있다거나 저평가되었다고 생각하는것 같다.", "일부 약품에 대해 특허침해로 소송에 휘말리게 되었다고 한다", "신약 심사승인이 통과되었다.", "주가가 상대적으로 저평가 되어있는 주식중 하나로 나타났다. 최근 외국 투자자들의 대량 매입은 이로 인한 것으로 보인다. ", "특허침해 소송건에서 극적으로 승소한것으로 알려졌다. ", "기대했던 신약 심사승인이 불발되었다.", "최근 외국투자자들의 진입소문으로 주가가 요동 쳤었으나 현재 외국투자자들의 주식은 이미다 빠져나간 상태라고 한다.  ", "특허침해 소송건에서 패소한것으로 알려졌다. " };

    /// <summary>
    /// Same three-by-three layout as ev1_00: safety inspection, foreign buying and raw material
    /// supply.
    /// </summary>
    public static readonly string[] ev2_00 = { " 식품 안정성 검사", " 외국 투자자들 대량진입", " 원자재 수입 문제 발생", " 안전한 식품 인증", " 저평가된 주식중 하나 ", " 원자재 수입 큰 차질없어", " 식품안정성 빨간불", " 외국 투자자들의 장난 ", " 원자재 공급 차질빚어" };
    public static readonly string[] ev2_01 = { "전제품에 대해 식품안정성 검사를 실시한다고 한다. ", "최근 외국 투자자들의 지분이 늘어가고 있다. 이유는 잘모르겠으나 좋은 호재 있다거나 저평가되었다고 생각하는것 같다.", "제품의 주요 재료공급처가 기후이상으로 인하여 공급량 미달이 날것으로 보인다", " 전제품에 대해 식품안정성 검사결과 아무런 문제가 없는것으로 나왔다.", " 주가가 상대적으로 저평가 되어있는 주식중 하나로 나타났다. 최근 외국 투자자들의 대량 매입은 이로 인한 것으로 보인다. ", "주요 재료공급처의 기후이상으로 공급에 차질이 있을것으로 전망하였으나 제3국에서 추가 공급체결을 빠르게하여 큰문제가 없을 것으로 보인다. ", " 제품 일부에서 기준치 이상의 세균이 검출이 되어 비상사태에 들어갔다.", " 최근 외국투자자들의 진입소문으로 주가가 요동 쳤었으나 현재 외국투자자들의 주식은 이미다 빠져나간 상태라고 한다.  ", "주요 재료공급처의 기후이상으로 인한 공급부족 사태를 수습하려 노력하고 있으나 난항을 겪고 있는 것으로 나타났다. " };

    /// <summary>
    /// Electronics set: model launch, foreign buying, parts strike; entries 0 and 6 start with 의
    /// and attach to the name without a space.
    /// </summary>
    public static readonly string[] ev3_00 = { "의 새 모델 출시직전", " 외국 투자자들 대량진입", " 내부 부품 공급에 차질", " 신규 모델 불티나게 팔려", " 저평가된 주식중 하나 ", "부품 공급문제 이상없음", "의 기대작 시장반응은 싸늘 ", " 외국 투자자들의 장난 ", "부품 공급문제 빨간불" };
    public static readonly string[] ev3_01 = { " 새 모델이 곧 출시한다고 한다.", "최근 외국 투자자들의 지분이 늘어가고 있다. 이유는 잘모르겠으나 좋은 호재 있다거나 저평가되었다고 생각하는것 같다.", "제품의 일부에 들어가는 부품의 공급처가 파업에 들어가서 공급에 차질이 빚어질수도 있을 것 같다", " 신규모델이 시장에서 호평을 받고있다.", " 주가가 상대적으로 저평가 되어있는 주식중 하나로 나타났다. 최근 외국 투자자들의 대량 매입은 이로 인한 것으로 보인다. ", "부품공급처들의 파업이 원만하게 타협이되어 큰문제는 없다고한다. ", " 기대했던 신규 모델의 시장반응이 냉랭하다.", " 최근 외국투자자들의 진입소문으로 주가가 요동 쳤었으나 현재 외국투자자들의 주식은 이미다 빠져나간 상태라고 한다.  ", "부품공급처들의 파업협상이 난항을 겪고있어 타격이 있을 전망이다. " };

    public static readonly string[] ev4_00 = { "신규 소프트웨어 출시일 코앞에", " 외국 투자자들 대량진입", " 저작권 분쟁소송 진행중", " 신규 소프트웨어 호평", " 저평가된 주식중 하나 ", "저작권 분쟁 소송 승소", " 신규 소프트웨어 시장반응은 싸늘 ", " 외국 투자자들의 장난 ", "저작권 분쟁 소송 패소" };
    public static readonly string[] ev4_01 = { " 신규 소프트웨어가 내부테스트를 끝내고 출시한다고 한다.", "최근 외국 투자자들의 지분이 늘어가고 있다. 이유는 잘모르겠으나 좋은 호재 있다거나 저평가되었다고 생각하는것 같다.", " 일부 기술에 대해 저작권침해로 소송에 휘말리게 되었다고 한다", " 신규소프트웨어가 시장호평을 받고있다.", " 주가가 상대적으로 저평가 되어있는 주식중 하나로 나타났다. 최근 외국 투자자들의 대량 매입은 이로 인한 것으로 보인다. ", " 저작권분쟁 소송건에서 극적으로 승소한것으로 알려졌다.", " 기대했던 신규소프트웨어의 시장반응이 냉랭하다.", " 최근 외국투자자들의 진입소문으로 주가가 요동 쳤었으나 현재 외국투자자들의 주식은 이미다 빠져나간 상태라고 한다.  ", " 저작권분쟁 소송건에서 패소한것으로 알려졌다. " };

    /// <summary>
    /// Clothing set: factory strike, foreign buying, design plagiarism suit.
    /// </summary>
    public static readonly string[] ev5_00 = { " 의류 생산현장 파업", " 외국 투자자들 대량진입", " 유명 브랜드디자인 표절논란", " 주요 생산공장 파업 협상 완료", " 저평가된 주식중 하나 ", " 이건 표절이 아니다 판결", " 파업 협상 난항", " 외국 투자자들의 장난 ", " 유명 브랜드 디자인 표절사건 패소" };
    /// <summary>
    /// Indexes 1, 4 and 7 carry the same foreign-investor texts as every sector.
    /// </summary>
    public static readonly string[] ev5_01 = { " 주요 의류 생산공장에서 파업이 진행되고있다고 한다.", "최근 외국 투자자들의 지분이 늘어가고 있다. 이유는 잘모르겠으나 좋은 호재 있다거나 저평가되었다고 생각하는것 같다.", " 제품 일부가 유명브랜드 디자인표절 소송에 휘말리게 되었다고 한다.", " 주요 의류생산공장의 파업이 원만하게 해결되었다고 한다.", " 주가가 상대적으로 저평가 되어있는 주식중 하나로 나타났다. 최근 외국 투자자들의 대량 매입은 이로 인한 것으로 보인다. ", " 디자인 표절 소송에서 승소하였다고 한다. ", " 주요 의류생산공장의 파업협상이 난항을 겪고 있어 장기화 될 것으로 보인다.", " 최근 외국투자자들의 진입소문으로 주가가 요동 쳤었으나 현재 외국투자자들의 주식은 이미다 빠져나간 상태라고 한다.  ", " 디자인 표절 소송에서 패소하였다고 한다 " };

    /// <summary>
    /// 주 is the share counter placed after a quantity; 3–5 are refusal messages.
    /// </summary>
    public static readonly string[] preftext = { "매수", "매도", "주","보유 주식 부족","주식 구매불가","월 거래한도 초과" };
    /// <summary>
    /// Indexes 5–11 name seven investment kinds from safest to riskiest; Invest1[5 + i] pairs with
    /// Invest3_2[i], e.g. i = 6 is startup investment at 35%.
    /// </summary>
    public static readonly string[] Invest1 = { "투자 정보", "투자종류", "성공확률", "예상수익률", "투자경과는 약1일 후 메세지로 통보됩니다.\n투자실패 시 원금의 대부분을 잃을 수 있습니다.", "강대국 국채", "글로벌기업 채권", "중소기업 채권", "개발도상국 국채","최저개발국 국채","벤처기업 채권","스타트업 투자","투자" };
    /// <summary>
    /// Result message built as investment name + [1] + amount + [2].
    /// </summary>
    public static readonly string[] Invest2_s = { "투자 결과", "에 투자한 결과가 나왔습니다\n 투자는 성공적이었고 총 ","를 받았습니다" };
    /// <summary>
    /// Same three-part shape as Invest2_s with failure wording, so either joins the same way.
    /// </summary>
    public static readonly string[] Invest2_f = { "투자 결과", "에 투자한 결과가 나왔습니다\n 투자는 실패였고 총 ", "를 회수하였습니다" };
    public static readonly string[] Invest3_1 = { "투자금액 설정", "투자금액", "채권투자", "금액을 입력해주세요","금액이 부족해요" };
    public static readonly string[] Invest3_2 = { "강대국 국채 성공확률 99%", "글로벌기업 채권 성공확률 98%", "중소기업 채권\n성공확률 90%", "개발도상국 국채\n성공확률 80%", "최저개발국 국채\n성공확률 70%", "벤처기업 채권\n성공확률 50%", "스타트업 투자\n성공확률 35%" };
    /// <summary>
    /// Same five-slot layout as Loan2: title, amounts for upper and lower lenders, then their short
    /// names.
    /// </summary>
    public static readonly string[] Loan1 = { "대출", "상위 금융권 대출가능액", "하위 금융권 대출가능액", "상위 금융권", "하위 금융권" };
    public static readonly string[] Loan2 = { "상환", "상위 금융권 현재 대출액", "하위 금융권 현재 대출액", "상위 금융권", "하위 금융권" };
    /// <summary>
    /// Index 0 is unemployed and 1–10 the ranks from intern to vice president by seniority, so a
    /// rank number indexes it directly; 11–13 are panel labels.
    /// </summary>
    public static readonly string[] work1 = { "백수", "인턴", "사원", "대리", "과장", "차장", "부장", "이사","상무","전무","부사장","진급까지","월 할당량","퇴사하기"};
    public static readonly string[] workadd = { "임원급 진급", "임원급으로 진급하게되면 더이상 터치로 돈을 벌 수 없습니다.","진급!","거절","임원급은 터치로 돈을 벌 수 없습니다."};
    /// <summary>
    /// Indexes 6–8 grow by one dot each for a three-step searching text; 9–10 are the chance event.
    /// </summary>
    public static readonly string[] work2 = { "월급", "인센티브", "만","백수입니다 구직하세요","구직하기","구직중","찾는중.","찾는중..","찾는중...","찬스","실적을 올릴 기회가 생겼습니다\n성공시+20% 실패시 -20%"};
    /// <summary>
    /// Groups of title, message and confirm: 0–2 search failed, 3–5 hired, 6–8 promoted, 9–11
    /// demoted, 12–14 quit, 15–17 fired; 18 is the chance prompt and 19–22 the quit confirmation.
    /// </summary>
    public static readonly string[] work3 = {"실패","구직에 실패하였습니다","확 인","성공","취업에 성공하였습니다","확 인","승진","축하합니다 승진하셨습니다","확 인","강등","오랜기간동안 실적이 없어서 강등되었습니다","확 인",
    "퇴사","뭐하러 회사다니나?\n 당신은 사직서를 던지고 나왔습니다.","확 인","해고","당신은 오랫동안 실적이 없어서 해고당했습니다","확 인","20%의 성과를 올릴기회!","퇴사","정말 퇴사하시겠습니까?","예","아니요"};
    public static readonly string[] work4 = { "기타 회사들", "경영제안 모드","시장규모 : ","개인자금을 이용하여 투자를 실시합니다\n투자성과는 다음달 매출에 나타납니다","마케팅투자","기술투자"};
    /// <summary>
    /// 3 and 4 are joined around an amount: 3 + amount + "G만큼 대출하였습니다".
    /// </summary>
    public static readonly string[] bank1 = { "상위 은행 월 이율 ", "하위 은행 월 이율 ","골드 부족","골드가 없어서 하위 금융권에서 ", "G만큼 대출하였습니다" };
    /// <summary>
    /// Index 12 repeats "1월", so an index one past December, 11 + 1 = 12, still reads January.
    /// </summary>
    public static readonly string[] month = { "1월", "2월", "3월", "4월", "5월", "6월", "7월", "8월", "9월", "10월", "11월", "12월", "1월"};
    /// <summary>
    /// Index d holds day d + 1, from "1일" at 0 to "31일" at 30, so a zero-based day indexes it
    /// directly.
    /// </summary>
    public static readonly string[] day = { "1일", "2일", "3일", "4일", "5일", "6일", "7일", "8일", "9일", "10일", "11일", "12일", "13일", "14일", "15일", "16일", "17일", "18일", "19일", "20일", "21일", "22일", "23일", "24일", "25일", "26일", "27일", "28일", "29일", "30일", "31일"};
    /// <summary>
    /// Title and message pairs: a rise from heavy buying at 0–1, a fall from heavy selling at 2–3.
    /// </summary>
    public static readonly string[] stockpops = { "상승", "대량매수로 인하여 주가가 올랐습니다", "하락", "대량매도로 인하여 주가가 하락하였습니다"};
    public static readonly string[] gold1 = { "금괴 거래소", "금괴 구매가격", "금괴 판매가격", "금괴 구입가능량 : ","금괴 구입","금괴 판매" };
    /// <summary>
    /// Entries 1–5 are trade results: one bought, one sold, yearly limit exceeded, not enough gold,
    /// no gold held.
    /// </summary>
    public static readonly string[] gold2 = { "","금 1개 구매완료", "금 1개 판매완료","이번년도 구매가능량 초과", "골드가 부족합니다","가진 금이 없어요" };
    public static readonly string[] at1 = { "공격에 사용할 금액을 조절하세요", "골드가 부족합니다" };
    /// <summary>
    /// Settlement rows in display order: income, taxes, two loan interest lines, food and leisure
    /// costs, then total and confirm.
    /// </summary>
    public static readonly string[] taxres = { "월 급", "임대 수입", "배당 수입","종합세금", "소득세", "대출이자1","대출이자2","식비","여가비","종합 정산","확 인" };
    public static readonly string[] taxres2 = {"월말 정산","부재중 포함 정산 " };



    /// <summary>
    /// 0–1 are use and cancel; then title and description pairs: speed up at 2–3, the hand raising
    /// at 4–5 and lowering at 6–7, sell-limit expansion at 8–9; 10–12 are refusals. Costs appear
    /// only inside the text.
    /// </summary>
    public static readonly string[] usegold = { "사 용", "취 소","속도증가","속도증가를 활성화시키면 \n시간이 59일간 4배빨라집니다.\n\n사용비용 : 3금괴" ,"보이지 않는 손","상승을 사용하시게 되면 \n지수변경게이지가 상승합니다.\n\n사용비용 : 5금괴","보이지 않는 손","하락을 사용하시게 되면 \n지수변경게이지가 하락합니다.\n\n사용비용 : 5금괴","매도량 확장","매도가능수량을 \n20000 늘려줍니다.\n\n사용비용 : 3금괴","금괴가 부족합니다","최대치입니다","최소치입니다"};
    /// <summary>
    /// Sector names 0–4 follow the order of stockname1 to stockname5 and ev1 to ev5; 5–10 head the
    /// holdings table.
    /// </summary>
    public static readonly string[] stock = { "제약", "식품", "전자", "IT", "의류", "보유주식", "종목명","보유량","구입액","현재가치","손익" };
    /// <summary>
    /// Korean large-number units, each 10,000 times the last: 만 10^4, 억 10^8, 조 10^12, 경 10^16, so
    /// 250,000,000 reads as 2억 5000만.
    /// </summary>
    public static readonly string[] exc = { "만", "억", "조" , "경"};
    /// <summary>
    /// Guide lines whose array order is the order of the conversation; 2 asks for five rival names.
    /// </summary>
    public static readonly string[] tutorial1 = {"안녕하세요! 이곳을 안내할 에바라고 해요\n저를 누르시면 계속 얘기할게요\n--- 스크린 필터등의 앱을 키고있으면 터치가 되지 않습니다 ----","이곳은 또 다른 당신이 존재하는 평행세계예요\n지금 나이는 20살이고요","먼저 안내하기 앞서 당신이 싫어하는 적들을 찾을거예요\n경쟁자라고 생각하는 사람이나 적이라고 생각되는 사람 5명을 적어주세요","좋아요! \n이제이곳에 대해 안내를 시작할게요!","아무나 적으셔도 돼요 뭐 친구도 상관없어요"};
    public static readonly string[] tutorial2 = { "첫번째 정보창이예요 \n이곳에서는 당신이 매일 먹을 음식의 품질과 취미생활을 설정할 수 있어요\n잘 먹고 좋은 여가생활을 보낸다면 짧은 지금의 수명이 점점 늘어날거예요", "자 다음은 직장인데요 이곳에서 구직을 할 수 있어요 \n만약 취업을 하게 되면 터치를 통해 돈을 버실 수 있어요 매달 업무량을 채우면 승진을 할 수 있을 거예요", "다음 주식이예요 \n주식의 종류는 각 테마당 5개의 회사 총 25개예요\n각 회사의 정보를 보시려면 이 버튼들을 누르시면 보실 수 있어요\n그리고 매달 거래한도가 있는데 매수는 상관없지만 매도시에 한도가 깎여요","지금 매달 20만주가 거래가능인데 취업을 하시게 되면 10만주로 깎이게 돼요\n물론 거래 가능한도 확장도 가능하답니다","다음은 은행인데요 이곳에선 대출, 투자, 금괴거래가 가능하답니다\n대출의 경우엔 직업과 부동산가치에 따라 대출가능액이 계산돼요 은행의 이자율은 월 단위니 조심하세요!\n투자와 금거래소 그리고 마을은 조금 눌러보시다 보면 금방 아실거예요","그리고 위쪽에 여기를 누르시면 이곳의 경제상태가 나타나요 \n경제상황은 느리게 움직이고 효과는 여기에 써있으니 한번 읽어보세요","마지막으로 속도를 높이시려면 요 위에 속도증가버튼이 있어요 \n그리고 여러가지로 이용되는 금괴 암시장도 여깄구요","그럼 즐거운 게임 되시고\n 이 세계를 정복하시는 그날 다시 돌아올게요!" };
    /// <summary>
    /// Being attacked reads name + [1] + amount + [2], titled by [0]; attacking reads name + [4] +
    /// amount + [5], titled by [3].
    /// </summary>
    public static readonly string[] EnemyPop = { "피해보고", "의공격!!\n", "G의 피해를 입었습니다", "공격결과", "에게 금전적 피해를 입혔습니다\n", "G의 피해를 입었습니다","" };
    public static readonly string[] MainViews = { "나이 : ","\n예상수명 :","건강", "행복도", "나쁨", "양호", "만족", "식비", "취미여가","부동산내역","적 정보","사망","당신은 수명이 다하여 사망하셨습니다\n재산의 절반을 내고 20살로 다시 돌아갔습니다"};
    /// <summary>
    /// Food levels 1–6 and leisure levels 8–13 rise from cheapest to most lavish, each after its
    /// heading at 0 and 7; 14–18 are property labels and 19–24 the enemy panel.
    /// </summary>
    public static readonly string[] MainViews2 = { "식비 지출","인스턴트", "패스트 푸드", "가정식 식사", "유기농 식단","부유한 식사","호화로운 식사","취미 및 여가비용","지출 없음","적은 지출","평범한 지출","조금높은 지출","고급 취미생활","호화로운 취미","보유 부동산 정보","구매가격","주 소","토지 정보","현재 시세","적 정보","이름","추정 현금","공격","금액 조절","공격에 사용할 금액을 조절하세요"};
    public static readonly string[] UIBase = { "내정보", "직장", "주식시장", "은행", "마을","내 순자산", "총 대출액", "대 출","상 환","투 자","금거래","닫기" };
    public static readonly string[] StockBase = { "제약", "식품", "전자", "IT", "의류", "회사명", "보유량","평균단가","현재단가","수익율","평가손익","전문가","보유주식","매도가능(1달)","구매","판매" };
    /// <summary>
    /// After the title and ad offer at 1–2, packs and prices alternate from 3 to 16, each pack at
    /// an odd index with its price in won next, e.g. 60 bars at 3 for 3300원 at 4.
    /// </summary>
    public static readonly string[] BalckMarket = {"금괴 암거래소","금괴 3개(광고보상 월2회)","보기","금괴 60개","3300원", "금괴 100개+4개", "5500원", "금괴 200개+20개", "11000원", "금괴 400개+80개", "22000원", "금괴 600개+200개", "33000원", "금괴 1000개+600개","55000원", "금괴 1800개+1800개", "99000원", "확 인" };
    /// <summary>
    /// Three experts as name and description pairs at 2–7; 10–13 label the first to fourth picks.
    /// </summary>
    public static readonly string[] StockPro = { "주식 전문가", "비용은 한달 비용이며 10일마다 업데이트 됩니다.\n1회 지불 후에는 30일간 변경할 수 없습니다.", "인터넷에 유명한 사람", "최근 주식으로 큰돈을 벌었다고 홍보하고 다니는 사람", "저평가 투자전문", "저평가 주식위주의 추천", "단기투자 전문", "짧은 기간으로 고수익 도전", "회사명", "목표가", "1등 추천주","2등 추천주","3등 추천주","4등 추천주"};
    public static readonly string[] Patch_1_1 = { "최대주주 경영모드", "시장규모 : ", "개인자금을 이용하여 투자를 실시합니다\n투자성과는 다음달 매출에 반영됩니다","당신 운이 참없군\n당신을 강등시키란 명령이 있었네","당신 운이 참없군\n회사사정이 안좋아져서 나가줘야겠네" };
    /// <summary>
    /// Building types at 1–3 follow town2's residential, commercial and office order; 4 is the
    /// floor counter placed after a number.
    /// </summary>
    public static readonly string[] BuildMenu = { "건설","주거용 빌딩","상가 건물","오피스 빌딩","층","선택된 타입","선택","스타일을 고르세요","비용","확인","건설하시겠습니까?","건설" };
}
