/*
 * Holds the game's German interface text as public static readonly string arrays on a
 * MonoBehaviour, each array grouping the texts of one topic such as backup, ranking, auction,
 * loans, investing, stocks, jobs, town, events and the tutorial. The class has no methods and no
 * instance state, so an entry can only be read through its array name and position. The order of
 * entries therefore carries meaning: inserting or removing one shifts every later index in that
 * array. Many entries are fragments with leading or trailing spaces or newlines, which read as
 * full sentences only when a number or name is placed next to them.
 */
using UnityEngine;
public class German : MonoBehaviour
{
    /// <summary>
    /// Seven backup texts: a title, two button labels, a long explanation at index 3, and a time
    /// label at index 4 that ends in a newline so anything appended to it starts on the next line.
    /// readonly fixes only the array reference; its elements can still be reassigned at runtime.
    /// </summary>
    public static readonly string[] backup = new string[] { 
		"Daten Backup",
		"Speichern",
		"Laden",
		"Backupdaten werden auf deinem Gerät gespeichert\nAlle Daten werden gelöscht, wenn das Spiel gelöscht wird\nBitte nutze es im Falle einer Dateninitialisierung wegen unregelmäßiger Abschaltung\n\n*Das Backup wird automatisch nach der Steueranpassung durchgeführt.",
		"Backup Zeit\n",
		"Backup Datenlesen fehlgeschlagen.\nBitte den Entwickler kontaktieren",
		string.Empty
	};
    /// <summary>
    /// Four short labels, two of which differ only by a trailing digit, so each slot is told apart
    /// by its position.
    /// </summary>
    public static readonly string[] auto = new string[] { 
		"Laute Nachbarn",
		"Laute Nachbarn2",
		"Vorgesetzter",
		"Passant"
	};
    /// <summary>
    /// Thirteen month numerals: indices 0 to 11 hold "1" to "12", and index 12 holds "1" again, so
    /// index 12 and index 0 give the same text.
    /// </summary>
    public static readonly string[] month = new string[] { 
		"1",
		"2",
		"3",
		"4",
		"5",
		"6",
		"7",
		"8",
		"9",
		"10",
		"11",
		"12",
		"1"
	};
    /// <summary>
    /// Thirty-one day numerals, each followed by " /". Index d-1 holds day d, so index 0 gives "1
    /// /" and index 30 gives "31 /".
    /// </summary>
    public static readonly string[] day = new string[] { 
		"1 /",
		"2 /",
		"3 /",
		"4 /",
		"5 /",
		"6 /",
		"7 /",
		"8 /",
		"9 /",
		"10 /",
		"11 /",
		"12 /",
		"13 /",
		"14 /",
		"15 /",
		"16 /",
		"17 /",
		"18 /",
		"19 /",
		"20 /",
		"21 /",
		"22 /",
		"23 /",
		"24 /",
		"25 /",
		"26 /",
		"27 /",
		"28 /",
		"29 /",
		"30 /",
		"31 /"
	};
    /// <summary>
    /// Indices 0 to 3 are pieces of a countdown ("until reset", day, hour, minute). The day and
    /// hour pieces end in a space so a following value stays separate. Indices 4 to 19 are messages
    /// for login, name and password input, logout and purchases. Index 5 states a 14-character name
    /// limit as text only; no check is shown here.
    /// </summary>
    public static readonly string[] ranktime = new string[] { 
		"Bis zur Rücksetzung: ",
		"Tag ",
		"Stunde ",
		"Minute",
		"Eine Sekunde warten",
		"Name zu lang (Maximal 14 Zeichen)",
		"Du kannst nur Nummern für das Passwort verwenden",
		"Server beschäftigt. Bitte noch einmal versuchen.",
		"Nutzername existiert bereits",
		"Namen eingeben",
		"Passwort eingeben",
		"Land auswählen",
		"Passwort zu lang",
		"Falsche Login Informationen",
		"Du kannst ,\"/ nicht im Namen verwenden.",
		"Willst du dich wirklich abmelden?",
		" Cell\nKaufen?",
		"Nicht genug Gold",
		"Du kannst nichts kaufen solange die Cheatengine aktiviert ist",
		"Erfolgreiche Transaktion"
	};
    /// <summary>
    /// Twenty-four labels for the ranking board, the shop, login and sign-up. Several words repeat
    /// at different indices ("Name" at 8, 14 and 19, "Anmelden" at 17 and 22), so each position
    /// must keep its own entry even when the text matches another.
    /// </summary>
    public static readonly string[] rankbase = new string[] { 
		"Der beste Kapitalist",
		"Der beste Kapitalist\n(letzte Woche)",
		"Aktuell beste Kapitalisten",
		"Mein Rang (letzte Woche)",
		"Mein Rang (diese Woche)",
		"Der beste Kapitalist",
		"Dein Rang wird wöchentlich in Echtzeit zurückgesetzt.",
		"Rang",
		"Name",
		"Cell Menge",
		"Abmelden",
		"Gold, welches im Ranking genutzt wurde, wird nicht erstattet",
		"Gesamte Ausgaben:",
		"Kaufen",
		"Name",
		"Passwort",
		"Melde dich erneut an, falls du dein Passwort vergessen hast",
		"Anmelden",
		"Einfache Anmeldung",
		"Name",
		"Passwort",
		"Land",
		"Anmelden",
		"Verkaufen"
	};
    /// <summary>
    /// Auction messages. Index 0 states the bidding window and the 10% deposit rule in prose only.
    /// Indices 1 and 2 end in ": " so a name or price can follow, and indices 3 to 6 begin with a
    /// space so they can follow other text.
    /// </summary>
    public static readonly string[] auc = new string[] { 
		"Die Auktion erhält Gebote des 2. bis zum 10. des Monats\nBeim Bieten, musst du 10% des Gebots als Sicherheit hinterlegen.\nErfolgreiche Bieter müssen den offenen Betrag innerhalb von 15 Tagen bezahlen. (Nicht erstattungsfähige Einlage)",
		"Erfolgreicher Bieter: ",
		"Auktionspreis: ",
		" Ich",
		" Anonym",
		" Gebot fehlgeschlagen, Einlage zurück erhalten.",
		" Gebot erfolgreich. Bitte bezahle den offenen betrag innerhalb der nächsten 15 Tage"
	};
    /// <summary>
    /// Fifteen auction screen labels; indices 2 to 5 end in a colon for a value that follows, and
    /// the last three are error messages.
    /// </summary>
    public static readonly string[] aucbase2 = new string[] { 
		"Auktion",
		"Waren",
		"Adresse:",
		"Länderinformation:",
		"Marktpreis:",
		"Anfangsbieterpreis:",
		"Anzahl der Teilnehmer",
		"Bieterpreis",
		"Einlage",
		"Anfang",
		"Gebot",
		"Zahlung begleichen",
		"Nicht genug Gold",
		"Es ist keine Auktionszeit",
		"Es gibt keine registrierbaren Waren"
	};
    /// <summary>
    /// Dialogue for the private lender: indices 0 to 5 are spoken lines, 6 and 7 name the two
    /// services, 8 is the lender's name as a title, and 9 is the notice shown when a loan has
    /// expired.
    /// </summary>
    public static readonly string[] fairytell = new string[] { 
		"Here bei Fairy Capital machen wir keine Geschäfte mit Leuten die keine Schulden haben\nKomm zurück, wenn die Zeiten schwer sind",
		"Hast du Probleme mit den monatlichen Zinsen?\nWir können dir bei der Auswahl helfen.\n\nKredit\nSchuldenlöschung",
		"Für den Kredit erhalten wir die Kreditsumme und die Zinsen an dem Tag, an dem du die letzte Rate zahlst.\nOh, die Leitzinsen sind bei 7%. Günstig oder?\nWähle deine Kreditlaufzeit.",
		"Bei der Schuldenlöschung zahlen wir den Kredit für dich!\nIm Gegenzug musst du uns ein paar Goldbarren geben.",
		"Transaktion abgeschlossen!\n Komm jederzeit wieder!",
		"Bring uns deinen Goldbarren! Den Goldbarren!",
		"Kredit",
		"Schuldenlöschung",
		"Fairy Capital",
		"Dein Kredit ist ausgelaufen und Fairy Capital hat dein Gold gesammelt."
	};
    /// <summary>
    /// Loan detail labels. Entries ending in ": " expect a value right after them; index 8 begins
    /// with a space, so it reads correctly only after a number.
    /// </summary>
    public static readonly string[] fairy1 = new string[] { 
		"Aktuelle Kredithöhe:",
		"Überflüssige Zahlung: ",
		"Wähle deine Kreditlaufzeit.",
		"Monat",
		"Höhe Rückzahlung gesamt : ",
		"Kredit",
		"Bis zur Begleichung: ",
		"Ausgaben: ",
		" Goldbarren",
		"Löschen!"
	};
    /// <summary>
    /// Indices 0 and 1 are monthly rate labels ending in a space. Indices 3 and 4 are halves of one
    /// sentence: index 3 ends in a space and index 4 begins with the currency letter G, so the
    /// borrowed amount belongs between them.
    /// </summary>
    public static readonly string[] bank1 = new string[] { 
		"Obere Finanzsektorrate pro Monat ",
		"Untere Finanzsektorrate pro Monat ",
		"Goldknappheit",
		"Du hast ",
		"G vom privaten Kreditmarkt geliehen da du kein Gold hast."
	};
    /// <summary>
    /// Four blocks of five entries, one block per loan or repayment form: label, empty slot, fee
    /// text, input prompt and action button. Block k starts at index 5k, so the repayment form for
    /// the lower sector starts at index 15. Indices 20 to 23 are result messages.
    /// </summary>
    public static readonly string[] bankpart1 = new string[] { 
		"Mögliche Kredithöhe oberer Finanzsektor",
		string.Empty,
		"% Gebühr werden auf die Rückzahlung fällig.",
		"Menge eingeben.",
		"Kredit",
		"Mögliche Kredithöhe unterer Finanzsektor",
		string.Empty,
		"% Gebühr werden auf die Rückzahlung fällig.",
		"Menge eingeben.",
		"Kredit",
		"Kredithöhe oberer Finanzsektor",
		string.Empty,
		"% Gebühr werden auf die Rückzahlung fällig.",
		"Menge eingeben.",
		"Rückzahlung",
		"Kredithöhe unterer Finanzsektor",
		string.Empty,
		"% Gebühr werden auf die Rückzahlung fällig.",
		"Menge eingeben.",
		"Rückzahlung",
		"Kredit abgeschlossen",
		"Kreditlimit überschritten",
		"Rückzahlung abgeschlossen",
		"Nicht genug Gold"
	};
    /// <summary>
    /// Index 0 is the title and index 1 the rules in prose (once a month, 1% monthly interest,
    /// whole-balance withdrawal only); nothing here enforces them. Indices 2 to 4 are buttons and 5
    /// to 7 are tab labels.
    /// </summary>
    public static readonly string[] deposit = new string[] { 
		"Einzahlungsservice",
		"Du kannst nur einmal im Monat Ein- oder Auszahlen\nZinsrate liegt bei 1%/Monat und der eingezahlte Wert ist nicht versteuerbar.\nDu kannst nur den gesamten Wert abheben.",
		"Einzahlung",
		"Abhebung",
		"Bestätigen",
		"Einzahlungsservice",
		"Auktion",
		"Fairy capital"
	};
    /// <summary>
    /// Labels for the gold bar exchange; index 3 ends in " : " so the available quantity can
    /// follow.
    /// </summary>
    public static readonly string[] gold1 = new string[] { 
		"Goldbarren Börse",
		"Goldbarren Kaufpreis",
		"Goldbarren Verkaufspreis",
		"Goldbarrenkauf verfügbar : ",
		"Goldbarren kaufen",
		"Goldbarren verkaufen"
	};
    /// <summary>
    /// Result messages for gold bar trades; indices 1 and 2 confirm a purchase or sale, indices 3
    /// to 5 explain why a trade was refused.
    /// </summary>
    public static readonly string[] gold2 = new string[] { 
		string.Empty,
		"Ein Goldbarren wurde gekauft",
		"Ein Goldbarren wurde verkauft",
		"Kaufkapazität wurde dieses Jahr überschritten",
		"Nicht genug Gold.",
		"Du hast kein Goldbarren."
	};
    /// <summary>
    /// Index 4 explains that results arrive after about a day and that a failure can lose most of
    /// the stake. Indices 5 to 11 are seven investment categories, and index 12 is the action
    /// button.
    /// </summary>
    public static readonly string[] Invest1 = new string[] { 
		"Investmentinformation",
		"Kategorie",
		"Erfolgsrate",
		"Erwartet",
		"Das Investmentergebnis wird dir ungefähr nach einem Tag zugeschickt\nDu könntest den Großteil deines Investments verlieren, falls es fehlschlägt",
		"Schulden einer mächtigen Nation",
		"Weltfirmen Anleihe",
		"Kleine Geschäftsanleihe",
		"Schulden Entwicklungsland",
		"Schulden WEL",
		"Risikokapitalfirma Anleihe",
		"Start-up Investment",
		"Investieren"
	};
    /// <summary>
    /// Success message split around an amount: index 1 ends just before the number, and index 2
    /// starts with the currency letter.
    /// </summary>
    public static readonly string[] Invest2_s = new string[] { 
		"Investmentergebnis",
		"Das Ergebnis des Investments steht fest.\nDas Investment war erfolgreich und ich habe ",
		"G erhalten."
	};
    /// <summary>
    /// Failure counterpart of the success message, split the same way: index 1 leads up to the lost
    /// amount and index 2 follows it.
    /// </summary>
    public static readonly string[] Invest2_f = new string[] { 
		"Investmentergebnis",
		"Das Ergebnis des Investments steht fest.\nDas Investment ist fehlgeschlagen und hat mich ",
		"G gekostet"
	};
    /// <summary>
    /// Labels and errors for the investment amount dialog: title, field label, button, a prompt for
    /// empty input, and a not-enough-gold message.
    /// </summary>
    public static readonly string[] Invest3_1 = new string[] { 
		"Investmentmenge festlegen",
		"Investmentmenge",
		"Investieren",
		"Bitte den Wert eingeben",
		"Nicht genug Gold"
	};
    /// <summary>
    /// Seven success chance texts from 99% down to 35%, the same count as the seven categories at
    /// indices 5 to 11 of Invest1.
    /// </summary>
    public static readonly string[] Invest3_2 = new string[] { 
		"Die Wahrscheinlichkeit auf Erfolg ist 99%",
		"Die Wahrscheinlichkeit auf Erfolg ist 98%",
		"Die Wahrscheinlichkeit auf Erfolg ist 90%",
		"Die Wahrscheinlichkeit auf Erfolg ist 80%",
		"Die Wahrscheinlichkeit auf Erfolg ist 70%",
		"Die Wahrscheinlichkeit auf Erfolg ist 50%",
		"Die Wahrscheinlichkeit auf Erfolg ist 35%"
	};
    /// <summary>
    /// Labels for the borrowing screen; indices 1 and 2 describe the possible amounts for the two
    /// sectors named at indices 3 and 4.
    /// </summary>
    public static readonly string[] Loan1 = new string[] { 
		"Kredit",
		"Mögliche Kredithöhe oberer Finanzsektor",
		"Mögliche Kredithöhe unterer Finanzsektor",
		"Oberer Finanzsektor",
		"Unterer Finanzsektor"
	};
    /// <summary>
    /// Repayment counterpart of Loan1, with the same layout: action, two current amounts, then the
    /// two sector names.
    /// </summary>
    public static readonly string[] Loan2 = new string[] { 
		"Zurückzahlen",
		"Kredithöhe oberer Finanzsektor",
		"Kredithöhe unterer Finanzsektor",
		"Oberer Finanzsektor",
		"Unterer Finanzsektor"
	};
    /// <summary>
    /// General notices. Index 0 warns that data is kept on the device. Index 6 begins with a space
    /// because a day count must come before it. "O K" appears at both index 4 and index 7.
    /// </summary>
    public static readonly string[] AiName = new string[] { 
		"Kapitalismus speichert seine Daten auf deinem Gerät.\nSei vorsichtig, wenn du die App löscht oder dein Gerät neu startest.",
		"Benachrichtigung",
		"Zahlung abgebrochen.",
		"Kauf abgeschlossen",
		"O K",
		"Report nicht vorhanden",
		" Tage sind vergangen.",
		"O K",
		string.Empty
	};
    /// <summary>
    /// Indices 0 to 8 map nine economy levels onto five names, with neighbouring indices sharing a
    /// name: 1 and 2 give the recession name, 3 to 5 the standard name, 6 and 7 the growth name,
    /// and 8 the boom name. Indices 9 and 10 are the dialog title and button.
    /// </summary>
    public static readonly string[] E_Index1 = new string[] { 
		"E_Crisis",
		"Rezession",
		"Rezession",
		"Standard",
		"Standard",
		"Standard",
		"Wachstum",
		"Wachstum",
		"Boom",
		"Ökonomieindexinformation",
		"O K"
	};
    /// <summary>
    /// Indices 0 to 4 are the five economy level names and 5 to 9 their descriptions in the same
    /// order, so name i pairs with description i+5; for example, the standard level at 2 pairs with
    /// 7. Indices 10 to 12 are trend words, and 13 and 14 frame a countdown in months.
    /// </summary>
    public static readonly string[] E_Index2 = new string[] { 
		"E_Crisis",
		"Rezession",
		"Standard",
		"Wachstum",
		"Boom",
		"Der schlechteste Geschäftsgewinn, Immobilienmarkt Depression, sehr niedrige Zinsen",
		"Schlechter Geschäftsgewinn, Immobilienmarkt stagniert, niedrige Zinsen",
		"Normale Wirtschaftslage, normale Zinsen",
		"Erhöhter Geschäftsgewinn, Immobilienmarkt läuft gut, hohe Zinsen",
		"Hoher Geschäftsgewinn, extremer Wohlstand, hohe Zinsen",
		"Schlechter",
		"Wartung",
		"Verbesserung",
		"Bis zur Veränderung : ",
		"Monate"
	};
    /// <summary>
    /// Labels for a land plot's info and sale screens: owner, expected price, monthly income, and
    /// the fields for a price offer or a sale listing.
    /// </summary>
    public static readonly string[] town1 = new string[] { 
		"Länderinformation",
		"Besitzer",
		"Verkaufsbestätigung",
		"Erwarteter Marktpreis",
		"Monatliches Einkommen",
		"Vorgeschlagener Preis",
		"Vorschlagen",
		"Verkaufs registration",
		"Mein Verkaufspreis"
	};
    /// <summary>
    /// Index 0 is an empty plot. Three building kinds follow with five floor levels each:
    /// residential at 1 to 5, shopping at 6 to 10, business at 11 to 15. Kind t (0, 1, 2) at floor
    /// f is at index 5t+f, so shopping floor 3 gives 5+3 = 8. Indices 16 and 17 label who owns the
    /// plot.
    /// </summary>
    public static readonly string[] town2 = new string[] { 
		"unbesetztes Grundstück",
		"Wohngebäude(1. Stock)",
		"Wohngebäude(2. Stock)",
		"Wohngebäude(3. Stock)",
		"Wohngebäude(4. Stock)",
		"Wohngebäude(5. Stock)",
		"Einkaufszentrum(1. Stock)",
		"Einkaufszentrum(2. Stock)",
		"Einkaufszentrum(3. Stock)",
		"Einkaufszentrum(4. Stock)",
		"Einkaufszentrum(5. Stock)",
		"Geschäftsgebäude(1. Stock)",
		"Geschäftsgebäude(2. Stock)",
		"Geschäftsgebäude(3. Stock)",
		"Geschäftsgebäude(4. Stock)",
		"Geschäftsgebäude(5. Stock)",
		"Mein Besitz",
		"individueller Besitz"
	};
    /// <summary>
    /// Seller replies to a price offer, five lines covering too little money, acceptance, and three
    /// levels of refusal. Indices 2 and 3 hold the same text.
    /// </summary>
    public static readonly string[] town3 = new string[] { 
		"Ich glaube du hast nicht genug Geld",
		"Ich nehme dein Angebot",
		"Hmm… kein Interesse",
		"Hmm… kein Interesse",
		"Machst du Witze? Nicht einmal nah dran"
	};
    /// <summary>
    /// The same outcomes as town3, phrased as notices about the owner's response. Index 4 refuses
    /// offers on goods registered for auction.
    /// </summary>
    public static readonly string[] town4 = new string[] { 
		"Ich glaube du hast nicht genug Geld",
		"Der Landbesitzer akzeptiert dein Angebot",
		"Der Landbesitzer mag den vorgeschlagenen Preis nicht wirklich",
		"Der Landbesitzer ist zu diesem Preis nicht interessiert",
		"Du kannst keine Güter vorschlagen die zur Auktion registriert sind"
	};
    /// <summary>
    /// Indices 0 to 2 form the sale result; 1 ends in a space and 2 begins with one, so the sale
    /// amount goes between them. Indices 3 to 5 report the state of an entered code.
    /// </summary>
    public static readonly string[] townpop = new string[] { 
		"Verkauf abgeschlossen!",
		"Du hast dein Land verkauf und ",
		" Gold erhalten",
		"Bereits benutzt",
		"Ungültiger Code",
		"Code angewendet."
	};
    /// <summary>
    /// Town overview labels. Index 0 ends in " : " for the occupancy rate, and indices 2 to 5 name
    /// the plot kinds in the same order as town2's groups.
    /// </summary>
    public static readonly string[] towninfoss = new string[] { 
		"Landbesetzungsrate : ",
		"Gebiet auswählen",
		"unbesetztes Grundstück",
		"Wohngebiet",
		"Einkaufsgebiet",
		"Geschäftsgebiet",
		"Land in Besitz",
		"Information verifiziert"
	};
    /// <summary>
    /// Labels for the build menu: site, the three building kinds, floor, style choice, cost and
    /// confirmation.
    /// </summary>
    public static readonly string[] BuildMenu = new string[] { 
		"Baustelle",
		"Wohngebäude",
		"Einkaufszentrum",
		"Geschäftsgebäude",
		"Stockwerk",
		"Ausgewählte Art",
		"Auswählen",
		"Wähle deinen Style",
		"Ausgabe",
		"Bestätigen",
		"Willst du bauen?",
		"Bauen"
	};
    /// <summary>
    /// Eighteen company names for the first stock sector; names are shown as written and are not
    /// translated.
    /// </summary>
    public static readonly string[] stockname1 = new string[] { 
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
    /// Twenty company names for the second stock sector.
    /// </summary>
    public static readonly string[] stockname2 = new string[] { 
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
    /// Thirteen company names for the third stock sector.
    /// </summary>
    public static readonly string[] stockname3 = new string[] { 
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
    /// Sixteen company names for the fourth stock sector.
    /// </summary>
    public static readonly string[] stockname4 = new string[] { 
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
    /// Fifteen company names for the fifth stock sector.
    /// </summary>
    public static readonly string[] stockname5 = new string[] { 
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
    /// Indices 0 to 4 are the five sector names in the same order as stockname1 to stockname5,
    /// followed by the portfolio table column headers and buttons.
    /// </summary>
    public static readonly string[] stock = new string[] { 
		"Arznei",
		"Lebensmittel",
		"Elektronik",
		"IT",
		"Bekleidung",
		"Holding",
		"Name",
		"Menge",
		"Kaufen",
		"Aktuell",
		"Gewinn und Verlust"
	};
    /// <summary>
    /// Indices 0 and 1 report a stock purchase result. Indices 2 to 4 are a feedback request with
    /// two answer buttons.
    /// </summary>
    public static readonly string[] stockbuy = new string[] { 
		"Anteil nicht kaufbar",
		"Kauf abgeschlossen",
		"Genießt du unser Spiel?\nDein Feedback würde uns sehr viel helfen!\n(Diese Nachricht wird nicht wieder angezeigt)",
		"Feedback geben",
		"Nein danke"
	};
    /// <summary>
    /// Labels for the shareholder breakdown. Index 0 begins with a space so a company name can come
    /// before it. Indices 4 to 7 belong to the top shareholder's management options.
    /// </summary>
    public static readonly string[] roundgraph = new string[] { 
		" Anteilsstatus",
		"Individueller Investor",
		"Firmenbesitz",
		"Ich",
		"Der größte Anteilseigner Management Modus",
		"Firmennamen ändern",
		"Werbungsinvestment",
		"Technologieinvestment"
	};
    /// <summary>
    /// Monthly company report labels. Index 0 begins with a space for a preceding company name, and
    /// indices 11 and 12 contain newlines that split them over two lines.
    /// </summary>
    public static readonly string[] stockinfo = new string[] { 
		" Informationen des aktuellen Monats",
		"Verkäufe",
		"Geschäftsausgaben",
		"Geschäftseinnahmen",
		"andere Ausgaben",
		"Gewinn",
		"Bargeld",
		"Schulden",
		"EPS",
		"PER",
		"Erwarteter Programmpreis",
		"Schlusspreis(1Monat)\n1Goldbarren",
		"Dividende\n(Letzter Monat)"
	};
    /// <summary>
    /// Top bar texts: rumour headings with favourable and unfavourable groups, a quit confirmation,
    /// and a touch input warning.
    /// </summary>
    public static readonly string[] ev_top = new string[] { 
		"Heutige Gerüchte",
		"Erwünschter Status",
		"Unerwünschter Status",
		"Willst du wirklich aufhören?",
		"Wenn du die Screen Filter App nutzt, funktioniert Touch eventuell nicht."
	};
    /// <summary>
    /// Two title and explanation pairs: price rise at 0 and 1, price fall at 2 and 3.
    /// </summary>
    public static readonly string[] stockpops = new string[] { 
		"Erhöhen",
		"Anteilspreis ist gestiegen aufgrund erhöhter Kaufvolumina",
		"Fallen",
		"Anteilspreis ist gefallen aufgrund erhöhter Verkaufsvolumina "
	};
    /// <summary>
    /// Indices 0 and 1 end in two spaces so a following word stays apart. Index 2 is the unit word
    /// for shares, and 3 to 5 are refusal messages.
    /// </summary>
    public static readonly string[] preftext = new string[] { 
		"kaufen  ",
		"verkaufen  ",
		"Anteile",
		"Nicht genügend Anteile",
		"Anteilskauf nicht möglich",
		"Monatliches Limit überschritten"
	};
    /// <summary>
    /// Index 1 describes update and lock periods in prose only. Indices 2 to 7 are three title and
    /// description pairs for the tip sources. Indices 8 and 9 are column headers, and 10 to 13
    /// label the first to fourth recommendations.
    /// </summary>
    public static readonly string[] StockPro = new string[] { 
		"Anteilsexperte",
		"Der Preis ist monatlich und wird alle 10 Tage aktualisiert\nDu kannst 30 Tage nichts verändern nachdem du eins gekauft hast.",
		"Internetberühmtheit",
		"Ein Mann hat publiziert, dass er kürzlich sehr viel Geld an der Börse verdient hat.",
		"Unterbewerteter Investmentexperte",
		"Unterbewertete Aktienempfehlung",
		"Kurzfristiger Investmentexperte",
		"Kurzfristige, hoch profitable Herausforderung",
		"Firmenname",
		"Zielpreis",
		"1.Empfehlung",
		"2.Empfehlung",
		"3.Empfehlung",
		"4.Empfehlung"
	};
    /// <summary>
    /// Stock screen labels. Indices 0 to 4 repeat the sector names from stock in the same order,
    /// and the rest are column headers and the buy and sell buttons.
    /// </summary>
    public static readonly string[] StockBase = new string[] { 
		"Arznei",
		"Lebensmittel",
		"Elektronik",
		"IT",
		"Bekleidung",
		"Name",
		"Menge",
		"Durchschnittspreis",
		"Aktueller Preis",
		"Verdienstverhältnis",
		"Bewertung",
		"Experte",
		"MeineAktie",
		"Verkauf verfügbar (1Monat)",
		"Kaufen",
		"Verkaufen"
	};
    /// <summary>
    /// Management screen labels. Index 2 ends in " : " for the market size, and index 3 explains
    /// that investments count toward next month's sales.
    /// </summary>
    public static readonly string[] work4 = new string[] { 
		"Andere Firmen",
		"Management Empfehlungsmodus",
		"Marktgröße : ",
		"Investments mit persönlichem Vermögen tätigen\nInvestmentleistung spiegelt sich in den Verkäufen nächsten Monat wieder.",
		"Werbungsinvestment",
		"Technologieinvestment"
	};
    /// <summary>
    /// Indices 0 to 10 are eleven job ranks from unemployed up to senior vice president, in rising
    /// order. Indices 11 to 13 are progress, quota and resign labels.
    /// </summary>
    public static readonly string[] work1 = new string[] { 
		"Arbeitslos",
		"Internt",
		"Angestellter",
		"Hilfsmanager",
		"Manager",
		"Abteilungsgeneral Manager",
		"General manager",
		"Direktor",
		"leitender Juniordirektor",
		"leitender Seniordirektor",
		"Senior Vice President",
		"bis zu deiner Beförderung",
		"Monatliche Quote",
		"Zurücktreten"
	};
    /// <summary>
    /// Indices 5 to 8 spell the search label with 0 to 3 trailing dots, so index 5+n has n dots;
    /// for example, index 7 is "Suche..". Index 2 is a number shown as fixed text.
    /// </summary>
    public static readonly string[] work2 = new string[] { 
		"Monatliche Bezahlung",
		"Anreiz",
		"0,000",
		"Ich habe keinen Job. Finde einen Job",
		"Job finden",
		"Suche",
		"Suche.",
		"Suche..",
		"Suche..."
	};
    /// <summary>
    /// Five outcomes in groups of three (title, message, OK): failure at 0, success at 3, promotion
    /// at 6, demotion at 9, resignation at 12 and dismissal at 15, so outcome k starts at index 3k.
    /// Indices 19 to 22 form a resign confirmation with yes and no.
    /// </summary>
    public static readonly string[] work3 = new string[] { 
		"Fehlgeschlagen",
		"Du hast keinen Job bekommen",
		"O K",
		"Erfolg",
		"Du hast erfolgreich einen Job gefunden",
		"O K",
		"Befördert",
		"Glückwunsch! Du wurdest befördert",
		"O K",
		"Degradierung",
		"Du wurdest wegen fehlender Leistungen degradiert.",
		"O K",
		"Rücktritt",
		"Warum arbeite ich überhaupt noch hier? \nDu hast deinen Rücktritt bekannt gemacht.",
		"O K",
		"Gefeuert",
		"Du wurdest wegen schlechter Leistungen gefeuert",
		"O K",
		"-",
		"Zurücktreten",
		"Willst du wirklich aufgeben?",
		"Ja",
		"Nein"
	};
    /// <summary>
    /// Promotion prompt for the director level. Indices 1 and 4 state that touch earnings end at
    /// that rank, and indices 2 and 3 are the accept and decline buttons.
    /// </summary>
    public static readonly string[] workadd = new string[] { 
		"Auf Direktorebene befördert",
		"Sobald du auf die Direktorebene befördert wurdest, kannst du mit Touch kein Geld mehr verdienen",
		"Beförderung!",
		"Noch nicht",
		"Executives können kein Geld mit Touch verdienen."
	};
    /// <summary>
    /// Month-end statement lines: three income lines at 0 to 2, a tax total at 3, then income tax,
    /// two loan interest lines and living costs at 4 to 8, the overall total at 9, and the button
    /// at 10.
    /// </summary>
    public static readonly string[] taxres = new string[] { 
		"Monatliches Gehalt",
		"Mieteinnahmen",
		"Dividendeneinnahmen",
		"Gesamte Steuern",
		"Einkommenssteuer",
		"Kreditzinsen1",
		"Kreditzinsen2",
		"Lebensmittelkosten",
		"Hobbykosten",
		"Gesamtrechnung",
		"O K"
	};
    /// <summary>
    /// Two month-end balance headings, one for the normal case and one for a shortfall.
    /// </summary>
    public static readonly string[] taxres2 = new string[] { 
		"Ausgleich Monatsende",
		"Fehlender Ausgleich"
	};
    /// <summary>
    /// Indices 0 and 1 are use and cancel buttons. Indices 2 to 9 are four title and description
    /// pairs, each stating its gold bar price. The pairs at 4 and 6 share the same title and differ
    /// only in whether the index rises or falls. Indices 10 to 12 are refusal messages.
    /// </summary>
    public static readonly string[] usegold = new string[] { 
		"Benutzen",
		"Abbrechen",
		"Geschwindigkeit erhöhen",
		"Wenn du die Geschwindgkeitserhöhung aktivierst\ngeht die Zeit für die nächste 59 Tage4 mal so schnell vorbei\nPreis: 3 Goldbarren",
		"Unsichtbare Hand",
		"Exponentieller Indexänderungsstand wir sich erhöhen\nPreis: 5 Goldbarren",
		"Unsichtbare Hand",
		"Exponentieller Indexänderungsstand wir fallen\nPreis: 5 Goldbarren",
		"Erweiterung",
		"Die verkaufbare Menge um 20000 Anteile erhöhen\nPreis: 3 Goldbarren",
		"Nicht genügend Goldbarren",
		"Bereits maximal.",
		"Bereits minimal."
	};
    /// <summary>
    /// Nine headlines in three stages. Indices 0 to 2 are open events, 3 to 5 are their favourable
    /// outcomes, and 6 to 8 their unfavourable outcomes, so event i resolves at i+3 or i+6. For
    /// example, the pending approval at 0 leads to success at 3 or failure at 6. The same layout
    /// holds for ev2_00 to ev5_00.
    /// </summary>
    public static readonly string[] ev1_00 = new string[] { 
		" Medikamentenzulassung steht kurz bevor",
		" Ausländische Investoren drängen auf den Markt",
		" Patentverletzungsverfahren läuft",
		" Neue Medikamentenzulassung erfolgreich",
		" Eine der unterbewerteten Aktien",
		" Patentverletzungsverfahren gewonnen",
		" Neue Medikamentenzulassung gescheitert",
		" Streich ausländischer Investoren",
		" Patentverletzungsverfahren verloren"
	};
    /// <summary>
    /// Detail text for ev1_00, one entry per headline at the same index, so each detail at index i
    /// belongs to the headline at index i.
    /// </summary>
    public static readonly string[] ev1_01 = new string[] { 
		"Die Zustimmung der Regierung zum neuen Medikament wird bald verkündet.",
		" Vor kurzem haben ausländische Investoren ihre Anteile aus unbekannten Gründen erhöht. Sie glauben vielleicht, dass es wirtschaftlich gut läuft oder die Aktie unterbewertet ist.",
		" Sie sind wegen einiger ihrer Medikamente in Patentverletzungsverfahren verwickelt.",
		" Neue Medikamentenzulassung wurde bestanden",
		" Diese Aktie hat sich als eine der unterbewerteten herausgestellt. Das erklärt warum die ausländischen Investoren zukauften.",
		" Sie haben den Patentverletzungsprozess dramatisch gewonnen.",
		" Neue Medikamentenzulassung ist gescheitert.",
		" Wegen der Gerüchte über ausländische Investoren die zukaufen, ist der Preis durch die Decke geschossen, doch die meisten Anteile sind bereits wieder verkauft.",
		" Sie haben den Patentverletzungsprozess verloren."
	};
    /// <summary>
    /// Headlines for the second sector in the three-stage layout of ev1_00; the raw material
    /// problem at 2 resolves at 5 or 8.
    /// </summary>
    public static readonly string[] ev2_00 = new string[] { 
		" Lebensmittelkontrolle",
		" Ausländische Investoren drängen auf den Markt",
		" Schwierigkeiten beim Import von Rohmaterial",
		" Lebensmittelsicherheit angenommen",
		" Eine der unterbewerteten Aktien",
		" Rohmaterialimport auf dem Weg",
		" Lebensmittelsicherheit hat rotes Licht bekommen",
		" Streich ausländischer Investoren",
		" Ein Rückschlag in der Versorgung mit Rohmaterial"
	};
    /// <summary>
    /// Detail text for ev2_00, matched by index.
    /// </summary>
    public static readonly string[] ev2_01 = new string[] { 
		" Sie werden eine Lebensmittelkontrolle aller Produkte durchführen",
		" Vor kurzem haben ausländische Investoren ihre Anteile aus unbekannten Gründen erhöht. Sie glauben vielleicht, dass es wirtschaftlich gut läuft oder die Aktie unterbewertet ist.",
		" Wegen einer schweren Klimakatastrophe ist die Versorgung mit der Hauptressource schwierig",
		" Alle Produkte haben die Lebensmittelinspektion ohne Probleme bestanden.",
		" Diese Aktie hat sich als eine der unterbewerteten herausgestellt. Das erklärt warum die ausländischen Investoren zukauften.",
		" Obwohl vorausgesagt wurde, dass es zu Engpässen bei der Versorgung mit dem Hauptrohstoff kommen wird, konnte das abgewendet werden, indem der Rohstoff aus einem Drittland importiert wird.",
		" Inspektoren fanden Virusmengen über dem Durchschnitt in den Produkten, der Notfall wurde ausgerufen",
		" Wegen der Gerüchte über ausländische Investoren die zukaufen, ist der Preis durch die Decke geschossen, doch die meisten Anteile sind bereits wieder verkauft.",
		" Obwohl sie versuchen den Engpass, wegen der Wetteranomalie, des Hauptrohstoffes zu überwinden gibt es scheinbar weiterhin Schwierigkeiten."
	};
    /// <summary>
    /// Headlines for the third sector; the new model at 0 resolves at 3 (strong sales) or 6 (poor
    /// reaction).
    /// </summary>
    public static readonly string[] ev3_00 = new string[] { 
		" Neues Modell wird bald fertig gestellt",
		" Ausländische Investoren drängen auf den Markt",
		" Rückschlag bei interner Teileversorgung",
		" Neues Modell verkauft sich wie warme Brötchen",
		" Eine der unterbewerteten Aktien",
		" Keine Probleme bei der Teileversorgung",
		" Reaktion des Marktes auf das neue Modell ist schlecht",
		" Streich ausländischer Investoren ",
		" Teileversorgung hat rotes Licht"
	};
    /// <summary>
    /// Detail text for ev3_00, matched by index.
    /// </summary>
    public static readonly string[] ev3_01 = new string[] { 
		"Ein neues Modell wird bald fertig gestellt.",
		" Vor kurzem haben ausländische Investoren ihre Anteile aus unbekannten Gründen erhöht. Sie glauben vielleicht, dass es wirtschaftlich gut läuft oder die Aktie unterbewertet ist.",
		" Es könnte Versorgungsengpässe bei einigen Teilen geben, da der Zulieferer sich im Streik befindet. ",
		" Das neue Modell ist auf dem Markt extrem beliebt.",
		" Diese Aktie hat sich als eine der unterbewerteten herausgestellt. Das erklärt warum die ausländischen Investoren zukauften.",
		" Der Streik wurde harmonisch beendet ohne zu viele Probleme zu bereiten.",
		" Die Reaktion des Marktes auf das neue Modell ist schlecht.",
		" Wegen der Gerüchte über ausländische Investoren die zukaufen, ist der Preis durch die Decke geschossen, doch die meisten Anteile sind bereits wieder verkauft.",
		" Schwierigkeiten bei den Streikverhandlungen führen zu merklichem Schaden."
	};
    /// <summary>
    /// Headlines for the fourth sector, with the same patent lawsuit pattern as ev1_00 at 2, 5 and
    /// 8.
    /// </summary>
    public static readonly string[] ev4_00 = new string[] { 
		" Neue Softwareveröffentlichung steht bevor",
		" Ausländische Investoren drängen auf den Markt",
		" Patentverletzungsverfahren läuft",
		" Neue Software erfolgreich",
		" Eine der unterbewerteten Aktien",
		" Patentverletzungsverfahren gewonnen",
		" Marktreaktion auf die neue Software ist kalt",
		" Streich ausländischer Investoren ",
		" Patentverletzungsverfahren verloren"
	};
    /// <summary>
    /// Detail text for ev4_00, matched by index.
    /// </summary>
    public static readonly string[] ev4_01 = new string[] { 
		" Eine neue Software wird in Kürze nach internen Tests veröffentlicht",
		" Vor kurzem haben ausländische Investoren ihre Anteile aus unbekannten Gründen erhöht. Sie glauben vielleicht, dass es wirtschaftlich gut läuft oder die Aktie unterbewertet ist.",
		" Sie sind wegen einiger ihrer Technologien in Patentverletzungsverfahren verwickelt.",
		" Die neue Software ist auf dem Markt extrem beliebt.",
		" Diese Aktie hat sich als eine der unterbewerteten herausgestellt. Das erklärt warum die ausländischen Investoren zukauften.",
		" Sie haben den Patentverletzungsprozess dramatisch gewonnen.",
		" Die Reaktion des Marktes auf die neue Software ist kalt.",
		" Wegen der Gerüchte über ausländische Investoren die zukaufen, ist der Preis durch die Decke geschossen, doch die meisten Anteile sind bereits wieder verkauft.",
		" Sie haben den Patentverletzungsprozess verloren."
	};
    public static readonly string[] ev5_00 = new string[] { 
		" Fabriklieferant wird bestreikt",
		" Ausländische Investoren drängen auf den Markt",
		" Copyright Verletzungen beim Design einer Marke",
		" Streikverhandlungen beim Hauptlieferanten beendet",
		" Eine der unterbewerteten Aktien",
		" Urteil: \"Kein Plagiat\"",
		" Schwierigkeiten bei den Streikverhandlungen",
		" Streich ausländischer Investoren ",
		" Markendesign Plagiarismusprozess verloren"
	};
    /// <summary>
    /// Detail text for ev5_00, matched by index.
    /// </summary>
    public static readonly string[] ev5_01 = new string[] { 
		" In der Hauptstofffabrik läuft ein Streik.",
		" Vor kurzem haben ausländische Investoren ihre Anteile aus unbekannten Gründen erhöht. Sie glauben vielleicht, dass es wirtschaftlich gut läuft oder die Aktie unterbewertet ist.",
		" Manche Produkte könnten im Markendesign Plagiarismusprozess auftauchen.",
		" Der Streik wurde harmonisch beendet ohne zu viele Probleme zu bereiten.",
		" Diese Aktie hat sich als eine der unterbewerteten herausgestellt. Das erklärt warum die ausländischen Investoren zukauften.",
		" Sie haben den Designplagiarismusprozess gewonnen",
		" Schwierigkeiten bei den Streikverhandlungen werden die Verhandlungen in die Länge ziehen",
		" Wegen der Gerüchte über ausländische Investoren die zukaufen, ist der Preis durch die Decke geschossen, doch die meisten Anteile sind bereits wieder verkauft.",
		" Sie haben den Designplagiarismusprozess verloren."
	};
    /// <summary>
    /// Index 0 ends in " : " for the age value, and index 1 starts with a newline so the life
    /// expectancy goes on its own line. Indices 4 to 6 are three condition levels from bad to good.
    /// Indices 11 and 12 are the death title and message.
    /// </summary>
    public static readonly string[] MainViews = new string[] { 
		"Alter  : ",
		"\nVoraussichtliche Lebenszeit :",
		"Gesundheit",
		"Glück",
		"Schlecht",
		"In Ordnung",
		"Gut",
		"Lebensmittelausgabe",
		"Freizeit",
		"Eigentumsliste",
		"Gegnerinformation",
		"Tod",
		"Du stirbst an Altersschwäche. \nDu hast die Hälfte deines Vermögens gezahlt und bist wieder 20 Jahre alt."
	};
    /// <summary>
    /// Index 0 heads six food tiers at 1 to 6, and index 7 heads six leisure tiers at 8 to 13, both
    /// from cheapest to most lavish. Indices 14 to 18 are property labels, and 19 to 24 opponent
    /// and attack labels; index 24 matches at1's first entry.
    /// </summary>
    public static readonly string[] MainViews2 = new string[] { 
		"Lebensmittelausgaben",
		"Instantfood",
		"Fastfood",
		"Zuhause gekochtes Essen",
		"Bio Essen",
		"Reiches Essen",
		"Extravagantes Essen",
		"Freizeitausgabe",
		"Keine Ausgabe",
		"Geringe Ausgabe",
		"Durchschnittliche Ausgabe",
		"Überdurchschnittliche Ausgabe",
		"High-End Hobby",
		"Extravagantes Hobby",
		"Immobilieninformation",
		"Gekaufter Preis",
		"Adresse",
		"Land Information",
		"Aktueller Preis",
		"Gegnerinformation",
		"Name",
		"Geschätztes Bargeld",
		"Angriff",
		"Preiskorrektur",
		"Stell die Menge ein, die du zum Angriff nutzt"
	};
    /// <summary>
    /// Attack amount prompt and a not-enough-gold error.
    /// </summary>
    public static readonly string[] at1 = new string[] { 
		"Stell die Menge ein, die du zum Angriff nutzt",
		"Nicht genug Gold"
	};
    /// <summary>
    /// Main tab and summary labels: five section tabs at 0 to 4, then net worth, loans, actions and
    /// the close button.
    /// </summary>
    public static readonly string[] UIBase = new string[] { 
		"Information",
		"Arbeit",
		"Aktien",
		"Bank",
		"Stadt",
		"Nettovermögen",
		"Gesamte Kreditsumme",
		"Kredit",
		"Zurückzahlen",
		"Investieren",
		"Goldbarrenhandel",
		"Schließen"
	};
    /// <summary>
    /// Index 1 describes a monthly ad reward and index 2 is its button. Indices 3 to 16 are seven
    /// packs, each an amount label followed by a price label, so pack k is at 3+2k with its price
    /// at 4+2k. Index 17 is the button.
    /// </summary>
    public static readonly string[] BalckMarket = new string[] { 
		"Goldbarren Schwarzmarkt",
		"3 Goldbarren\n(Monatliche Werbebelohnung, 2 mal verfügbar)",
		"Ansehen",
		"60 Goldbarren",
		"3.3€",
		"100 + 4 Goldbarren",
		"5.5€",
		"200 + 20 Goldbarren",
		"11€",
		"400 + 80 Goldbarren",
		"22€",
		"600 + 200 Goldbarren",
		"33€",
		"1000 + 600 Goldbarren",
		"55€",
		"1800 + 1800 Goldbarren",
		"99€",
		"O K"
	};
    /// <summary>
    /// Indices 0 to 2 form a damage report: index 1 follows the attacker's name, and index 2
    /// follows the amount. Indices 3 to 5 form the report for an attack the player made, split the
    /// same way.
    /// </summary>
    public static readonly string[] EnemyPop = new string[] { 
		"Schadensreport ",
		"\'s Angriff!\n",
		"G hat Schaden erlitten.",
		"Angriffsreport",
		" wurde finanziell geschädigt\n",
		"G hat Schaden erlitten.",
		string.Empty
	};
    /// <summary>
    /// Five opening tutorial lines, each read as one speech bubble, with newlines inside entries
    /// for line breaks.
    /// </summary>
    public static readonly string[] tutorial1 = new string[] { 
		"Hi! Mein Name ist Eva. Ich führe dich durch diesen Ort.\nTap mich und ich rede weiter\n--Tap wird deaktiviert, wenn du die Screen Filter app anmachst.--",
		"Das ist ein Paralleluniversum indem ein weiteres du existiert.\nDu bist 20 Jahre alt",
		"Bevor wir anfangen, suchen wir die Leute die du nicht magst!\nNenne fünf Leute die du als Konkurrenz oder Feind siehst.",
		"Großartig! Ich führe dich durch diesen Ort.",
		"Du kannst mit jedem schreiben, sogar deinen Freunden."
	};
    /// <summary>
    /// Eight tutorial lines that walk through the info, work, stock, trade limit, bank, economy and
    /// speed screens, ending with a closing line. The rules stated here are only text; none of them
    /// are enforced in this class.
    /// </summary>
    public static readonly string[] tutorial2 = new string[] { 
		"Das allererste ist dein Informationsfenster\nHier kannst du die Qualität des Essens einstellen, dass du täglich ist, und dein Hobby.\nWenn du dich gesund ernährst und gute Hobbys hast, wird sich deine Lebensspanne langsam erhöhen.",
		"Als nächstes kommt deine Arbeit. Hier kannst du einen Job finden. Sobald du eingestellt wirst, kannst du Geld mit Touch verdienen.\nAußerdem wirst du befördert, wenn du die monatliche Quote erfüllst.",
		"Das nächste ist der Aktienmarkt. Es gibt 25 verschiedene Aktien, gruppiert in 5 Themenbereiche.\nDu kannst die Informationen einer Firma aufrufen indem du diesen Knopf drückst.",
		"Es gibt ein Limit wie viel du handeln kannst. Käufe beeinflussen das Limit nicht, Verkäufe jedoch schon.\nJetzt kannst du 200.000 Aktien handeln, doch sobald du einen Job hast, sind es nur noch 100.000 Aktien.\nUnd selbstverständlich kannst du dein Limit erhöhen.",
		"Das nächste ist die Bank. Hier kannst du einen Kredit holen, Investieren oder deine Goldbarren eintauschen.\nDie Kredithöhe hängt von deiner Beschäftigung und dem Wert deiner Immobilien ab.\nDu wirst dich schnell an investieren, Goldhandel und die Stadt gewöhnen, wenn du ein bisschen herumstöberst.",
		"Klick hier um die finanzielle Situation des Ortes zu sehen\nDie finanzielle Situation bewegt sich langsam und der Effekt wird hier notiert, schau es dir an",
		"Zuletzt, falls du die Spielgeschwindigkeit erhöhen willst gibt es einen Kopf hier um das zu machen.\nUnd der Schwarzmarkt für Goldbarren is genau hier.",
		"Viel Spaß, und ich komme wieder an dem Tag, an dem du die Welt eroberst!"
	};
}
