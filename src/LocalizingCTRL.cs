/*
 * Picks one display language for the game and serves localized strings from per-language static
 * tables. Awake settles a static language code from the device's system language, and Start passes
 * that code to a StartLocalizing component on the same GameObject. Every lookup method then
 * switches on the code to choose a language class and indexes into the one array that method is
 * tied to. Codes without a case fall back to the English tables; Exchange is the one method that
 * falls back to Korean. Indexes go straight into arrays, so callers must keep them inside the
 * chosen table.
 */
using UnityEngine;
using System;


/// <summary>
/// A MonoBehaviour whose public methods are plain table lookups: each takes an index, reads
/// languagemode and returns that entry from the matching language class. Each method carries its
/// own switch, so a new language needs a case added to every method; a code left out of a method
/// quietly gets that method's default branch.
/// </summary>
public class LocalizingCTRL : MonoBehaviour
{
	/// <summary>
	/// Language code shared by every instance and kept across scene loads because it is static. It
	/// holds a UnityEngine.SystemLanguage number, except that French is stored as 13, and zero
	/// means not yet chosen. Every lookup reads it on each call, so a new value changes all later
	/// texts with nothing else to refresh.
	/// </summary>
	public static int languagemode;
	public static int langIterator;
	
	// The language is picked on Awake, so that the texts a saved game writes on its load come out in it.
	void Awake()
	{
		// Only a zero code is replaced, so a code set by an earlier Awake survives new scenes and
		// new instances of this component. SystemLanguage.Afrikaans is 0 in the engine, so on such
		// a system the code stays 0, each Awake reads the system language again, and every lookup
		// takes its default branch.
		if(languagemode == 0)
		{
			// Casting the engine's enum gives its number, for example English 10, German 15 and
			// Spanish 34; these are the numbers the case labels below compare against.
			languagemode = (int)Application.systemLanguage;
			// The scripts number French 13, where the engine's 13 is Finnish and its French 14.
			if(languagemode == (int)SystemLanguage.Finnish) languagemode = (int)SystemLanguage.English;
			// This test must stay after the Finnish one. A French system reads 14, passes the
			// Finnish test unchanged and becomes 13 here. With the two lines swapped, 14 would
			// become 13 and then be caught by the Finnish test, ending as English (10).
			if(languagemode == (int)SystemLanguage.French) languagemode = 13;
		}
	}

	/// <summary>
	/// Start runs only after every Awake in the scene has run, so languagemode is settled before it
	/// is handed on.
	/// </summary>
	void Start()
	{
		// Needs a StartLocalizing component on the same GameObject; without one, GetComponent
		// returns null and this call throws. It receives the internal code, so a French system
		// passes 13, not the engine's 14.
		GetComponent<StartLocalizing>().Operation(languagemode);
	}
	
	/// <summary>
	/// Lets instance callers read the static code. The value is the internal one: French reads 13,
	/// and a Finnish system reads 10.
	/// </summary>
	public int langreturn()
	{
		return languagemode;
	}
	
	/// <summary>
	/// Returns entry a of the workadd table for the current language. Nothing checks a, so a value
	/// outside the chosen array throws IndexOutOfRangeException. Any code without a case, such as
	/// Chinese (6) or an unchanged 0, reads English.
	/// </summary>
	public string workadd(int a)
	{
		switch(languagemode)
		{
		case (int)SystemLanguage.Italian :
			return Italian.workadd[a];
		case (int)SystemLanguage.Japanese :
			return Japanese.workadd[a];
		case (int)SystemLanguage.Korean :
			return Korean.workadd[a];
		case (int)SystemLanguage.Portuguese :
			return Portuguese.workadd[a];
		case (int)SystemLanguage.Russian :
			return Russian.workadd[a];
		case (int)SystemLanguage.English :
			return English.workadd[a];
		// French is matched as 13, not as SystemLanguage.French, because Awake stores it as 13; a
		// label of (int)SystemLanguage.French (14) would never match.
		case 13:
			return French.workadd[a];
		case (int)SystemLanguage.German :
			return German.workadd[a];
		case (int)SystemLanguage.Spanish :
			return Spanish.workadd[a];
		default :
			return English.workadd[a];
		}
	}
	
	/// <summary>
	/// Returns entry a of the backup table. For example, with languagemode 22, backup(3) returns
	/// Japanese.backup[3]; with 6 it falls to the default and returns English.backup[3].
	/// </summary>
	public string backup(int a)
	{
		switch(languagemode)
		{
		// The literals 21, 22, 23, 28 and 30 are the engine's Italian, Japanese, Korean,
		// Portuguese and Russian values, the same ones workadd writes by enum name. Both spellings
		// therefore match the same codes.
		case 21:
			return Italian.backup[a];
		case 22:
			return Japanese.backup[a];
		case 23:
			return Korean.backup[a];
		case 28:
			return Portuguese.backup[a];
		case 30:
			return Russian.backup[a];
		case (int)SystemLanguage.English :
			return English.backup[a];
		case 13:
			return French.backup[a];
		case (int)SystemLanguage.German :
			return German.backup[a];
		case (int)SystemLanguage.Spanish :
			return Spanish.backup[a];
		default :
			return English.backup[a];
		}
	}
	
	/// <summary>
	/// Returns entry a of the auto table. Each language's auto array must be at least as long as
	/// the largest index any caller passes; a shorter table throws, but only while that language is
	/// active.
	/// </summary>
	public string auto(int a)
	{
		switch(languagemode)
		{
		case 21:
			return Italian.auto[a];
		case 22:
			return Japanese.auto[a];
		case 23:
			return Korean.auto[a];
		case 28:
			return Portuguese.auto[a];
		case 30:
			return Russian.auto[a];
		case (int)SystemLanguage.English :
			return English.auto[a];
		case 13:
			return French.auto[a];
		case (int)SystemLanguage.German :
			return German.auto[a];
		case (int)SystemLanguage.Spanish :
			return Spanish.auto[a];
		default :
			return English.auto[a];
		}
	}
	
	/// <summary>
	/// Returns entry a of the deposit table through the same language switch. English has its own
	/// case and also serves as the default, so an unknown code gives the same text as English.
	/// </summary>
	public string deposit(int a)
	{
		switch(languagemode)
		{
		case 21:
			return Italian.deposit[a];
		case 22:
			return Japanese.deposit[a];
		case 23:
			return Korean.deposit[a];
		case 28:
			return Portuguese.deposit[a];
		case 30:
			return Russian.deposit[a];
		case (int)SystemLanguage.English :
			return English.deposit[a];
		case 13:
			return French.deposit[a];
		case (int)SystemLanguage.German :
			return German.deposit[a];
		case (int)SystemLanguage.Spanish :
			return Spanish.deposit[a];
		default :
			return English.deposit[a];
		}
	}
	
	/// <summary>
	/// Returns entry a of the fairytell array for the current language; the method name is
	/// capitalized, the array name is not.
	/// </summary>
	public string Fairytell(int a)
	{
		switch(languagemode)
		{
		case 21:
			return Italian.fairytell[a];
		case 22:
			return Japanese.fairytell[a];
		case 23:
			return Korean.fairytell[a];
		case 28:
			return Portuguese.fairytell[a];
		case 30:
			return Russian.fairytell[a];
		case (int)SystemLanguage.English :
			return English.fairytell[a];
		case 13:
			return French.fairytell[a];
		case (int)SystemLanguage.German :
			return German.fairytell[a];
		case (int)SystemLanguage.Spanish :
			return Spanish.fairytell[a];
		default :
			return English.fairytell[a];
		}
	}
	
