using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Handlers for the species buttons on the select screen. Each one records which scene to show and
/// then passes through the loading scene.
/// </summary>
public class SelectScenes : MonoBehaviour {

	void Awake () {
        
	}
	
	void Start () {
       
	}

   
    //加载场景
    public void LoadingParasaurolophusClickButton()
    {
        // The name must match a scene added to the build, or the loading scene cannot open it.
        GlobalParameter.ScenesName = "sc02_Parasaurolophus";
        LoadAn();
    }
    
    public void LoadingCoelophysisClickButton()
    {
        GlobalParameter.ScenesName = "sc03_Coelophysis";
        LoadAn();
    }
    public void LoadingBrachiosaurusClickButton()
    {
        GlobalParameter.ScenesName = "sc04_Brachiosaurus";
        LoadAn();
    }
    public void LoadingVelociraptorClickButton()
    {
        GlobalParameter.ScenesName = "sc05_Velociraptor";
        LoadAn();
    }
    public void LoadingTriceratopsClickButton()
    {
        GlobalParameter.ScenesName = "sc06_Triceratops";
        LoadAn();
    }
    public void LoadingPteranodonClickButton()
    {
        GlobalParameter.ScenesName = "sc07_Pteranodon";
        LoadAn();
    }
    public void LoadingDiplodocusClickButton()
    {
        GlobalParameter.ScenesName = "sc08_Diplodocus";
        LoadAn();
    }
    public void LoadingTitanosaurusClickButton()
    {
        GlobalParameter.ScenesName = "sc09_Titanosaurus";
        LoadAn();
    }
    public void LoadingGigantoraptorClickButton()
    {
        GlobalParameter.ScenesName = "sc10_Gigantoraptor";
        LoadAn();
    }
    
    public void LoadingCeratosaurusClickButton()
    {
        GlobalParameter.ScenesName = "sc12_Ceratosaurus";
        LoadAn();
    }
    public void LoadingKentrosaurusClickButton()
    {
        GlobalParameter.ScenesName = "sc13_Kentrosaurus";
        LoadAn();
    }
    public void LoadingSuchomimusClickButton()
    {
        GlobalParameter.ScenesName = "sc14_Suchomimus";
        LoadAn();
    }

    public void LoadingSpinosaurusClickButton()
    {
        GlobalParameter.ScenesName = "sc15_Spinosaurus";
        LoadAn();
    }
    public void LoadingMonolophosaurusClickButton()
    {
        GlobalParameter.ScenesName = "sc16_Monolophosaurus";
        LoadAn();
    }
    public void LoadingSaurolophusClickButton()
    {
        GlobalParameter.ScenesName = "sc17_Saurolophus";
        LoadAn();
    }
  
    public void LoadingTyrannosaurusClickButton()
    {
        GlobalParameter.ScenesName = "sc18_Tyrannosaurus";
        LoadAn();
    }
    public void LoadingTarbosaurusClickButton()
    {
        GlobalParameter.ScenesName = "sc19_Tarbosaurus";
        LoadAn();
    }
    public void LoadingCarnotaurusClickButton()
    {
        GlobalParameter.ScenesName = "sc20_Carnotaurus";
        LoadAn();
    }

   
    public void LoadingMosasaurusClickButton()
    {
        GlobalParameter.ScenesName = "sc21_Mosasaurus";
        LoadAn();
    }
   
    public void LoadingAnkylosaurusClickButton()
    {
        GlobalParameter.ScenesName = "sc22_Ankylosaurus";
        LoadAn();
    }

    public void LoadingPlesiosaurusClickButton()
    {
        GlobalParameter.ScenesName = "sc23_Plesiosaurus";
        LoadAn();
    }
    public void LoadingPachycephalosaurClickButton()
    {
        GlobalParameter.ScenesName = "sc24_Pachycephalosaur";
        LoadAn();
    }
  
    public void LoadingMajungasaurusClickButton()
    {
        // Scene numbers need not follow button order; only the name string matters.
        GlobalParameter.ScenesName = "sc26_Majungasaurus";
        LoadAn();
    }

    public void LoadingDilophosaurusClickButton()
    {
        GlobalParameter.ScenesName = "sc25_Dilophosaurus";
        LoadAn();
    }
    
    /// <summary>
    /// Loding reads GlobalParameter.ScenesName when it starts, so the name must be stored before
    /// this call; a button that skips that step reopens the previous choice, or sc01_main on first
    /// run.
    /// </summary>
    void LoadAn()
    {
        SceneManager.LoadScene("Loding");
    }
    
}
