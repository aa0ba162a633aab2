/*
 * Keeps poolAmount inactive copies of stpoolText under this object; GetstPoolObj returns the first
 * inactive one, or null. The list is filled only in Start, so calls must come after it.
 */
using UnityEngine;
using System.Collections.Generic;

public class StockPrefabPool : MonoBehaviour {
	public static StockPrefabPool stcurrent;
	public int poolAmount = 15;

	public GameObject stpoolText;
	public List<GameObject> stpoolObjList;

	void Awake(){
		
		stcurrent = this;
	}
	// Use this for initialization
	void Start () {
		stpoolObjList = new List<GameObject>();
		for(int i = 0; i< poolAmount; i++){
			GameObject preppool = Instantiate(stpoolText);

			preppool.transform.parent = transform;
			preppool.transform.localPosition = Vector3.zero;

			preppool.SetActive(false);
			stpoolObjList.Add(preppool);
		}
	}
	public GameObject GetstPoolObj(){
		// Loops to poolAmount, so that field must not exceed the list's size after Start.
		for(int i = 0; i< poolAmount; i++){
			if(!stpoolObjList[i].activeInHierarchy){
				return stpoolObjList[i];
			}
		}
		return null;
	}
}
