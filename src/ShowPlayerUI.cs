/*
 * Drives two toggled panels: the proportion view, which shows propoGo and DinosaurGo and enables
 * playAnimator, and the explanation panel explainGo. Each panel has a bool flag that its toggle
 * method and its close button both flip. Start hides both panels so the false flags match what is
 * on screen.
 */
using UnityEngine;


public class ShowPlayerUI : MonoBehaviour {

    public GameObject DinosaurGo;
    public GameObject propoGo;
    public GameObject explainGo;
    private bool isShowProportion = false;
    private bool isShowExplainUI = false;
    public  Animator playAnimator;

    void Awake()
    {
    }
	// Use this for initialization
	void Start () {
        playAnimator.enabled = false;
        ProportionClosePlayer();
        ExplainClose();
	}

    //判断是否 对比显示
    public void IsShowCloseProportion()
    {
        // The flag flips first, so a false-to-true change shows the view and a true-to-false
        // change hides it.
        isShowProportion = !isShowProportion;
        if (isShowProportion)
        {
            ProportionShowPlayer();
        }if (!isShowProportion)
        {
            ProportionClosePlayer();
        }
    }
    public void ClickButtonCloseProportion()
    {
        // Flips the flag rather than clearing it; when called while the view is shown, true
        // becomes false, matching the now-hidden view.
        isShowProportion = !isShowProportion;
        ProportionClosePlayer();
        playAnimator.enabled = false;
    }

    //判断是否显示说明
    public void IsShowCloseExplainUI()
    {
        isShowExplainUI = !isShowExplainUI;
        if (isShowExplainUI)
        {
            ExplainShow();
        }if (!isShowExplainUI)
        {
            ExplainClose();
        }
    }
    public void ClickButtonCloseExplain()
    {
        isShowExplainUI = !isShowExplainUI;
        ExplainClose();
    }

    public void ProportionShowPlayer()
    {
        propoGo.gameObject.SetActive(true);
        DinosaurGo.gameObject.SetActive(true);
        playAnimator.enabled = true;
    }
    public void ProportionClosePlayer()
    {
        propoGo.gameObject.SetActive(false);
        DinosaurGo.gameObject.SetActive(false);
        playAnimator.enabled = false;
    }
    public void ExplainShow()
    {
        explainGo.gameObject.SetActive(true);
    }
    public void ExplainClose()
    {
        explainGo.gameObject.SetActive(false);
    }
}