	/// <summary>
	/// Returns entry a of the fairy1 array for the current language. An index outside that array
	/// throws, since nothing here checks it.
	/// </summary>
	public string Fairy1(int a)
	{
		switch(languagemode)
		{
		case 21:
			return Italian.fairy1[a];
		case 22:
			return Japanese.fairy1[a];
		case 23:
			return Korean.fairy1[a];
		case 28:
			return Portuguese.fairy1[a];
		case 30:
			return Russian.fairy1[a];
		case (int)SystemLanguage.English :
			return English.fairy1[a];
		case 13:
			return French.fairy1[a];
		case (int)SystemLanguage.German :
			return German.fairy1[a];
		case (int)SystemLanguage.Spanish :
			return Spanish.fairy1[a];
		default :
			return English.fairy1[a];
		}
	}
	
	/// <summary>
	/// Returns entry a of the BuildMenu array for the current language, with English for any code
	/// that has no case.
	/// </summary>
	public string BuildMenu(int a)
	{
		switch(languagemode)
		{
		case 21:
			return Italian.BuildMenu[a];
		case 22:
			return Japanese.BuildMenu[a];
		case 23:
			return Korean.BuildMenu[a];
		case 28:
			return Portuguese.BuildMenu[a];
		case 30:
			return Russian.BuildMenu[a];
		case (int)SystemLanguage.English :
			return English.BuildMenu[a];
		case 13:
			return French.BuildMenu[a];
		case (int)SystemLanguage.German :
			return German.BuildMenu[a];
		case (int)SystemLanguage.Spanish :
			return Spanish.BuildMenu[a];
		default :
			return English.BuildMenu[a];
		}
	}
	
	/// <summary>
	/// Returns entry a of the ranktime array for the current language. The index meaning is shared
	/// across languages, so entry a must carry the same text in every table.
	/// </summary>
	public string Ranktime(int a)
	{
		switch(languagemode)
		{
		case 21:
			return Italian.ranktime[a];
		case 22:
			return Japanese.ranktime[a];
		case 23:
			return Korean.ranktime[a];
		case 28:
			return Portuguese.ranktime[a];
		case 30:
			return Russian.ranktime[a];
		case (int)SystemLanguage.English :
			return English.ranktime[a];
		case 13:
			return French.ranktime[a];
		case (int)SystemLanguage.German :
			return German.ranktime[a];
		case (int)SystemLanguage.Spanish :
			return Spanish.ranktime[a];
		default :
			return English.ranktime[a];
		}
	}
	
	/// <summary>
	/// Returns entry a of the rankbase array for the current language, falling back to English for
	/// unknown codes.
	/// </summary>
	public string Rankbase(int a)
	{
		switch(languagemode)
		{
		case 21:
			return Italian.rankbase[a];
		case 22:
			return Japanese.rankbase[a];
		case 23:
			return Korean.rankbase[a];
		case 28:
			return Portuguese.rankbase[a];
		case 30:
			return Russian.rankbase[a];
		case (int)SystemLanguage.English :
			return English.rankbase[a];
		case 13:
			return French.rankbase[a];
		case (int)SystemLanguage.German :
			return German.rankbase[a];
		case (int)SystemLanguage.Spanish :
			return Spanish.rankbase[a];
		default :
			return English.rankbase[a];
		}
	}
	
	/// <summary>
	/// Reads the auc array, not an array named aucbase, for the current language. Entry a is
	/// returned as stored.
	/// </summary>
	public string aucbase(int a)
	{
		switch(languagemode)
		{
		case 21:
			return Italian.auc[a];
		case 22:
			return Japanese.auc[a];
		case 23:
			return Korean.auc[a];
		case 28:
			return Portuguese.auc[a];
		case 30:
			return Russian.auc[a];
		case (int)SystemLanguage.English :
			return English.auc[a];
		case 13:
			return French.auc[a];
		case (int)SystemLanguage.German :
			return German.auc[a];
		case (int)SystemLanguage.Spanish :
			return Spanish.auc[a];
		default :
			return English.auc[a];
		}
	}
	
	/// <summary>
	/// Returns entry a of the aucbase2 array for the current language, with English as the
	/// fallback.
	/// </summary>
	public string aucbase2(int a)
	{
		switch(languagemode)
		{
		case 21:
			return Italian.aucbase2[a];
		case 22:
			return Japanese.aucbase2[a];
		case 23:
			return Korean.aucbase2[a];
		case 28:
			return Portuguese.aucbase2[a];
		case 30:
			return Russian.aucbase2[a];
		case (int)SystemLanguage.English :
			return English.aucbase2[a];
		case 13:
			return French.aucbase2[a];
		case (int)SystemLanguage.German :
			return German.aucbase2[a];
		case (int)SystemLanguage.Spanish :
			return Spanish.aucbase2[a];
		default :
			return English.aucbase2[a];
		}
	}
	
	/// <summary>
	/// Reads the bankpart1 array for the current language and returns entry a.
	/// </summary>
	public string BankPack(int a)
	{
		switch(languagemode)
		{
		case 21:
			return Italian.bankpart1[a];
		case 22:
			return Japanese.bankpart1[a];
		case 23:
			return Korean.bankpart1[a];
		case 28:
			return Portuguese.bankpart1[a];
		case 30:
			return Russian.bankpart1[a];
		case (int)SystemLanguage.English :
			return English.bankpart1[a];
		case 13:
			return French.bankpart1[a];
		case (int)SystemLanguage.German :
			return German.bankpart1[a];
		case (int)SystemLanguage.Spanish :
			return Spanish.bankpart1[a];
		default :
			return English.bankpart1[a];
		}
	}

