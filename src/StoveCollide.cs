/*
 * Stove trigger that matches whatever enters it by object name and runs the matching cooking step
 * as a coroutine. On start it activates the meat object picked by GameManager.Instance.Meat. When
 * the pan arrives, the oil bottle wakes. When the open bottle arrives, it pours oil into a UI fill
 * image and the switch is enabled. When a meat arrives, it is swapped for a cooked sprite, smoke
 * starts and the switch is re-enabled. Each collider is switched on by the step before it, here or
 * in the kitchen script, and that keeps the steps in order.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class StoveCollide : MonoBehaviour {



    /// <summary>
    /// One of four meat objects. Only the one matching Meat is activated, and any other value
    /// leaves all four as the scene has them.
    /// </summary>
    public GameObject chicken;
    public GameObject beef;
    public GameObject mutton;
    public GameObject Fish;
	// Use this for initialization
	void Start ()
    {
        if(GameManager.Instance.Meat == 0)
        {
            chicken.gameObject.SetActive(true);
        }
        if (GameManager.Instance.Meat == 1)
        {
            beef.gameObject.SetActive(true);
        }
        if (GameManager.Instance.Meat == 2)
        {
            mutton.gameObject.SetActive(true);
        }
        if (GameManager.Instance.Meat == 3)
        {
            Fish.gameObject.SetActive(true);
        }

        
    }
	
	// Update is called once per frame
	void Update () {
		
	}

    /// <summary>
    /// Names are compared exactly, so renaming one of these scene objects stops its step without
    /// any error.
    /// </summary>
    void OnTriggerEnter(Collider Other)
    {
        if (Other.gameObject.transform.name == "paan")
        {
            StartCoroutine(paan());
            // Shows the second prompt, Indicator.1 (1), which is hidden again when the open bottle
            // arrives.
            GameObject.Find("Indicator.1 (1)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("Indicator.1 (1)").GetComponent<Animator>().enabled = true;
        }

        if (Other.gameObject.transform.name == "open-bottle")
        {
            GameObject.Find("Indicator.1 (1)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("Indicator.1 (1)").GetComponent<Animator>().enabled = false;
            StartCoroutine(oilbottle());
        }

        if(Other.gameObject.transform.name == "CHICKEN")
        {
            StartCoroutine(frychicken());
        }

        if (Other.gameObject.transform.name == "SCENE-CHICKEN")
        {
            StartCoroutine(frybeef());
        }

        if (Other.gameObject.transform.name == "MUT")
        {
            StartCoroutine(frymutton());
        }

        if (Other.gameObject.transform.name == "FISH-SCENE")
        {
            StartCoroutine(fryfish());
        }
    }

    /// <summary>
    /// Like the other step coroutines, this waits one frame first, so its changes happen on the
    /// frame after the trigger callback.
    /// </summary>
    IEnumerator paan()
    {
        yield return null;

        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click_sound (1)").GetComponent<AudioSource>().Play();

        // Parks the pan at a fixed local spot and turns off its animator so it stays there.
        iTween.MoveTo(GameObject.Find("paan"), iTween.Hash("position", new Vector3(-0.37f, -1.91f, 0f), "Time", 0.5f, "easetype", iTween.EaseType.linear, "islocal", true));
        GameObject.Find("paan").GetComponent<Animator>().enabled = false;
        GameObject.Find("bottle-cap").GetComponent<Animator>().enabled = true;
        GameObject.Find("open-bottle").GetComponent<Animator>().enabled = true;
        // Enabling the cap's button makes the cap the next thing the player can tap.
        GameObject.Find("bottle-cap").GetComponent<tk2dButton>().enabled = true;
    }

    IEnumerator oilbottle()
    {
        yield return null;

        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click_sound (1)").GetComponent<AudioSource>().Play();

        GameObject.Find("bottle-cap").GetComponent<Animator>().enabled = false;
        GameObject.Find("open-bottle").GetComponent<Animator>().enabled = false;

        // fill runs on its own, so the switch and its prompt are enabled while the oil is still
        // pouring.
        StartCoroutine(fill());
        GameObject.Find("SWITCH").GetComponent<Animator>().enabled = true;
        GameObject.Find("SWITCH").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("Indicator.1").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("Indicator.1").GetComponent<Animator>().enabled = true;

    }

    /// <summary>
    /// Tilts the bottle, raises the image fill in 100 steps and then hides the bottle.
    /// </summary>
    IEnumerator fill()
    {
        iTween.RotateTo(GameObject.Find("open-bottle"), iTween.Hash("rotation", new Vector3(0f, 0f, 40.722f), "Time", 0.5f, "easetype", iTween.EaseType.linear, "islocal", true));

        float fill_amount = 0.01f;
        // After step i the fill is 0.01 × (i + 1), so the first write is 0.01 and the last is
        // about 1.00, give or take float rounding.
        for(int i =0; i< 100; i++)
        {
            GameObject.Find("Image").GetComponent<Image>().fillAmount = fill_amount;
            fill_amount = fill_amount + 0.01f;
            // The wait is far shorter than a frame, so each step still takes about one frame. The
            // 100 steps last about 100 frames, close to 1.7 s at 60 fps.
            yield return new WaitForSeconds(0.000000000000000000000002f);
        }
        

        GameObject.Find("open-bottle").GetComponent<SpriteRenderer>().enabled = false;
    }

    /// <summary>
    /// Hides the raw meat and shows its cooked sprite, then starts the smoke. It turns off the
    /// meat's collider and animator so the meat cannot trigger again. Re-enabling the switch allows
    /// the kitchen's second press, which turns the burner off.
    /// </summary>
    IEnumerator frychicken()
    {
        yield return null;

        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click_sound (1)").GetComponent<AudioSource>().Play();
        GameObject.Find("CHICKEN").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("beef-pety").GetComponent<SpriteRenderer>().enabled = true;
        StartCoroutine(smoke());
        GameObject.Find("CHICKEN").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("CHICKEN").GetComponent<Animator>().enabled = false;
        GameObject.Find("SWITCH").GetComponent<Animator>().enabled = true;
        GameObject.Find("SWITCH").GetComponent<tk2dButton>().enabled = true;
    }

    /// <summary>
    /// Same steps as frychicken, for SCENE-CHICKEN, which the kitchen wakes when Meat is 1. It also
    /// shows the beef-pety sprite.
    /// </summary>
    IEnumerator frybeef()
    {
        yield return null;

        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click_sound (1)").GetComponent<AudioSource>().Play();
        GameObject.Find("SCENE-CHICKEN").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("beef-pety").GetComponent<SpriteRenderer>().enabled = true;
        StartCoroutine(smoke());
        GameObject.Find("SCENE-CHICKEN").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("SCENE-CHICKEN").GetComponent<Animator>().enabled = false;
        GameObject.Find("SWITCH").GetComponent<Animator>().enabled = true;
        GameObject.Find("SWITCH").GetComponent<tk2dButton>().enabled = true;
    }

    IEnumerator frymutton()
    {
        yield return null;

        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click_sound (1)").GetComponent<AudioSource>().Play();
        GameObject.Find("MUT").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("mutton-petty").GetComponent<SpriteRenderer>().enabled = true;
        StartCoroutine(smoke());
        GameObject.Find("MUT").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("MUT").GetComponent<Animator>().enabled = false;
        GameObject.Find("SWITCH").GetComponent<Animator>().enabled = true;
        GameObject.Find("SWITCH").GetComponent<tk2dButton>().enabled = true;
    }

    /// <summary>
    /// Same steps for FISH-SCENE, showing the mutton-petty sprite as frymutton does.
    /// </summary>
    IEnumerator fryfish()
    {
        yield return null;

        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click_sound (1)").GetComponent<AudioSource>().Play();
        GameObject.Find("FISH-SCENE").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("mutton-petty").GetComponent<SpriteRenderer>().enabled = true;
        StartCoroutine(smoke());
        GameObject.Find("FISH-SCENE").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("FISH-SCENE").GetComponent<Animator>().enabled = false;
        GameObject.Find("SWITCH").GetComponent<Animator>().enabled = true;
        GameObject.Find("SWITCH").GetComponent<tk2dButton>().enabled = true;
    }

    /// <summary>
    /// Starts the smoke and shows the prompt, both of which the kitchen's second switch press later
    /// stops and hides.
    /// </summary>
    IEnumerator smoke()
    {
        yield return null;

        GameObject.Find("WhiteSmoke").GetComponent<ParticleSystem>().Play();
        GameObject.Find("Indicator.1").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("Indicator.1").GetComponent<Animator>().enabled = true;

    }
}
