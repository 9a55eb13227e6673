/*
 * Each button handler stores a scene name in GlobalParameter.ScenesName and then loads the
 * "Loding" scene, whose loader reads that static field to load the chosen scene asynchronously.
 * The static field carries the choice across the scene change, because a plain scene load replaces
 * this scene's objects.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SelectScenes : MonoBehaviour {

	void Awake () {
        
	}
	
	void Start () {
       
	}

   
    //加载场景
    public void LoadingParasaurolophusClickButton()
    {
        // The name must be set before LoadLoadingScene, since the loading scene reads the field
        // when it starts.
        GlobalParameter.ScenesName = "sc02_Parasaurolophus";
        LoadLoadingScene();
    }
    
    public void LoadingCoelophysisClickButton()
    {
        // Each name is later passed to SceneManager.LoadSceneAsync, so it must exactly match a
        // scene in the build settings.
        GlobalParameter.ScenesName = "sc03_Coelophysis";
        LoadLoadingScene();
    }
    public void LoadingBrachiosaurusClickButton()
    {
        GlobalParameter.ScenesName = "sc04_Brachiosaurus";
        LoadLoadingScene();
    }
    public void LoadingVelociraptorClickButton()
    {
        GlobalParameter.ScenesName = "sc05_Velociraptor";
        LoadLoadingScene();
    }
    public void LoadingTriceratopsClickButton()
    {
        GlobalParameter.ScenesName = "sc06_Triceratops";
        LoadLoadingScene();
    }
    public void LoadingPteranodonClickButton()
    {
        GlobalParameter.ScenesName = "sc07_Pteranodon";
        LoadLoadingScene();
    }
    public void LoadingDiplodocusClickButton()
    {
        GlobalParameter.ScenesName = "sc08_Diplodocus";
        LoadLoadingScene();
    }
    public void LoadingTitanosaurusClickButton()
    {
        GlobalParameter.ScenesName = "sc09_Titanosaurus";
        LoadLoadingScene();
    }
    public void LoadingGigantoraptorClickButton()
    {
        GlobalParameter.ScenesName = "sc10_Gigantoraptor";
        LoadLoadingScene();
    }
    
    public void LoadingCeratosaurusClickButton()
    {
        GlobalParameter.ScenesName = "sc12_Ceratosaurus";
        LoadLoadingScene();
    }
    public void LoadingKentrosaurusClickButton()
    {
        GlobalParameter.ScenesName = "sc13_Kentrosaurus";
        LoadLoadingScene();
    }
    public void LoadingSuchomimusClickButton()
    {
        GlobalParameter.ScenesName = "sc14_Suchomimus";
        LoadLoadingScene();
    }

    public void LoadingSpinosaurusClickButton()
    {
        // Calling two handlers in the same frame leaves the later name in the field, since each
        // one overwrites it.
        GlobalParameter.ScenesName = "sc15_Spinosaurus";
        LoadLoadingScene();
    }
    public void LoadingMonolophosaurusClickButton()
    {
        GlobalParameter.ScenesName = "sc16_Monolophosaurus";
        LoadLoadingScene();
    }
    public void LoadingSaurolophusClickButton()
    {
        GlobalParameter.ScenesName = "sc17_Saurolophus";
        LoadLoadingScene();
    }
  
    public void LoadingTyrannosaurusClickButton()
    {
        GlobalParameter.ScenesName = "sc18_Tyrannosaurus";
        LoadLoadingScene();
    }
    public void LoadingTarbosaurusClickButton()
    {
        GlobalParameter.ScenesName = "sc19_Tarbosaurus";
        LoadLoadingScene();
    }
    public void LoadingCarnotaurusClickButton()
    {
        GlobalParameter.ScenesName = "sc20_Carnotaurus";
        LoadLoadingScene();
    }

   
    public void LoadingMosasaurusClickButton()
    {
        // Every handler follows the same two steps, so a new scene needs only another such method
        // wired to a button's click event.
        GlobalParameter.ScenesName = "sc21_Mosasaurus";
        LoadLoadingScene();
    }
   
    public void LoadingAnkylosaurusClickButton()
    {
        GlobalParameter.ScenesName = "sc22_Ankylosaurus";
        LoadLoadingScene();
    }

    public void LoadingPlesiosaurusClickButton()
    {
        GlobalParameter.ScenesName = "sc23_Plesiosaurus";
        LoadLoadingScene();
    }
    public void LoadingPachycephalosaurClickButton()
    {
        GlobalParameter.ScenesName = "sc24_Pachycephalosaur";
        LoadLoadingScene();
    }
  
    public void LoadingMajungasaurusClickButton()
    {
        // Handler order does not follow the numeric prefixes; only the string each handler assigns
        // decides which scene loads.
        GlobalParameter.ScenesName = "sc26_Majungasaurus";
        LoadLoadingScene();
    }

    public void LoadingDilophosaurusClickButton()
    {
        GlobalParameter.ScenesName = "sc25_Dilophosaurus";
        LoadLoadingScene();
    }
    
    /// <summary>
    /// Loads synchronously in single mode, so this scene is unloaded and the loading scene's
    /// components take over.
    /// </summary>
    void LoadLoadingScene()
    {
        SceneManager.LoadScene("Loding");
    }
    
}
