/*
 * Holds the game's English interface text as fixed string arrays, one array per screen or feature,
 * from data backup and ranking through banking, the town, stocks, work, tax, events and the
 * tutorial. There are no methods and no instance state: every member is a public static readonly
 * array that the runtime initializes before the type is first used. Entries are reached only by
 * position, so each array's order is its contract with whatever reads it. Many entries are
 * fragments with leading or trailing spaces or colons, meant to be joined with a number or a name.
 */
using UnityEngine;

/// <summary>
/// Every member is static, so the arrays belong to the type and are read as English.name without
/// any instance of this component. readonly fixes only which array each field refers to; single
/// elements can still be assigned at run time. There is no keyed lookup, so inserting, removing or
/// reordering an entry shifts every later index, and an index past the end throws
/// IndexOutOfRangeException.
/// </summary>
public class English : MonoBehaviour
{
// Data Back up
    public static readonly string[] backup =
    {
        "Data Back up",
        "Save",
        "Load",
        "Backing up the data to your device\nAll data will be deleted when the game is deleted\nPlease use it in case of data initialization due to irregular shut down.\n\n*Back-up will automatically execute after the tax adjustment. ",
        "Back-up time\n",
        "Back-up data read failure.\nPlease contact the developer.",
        ""
    };

//auto sell
    public static readonly string[] auto =
    {
        "Noisy neighbors",
        "Noisy neighbors2",
        "deadbeat",
        "boss"
    };
//month & day
    public static readonly string[] month = {
        "Jan",
        "Feb",
        "Mar",
        "Apr",
        "May",
        "Jun",
        "Jul",
        "Aug",
        "Sep",
        "Oct",
        "Nov",
        "Dec",
        "Jan"
    };
    /// <summary>
    /// Has 31 entries, with index i holding day i + 1, so day[0] is " 1" and day[30] is " 31". Each
    /// one starts with a space, so month[0] joined with day[4] reads "Jan 5" with no separator
    /// added. The month array just above has 13 entries, with "Jan" at both 0 and 12, so an index
    /// of 12 also yields "Jan".
    /// </summary>
    public static readonly string[] day =
    {
        " 1",
        " 2",
        " 3",
        " 4",
        " 5",
        " 6",
        " 7",
        " 8",
        " 9",
        " 10",
        " 11",
        " 12",
        " 13",
        " 14",
        " 15",
        " 16",
        " 17",
        " 18",
        " 19",
        " 20",
        " 21",
        " 22",
        " 23",
        " 24",
        " 25",
        " 26",
        " 27",
        " 28",
        " 29",
        " 30",
        " 31"
    };

// Ranking
    public static readonly string[] ranktime =
    {
        "Until Reset: ",
        "Day ",
        "Hour ",
        "Min",
        "Wait for second",
        "Name is too long(Maximum 14 characters)",
        "You can only use numbers for your password",
        "Server busy. Please try again.",
        "Username already exists.",
        "Enter your name.",
        "Enter your password",
        "Choose your country",
        "Password too long",
        "Incorrect Log-in information",
        "You can not use , \" / in the name.",
        "Are you really want Logout?",
        " Cell\nPurchase?",
        "Not enough Gold",
        "You cannot buy while the cheat engine is running",
        "Successful transaction"
    };

    /// <summary>
    /// Has 24 entries, and several texts appear more than once: "The best capitalist" at 0 and 5,
    /// "Name" at 8, 14 and 19, and "password" at 15 and 20. Each copy has its own slot, so one
    /// cannot be removed as redundant without moving every later label. Entries 14 to 17 read as a
    /// login form and 19 to 22 as a sign-up form.
    /// </summary>
    public static readonly string[] rankbase =
    {
        "The best capitalist",
        "Best capitalist last week",
        "The current best capitalist",
        "My ranking(last week)",
        "My ranking(current week)",
        "The best capitalist",
        "Your ranking will reset weekly in real time.",
        "Rank",
        "Name",
        "Cell Amount",
        "Logout",
        "Gold used in ranking will not be returned",
        "Total expense:",
        "Buy",
        "Name",
        "password",
        "Sign up again if you've forgotten your password",
        "Login",
        "Easy SignUp",
        "Name",
        "password",
        "country",
        "SignUp",
        "Sell"
    };

// Auction
    public static readonly string[] auc =
    {
        "The auction receives biddings from the 2nd of the month to the 10th\nWhen bidding, you have to pay the 10% of the bidding price as a deposit.\nSuccessful bidder has to pay the balance within 15 days.(Non-refundable deposit)",
        "Successful Bidder: ",
        "Auctioned price: ",
        " Me",
        " anonymous",
        " failed to bid and Deposit returned.",
        " bid succeeded! Please pay the remaining balance within the next 15 days"
    };
    // Auction
    
