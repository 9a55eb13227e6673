/*
 * Shows goA and hides goB at start, then after timer seconds swaps them, hiding goA and showing
 * goB.
 */
using UnityEngine;
using System.Collections;

public class ObjectSetAction : MonoBehaviour {

    public GameObject goA;
    public GameObject goB;
    public float timer;

	// Use this for initialization
	void Start () {
        goA.SetActive(true);
        goB.SetActive(false);
        StartCoroutine("SetObjAction");
	}

    IEnumerator SetObjAction()
    {
        goA.SetActive(true);
        yield return new WaitForSeconds(timer);
        goA.SetActive(false);
        goB.SetActive(true);
    }

}