	/// <summary>
	/// Returns a random entry from one of five stockname tables of the current language; a selects
	/// the table and is counted from 1. Each call can give a different name. For example, with
	/// English active, StockInitializing(2) picks one element of English.stockname2.
	/// </summary>
	public string StockInitializing(int a)
	{
		switch(languagemode)
		{
		case 21:
			// The outer switch picks the language and this inner one picks the table. Every
			// language branch repeats the same five cases, so a sixth table must be added to each
			// branch and to the default branch.
			switch(a)
			{
			case 1:
				// The integer form of UnityEngine.Random.Range excludes its upper bound, so the
				// index runs from 0 to Length-1. An empty table gives Range(0, 0), which returns 0
				// and then throws on the lookup.
				return Italian.stockname1[UnityEngine.Random.Range(0, Italian.stockname1.Length)];
			case 2:
				return Italian.stockname2[UnityEngine.Random.Range(0, Italian.stockname2.Length)];
			case 3:
				return Italian.stockname3[UnityEngine.Random.Range(0, Italian.stockname3.Length)];
			case 4:
				return Italian.stockname4[UnityEngine.Random.Range(0, Italian.stockname4.Length)];
			case 5:
				return Italian.stockname5[UnityEngine.Random.Range(0, Italian.stockname5.Length)];
			// Any a other than 1 to 5, including 0, returns an empty string rather than throwing.
			default :
				return string.Empty;
			}
		case 22:
			switch(a)
			{
			case 1:
				return Japanese.stockname1[UnityEngine.Random.Range(0, Japanese.stockname1.Length)];
			case 2:
				return Japanese.stockname2[UnityEngine.Random.Range(0, Japanese.stockname2.Length)];
			case 3:
				return Japanese.stockname3[UnityEngine.Random.Range(0, Japanese.stockname3.Length)];
			case 4:
				return Japanese.stockname4[UnityEngine.Random.Range(0, Japanese.stockname4.Length)];
			case 5:
				return Japanese.stockname5[UnityEngine.Random.Range(0, Japanese.stockname5.Length)];
			default :
				return string.Empty;
			}
		case 23:
			switch(a)
			{
			case 1:
				return Korean.stockname1[UnityEngine.Random.Range(0, Korean.stockname1.Length)];
			case 2:
				return Korean.stockname2[UnityEngine.Random.Range(0, Korean.stockname2.Length)];
			case 3:
				return Korean.stockname3[UnityEngine.Random.Range(0, Korean.stockname3.Length)];
			case 4:
				return Korean.stockname4[UnityEngine.Random.Range(0, Korean.stockname4.Length)];
			case 5:
				return Korean.stockname5[UnityEngine.Random.Range(0, Korean.stockname5.Length)];
			default :
				return string.Empty;
			}
		case 28:
			switch(a)
			{
			case 1:
				return Portuguese.stockname1[UnityEngine.Random.Range(0, Portuguese.stockname1.Length)];
			case 2:
				return Portuguese.stockname2[UnityEngine.Random.Range(0, Portuguese.stockname2.Length)];
			case 3:
				return Portuguese.stockname3[UnityEngine.Random.Range(0, Portuguese.stockname3.Length)];
			case 4:
				return Portuguese.stockname4[UnityEngine.Random.Range(0, Portuguese.stockname4.Length)];
			case 5:
				return Portuguese.stockname5[UnityEngine.Random.Range(0, Portuguese.stockname5.Length)];
			default :
				return string.Empty;
			}
		case 30:
			switch(a)
			{
			case 1:
				return Russian.stockname1[UnityEngine.Random.Range(0, Russian.stockname1.Length)];
			case 2:
				return Russian.stockname2[UnityEngine.Random.Range(0, Russian.stockname2.Length)];
			case 3:
				return Russian.stockname3[UnityEngine.Random.Range(0, Russian.stockname3.Length)];
			case 4:
				return Russian.stockname4[UnityEngine.Random.Range(0, Russian.stockname4.Length)];
			case 5:
				return Russian.stockname5[UnityEngine.Random.Range(0, Russian.stockname5.Length)];
			default :
				return string.Empty;
			}
		case (int)SystemLanguage.English :
			switch(a)
			{
			case 1:
				return English.stockname1[UnityEngine.Random.Range(0, English.stockname1.Length)];
			case 2:
				return English.stockname2[UnityEngine.Random.Range(0, English.stockname2.Length)];
			case 3:
				return English.stockname3[UnityEngine.Random.Range(0, English.stockname3.Length)];
			case 4:
				return English.stockname4[UnityEngine.Random.Range(0, English.stockname4.Length)];
			case 5:
				return English.stockname5[UnityEngine.Random.Range(0, English.stockname5.Length)];
			default :
				return string.Empty;
			}
		case (int)SystemLanguage.Spanish :
			switch(a)
			{
			case 1:
				return Spanish.stockname1[UnityEngine.Random.Range(0, Spanish.stockname1.Length)];
			case 2:
				return Spanish.stockname2[UnityEngine.Random.Range(0, Spanish.stockname2.Length)];
			case 3:
				return Spanish.stockname3[UnityEngine.Random.Range(0, Spanish.stockname3.Length)];
			case 4:
				return Spanish.stockname4[UnityEngine.Random.Range(0, Spanish.stockname4.Length)];
			case 5:
				return Spanish.stockname5[UnityEngine.Random.Range(0, Spanish.stockname5.Length)];
			default :
				return string.Empty;
			}
		case 13:
			switch(a)
			{
			case 1:
				return French.stockname1[UnityEngine.Random.Range(0, French.stockname1.Length)];
			case 2:
				return French.stockname2[UnityEngine.Random.Range(0, French.stockname2.Length)];
			case 3:
				return French.stockname3[UnityEngine.Random.Range(0, French.stockname3.Length)];
			case 4:
				return French.stockname4[UnityEngine.Random.Range(0, French.stockname4.Length)];
			case 5:
				return French.stockname5[UnityEngine.Random.Range(0, French.stockname5.Length)];
			default :
				return string.Empty;
			}
		case (int)SystemLanguage.German :
			switch(a)
			{
			case 1:
				return German.stockname1[UnityEngine.Random.Range(0, German.stockname1.Length)];
			case 2:
				return German.stockname2[UnityEngine.Random.Range(0, German.stockname2.Length)];
			case 3:
				return German.stockname3[UnityEngine.Random.Range(0, German.stockname3.Length)];
			case 4:
				return German.stockname4[UnityEngine.Random.Range(0, German.stockname4.Length)];
			case 5:
				return German.stockname5[UnityEngine.Random.Range(0, German.stockname5.Length)];
			default :
				return string.Empty;
			}
		// Codes without a case use the English stock-name tables, with the same 1 to 5 selection
		// as every other branch.
		default :
			switch(a)
			{
			case 1:
				return English.stockname1[UnityEngine.Random.Range(0, English.stockname1.Length)];
			case 2:
				return English.stockname2[UnityEngine.Random.Range(0, English.stockname2.Length)];
			case 3:
				return English.stockname3[UnityEngine.Random.Range(0, English.stockname3.Length)];
			case 4:
				return English.stockname4[UnityEngine.Random.Range(0, English.stockname4.Length)];
			case 5:
				return English.stockname5[UnityEngine.Random.Range(0, English.stockname5.Length)];
			default :
				return string.Empty;
			}
		}
	}

	/// <summary>
	/// Returns entry a of the town1 array for the current language; TownBase2 to TownBase4 below do
	/// the same over town2 to town4.
	/// </summary>
	public string TownBase1(int a)
	{
		switch(languagemode)
		{
		case 21:
			return Italian.town1[a];
		case 22:
			return Japanese.town1[a];
		case 23:
			return Korean.town1[a];
		case 28:
			return Portuguese.town1[a];
		case 30:
			return Russian.town1[a];
		case (int)SystemLanguage.English :
			return English.town1[a];
		case 13:
			return French.town1[a];
		case (int)SystemLanguage.German :
			return German.town1[a];
		case (int)SystemLanguage.Spanish :
			return Spanish.town1[a];
		default :
			return English.town1[a];
		}
	}
	
	/// <summary>
	/// Returns entry a of the town2 array for the current language, with English for unknown codes.
	/// </summary>
	public string TownBase2(int a)
	{
		switch(languagemode)
		{
		case 21:
			return Italian.town2[a];
		case 22:
			return Japanese.town2[a];
		case 23:
			return Korean.town2[a];
		case 28:
			return Portuguese.town2[a];
		case 30:
			return Russian.town2[a];
		case (int)SystemLanguage.English :
			return English.town2[a];
		case 13:
			return French.town2[a];
		case (int)SystemLanguage.German :
			return German.town2[a];
		case (int)SystemLanguage.Spanish :
			return Spanish.town2[a];
		default :
			return English.town2[a];
		}
	}
	
	/// <summary>
	/// Returns entry a of the town3 array for the current language, with English for unknown codes.
	/// </summary>
	public string TownBase3(int a)
	{
		switch(languagemode)
		{
		case 21:
			return Italian.town3[a];
		case 22:
			return Japanese.town3[a];
		case 23:
			return Korean.town3[a];
		case 28:
			return Portuguese.town3[a];
		case 30:
			return Russian.town3[a];
		case (int)SystemLanguage.English :
			return English.town3[a];
		case 13:
			return French.town3[a];
		case (int)SystemLanguage.German :
			return German.town3[a];
		case (int)SystemLanguage.Spanish :
			return Spanish.town3[a];
		default :
			return English.town3[a];
		}
	}
	
	/// <summary>
	/// Returns entry a of the town4 array for the current language, with English for unknown codes.
	/// </summary>
	public string TownBase4(int a)
	{
		switch(languagemode)
		{
		case 21:
			return Italian.town4[a];
		case 22:
			return Japanese.town4[a];
		case 23:
			return Korean.town4[a];
		case 28:
			return Portuguese.town4[a];
		case 30:
			return Russian.town4[a];
		case (int)SystemLanguage.English :
			return English.town4[a];
		case 13:
			return French.town4[a];
		case (int)SystemLanguage.German :
			return German.town4[a];
		case (int)SystemLanguage.Spanish :
			return Spanish.town4[a];
		default :
			return English.town4[a];
		}
	}
	
