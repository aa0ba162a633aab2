/*
 * Holds every Russian user-facing string of the game as public static readonly string arrays on
 * one class, one array per screen or message group, so any code can read a label as
 * Russian.array[position] without an instance. Nothing here is computed; the only contract is the
 * position of each entry, and the trailing numbers mark those positions. Related entries sit in
 * fixed blocks, such as title, message and button, so the position of a whole block matters as
 * much as a single entry. Several entries are sentence fragments that end or begin with a space, a
 * colon or a unit, so a number or name fits between them. readonly fixes each array reference, but
 * its elements can still be reassigned at run time.
 */
using UnityEngine;

/// <summary>
/// Derives from MonoBehaviour but declares only static fields, so the strings exist once for the
/// whole program whether or not any component of this type is attached to a scene object.
/// </summary>
public class Russian : MonoBehaviour {

	/// <summary>
	/// Backup screen strings: 0 is the heading, 1 and 2 are the save and load buttons, 3 is the
	/// multi-line notice and 5 the failure message. Entry 4 ends in a newline, so a backup time
	/// written right after it lands on its own line.
	/// </summary>
	public static readonly string[] backup=
	{
		//backup
		"Резервное копирование данных", //0 (Data Backup)
		"Сохранить", //1 (Save)
		"Загрузить", //2 (Use Load)
		"Резервное копирование данных на вашем устройстве\nВсе данные будут удалены, когда игра будет удалена\nПожалуйста, используйте его в случае инициализации данных из-за необычного отключения системы", //3 (Data will be backup on your device\nAll the data will deleted when the game is deleted\nPlease use it in case initializing the data due to system abnormal shut-down)
		"Время резервного копирования\n", //4 (Backup Time\n)
		"Сбой резервного копирования данных.\nПожалуйста, свяжитесь с разработчиком", //5 (Data backup Failure.\nPlease, contact to developer)
		"",//6 (%%)
		
	};
	/// <summary>
	/// Four short names with no position markers; 1 is 0 with a "2" appended, so the two entries
	/// differ only by that suffix.
	/// </summary>
	public static readonly string[] auto=
	{
		"Шумные соседи", //0
		"Шумные соседи2", //1
		"супервайзер", //2
		"прохожий", //3
		
	};
	/// <summary>
	/// Month labels as plain numbers. There are 13 entries, indices 0 to 12: index i holds i+1 for
	/// 0 to 11, and index 12 holds "1" again, so an index one past the twelfth month still reads as
	/// the first month instead of running past the end.
	/// </summary>
	public static readonly string[] month=
	{
		//str
		"1", //0 (1)
		"2", //1 (2)
		"3", //2 (3)
		"4", //3 (4)
		"5", //4 (5)
		"6", //5 (6)
		"7", //6 (7)
		"8", //7 (8)
		"9", //8 (9)
		"10", //9 (10)
		"11", //10 (11)
		"12", //11 (12)
		"1", //12 (13)
		
	};
	/// <summary>
	/// Day-of-month labels with a trailing " /" separator, indexed from zero: index i holds (i+1) +
	/// " /". Example: day[0] is "1 /" and day[30] is "31 /", the last valid index.
	/// </summary>
	public static readonly string[] day=
	{
		//str
		"1 /", //0 (1/)
		"2 /", //1 (2/)
		"3 /", //2 (3/)
		"4 /", //3 (4/)
		"5 /", //4 (5/)
		"6 /", //5 (6/)
		"7 /", //6 (7/)
		"8 /", //7 (8/)
		"9 /", //8 (9/)
		"10 /", //9 (10/)
		"11 /", //10 (11/)
		"12 /", //11 (12/)
		"13 /", //12 (13/)
		"14 /", //13 (14/)
		"15 /", //14 (15/)
		"16 /", //15 (16/)
		"17 /", //16 (17/)
		"18 /", //17 (18/)
		"19 /", //18 (19/)
		"20 /", //19 (20/)
		"21 /", //20 (21/)
		"22 /", //21 (22/)
		"23 /", //22 (23/)
		"24 /", //23 (24/)
		"25 /", //24 (25/)
		"26 /", //25 (26/)
		"27 /", //26 (27/)
		"28 /", //27 (28/)
		"29 /", //28 (29/)
		"30 /", //29 (30/)
		"31 /", //30 (31/)
		
	};
	/// <summary>
	/// Entry 0 ends with ": " and entries 1 and 2 end with a space, so a countdown value follows
	/// each unit label; 3 is the minute unit and 4 a wait message. Entries 5 to 14 are login and
	/// registration errors, 15 is an exit question and 16 to 19 belong to the gold purchase flow.
	/// Entry 16 begins with a space, so a cell count goes in front of it.
	/// </summary>
	public static readonly string[] ranktime=
	{
		//rank2
		"До сброса: ", //0 (-Time Until Reset   )
		"День ", //1 (-Day  )
		"Час ", //2 (-Hour   )
		"Мин", //3 (min)
		"Подождите секунду", //4 (Wait A Second)
		
		"Имя слишком длинное (максимум 14 символов)", //5 (The name is too long. Maximum 14 letters.)
		"Вы можете использовать только цифры для пароля", //6 (You can only use numbers for password)
		"Сервер занят. Пожалуйста, повторите попытку.", //7 (Server is busy. Please try again.)
		"Имя пользователя уже занято", //8 (Username is already occupied)
		"Введите ваше имя", //9 (Please enter your name)
		"Введите ваш пароль", //10 (Please, enter your password)
		"Выберите страну", //11 (Please select go to your country)
		"Пароль слишком длинный", //12 (The password is too long)
		"Неверные данные для входа в систему", //13 (Username or password is invalid)
		"Вы не можете использовать , \" / в имени.", //14 (You cannot use , \" / in name.)
		"Вы действительно хотите выйти?", //15 (Do you really want to exit?)
		" Cell\nКупить?",//16 ( Cell\nBuy?)
		"Недостаточно золота", //17 (Gold is not enough)
		"Вы не можете покупать, когда работает чит-двигатель", //18 (You can't be bought concurrently with Cheat Engine.)
		"Успешная операция", //19 (Successful operation)
	};
	/// <summary>
	/// Ranking board strings in blocks of five: 0 to 4 headings for this week and last week, 5 to 9
	/// table title, reset notice and column names, 10 to 14 the gold spend dialog, 15 to 18 login,
	/// 19 to 22 the registration form and 23 a sell button. Entry 5 repeats 0, and "Имя" sits at 8,
	/// 14 and 19, so keep all positions even where the text is identical.
	/// </summary>
	public static readonly string[] rankbase=
	{
		"Лучший капиталист", //0 (Top Capitalist)
		"Лучший капиталист\n(на прошлой неделе)", //1 (Top Capitalist\n(Last week))// (first  2/res)
		"Лучший капиталист в данный момент", //2 (Top Capitalist this week)
		"Мой рейтинг\n(на прошлой неделе)", //3 (My ranking\n(Last week))// (first  2/res)
		"Мой рейтинг\n(на этой неделе)", //4 (My ranking\n(This week))
		
		"Лучший капиталист", //5 (Top Capitalist)
		"Ваш рейтинг сбрасывается еженедельно в режиме реального времени.", //6 (Your rankings reset weekly in real time.)
		"Рейтинг", //7 (Rank)
		"Имя", //8 (Name)
		"Cell Количество", //9 (Cell Amount)
		
		"Выйти", //10 (quit)
		"Золото, использованное для рейтинга, не будет возвращено", //11 (Gold used for ranking is not returned)
		"Суммарные расходы:", //12 (Total amount used＝)
		"Купить", //13 (Buy)
		"Имя", //14 (Name)
		
		"пароль", //15 (password)
		"Зарегистрируйтесь снова, если забыли свой пароль", //16 (If you lost your password, sign up again)
		"Вход", //17 (log in)
		"Простая регистрация", //18 (Simple registration)
		"Имя", //19 (Name)
		
		"пароль", //20 (password)
		"страна", //21 (country)
		"Регистрация", //22 (Register)
		"Продавать", //23 (Sell)
		
		
	};
	
	
	/// <summary>
	/// Auction messages. Entry 0 states the bidding rules shown to the player, 1 and 2 are labels
	/// ending in ": ", 3 and 4 are bidder names with a leading space, and 5 and 6 are outcome texts
	/// with a leading space, so a name or item goes in front of each.
	/// </summary>
	public static readonly string[] auc=
	{
		//auc
		"Аукцион принимает ставки со 2ого по 10ое числа месяца\nКогда делаете ставку, вы должны заплатить 10% стоимости ставки в качестве депозита.\nПобедитель торгов должен внести остаток в течение 15 дней. (Невозвращаемый депозит)", //0 (Auction takes bids from the 2nd to the 10th of the month\nWhen bidding, you have to pay 10% of the bid price as deposit.\nThe bidder should pay the remaining balance within 15 days. (Non-refundable deposit))
		"Победитель торгов: ", //1 (Winner of bidding: )
		"Аукционная цена: ", //2 (Auction price: )
		" Я", //3 (I)
		" аноним", //4 ( anonymous)
		
		" не удалось сделать ставку, депозит возвращён.", //5 ( failed to bid, and the deposit is refunded.)
		" ставка сделана успешно! Пожалуйста, внесите остаток на счёт в течение следующих 15 дней.", //6 ( bid success! Please pay the remaining balance within next 15 days.)
		
		
	};
	/// <summary>
	/// Auction window labels: 0 is the title, 2 to 5 are item detail captions, 6 to 8 bid and
	/// deposit captions, 9 to 11 buttons, and 12 to 14 error messages for too little gold, the
	/// wrong period and nothing to register.
	/// </summary>
	public static readonly string[] aucbase2=
	{
		"Аукцион", //0 (Auction)
		"Товары", //1 (Goods)
		"Адрес:", //2 (Address:)
		"Информация о местности:", //3 (Space information:)
		"Рыночная цена:", //4 (Market price:)
		"Начальная цена предложения:", //5 (Starting price of bid:)
		"Число участников", //6 (Number of participants)
		"Цена ставки", //7 (Bidding price)
		"Депозит", //8 (Deposit)
		"Ввод", //9 (Input)
		"Ставка", //10 (Bid)
		"Балансовый платёж", //11 (Balance payment)
		"Недостаточно золота", //12 (Not enough gold)
		"Сейчас не аукционный период", //13 (Not an auction bid period)
		"Нет товаров для регистрации", //14 (No goods to register)
		
	};
	
