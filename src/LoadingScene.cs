using UnityEngine;

/// <summary>
/// The scene named "LoadingScene" that every step loads on its way on: it loads the scene at build
/// index SceneNumber.
/// </summary>
public class LoadingScene : MonoBehaviour {

    public static int SceneNumber;

	// Use this for initialization
	void Start ()
    {
        UnityEngine.SceneManagement.SceneManager.LoadScene(SceneNumber);
    }
}