    public static readonly string[] aucbase2 =
    {
        "Auction",
        "Goods",
        "Adress:",
        "Land Information:",
        "Market price:",
        "Initial bid price:",
        "Number of participants",
        "Bidding price",
        "Deposit",
        "Entry",
        "Bid",
        "Balance payment",
        "Not enough Gold",
        "It's not an auction period",
        "There's no goods to register"
    };
    
// Fairy Capital
    public static readonly string[] fairytell =
    {
        "Here at Fairy Capital, we don't do any transactions with people who have no debt.\nCome back when the time is hard",
        "Are you having trouble with your monthly interest?\nWe can help Take your pick.\n\nstraight loan\ndebt deletion",
        "For the straight loan, we will receive your principal plus the interest on the day you make your final payment.\nOh, MPR is at 7%, compound interest. Cheap, huh?\nChoose your loan term.",
        "For debt deletion, we will pay off your loan for you!\nBut in return, you have to give us some gold bars.",
        "Transaction completed!\nCome back anytime!",
        "Bring us your gold bar! The gold bar!",
        "Straight loan",
        "Debt delection",
        "Fairy Capital",
        "Your loan expired, and Fairy Capital collected your gold."
    };

    /// <summary>
    /// Has 10 entries. Labels ending in ": " expect a value after them, and " Gold bar" starts with
    /// a space so it can follow a number, for example "3" joined with it reads "3 Gold bar".
    /// </summary>
    public static readonly string[] fairy1 =
    {
        "Current loan amount:",
        "Excessive fund payment : ",
        "Choose your loan term.",
        "Month",
        "Total repayment amount : ",
        "Loan",
        "Until the repayment: ",
        "Expenses: ",
        " Gold bar",
        "Delete!"
    };
// Bank
    public static readonly string[] bank1 =
    {
        "Upper financial sector Rate per month ",
        "Lower financial sector Rate per month ",
        "Gold shortage",
        "You borrowed ",
        "G from the Private loan market because you have no gold."
    };
    /// <summary>
    /// Has 24 entries. Indices 0 to 19 are four blocks of five: upper-sector loan, lower-sector
    /// loan, upper-sector repayment and lower-sector repayment. Each block holds a heading, a blank
    /// second slot, a fee line, an amount prompt and an action label, so block b starts at index
    /// 5b. For example, the lower-sector repayment block is b = 3, starting at index 15. The second
    /// slot is empty in three blocks and a single space at index 6. Indices 20 to 23 are result
    /// messages. Each fee line starts with "%", so it reads as a percentage only when a number is
    /// placed before it.
    /// </summary>
    public static readonly string[] bankpart1 =
    {
        "Upper financial sector possible loan amount",
        "",
        "%fee will apply on the repayment.",
        "Enter amount.",
        "Loan",
        "Lower  financial sector possible loan amount",
        " ",
        "%fee will apply on the repayment.",
        "Enter amount",
        "Loan",
        "Upper financial sector Loan Amount",
        "" ,
        "%fee will apply on the repayment.",
        "Enter the  amount.",
        "Repayment",
        "Lower  financial sector Loan Amount",
        "",
        "%fee will apply on the repayment.",
        "Enter the  amount.",
        "Repayment",
        "Loan Complete",
        "Loan limit exceeded",
        "Repayment Complete",
        "Not enough Gold"
    };
    // Savings
    public static readonly string[] deposit =
    {
        "Deposit service",
        "You can only deposit or withdraw once a month\nInterest rate is at 1%/month, and the deposited amount isn't taxable.\nYou can only withdraw the whole amount",
        "Deposit",
        "withdraw",
        "Confirm",
        "Deposit service",
        "Auction",
        "Fairy capital"
    };
    // Gold Ex
    public static readonly string[] gold1 =
    {
        "GoldBar Exchange",
        "Goldbar Buying price",
        "Goldbar Selling price",
        "Goldbar Purchase available : ",
        "Buying gold bar",
        "Selling gold bar"
    };
    /// <summary>
    /// Has 6 entries. Index 0 is empty, which keeps the five exchange messages at indices 1 to 5.
    /// </summary>
    public static readonly string[] gold2 =
    {
        "",
        "One gold bar purchase completed",
        "One gold bar selling completed",
        "Exceeded purchasing capacity this year",
        "Not enough gold",
        "You don't have any gold."
    };
// Invest
    public static readonly string[] Invest1 =
    {
        "Investment Information",
        "Category",
        "Success rate",
        "Expected",
        "Investment result will be messaged to you after approximately a day\nYou may lose most of your principal if investment fails",
        "Powerful nation's debt",
        "Global firm's bond",
        "Small Business Bond",
        "Developing country's debt",
        "LDC's debt",
        "Venture enterprise's bond",
        "Start-up investment",
        "Invest"
    };
    /// <summary>
    /// Has the same three-slot shape as Invest2_f below: a title, a sentence ending in a space and
    /// a "G" suffix. Joining entry 1, an amount and entry 2 gives "...I received 500G" when the
    /// amount is 500.
    /// </summary>
    public static readonly string[] Invest2_s =
    {
        "Investment result",
        "The result of investing has come out.\nThe investment was successful and I received ",
        "G"
    };
    
