/*
 * Hides enterGo on start and shows it once more than five seconds of frame time have built up; the
 * button handler loads the select scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class EnterSelectScene : MonoBehaviour {

    public GameObject enterGo;
    public float timer = 0;

	// Use this for initialization
	void Start () {
        enterGo.SetActive(false);
    }
	
	// Update is called once per frame
	void Update () {
        // Past six seconds the timer stops growing.
        if (timer > 6)
        {
            return;
        }
        timer += Time.deltaTime; 
        if (timer > 5)
        {
            enterGo.SetActive(true);
        }
	}

    public void EnterSelectSceneClickButton()
    {
        SceneManager.LoadScene("select");
    }
}
