/*
 * Back-button handler for the title screen: holding Escape shows the exit panel and disables the
 * play, rate and more buttons behind it. exit_btns is called with a button code. Code 1 opens a
 * store page, 2 quits, 3 hides the panel and re-enables the three buttons, and 4 opens another
 * store page. Any other code does nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class exit_script : MonoBehaviour {
    public GameObject exit;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

        // GetKey is true on every frame the key is held, so this block repeats while the key is
        // down. It only ever shows the panel, and hiding it is left to code 3.
        if (Input.GetKey(KeyCode.Escape))
        {
            exit.SetActive(true);
            GameObject.Find("play").GetComponent<Button>().enabled = false;
            GameObject.Find("rateus").GetComponent<Button>().enabled = false;
            GameObject.Find("more").GetComponent<Button>().enabled = false;
        }
	}

    public void exit_btns(int btn)
    {
        switch (btn)
        {
            case 1:
                Debug.Log("rate");
                Application.OpenURL("https://store.example/apps/details?id=com.example.fashion.game");
                break;
            case 2:
                Debug.Log("no");
                // Application.Quit has no effect when running inside the editor.
                Application.Quit();
                break;
            case 3:
                Debug.Log("nthng");
                exit.SetActive(false);
                GameObject.Find("play").GetComponent<Button>().enabled = true ;
                GameObject.Find("rateus").GetComponent<Button>().enabled = true;
                GameObject.Find("more").GetComponent<Button>().enabled = true;
                break;
                case 4:
                Debug.Log("more");
                Application.OpenURL("https://store.example/apps/developer?id=example-publisher");
                break;
                default:
                    break;

        }
    }
}