    /// <summary>
    /// Mirrors Invest2_s slot for slot, so code that formats one result can format the other with
    /// only the array swapped. Only the sentence at index 1 differs.
    /// </summary>
    public static readonly string[] Invest2_f =
    {
        "Investment result",
        "The result of investing has come out.\nI failed in investment and withdrew total ",
        "G"
    };

    
    /// <summary>
    /// Has 5 entries. Index 3 is an input prompt and index 4 a funds message, both placed after the
    /// three labels.
    /// </summary>
    public static readonly string[] Invest3_1 =
    {
        "Set investment amount",
        "Investment amount",
        "Invest",
        "Please enter the amount",
        "Not enough gold"
    };
    /// <summary>
    /// Holds seven entries, the same count as the category names at Invest1 indices 5 to 11. The
    /// rates fall strictly from 99% to 35%. Each rate is written inside the text, so no number here
    /// can be read back as a value.
    /// </summary>
    public static readonly string[] Invest3_2 =
    {
        "Probability of success 99%",
        "Probability of success 98%",
        "Probability of success 90%",
        "Probability of success 80%",
        "Probability of success 70%",
        "Probability of success 50%",
        "Probability of success 35%"
    };
// Loan & Repayment
    public static readonly string[] Loan1 =
    {
        "Loan",
        "Upper financial sector possible loan amount",
        "Lower financial sector possible loan amount",
        "Upper financial sector",
        "lower financial sector"
    };
    /// <summary>
    /// Has the same five-slot shape as Loan1 just above: an action label, then the upper- and
    /// lower-sector headings, then the two sector names. Code that fills one panel by index can
    /// fill the other with only the array swapped.
    /// </summary>
    public static readonly string[] Loan2 =
    {
        "Repay",
        "Upper financial sector Loan Amount",
        "Lower financial sector Loan Amount",
        "Upper financial sector",
        "Lower financial sector"
    };
    /// <summary>
    /// Despite its name, holds general notices: a data-on-device warning, a notification title,
    /// payment results, and an absence report with two separate "O K" labels at 4 and 7. The last
    /// of its 9 entries is empty. " days have past." starts with a space, so a count goes before
    /// it: "3" joined with it reads "3 days have past.".
    /// </summary>
    public static readonly string[] AiName = 
    {
        "Capitalism saves its data in your device.\nPlease be careful when deleting the app or initializing your device.",
        "Notification",
        "Payment cancelled.",
        "Purchase completed",
        "O K",
        "Absent report",
        " days have past.",
        "O K",
        ""
    };
    /// <summary>
    /// Has 11 entries. Indices 0 to 8 form a nine-step scale that uses only five distinct names:
    /// Recession fills 1 and 2, Standard fills 3 to 5, and Prosperity fills 6 and 7. For example,
    /// level 4 reads "Standard" and level 7 reads "Prosperity". Indices 9 and 10 are the panel
    /// title and its button.
    /// </summary>
    public static readonly string[] E_Index1 =
    {
        "E_Crisis",
        "Recession",
        "Recession",
        "Standard",
        "Standard",
        "Standard",
        "Prosperity",
        "Prosperity",
        "Boom",
        "Economic Index Information",
        "O K"
    };
    /// <summary>
    /// Has 15 entries. The five state names at 0 to 4 pair with their descriptions at the same
    /// index plus 5, so Recession at 1 matches "Bad business revenue..." at 6, and Boom at 4
    /// matches index 9. Indices 10 to 12 are three trend words from worse to better, and 13 and 14
    /// form a countdown label and its unit.
    /// </summary>
    public static readonly string[] E_Index2 =
    {
        "E_Crisis",
        "Recession",
        "Standard",
        "Prosperity",
        "Boom",
        "The worst business revenue,real estate market depression,extremely low interest rate",
        "Bad business revenue,real estate market stagnant,low interest rate",
        "Standard economic state,standard interest rate",
        "Increased business revenue,real estate market prosperous,high interest rate",
        "High business revenue,extreme prosperity,high interest rate",
        "Worse",
        "Maintenance",
        "Improvement",
        "Until change : ",
        "Month"
    };
    // town
    public static readonly string[] town1 =
    {
        "Land information",
        "Owner",
        "Sale confirmation",
        "Expected market price",
        "Monthly income",
        "Suggesting price",
        "Suggest",
        "Sale registration",
        "My sale price"
    };
    
    /// <summary>
    /// Has 18 entries. Index 0 is the vacant lot, then three building types with floors 1 to 5
    /// each, then two ownership labels at 16 and 17. The building for type t (0 residential, 1
    /// shopping, 2 business) and floor f sits at index 5t + f. For example, shopping on the 3rd
    /// floor is 5·1 + 3 = 8, and business on the 5th floor is 15. Adding a floor to one type would
    /// break this arithmetic for every later type.
    /// </summary>
    public static readonly string[] town2 =
    {
        "vacant lot",
        "Residential building(1st Floor)",
        "Residential building(2nd Floor)",
        "Residential building(3rd Floor)",
        "Residential building(4th Floor)",
        "Residential building(5th Floor)",
        "Shopping center(1st Floor)",
        "Shopping center(2nd Floor)",
        "Shopping center(3rd Floor)",
        "Shopping center(4th Floor)",
        "Shopping center(5th Floor)",
        "Business Building(1st Floor)",
        "Business Building(2nd Floor)",
        "Business Building(3rd Floor)",
        "Business Building(4th Floor)",
        "Business Building(5th Floor)",
        "My possession",
        "individual posession"
    };
    
