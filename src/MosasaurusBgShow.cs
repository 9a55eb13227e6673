/*
 * Shows the one background in objArray whose GameObject name matches exactly and hides the rest;
 * Start picks "bg1", and Bg1 to Bg3 switch among three names.
 */
using UnityEngine;

public class MosasaurusBgShow : MonoBehaviour {

    public GameObject[] objArray;  
	// Use this for initialization
	void Start () {
        Bg1();
	}
	
	// Update is called once per frame
	void Update () {
	}

    public void ShowCloseBg(string name)
    {
        for (int i = 0; i < objArray.Length; i++)
        {
            // A name that matches nothing hides every entry, and entries with duplicate names all
            // show.
            if (objArray[i].name == name)
            {
                objArray[i].gameObject.SetActive(true);
            }
            else
            {
                objArray[i].gameObject.SetActive(false);
            }
        }
    }
    public void Bg1()
    {
        ShowCloseBg("bg1");
    }
    public void Bg2()
    {
        ShowCloseBg("bg2");
    }
    public void Bg3()
    {
        ShowCloseBg("bg3");
    }
}
