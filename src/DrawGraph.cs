/*
 * Plots the price series from StocksCTRL.returnStock as a Vectrosity line, scales each value
 * against a computed midpoint, and writes the top, mid and bottom axis labels plus a marker
 * showing the last price. FirstSetting creates the line once in Start. Each later redraw goes
 * through threetypes or CurrentView. Both set the background and label visibility for
 * StocksCTRL.viewpoint, then call Drawing, which refills the shared buffer and resizes the same
 * line. PrefText shows short-lived pooled text at this object's position.
 */
using UnityEngine;
using Vectrosity;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using System.Text;

public class DrawGraph : MonoBehaviour {
	public Material aaa;
	/// <summary>
	/// Holds the plotted points; with capacity 100, only the last 100 positive prices stay on the
	/// graph.
	/// </summary>
	CircularBuffer<Vector3> buff = new CircularBuffer<Vector3>(100);
	public GameObject avr;
	public TextMesh avrtext;
	public GameObject localize;
	private LocalizingCTRL localizes;
	public GameObject stockCTRL;
	private StocksCTRL stocks;
	public Text[] tml = new Text[3];
	public GameObject tmlbg;
	public Texture[] te= new Texture[2];
	VectorLine line;
	Vector3 prefab1 = new Vector3(-18.79f, 23.23f, -0.78f);
	int count;
	int top;
	int mid;
	int low;
	int end;
	float minpoint_x = -42.74f;
	int[] arr = new int[100];
	Vector3 point;
	Vector3 firstpoint = new Vector3(-42.74f, 0, 5); 
	private StringBuilder stringtmp = new StringBuilder();


	void Awake(){
		stocks = stockCTRL.GetComponent<StocksCTRL>();
		localizes = localize.GetComponent<LocalizingCTRL>();
	}
	void Start () {
		FirstSetting();

	}
	void FirstSetting(){
		buff.Add(firstpoint);
		buff.Add(firstpoint + new Vector3(0.1f, 0, 0));
		// Seeded with two points 0.1 apart so the line exists before any data is drawn; Drawing
		// afterwards only resizes it.
		line = new VectorLine("aaaaa", buff.ToArray(), Color.blue, aaa, 6f, LineType.Continuous);
		line.Draw3DAuto();
	}

	public void PrefText(long shares, int kind){
		GameObject pff = StockPrefabPool.stcurrent.GetstPoolObj();

		stringtmp.Remove(0, stringtmp.Length);

		Debug.Log(pff);
		pff = null;

		if(pff){
			if(kind == 0){	
				stringtmp.Append(localizes.stockpref(0));
				stringtmp.Append(" ");
				stringtmp.Append("" + shares);
				stringtmp.Append(" ");
				stringtmp.Append(localizes.stockpref(2));
				pff.GetComponent<TextMesh>().text = stringtmp.ToString();
			}else if(kind == 1){
				stringtmp.Append(localizes.stockpref(1));
				stringtmp.Append(" ");
				stringtmp.Append(shares);
				stringtmp.Append(" ");
				stringtmp.Append(localizes.stockpref(2));
				pff.GetComponent<TextMesh>().text = stringtmp.ToString();
			}else if(kind == 2){
				pff.GetComponent<TextMesh>().text = localizes.stockpref(3);
			}else if(kind == 3){
				pff.GetComponent<TextMesh>().text = localizes.stockpref(4);
			}else{
				pff.GetComponent<TextMesh>().text = localizes.stockpref(5);
			}

			pff.transform.position = transform.position;
			pff.gameObject.SetActive(true);
			StartCoroutine(PoolObjSetactive(pff));
		}else{
			Debug.Log("Whatthefuck");
		}
	}
	/// <summary>
	/// Hides the pooled text after half a second, which lets StockPrefabPool hand it out again.
	/// </summary>
	IEnumerator PoolObjSetactive(GameObject pff){
		yield return new WaitForSeconds(0.5f);
		pff.SetActive(false);
	}
	public void threetypes(int i){
		// Viewpoint 0 hides the top and bottom labels; any other value shows them.
		StocksCTRL.viewpoint = i;
		if(StocksCTRL.viewpoint == 0){
			tmlbg.GetComponent<RawImage>().texture = te[0];
			tml[0].gameObject.SetActive(false);
			tml[2].gameObject.SetActive(false);
		}else{
			tmlbg.GetComponent<RawImage>().texture = te[1];
			tml[0].gameObject.SetActive(true);
			tml[2].gameObject.SetActive(true);
		}
		Drawing(StocksCTRL.viewpoint);
	}
	public void CurrentView(){
		if(StocksCTRL.viewpoint == 0){
			tmlbg.GetComponent<RawImage>().texture = te[0];
			tml[0].gameObject.SetActive(false);
			tml[2].gameObject.SetActive(false);
		}else{
			tmlbg.GetComponent<RawImage>().texture = te[1];
			tml[0].gameObject.SetActive(true);
			tml[2].gameObject.SetActive(true);
		}
		Drawing(StocksCTRL.viewpoint);
	}