	/// <summary>
	/// Returns entry a of the townpop array for the current language. An index outside that array
	/// throws.
	/// </summary>
	public string Townpop(int a)
	{
		switch(languagemode)
		{
		case 21:
			return Italian.townpop[a];
		case 22:
			return Japanese.townpop[a];
		case 23:
			return Korean.townpop[a];
		case 28:
			return Portuguese.townpop[a];
		case 30:
			return Russian.townpop[a];
		case (int)SystemLanguage.English :
			return English.townpop[a];
		case 13:
			return French.townpop[a];
		case (int)SystemLanguage.German :
			return German.townpop[a];
		case (int)SystemLanguage.Spanish :
			return Spanish.townpop[a];
		default :
			return English.townpop[a];
		}
	}
	
	/// <summary>
	/// Returns entry a of the towninfoss array for the current language, with English for unknown
	/// codes.
	/// </summary>
	public string Towninfoss(int a)
	{
		switch(languagemode)
		{
		case 21:
			return Italian.towninfoss[a];
		case 22:
			return Japanese.towninfoss[a];
		case 23:
			return Korean.towninfoss[a];
		case 28:
			return Portuguese.towninfoss[a];
		case 30:
			return Russian.towninfoss[a];
		case (int)SystemLanguage.English :
			return English.towninfoss[a];
		case 13:
			return French.towninfoss[a];
		case (int)SystemLanguage.German :
			return German.towninfoss[a];
		case (int)SystemLanguage.Spanish :
			return Spanish.towninfoss[a];
		default :
			return English.towninfoss[a];
		}
	}
	
	/// <summary>
	/// Reads the E_Index1 array for the current language and returns entry a.
	/// </summary>
	public string EconomyIndex(int a)
	{
		switch(languagemode)
		{
		case 21:
			return Italian.E_Index1[a];
		case 22:
			return Japanese.E_Index1[a];
		case 23:
			return Korean.E_Index1[a];
		case 28:
			return Portuguese.E_Index1[a];
		case 30:
			return Russian.E_Index1[a];
		case (int)SystemLanguage.English :
			return English.E_Index1[a];
		case 13:
			return French.E_Index1[a];
		case (int)SystemLanguage.German :
			return German.E_Index1[a];
		case (int)SystemLanguage.Spanish :
			return Spanish.E_Index1[a];
		default :
			return English.E_Index1[a];
		}
	}
	
	/// <summary>
	/// Reads the E_Index2 array for the current language and returns entry a; it shares
	/// EconomyIndex's switch, only the array differs.
	/// </summary>
	public string EconomyIndex2(int a)
	{
		switch(languagemode)
		{
		case 21:
			return Italian.E_Index2[a];
		case 22:
			return Japanese.E_Index2[a];
		case 23:
			return Korean.E_Index2[a];
		case 28:
			return Portuguese.E_Index2[a];
		case 30:
			return Russian.E_Index2[a];
		case (int)SystemLanguage.English :
			return English.E_Index2[a];
		case 13:
			return French.E_Index2[a];
		case (int)SystemLanguage.German :
			return German.E_Index2[a];
		case (int)SystemLanguage.Spanish :
			return Spanish.E_Index2[a];
		default :
			return English.E_Index2[a];
		}
	}

	/// <summary>
	/// Returns entry a of the AiName array for the current language, so the same index yields a
	/// different name string in each language.
	/// </summary>
	public string AiName(int a)
	{
		switch(languagemode)
		{
		case 21:
			return Italian.AiName[a];
		case 22:
			return Japanese.AiName[a];
		case 23:
			return Korean.AiName[a];
		case 28:
			return Portuguese.AiName[a];
		case 30:
			return Russian.AiName[a];
		case (int)SystemLanguage.English :
			return English.AiName[a];
		case 13:
			return French.AiName[a];
		case (int)SystemLanguage.German :
			return German.AiName[a];
		case (int)SystemLanguage.Spanish :
			return Spanish.AiName[a];
		default :
			return English.AiName[a];
		}
	}

	/// <summary>
	/// Returns entry a of the exc array, but only the Japanese, Korean and Spanish codes have their
	/// own case here.
	/// </summary>
	public string Exchange(int a)
	{
		switch(languagemode)
		{
		case 22:
			return Japanese.exc[a];
		case 23:
			return Korean.exc[a];
		case (int)SystemLanguage.Spanish :
			return Spanish.exc[a];
		// Every other code, English and French included, takes this branch and reads
		// Korean.exc[a]. A change to the Korean table therefore shows up in all of those
		// languages.
		default :
			return Korean.exc[a];
		}
	}

	/// <summary>
	/// Returns entry a of the stock array for the current language, with English for unknown codes.
	/// </summary>
	public string Stock(int a)
	{
		switch(languagemode)
		{
		case 21:
			return Italian.stock[a];
		case 22:
			return Japanese.stock[a];
		case 23:
			return Korean.stock[a];
		case 28:
			return Portuguese.stock[a];
		case 30:
			return Russian.stock[a];
		case (int)SystemLanguage.English :
			return English.stock[a];
		case 13:
			return French.stock[a];
		case (int)SystemLanguage.German :
			return German.stock[a];
		case (int)SystemLanguage.Spanish :
			return Spanish.stock[a];
		default :
			return English.stock[a];
		}
	}
	
	/// <summary>
	/// Reads the roundgraph array for the current language and returns entry a.
	/// </summary>
	public string StockA(int a)
	{
		switch(languagemode)
		{
		case 21:
			return Italian.roundgraph[a];
		case 22:
			return Japanese.roundgraph[a];
		case 23:
			return Korean.roundgraph[a];
		case 28:
			return Portuguese.roundgraph[a];
		case 30:
			return Russian.roundgraph[a];
		case (int)SystemLanguage.English :
			return English.roundgraph[a];
		case 13:
			return French.roundgraph[a];
		case (int)SystemLanguage.German :
			return German.roundgraph[a];
		case (int)SystemLanguage.Spanish :
			return Spanish.roundgraph[a];
		default :
			return English.roundgraph[a];
		}
	}
	
	/// <summary>
	/// Reads the stockinfo array for the current language and returns entry a.
	/// </summary>
	public string StockB(int a)
	{
		switch(languagemode)
		{
		case 21:
			return Italian.stockinfo[a];
		case 22:
			return Japanese.stockinfo[a];
		case 23:
			return Korean.stockinfo[a];
		case 28:
			return Portuguese.stockinfo[a];
		case 30:
			return Russian.stockinfo[a];
		case (int)SystemLanguage.English :
			return English.stockinfo[a];
		case 13:
			return French.stockinfo[a];
		case (int)SystemLanguage.German :
			return German.stockinfo[a];
		case (int)SystemLanguage.Spanish :
			return Spanish.stockinfo[a];
		default :
			return English.stockinfo[a];
		}
	}
	
	/// <summary>
	/// Reads the stockbuy array for the current language and returns entry a.
	/// </summary>
	public string StockC(int a)
	{
		switch(languagemode)
		{
		case 21:
			return Italian.stockbuy[a];
		case 22:
			return Japanese.stockbuy[a];
		case 23:
			return Korean.stockbuy[a];
		case 28:
			return Portuguese.stockbuy[a];
		case 30:
			return Russian.stockbuy[a];
		case (int)SystemLanguage.English :
			return English.stockbuy[a];
		case 13:
			return French.stockbuy[a];
		case (int)SystemLanguage.German :
			return German.stockbuy[a];
		case (int)SystemLanguage.Spanish :
			return Spanish.stockbuy[a];
		default :
			return English.stockbuy[a];
		}
	}