    /// <summary>
    /// Holds replies in the seller's own voice, with 5 entries. Indices 2 and 3 carry the same
    /// text, so two distinct outcomes show one reply. Both slots are still needed to keep index 4
    /// in place.
    /// </summary>
    public static readonly string[] town3 = 
    {
        "I don't think you have enough money",
        "I'll take your offer",
        "Hmm.. not interested",
        "Hmm.. not interested",
        "Are you kidding? Not even close"
    };
    
    /// <summary>
    /// Has 5 slots. The first four cover the same cases as town3 in the same order, told in the
    /// third person, and index 4 adds the auction restriction.
    /// </summary>
    public static readonly string[] town4 = 
    {
        "I don't think you have enough money",
        "The land owner will take your offer",
        "The land owner doesn't really like your suggested price",
        "The land owner is not interested by that price",
        "You cannot suggest goods registered in auction"
    };
    
    /// <summary>
    /// Has 6 entries. Indices 0 to 2 build the sale notice: "You have sold your land, and received
    /// " joined with 1200 and " Gold" reads "...received 1200 Gold". Indices 3 to 5 are results of
    /// entering a code.
    /// </summary>
    public static readonly string[] townpop = 
    {
        "Sale completed!",
        "You have sold your land, and received ",
        " Gold",
        "Already use",
        "Invalid Code",
        "Code applied."
    };
    // towninfo
    public static readonly string[]  towninfoss = 
    {
        "Land possession rate : ",  
        "Select Area",
        "Vacant lot",
        "Residential",
        "Shopping",
        "For business",
        "Land owned",
        "Information verification"
    };
    // build  
    public static readonly string[] BuildMenu =
    {
        "Construction",
        "Residential building",
        "Shopping center",
        "Business building",
        "Floor",
        "Chosen type", // 5
        "Choose",
        "Choose your style",
        "Expense",
        "Confirm",
        "Do you want to construct?",
        "Build"
    };
    // stock
    public static readonly string[] stockname1 =
    {
        "Heldug",
        "Bioex",
        "Bicon",
        "Advais",
        "Pharms",
        "Vivala",
        "Hospil",
        "VitaHax",
        "Xatural",
        "Pandemic",
        "Medalen",
        "Brance",
        "Cynor",
        "SprintCare",
        "Medicive",
        "Mpharm",
        "Retinor",
        "Primavera"
    };
    /// <summary>
    /// Holds 20 food company names. The five name lists have different lengths: 18, 20, 13, 16 and
    /// 15 entries. An index that is valid in one list may be out of range in another, and only
    /// indices 0 to 12 exist in all five.
    /// </summary>
    public static readonly string[] stockname2 =
    {
        "Pizzaries",
        "Berrymore",
        "Honeyreek",
        "Toastyside",
        "Grilledge",
        "Everdish",
        "Tastyrites",
        "Goldmints",
        "Chillano",
        "Fress",
        "Yammy",
        "ImPizza",
        "SmileFood",
        "Foodicy",
        "Tasti",
        "Bakelike",
        "Chiken&Beer",
        "GoodFork",
        "BestNoodles",
        "Eaty.cop"
    };
    /// <summary>
    /// Holds 13 electronics names, the shortest of the five lists, so its last valid index is 12.
    /// </summary>
    public static readonly string[] stockname3 =
    {
        "Vitabase.elec",
        "Affinement",
        "Zealiance.elec",
        "Our.elec",
        "Shine.elec",
        "Star.elec",
        "El.elec",
        "Km.elec",
        "Bani.elec",
        "Chip.elec",
        "Wind.elec",
        "Big.elec",
        "Demo.elec"
    };
    /// <summary>
    /// Holds 16 software and games company names, matching the "IT" sector label at stock index 3.
    /// </summary>
    public static readonly string[] stockname4 =
    {
        "Beckonshield",
        "Verdilink",
        "Spotinet",
        "Faninet",
        "Goofnet",
        "iTechFox",
        "S_Soft",
        "OnSoft",
        "OurSoft",
        "AkGames",
        "EmGames",
        "CureLab",
        "QeTech",
        "Worldwide",
        "Na_Soft",
        "EeGames"
    };
    /// <summary>
    /// Holds 15 clothing brand names, matching the "Cloth" sector label at stock index 4 and the
    /// fabric and design events in ev5.
    /// </summary>
    public static readonly string[] stockname5 =
    {
        "John&Ami",
        "Lines",
        "Shes",
        "Will",
        "Infinity",
        "Looo",
        "MyHat",
        "Looking",
        "B&C",
        "Poro",
        "Aura Design",
        "Faslure",
        "Bonny Wears",
        "gemstac",
        "Bullexion Gear"
    };
    /// <summary>
    /// Has 11 entries. The sector labels at 0 to 4 run in the same order as the name lists
    /// stockname1 to stockname5 and the event sets ev1 to ev5: pharma, food, electronics, software
    /// and clothing. Indices 5 to 10 are column headings.
    /// </summary>
    public static readonly string[] stock =
    {
        "Pharm",
        "Foods",
        "Elec",
        "IT",
        "Cloth",
        "Holdings",
        "Name",
        "Amount",
        "Buy",
        "Current",
        "Profit and loss"
    };
    /// <summary>
    /// Has 5 entries. The two purchase results come first, then a three-part prompt: a message at 2
    /// and its two button labels at 3 and 4.
    /// </summary>
    public static readonly string[] stockbuy =
    {
        "Cannot buy share",
        "Purchase completed",
        "Are you enjoying our game?\nYour feedback will help us a lot!\n(This message will not generate again)",
        "Give feedback",
        "No thanks"
    };
    /// <summary>
    /// Has 8 entries. Index 0 starts with a space, so a company name placed before it reads, for
    /// example, "Bioex Stock Status".
    /// </summary>
    public static readonly string[] roundgraph =
    {
        " Stock Status",
        "Individual investor",
        "Company owned",
        "Me",
        "The largest shareholder management mode",
        "Change company name",
        "Marketing investment",
        "Technology investment"
    };
    /// <summary>
    /// Has 13 entries. Index 0 starts with a space so it can follow a company name, and indices 11
    /// and 12 contain a line break that makes those labels two lines tall.
    /// </summary>
    public static readonly string[] stockinfo =
    {
        " Current Month Information",
        "Sales",
        "Operating expenses",
        "Operating profit",
        "non-operating expenses",
        "Net profit",
        "Cash",
        "Debt",
        "EPS",
        "PER",
        "Expected program price",
        "Disclosure price(1Month)\n1GoldBar",
        "Dividend\n(Last month)"
    };
    /// <summary>
    /// Has 5 entries. It mixes the rumor panel's heading and its two state labels with an unrelated
    /// quit prompt and a touch warning.
    /// </summary>
    public static readonly string[] ev_top =
    {
        "Today's rumors",
        "Favorable state",
        "Unfavorable state",
        "Are you really want quit?",
        "If you use like Screen filter app, touch probably will not work."
    };
    /// <summary>
    /// Holds two title and body pairs: the increase pair at 0 and 1 and the decrease pair at 2 and
    /// 3. Title k sits at 2k with its body at 2k + 1.
    /// </summary>
    public static readonly string[] stockpops =
    {
        "Increase",
        "Stock price increased due to large volume purchase",
        "Decrease",
        "Stock price decreased due to large volume sale"
    };
    /// <summary>
    /// Has 6 entries. Indices 0 to 2 are trade labels and a unit, and 3 to 5 are refusal messages.
    /// </summary>
    public static readonly string[] preftext =
    {
        "Purchase",
        "Sell",
        "shares",
        "Not enough shares",
        "Cannot buy share",
        "Monthly limit exceeded"
    };
    // stock Prof
    public static readonly string[] StockPro =
    {
        "Stock expert",
        "The price is monthly, and will be updated every 10 days\nYou will not be able to change for 30 days after paying for one.",
        "Internet celebrity",
        "A man who publicizes that he has made a lot of money from stock exchanging recently",
        "Under-evaluated investment expert",
        "Under-evaluated stock recommendation",
        "Short-term investment expert",
        "Short term, high return challenge",
        "Name",
        "Objective price",
        "1st recommend",
        "2nd recommend",
        "3rd recommend",
        "4th recommend"
    };
    /// <summary>
    /// Has 16 entries. The sector labels at 0 to 4 match stock 0 to 4 in order, then come column
    /// headings and the buy and sell actions at 14 and 15.
    /// </summary>
    public static readonly string[] StockBase =
    {
        "Pharm",
        "Foods",
        "Elec",
        "IT",
        "Cloth",
        "Name",
        "Amount",
        "Avg price",
        "Current price",
        "Earning ratio",
        "Valuation",
        "Expert",
        "Mystock",
        "Sell available(1Month)",
        "Buy",
        "Sell"
    };
    
// WorkManagement
    public static readonly string[] work4 =
    {
        "Other Companys",
        "Management suggestion mode",
        "Market size : ",
        "Make investments using personal funds\nInvestment performance is reflected in sales next month.",
        "Marketing Invest",
        "Technique Invest"
    };
    /// <summary>
    /// Has 14 entries. Indices 0 to 10 run from no job up to the highest rank in order, so the
    /// title after rank n is at n + 1. For example, Manager at 4 is followed by Deputy general
    /// manager at 5. Director, the level workadd refers to, is index 7. Indices 11 to 13 are
    /// labels, not ranks.
    /// </summary>
    public static readonly string[] work1 =
    {
        "Unemployed",
        "Intern",
        "Staff",
        "Assistant manager",
        "Manager",
        "Deputy general manager",
        "General manager",
        "Director",
        "Junior managing director",
        "Senior managing director",
        "Senior executive vice president",
        "Until your promotion",
        "Monthly quota",
        "Resign"
    };
    /// <summary>
    /// Has 9 entries. The four search texts at 5 to 8 differ only by 0 to 3 trailing dots. Index 5
    /// + (k % 4) therefore walks them in order and repeats: k = 6 gives 7, "Searching..".
    /// </summary>
    public static readonly string[] work2 =
    {
        "Monthly pay",
        "Incentive",
        "0,000",
        "I have no job. Find a job",
        "Find job",
        "Searching",
        "Searching.",
        "Searching..",
        "Searching..."
    };
    /// <summary>
    /// Has 23 entries. The first 18 are six triples of title, body and "O K", for Fail, Success,
    /// Promoted, Demotion, Resignation and Fired in that order, so triple k starts at 3k. For
    /// example, Demotion is k = 3, at indices 9, 10 and 11. Indices 18 to 22 are a raise notice and
    /// a resign confirmation with Yes and No.
    /// </summary>
    public static readonly string[] work3 =
    {
        "Fail",
        "You have failed to get a job",
        "O K",
        "Success",
        "You've successfully found a job",
        "O K",
        "Promoted",
        "Congratulation! You have been promoted",
        "O K",
        "Demotion",
        "You have been demoted due to your lack of performance",
        "O K",
        "Resignation",
        "Why am I still working here?\nYou've submitted your resignation.",
        "O K",
        "Fired",
        "You have been fired due to your lack of performance",
        "O K",
        "Opportunity to raise 20%!",
        "Resign",
        "Do you really want to resign?",
        "Yes",
        "No"
    };
    /// <summary>
    /// Has 5 entries. The first four form a promotion prompt with two choices at 2 and 3, and index
    /// 4 restates the touch rule as a standalone message.
    /// </summary>
    public static readonly string[] workadd =
    {
        "promoted to director level",
        "Once you're promoted to director level, you cannot make money from touch",
        "Promote!",
        "Not yet",
        "Executives can not make money with touch."
    };
// TaxAdjustment
    public static readonly string[] taxres =
    {
        "Monthly pay",
        "Rental income",
        "Dividend Income",
        "Total tax",
        "Income tax",
        "Loan interest1",
        "Loan interest2",
        "Food expenses",
        "Leisure fee",
        "Total calculate",
        "O K"
    };
    /// <summary>
    /// Holds two settlement titles: the regular month-end one at 0 and the one for time spent away
    /// at 1.
    /// </summary>
    public static readonly string[] taxres2 =
    {
        "Month-end settlement",
        "Absent settlement"
    };
    /// <summary>
    /// Has 13 entries. Use and Cancel come first, then four title and description pairs at 2 to 9,
    /// then three messages. Pair k starts at 2 + 2k, so the expansion item is k = 3, at indices 8
    /// and 9. Prices and durations are written inside the descriptions and are not built from any
    /// value here.
    /// </summary>
    public static readonly string[] usegold =
    {
        "Use", 
        "Cancel",
        "Speed increase",
        "If you activate speed increase\nthe time will pass 4 times faster for the next 59 days\nPrice : 3Gold bar",
        "Invisible hand",
        "Exponential index alteration gauge will increase \nPrice : 5Gold bar",
        "Invisible hands",
        "Exponential index alteration gauge will decrease\nPrice : 5Gold bar",
        "Expansion",
        "increases the sellable quantity by 20000 stocks.\nCost : 3Gold bar",
        "Not enough gold bar",
        "already maximum.",
        "already minimum."
    };
// Event
    public static readonly string[] ev1_00 = //title
    {
        " Imminent new drug approval announcement",
        " Foreign investors flooding",
        " Patent violation trial in progress.",
        " New drug's screening approval",
        " One of the under-evaluated stocks",
        " Patent violation trial won",
        " New drug's screening approval failed",
        " Foreign investors' prank",
        " Patent violation trial lost"
    };
    /// <summary>
    /// Has nine bodies that line up by index with the titles in ev1_00. Indices 0 to 2 set up three
    /// situations, indices 3 to 5 are their good outcomes and 6 to 8 their bad ones, so setup i
    /// resolves to i + 3 or i + 6. For example, the patent trial at 2 ends as won at 5 or lost at
    /// 8. Indices 1, 4 and 7 hold the same foreign-investor texts in all five sectors.
    /// </summary>
    public static readonly string[] ev1_01 = //English
    {
        "Government's approval of the new drug will be announced imminently. ",
        " Recently, foreign investors' shares are increasing for unknown reasons. They may think that there is a favorable state, or it is undervalued.",
        " They got wound up in patent violation trial for some of their drugs.",
        " New drug's screening approval has been passed",
        " This stock turned out to be one of the under-evaluated stocks. That explains why the foreign investors flooded in.",
        " They have dramatically won the trial for the patent violation.",
        " The expected new drug's screening approval has failed.",
        " Due to the recent rumor of foreign investors flooding in, the stock price skyrocketed, but most of their shares are already sold.",
        " They have lost the trial for the patent violation"
    };
    
