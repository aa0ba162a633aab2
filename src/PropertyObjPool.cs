/*
 * Keeps reusable copies of the pooltext object under goal, reachable by other scripts through the
 * static pcurrent. Start builds poolAmount inactive clones, one per frame. GetPoolObj returns the
 * first clone that is not active in the hierarchy, or creates and appends a new one when all are
 * busy. Callers activate the object they get and deactivate it to give it back.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class PropertyObjPool : MonoBehaviour
{
    public static PropertyObjPool pcurrent;
    public GameObject pooltext;
    public GameObject goal;
    public int poolAmount = 15;
    public List<GameObject> poolobjList;
    Vector3 forscale = new Vector3(1, 1, 1);
    /// <summary>
    /// pcurrent is set in Awake so other scripts can reach the pool from their own Start.
    /// </summary>
    void Awake()
    {
        pcurrent = this;
    }

    void Start()
    {
        StartCoroutine(InitPool());
    }

    IEnumerator InitPool()
    {
        poolobjList = new List<GameObject>();
        for (int i = 0; i < poolAmount; i++)
        {
            GameObject ptObj = Instantiate(pooltext);
            ptObj.transform.parent = goal.transform;
            ptObj.transform.localScale = forscale;
            ptObj.SetActive(false);

            poolobjList.Add(ptObj);

            yield return new WaitForEndOfFrame();
        }
    }

    public GameObject GetPoolObj()
    {
        for (int i = 0; i < poolobjList.Count; i++)
        {
            if (!poolobjList[i].activeInHierarchy)
            {
                return poolobjList[i];
            }
        }
        // No free object was found, so the pool grows by one inactive clone, set up like the
        // initial ones, and returns it.
        GameObject ptObj = Instantiate(pooltext);
        ptObj.transform.parent = goal.transform;
        ptObj.transform.localScale = forscale;
        ptObj.SetActive(false);

        poolobjList.Add(ptObj);
        return poolobjList[poolobjList.Count - 1];
    }


}