	/// <summary>
	/// Two-level lookup: a picks one of five arrays, ev1_00 to ev5_00, counted from 0, and b
	/// indexes into that array. For example, StockNews_1(2, 4) with Korean active returns
	/// Korean.ev3_00[4].
	/// </summary>
	public string StockNews_1(int a, int b)
	{
		switch(languagemode)
		{
		case 21:
			// Here a is counted from 0, unlike StockInitializing, whose table number starts at 1.
			switch(a)
			{
			case 0:
				return Italian.ev1_00[b];
			case 1:
				return Italian.ev2_00[b];
			case 2:
				return Italian.ev3_00[b];
			case 3:
				return Italian.ev4_00[b];
			case 4:
				return Italian.ev5_00[b];
			// An a outside 0 to 4 returns an empty string, but b is not checked and throws if it
			// is outside the chosen array.
			default :
				return string.Empty;
			}
		case 22:
			switch(a)
			{
			case 0:
				return Japanese.ev1_00[b];
			case 1:
				return Japanese.ev2_00[b];
			case 2:
				return Japanese.ev3_00[b];
			case 3:
				return Japanese.ev4_00[b];
			case 4:
				return Japanese.ev5_00[b];
			default :
				return string.Empty;
			}
		case 23:
			switch(a)
			{
			case 0:
				return Korean.ev1_00[b];
			case 1:
				return Korean.ev2_00[b];
			case 2:
				return Korean.ev3_00[b];
			case 3:
				return Korean.ev4_00[b];
			case 4:
				return Korean.ev5_00[b];
			default :
				return string.Empty;
			}
		case 28:
			switch(a)
			{
			case 0:
				return Portuguese.ev1_00[b];
			case 1:
				return Portuguese.ev2_00[b];
			case 2:
				return Portuguese.ev3_00[b];
			case 3:
				return Portuguese.ev4_00[b];
			case 4:
				return Portuguese.ev5_00[b];
			default :
				return string.Empty;
			}
		case 30:
			switch(a)
			{
			case 0:
				return Russian.ev1_00[b];
			case 1:
				return Russian.ev2_00[b];
			case 2:
				return Russian.ev3_00[b];
			case 3:
				return Russian.ev4_00[b];
			case 4:
				return Russian.ev5_00[b];
			default :
				return string.Empty;
			}
		case (int)SystemLanguage.English :
			switch(a)
			{
			case 0:
				return English.ev1_00[b];
			case 1:
				return English.ev2_00[b];
			case 2:
				return English.ev3_00[b];
			case 3:
				return English.ev4_00[b];
			case 4:
				return English.ev5_00[b];
			default :
				return string.Empty;
			}
		case (int)SystemLanguage.Spanish :
			switch(a)
			{
			case 0:
				return Spanish.ev1_00[b];
			case 1:
				return Spanish.ev2_00[b];
			case 2:
				return Spanish.ev3_00[b];
			case 3:
				return Spanish.ev4_00[b];
			case 4:
				return Spanish.ev5_00[b];
			default :
				return string.Empty;
			}
		case 13:
			switch(a)
			{
			case 0:
				return French.ev1_00[b];
			case 1:
				return French.ev2_00[b];
			case 2:
				return French.ev3_00[b];
			case 3:
				return French.ev4_00[b];
			case 4:
				return French.ev5_00[b];
			default :
				return string.Empty;
			}
		case (int)SystemLanguage.German :
			switch(a)
			{
			case 0:
				return German.ev1_00[b];
			case 1:
				return German.ev2_00[b];
			case 2:
				return German.ev3_00[b];
			case 3:
				return German.ev4_00[b];
			case 4:
				return German.ev5_00[b];
			default :
				return string.Empty;
			}
		default :
			switch(a)
			{
			case 0:
				return English.ev1_00[b];
			case 1:
				return English.ev2_00[b];
			case 2:
				return English.ev3_00[b];
			case 3:
				return English.ev4_00[b];
			case 4:
				return English.ev5_00[b];
			default :
				return string.Empty;
			}
		}
	}
	
	/// <summary>
	/// Same two-level lookup as StockNews_1 over the ev1_01 to ev5_01 arrays; a counts from 0 and
	/// values outside 0 to 4 give an empty string. For example, StockNews_2(0, 1) with German
	/// active returns German.ev1_01[1].
	/// </summary>
	public string StockNews_2(int a, int b)
	{
		switch(languagemode)
		{
		case 21:
			switch(a)
			{
			case 0:
				return Italian.ev1_01[b];
			case 1:
				return Italian.ev2_01[b];
			case 2:
				return Italian.ev3_01[b];
			case 3:
				return Italian.ev4_01[b];
			case 4:
				return Italian.ev5_01[b];
			default :
				return string.Empty;
			}
		case 22:
			switch(a)
			{
			case 0:
				return Japanese.ev1_01[b];
			case 1:
				return Japanese.ev2_01[b];
			case 2:
				return Japanese.ev3_01[b];
			case 3:
				return Japanese.ev4_01[b];
			case 4:
				return Japanese.ev5_01[b];
			default :
				return string.Empty;
			}
		case 23:
			switch(a)
			{
			case 0:
				return Korean.ev1_01[b];
			case 1:
				return Korean.ev2_01[b];
			case 2:
				return Korean.ev3_01[b];
			case 3:
				return Korean.ev4_01[b];
			case 4:
				return Korean.ev5_01[b];
			default :
				return string.Empty;
			}
		case 28:
			switch(a)
			{
			case 0:
				return Portuguese.ev1_01[b];
			case 1:
				return Portuguese.ev2_01[b];
			case 2:
				return Portuguese.ev3_01[b];
			case 3:
				return Portuguese.ev4_01[b];
			case 4:
				return Portuguese.ev5_01[b];
			default :
				return string.Empty;
			}
		case 30:
			switch(a)
			{
			case 0:
				return Russian.ev1_01[b];
			case 1:
				return Russian.ev2_01[b];
			case 2:
				return Russian.ev3_01[b];
			case 3:
				return Russian.ev4_01[b];
			case 4:
				return Russian.ev5_01[b];
			default :
				return string.Empty;
			}
		case (int)SystemLanguage.English :
			switch(a)
			{
			case 0:
				return English.ev1_01[b];
			case 1:
				return English.ev2_01[b];
			case 2:
				return English.ev3_01[b];
			case 3:
				return English.ev4_01[b];
			case 4:
				return English.ev5_01[b];
			default :
				return string.Empty;
			}
		case (int)SystemLanguage.Spanish :
			switch(a)
			{
			case 0:
				return Spanish.ev1_01[b];
			case 1:
				return Spanish.ev2_01[b];
			case 2:
				return Spanish.ev3_01[b];
			case 3:
				return Spanish.ev4_01[b];
			case 4:
				return Spanish.ev5_01[b];
			default :
				return string.Empty;
			}
		case 13:
			switch(a)
			{
			case 0:
				return French.ev1_01[b];
			case 1:
				return French.ev2_01[b];
			case 2:
				return French.ev3_01[b];
			case 3:
				return French.ev4_01[b];
			case 4:
				return French.ev5_01[b];
			default :
				return string.Empty;
			}
		case (int)SystemLanguage.German :
			switch(a)
			{
			case 0:
				return German.ev1_01[b];
			case 1:
				return German.ev2_01[b];
			case 2:
				return German.ev3_01[b];
			case 3:
				return German.ev4_01[b];
			case 4:
				return German.ev5_01[b];
			default :
				return string.Empty;
			}
		default :
			switch(a)
			{
			case 0:
				return English.ev1_01[b];
			case 1:
				return English.ev2_01[b];
			case 2:
				return English.ev3_01[b];
			case 3:
				return English.ev4_01[b];
			case 4:
				return English.ev5_01[b];
			default :
				return string.Empty;
			}
		}
	}

