/*
 * Keeps the Text hidden for Timer seconds, then shows it and plays its "text Animation" clip.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;



public class PlayerTextAnim : MonoBehaviour {

    private Animation anim;
    public float Timer;

    private Text text;


    void Awake()
    {
        text = GetComponent<Text>();
        anim = GetComponent<Animation>();
    }
	// Use this for initialization
	void Start () {
        text.enabled = false;
        StartCoroutine("PlayerText");
	}

    IEnumerator PlayerText()
    {
        yield return new WaitForSeconds(Timer);
        // If the Animation is already playing at that moment, the text stays hidden for good.
        if (!anim.isPlaying)
        {
            text.enabled = true;
            anim.Play("text Animation");
        }
    }
}