	/// <summary>
	/// Dialogue for the debt lender. Entries 0 to 5 are spoken lines (refusal, offer, loan terms,
	/// debt buyout, farewell and a request for gold bullion), 6 and 7 are the two option labels, 8
	/// is the lender's name and 9 the collection notice. The closing brace shares the line with
	/// entry 9, so a new entry belongs before it.
	/// </summary>
	public static readonly string[] fairytell=
	{
		//fairytell
		"Здесь, в Fairy Capital, мы не заключаем сделки с людьми, у которых нет долгов.\nВозвращайся, когда настанут тяжёлые времена", //0 (Here, in Fairy Capital, we don't make deal with people who has nothing to worry about.\nCome back when there's a hard time)
		"Возникли проблемы с ежемесячной выплатой процентов?\nМы можем помочь Выбирайте.\n\nссуда без обеспечения\nпогашение задолженности", //1 (Having trouble with monthly interest payment?\nWe can help you select.\n\nUnsecured loan\nRepayment of debt)
		"Мы получим сумму кредита и процент в день, когда вы внесёте окончательный платёж в случае ссуды без обеспечения.\nО, MPR составляет 7%, сложный процент. Недорого, не так ли?\nВыберите свои условия кредита.", //2 (We get the amount and interest of the loan on the day when you paid your final payment in the event of an unsecured loan.\nOh, MPR is 7%, compound interest. Not expensive, is it?\nSelect the loan term you want.)
		"Чтобы погасить задолженность, мы оплатим ваш кредит вместо вас!\nНо за это вам будет нужно предоставить нам несколько золотых слитков.", //3 (To repay the debt, we will pay your loan instead of you!\nBut in return, you will need to give us some gold bullions.)
		"Операция завершена!\n Возвращайтесь в любое время!", //4 (Work done!\n Come back any time!)
		"Принесите нам свой золотой слиток! Золотой слиток!", //5 (Bring us your gold bullion!! Golden bullion!!)
		"Ссуда без обеспечения", //6 (Unsecured loan)
		"Погашение задолженности", //7 (Repayment of debt)
		"Fairy Capital", //8 (Fairy Capital)
		"Срок вашей задолженности истёк, Fairy Capital собрало ваше золото."};//9 (Your debt has expired, Fairy Capital has collected your gold.)
	/// <summary>
	/// Lender loan window labels. Entries 0, 1, 4, 6 and 7 end in a colon or ": " for a value to
	/// follow; 3 is the month unit for the term and 8 begins with a space so a bullion count goes
	/// before it.
	/// </summary>
	public static readonly string[] fairy1=
	{
		//fairy1
		"Текущая сумма кредита:", //0 (Storage amount﹕)
		"Чрезмерный платёж : ", //1 (Excess payment : )
		"Выберите свои условия кредита.", //2 (Select the loan term you want.)
		"Месяц", //3 (Month)
		"Общая сумма выплат : ", //4 (Sum of payments : )
		"Кредит", //5 (Loan)
		"До выплаты: ", //6 (Until payment (1 month cost) : )
		"Расходы: ", //7 (Expenses: )
		" Золотой слиток", //8 ( number of gold bullions)
		"Удалить!", //9 (Delete!)
		
		
	};
	/// <summary>
	/// Bank notices. Entries 0 and 1 end in a space, so a monthly rate follows each. Entries 3 and
	/// 4 wrap an amount: "Вы заняли " + amount + entry 4, which begins with the currency unit "G".
	/// </summary>
	public static readonly string[] bank1=
	{
		//bank1
		"Верхний финансовый сектор Курс в месяц ", //0 (Upper financial sector Course per month)
		"Нижний финансовый сектор Курс в месяц ", //1 (Lower financial sector Course per month)
		"Недостаток золота", //2 (Lack of gold)
		"Вы заняли ", //3 (You borrowed)
		"G на рынке частного кредита, потому что у вас нет золота."//4 (G by private credit market because you don't have gold.
	};
	/// <summary>
	/// Loan window strings in four blocks of five: 0 to 4 borrowing from the upper sector, 5 to 9
	/// borrowing from the lower sector, 10 to 14 repaying upper, 15 to 19 repaying lower. Within
	/// each block, the third entry begins with "%", so a fee rate written just before it reads as a
	/// percentage, and the last entry is the button. Entries 20 to 23 are the result messages; 23
	/// carries no position marker but is still index 23.
	/// </summary>
	public static readonly string[] bankpart1=
	{
		//bank-part1
		"Возможная сумма кредита в верхнем финансовом секторе", //0 (Available credit amount in upper financial sector)
		"",//1(%%)
		"%-ная комиссия будет взиматься при погашении.", //2 (% fee will be charged when the credit is settled.)
		"Введите сумму.", //3 (Input amount.)
		"Кредит", //4 (Loan)
		"Возможная сумма кредита в нижнем финансовом секторе", //5 (Available credit amount in lower financial sector)
		"",//6 (%%)
		"%-ная комиссия будет взиматься при погашении.", //7 (% fee will be charged when the credit is settled.)
		"Введите сумму.", //8 (Input amount.)
		"Кредит", //9 (Loan)
		"Сумма кредита в верхнем финансовом секторе", //10 (Amount of credit in upper financial sector)
		"",//11 (%%)
		"%-ная комиссия будет взиматься при погашении.", //12 (% fee will be charged when the credit is settled.)
		"Введите сумму.", //13 (Input amount.)
		"Выплата", //14 (Payment)
		"Сумма кредита в нижнем финансовом секторе", //15 (Amount of credit in lower financial sector)
		"",//16 (%%)
		"%-ная комиссия будет взиматься при погашении.", //17 (% fee will be charged when the credit is settled.)
		"Введите сумму.", //18 (Input amount.)
		"Выплата", //19 (Payment)
		"Завершение кредита", //20 (Settlement of loan)
		"Превышен лимит по кредиту", //21 (Over quotas)
		"Выплата завершена", //22 (Payment of loan completed)
		"Недостаточно золота"
	};
	
	/// <summary>
	/// Deposit window: 0 is the title, 1 the rules text (once a month, 1% monthly interest, whole
	/// amount only), 2 to 4 the deposit, withdraw and confirm buttons, and 5 to 7 tab labels that
	/// reuse the deposit, auction and lender names.
	/// </summary>
	public static readonly string[] deposit=
	{
		//aiName
		"Услуги депозита", //0 (Deposit service)
		"Вы можете вносить или выводить средства только один раз в месяц\nПроцентная ставка составляет 1% в месяц, а сумма депозита не облагается налогом.\nВы можете вести только всю сумму целиком.", //1 (You can deposit or take out only once per month\nInterest rate is 1% per month, and the depositing amount is tax free.\nYou can only do whole amount.)
		"Депозит", //2 (Deposit)
		"вывести средства", //3 (Withdraw)
		"Подтвердить", //4 (Confirm)
		
		"Услуги депозита", //5 (Deposit service)
		"Аукцион", //6 (Auction)
		"Fairy capital"//7 (Fairy capital)
		
		
	};
	
