using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// The stand-in engine is one static world: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// One test a job of shared/JOBS.md, then the rules it rests on; objects are built as the scene would hold them.
public class JobTests
{
    public JobTests()
    {
        // Loading a scene clears the behaviours, animators, coroutines and pending loads left by
        // the previous test, and naming it test lets each test see whether the code switched
        // scenes.
        SceneManager.LoadScene("test");
    }

    static T Add<T>(string name) where T : Component, new()
    {
        // AddComponent runs Awake at once; Start only runs on the first frame Run drives.
        return new GameObject(name).AddComponent<T>();
    }

    // Runs frames of 1/30 s.
    static void Run(int frames)
    {
        for (int frame = 0; frame < frames; frame++)
        {
            PlayerLoop.Frame(1f / 30f);
        }
    }

    static string Active()
    {
        return SceneManager.GetActiveScene().name;
    }

    // 1
    [Fact]
    public void EnterButtonShowsAfterFiveSecondsAndOpensSelect()
    {
        EnterSelectScene enter = Add<EnterSelectScene>("EnterSelectScene");
        enter.enterGo = new GameObject("enterGo");
        // 147 frames are 4.9 s and 6 more are 5.1 s, so the enter button must appear between them,
        // at 5 s.
        Run(147);
        Assert.False(enter.enterGo.activeSelf);
        Run(6);
        Assert.True(enter.enterGo.activeSelf);
        enter.EnterSelectSceneClickButton();
        Assert.Equal("select", Active());
    }

    // 2
    [Fact]
    public void StartButtonOpensLodingWithTheStoredScene()
    {
        // The constructor does not reset GlobalParameter.ScenesName, so the test reads whatever it
        // holds on entry and checks the start button leaves it as it was.
        string stored = GlobalParameter.ScenesName;
        Add<StartSceneEnter>("StartSceneEnter").StartScEnterClick();
        Assert.Equal("Loding", Active());
        Assert.Equal(stored, GlobalParameter.ScenesName);
    }

    // 3
    [Fact]
    public void SpeciesButtonStoresItsSceneAndOpensLoding()
    {
        Add<SelectScenes>("SelectScenes").LoadingMajungasaurusClickButton();
        Assert.Equal("sc26_Majungasaurus", GlobalParameter.ScenesName);
        Assert.Equal("Loding", Active());
    }

    // 4: the chosen scene switches in only once the bar has reached 1.
    [Fact]
    public void LoadingBarFillsThenTheChosenSceneOpens()
    {
        GlobalParameter.ScenesName = "sc18_Tyrannosaurus";
        LodingScenes loding = Add<LodingScenes>("LodingScenes");
        loding.loadSlider = Add<Slider>("loadSlider");
        Run(1);
        // After one frame the bar is expected at 0.03, compared to four decimal places.
        Assert.Equal(0.03f, loding.loadSlider.value, 4);
        Run(33);
        Assert.True(loding.loadSlider.value > 1);
        // After 34 frames the bar is past 1 yet the active scene is still test, so the switch has
        // not been allowed by then; the next frame must switch in the chosen scene with the bar at
        // exactly 1.
        Assert.Equal("test", Active());
        Run(1);
        Assert.Equal(1f, loding.loadSlider.value);
        Assert.Equal("sc18_Tyrannosaurus", Active());
    }

    // 5
    [Fact]
    public void DinosaurWalksThenIdles()
    {
        GameObject dinosaur = new GameObject("dinosaur");
        Animator animator = dinosaur.AddComponent<Animator>();
        // walkToidle is set beforehand, so a false reading at 0.9 s means the script has cleared
        // it, and a true reading at 1.1 s means it set it again once setTimeAnim passed.
        animator.SetBool("walkToidle", true);
        dinosaur.AddComponent<DinosaurAnimator>().setTimeAnim = 1;
        Run(27);
        Assert.False(animator.GetBool("walkToidle"));
        Run(6);
        Assert.True(animator.GetBool("walkToidle"));
    }

    [Fact]
    public void WalkThenIdleWithNoAnimatorThrowsNothing()
    {
        // With no Animator on the object, the test passes only if 15 frames, 0.5 s and past the
        // 0.1 s timer, throw nothing.
        Add<DinosaurAnimator>("dinosaur").setTimeAnim = 0.1f;
        Run(15);
    }

    // 6
    static PlayAnimation Dinosaur(string tag, string state)
    {
        GameObject dinosaur = new GameObject("dinosaur");
        dinosaur.tag = tag;
        // Play sets the named state, which the roar checks; the tests start in idle1, idle or
        // walk.
        dinosaur.AddComponent<Animator>().Play(state);
        dinosaur.AddComponent<AudioSource>();
        PlayAnimation roar = dinosaur.AddComponent<PlayAnimation>();
        roar.bellowAudion = new AudioClip();
        roar.callTimer = 0.5f;
        return roar;
    }

