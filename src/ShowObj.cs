using UnityEngine;
using System.Collections;

public class ShowObj : MonoBehaviour {
    public GameObject go;
    public float Timer;

    // Use this for initialization
    void Start()
    {
        go.gameObject.SetActive(false);
        StartCoroutine("ShowThisGo");
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Keeps go hidden for Timer seconds after Start, then shows it once.
    /// </summary>
    IEnumerator ShowThisGo()
    {
        yield return new WaitForSeconds(Timer);
        go.gameObject.SetActive(true);
    }
}