	/// <summary>
	/// Gold bullion exchange window: 0 is the title, 1 and 2 the buy and sell price captions, 3 an
	/// allowance caption ending in ": " for the amount, and 4 and 5 the buy and sell buttons.
	/// </summary>
	public static readonly string[] gold1=
	{
		//gold1
		"Пункт обмена золотых слитков", //0 (Gold bullion exchange point)
		"Цена покупки золотых слитков", //1 (The purchase price of gold bullion)
		"Цена продажи золотых слитков", //2 (The sale price of gold bullion)
		"Доступна покупка золотых слитков : ", //3 (Available amount to purchase gold bullion : )
		"Покупка золотого слитка", //4 (Purchase of gold bullion)
		"Продажа золотого слитка", //5 (Sale of gold bullion)
		
		
	};
	/// <summary>
	/// Gold exchange results: 1 and 2 confirm a single bullion bought or sold, 3 reports the yearly
	/// purchase cap reached, and 4 and 5 report too little gold or too few bullions.
	/// </summary>
	public static readonly string[] gold2=
	{
		//gold2
		"",//0 (%%)
		"Покупка одного золотого слитка завершена", //1 (Purchase of a gold bullion completed)
		"Продажа одного золотого слитка завершена", //2 (Sale of gold bullion completed)
		"Превышение покупательной способности в этом году", //3 (Exceed purchasing power this year)
		"Недостаточно золота", //4 (Gold is not enough)
		"У вас недостаточно золотых слитков."//5 (You do not have enough golden bars.)
	};
	
	/// <summary>
	/// Investment window: 0 to 3 are headings and captions, 4 the result-delay warning, 5 to 11
	/// seven categories from government debt to startup investment, and 12 the invest button.
	/// </summary>
	public static readonly string[] Invest1=
	{
		"Информация об инвестировании", //0 (Investment information)
		"Категория", //1 (Category)
		"Вероятность успеха", //2 (Success rate)
		"Ожидаемо", //3 (expected)
		"Вы получите сообщение о результатах инвестирования примерно через день\nВы можете потерять большую часть своих средств, если инвестиция прогорит", //4 (You will get message about the investment result about a day later\nYou can lose most of your money if the investment goes sour)
		"Долг сильной нации", //5 (Strong nation`s debt)
		"Облигации фирмы Global", //6 (Global firm bond)
		"Облигации малого бизнеса", //7 (Small business bond)
		"Задолженность развивающихся стран", //8 (Developing countries debt)
		"Долг МРС", //9 (MRC`s debt)
		"Облигации рискового предприятия", //10 (Risky enterprise bond)
		"Инвестиции в стартап", //11 (Investment for startup)
		"Инвестировать", //12 (Invest)
	};
	/// <summary>
	/// Successful investment message: entry 1 ends in a space and entry 2 is the currency unit, so
	/// the gained amount fits between them, giving entry 1 + amount + "G".
	/// </summary>
	public static readonly string[] Invest2_s=
	{
		"Результат инвестирования", //0 (Investment result)
		"Пришли результаты инвестирования.\nИнвестиция была успешной, я получил ", //1 (The investment results have arrived.\nI made a successful investment.)
		"G"
	};
	/// <summary>
	/// Failed investment counterpart of Invest2_s with the same layout: entry 1 + lost amount +
	/// entry 2.
	/// </summary>
	public static readonly string[] Invest2_f=
	{
		"Результат инвестирования", //0 (Investment result)
		"Пришли результаты инвестирования.\nМоя инвестиция прогорела, и я потерял ", //1 (The investment results have arrived.\nMy investment went up in flames.)
		"G"
	};
	/// <summary>
	/// Amount dialog for an investment: 0 title, 1 caption, 2 button, 3 input prompt and 4 the
	/// not-enough-gold error.
	/// </summary>
	public static readonly string[] Invest3_1=
	{
		"Установить размер инвестиции", //0 (Set the size of investment)
		"Размер инвестиции", //1 (Size of investment)
		"Инвестировать", //2 (Invest!)
		"Пожалуйста, введите сумму", //3 (Please input amount)
		"Недостаточно золота" //4 (Gold is not enough)
	};
	/// <summary>
	/// Seven success-rate labels, falling from 99% to 35%, as many as the categories at Invest1
	/// positions 5 to 11.
	/// </summary>
	public static readonly string[] Invest3_2=
	{
		"Вероятность успеха 99%", //0 (Success rate)
		"Вероятность успеха 98%", //1 (Success rate)
		"Вероятность успеха 90%", //2 (Success rate)
		"Вероятность успеха 80%", //3 (Success rate)
		"Вероятность успеха 70%", //4 (Success rate)
		"Вероятность успеха 50%", //5 (Success rate)
		"Вероятность успеха 35%" //6 (Success rate)
	};
	/// <summary>
	/// Loan overview labels: 0 title, 1 and 2 available-credit captions for the upper and lower
	/// sector, 3 and 4 the sector names in the same order.
	/// </summary>
	public static readonly string[] Loan1=
	{
		"Кредит", //0 (Loan)
		"Возможная сумма кредита в верхнем финансовом секторе", //1 (Available credit amount in upper financial sector)
		"возможная сумма кредита в нижнем финансовом секторе", //2 (Available credit amount in lower financial sector)
		"Верхний финансовый сектор", //3 (upper financial sector)
		"нижний финансовый сектор" //4 (lower financial sector)
	};
	/// <summary>
	/// Repayment overview with the same layout as Loan1: 0 title, 1 and 2 outstanding-credit
	/// captions for the upper and lower sector, 3 and 4 the sector names.
	/// </summary>
	public static readonly string[] Loan2=
	{
		"Выплатить", //0 (Payment of loan)
		"Сумма кредита в верхнем финансовом секторе", //1 (Amount of credit in upper financial sector)
		"Сумма кредита в нижнем финансовом секторе", //2 (Amount of credit in lower financial sector)
		"Верхний финансовый сектор", //3 (upper financial sector)
		"Нижний финансовый сектор"//4 (lower financial sector)
	};
	
	/// <summary>
	/// General notices: 0 the on-device save warning, 1 a notice title, 2 and 3 purchase outcomes,
	/// 5 the no-report message and 6 a suffix with a leading space, so a day count goes in front of
	/// it. Entries 4 and 7 are both "O K".
	/// </summary>
	public static readonly string[] AiName=
	{
		"Капитализм сохраняет данные на вашем устройстве.\nПожалуйста, соблюдайте осторожность при удалении приложения или включении вашего устройства.", //0 (Capitalism keeps the data on your device.\nPlease be careful when you delete the app or restart your device.)
		"Уведомление", //1 (Notice)
		"Платёж отменён.", //2 (Payment is canceled.)
		"Покупка завершена", //3 (Puchase is completed)
		"O K", //4 (Verify)
		"Отчёт отсутствует", //5 (You don't have any report)
		" дней прошло.", //6 ( days have elapsed.)
		"O K", //7 (Verify)
		"",//8 (%%)
		
	};
	
	/// <summary>
	/// Economic index names at nine levels from crisis to peak, 0 to 8, then 9 the info heading and
	/// 10 the confirm button. Several neighbouring levels share one Russian word, so the nine
	/// positions show only five distinct labels, and each position must stay even when its text
	/// repeats.
	/// </summary>
	public static readonly string[] E_Index1=
	{
		"Э_Кризис", //0 (Economic cirisis)
		"Спад в экономике", //1 (Recession)
		"Спад в экономике", //2 (Stagnation)
		"Стандарт", //3 (Normal)
		"Стандарт", //4 (Standard)
		"Стандарт", //5 (Status quo)
		"Процветание", //6 (Prosperity)
		"Процветание", //7 (Boom)
		"Расцвет", //8 (Prosperity)
		"Информация об экономическом индексе", //9 (Information about economic index)
		"O K" //10 (Verify)
	};
	/// <summary>
	/// Economic index detail: 0 to 4 are the five level names and 5 to 9 their descriptions in the
	/// same order, so level k is described at k+5; for example, level 2 "Стандарт" is described at
	/// 7. Entries 10 to 12 are the trend words, and 13 ends in ": " so the month count and then
	/// entry 14 follow it.
	/// </summary>
	public static readonly string[] E_Index2=
	{
		"Э_Кризис", //0 (Economic cirisis)
		"Спад в экономике", //1 (Recession)
		"Стандарт", //2 (Standard)
		"Процветание", //3 (Boom)
		"Расцвет", //4 (Prosperity)
		"Наименьший доход от бизнеса, упадок на рынке недвижимости, чрезвычайно низкая процентная ставка", //5 (Lowest income from business, recession in real estate market, extremely low interest rate)
		"Плохой доход от бизнеса, стагнация на рынке недвижимости, низкая процентная ставка", //6 (Poor income from business, stagnation in real estate market, low interest rate)
		"Среднее экономическое состояние, средняя процентная ставка", //7 (Average economic condition, moderate interest rate)
		"Увеличенный доход от бизнеса, рынок недвижимости процветает, высокая процентная ставка", //8 (Increased income from business, real estate market prosperity, high interest rate)
		"Высокий доход от бизнеса, максимальное процветание, высокая процентная ставка", //9 (High income from business, maximum prosperity, high interest rate)
		"Хуже", //10 (Decrease)
		"Поддержание", //11 (Maintain)
		"Улучшение", //12 (Improve)
		"До изменения : ", //13 (Until the change : )
		"месяцев"

	};
	
