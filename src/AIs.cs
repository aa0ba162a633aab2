/*
 * Holds names and money balances for five entries, indexed 0 to 4; the getters read an entry by
 * index and UnderAttack subtracts an amount from one balance.
 */
using UnityEngine;
using DG.Tweening;

public class AIs : MonoBehaviour {

	public GameObject Economyindex;
	string[] names = new string[5];
	long[] money = new long[5];
	long[] valmoney = new long[5];	
	int[] property = new int[200];

	public long MoneyAmount(int a){
		return money[a];
	}
	public string EnenyName(int a){
		return names[a];
	}
	public void UnderAttack (int num, long amount){
		money [num] -= amount;
	}

	public void FirstSet () {
	}

	public void PorpertyCall (long val, long cost, int num){
	}
}
