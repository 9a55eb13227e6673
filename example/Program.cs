// The host's part, in place of Unity: builds each scene's objects, with the scripts and values the scene would
// hold, once the code has made that scene active; runs frames of 1/30 s through the stand-in in stubs/ and presses
// the buttons a user would, printing what it reads back. Its first argument names the species button (Tyrannosaurus).
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Program
{
    static int Main(string[] args)
    {
        string species = args.Length > 0 ? args[0] : "Tyrannosaurus";
        // The method is looked up by name, so any species works whose button is a public method
        // named Loading, the species and ClickButton; with no argument it becomes
        // LoadingTyrannosaurusClickButton.
        MethodInfo button = typeof(SelectScenes).GetMethod("Loading" + species + "ClickButton");
        if (button == null)
        {
            Console.WriteLine("no species button is named " + species);
            return 1;
        }
        // Unity opens the first scene of the build; the code doesn't name it.
        SceneManager.LoadScene("intro");
        // Each pass builds whichever scene the previous pass made active: intro, then select, then
        // Loding, then the species scene, which ends the run with 0.
        while (true)
        {
            string scene = SceneManager.GetActiveScene().name;
            Console.WriteLine("active scene: " + scene);
            if (scene == "intro")
            {
                Intro();
            }
            else if (scene == "select")
            {
                // AddComponent runs Awake at once, while Start waits for the first frame Run
                // drives; the short run lets both scripts start before the button is pressed.
                SelectScenes select = new GameObject("SelectScenes").AddComponent<SelectScenes>();
                new GameObject("StartSceneEnter").AddComponent<StartSceneEnter>();
                Run(0.1f, null);
                Console.WriteLine("press " + button.Name);
                button.Invoke(select, null);
                // The species button is expected to have stored its scene name here for the
                // loading scene to read.
                Console.WriteLine("stored scene: " + GlobalParameter.ScenesName);
            }
            else if (scene == "Loding")
            {
                LodingScenes loding = new GameObject("LodingScenes").AddComponent<LodingScenes>();
                // The slider is set after AddComponent, so Awake runs without it and only Start
                // onward sees it.
                loding.loadSlider = new GameObject("loadSlider").AddComponent<Slider>();
                int frames = Run(5, delegate { return SceneManager.GetActiveScene().name != "Loding"; });
                Console.WriteLine("switched after " + frames + " frames, slider " + loding.loadSlider.value);
            }
            else
            {
                // Any name other than the three known scenes is taken as the species scene that
                // the loading scene opened.
                Species(scene);
                return 0;
            }
            // A pass that leaves the active scene unchanged would rebuild the same scene forever,
            // so the run fails with 1 instead.
            if (SceneManager.GetActiveScene().name == scene)
            {
                Console.WriteLine("the scene did not change");
                return 1;
            }
        }
    }

    // Runs frames of 1/30 s until done says so or the seconds have passed; returns the frames run.
    static int Run(float seconds, Func<bool> done)
    {
        int frames = 0;
        // The done check comes before each frame, so a condition already true runs no frames;
        // Run(5, null) runs up to 150 frames, since frames stay below 5 × 30.
        while (frames < seconds * 30 && (done == null || !done()))
        {
            PlayerLoop.Frame(1f / 30f);
            frames++;
        }
        return frames;
    }

    static void Intro()
    {
        EnterSelectScene enter = new GameObject("EnterSelectScene").AddComponent<EnterSelectScene>();
        enter.enterGo = new GameObject("enterGo");
        GameObject title = new GameObject("title");
        title.AddComponent<Text>();
        title.AddComponent<Animation>();
        // The three timers of 1, 2 and 3 s all pass before enterGo appears, so the second printout
        // shows each of them after its timer and the first before.
        title.AddComponent<PlayerTextAnim>().Timer = 1;
        ShowObj show = new GameObject("ShowObj").AddComponent<ShowObj>();
        show.go = new GameObject("logo");
        show.Timer = 2;
        ObjectSetAction swap = new GameObject("ObjectSetAction").AddComponent<ObjectSetAction>();
        swap.goA = new GameObject("goA");
        swap.goB = new GameObject("goB");
        swap.timer = 3;
        Run(0.1f, null);
        Console.WriteLine("enterGo shown " + enter.enterGo.activeSelf + ", title shown " + title.GetComponent<Text>().enabled
            + ", logo shown " + show.go.activeSelf + ", goA/goB shown " + swap.goA.activeSelf + "/" + swap.goB.activeSelf);
        // The run stops in the frame enterGo appears, which test 1 puts at 5 s, about 150 frames.
        int frames = Run(10, delegate { return enter.enterGo.activeSelf; });
        Console.WriteLine("enterGo shown " + enter.enterGo.activeSelf + " after " + frames + " more frames, title shown " + title.GetComponent<Text>().enabled
            + " playing \"text Animation\" " + title.GetComponent<Animation>().IsPlaying("text Animation")
            + ", logo shown " + show.go.activeSelf + ", goA/goB shown " + swap.goA.activeSelf + "/" + swap.goB.activeSelf);
        Console.WriteLine("press enter");
        // The press must make select the active scene, or the check after this pass ends the run
        // with 1.
        enter.EnterSelectSceneClickButton();
    }

    static void Species(string scene)
    {
        GameObject dinosaur = new GameObject("dinosaur");
        dinosaur.tag = "Player";
        Animator animator = dinosaur.AddComponent<Animator>();
        // The Animator starts in walk; with setTimeAnim at 2, walkToidle is awaited for up to 5 s
        // below.
        animator.Play("walk");
        AudioSource audio = dinosaur.AddComponent<AudioSource>();
        dinosaur.AddComponent<DinosaurAnimator>().setTimeAnim = 2;
        PlayAnimation roar = dinosaur.AddComponent<PlayAnimation>();
        roar.bellowAudion = new AudioClip();
        roar.bellowAudion.name = "bellow";
        // The controller leaves the call state after it, so the roar is free again from 0.8 of the clip.
        roar.callTimer = 0.8f;
        ShowPlayerUI ui = new GameObject("ShowPlayerUI").AddComponent<ShowPlayerUI>();
        ui.DinosaurGo = new GameObject("DinosaurGo");
        ui.propoGo = new GameObject("propoGo");
        ui.explainGo = new GameObject("explainGo");
        ui.playAnimator = ui.DinosaurGo.AddComponent<Animator>();
        PlayerRotate zuo = new GameObject("zuo").AddComponent<PlayerRotate>();
        zuo.goUI = dinosaur;
        new GameObject("you").AddComponent<PlayerRotate>().goUI = dinosaur;
        // Only the Mosasaurus scene holds the background switcher, so for any other species this
        // stays null and the background step is skipped.
        MosasaurusBgShow backgrounds = null;
        if (scene == "sc21_Mosasaurus")
        {
            backgrounds = new GameObject("MosasaurusBgShow").AddComponent<MosasaurusBgShow>();
            backgrounds.objArray = new GameObject[] { new GameObject("bg1"), new GameObject("bg2"), new GameObject("bg3") };
        }
        Run(0.1f, null);
        Console.WriteLine("walkToidle " + animator.GetBool("walkToidle") + ", size comparison shown " + ui.propoGo.activeSelf + ", explanation shown " + ui.explainGo.activeSelf);
        int frames = Run(5, delegate { return animator.GetBool("walkToidle"); });
        Console.WriteLine("walkToidle " + animator.GetBool("walkToidle") + " after " + frames + " more frames");
        animator.Play("idle");
        Console.WriteLine("press roar");
        roar.ThisBellow();
        Console.WriteLine("trigger call " + animator.GetBool("call") + ", clips played " + audio.playedClips.Count + ": " + audio.playedClips[0].name);
        // Entering call resets the state time, and normalizedTime counts seconds in the state, so
        // the run stops after one second of clip, about 30 frames, also the cap of Run(1).
        animator.Play("call");
        frames = Run(1, delegate { return animator.GetCurrentAnimatorStateInfo(0).normalizedTime >= 1; });
        animator.Play("idle");
        Console.WriteLine("call state for " + frames + " frames, then idle");
        Console.WriteLine("hold zuo for a second");
        zuo.LongPress(true);
        // Holding zuo for 30 frames turns the dinosaur by 60 degrees, as test 7 expects; the
        // release then stops the turn before the reading.
        Run(1, null);
        zuo.LongPress(false);
        Run(0.1f, null);
        Console.WriteLine("rotation about up " + dinosaur.transform.eulerAngles.y);
        // The first toggle is expected to show the size comparison and DinosaurGo and turn the
        // animator on, and the close button to undo all three.
        ui.IsShowCloseProportion();
        Console.WriteLine("size comparison: propoGo shown " + ui.propoGo.activeSelf + ", DinosaurGo shown " + ui.DinosaurGo.activeSelf + ", animator on " + ui.playAnimator.enabled);
        ui.ClickButtonCloseProportion();
        Console.WriteLine("closed: propoGo shown " + ui.propoGo.activeSelf + ", DinosaurGo shown " + ui.DinosaurGo.activeSelf + ", animator on " + ui.playAnimator.enabled);
        ui.IsShowCloseExplainUI();
        Console.WriteLine("explanation shown " + ui.explainGo.activeSelf);
        ui.ClickButtonCloseExplain();
        Console.WriteLine("closed: explanation shown " + ui.explainGo.activeSelf);
        if (backgrounds != null)
        {
            Bgs(backgrounds, "at start");
            backgrounds.Bg2();
            Bgs(backgrounds, "after Bg2");
            backgrounds.Bg3();
            Bgs(backgrounds, "after Bg3");
        }
    }

    static void Bgs(MosasaurusBgShow backgrounds, string when)
    {
        // One line lists every background in objArray order with its shown or hidden state, so a
        // button's effect on all three can be read at once.
        string line = "backgrounds " + when + ":";
        foreach (GameObject bg in backgrounds.objArray)
        {
            line += " " + bg.name + (bg.activeSelf ? " shown" : " hidden");
        }
        Console.WriteLine(line);
    }
}