	/// <summary>
	/// Land detail window: 0 title, 1 owner caption, 3 and 4 value and income captions, 5 and 6
	/// price offer caption and button, 2 and 7 the sale confirmation and registration titles, and 8
	/// the caption for the player's own asking price.
	/// </summary>
	public static readonly string[] town1=
	{
		//towninfo
		"Информация о местности", //0 (Space information)
		"Владелец", //1 (Owner)
		"Подтверждение продажи", //2 (Confirmation of sales)
		"Ожидаемая рыночная стоимость", //3 (Expected market value)
		"Ежемесячный доход", //4 (Monthly income)
		"Предложение цены", //5 (Price proposal)
		"Предложить", //6 (Offer)
		"Регистрация продажи", //7 (Registration of sales)
		"Моя цена продажи"//8 (My selling price)
		
	};
	
	/// <summary>
	/// Land use names. 0 is a free lot, then three building types of five floors each, so position
	/// = 1 + 5 × type + (floor − 1) with type 0 residence, 1 shopping mall and 2 business centre.
	/// Example: a shopping mall on the third floor is 1 + 5 + 2 = 8. Entries 16 and 17 are the
	/// ownership labels.
	/// </summary>
	public static readonly string[] town2=
	{
		//towninfo2
		"свободный лот", //0 (Free lot)
		"Жилой дом(1ый этаж)", //1 (Residence(1ST floor))
		"Жилой дом(2ой этаж)", //2 (Residence(2nd floor))
		"Жилой дом(3ий этаж)", //3 (Residence(3rd floor))
		"Жилой дом(4ый этаж)", //4 (Residence(4th floor)) 
		"Жилой дом(5ый этаж)", //5 (Residence(5th floor))
		"Торговый центр(1ый этаж)", //6 (Shopping Mall(1st floor))
		"Торговый центр(2ой этаж)", //7 (Shopping Mall(2nd floor))
		"Торговый центр(3ий этаж)", //8 (Shopping Mall(3rd floor))
		"Торговый центр(4ый этаж)", //9 (Shopping Mall(4th floor))
		"Торговый центр(5ый этаж)", //10 (Shopping Mall(5th floor))
		"Бизнес-центр(1ый этаж)", //11 (Business center(1st floor))
		"Бизнес-центр(2ой этаж)", //12 (Business center(2nd floor))
		"Бизнес-центр(3ий этаж)", //13 (Business center(3rd floor))
		"Бизнес-центр(4ый этаж)", //14 (Business center(4th floor))
		"Бизнес-центр(5ый этаж)", //15 (Business center(5th floor))
		"Моя собственность", //16 (My property)
		"частная собственность"//17 (private property)
		
	};
	
	/// <summary>
	/// Seller replies to a price offer: 0 not enough money, 1 accepted, 2 and 3 the same refusal
	/// text, and 4 a flat rejection. Keep 2 and 3 as separate positions even though their text is
	/// identical.
	/// </summary>
	public static readonly string[] town3=
	{
		"Не думаю, что у вас достаточно денег", //0 (I don't think you have enough money)
		"Я приму твоё предложение", //1 (I'll accpet your offer)
		"Хм... не заинтересовало", //2 (Hmm... Not interested.)
		"Хм... не заинтересовало", //3 (Hmm... Not interested.)
		"Шутишь? Даже рядом не стояло" //4 (Are you kidding me? That's not enough.)
	};
	/// <summary>
	/// Narrated counterpart of town3 for positions 0 to 3, describing the owner's response in the
	/// third person; entry 4 instead blocks offers on goods registered at auction.
	/// </summary>
	public static readonly string[] town4=
	{
		"Не думаю, что у вас достаточно денег", //0 (I don't think you have enough money)
		"Владелец земли примет ваше предложение", //1 (The owner of the land will accept your offer.)
		"Владельцу земли не нравится цена, которую вы предложили", //2 (The owner of the land didn't like the price you offered.)
		"Владелец земли не заинтересован в такой цене", //3 (The owner of the land is not interested in the price of)
		"Вы не можете предлагать товары, зарегистрированные на аукционе", //4 (You cannot offer goods registered in the auction) 
		
	};
	/// <summary>
	/// Land sale and code messages. Entry 1 ends in a space and the unmarked " G" at position 2 is
	/// the unit, so sale text reads entry 1 + amount + entry 2. Because that unit takes position 2,
	/// the code messages "Уже используется", "Неверный код" and "Код применён." are at positions 3,
	/// 4 and 5.
	/// </summary>
	public static readonly string[] townpop=
	{
		"Продажа завершена!", //0 (Sales completed!)
		"Вы продали свою землю и получили ", //1 (You have sold your land and got)
		" G",
		
		"Уже используется", //2 (Already used)
		"Неверный код", //3 (Invalid code)
		"Код применён.", //4 (Code is applied.)
		
	};
	
	/// <summary>
	/// Zone selection strings: entry 0 ends in ": " for a value, 1 is the prompt, and 2 to 5 name
	/// the free lot, residence, shops and business zones in the same order as the town2 blocks; 6
	/// and 7 are status and confirmation captions.
	/// </summary>
	public static readonly string[] towninfoss=
	{
		"Степень заполняемости земли : ", //0 (The degree of fitting of land﹕)
		"Выбрать зону", //1 (Choose area category)
		
		"Свободный лот", //2 (Free Lot)
		"Жилой", //3 (Residence)
		"Магазины", //4 (Shops)
		"Для бизнеса", //5 (For business)
		"Земля находится в собственности", //6 (The land is in property)
		"Подтверждение информации", //7 (Confirmation of information﹕)
		
	};
	