	/// <summary>
	/// Takes a month counted from 1 and returns that language's month entry at a-1.
	/// </summary>
	public string Month(int a)
	{
		// Clamps only from below: 0 or a negative value reads the first entry. For example,
		// Month(0) and Month(1) both return month[0], and Month(12) returns month[11]. Nothing
		// clamps the top, so a past the table length throws.
		if(a < 1) { a = 1; }
		
		switch(languagemode)
		{
		case 21:
			return Italian.month[a-1];
		case 22:
			return Japanese.month[a-1];
		case 23:
			return Korean.month[a-1];
		case 28:
			return Portuguese.month[a-1];
		case 30:
			return Russian.month[a-1];
		case (int)SystemLanguage.English :
			return English.month[a-1];
		case 13:
			return French.month[a-1];
		case (int)SystemLanguage.German :
			return German.month[a-1];
		case (int)SystemLanguage.Spanish :
			return Spanish.month[a-1];
		default :
			return English.month[a-1];
		}
	}

	/// <summary>
	/// Same counted-from-1 lookup as Month, over the day arrays. Days(0) and Days(1) both return
	/// day[0], and a too large for the table throws.
	/// </summary>
	public string Days(int a)
	{
		if(a < 1) { a = 1; }
		
		switch(languagemode)
		{
		case 21:
			return Italian.day[a-1];
		case 22:
			return Japanese.day[a-1];
		case 23:
			return Korean.day[a-1];
		case 28:
			return Portuguese.day[a-1];
		case 30:
			return Russian.day[a-1];
		case (int)SystemLanguage.English :
			return English.day[a-1];
		case 13:
			return French.day[a-1];
		case (int)SystemLanguage.German :
			return German.day[a-1];
		case (int)SystemLanguage.Spanish :
			return Spanish.day[a-1];
		default :
			return English.day[a-1];
		}
	}

	/// <summary>
	/// Reads the ev_top array for the current language and returns entry a.
	/// </summary>
	public string stockE(int a)
	{
		switch(languagemode)
		{
		case 21:
			return Italian.ev_top[a];
		case 22:
			return Japanese.ev_top[a];
		case 23:
			return Korean.ev_top[a];
		case 28:
			return Portuguese.ev_top[a];
		case 30:
			return Russian.ev_top[a];
		case (int)SystemLanguage.English :
			return English.ev_top[a];
		case 13:
			return French.ev_top[a];
		case (int)SystemLanguage.German :
			return German.ev_top[a];
		case (int)SystemLanguage.Spanish :
			return Spanish.ev_top[a];
		default :
			return English.ev_top[a];
		}
	}

	/// <summary>
	/// Reads the stockpops array for the current language and returns entry a.
	/// </summary>
	public string stockF(int a)
	{
		switch(languagemode)
		{
		case 21:
			return Italian.stockpops[a];
		case 22:
			return Japanese.stockpops[a];
		case 23:
			return Korean.stockpops[a];
		case 28:
			return Portuguese.stockpops[a];
		case 30:
			return Russian.stockpops[a];
		case (int)SystemLanguage.English :
			return English.stockpops[a];
		case 13:
			return French.stockpops[a];
		case (int)SystemLanguage.German :
			return German.stockpops[a];
		case (int)SystemLanguage.Spanish :
			return Spanish.stockpops[a];
		default :
			return English.stockpops[a];
		}
	}
	
	/// <summary>
	/// Reads the preftext array for the current language and returns entry a.
	/// </summary>
	public string stockpref(int a)
	{
		switch(languagemode)
		{
		case 21:
			return Italian.preftext[a];
		case 22:
			return Japanese.preftext[a];
		case 23:
			return Korean.preftext[a];
		case 28:
			return Portuguese.preftext[a];
		case 30:
			return Russian.preftext[a];
		case (int)SystemLanguage.English :
			return English.preftext[a];
		case 13:
			return French.preftext[a];
		case (int)SystemLanguage.German :
			return German.preftext[a];
		case (int)SystemLanguage.Spanish :
			return Spanish.preftext[a];
		default :
			return English.preftext[a];
		}
	}

	/// <summary>
	/// Returns entry a of the Invest1 array for the current language, with English for unknown
	/// codes.
	/// </summary>
	public string Invest1(int a)
	{
		switch(languagemode)
		{
		case 21:
			return Italian.Invest1[a];
		case 22:
			return Japanese.Invest1[a];
		case 23:
			return Korean.Invest1[a];
		case 28:
			return Portuguese.Invest1[a];
		case 30:
			return Russian.Invest1[a];
		case (int)SystemLanguage.English :
			return English.Invest1[a];
		case 13:
			return French.Invest1[a];
		case (int)SystemLanguage.German :
			return German.Invest1[a];
		case (int)SystemLanguage.Spanish :
			return Spanish.Invest1[a];
		default :
			return English.Invest1[a];
		}
	}

	/// <summary>
	/// The flag picks between two parallel arrays, Invest2_s when true and Invest2_f when false.
	/// The same index a is used for both, so each language needs both arrays long enough for it.
	/// </summary>
	public string InvestRe(bool suc , int a)
	{
		switch(languagemode)
		{
		case 21:
			// For example, InvestRe(false, 2) with Italian active returns Italian.Invest2_f[2].
			// Only the chosen array is indexed, so the other one may be shorter without throwing.
			return suc ? Italian.Invest2_s[a] : Italian.Invest2_f[a];
		case 22:
			return suc ? Japanese.Invest2_s[a] : Japanese.Invest2_f[a];
		case 23:
			return suc ? Korean.Invest2_s[a] : Korean.Invest2_f[a];
		case 28:
			return suc ? Portuguese.Invest2_s[a] :  Portuguese.Invest2_f[a];
		case 30:
			return suc ? Russian.Invest2_s[a] : Russian.Invest2_f[a];
		case (int)SystemLanguage.English :
			return suc ? English.Invest2_s[a] : English.Invest2_f[a];
		case 13:
			return suc ? French.Invest2_s[a] : French.Invest2_f[a];
		case (int)SystemLanguage.German :
			return suc ? German.Invest2_s[a] : German.Invest2_f[a];
		case (int)SystemLanguage.Spanish :
			return suc ? Spanish.Invest2_s[a] : Spanish.Invest2_f[a];
		default :
			return suc ? English.Invest2_s[a] : English.Invest2_f[a];
		}
	}

	/// <summary>
	/// Returns entry a of the Invest3_1 array for the current language.
	/// </summary>
	public string Invest3_1(int a)
	{
		switch(languagemode)
		{
		case 21:
			return Italian.Invest3_1[a];
		case 22:
			return Japanese.Invest3_1[a];
		case 23:
			return Korean.Invest3_1[a];
		case 28:
			return Portuguese.Invest3_1[a];
		case 30:
			return Russian.Invest3_1[a];
		case (int)SystemLanguage.English :
			return English.Invest3_1[a];
		case 13:
			return French.Invest3_1[a];
		case (int)SystemLanguage.German :
			return German.Invest3_1[a];
		case (int)SystemLanguage.Spanish :
			return Spanish.Invest3_1[a];
		default :
			return English.Invest3_1[a];
		}
	}

	/// <summary>
	/// Returns entry a of the Invest3_2 array for the current language, with English for unknown
	/// codes.
	/// </summary>
	public string Invest3_2(int a)
	{
		switch(languagemode)
		{
		case 21:
			return Italian.Invest3_2[a];
		case 22:
			return Japanese.Invest3_2[a];
		case 23:
			return Korean.Invest3_2[a];
		case 28:
			return Portuguese.Invest3_2[a];
		case 30:
			return Russian.Invest3_2[a];
		case (int)SystemLanguage.English :
			return English.Invest3_2[a];
		case 13:
			return French.Invest3_2[a];
		case (int)SystemLanguage.German :
			return German.Invest3_2[a];
		case (int)SystemLanguage.Spanish :
			return Spanish.Invest3_2[a];
		default :
			return English.Invest3_2[a];
		}
	}

