/*
 * Bread choice screen with a bottom banner, where Escape goes back one build index. All four bread
 * buttons do the same work: they play the particle burst and click, then load the loading scene
 * with target 3. The bread chosen is therefore not stored anywhere by this code.
 */
using UnityEngine;

public class FFactorySelectionBreadScene : MonoBehaviour {

	// Use this for initialization
	void Start ()
    {
        DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.BottomCenter);
    }
	
	// Update is called once per frame
	void Update () {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.LoadLevel(Application.loadedLevel - 1);
        }
	}

    public void Slices()
    {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click_sound (1)").GetComponent<AudioSource>().Play();
        // This is the same target the meal button of the selection scene uses, so every bread
        // choice leads to the same next step.
        LoadingScene.SceneNumber = 3;
        UnityEngine.SceneManagement.SceneManager.LoadScene("LoadingScene");

    }

    public void brownbread()
    {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click_sound (1)").GetComponent<AudioSource>().Play();
        LoadingScene.SceneNumber = 3;
        UnityEngine.SceneManagement.SceneManager.LoadScene("LoadingScene");

    }

    public void frenchbread()
    {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click_sound (1)").GetComponent<AudioSource>().Play();
        LoadingScene.SceneNumber = 3;
        UnityEngine.SceneManagement.SceneManager.LoadScene("LoadingScene");

    }

    public void whitebread()
    {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click_sound (1)").GetComponent<AudioSource>().Play();
        LoadingScene.SceneNumber = 3;
        UnityEngine.SceneManagement.SceneManager.LoadScene("LoadingScene");

    }	 
}