	/// <summary>
	/// Build menu: 0 title, 1 to 3 the building types in the same order as the town2 blocks, 4 to 6
	/// floor and type selection, 7 to 9 style, cost and confirm, and 10 and 11 the final question
	/// and build button.
	/// </summary>
	public static readonly string[] BuildMenu=
	{
		"Стройка", //0 (Build)
		"Жилой дом", //1 (Residence)
		"Торговый центр", //2 (shopping mall)
		"Бизнес-центр", //3 (business center)
		
		"Этаж", //4 (level)
		"Выбранные тип", //5 (Selected type)
		"Выбрать", //6 (Select)
		
		"Выбери свой стиль", //7 (Choose form)
		"Расход", //8 (Cost)
		"Подтвердить", //9 (confirm)
		
		"Хотите построить?", //10 (Do you want to build?)
		"Построить", //11 (Build)
		
	};
	/// <summary>
	/// Stock names for the first market category; 18 entries, indices 0 to 17. The five stockname
	/// arrays follow the category order of stock positions 0 to 4, so this list goes with stock[0].
	/// </summary>
	public static readonly string[] stockname1=
	{
		//h
		"Heldug", //0
		"Bioex", //1
		"Bicon", //2
		"Advais", //3
		"Pharms", //4
	    
		"Vivala", //5
		"Hospil", //6
		"VitaHax", //7
		"Xatural", //8
		"Pandemic", //9
	    
		"Яdalen", //10  
		"Brance", //11
		"Cynor", //12
		"SprintCare", //13
		"Яdicive", //14
	    
		"Mpharm", //15
		"Retinor", //16
		"Primavera" //17
	};
	/// <summary>
	/// Stock names for the second category, stock[1]; 20 entries, indices 0 to 19, the longest of
	/// the five lists.
	/// </summary>
	public static readonly string[] stockname2=
	{
		//y
		"Pizzaries", //0
		"Berrymore", //1
		"Honeyreek", //2
		"Toastyside", //3
		"Grilledge", //4
	    
		"Everdish", //5
		"Tastyrites", //6
		"Goldmints", //7
		"Chillano", //8
		"Fress", //9
	    
		"Yammy", //10
		"ImPizza", //11
		"SmileFood", //12
		"Foodicy", //13
		"Tasti", //14
	    
		"Bakelike", //15
		"Chiken&Beer", //16
		"GoodFork", //17
		"BestNoodles", //18
		"Eaty.cop" //19 
	};
	/// <summary>
	/// Stock names for the third category, stock[2]; 13 entries, indices 0 to 12, each name ending
	/// in ".elec".
	/// </summary>
	public static readonly string[] stockname3=
	{
		//e
		"Vitabase.elec", //0
		"Affinement", //1
		"Zealiance.elec", //2
		"Our.elec", //3
		"Shine.elec", //4
	    
		"Star.elec", //5
		"El.elec", //6
		"Km.elec", //7
		"Bani.elec", //8
		"Chip.elec", //9
	    
		"Wind.elec", //10
		"Big.elec", //11
		"Demo.elec"	 //12
	};
	/// <summary>
	/// Stock names for the fourth category, stock[3]; 16 entries, indices 0 to 15.
	/// </summary>
	public static readonly string[] stockname4=
	{
		//it
		"Beckonshield", //0
		"Verdilink", //1
		"Spotinet", //2
		"Faninet", //3
		"Goofnet", //4
	    
		"iTechFox", //5
		"S_Soft", //6
		"OnSoft", //7
		"OurSoft", //8
		"AkGames", //9
	    
		"EmGames", //10 
		"CureLab", //11 
		"QeTech", //12
		"Worldwide", //13
		"Na_Soft", //14
	    
		"EeGames"//15
		
	};
	/// <summary>
	/// Stock names for the fifth category, stock[4]; 15 entries, indices 0 to 14.
	/// </summary>
	public static readonly string[] stockname5=
	{
		//c
		"John&Ami", //0
		"Lines", //1
		"Shes", //2
		"Will", //3
		"Infinity", //4
	    
		"Looo", //5
		"MyHat", //6
		"Looking", //7
		"B&C", //8
		"Poro", //9
	    
		"Aura Design", //10
		"Faslure", //11
		"Bonny Wears", //12
		"gemstac",//13
		"Bullexion Gear" //14
		
	};
	
	/// <summary>
	/// Stock market labels: 0 to 4 are the five trading categories that the stockname arrays
	/// follow, 5 names the land category, and 6 to 10 are column and button captions.
	/// </summary>
	public static readonly string[] stock=
	{
		//stock
		"Аптека", //0 (Pharmaceutical)
		"Еда", //1 (Food)
		"Техника", //2 (electronic)
		"ИТ", //3 (It)
		"Одежда", //4 (Clothing)
		"Участки земли", //5 (Space)
		"Имя", //6 (Name)
		"Сумма", //7 (Amount)
		"Купить", //8 (Buy)
		"Текущий", //9 (Current)
		"Прибыль и потери"//10 (Profit and oss)
		
	};
	/// <summary>
	/// Stock purchase messages: 0 and 1 the refusal and success texts, then 2 to 4 a one-time
	/// review request with its accept and decline buttons.
	/// </summary>
	public static readonly string[] stockbuy=
	{
		"Нельзя купить долю",//0
		"Покупка завершена",//1
		"Вам нравится наша игра?\nНам очень поможет ваш отзыв!\n(Это сообщение не будет показано снова)",//2
		"Оставить отзыв",//3
		"Нет, спасибо"//4
	};
		
	/// <summary>
	/// Ownership chart labels: 0 the title with a leading space, 1 to 3 holder kinds, and 4 to 7
	/// the largest-shareholder mode title and its three actions. The closing brace shares the line
	/// with entry 7.
	/// </summary>
	public static readonly string[] roundgraph=
	{
		//roundGraph
		" Статус акции", //0 ( Stock statuses)
		"Индивидуальный инвестор", //1 (individual investor)
		"Компания во владении", //2 (Company Possession)
		"Я", //3 (I)
		"Режим управления крупнейшими акционерами", //4 (Largest Shareholder Management mode)
		"Изменить название компании", //5 (Change company name)
		"Инвестиция в маркетинг", //6 (Investment for Marketing)
		"Инвестиция в технику"}; //7 (Investment for Technology)
	
	/// <summary>
	/// Company statement captions for the current month: 1 to 7 money lines, 8 and 9 the ratio
	/// labels, 10 the expected program value, 11 a two-line price caption and 12 last month's
	/// dividends.
	/// </summary>
	public static readonly string[] stockinfo=
	{
		//stockinfo
		" Информация текущего месяца", //0 ( Current month`s information)
		"Продажи", //1 (Sales)
		"Операционные расходы", //2 (Operating expenses)
		"Операционная прибыль", //3 (Operating income)
		"Прочий совокупный доход", //4 (Other Comprehensive Income)
		"Чистая прибыль", //5 (Net income)
		"Наличные", //6 (Cash)
		"долг", //7 (Debt)
		"EPS", //8 (EPS)
		"PER", //9 (PER)
		"Ожидаемая стоимость программы", //10 (Program's Expected Value)
		"Цена раскрытия(1 месяц)\n1ЗолотойСлиток", //11 (Monthly Disclosure Price)
		"Дивиденды\n(Прошлый месяц)"}; //12 (Dividends (Previous month))
		
	/// <summary>
	/// Gossip panel: 0 the title, 1 and 2 the good and bad condition headers, 3 an exit question
	/// and 4 a warning about screen filter apps blocking touch.
	/// </summary>
	public static readonly string[] ev_top=
	{
		//ev
		"Сегодняшние сплетни", //0 (Today's gossip)
		"Благоприятное состояние", //1 (Good condition)
		"Неблагоприятное состояние", //2 (Bad condition)
		"Вы действительно хотите выйти?",
		"Если вы используете приложения по типу Фильтра экрана, касания, возможно, не будут работать."};
	
	/// <summary>
	/// Price move notices in two pairs, title then message: 0 and 1 for a rise, 2 and 3 for a fall.
	/// </summary>
	public static readonly string[] stockpops=
	{
		"Увеличение", //0 (Increase)
		"Цена акций увеличилась за счет большой покупки", //1 (Stock price has been increased due to large purchase)
		"Уменьшение", //2 (Decrease)
		"Цена акций уменьшилась за счет большой покупки"}; //3 (Stock price has been decreased due to large purchase)
	
	/// <summary>
	/// Trade panel: 0 and 1 the buy and sell buttons, 2 the share unit, and 3 to 5 the errors for
	/// too few shares, a blocked purchase and the monthly limit.
	/// </summary>
	public static readonly string[] preftext=
	{
		//pref
		"Купить", //0 (Buy)
		"Продать", //1 (Sell)
		"акций", //2 (shares)
		"Недостаточно акций", //3 (Not enough)
		"Нельзя купить акцию", ////4 (Cannot purchased )
		
		"Превышен ежемесячный лимит"}; //5 (Monthly Limit Exceeded)
	
	/// <summary>
	/// Stock expert screen: 0 title, 1 pricing terms, then three experts as name and description
	/// pairs at 2 and 3, 4 and 5, 6 and 7; 8 and 9 are column captions and 10 to 13 the rank labels
	/// from first to fourth recommendation.
	/// </summary>
	public static readonly string[] StockPro=
	{
		//StockPro
		"Эксперт по акциям", //0 (Expert of stock)
		"Цена указана за месяц и будет обновляться каждые 10 дней\nВы не сможете внести изменения в течение 30 дней после покупки одного.", //1 (The price is for a month and will be renewed every 10 days\nAfter purchasing someone, you can't make any change for 30 days.)
		"Интернет-знаменитость", //2 (Hot web-celeb)
		"Человек, который публично рассказывает, что заработал много денег в недавнем времени на бирже акций", //3 (A person who publicly tell that he made a lot of money these period of time on the stock market.)
		
		"Недооценённый эксперт по инвестициям", //4 (Underrated investment Expert)
		"Недооценённые акционные рекомендации", //5 (Underrated stock recommendations)
		"Эксперт по краткосрочным инвестициям", //6 (Short-term investment expert)
		"Короткий срок, высокая доходность", //7 (Short term, high profitability)
		
		"Название компании", //8 (Company name)
		"Объективная цена", //9 (Objective price)
		"Самый рекомендуемый", //10 (the most recommended)
		"2ой рекомендуемый", //11 (the 2nd most recommended)
		"3ий рекомендуемый", //12 (the 3rd most recommended)
		"4ый рекомендуемый"}; //13 (the 4th most recommended)
	
