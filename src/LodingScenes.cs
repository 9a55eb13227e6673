/*
 * Starts loading the scene named in GlobalParameter.ScenesName without activating it. Meanwhile
 * the slider advances a fixed 0.03 per frame, and the scene may activate once that value reaches
 * 1.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class LodingScenes : MonoBehaviour {


    private AsyncOperation asyncOperation;
    public Slider loadSlider;
    private float progressNumber;
	
    void Start()
    {
        StartCoroutine("LoadingScenesProgress");
    }
    
    IEnumerator LoadingScenesProgress()
    {
        asyncOperation = SceneManager.LoadSceneAsync(GlobalParameter.ScenesName);
        progressNumber = asyncOperation.progress;
        asyncOperation.allowSceneActivation = false;
        yield return asyncOperation;
    }
	// Update is called once per frame
	void Update () {
       
        // Starting from zero, 34 frames give 1.02; the next frame clamps it to 1 and activates the
        // scene.
        if (progressNumber < 1)
        {
            progressNumber += 0.03f;
        }
        else
        {
            progressNumber = 1.0f;
            asyncOperation.allowSceneActivation = true;
        }
        loadSlider.value = progressNumber;
	}
}
