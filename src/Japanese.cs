/*
 * Holds the Japanese text for the game's screens as static readonly string arrays on one class,
 * grouped by screen: backup, deposits and loans, auctions, rankings, land, stocks and market
 * rumours, jobs, taxes, the tutorial and building. Screens pick a string by its position in an
 * array, so each array's order is part of its contract, and inserting or removing an entry shifts
 * every later index. Many entries are fragments with leading or trailing spaces, shaped to sit
 * before or after a number or name. Several arrays line up by index with another array or repeat a
 * fixed group size.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every field is static, so the text can be read as Japanese.month[i] without this component being
/// in any scene. readonly fixes only the array reference, not its elements, so a write such as
/// Japanese.month[0] = x would change that text for every screen until the program restarts.
/// </summary>
public class Japanese : MonoBehaviour
{
    public static readonly string[] backup = {
        "データバックアップ",
        "セーブ",
        "負荷",
        "機器にデータをバックアップします。\nゲームの削除時にはデータも削除されます。\n異常終了によるデータの初期化の際にご利用ください。\n\n*バックアップは税金清算の際に自動で行われます。",
        "データバックアップ時間\n",
        "バックアップデータの読み込み失敗\n開発者にお問い合わせください。",
        "ㅁㅁㅁㅁㅁㅁㅁㅁ"
    };
    public static readonly string[] auto =
    {
        "うるさい近隣",
        "職場の上司",
        "村人",
        "通行人"
    };
    /// <summary>
    /// Index 1 holds the deposit rules shown to the player. Index 0 and index 5 hold the same
    /// title.
    /// </summary>
    public static readonly string[] deposit =
    {
        "預金業務",
        "預金または引き出しは1か月に1回可能です。\n利息率は月1%で、入金額は課税対象ではありません。\n引き出しは全体引き出しのみ可能です。",
        "預 金",
        "出 金",
        "確 認",
        "預金業務",
        "競売",
        "フェアリーキャピタル"
    };

    /// <summary>
    /// Entries 0 to 5 are the lender's lines, in the order of the dialogue: refusal, offer,
    /// explanation of each of the two options, confirmation, and the reminder about gold bars.
    /// Entries 6 and 7 repeat the two option names as button labels.
    /// </summary>
    public static readonly string[] fairytell =
    {
        "私たち妖精キャピタルは借金のない人とは取引しないの\n後で苦しくなったらおいで",
        "毎月出ていく利息のせいで大変?\n私たちが助けてあげられるけど\n選んでみて\n満期償還融資\n負債削除",
        "満期償還は融資期間が過ぎたその日の利息を含めてお金を受け取る\n朝の月利率は7パーセント複利だよ。安いでしょう?\n融資期間を決めて。",
        "負債削除は、あなたの融資金額を私たちが代わりに返してあげる\nその代わりに、対価として私たちが好きな金塊をくれればいいわ",
        "取引成立!\nいつでも辛い時は来て",
        "金塊を持って来いって。金塊!",
        "満期償還融資",
        "負債除去",
        "フェアリーキャピタル",
        "満期日となったためフェアリーキャピタルがゴールドを回収していきました。"
    };
    /// <summary>
    /// Fragments for the two loan panels. Entries ending in ": " are written before an amount, and
    /// " 金塊" begins with a space because it follows a number. For example, a cost of 5 gives "費用: "
    /// + "5" + " 金塊" = "費用: 5 金塊".
    /// </summary>
    public static readonly string[] fairy1 =
    {
        "現在の総貸付額 : ",
        "余裕資金支給額 : ",
        "貸付期間を設定してください。",
        "月",
        "総償還金額 : ",
        "融 資",
        "償還まで : ",
        "費用: ",
        " 金塊",
        "除去する"
    };

    /// <summary>
    /// Labels run in the order of the auction panel's fields, from the item and its address down to
    /// the bid, deposit and payment buttons. The last three entries are the messages for too little
    /// money, bidding outside the auction period and an empty auction list.
    /// </summary>
    public static readonly string[] aucbase2 =
    {
        "競売",
        "競売物品",
        "住所:",
        "土地情報:",
        "相場:",
        "入札開始価格:",
        "参加人員:",
        "入札金額",
        "保証金",
        "入力",
        "入札",
        "残金支払",
        "保有金が不足しています。",
        "競売期間ではありません。",
        "競売に登録される売物がありません。"
    };

    /// <summary>
    /// Entries 0 to 3 build the reset countdown. Two days, five hours and thirty minutes gives
    /// "リセットまで: " + "2" + "日 " + "5" + "時間 " + "30" + "分". Entries 16 and 19 are placed after a
    /// Cell amount, and the rest are single login, registration and purchase messages.
    /// </summary>
    public static readonly string[] ranktime =
    {
        "リセットまで: ",
        "日 ",
        "時間 ",
        "分",
        "しばらくお待ちください。",
        "名前が長すぎます（最大14文字）",
        "パスワードは、数字のみ可能です。",
        "サーバーが忙しいです。お待ちください。",
        "既に登録された名前です。",
        "名前を入力してください",
        "パスワードを入力してください",
        "国を選択してください",
        "パスワードが長すぎます。",
        "ログイン入力情報が間違ってました。",
        "名前には, \" / はご使用できません。",
        "ログアウトしますか？",
        " Cell\n購入しますか？",
        "保有金が不足しています。",
        "Cheat Engineの稼働中に購入することはできません。",
        "Cell 購入完了"
    };
    /// <summary>
    /// Several words appear more than once, such as "名前" at 8, 14 and 19 and "パスワード" at 15 and 20.
    /// Each copy belongs to a different panel (the ranking table, the login form and the
    /// registration form), so each keeps its own index.
    /// </summary>
    public static readonly string[] rankbase =
    {
        "最高のキャピタリスト",
        "先月の最高のキャピタリスト",
        "現在の最高のキャピタリスト",
        "先月の私の順位",
        "今月の私の順位",
        "最高のキャピタリスト",
        "ランキングはリアルタイムで毎週リセットされます。",
        "ランク",
        "名前",
        "Cell 量",
        "ログアウト",
        "ランキングに使用したゴールドは返却しません。",
        "合計費用:",
        "購入",
        "名前",
        "パスワード",
        "パスワードを忘れた場合は再加入してください。",
        "ログイン",
        "簡単な登録",
        "名前",
        "パスワード",
        "国",
        "登録",
        "販売"
    };

    /// <summary>
    /// Index 0 states the auction rules. Entry 1 or 2 goes before the winner or the price. For the
    /// winner's name, entry 3 or 4 is used, each starting with a space to follow the colon. Entries
    /// 5 and 6 follow an item name and report a lost or won bid.
    /// </summary>
    public static readonly string[] auc =
    {
        "競売は、毎月2日から10日までの入札を受け付けます。\n入札時の入札金額の10%を保証金として支払わなければなりません。\n落札者は15日以内に残金を支払わなければなりません。(保証金未返還)",
        "競売落札者: ",
        "落札価格: ",
        " 自分",
        " 匿名の個人",
        " の入札に失敗し、保証金が返還されました。",
        "の入札に成功しました。15日以内に残金をお支払いください。"
    };

    /// <summary>
    /// Arranged as four blocks of five entries: upper-tier available amount, lower-tier available
    /// amount, upper-tier loan balance and lower-tier loan balance. Each block holds a title, the
    /// text before a fee rate, the text after it, an input prompt and a button. Block b starts at
    /// 5b, so the lower-tier repay button is 5*3+4 = 19. Entries 20 to 23 are the result messages.
    /// </summary>
    public static readonly string[] bankpart1 =
    {
        "上位金融圏の貸付可能額",
        "償還時に ",
        "%の手数料が支払われます。",
        "金額を入力してください。",
        "貸付",
        "下位金融権の融資可能額",
        "償還時に ",
        "%の手数料が支払われます。",
        "金額を入力してください。",
        "貸付",
        "上位金融圏の融資額",
        "償還時に ",
        "%の手数料が支払われます。",
        "金額を入力してください。",
        "償還",
        "下位金融圏の貸付額",
        "償還時に ",
        "%の手数料が支払われます。",
        "金額を入力してください。",
        "償還",
        "融資完了",
        "融資限度超過",
        "償還完了",
        "保有金が不足しています。"
    };

    /// <summary>
    /// Despite the field name, these are general notices: the save-data warning, purchase results
    /// and the absence report. Entry 6 follows a day count, as in "3" + "日が過ぎました。".
    /// </summary>
    public static readonly string[] AiName =
    {
        "キャピタリズムはセーブデータを機器に保存します。\nアプリの削除や機器の初期化にご注意ください!",
        "通知",
        "決済がキャンセルされました。",
        "購入が完了しました。",
        "確認",
        "不在中の報告",
        "日が過ぎました。",
        "確 認",
        "ㅁㅁㅁㅁㅁㅁㅁㅁ"
    };
    /// <summary>
    /// Entries 0 to 8 map a nine-step index onto five names by repeating names, so indices 1–2 read
    /// 低迷, 3–5 read 標準 and 6–7 read 好況. Entry 9 is the panel title and entry 10 its button.
    /// </summary>
    public static readonly string[] E_Index1 =
    {
        "恐慌",
        "低迷",
        "低迷",
        "標準",
        "標準",
        "標準",
        "好況",
        "好況",
        "ブーム",
        "経済指数 情報",
        "確 認"
    };
    /// <summary>
    /// The five level names sit at 0–4, and the description for level i sits at i+5. For example,
    /// level 2 (標準) has its description at 7. Entries 10 to 12 are trend words, and 13 and 14
    /// surround the months left, as "指数変更まで : " + "3" + "か月".
    /// </summary>
    public static readonly string[] E_Index2 =
    {
        "恐慌",
        "低迷",
        "標準",
        "好況",
        "ブーム",
        "企業利益最悪、不動産恐慌、非常に低い利息率",
        "企業利益悪化、不動産低迷、低利息率",
        "平均的な経済状況、標準利息率",
        "企業利益増加、不動産好況、高利息率",
        "企業利益が高い、不動産大好況、高利息率",
        "悪化",
        "維持",
        "保全",
        "指数変更まで : ",
        "か月"
    };
    /// <summary>
    /// Field labels for the land panel, in the order of its rows, ending with the offer and
    /// self-sale buttons and their price labels.
    /// </summary>
    public static readonly string[] town1 =
    {
        "土地情報",
        "所有株",
        "販売中",
        "推定相場",
        "月収入",
        "提案価格",
        "提案する",
        "販売登録",
        "自己販売登録価格"
    };
    /// <summary>
    /// Index 0 is vacant land. Indices 1–5 are residential, 6–10 shops and 11–15 offices, each
    /// ordered by floor count from 1 to 5. Type t (0 residential, 1 shop, 2 office) with f floors
    /// sits at 1 + 5t + (f − 1), so a three-floor office is 1 + 10 + 2 = 13. Entries 16 and 17 are
    /// ownership labels.
    /// </summary>
    public static readonly string[] town2 =
    {
        "空き地",
        "1階住居地",
        "2階住居地",
        "3階住居地",
        "4階住居地",
        "5階住居地",
        "1階商店街",
        "2階商店街",
        "3階商店街",
        "4階商店街",
        "5階商店街",
        "1階事務用ビル",
        "2階事務用ビル",
        "3階事務用ビル",
        "4階事務用ビル",
        "5階事務用ビル",
        "自己所有",
        "個人所有"
    };
    /// <summary>
    /// Replies to a price offer. Index 0 is the not-enough-money case, 1 is acceptance, and 2 to 4
    /// grow steadily blunter as a refusal.
    /// </summary>
    public static readonly string[] town3 =
    {
        "お金が不足しているようです。",
        "あなたの提案を受け入れます。",
        "もう少しお金を使いましょう。",
        "さあ...あまり興味が湧きませんね。",
        "ふざけてるのですか?話になりませんね。"
    };
    /// <summary>
    /// A second set of offer replies, told as the landowner's reaction. It shares index 0 with
    /// town3. Index 4 covers land that is up for auction, which cannot take an offer.
    /// </summary>
    public static readonly string[] town4 =
    {
        "お金が不足しているようです。",
        "地主はあなたの提案を受け入れるそうです。",
        "地主は提案価格に少し納得がいかないようです。",
        "地主がその価格には興味がないと言っています。",
        "競売中の物品は提案することができません。"
    };

    /// <summary>
    /// Entries 1 and 2 surround the sale amount. Entries 3 to 5 are results for entering a code.
    /// </summary>
    public static readonly string[] townpop =
    {
        "販売完了",
        "保有していた土地を販売し ",
        "ゴールドを受け取りました。",
        "既に使用されている",
        "無効なコード",
        "適用成功"
    };
    /// <summary>
    /// Entry 0 is followed by a share value. Entries 2 to 5 name the land categories used in the
    /// area summary.
    /// </summary>
    public static readonly string[] towninfoss =
    {
        "占有率 : ",
        "選択地域",
        "空き地",
        "住居地",
        "商店街",
        "事業用",
        "保有土地",
        "情報確認"
    };
    /// <summary>
    /// Company names for the first sector in StockBase, pharmaceuticals. Arrays stockname2 to
    /// stockname5 follow the same sector order: food, electronics, IT and clothing.
    /// </summary>
    public static readonly string[] stockname1 =
    {
        "伊藤製薬",
        "将来製薬",
        "加藤製薬",
        "As製薬",
        "中村製薬",
        "カプセル製薬",
        "Ar薬品",
        "He薬品",
        "Ir製薬",
        "Hg製薬",
        "Be薬品"
    };
    public static readonly string[] stockname2 =
    {
        "私たちの食品",
        "田中食品",
        "Im飼料",
        "スマイル食品",
        "lolラーメン",
        "中製菓",
        "私たちチキン",
        "チキン＆ビール",
        "竜ヶ崎食品",
        "龍門渕食品",
        "クール飲料"
    };
    public static readonly string[] stockname3 =
    {
        "奴良電子",
        "七夜モーターズ",
        "中追電子",
        "凪川電子",
        "Km電子",
        "七咲モーターズ",
        "六道.elec",
        "中岡字電子",
        "南浦電子",
        "新渡米電子"
    };
    public static readonly string[] stockname4 =
    {
        "S_Soft",
        "ミラクルソフト",
        "テルカム通信",
        "AkGames",
        "EmGames",
        "ワクチンLab",
        "QeTech",
        "AASoft",
        "NaSoft",
        "EeGames"
    };
    public static readonly string[] stockname5 =
    {
        "John&Ami",
        "Lines",
        "奇跡の衣類",
        "Will",
        "将来ウール",
        "Looo",
        "伝統服",
        "Looking",
        "B&C",
        "Poro"
    };

    /// <summary>
    /// Besides the two takeover results, index 2 is a one-time review request. Indices 3 and 4 are
    /// its accept and decline buttons.
    /// </summary>
    public static readonly string[] stockbuy =
    {
        "買収不可能",
        "買収完了",
        "楽しんでいますか?\n今、レビューを書いていただけると大変助かります!\n(今後は表示されません。)",
        "書く",
        "いいえ、結構です。"
    };
    public static readonly string[] roundgraph =
    {
        "株式保有現況",
        "個人投資者",
        "会社所有",
        "自分",
        "最大株主経営モード",
        "会社名変更",
        "市場情報及び投資"
    };
    /// <summary>
    /// Row labels for a company's monthly report. Each row is one line of the statement, read top
    /// to bottom. Index 11 carries a line break, so its cost shows on a second line.
    /// </summary>
    public static readonly string[] stockinfo =
    {
        " 当月情報",
        "売上高",
        "営業費用",
        "営業利益",
        "その他損益",
        "当月純利益",
        "現金",
        "負債",
        "EPS",
        "PER",
        "プログラム予想価格",
        "公開費用(1か月)\n1金塊",
        "配当金(先月)"
    };
    /// <summary>
    /// Index 1 or 2 labels whether a rumour from the ev arrays turned out good or bad.
    /// </summary>
    public static readonly string[] ev_top =
    {
        "今日の噂",
        "好材料発生",
        "悪材料発生",
        "終了しますか？",
        "スクリーンフィルターアプリを使用するとタッチができません。"
    };
    /// <summary>
    /// Each sector has a headline array (evN_00) and a body array (evN_01) that match by index.
    /// Indices 0–2 are the three rumours. 3–5 are their good endings and 6–8 their bad endings, so
    /// rumour k resolves to k+3 or k+6. Here the patent suit at 2 ends as the win at 5 or the loss
    /// at 8.
    /// </summary>
    public static readonly string[] ev1_00 =
    {
        " 新薬審査承認発表直前",
        " 外国投資者の大量進入",
        " 特許侵害訴訟中",
        " 新薬審査承認通過",
        " 低評価された株式のうちの一つ",
        " 特許侵害訴訟勝訴",
        " 新薬審査承認不発",
        " 外国投資者の遊び",
        " 特許侵害訴訟敗訴"
    };
    public static readonly string[] ev1_01 =
    {
        " 新薬の政府承認結果が発表されるそうだ。",
        "最近、外国投資者の資本が増えている。理由はよくわからないが、好材料があったり低評価されたと思っているようだ。",
        "一部の薬品について特許侵害で訴訟に巻き込まれることになったそうだ。",
        "新薬審査承認が通った。",
        "株価が相対的に低評価されている株式のうちの一つであるとわかった。最近の外国投資者の大量購入はこれによるものであろう。",
        "特許侵害訴訟事件で劇的に勝訴したと知れ渡った。",
        "期待していた新薬の審査承認は不発に終わった。",
        "最近、外国投資者の進入の噂で株価が変動したが、現在の外国投資者の株式はすでにすべて抜けた状態だそうだ。",
        "特許侵害訴訟事件で敗訴したものと知れ渡った。"
    };

    /// <summary>
    /// Same layout as the pharmaceutical events. The ingredient-import problem at 2 resolves to no
    /// disruption at 5 or a supply shortfall at 8.
    /// </summary>
    public static readonly string[] ev2_00 =
{
        " 食品安定性検査",
        " 外国投資者の大量進入",
        " 原料輸入問題発生",
        " 安全な食品認証",
        " 低評価された株式のうちの一つ ",
        " 原料輸入大きな支障なし",
        " 食品安定性に赤信号",
        " 外国投資者の遊び",
        " 原料供給に支障きたす"
    };
    public static readonly string[] ev2_01 =
    {
        "全商品について食品安定性検査を実施するそうだ。",
        "最近、外国投資者の資本が増えている。理由はよくわからないが、好材料があったり低評価されたと思っているようだ。",
        "製品の主要材料供給先が異常気象により供給量が足りなさそうだ。",
        " 全商品について食品安定性の検査結果に何の問題もないことがわかった。",
        " 株価が相対的に低評価されている株式のうちの一つであるとわかった。最近の外国投資者の大量購入はこれによるものであろう。",
        "主要材料供給先の異常気象で供給に支障があるものとの見通しであったが、第3国で追加供給締結を早めたため大きい問題がないものと思われる。",
        " 製品の一部から基準値以上の細菌が検出されて非常事態に入った。",
        "最近、外国投資者の進入の噂で株価が変動したが、現在の外国投資者の株式はすでにすべて抜けた状態だそうだ。",
        "主要材料供給先の異常気象による供給不足事態を収拾しようと努力しているが難航しているものとわかった。"
    };

    /// <summary>
    /// Same layout again. Entries 0, 6 and 8 have no leading space because they come straight after
    /// the company name.
    /// </summary>
    public static readonly string[] ev3_00 =
{
        "の新モデル発売直前",
        " 外国投資者の大量進入",
        " 内部部品の供給に支障",
        " 新規モデル飛ぶように売れる",
        " 低評価された株式のうちの一つ ",
        "部品供給問題異常なし",
        "の期待作の市場反応は冷たい",
        " 外国投資者の遊び",
        "部品供給問題赤信号"
    };
    public static readonly string[] ev3_01 =
    {
        " 新しいモデルが間もなく発売されるそうだ。",
        "最近、外国投資者の資本が増えている。理由はよくわからないが、好材料があったり低評価されたと思っているようだ。",
        "製品の一部に入る部品の供給先がストライキに入って供給に支障をきたすこともあるかもしれない。",
        " 新規モデルが市場で好評を得ている。",
        " 株価が相対的に低評価されている株式のうちの一つであるとわかった。最近の外国投資者の大量購入はこれによるものであろう。",
        "部品供給先のストライキが円満に折り合いがついて大きな問題はないそうだ。",
        " 期待していた新規モデルの市場反応が冷たい。",
        "最近、外国投資者の進入の噂で株価が変動したが、現在の外国投資者の株式はすでにすべて抜けた状態だそうだ。",
        "部品供給先のストライキ交渉が難航しており打撃がある見通しだ。"
    };

    public static readonly string[] ev4_00 =
{
        " 新規ソフトウェアの発売日が目前に",
        " 外国投資者の大量進入",
        " 著作権紛争訴訟進行中",
        " 新規ソフトウェア好評",
        " 低評価された株式のうちの一つ ",
        "著作権紛争訴訟勝訴",
        " 新規ソフトウェアの市場反応は冷たい",
        " 外国投資者の遊び",
        "著作権紛争訴訟敗訴"
    };
    public static readonly string[] ev4_01 =
    {
        " ソフトウェアの内部テストを終え発売するそうだ。",
        "最近、外国投資者の資本が増えている。理由はよくわからないが、好材料があったり低評価されたと思っているようだ。",
        " 一部の技術に対して著作権侵害で訴訟に巻き込まれることになったそうだ。",
        " 新規ソフトウェアが市場好評を受けている。",
        " 株価が相対的に低評価されている株式のうちの一つであるとわかった。最近の外国投資者の大量購入はこれによるものであろう。",
        " 著作権紛争訴訟事件で劇的に勝訴したとして知れ渡った。",
        " 期待していた新規ソフトウェアの市場反応が冷え切っている。",
        "最近、外国投資者の進入の噂で株価が変動したが、現在の外国投資者の株式はすでにすべて抜けた状態だそうだ。",
        " 著作権紛争訴訟事件で敗訴したとして知れ渡った。"
    };

    /// <summary>
    /// Same layout, ordered so that each index matches its body text in ev5_01. The strike at 0
    /// resolves to an agreement at 3 or stalled talks at 6, and the plagiarism case at 2 resolves
    /// to 5 or 8.
    /// </summary>
    public static readonly string[] ev5_00 =
{
        " 衣類生産現場ストライキ",
        " 外国投資者の大量進入",
        " 有名ブランドのデザイン剽窃論争",
        " 主要生産工場ストライキ交渉完了",
        " 低評価された株式のうちの一つ ",
        " これは剽窃ではないという判決",
        " ストライキ交渉難航",
        " 外国投資者の遊び",
        " 有名ブランドのデザイン剽窃事件敗訴"
    };
    public static readonly string[] ev5_01 =
    {
        " 主要衣類生産工場でストライキが進行されているそうだ。",
        "最近、外国投資者の資本が増えている。理由はよくわからないが、好材料があったり低評価されたと思っているようだ。",
        " 製品の一部が有名ブランドのデザイン剽窃訴訟に巻き込まれることになったそうだ。",
        " 主要衣類生産工場のストライキが円満に解決されたそうだ。",
        " 株価が相対的に低評価されている株式のうちの一つであるとわかった。最近の外国投資者の大量購入はこれによるものであろう。",
        " デザイン剽窃訴訟で勝訴したそうだ。",
        " 主要衣類生産工場のストライキ交渉が難航していて長期化となる見込みだ。",
        "最近、外国投資者の進入の噂で株価が変動したが、現在の外国投資者の株式はすでにすべて抜けた状態だそうだ。",
        " デザイン剽窃訴訟で敗訴したそうだ。"
    };

    public static readonly string[] preftext =
    {
        "買収",
        "売渡",
        "株",
        "保有株式不足",
        "株式購入不可",
        "月の取引限度超過"
    };
    /// <summary>
    /// Investment type names sit at 5–11 in order of falling success chance. The same order is used
    /// in Invest3_2, so type i here at 5+i matches Invest3_2[i].
    /// </summary>
    public static readonly string[] Invest1 =
    {
        "投資情報",
        "投資種類",
        "成功確率",
        "予想収益率",
        "投資経過は約1日後にメールで通知されます。\n投資失敗時、元金の大部分を失うことがあります。",
        "強大国国債",
        "グローバル企業債権",
        "中小企業債権",
        "開発途上国国債",
        "最低開発国国債",
        "ベンチャー企業債権",
        "スタートアップ企業投資",
        "投資"
    };
    /// <summary>
    /// Entry 1 follows the investment's name and entry 2 follows the amount, giving name + [1] +
    /// amount + [2]. Invest2_f has the same shape for a failure.
    /// </summary>
    public static readonly string[] Invest2_s =
    {
        "投資結果",
        "に投資した結果が出ました。\n 投資は成功しあった合計 ",
        "を受けました。"
    };
    public static readonly string[] Invest2_f =
    {
        "投資結果",
        "に投資した結果が出ました。\n 投資は失敗した合計 ",
        "を回収しました。"
    };
    public static readonly string[] Invest3_1 =
    {
        "投資金額の設定",
        "投資金額",
        "債権投資",
        "金額を入力してください。",
        "金額が不足します。"
    };
    /// <summary>
    /// Success chances, listed in the same order as Invest1[5..11]. The first two stay on one line,
    /// while the rest break before the percentage.
    /// </summary>
    public static readonly string[] Invest3_2 =
    {
        "強大国国債 成功確率 99%",
        "グローバル企業債権 成功確率 98%",
        "中小企業債権\n成功確率 90%",
        "開発途上国国債\n成功確率 80%",
        "最低開発国国債\n成功確率 70%",
        "ベンチャー企業債権\n成功確率 50%",
        "スタートアップ企業投資\n成功確率 35%"
    };
    public static readonly string[] Loan1 =
    {
        "融資",
        "上位金融圏の貸付可能額",
        "下位金融圏の貸付可能額",
        "上位金融圏",
        "下位金融圏"
    };
    public static readonly string[] Loan2 =
    {
        "償還",
        "上位金融圏の融資額",
        "下位金融圏の貸付額",
        "上位金融圏",
        "下位金融圏"
    };
    /// <summary>
    /// Job ranks sit at 0–10 in order from no job to vice-president, so a rank number is the index
    /// directly. Entries 11 to 13 are panel labels, not ranks.
    /// </summary>
    public static readonly string[] work1 =
    {
        "ニート",
        "インターン",
        "社員",
        "代理",
        "課長",
        "次長",
        "部長",
        "理事",
        "常務",
        "専務",
        "副社長",
        "進級まで",
        "月の割当量",
        "退社する"
    };
    /// <summary>
    /// Text for the promotion into an executive rank, after which tapping no longer earns money.
    /// Entry 4 is the notice shown once that rank is held.
    /// </summary>
    public static readonly string[] workadd =
    {
        "役員級に進級",
        "役員級に進級すると、これ以上タッチでお金を稼ぐことはできません。",
        "進級！",
        "拒絶",
        "あなたは役員級職位です。これ以上タッチでお金を稼ぐことはできません。"
    };
    public static readonly string[] work2 =
    {
        "月給",
        "インセンティブ",
        "万",
        "ニートです。職を探しましょう。",
        "求職する",
        "求職中",
        "検索中.",
        "検索中..",
        "検索中...",
        "チャンス",
        "ㅁㅁㅁㅁㅁㅁㅁㅁㅁㅁ"
    };
    /// <summary>
    /// Six events each take three entries (title, message and confirm button), so event e starts at
    /// 3e. Promotion is event 2 at 6–8, and dismissal is event 5 at 15–17. Entries 18 to 22 are the
    /// bonus-chance line and the quit confirmation.
    /// </summary>
    public static readonly string[] work3 =
    {
        "失敗",
        "就職に失敗しました。",
        "確 認",
        "成功",
        "就職に成功しました。",
        "確 認",
        "昇進",
        "あなたは昇進ました。",
        "確 認",
        "降格",
        "長期間実績がなく降格されました。",
        "確 認",
        "退社",
        "何しに会社へ来ているんだ?\nあなたは退職届を投げつけて出てきました。",
        "確 認",
        "解雇",
        "あなたは長期間実績がなく解雇されました。",
        "確 認",
        "20％の成果を上げるチャンス！",
        "退社",
        "本当に退社しますか?",
        "はい",
        "いいえ"
    };
    public static readonly string[] work4 =
    {
        "その他の会社",
        "経営提案モード",
        "市場規模 : ",
        "個人資金を利用して投資を実施します。\n投資成果は翌月の売上に反映されます。",
        "マーケティング投資",
        "技術投資"
    };

    /// <summary>
    /// Entries 0 and 1 come before a rate. Entries 3 and 4 surround the amount borrowed
    /// automatically from the lower tier when gold runs out.
    /// </summary>
    public static readonly string[] bank1 =
    {
        "上位銀行の月利率 ",
        "下位銀行の月利率 ",
        "ゴールド不足",
        "ゴールドがないため下位金融圏から ",
        "Gほど融資を受けました。"
    };
    /// <summary>
    /// Thirteen entries: index m−1 gives month m, and index 12 repeats "1月". So code that adds one
    /// to December's index still reads January, rather than running past the end.
    /// </summary>
    public static readonly string[] month =
    {
        "1月",
        "2月",
        "3月",
        "4月",
        "5月",
        "6月",
        "7月",
        "8月",
        "9月",
        "10月",
        "11月",
        "12月",
        "1月"
    };
    /// <summary>
    /// Index d−1 gives day d for 1 ≤ d ≤ 31. For example, day 15 is index 14. Any index of 31 or
    /// more throws IndexOutOfRangeException.
    /// </summary>
    public static readonly string[] day =
    {
        "1日",
        "2日",
        "3日",
        "4日",
        "5日",
        "6日",
        "7日",
        "8日",
        "9日",
        "10日",
        "11日",
        "12日",
        "13日",
        "14日",
        "15日",
        "16日",
        "17日",
        "18日",
        "19日",
        "20日",
        "21日",
        "22日",
        "23日",
        "24日",
        "25日",
        "26日",
        "27日",
        "28日",
        "29日",
        "30日",
        "31日"
    };
    public static readonly string[] stockpops =
    {
        "上昇",
        "大量買収により株価が上がりました。",
        "下落",
        "大量売渡により株価が下落しました。"
    };
    /// <summary>
    /// Button and price labels for the gold exchange. Entry 3 comes before the quantity the player
    /// may still buy.
    /// </summary>
    public static readonly string[] gold1 =
    {
        "金塊取引所",
        "金塊 購入価格",
        "金塊 販売価格",
        "金塊 購入可能な数量 : ",
        "金塊 購入",
        "金塊 販売"
    };
    public static readonly string[] gold2 =
    {
        "",
        "金塊1個購入完了",
        "金塊1個販売完了",
        "今回年度購入可能量を超え",
        "ゴールド不足",
        "持っている金塊がありません。"
    };

    public static readonly string[] at1 =
    {
        "攻撃に使用する金額を調整します。",
        "ゴールドが不足します。"
    };
    /// <summary>
    /// Line items of the month-end statement in display order, with the confirm button last at
    /// index 10. Index 0 and index 1 match the income labels that MainViews uses at 7 and 8.
    /// </summary>
    public static readonly string[] taxres =
    {
        "月給",
        "賃貸収入",
        "配当収入",
        "総合税金",
        "所得税",
        "融資利息1",
        "融資利息2",
        "食費",
        "余暇費用",
        "余暇費用",
        "確 認"
    };
    public static readonly string[] taxres2 =
    {
        "月末清算",
        "不在中を含む清算 "
    };
    /// <summary>
    /// Entries 0 and 1 are shared buttons. From index 2, each item takes a name followed by its
    /// description, so the items start at 2, 4, 6 and 8. Entries 10 to 12 are the shared limit and
    /// shortage messages.
    /// </summary>
    public static readonly string[] usegold =
    {
        "使 用",
        "キャンセル",
        "速度増加",
        "速度増加を活性化させると\n時間が59日間4倍速くなります。\n\n使用費用 : 3金塊",
        "見えざる手",
        "上昇を使用するようになると\n指数変更ゲージが上昇します。\n\n使用費用 : 5金塊",
        "見えざる手",
        "下落を使用するようになると\n指数変更ゲージが下落します。\n\n使用費用 : 5金塊",
        "売渡量拡張",
        "売渡可能数量を\n20000クリックします。\n\n使用費用 : 3金塊",
        "金塊が不足します。",
        "最大値です。",
        "最小値です。"
    };

    /// <summary>
    /// Sector names at 0–4 follow the same order as stockname1 to stockname5 and the ev arrays. The
    /// rest are column headers for the holdings table.
    /// </summary>
    public static readonly string[] stock =
    {
        "製薬",
        "食品",
        "電子",
        "IT",
        "衣類",
        "保有株式",
        "種目名",
        "保有量",
        "購入額",
        "現在価値",
        "損益"
    };
    /// <summary>
    /// Number units in steps of 10^4: 万 is 10^4, 億 10^8, 兆 10^12 and 京 10^16. Index i is the unit
    /// for 10^(4(i+1)), so 350,000,000 is shown with index 1 as 3億5000万.
    /// </summary>
    public static readonly string[] exc =
    {
        "万",
        "億",
        "兆",
        "京"
    };

    /// <summary>
    /// Lines are shown one per tap in array order. Index 4 is shown separately, as a reply about
    /// whom to enter, and is not the line after index 3.
    /// </summary>
    public static readonly string[] tutorial1 =
    {
        "こんにちは!ここを案内するエバです。\n私をクリックすると話を続けます。\n\n スクリーンフィルター等のアプリを作動しているとタッチができません。",
        "ここは、もう一人のあなたが存在するもう一つの世界です。\n現在の年齢は20歳です。",
        "まず、案内に先立ってあなたが嫌いな敵を探します。\n競争者だと思う人や敵だと思う人を5名入力してください。",
        "わかりました!\nでは、これから案内を始めます!",
        "誰を書いていただいても構いません。友達でも結構です。"
    };

    public static readonly string[] tutorial2 =
{
        "まずは情報画面です。\nここでは、あなたが毎日食べる食べ物の品質と趣味生活を設定することができます。\nよく食べて楽しい余暇生活を送ると今の短い寿命が徐々に延びるでしょう。",
        "では、次は職場です。ここから求職することができます。\nもし就職をすることになったら、タッチを通じてお金を稼ぐことができます。毎月業務量をこなすと昇進することができるでしょう。",
        "次は株式です。\n株式の種類は各テーマあたり5つの会社で計25個です。\n各会社の情報は、このボタンをクリックすると見ていただけます。\nそして、毎月の取引限度があり、買収は関係ありませんが売渡時に限度が削られます。",
        "現在、毎月20万株の取引が可能ですが、就職をすると10万株に削られます。\nもちろん、取引可能限度の拡張も可能です。",
        "次は銀行です。ここでは、融資、投資、金塊取引が可能です。\n融資の場合には、職業と不動産価値によって融資金額が計算されます。銀行の利息率は月単位ですのでご注意ください!\n投資と金取引所、そして村は少し遊ぶとすぐにわかるでしょう。",
        "そして、上のこちらをクリックするとここの経済状況が表れます。\n経済状況はゆっくりと動き、効果はここに書いてあるのでお読みください。",
        "最後に速度を速めるにはこの上に速度増進ボタンがあります。\nそして、様々なことに利用される金塊のブラックマーケットもここにあります。",
        "ではゲームを楽しんでください。\nこの世界を征服するその日に戻ってきます!"
    };
    /// <summary>
    /// Entries 0 to 2 report an incoming attack as name + "の攻撃！!\n" + amount + "Gの被害を被りました。".
    /// Entries 3 to 5 do the same for the player's own attack, with the target's name before entry
    /// 4.
    /// </summary>
    public static readonly string[] EnemyPop =
    {
        "被害報告",
        "の攻撃！!\n",
        "Gの被害を被りました。",
        "攻撃結果",
        "に金銭的被害を及ぼしました。\n",
        "Gの被害を及ぼしました。",
        ""
    };

    /// <summary>
    /// Entry 1 begins with a newline, so the life expectancy joined after the age lands on its own
    /// line. Entries 11 and 12 are the death notice.
    /// </summary>
    public static readonly string[] MainViews =
    {
        "年齢 : ",
        "\n予想寿命 :",
        "健康",
        "幸福度",
        "良くない",
        "良好",
        "満足",
        "月給",
        "賃貸収入",
        "保有不動産情報",
        "敵情報",
        "死亡",
        "あなたは寿命となり死亡しました。\n財産の半分を出して20歳へと戻りました。"
    };

    /// <summary>
    /// Entries 1 to 6 are food levels from cheapest to most lavish, and 8 to 13 are leisure levels
    /// in the same rising order. Each level is its index minus the preceding header, so food level
    /// k is at 1+k and leisure level k is at 8+k.
    /// </summary>
    public static readonly string[] MainViews2 =
    {
        "食費支出",
        "インスタント",
        "ファストフード",
        "家庭料理",
        "有機農食堂",
        "裕福な食事",
        "豪華な食事",
        "趣味及び余暇費用",
        "支出なし",
        "少ない支出",
        "平凡な支出",
        "少し高い支出",
        "高級趣味生活",
        "豪華な趣味",
        "保有不動産情報",
        "購入価格",
        "住所",
        "土地情報",
        "現在相場",
        "敵情報",
        "名前",
        "推定現金",
        "攻撃",
        "金額の調整",
        "攻撃に使用する金額を調整します。"
    };
    /// <summary>
    /// Labels for the main menu and shared buttons. The first five are the tabs, in tab order.
    /// </summary>
    public static readonly string[] UIBase =
    {
        "マイページ",
        "職場",
        "株式市場",
        "銀行",
        "村",
        "自己純資産",
        "総融資額",
        "融 資",
        "償 還",
        "投 資",
        "金取引",
        "閉じる"
    };
    /// <summary>
    /// The sector names repeat stock[0..4] in the same order. "買収" appears at both 14 and 15, so
    /// both slots show the same word.
    /// </summary>
    public static readonly string[] StockBase =
    {
        "製薬",
        "食品",
        "電子",
        "IT",
        "衣類",
        "会社名",
        "保有量",
        "平均単価",
        "現在単価",
        "収益率",
        "評価損益",
        "専門家",
        "保有株式",
        "売渡可能(1か月)",
        "買収",
        "買収"
    };
    /// <summary>
    /// Index 3 onward is made of pairs: a gold amount, then its price. Pack p sits at 3+2p with its
    /// price at 4+2p, and amounts of the form a+b add a bonus b to the base a.
    /// </summary>
    public static readonly string[] BalckMarket =
    {
        "金塊 闇市場",
        "金塊3(広告報酬 月2回)",
        "視聴する",
        "金塊 60",
        "330円",
        "金塊 100+4",
        "550円",
        "金塊 200+20",
        "1100円",
        "金塊 400+80",
        "2200円",
        "金塊 600+200",
        "3300円",
        "金塊 1000+600",
        "5500円",
        "金塊 1800+1800",
        "9900円",
        "確 認"
    };
    /// <summary>
    /// From index 2, each expert takes a name and a one-line description, at 2–3, 4–5 and 6–7.
    /// Entries 8 to 13 are table headers, with the ranked picks at 10–13.
    /// </summary>
    public static readonly string[] StockPro =
    {
        "株式専門家",
        "費用は1か月の費用であり、10日ごとにアップデートされます。\n1回の支払い後には30日間変更することはできません。",
        "インターネットで有名な人",
        "最近株式で大金を稼いだと広報している人",
        "低評価投資専門",
        "低評価株式中心の推薦",
        "短期投資専門",
        "短期間で高収益に挑戦",
        "会社名",
        "目標価格",
        "1等推薦株",
        "2等推薦株",
        "3等推薦株",
        "4等推薦株"
    };
    public static readonly string[] Patch_1_1 =
    {
        "最大株主経営モード",
        "市場規模 : ",
        "個人資金を利用して投資を実施します。\n投資成果は翌月の売上に反映されます。",
        "ㅁㅁㅁㅁㅁㅁㅁ",
        "ㅁㅁㅁㅁㅁㅁ"
    };
    /// <summary>
    /// Building types at 1–3 follow the same order as the residential, shop and office bands in
    /// town2. Entry 4 is placed after a floor count.
    /// </summary>
    public static readonly string[] BuildMenu =
    {
        "建設",
        "住居用ビル",
        "商店街建物",
        "オフィスビル",
        "階",
        "選択されたタイプ",
        "選択",
        "スタイルを選んでください",
        "費用",
        "確認",
        "建設しますか?",
        "建設"
    };
}
