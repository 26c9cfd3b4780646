/*
 * Title screen: it shows a top banner on start. Each of its three buttons plays a click, then
 * either loads the loading scene with target 1 or opens a store page in the browser.
 */
using UnityEngine;

public class FFactoryMainScene : MonoBehaviour {

	// Use this for initialization
	void Start ()
    {
        DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.TopCenter);
    }
	
	// Update is called once per frame
	void Update () {
		
	}

    public void play()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        // The target number must be set before the load, so the loading scene has it when it
        // starts.
        LoadingScene.SceneNumber = 1;
        UnityEngine.SceneManagement.SceneManager.LoadScene("LoadingScene");
    }

    public void rateus()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        Application.OpenURL("https://store.example/apps/details?id=com.example.cooking.game");
    }

    public void moregames()
    {
        GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
        Application. OpenURL("https://store.example/apps/dev?id=example-studio");
    }
}