	/// <summary>
	/// Portfolio screen: 0 to 4 are the five categories in the same order as stock 0 to 4, 5 to 11
	/// column captions, 12 the holdings tab, 13 the monthly sell caption, and 14 and 15 the buy and
	/// sell buttons.
	/// </summary>
	public static readonly string[] StockBase=
	{
		"Аптека", //0 (Pharma)
		"Еда", //1 (Food)
		"Техника", //2 (Elec)
		"ИТ", //3 (IT)
		"Одежда", //4 (Clothing)
		"Имя", //5 (Name)
		"Сумма", //6 (Amount)
		"Средняя цена", //7 (Average price)
		"Текущая цена", //8 (Current price)
		"норма прибыли", //9 (Profit Rate)
		"Определение стоимости", //10 (Value Determination)
		"Эксперт", //11 (Expert)
		"Мояакция", //12 (My stocks)
		"Продать доступные(1 месяц)", //13 (Sell available stocks(1 month))
		"Купить",  //14 (Buy)
		"Продать"//15 (Sell)
		
		
	};
	
	/// <summary>
	/// Shareholder management strings: entry 2 ends in ": " for the market size, 3 explains that
	/// personal-fund investment shows in next month's sales, and 4 and 5 are the marketing and
	/// technology investment buttons.
	/// </summary>
	public static readonly string[] work4=
	{
		//work4
		"Другие компании", //0 (Other companies'`s stocks)
		"Режим управления предложениями", //1 (The suggestion management mode)
		"Размер рынка : ", //2 (The scale of the market : )
		"Делать инвестиции, используя личные средства\nЭффективность инвестиций отражается в продажах в следующем месяце.", //3 (Investing using the personal funds\nThe effects of the investment stands on sales in the next month.)
		"Маркетинговые инвестиции", //4 (Marketing Investment)
		"Технические инвестиции"}; //5 (Technology investment)
		
	
	/// <summary>
	/// Job ranks from 0 unemployed to 10 as the highest rank, in rising order, so a rank number
	/// indexes them directly; 11 to 13 are the promotion countdown, quota captions and the quit
	/// button.
	/// </summary>
	public static readonly string[] work1=
	{
		//work1
		"Безработный", //0 (Unemployed)
		"Интерн", //1 (Intern)
		"Персонал", //2 (Staff)   
		"Ассистент менеджера", //3 (Assistant manager)
		"Менеджер", //4 (Manager)
		
		"Заместитель генерального директора", //5 (Deputy general manager)
		"Генеральный директор", //6 (General manager)
		"Директор", //7 (Director)
		"Младший управляющий директор", //8 (Junior managing director)
		"Старший управляющий директор", //9 (Senior managing director)
		
		"исполнительный вице-президент", //10 (Executive vice president)
		"До вашего повышения", //11 (Until your promotion)
		"Ежемесячная квота", //12 (Monthly Quota)
		"Уволиться"//13 (Retire)
		
	};
	
	/// <summary>
	/// Job window: 0 and 1 pay captions, 2 a zero-amount placeholder, 3 and 4 the no-job text and
	/// button, and 5 to 8 the search label with zero to three dots, each one dot longer than the
	/// last.
	/// </summary>
	public static readonly string[] work2=
	{
		//job text
		"Ежемесячная плата", //0 (Monthly payment)
		"Стимул", //1 (Incentive)
		"0,000",
		
		"У меня нет работы. Найти работу", //3 (I do not have a job. To get a job)
		"Найти работу", //4 (Find a job)
		"Поиск", //5 (searching)
		"Поиск.", //6 (searching)
		"Поиск..", //7 (searching)
		"Поиск..."}; //8 (searching)
	
	/// <summary>
	/// Job popups in groups of three, title, message and "O K": failure 0 to 2, success 3 to 5,
	/// promotion 6 to 8, demotion 9 to 11, resignation 12 to 14 and dismissal 15 to 17; 18 is a
	/// dash, and 19 to 22 are the quit confirmation with its yes and no buttons.
	/// </summary>
	public static readonly string[] work3=
	{ 
		//popmessage
		"Неудача", //0 (Failure)
		"Вам не удалось найти работу", //1 (You could not find the job)
		"O K", //2 (Verify)
		
		"Успех", //3 (Success)
		"Вы успешно нашли работу", //4 (You have successfully found the job)
		"O K", //5 (Verify)
		
		"Продвижение", //6 (Promotion)
		"Поздравляем! Вас повысили на работе", //7 (Congratulations! you promoted in you job.)
		"O K", //8 (Verify)
		
		"Понижение в должности", //9 (Demotion)
		"Вы были понижены в должности ввиду низкой производительности", //10 (You have been demoted in terms of your low productivity.)
		"O K", //11 (Verify)
		
		"Отставка", //12 (Resignation)
		"Почему я до сих пор здесь работаю?\nВы подали заявление на отставку.", //13 (Why am I still here working?\nI have submitted a resignation)
		"O K", //14 (Verify)
		
		"Уволен", //15 (Dismiss)
		"Вы были уволены ввиду низкой производительности", //16 (You have been laid off in terms of your low productivity.)
		"O K", //17 (Verify)
		
		"-", //18 (-)
		
		"Уволиться", //19 (Retire)
		"Вы действительно хотите уволиться?", //20 (Do you really want to retire?)
		"Да",//21 (Yes)
		"Нет"//22 (No)(next popup)
	};	
	
	/// <summary>
	/// Director promotion prompt: 0 and 1 the title and the warning that touch earnings stop, 2 and
	/// 3 the accept and decline buttons, and 4 the notice shown when a manager touches.
	/// </summary>
	public static readonly string[] workadd=
	{
		//add
		"повышение до уровня директора", //0 (The promotion to the director level)
		"Если вас повысили до уровня директора, вы не можете зарабатывать деньги касанием", //1 (If you promoted to the level of the director, you cannot make any money by touching)
		"Продвинуться!", //2 (Promote!)
		"Не сейчас", //3 (Not now)
		"Руководители не могут зарабатывать деньги касанием"}; //4 (Managers cannot make any money by touching)
		
	
	/// <summary>
	/// Month-end statement lines: 0 to 2 income items, 3 and 4 tax lines, 5 to 8 expense items (two
	/// loan interests, food and leisure), 9 the grand total and 10 the confirm button.
	/// </summary>
	public static readonly string[] taxres=
	{
		//btax
		"Ежемесячная плата", //0 (Monthly payment)
		"Доход от аренды", //1 (Rental income)
		"Доход от дивидендов", //2 (Dividend income)
		"Общая сумма налога", //3 (Total tax amount)
		"Налог на доход", //4 (Income tax)
		
		"Кредитный процент1", //5 (Interest on loans1)
		"Кредитный процент2", //6 (Interest on loans2)
		"Расходы на еду", //7 (Food Cost)
		"Стоимость досуга", //8 (Leisure cost)
		"Общий подсчёт", //9 (Total Amount)
		"O K", //10 (Verify)
		
	};
	/// <summary>
	/// Month-end titles: 0 the statement heading and 1 the message shown when there is no
	/// statement.
	/// </summary>
	public static readonly string[] taxres2=
	{
		"Расчёт на конец месяца", //0 (End-of-month account)
		"Отсутствует расчёт" //1 (The account is missing)
	};
	/// <summary>
	/// Gold item dialog: 0 and 1 the use and cancel buttons, then name and description pairs at 2
	/// and 3 (speed-up), 4 and 5 (index up), 6 and 7 (index down) and 8 and 9 (share expansion),
	/// and 10 to 12 the error texts. Entries 4 and 6 share a name and differ only in their
	/// descriptions.
	/// </summary>
	public static readonly string[] usegold =
	{
		"Использовать",//0
		"Отменить",//1
		"Увеличение скорости",//2
		"Если вы активируете увеличение скорости\nвремя будет идти в 4 раза быстрее в течение следующих 59 дней\nЦена : 3Золотых слитка",//3
		"Невидимая рука",//4
		"Показатель экспоненциального индекса будет увеличиваться\nЦена : 5Золотых слитка",//5
		"Невидимая рука",//6
		"Показатель экспоненциального индекса будет уменьшаться\nЦена : 5Золотых слитка",//7
		"Расширение",//8
		"увеличивает продаваемое количество акций на 20000.\nЦена : 3Золотых слитка",//9
		"Недостаточно золотых слитков",//10
		"уже на максимуме.",//11
		"уже на минимуме."//12
	};
	