    /// <summary>
    /// Uses the same nine-slot layout as ev1_00. The food inspection at 0 resolves to approval at 3
    /// or a red light at 6, and the ingredient trouble at 2 resolves to 5 or 8.
    /// </summary>
    public static readonly string[] ev2_00 = //title
    {
        " Food safety inspection",
        " Foreign investors flooding",
        " Trouble with importing raw ingredients.",
        " Food safety approved",
        " One of the under-evaluated stocks",
        " Raw ingredient import on track",
        " Food safety red light",
        " Foreign investors' prank",
        " A setback in raw ingredient supply"
    };
    /// <summary>
    /// Lines up by index with ev2_00. The bodies at 1, 4 and 7 match the shared foreign-investor
    /// texts in every sector, so changing them in one sector alone makes the sectors differ.
    /// </summary>
    public static readonly string[] ev2_01 = //English
    {
        " They will be conducting a food safety inspection for all the products",
        " Recently, foreign investors' shares are increasing for unknown reasons. They may think that there is a favorable state, or it is undervalued.",
        " Due to a severe climate anomaly, the supply rate of the main source for the product's ingredient will be short",
        " All the products have passed the food safety inspection without any problem.",
        " This stock turned out to be one of the under-evaluated stocks. That explains why the foreign investors flooded in.",
        " Although it was forecasted that there will be a shortfall in raw ingridient's supply due to the climate anomaly, they have solved the problem by importing the ingredients from a third country.",
        " Inspectors found above average virus rate in products, they went in the state of emergency",
        " Due to the recent rumor of foreign investors flooding in, the stock price skyrocketed, but most of their shares are already sold.",
        " Although they're trying to solve the problem of shortfall of raw ingredient supply due to the weather anomaly, it seems that they're having difficulty. "
    };
    
