/*
 * Keeps a fixed set of inactive copies of the floating-text prefab under this object and hands out
 * the first inactive one, or null when all are showing. WorkCTRL deactivates each copy after use,
 * which returns it to the pool. current and the pool are set in Awake, so lookups must come after that.
 */
using UnityEngine;
using System.Collections.Generic;

public class WorkOBjPooling : MonoBehaviour {
    public static WorkOBjPooling current;
    public GameObject pooltext;
    public List<GameObject> poolobjList;
    public int poolAmount= 15;

    private void Awake() {
        current = this;
        poolobjList = new List<GameObject>();
        for (int i = 0; i < poolAmount; i++) {
            GameObject obj = Instantiate(pooltext);
            obj.transform.parent = this.transform;
            obj.SetActive(false);
            poolobjList.Add(obj);
        }
    }

    public GameObject GetPoolObj() {
        for (int i = 0; i < poolAmount; i++) {
            if (!poolobjList[i].activeInHierarchy) {
                return poolobjList[i];
            }
        }
        return null;
    }
}