    [Fact]
    public void RoarFromIdleTriggersCallAndPlaysTheBellowOnce()
    {
        PlayAnimation roar = Dinosaur("Untagged", "idle1");
        roar.ThisBellow();
        Assert.True(roar.GetComponent<Animator>().GetBool("call"));
        // Exactly one play of the bellow clip is expected, so a repeat or a different clip fails
        // the comparison.
        Assert.Equal(new AudioClip[] { roar.bellowAudion }, roar.GetComponent<AudioSource>().playedClips);
    }

    [Fact]
    public void RoarIsRefusedUnlessIdle()
    {
        PlayAnimation roar = Dinosaur("Untagged", "walk");
        roar.ThisBellow();
        Assert.False(roar.GetComponent<Animator>().GetBool("call"));
        Assert.Empty(roar.GetComponent<AudioSource>().playedClips);
    }

    [Fact]
    public void RoarIsRefusedWhileTheCallRunsUntilCallTimer()
    {
        PlayAnimation roar = Dinosaur("Untagged", "idle");
        Animator animator = roar.GetComponent<Animator>();
        roar.ThisBellow();
        // Play clears the call trigger, so the false reading that follows means the second press
        // set no new trigger.
        animator.Play("idle");
        roar.ThisBellow();
        Assert.False(animator.GetBool("call"));
        animator.Play("call");
        // 12 frames are 0.4 s, short of the 0.5 s callTimer, so this roar is expected to be
        // refused and leave one clip played.
        Run(12);
        animator.Play("idle");
        roar.ThisBellow();
        Assert.Single(roar.GetComponent<AudioSource>().playedClips);
        animator.Play("call");
        // 18 frames are 0.6 s, past callTimer, so this roar is expected to play a second clip.
        Run(18);
        animator.Play("idle");
        roar.ThisBellow();
        Assert.Equal(2, roar.GetComponent<AudioSource>().playedClips.Count);
    }

    [Fact]
    public void PlayerRoarRaisesPlayAnimEventOnlyWhenItHasAListener()
    {
        // The first Player dinosaur has no listener and must roar without throwing; only the
        // second, with one listener, counts a raise.
        Dinosaur("Player", "idle").ThisBellow();
        int raised = 0;
        PlayAnimation roar = Dinosaur("Player", "idle");
        roar.playAnimEvent += delegate { raised++; };
        roar.ThisBellow();
        Assert.Equal(1, raised);
    }

    // 7
    [Fact]
    public void HoldingZuoTurnsSixtyDegreesASecond()
    {
        PlayerRotate zuo = Add<PlayerRotate>("zuo");
        zuo.goUI = new GameObject("dinosaur");
        zuo.LongPress(true);
        Run(30);
        // One second of holding is expected to give 60 degrees about the up axis, checked to three
        // decimal places.
        Assert.Equal(60f, zuo.goUI.transform.eulerAngles.y, 3);
    }

    [Fact]
    public void OtherButtonTurnsTheOtherWayAndReleaseStops()
    {
        PlayerRotate you = Add<PlayerRotate>("you");
        you.goUI = new GameObject("dinosaur");
        you.LongPress(true);
        Run(15);
        you.LongPress(false);
        Run(15);
        Assert.Equal(330f, you.goUI.transform.eulerAngles.y, 3);
    }

    // 8
    static PlayerTextAnim Title()
    {
        GameObject title = new GameObject("title");
        title.AddComponent<Text>();
        title.AddComponent<Animation>();
        PlayerTextAnim text = title.AddComponent<PlayerTextAnim>();
        text.Timer = 1;
        return text;
    }

    [Fact]
    public void TitleTextShowsAndPlaysAfterTimer()
    {
        PlayerTextAnim title = Title();
        // 27 frames are 0.9 s and 33 are 1.1 s, either side of the 1 s timer.
        Run(27);
        Assert.False(title.GetComponent<Text>().enabled);
        Run(6);
        Assert.True(title.GetComponent<Text>().enabled);
        Assert.True(title.GetComponent<Animation>().IsPlaying("text Animation"));
    }

    [Fact]
    public void TitleTextStaysHiddenWhenAnAnimationIsPlaying()
    {
        PlayerTextAnim title = Title();
        title.GetComponent<Animation>().Play("other");
        Run(33);
        Assert.False(title.GetComponent<Text>().enabled);
        Assert.False(title.GetComponent<Animation>().IsPlaying("text Animation"));
    }

