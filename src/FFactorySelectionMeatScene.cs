/*
 * Meat choice screen with a bottom banner, where Escape goes back one build index. Each button
 * plays feedback, loads the loading scene with target 4 and stores its meat as
 * GameManager.Instance.Meat: chicken 0, beef 1, mutton 2, fish 3. The kitchen and stove scripts
 * read that number to decide which meat object to activate and animate.
 */
using UnityEngine;

public class FFactorySelectionMeatScene : MonoBehaviour {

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

    public void chicken()
    {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click_sound (1)").GetComponent<AudioSource>().Play();

        LoadingScene.SceneNumber = 4;
        UnityEngine.SceneManagement.SceneManager.LoadScene("LoadingScene");
        // Writing Meat after the LoadScene call still takes effect, because SceneManager.LoadScene
        // finishes on the next frame rather than at once. The value has to outlast the scene
        // change, since the kitchen reads it.
        GameManager.Instance.Meat = 0;
    }

    public void beef()
    {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click_sound (1)").GetComponent<AudioSource>().Play();

        LoadingScene.SceneNumber = 4;
        UnityEngine.SceneManagement.SceneManager.LoadScene("LoadingScene");
        GameManager.Instance.Meat = 1;
    }

    public void Mutton()
    {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click_sound (1)").GetComponent<AudioSource>().Play();

        LoadingScene.SceneNumber = 4;
        UnityEngine.SceneManagement.SceneManager.LoadScene("LoadingScene");
        GameManager.Instance.Meat = 2;
    }

    public void Fish()
    {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click_sound (1)").GetComponent<AudioSource>().Play();

        LoadingScene.SceneNumber = 4;
        UnityEngine.SceneManagement.SceneManager.LoadScene("LoadingScene");
        GameManager.Instance.Meat = 3;
    }

}