	/// <summary>
	/// Returns entry a of the Loan1 array for the current language.
	/// </summary>
	public string Loan1(int a)
	{
		switch(languagemode)
		{
		case 21:
			return Italian.Loan1[a];
		case 22:
			return Japanese.Loan1[a];
		case 23:
			return Korean.Loan1[a];
		case 28:
			return Portuguese.Loan1[a];
		case 30:
			return Russian.Loan1[a];
		case (int)SystemLanguage.English :
			return English.Loan1[a];
		case 13:
			return French.Loan1[a];
		case (int)SystemLanguage.German :
			return German.Loan1[a];
		case (int)SystemLanguage.Spanish :
			return Spanish.Loan1[a];
		default :
			return English.Loan1[a];
		}
	}

	/// <summary>
	/// Returns entry a of the Loan2 array for the current language, with English for unknown codes.
	/// </summary>
	public string Loan2(int a)
	{
		switch(languagemode)
		{
		case 21:
			return Italian.Loan2[a];
		case 22:
			return Japanese.Loan2[a];
		case 23:
			return Korean.Loan2[a];
		case 28:
			return Portuguese.Loan2[a];
		case 30:
			return Russian.Loan2[a];
		case (int)SystemLanguage.English :
			return English.Loan2[a];
		case 13:
			return French.Loan2[a];
		case (int)SystemLanguage.German :
			return German.Loan2[a];
		case (int)SystemLanguage.Spanish :
			return Spanish.Loan2[a];
		default :
			return English.Loan2[a];
		}
	}

	/// <summary>
	/// Returns entry a of the gold1 array for the current language.
	/// </summary>
	public string Gold1(int a)
	{
		switch(languagemode)
		{
		case 21:
			return Italian.gold1[a];
		case 22:
			return Japanese.gold1[a];
		case 23:
			return Korean.gold1[a];
		case 28:
			return Portuguese.gold1[a];
		case 30:
			return Russian.gold1[a];
		case (int)SystemLanguage.English :
			return English.gold1[a];
		case 13:
			return French.gold1[a];
		case (int)SystemLanguage.German :
			return German.gold1[a];
		case (int)SystemLanguage.Spanish :
			return Spanish.gold1[a];
		default :
			return English.gold1[a];
		}
	}

	/// <summary>
	/// Returns entry a of the gold2 array for the current language, with English for unknown codes.
	/// </summary>
	public string Gold2(int a)
	{
		switch(languagemode)
		{
		case 21:
			return Italian.gold2[a];
		case 22:
			return Japanese.gold2[a];
		case 23:
			return Korean.gold2[a];
		case 28:
			return Portuguese.gold2[a];
		case 30:
			return Russian.gold2[a];
		case (int)SystemLanguage.English :
			return English.gold2[a];
		case 13:
			return French.gold2[a];
		case (int)SystemLanguage.German :
			return German.gold2[a];
		case (int)SystemLanguage.Spanish :
			return Spanish.gold2[a];
		default :
			return English.gold2[a];
		}
	}

	/// <summary>
	/// Returns entry a of the work1 array for the current language; Work2 to Work4 below follow the
	/// same pattern over work2 to work4.
	/// </summary>
	public string Work1(int a)
	{
		switch(languagemode)
		{
		case 21:
			return Italian.work1[a];
		case 22:
			return Japanese.work1[a];
		case 23:
			return Korean.work1[a];
		case 28:
			return Portuguese.work1[a];
		case 30:
			return Russian.work1[a];
		case (int)SystemLanguage.English :
			return English.work1[a];
		case 13:
			return French.work1[a];
		case (int)SystemLanguage.German :
			return German.work1[a];
		case (int)SystemLanguage.Spanish :
			return Spanish.work1[a];
		default :
			return English.work1[a];
		}
	}

	/// <summary>
	/// Returns entry a of the work2 array for the current language.
	/// </summary>
	public string Work2(int a)
	{
		switch(languagemode)
		{
		case 21:
			return Italian.work2[a];
		case 22:
			return Japanese.work2[a];
		case 23:
			return Korean.work2[a];
		case 28:
			return Portuguese.work2[a];
		case 30:
			return Russian.work2[a];
		case (int)SystemLanguage.English :
			return English.work2[a];
		case 13:
			return French.work2[a];
		case (int)SystemLanguage.German :
			return German.work2[a];
		case (int)SystemLanguage.Spanish :
			return Spanish.work2[a];
		default :
			return English.work2[a];
		}
	}

	/// <summary>
	/// Returns entry a of the work3 array for the current language.
	/// </summary>
	public string Work3(int a)
	{
		switch(languagemode)
		{
		case 21:
			return Italian.work3[a];
		case 22:
			return Japanese.work3[a];
		case 23:
			return Korean.work3[a];
		case 28:
			return Portuguese.work3[a];
		case 30:
			return Russian.work3[a];
		case (int)SystemLanguage.English :
			return English.work3[a];
		case 13:
			return French.work3[a];
		case (int)SystemLanguage.German :
			return German.work3[a];
		case (int)SystemLanguage.Spanish :
			return Spanish.work3[a];
		default :
			return English.work3[a];
		}
	}
	
	/// <summary>
	/// Returns entry a of the work4 array for the current language.
	/// </summary>
	public string Work4(int a)
	{
		switch(languagemode)
		{
		case 21:
			return Italian.work4[a];
		case 22:
			return Japanese.work4[a];
		case 23:
			return Korean.work4[a];
		case 28:
			return Portuguese.work4[a];
		case 30:
			return Russian.work4[a];
		case (int)SystemLanguage.English :
			return English.work4[a];
		case 13:
			return French.work4[a];
		case (int)SystemLanguage.German :
			return German.work4[a];
		case (int)SystemLanguage.Spanish :
			return Spanish.work4[a];
		default :
			return English.work4[a];
		}
	}

	/// <summary>
	/// Reads the bank1 array for the current language and returns entry a. This is a different
	/// table from the bankpart1 array that BankPack reads.
	/// </summary>
	public string BankA(int a)
	{
		switch(languagemode)
		{
		case 21:
			return Italian.bank1[a];
		case 22:
			return Japanese.bank1[a];
		case 23:
			return Korean.bank1[a];
		case 28:
			return Portuguese.bank1[a];
		case 30:
			return Russian.bank1[a];
		case (int)SystemLanguage.English :
			return English.bank1[a];
		case 13:
			return French.bank1[a];
		case (int)SystemLanguage.German :
			return German.bank1[a];
		case (int)SystemLanguage.Spanish :
			return Spanish.bank1[a];
		default :
			return English.bank1[a];
		}
	}

	/// <summary>
	/// Reads the taxres array for the current language and returns entry a.
	/// </summary>
	public string TaxA(int a)
	{
		switch(languagemode)
		{
		case 21:
			return Italian.taxres[a];
		case 22:
			return Japanese.taxres[a];
		case 23:
			return Korean.taxres[a];
		case 28:
			return Portuguese.taxres[a];
		case 30:
			return Russian.taxres[a];
		case (int)SystemLanguage.English :
			return English.taxres[a];
		case 13:
			return French.taxres[a];
		case (int)SystemLanguage.German :
			return German.taxres[a];
		case (int)SystemLanguage.Spanish :
			return Spanish.taxres[a];
		default :
			return English.taxres[a];
		}
	}

	/// <summary>
	/// Reads the taxres2 array for the current language and returns entry a.
	/// </summary>
	public string TaxB(int a)
	{
		switch(languagemode)
		{
		case 21:
			return Italian.taxres2[a];
		case 22:
			return Japanese.taxres2[a];
		case 23:
			return Korean.taxres2[a];
		case 28:
			return Portuguese.taxres2[a];
		case 30:
			return Russian.taxres2[a];
		case (int)SystemLanguage.English :
			return English.taxres2[a];
		case 13:
			return French.taxres2[a];
		case (int)SystemLanguage.German :
			return German.taxres2[a];
		case (int)SystemLanguage.Spanish :
			return Spanish.taxres2[a];
		default :
			return English.taxres2[a];
		}
	}

