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
	public void PrintTexts(long aaa, int qqq){
		GameObject pff = StockPrefabPool.stcurrent.GetstPoolObj();
		if(pff == null){
			Debug.Log("asd load Fail");
			return;
		}
		TextMesh pff2 = pff.GetComponent<TextMesh>();

		stringtmp.Remove(0, stringtmp.Length);
		pff = null;
		if(qqq == 0){
			stringtmp.Append(localizes.stockpref(0));
			stringtmp.Append(" ");
			stringtmp.Append(aaa);
			stringtmp.Append(" ");
			stringtmp.Append(localizes.stockpref(2));
			pff2.text = stringtmp.ToString();

			pff2.transform.position = transform.position;
			pff2.gameObject.SetActive(true);
		}else if(qqq == 1){
			stringtmp.Append(localizes.stockpref(1));
			stringtmp.Append(" ");
			stringtmp.Append(aaa);
			stringtmp.Append(" ");
			stringtmp.Append(localizes.stockpref(2));
			pff2.text = stringtmp.ToString();
			pff2.transform.position = transform.position;
			pff2.gameObject.SetActive(true);
		}else if(qqq == 2){
			pff2.text = localizes.stockpref(3);
			pff2.transform.position = transform.position;
			pff2.gameObject.SetActive(true);
		}else if(qqq == 3){
			pff2.text = localizes.stockpref(4);
			pff2.transform.position = transform.position;
			pff2.gameObject.SetActive(true);
		}else{
			pff2.text = localizes.stockpref(5);
			pff2.transform.position = transform.position;
			pff2.gameObject.SetActive(true);
		}
		
		StartCoroutine(PoolObjSetactive(pff2));
	}
	IEnumerator PoolObjSetactive(TextMesh pff){
		yield return new WaitForSeconds(0.5f);
		pff.gameObject.SetActive(false);
	}
}
