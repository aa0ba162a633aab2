/*
 * Shows a brief localized text for a share event. PrintTexts takes an inactive TextMesh from
 * StockPrefabPool, fills it according to kind, moves it to this object's position and activates
 * it. Half a second later it is switched off so the pool can reuse it. The static stcurrentshow,
 * set in Awake, gives other scripts this instance.
 */
using UnityEngine;
using System.Collections;
using System.Text;
public class ForPoolPrint : MonoBehaviour {
	public static ForPoolPrint stcurrentshow;
	public GameObject localize;
	private LocalizingCTRL localizes;

	private StringBuilder stringtmp = new StringBuilder();

	void Awake(){

		stcurrentshow = this;
		localizes = localize.GetComponent<LocalizingCTRL>();
	}
	public void PrintTexts(long shares, int kind){
		GameObject pooled = StockPrefabPool.stcurrent.GetstPoolObj();
		// The pool returns null when every pooled object is active; nothing is shown then.
		if(pooled == null){
			Debug.Log("asd load Fail");
			return;
		}
		TextMesh label = pooled.GetComponent<TextMesh>();

		stringtmp.Remove(0, stringtmp.Length);
		pooled = null;
		// Kinds 0 and 1 build prefix, shares and suffix from stockpref entries 0 or 1 and then 2;
		// kinds 2 and 3 and any other value use the single entries 3, 4 and 5.
		if(kind == 0){
			stringtmp.Append(localizes.stockpref(0));
			stringtmp.Append(" ");
			stringtmp.Append(shares);
			stringtmp.Append(" ");
			stringtmp.Append(localizes.stockpref(2));
			label.text = stringtmp.ToString();

			label.transform.position = transform.position;
			label.gameObject.SetActive(true);
		}else if(kind == 1){
			stringtmp.Append(localizes.stockpref(1));
			stringtmp.Append(" ");
			stringtmp.Append(shares);
			stringtmp.Append(" ");
			stringtmp.Append(localizes.stockpref(2));
			label.text = stringtmp.ToString();
			label.transform.position = transform.position;
			label.gameObject.SetActive(true);
		}else if(kind == 2){
			label.text = localizes.stockpref(3);
			label.transform.position = transform.position;
			label.gameObject.SetActive(true);
		}else if(kind == 3){
			label.text = localizes.stockpref(4);
			label.transform.position = transform.position;
			label.gameObject.SetActive(true);
		}else{
			label.text = localizes.stockpref(5);
			label.transform.position = transform.position;
			label.gameObject.SetActive(true);
		}
		
		StartCoroutine(PoolObjSetactive(label));
	}
	IEnumerator PoolObjSetactive(TextMesh label){
		yield return new WaitForSeconds(0.5f);
		label.gameObject.SetActive(false);
	}
}