	/// <summary>
	/// Reads the usegold array for the current language and returns entry a.
	/// </summary>
	public string GoldPop(int a)
	{
		switch(languagemode)
		{
		case 21:
			return Italian.usegold[a];
		case 22:
			return Japanese.usegold[a];
		case 23:
			return Korean.usegold[a];
		case 28:
			return Portuguese.usegold[a];
		case 30:
			return Russian.usegold[a];
		case (int)SystemLanguage.English :
			return English.usegold[a];
		case 13:
			return French.usegold[a];
		case (int)SystemLanguage.German :
			return German.usegold[a];
		case (int)SystemLanguage.Spanish :
			return Spanish.usegold[a];
		default :
			return English.usegold[a];
		}
	}

	/// <summary>
	/// Returns entry a of the EnemyPop array for the current language, with English for unknown
	/// codes.
	/// </summary>
	public string EnemyPop(int a)
	{
		switch(languagemode)
		{
		case 21:
			return Italian.EnemyPop[a];
		case 22:
			return Japanese.EnemyPop[a];
		case 23:
			return Korean.EnemyPop[a];
		case 28:
			return Portuguese.EnemyPop[a];
		case 30:
			return Russian.EnemyPop[a];
		case (int)SystemLanguage.English :
			return English.EnemyPop[a];
		case 13:
			return French.EnemyPop[a];
		case (int)SystemLanguage.German :
			return German.EnemyPop[a];
		case (int)SystemLanguage.Spanish :
			return Spanish.EnemyPop[a];
		default :
			return English.EnemyPop[a];
		}
	}

	/// <summary>
	/// Reads the MainViews array for the current language and returns entry a.
	/// </summary>
	public string MainView(int a)
	{
		switch(languagemode)
		{
		case 21:
			return Italian.MainViews[a];
		case 22:
			return Japanese.MainViews[a];
		case 23:
			return Korean.MainViews[a];
		case 28:
			return Portuguese.MainViews[a];
		case 30:
			return Russian.MainViews[a];
		case (int)SystemLanguage.English :
			return English.MainViews[a];
		case 13:
			return French.MainViews[a];
		case (int)SystemLanguage.German :
			return German.MainViews[a];
		case (int)SystemLanguage.Spanish :
			return Spanish.MainViews[a];
		default :
			return English.MainViews[a];
		}
	}

	/// <summary>
	/// Returns entry a of the tutorial1 array for the current language.
	/// </summary>
	public string Tutorial1(int a)
	{
		switch(languagemode)
		{
		case 21:
			return Italian.tutorial1[a];
		case 22:
			return Japanese.tutorial1[a];
		case 23:
			return Korean.tutorial1[a];
		case 28:
			return Portuguese.tutorial1[a];
		case 30:
			return Russian.tutorial1[a];
		case (int)SystemLanguage.English :
			return English.tutorial1[a];
		case 13:
			return French.tutorial1[a];
		case (int)SystemLanguage.German :
			return German.tutorial1[a];
		case (int)SystemLanguage.Spanish :
			return Spanish.tutorial1[a];
		default :
			return English.tutorial1[a];
		}
	}

	/// <summary>
	/// Returns entry a of the tutorial2 array for the current language.
	/// </summary>
	public string Tutorial2(int a)
	{
		switch(languagemode)
		{
		case 21:
			return Italian.tutorial2[a];
		case 22:
			return Japanese.tutorial2[a];
		case 23:
			return Korean.tutorial2[a];
		case 28:
			return Portuguese.tutorial2[a];
		case 30:
			return Russian.tutorial2[a];
		case (int)SystemLanguage.English :
			return English.tutorial2[a];
		case 13:
			return French.tutorial2[a];
		case (int)SystemLanguage.German :
			return German.tutorial2[a];
		case (int)SystemLanguage.Spanish :
			return Spanish.tutorial2[a];
		default :
			return English.tutorial2[a];
		}
	}

	/// <summary>
	/// Reads the UIBase array for the current language and returns entry a.
	/// </summary>
	public string UiBase(int a)
	{
		switch(languagemode)
		{
		case 21:
			return Italian.UIBase[a];
		case 22:
			return Japanese.UIBase[a];
		case 23:
			return Korean.UIBase[a];
		case 28:
			return Portuguese.UIBase[a];
		case 30:
			return Russian.UIBase[a];
		case (int)SystemLanguage.English :
			return English.UIBase[a];
		case 13:
			return French.UIBase[a];
		case (int)SystemLanguage.German :
			return German.UIBase[a];
		case (int)SystemLanguage.Spanish :
			return Spanish.UIBase[a];
		default :
			return English.UIBase[a];
		}
	}
	
	/// <summary>
	/// Reads the MainViews2 array for the current language and returns entry a.
	/// </summary>
	public string MainView2(int a)
	{
		switch(languagemode)
		{
		case 21:
			return Italian.MainViews2[a];
		case 22:
			return Japanese.MainViews2[a];
		case 23:
			return Korean.MainViews2[a];
		case 28:
			return Portuguese.MainViews2[a];
		case 30:
			return Russian.MainViews2[a];
		case (int)SystemLanguage.English :
			return English.MainViews2[a];
		case 13:
			return French.MainViews2[a];
		case (int)SystemLanguage.German :
			return German.MainViews2[a];
		case (int)SystemLanguage.Spanish :
			return Spanish.MainViews2[a];
		default :
			return English.MainViews2[a];
		}
	}
	
	/// <summary>
	/// Returns entry a of the StockBase array for the current language, with English for unknown
	/// codes.
	/// </summary>
	public string StockBase(int a)
	{
		switch(languagemode)
		{
		case 21:
			return Italian.StockBase[a];
		case 22:
			return Japanese.StockBase[a];
		case 23:
			return Korean.StockBase[a];
		case 28:
			return Portuguese.StockBase[a];
		case 30:
			return Russian.StockBase[a];
		case (int)SystemLanguage.English :
			return English.StockBase[a];
		case 13:
			return French.StockBase[a];
		case (int)SystemLanguage.German :
			return German.StockBase[a];
		case (int)SystemLanguage.Spanish :
			return Spanish.StockBase[a];
		default :
			return English.StockBase[a];
		}
	}

	/// <summary>
	/// Returns entry a of the BalckMarket array for the current language; the method and the array
	/// share that spelling.
	/// </summary>
	public string BalckMarket(int a)
	{
		switch(languagemode)
		{
		case 21:
			return Italian.BalckMarket[a];
		case 22:
			return Japanese.BalckMarket[a];
		case 23:
			return Korean.BalckMarket[a];
		case 28:
			return Portuguese.BalckMarket[a];
		case 30:
			return Russian.BalckMarket[a];
		case (int)SystemLanguage.English :
			return English.BalckMarket[a];
		case 13:
			return French.BalckMarket[a];
		case (int)SystemLanguage.German :
			return German.BalckMarket[a];
		case (int)SystemLanguage.Spanish :
			return Spanish.BalckMarket[a];
		default :
			return English.BalckMarket[a];
		}
	}
	
	/// <summary>
	/// Returns entry a of the StockPro array for the current language. Like every lookup here, it
	/// throws on an index outside the chosen array and uses English for codes without a case.
	/// </summary>
	public string StockPro(int a)
	{
		switch(languagemode)
		{
		case 21:
			return Italian.StockPro[a];
		case 22:
			return Japanese.StockPro[a];
		case 23:
			return Korean.StockPro[a];
		case 28:
			return Portuguese.StockPro[a];
		case 30:
			return Russian.StockPro[a];
		case (int)SystemLanguage.English :
			return English.StockPro[a];
		case 13:
			return French.StockPro[a];
		case (int)SystemLanguage.German :
			return German.StockPro[a];
		case (int)SystemLanguage.Spanish :
			return Spanish.StockPro[a];
		default :
			return English.StockPro[a];
		}
	}
}