	/// <summary>
	/// Headlines for the first stock category; each position pairs with the same position in
	/// ev1_01. Positions 0 to 2 open a story, 3 to 5 are the favourable outcome of the story three
	/// places earlier and 6 to 8 the unfavourable one, so story 0 resolves at 3 or 6, 1 at 4 or 7,
	/// and 2 at 5 or 8.
	/// </summary>
	public static readonly string[] ev1_00=
	{
		//ev1_00
		" Приближается объявление об одобрении лекарства",  //0
		" Приток иностранных инвесторов",  //1
		" Происходит судебное разбирательство по нарушению патента.",  //2
		" Одобрение тестирования нового лекарства",  //3
		" Одна из недооцененных акций",  //4
		" Победа в суде по нарушению патента",  //5
		" Одобрение тестирования нового лекарства не удалось",  //6
		" Шутка иностранных инвесторов",  //7
		" Проигрыш в суде по нарушению патента"  //8
	};
	
	/// <summary>
	/// Detail texts for the ev1_00 headlines at matching positions; for example, position 5 is the
	/// won patent case in both arrays. Entry 8 is written with its comma at the start of the line
	/// but is still index 8.
	/// </summary>
	public static readonly string[] ev1_01=
	{
		//ev1_01
		"Одобрение нового препарата правительством будет заявлено в ближайшее время.",  //0
		" В последнее время акции иностранных инвесторов растут по неизвестным причинам. Может казаться, что есть настали благоприятные условия, или что они недооценены.",  //1
		" Они попали в суд по поводу нарушения патентных прав на некоторые из своих препаратов.",  //2
		" Одобрение тестирования нового лекарства получено",  //3
		" Эта акция оказалась одной из недооцененных. Это объясняет приток иностранных инвесторов.",  //4
		" Судебный процесс по поводу нарушения патентных прав выигран.",  //5
		" Не удалось заполучить ожидаемое одобрение тестирования нового лекарства.",  //6
		" Из-за недавних слухов о притоке иностранных инвесторов цена акций резко возросла, но большая часть их акций уже продана."  //7
		," Судебный процесс по поводу нарушения патентных прав проигран" //8
	};
	
	/// <summary>
	/// Headlines for the food category, with the same nine-position story layout as ev1_00 and
	/// paired by position with ev2_01.
	/// </summary>
	public static readonly string[] ev2_00=
	{
		//ev2_00
		" Проверка безопасности пищевых продуктов",  //0
		" Приток иностранных инвесторов",  //1
		" Проблемы с импортом сырья.",  //2
		" Безопасность пищевых продуктов подтверждена",  //3
		" Одна из недооцененных акций", //4
		
		" Импорт сырья налажен",  //5
		" Проблемы с безопасностью пищевых продуктов",  //6
		" Шутка иностранных инвесторов",  //7
		" Снижение поставок сырья"  //8
	};
	
	/// <summary>
	/// Detail texts for ev2_00 at matching positions: 2 opens the raw-material shortage, 5 resolves
	/// it through third-country imports and 8 reports the shortage persisting.
	/// </summary>
	public static readonly string[] ev2_01=
	{
		//ev2_01
		" Будет проведена проверка безопасности пищевых продуктов для всех продуктов", //0
		" В последнее время акции иностранных инвесторов растут по неизвестным причинам. Может казаться, что есть настали благоприятные условия, или что они недооценены.", //1
		" Из-за мощной климатической аномалии появится недостаток в поставке основного ингредиента из главного источника", //2
		" Все продукты прошли проверку безопасности пищевых продуктов без каких-либо проблем.", //3
		" Эта акция оказалась одной из недооцененных. Это объясняет приток иностранных инвесторов.", //4
		
		" Хотя прогнозировалось, что из-за климатической аномалии будет недостаток в поставках сырья, проблема была решена за счёт импорта ингредиентов из третьей страны.", //5
		" Инспекторы обнаружили уровень содержания вируса в продуктах выше среднего и заявили о чрезвычайном положении", //6
		" Из-за недавних слухов о притоке иностранных инвесторов цена акций резко возросла, но большая часть их акций уже продана.",  //7
		" Несмотря на попытки решить проблему дефицита поставок сырья из-за погодных аномалий, кажется, с этим возникли определённые трудности."  //8
	};
	
	/// <summary>
	/// Headlines for the electronics category, with the same layout as ev1_00 and paired by
	/// position with ev3_01.
	/// </summary>
	public static readonly string[] ev3_00=
	{
		//ev3_00
		" Приближается выпуск новой модели", //0
		" Приток иностранных инвесторов", //1
		" Снижение поставок внутренней детали", //2
		" Новая модель расходится как горячие пирожки", //3
		
		" Одна из недооцененных акций",  //4
		" Никаких проблем с поставками деталей",  //5
		" Рынок холодно отреагировал на новую модель.",  //6
		" Шутка иностранных инвесторов ",  //7
		" Проблемы с поставками внутренних деталей"  //8
	};
	
	/// <summary>
	/// Detail texts for ev3_00 at matching positions: 2 opens the supplier strike, 5 ends it by
	/// agreement and 8 reports failed talks.
	/// </summary>
	public static readonly string[] ev3_01=
	{
		//ev3_01
		"Новая модель будет выпущена в скором времени.", //0
		" В последнее время акции иностранных инвесторов растут по неизвестным причинам. Может казаться, что есть настали благоприятные условия, или что они недооценены.", //1
		" Возможен спад в поставках, поскольку рабочие одной из компаний-поставщиков запчастей начали забастовку.", //2
		" Новая модель чрезвычайно популярна на рынке", //3
		" Эта акция оказалась одной из недооцененных. Это объясняет приток иностранных инвесторов.", //4
		
		" Забастовка была завершена п обоюдному согласию, не причинив особых убытков",  //5
		" Рынок холодно отреагировал на новую модель..",  //6
		" Из-за недавних слухов о притоке иностранных инвесторов цена акций резко возросла, но большая часть их акций уже продана.",  //7
		" Проблемы с переговорами с бастующими наносят большой урон."  //8
	};
	
	/// <summary>
	/// Headlines for the IT category, with the same layout as ev1_00 and paired by position with
	/// ev4_01.
	/// </summary>
	public static readonly string[] ev4_00=
	{
		//ev4_00
		" Приближается выпуск нового программного обеспечения",  //0
		" Приток иностранных инвесторов",  //1
		" Происходит судебное разбирательство по нарушению патента",  //2
		" Новое подходящее программное обеспечение",  //3
		" Одна из недооцененных акций",  //4
		
		" Победа в суде по нарушению патента",  //5
		" Рынок холодно отреагировал на новое программное обеспечение",  //6
		" Шутка иностранных инвесторов ",  //7
		" Проигрыш в суде по нарушению патента."  //8
	};
	
	/// <summary>
	/// Detail texts for ev4_00 at matching positions; the last entry has no position marker but is
	/// index 8, the lost patent case.
	/// </summary>
	public static readonly string[] ev4_01=
	{
		//ev4_01
		" Новое программное обеспечение будет выпущено сразу после проведения внутреннего тестирования", //0
		" В последнее время акции иностранных инвесторов растут по неизвестным причинам. Может казаться, что есть настали благоприятные условия, или что они недооценены.", //1
		" Они попали в суд по поводу нарушения патентных прав на некоторые из своих программных продуктов.", //2
		" Новое программное обеспечение чрезвычайно популярно на рынке", //3
		" Эта акция оказалась одной из недооцененных. Это объясняет приток иностранных инвесторов.", //4
		
		" Судебный процесс по поводу нарушения патентных прав выигран.", //5
		" Рынок холодно отреагировал на новое программное обеспечение.", //6
		" Из-за недавних слухов о притоке иностранных инвесторов цена акций резко возросла, но большая часть их акций уже продана.", //7
		" Судебный процесс по поводу нарушения патентных прав проигран."
	};
	
