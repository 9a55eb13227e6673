using UnityEngine;
using UnityEngine.SceneManagement;

public class StartSceneEnter : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}

    //只能进入场景（）--- (Button)
    public void StartScEnterClick()
    {
        // Opens the loading scene with whatever ScenesName holds, sc01_main unless a selection
        // changed it.
        SceneManager.LoadScene("Loding");
       
    }
}
