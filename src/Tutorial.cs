/*
 * Runs the intro sequence. A splash object shows for four seconds at start. ActingTutorials then
 * begins step 0, and each PressNext raises a shared step counter. Operation uses that counter to
 * switch panels and camera shots before the next localized line is typed out. Steps 0–3 take their
 * text from Tutorial1 and later steps from Tutorial2, with the index shifted down by four. At step
 * 12 the overlay closes and Player is told the tutorial is complete.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using System.Text;

public class Tutorial : MonoBehaviour {																																										
	public GameObject Appstart;
	public GameObject localize, main, manager, totalbase, skipbt;
	public GameObject[] a1 = new GameObject[3];
	public GameObject[] a2 = new GameObject[9];
	public Text[] enemyname = new Text[5];
	public InputField[] autos = new InputField[4];
	public Text saytext;
	public GameObject bts;
    /// <summary>
    /// Current tutorial step. ActingTutorials resets it to 0 and each PressNext raises it by one.
    /// Operation, the choice of text source and CallTextmove's button check all read it.
    /// </summary>
    private int textstep;

    private void Start() {
        StartCoroutine(Startapps());
    }

    private IEnumerator Startapps() {
        Appstart.SetActive(true);
        yield return new WaitForSeconds(4.0f);
        Appstart.SetActive(false);
    }

    public void ActingTutorials() {
        textstep = 0;
        totalbase.SetActive(true);
        a1[0].SetActive(true);
        Debug.Log("call tutorial");
        StartCoroutine(CallTextmove(localize.GetComponent<LocalizingCTRL>().Tutorial1(0)));
    }

    public void PressNext() {
        textstep++;
        // Panels for the new step are switched before its text starts. Operation has no branch
        // above 10, so steps 11 and 12 change no panels.
        Operation(textstep);
        if (textstep == 12) {
            totalbase.SetActive(false);
            GetComponent<Player>().TutorialComplete();
            return;
        }
        // Example: step 3 reads Tutorial1(3), and step 5 reads Tutorial2(1).
        if (textstep < 4) {
            StartCoroutine(CallTextmove(localize.GetComponent<LocalizingCTRL>().Tutorial1(textstep)));
        }
        else {
            StartCoroutine(CallTextmove(localize.GetComponent<LocalizingCTRL>().Tutorial2(textstep - 4)));
        }
    }

    /// <summary>
    /// Each step number turns on its own panels and usually turns off those of the step before.
    /// Steps 4 to 8 also move the camera through Manager.CameraShot. Step 2 hides the next-button
    /// row, and CallTextmove leaves it hidden at that step, so the player must continue through
    /// another control.
    /// </summary>
    public void Operation(int step) {
        if (step == 1) {
            a1[1].SetActive(true);
            skipbt.SetActive(true);
        }
        else if (step == 2) {
            a1[1].SetActive(false);
            a1[2].SetActive(true);
            bts.SetActive(false);
            skipbt.SetActive(false);
        }
        else if (step == 3) {
            a1[2].SetActive(false);
            a1[0].SetActive(false);
            a2[0].SetActive(true);
            skipbt.SetActive(true);
        }
        else if (step == 4) {
            manager.GetComponent<Manager>().CameraShot(0);
            a2[0].SetActive(true);
            a2[1].SetActive(true);
            skipbt.SetActive(true);
        }
        else if (step == 5) {
            manager.GetComponent<Manager>().CameraShot(1);
            a2[1].SetActive(false);
            a2[2].SetActive(true);
            skipbt.SetActive(true);
        }
        else if (step == 6) {
            manager.GetComponent<Manager>().CameraShot(2);
            skipbt.SetActive(true);
            a2[3].SetActive(true);
        }
        else if (step == 7) {
            manager.GetComponent<Manager>().CameraShot(2);
            a2[3].SetActive(false);
            a2[4].SetActive(true);
            skipbt.SetActive(true);
        }
        else if (step == 8) {
            manager.GetComponent<Manager>().CameraShot(3);
            a2[4].SetActive(false);
            a2[5].SetActive(true);
            skipbt.SetActive(true);
        }
        else if (step == 9) {
            a2[0].SetActive(false);
            a2[5].SetActive(false);
            a2[6].SetActive(true);
            a2[7].SetActive(true);
            manager.GetComponent<EconomicIndex>().CallView();
            manager.GetComponent<AllPopupManager>().Eindexpop();
        }
        else if (step == 10) {
            a2[7].SetActive(false);
            a2[8].SetActive(true);
        }
    }

    /// <summary>
    /// Reads the first four name fields and stops at the first empty one. An empty field replays
    /// the Tutorial1(4) line instead of advancing. Only when all four hold text are they passed to
    /// MainviewCTRL.FirstTutorialSet and the step advanced.
    /// </summary>
    public void EnemyNameCall() {
        string[] s = new string[4];
        bool allNamed = true;
        for (int i = 0; i < 4; i++) {
            s[i] = enemyname[i].text;
            if (s[i] != string.Empty) {
                allNamed = true;
            }
            else {
                allNamed = false;
                break;
            }
        }
        if (allNamed == false) {
            StartCoroutine(CallTextmove(localize.GetComponent<LocalizingCTRL>().Tutorial1(4)));
        }
        else {
            main.GetComponent<MainviewCTRL>().FirstTutorialSet(s);
            PressNext();
        }
    }

    /// <summary>
    /// Fills only the blank input fields with localized defaults, leaving typed names untouched.
    /// </summary>
    public void Auto() {
        for (int i = 0; i < 4; i++) {
            if (autos[i].text == string.Empty) {
                autos[i].text = localize.GetComponent<LocalizingCTRL>().auto(i);
            }
        }
    }

	  /// <summary>
	  /// Types a line one character at a time into saytext, hiding the next-button row first so the
	  /// player cannot advance mid-line. The 0.001 s wait is shorter than a frame, so roughly one
	  /// character appears per frame.
	  /// </summary>
	  IEnumerator CallTextmove(string line) {
		    StringBuilder tmpstring = new StringBuilder();
		    tmpstring.Remove(0, tmpstring.Length);
		    bts.SetActive(false);
		    yield return new WaitForSeconds(0.2f);
		    for (int i = 0; i < line.Length; i++) {
			    tmpstring.Append(line[i]);
			    saytext.text = tmpstring.ToString();
			    yield return new WaitForSeconds(0.001f);
		    }
	    // At step 2 the buttons stay hidden after typing, matching Operation's step 2.
	    if (textstep!=2) {
            bts.SetActive(true);
        }
	}
}