    /// <summary>
    /// Keeps the same nine-slot layout. The new model at 0 resolves to 3 or 6, and the parts supply
    /// at 2 resolves to 5 or 8. The prank title at 7 ends with a space, as it does in ev4_00 and
    /// ev5_00.
    /// </summary>
    public static readonly string[] ev3_00 = //title
    {
        " Imminent new model release",
        " Foreign investors flooding",
        " Setback in internal part supply",
        " New model is selling like hotcakes",
        " One of the under-evaluated stocks",
        " No problem in part supply",
        " New model's market reaction cold.",
        " Foreign investors' prank ",
        " Part supply red light"
    };
    /// <summary>
    /// Lines up by index with ev3_00. Index 0 is the only body here without a leading space, as is
    /// also true of index 0 in ev1_01.
    /// </summary>
    public static readonly string[] ev3_01 = //English
    {
        "A new model will be released imminently.",
        " Recently, foreign investors' shares are increasing for unknown reasons. They may think that there is a favorable state, or it is undervalued.",
        " There could be possible setback in supply as one of the parts' supplying company went into strike.",
        " New model is extremely popular in the market",
        " This stock turned out to be one of the under-evaluated stocks. That explains why the foreign investors flooded in.",
        " The strike was harmonically compromised without causing too much problem",
        " The new model's market reaction is cold.",
        " Due to the recent rumor of foreign investors flooding in, the stock price skyrocketed, but most of their shares are already sold.",
        " Difficulty in the strike negotiation, causing noticeable damage."
    };
    /// <summary>
    /// Keeps the same nine-slot layout. The software release at 0 resolves to 3 or 6, and the
    /// patent trial at 2 resolves to 5 or 8, the same case ev1_00 uses for pharma.
    /// </summary>
    public static readonly string[] ev4_00 = //title
    {
        " New software release imminent",
        " Foreign investors flooding",
        " Patent violation trial in progress",
        " New software favorable",
        " One of the under-evaluated stocks",
        " Patent violation trial won",
        " New software's market reaction cold",
        " Foreign investors' prank ",
        " Patent violation trial lost."
    };
    /// <summary>
    /// Lines up by index with ev4_00. Bodies that start with a space read correctly when appended
    /// after other text.
    /// </summary>
    public static readonly string[] ev4_01 = //English
    {
        " A new software will be release imminently after internal testing",
        " Recently, foreign investors' shares are increasing for unknown reasons. They may think that there is a favorable state, or it is undervalued.",
        " They got would up in a patent violation trial for some of their technology. ",
        " New software is extremely popular in the market.",
        " This stock turned out to be one of the under-evaluated stocks. That explains why the foreign investors flooded in.",
        " They have dramatically won the patent violation trial. ",
        " New software's market reaction is cold.",
        " Due to the recent rumor of foreign investors flooding in, the stock price skyrocketed, but most of their shares are already sold.",
        " They have lost the patent violation trial."
    };
    /// <summary>
    /// Keeps the same nine-slot layout. The fabric strike at 0 resolves to 3 or 6, and the design
    /// claim at 2 resolves to 5 or 8. Index 5 contains escaped quotes that appear in the shown
    /// text.
    /// </summary>
    public static readonly string[] ev5_00 = //title
    {
        " Fabric supplier on strike",
        " Foreign investors flooding",
        " Copyright infringement of named brand's design",
        " Main supplier's strike negotiation completed",
        " One of the under-evaluated stocks",
        " Verdict :\"Not a plagiarism\"",
        " Difficulty in strike negotiation ",
        " Foreign investors' prank ",
        " Named brand's design plagiarism trial lost"
    };
    /// <summary>
    /// Lines up by index with ev5_00 and closes the five event sets, one per sector label in stock
    /// 0 to 4.
    /// </summary>
    public static readonly string[] ev5_01 = //English
    {
        " There is an ongoing strike in the main fabric supplier",
        " Recently, foreign investors' shares are increasing for unknown reasons. They may think that there is a favorable state, or it is undervalued.",
        " Some products might get wound up in named brand's design plagiarism trial.",
        " The strike was harmonically compromised without causing too much problem.",
        " This stock turned out to be one of the under-evaluated stocks. That explains why the foreign investors flooded in.",
        " They have won the design plagiarism trial",
        " Difficulty in the strike negotiation, will prolong the negotiation",
        " Due to the recent rumor of foreign investors flooding in, the stock price skyrocketed, but most of their shares are already sold.",
        " They have lost in the design plagiarism trial."
    };
// MainView
    public static readonly string[] MainViews =
    {
        "Age  : ",
        "\nPredict life :",
        "Health",
        "Happiness",
        "Bad",
        "Fine", // 5
        "Good",
        "Food expense",
        "Leisure life",
        "Property list",
        "Enemy info",
        "Death", // 11
        "You died from aging.\nYou paid half of your wealth and went back to 20 years old."
    };
    /// <summary>
    /// Has 25 entries. The food header is at 0 with six tiers at 1 to 6, and the leisure header is
    /// at 7 with six tiers at 8 to 13, so tier t is at 1 + t for food and 8 + t for leisure. For
    /// example, tier 2 gives "Home cooked meal" at 3 and "Average expense" at 10. Real-estate
    /// labels follow at 14 to 18 and enemy and attack labels at 19 to 24.
    /// </summary>
    public static readonly string[] MainViews2 =
    {
        "Food expenses",
        "Instant food",
        "Fast food",
        "Home cooked meal", // 3
        "Organic meal",
        "Wealthy meal",
        "Extravagant meal",
        "Leisure expense",
        "No expense",
        "Little expense", // 9
        "Average expense",
        "Above average expense",
        "High-end Hobby",
        "Extravagant Hobby",
        "Real Estate Information",
        "Purchased price",
        "Adress",
        "Land info",
        "Current price",
        "Enemy info",
        "Name",
        "Estimated cash",
        "Attack",
        "Price Adjustment",
        "Adjust the amount you use to attack"
    };
    /// <summary>
    /// Has 2 entries. Index 0 words the same prompt as MainViews2[24], and index 1 is the shortage
    /// message for that panel.
    /// </summary>
    public static readonly string[] at1 =
    {
        "Adjust the amount to use for the attack.",
        "Not enough gold"
    };
    /// <summary>
    /// Has 12 entries. The inline index markers show the expected positions, so adding an entry
    /// before a marked label moves it off its marked index.
    /// </summary>
    public static readonly string[] UIBase =
    {
        "Info",
        "Work",
        "Stocks",
        "Bank",
        "Town",
        "Net Assets", // 5
        "Total loan amount",
        "Loan", // 7
        "Repay",
        "Invest",
        "Gold bar trade",
        "Close" // 11
    };
// Gold BalckMarket
    public static readonly string[] BalckMarket = 
    {
        "Gold bar Balck market",
        "Gold bar 3(Ad reward Month limit 2times )",
        "View",
        "Gold bars 60",
        "3.3$",
        "Gold bars 100 + 4", // 5
        "5.5$",
        "Gold bars 200 + 20",
        "11$",
        "Gold bars 400 + 80",
        "22$", // 10
        "Gold bars 600 + 200",
        "33$",
        "Gold bars 1000 + 600",
        "55$",
        "Gold bars 1800 + 1800", // 15
        "99$",
        "O K",
    };
    
//EnemyPop
    public static readonly string[] EnemyPop = 
    {
        "Damage report ",
        "'s attack!!\n",
        "G suffered damage.",
        "Attack report",
        " was damaged financial\n",
        "G suffered damage.",
        ""
    };
    
        
    /// <summary>
    /// Has 5 lines of tutorial speech. Embedded "\n" breaks split a single entry across several
    /// lines on screen, and index 4 is an extra hint outside the numbered flow.
    /// </summary>
    public static readonly string[] tutorial1 =
    {
        "Hi! My name is Eva. I'll be guiding you through this place.\nTouch me, and I'll keep talking\n---Touch will be disabled if you turn on your screen filter app.---",
        "This is a parallel universe where another you exist.\nYou are 20 years old.",
        "Before we start, we're going to find the people you don't like!\nName five people that you consider competitors or enemies.",
        "Great! I'll guide you around this place.",
        "You can write anyone, even your friends."
    };
    