	/// <summary>
	/// Headlines for the clothing category, with the same layout as ev1_00 and paired by position
	/// with ev5_01.
	/// </summary>
	public static readonly string[] ev5_00=
	{
		//ev5_00
		" Поставщик ткани бастует", //0
		" Приток иностранных инвесторов", //1
		" Нарушение авторских прав на дизайн именного бренда", //2
		" Завершение переговоров с бастующими у главного поставщика", //3
		
		" Одна из недооцененных акций",  //4
		" Решение суда :\"Не плагиат\"",  //5
		" Трудности с урегулированием забастовок",  //6
		" Шутка иностранных инвесторов ",  //7
		" Судебное разбирательство по поводу плагиата дизайна именного бренда проиграно"  //8
	};
	
	
	/// <summary>
	/// Detail texts for ev5_00 at matching positions: 0 opens the supplier strike, 3 settles it and
	/// 6 reports continued talks, while 2, 5 and 8 follow the design plagiarism case.
	/// </summary>
	public static readonly string[] ev5_01=
	{
		//ev5_01
		" Продолжается забастовка у основного поставщика ткани", //0
		" В последнее время акции иностранных инвесторов растут по неизвестным причинам. Может казаться, что есть настали благоприятные условия, или что они недооценены.", //1
		" Некоторые товары могут попасть в суд по поводу плагиата дизайна именного бренда.", //2
		" Забастовка была завершена по обоюдному согласию, не причинив особых убытков.", //3
		" Эта акция оказалась одной из недооцененных. Это объясняет приток иностранных инвесторов.", //4
		
		" Судебный процесс по поводу плагиата дизайна выигран",  //5
		" Проблемы с переговорами с бастующими, переговоры будут продолжены",  //6
		" Из-за недавних слухов о притоке иностранных инвесторов цена акций резко возросла, но большая часть их акций уже продана.",  //7
		" Судебный процесс по поводу плагиата дизайна проигран."  //8
	};
	/// <summary>
	/// Main status panel: 0 ends in ": " for the age value, 1 starts with a newline so the life
	/// forecast goes on its own line, 2 and 3 are meters, 4 to 6 their bad, normal and good levels,
	/// 7 to 10 section titles, and 11 and 12 the death notice with its half-fortune reset.
	/// </summary>
	public static readonly string[] MainViews=
	{
		//MainViews
		"Возраст : ", //0
		"\nЖизненный прогноз :", //1
		"Здоровье", //2
		"Счастье", //3
		"Плохо", //4
		
		"Нормально", //5
		"Хорошо", //6
		"Расходы на еду", //7
		"Отдых", //8
		"Список собственности", //9
		
		"Информация о врагах",//10
		"Смерть",//11
		"Вы умерли от старости.\nВы заплатили половину своего состояния и снова стали 20-летним."//12 (You died of old age.\nYou paid half your fortune and become eighteen age again.)
		
	};
	
	/// <summary>
	/// Lifestyle and asset panels: 0 is the food heading with six levels at 1 to 6, 7 the leisure
	/// heading with six levels at 8 to 13, 14 to 18 property captions, and 19 to 24 the rival panel
	/// and attack controls.
	/// </summary>
	public static readonly string[] MainViews2=
	{
		//MainViews2
		"Расходы на еду", //0
		"Продукты быстрого приготовления", //1
		"Фастфуд", //2
		"Домашняя еда", //3
		"Органическая пища", //4
		
		"Дорогая еда", //5
		"Экстравагантная еда", //6
		"Расходы на отдых", //7
		"Нет расходов", //8
		"Небольшие расходы", //9
		
		"Средние расходы", //10
		"Расходы выше среднего", //11
		"Высококлассное хобби", //12
		"Экстравагантное хобби", //13
		"Информация о недвижимости", //14
		
		"Цена покупки", //15
		"Адрес", //16
		"Информация о земле", //17
		"Текущая цена", //18
		"Информация о врагах", //19
		
		"Имя", //20
		"Оценочные активы",  //21
		"Атаковать",  //22
		"Корректировка цен", //23
		"Отрегулируйте сумму, которую вы используете для атаки" //24
	};
	
	
	/// <summary>
	/// Attack amount dialog: 0 is the same prompt as MainViews2 entry 24, and 1 is the
	/// not-enough-gold error.
	/// </summary>
	public static readonly string[] at1=
	{
		//atk
		"Отрегулируйте сумму, которую вы используете для атаки",//0
		"Недостаточно золота"//1
	};
	
	/// <summary>
	/// Main bar labels: 0 to 4 the five tabs, 5 to 10 summary captions and bank actions, and 11 the
	/// close button.
	/// </summary>
	public static readonly string[] UIBase=
	{
		//UIBase
		"Инфо", //0
		"Работа", //1
		"Акции", //2
		"Банк", //3
		"Город", //4
		
		"Чистые активы", //5
		"Общая сумма кредита", //6
		"Кредит", //7
		"Выплатить", //8
		"Инвестировать", //9
		
		"Обмен золотых слитков", //10
		"Закрыть" //11
		
	};
	
	/// <summary>
	/// Gold store: 0 title, 1 and 2 the ad reward and its button, then bundle and price pairs from
	/// 3 and 4 through 15 and 16, so each bundle at odd position p has its price at p+1; for
	/// example, "Золотые слитки 200 + 20" at 7 goes with "11$" at 8. Entry 17 is the confirm
	/// button.
	/// </summary>
	public static readonly string[] BalckMarket=
	{
		//BlackMarket
		"Чёрный рынок золотых слитков", //0
		"Золотой слиток 3\n(вознаграждение за рекламу Ежемесячный лимит 2раза)", //1
		"Обзор", //2
		"Золотые слитки 60", //3
		"3.3$", //4
		
		"Золотые слитки 100 + 4", //5
		"5.5$", //6
		"Золотые слитки 200 + 20", //7
		"11$", //8
		"Золотые слитки 400 + 80", //9
		
		"22$", //10
		"Золотые слитки 600 + 200", //11
		"33$", //12
		"Золотые слитки 1000 + 600", //13
		"55$", //14
		
		"Золотые слитки 1800 + 1800", //15
		"99$", //16
		"O K" //17
		
		
	};
	
	/// <summary>
	/// Rival damage popups: 0 to 2 are the report for damage taken and 3 to 5 the report for damage
	/// dealt. Entries 1, 2, 4 and 5 are fragments that a name or an amount goes in front of; 2 and
	/// 5 begin with the currency unit.
	/// </summary>
	public static readonly string[] EnemyPop=
	{
		//enemypop
		"Отчёт об уроне ", //0 (Damage Report)
		"атак!!\n", //1 (has been attacked!)
		"G получили урон.", //2 (damaged by the way)
		"Отчёт об атаке", //3 (Attack Report)
		
		" был нанесён финансовый урон\n", //4 (has been caused financial damage\n)
		"G получили урон.", //5 (damaged)
		"" //6 (finish) (%%)
	};
	
	
	/// <summary>
	/// First tutorial lines, read in order from 0 to 4: greeting and touch-to-continue hint,
	/// setting, the request to name five rivals, and two follow-ups.
	/// </summary>
	public static readonly string[] tutorial1=
	{
		//tutorial 1
		"Привет! Меня зовут Ева. Я покажу тебе это место.\nПрикасайся ко мне, чтобы я продолжала говорить.\n--Касания будут отключены, если вы включите приложение фильтра экрана.--", //0
		"Это параллельная вселенная, в которой существуешь другой ты.\nТебе 20 лет.", //1
		"Перед тем, как начать, мы найдём людей, которые тебе не нравятся.\nНазови пятерых людей, которых ты считаешь конкурентами или врагами.", //2
		"Отлично! Я покажу тебе это место.", //3
		"Ты можешь написать кому угодно, даже друзьям." //4
	};
	
	/// <summary>
	/// Second tutorial lines, one per screen in order: info, job, stock market, trading limit,
	/// bank, economic status, speed-up and store, and a closing line at 7.
	/// </summary>
	public static readonly string[] tutorial2=
	{
		//tutorial2
		"Первое - это твоё информационное окно.\nЗдесь ты можешь установить качество еды, которой ты обычно будешь питаться, и своё хобби.\nЕсли ты хорошо питаешься и отдыхаешь, продолжительность твоей жизни будет постепенно увеличиваться.", //0
		"Теперь, твоя работа. Здесь ты можешь найти работу. Если тебя наймут на работу, ты сможешь зарабатывать деньги касанием.\nТебя повысят в должности, если ты выполнишь ежемесячный план", //1
		"Далее - фондовый рынок. Есть 25 различных акций в 5 классификациях.\nТы можешь посмотреть информацию о компании, нажав на эту кнопку.", //2
		"Существует ограничение того, сколько ты можешь торговать. На ограничение влияют продажи, но не покупки.\nТы можешь обменять 200 000 акций сейчас, но когда найдёшь работу, это количество уменьшится до 100 000 акций.\nСамо собой, это ограничение можно расширить.", //3
		"Следующее - банк. Здесь ты можешь получить кредит, инвестировать или обменять золотые слитки.\nСумма кредита будет зависеть от твоей сферы деятельности и ценности твоей недвижимости.\nТы легко сможешь привыкнуть к инвестициям, торговле золотом и городу, если немного осмотришься", //4
		
		"Если кликнуть здесь, можно увидеть финансовое положение этого места\nФинансовая ситуация меняется медленно, и результат указан здесь, взгляни", //5
		"Наконец, если захочешь ускорить игру, здесь есть кнопка ускорения.\nА здесь чёрный рынок золотых слитков.", //6
		"Веселись пока, а я вернусь, когда настанет твоё время завоевать мир!" //7
	};
	
}