	void Drawing(int span){
		buff.Clear();
		count = 0;
		
		arr = stocks.returnStock();

		// top becomes the largest value and low the smallest nonzero one, though low stays 0 if
		// arr[0] is 0.
		top = arr[0];
		low = arr[0];

		for(int i = 0; i< arr.Length; i++){
			if(arr[i] > top){
				top = arr[i];
			}

			if(arr[i] != 0){
				if(arr[i] < low){
					low = arr[i];
				}
			}
		}
		mid = (top + low)/2;
		// end finishes as the last nonzero entry in the array.
		for(int i = 0; i< arr.Length; i++){
			if(arr[i] != 0){
				end = arr[i];
			}
		}

		// Example for span 0 with prices 100, 120, 80: top 120, low 80, mid 100, end 80; neither
		// adjustment fires (104 is not below 100, 120 is not above 120), and 120 plots at (1.2 −
		// 1) × 1.17 × 3 ≈ 0.70.
		if(span == 0){
			if(end*1.3 < mid){
				mid = (int)(end*1.4);
			}
			if(top > low*1.5){
				mid = (int)((top+low)*0.5);
			}

			float Pos_x = minpoint_x;
			float Pos_y = 0;
			for(int i=0; i < arr.Length; i++){
				// Zero or negative entries are skipped without advancing x, so gaps close up; each
				// plotted point moves 0.04 to the right.
				if(arr[i] > 0){
					// Span 0 stretches heights three times more than the other views; a value
					// equal to mid sits at y 0.
					Pos_y = ((float)arr[i]/(float)mid - 1) * 1.17f * 3;
					point = new Vector3(Pos_x, Pos_y, -5f);
					buff.Add(point);

					Pos_x += 0.04f;
					count++;
				}else{

					
				}
				
			}
		}else{
			float Pos_x = minpoint_x;
			float Pos_y = 0;
			for(int i=0; i < arr.Length; i++){
				if(arr[i] > 0){
					Pos_y = ((float)arr[i]/(float)mid - 1) * 1.17f;
					point = new Vector3(Pos_x, Pos_y, -5f);
					buff.Add(point);

					Pos_x += 0.04f;
					count++;
				}else{
					
					}
				
			}
		}

		// A single plotted point is added twice so the line still has two points.
		if(count == 1){
			buff.Add(point);
		}

		line.Resize(buff.ToArray());
		line.Draw3DAuto();

		// Labels are widened after drawing: with top 120, low 80 and mid 100 they read 144, 100
		// and 64.
		if(low == mid){
			low = 0;
		}
		if(top == mid){
			top = (int)(mid * 1.2f);
		}
		if(low != 0){
			low = (int)(low * 0.8);
		}
		top = (int)(top * 1.2);
		tml[0].text = top.ToString();
		tml[1].text = mid.ToString();
		tml[2].text = low.ToString();
		// point holds the last plotted point, so the marker sits at the end of the line.
		AvrDraw(end, point);
	}

	void AvrDraw(int price, Vector3 at){
		avr.SetActive(true);
		avr.transform.position = at + new Vector3(0, 0, -1f);
		avrtext.text = price.ToString();
	}
	public void InfoInOut(bool a){
		// true hides the price text and sets CominfoActive; false shows the text and clears the
		// flag.
		if(a){
			avrtext.gameObject.SetActive(false);
			stocks.CominfoActive = true;
		}else{
			avrtext.gameObject.SetActive(true);
			stocks.CominfoActive = false;
		}
	}

	void tmp(){
		mid = arr[0];
		if(top == end){
			top = (int)(end*1.15f);
		}

		float Pos_x = minpoint_x;
		float Pos_y = 0;
		for(int i=0; i < arr.Length; i++){
			if(arr[i] > 0){
				Pos_y = ((float)arr[i]/(float)mid - 1) * 1.17f;
				point = new Vector3(Pos_x, Pos_y, -5f);
				buff.Add(point);
				Pos_x += 0.04f;
			}else{
				
			}
		}
		line = new VectorLine("a", buff.ToArray(), Color.white, aaa, 3.3f, LineType.Continuous);
		line.Draw3DAuto();
		

		if(low == mid){
			low = (int)(mid * 0.8f);
		}
		if(top == mid){
			top = (int)(mid * 1.2f);
		}
		if(top == end){
			float xx = ((float)top/(float)mid-1)*1.17f;
			top = (int)(mid * (1.17f / xx));
		}
		tml[0].text = top.ToString();
		tml[1].text = mid.ToString();
		tml[2].text = low.ToString();
	}
}
