/*
 * Meal choice screen: on start it shows a bottom banner and makes both meal images pulse by
 * looping a local scale tween to 0.9772 on x. meal stores selection 0 and goes to loading target
 * 3. meal1 stores selection 1 and goes to target 2.
 */
using UnityEngine;

public class FFactorySelectionScene : MonoBehaviour {

	// Use this for initialization
	void Start ()
    {
        DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.BottomCenter);

        // With LoopType.loop the tween jumps back to the starting scale each second instead of
        // easing back, so the pulse snaps rather than breathes.
        iTween.ScaleTo(GameObject.Find("meal"), iTween.Hash("scale", new Vector3(0.9772f, 1f, 1f), "time", 1f, 
            "looptype", iTween.LoopType.loop, 
            "islocal", true));

        iTween.ScaleTo(GameObject.Find("meal-2"), iTween.Hash("scale", new Vector3(0.9772f, 1f, 1f), "time", 1f,
            "looptype", iTween.LoopType.loop,
            "islocal", true));

    }
	
	// Update is called once per frame
	void Update () {
		
	}

    public void meal()
    {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click_sound (1)").GetComponent<AudioSource>().Play();
        GameManager.Instance.selection = 0;
        LoadingScene.SceneNumber = 3;
        UnityEngine.SceneManagement.SceneManager.LoadScene("LoadingScene");

    }

    public void meal1()
    {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click_sound (1)").GetComponent<AudioSource>().Play();
        GameManager.Instance.selection = 1;
        LoadingScene.SceneNumber = 2;
        UnityEngine.SceneManagement.SceneManager.LoadScene("LoadingScene");

    }
}