    /// <summary>
    /// Has 8 tutorial lines in the order the screens are introduced, ending with a farewell at 7.
    /// The share limits and counts named in the text are prose only and are not read from any value
    /// in this class.
    /// </summary>
    public static readonly string[] tutorial2 =
    {
        "First is your information window. \nHere, you can set up the quality of the food you'll be eating daily, and your hobby.\nIf you eat well and leisure well, your short life span will gradually increase.",
        "And next is your work. You can find a job here. Once you're hired, you can make money from touch.\nAnd you will be promoted if you meet your monthly quota",
        "Next is stock market. There are 25 different stocks categorized into 5 themes.\nYou can view the company's information by touching this button.",
        "There is a limit to how much you can trade. Purchasing won't affect the limit, but selling will.\nYou can trade 200,000 shares now, but once you find a job, it will decrease to 100,000 shares\nAnd of course, you can expand your limit.",
        "Next is the bank. Here, you can get a loan, invest, or trade your gold bars.\nThe loan amount will depend on your occupation, and your real-estate value.\nYou'll easily get used to investing, gold trading, and the town if you touch around a little",
        "If you click up here, you'll be able to see the financial situation of this place\nThe financial situation moves slow, and the effect is written up here, so take a look",
        "Lastly, if you want to increase the game speed, there's a speed increase button right here.\nAnd the gold bar black market is right here.",
        "Have fun, and I'll come back the day you conquer the world! "
    };
}
