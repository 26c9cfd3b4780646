/*
 * Drives the kitchen stove step: it shows a bottom banner on start, Escape goes back one build
 * index, and UI callbacks advance the cooking sequence. oilbottle moves the cap and hands the
 * collider from the pan to the open bottle, so only the bottle can next hit the stove trigger. on
 * is a two-press switch whose state lives in count: the first press lights the burner and wakes
 * the meat chosen earlier through GameManager.Instance.Meat, and the second turns the burner off
 * and shows the next button. next switches to the loading scene with target 5.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class FFactoryKitchenScene : MonoBehaviour {

	/// <summary>
	/// Number of switch presses. Only the values 1 and 2 trigger anything, so later presses do
	/// nothing while the field keeps counting.
	/// </summary>
	public int count;
	// Use this for initialization
	void Start ()
    {
        DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.BottomCenter);
    }
	
	// Update is called once per frame
	void Update () {
        if(Input.GetKeyDown(KeyCode.Escape))
        {
            // Relies on the previous step sitting at the build index just below this scene.
            Application.LoadLevel(Application.loadedLevel - 1);
        }
	}

    public void oilbottle()
    {
        // The move is in local space with linear easing, so the target position is relative to the
        // cap's parent.
        iTween.MoveTo(GameObject.Find("bottle-cap"), iTween.Hash("position", new Vector3(-2.3f, -0.12f, 0f), "Time", 0.5f, "easetype", iTween.EaseType.linear, "islocal", true));

        // Swapping the colliders makes the bottle, not the pan, the object the stove trigger
        // reacts to next.
        GameObject.Find("open-bottle").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("paan").GetComponent<BoxCollider>().enabled = false;
    }


    public void on()
    {
        // The count after this increment picks the branch: 1 turns the burner on and 2 turns it
        // off.
        count++;
         if(count == 1)
         {
             GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
             GameObject.Find("click_sound (1)").GetComponent<AudioSource>().Play();
             // The switch stays disabled until a meat reaches the stove and its fry coroutine
             // re-enables it, so the second press cannot come before cooking starts.
             GameObject.Find("SWITCH").GetComponent <tk2dButton>().enabled = false;
             GameObject.Find("SWITCH").GetComponent <Animator>().enabled = true;
             GameObject.Find("on-burner").GetComponent<SpriteRenderer>().enabled = true;
             GameObject.Find("OO").GetComponent<SpriteRenderer>().enabled = true;

             // Waits one frame, then stops the switch animation and hides the prompt.
             StartCoroutine(onswitch());

             // Meat values 0 to 3 wake CHICKEN, SCENE-CHICKEN, MUT and FISH-SCENE in that order.
             // Any other value wakes no meat, so nothing can reach the stove.
             if (GameManager.Instance.Meat == 0)
            {
                GameObject.Find("CHICKEN").GetComponent<Animator>().enabled = true;
                GameObject.Find("CHICKEN").GetComponent<BoxCollider>().enabled = true;
            }
            else if (GameManager.Instance.Meat == 1)
            {
                GameObject.Find("SCENE-CHICKEN").GetComponent<Animator>().enabled = true;
                GameObject.Find("SCENE-CHICKEN").GetComponent<BoxCollider>().enabled = true;
            }
            else if(GameManager.Instance.Meat ==2)
            {
                GameObject.Find("MUT").GetComponent<Animator>().enabled = true;
                GameObject.Find("MUT").GetComponent<BoxCollider>().enabled = true;
            }
            else if (GameManager.Instance.Meat == 3)
            {
                GameObject.Find("FISH-SCENE").GetComponent<Animator>().enabled = true;
                GameObject.Find("FISH-SCENE").GetComponent<BoxCollider>().enabled = true;
            }
         }

         if (count == 2)
         {
             GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
             GameObject.Find("click_sound (1)").GetComponent<AudioSource>().Play();
             GameObject.Find("SWITCH").GetComponent <Animator>().enabled = true;
             GameObject.Find("SWITCH").GetComponent <tk2dButton>().enabled = true;
             // Stops the smoke that the stove's smoke coroutine started when the meat landed.
             GameObject.Find("WhiteSmoke").GetComponent<ParticleSystem>().Stop();
             GameObject.Find("on-burner").GetComponent<SpriteRenderer>().enabled = false;
             GameObject.Find("btn").GetComponent<SpriteRenderer>().enabled = true;
             GameObject.Find("btn").GetComponent<tk2dButton>().enabled = true;
             GameObject.Find("Indicator.1").GetComponent<SpriteRenderer>().enabled = false;
             GameObject.Find("Indicator.1").GetComponent<Animator>().enabled = false;
         }
    }

    IEnumerator onswitch()
    {
        yield return null;

        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click_sound (1)").GetComponent<AudioSource>().Play();
        GameObject.Find("SWITCH").GetComponent<Animator>().enabled = false;
        GameObject.Find("Indicator.1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("Indicator.1").GetComponent<Animator>().enabled = false;
    }

    public void next()
    {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click_sound (1)").GetComponent<AudioSource>().Play();

        // Sets the target handed to the loading scene before switching to it.
        LoadingScene.SceneNumber = 5;
        UnityEngine.SceneManagement.SceneManager.LoadScene("LoadingScene");
    }
}