    // 9
    [Fact]
    public void ObjectsSwapAfterTimer()
    {
        ObjectSetAction swap = Add<ObjectSetAction>("ObjectSetAction");
        swap.goA = new GameObject("goA");
        // goA starts hidden, so finding it shown at 0.9 s means the script showed it, and at 1.1 s
        // the two are expected to have swapped.
        swap.goA.SetActive(false);
        swap.goB = new GameObject("goB");
        swap.timer = 1;
        Run(27);
        Assert.True(swap.goA.activeSelf);
        Assert.False(swap.goB.activeSelf);
        Run(6);
        Assert.False(swap.goA.activeSelf);
        Assert.True(swap.goB.activeSelf);
    }

    // 10
    [Fact]
    public void ObjectShowsAfterTimer()
    {
        ShowObj show = Add<ShowObj>("ShowObj");
        show.go = new GameObject("logo");
        show.Timer = 1;
        Run(27);
        Assert.False(show.go.activeSelf);
        Run(6);
        Assert.True(show.go.activeSelf);
    }

    // 11 and 12
    static ShowPlayerUI PlayerUI()
    {
        ShowPlayerUI ui = Add<ShowPlayerUI>("ShowPlayerUI");
        ui.DinosaurGo = new GameObject("DinosaurGo");
        ui.propoGo = new GameObject("propoGo");
        ui.explainGo = new GameObject("explainGo");
        ui.playAnimator = ui.DinosaurGo.AddComponent<Animator>();
        // One frame runs Start, after which the size comparison, DinosaurGo, its animator and the
        // explanation are all expected hidden or off.
        Run(1);
        return ui;
    }

    [Fact]
    public void SizeComparisonToggles()
    {
        ShowPlayerUI ui = PlayerUI();
        Assert.False(ui.propoGo.activeSelf || ui.DinosaurGo.activeSelf || ui.playAnimator.enabled);
        ui.IsShowCloseProportion();
        Assert.True(ui.propoGo.activeSelf && ui.DinosaurGo.activeSelf && ui.playAnimator.enabled);
        ui.IsShowCloseProportion();
        Assert.False(ui.propoGo.activeSelf || ui.DinosaurGo.activeSelf || ui.playAnimator.enabled);
    }

    [Fact]
    public void ExplanationToggles()
    {
        ShowPlayerUI ui = PlayerUI();
        Assert.False(ui.explainGo.activeSelf);
        ui.IsShowCloseExplainUI();
        Assert.True(ui.explainGo.activeSelf);
        ui.IsShowCloseExplainUI();
        Assert.False(ui.explainGo.activeSelf);
    }

    [Fact]
    public void CloseButtonsHideAndTheNextToggleShowsAgain()
    {
        ShowPlayerUI ui = PlayerUI();
        ui.IsShowCloseProportion();
        ui.ClickButtonCloseProportion();
        ui.IsShowCloseExplainUI();
        ui.ClickButtonCloseExplain();
        // After the close buttons, one toggle each must show again, so the close buttons are
        // expected to leave the toggles ready to show rather than hide.
        Assert.False(ui.propoGo.activeSelf || ui.playAnimator.enabled || ui.explainGo.activeSelf);
        ui.IsShowCloseProportion();
        ui.IsShowCloseExplainUI();
        Assert.True(ui.propoGo.activeSelf && ui.explainGo.activeSelf);
    }

    // 13
    static MosasaurusBgShow Backgrounds()
    {
        MosasaurusBgShow backgrounds = Add<MosasaurusBgShow>("MosasaurusBgShow");
        backgrounds.objArray = new GameObject[] { new GameObject("bg1"), new GameObject("bg2"), new GameObject("bg3") };
        // One frame runs Start, after which only bg1 is expected shown.
        Run(1);
        return backgrounds;
    }

    static string Shown(MosasaurusBgShow backgrounds)
    {
        string shown = "";
        foreach (GameObject bg in backgrounds.objArray)
        {
            // Names of shown backgrounds are joined with nothing between, so only bg2 shown gives
            // bg2, and none shown gives an empty string.
            shown += bg.activeSelf ? bg.name : "";
        }
        return shown;
    }

    [Fact]
    public void EachBackgroundButtonShowsOnlyItsOwn()
    {
        MosasaurusBgShow backgrounds = Backgrounds();
        Assert.Equal("bg1", Shown(backgrounds));
        backgrounds.Bg2();
        Assert.Equal("bg2", Shown(backgrounds));
        backgrounds.Bg3();
        Assert.Equal("bg3", Shown(backgrounds));
    }

    [Fact]
    public void BackgroundNameMatchingNoneHidesAll()
    {
        MosasaurusBgShow backgrounds = Backgrounds();
        // bg4 matches no background, so every background is expected hidden.
        backgrounds.ShowCloseBg("bg4");
        Assert.Equal("", Shown(backgrounds));
    }
}
