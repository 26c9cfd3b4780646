/*
 * Runs one food-assembly screen in a Unity scene, where the player builds a burger or a slice by
 * stacking ingredient sprites, then moves on to junk-food and drink choices and finally back to
 * the main menu. Public methods are meant to be wired to UI or tk2d buttons: one group slides a
 * single ingredient panel into view, a second group reveals the next prepared sprite of an
 * ingredient, and the remaining methods step the screen through its later stages by showing and
 * hiding named buttons. The shared `layer` counter gives every newly revealed sprite a higher
 * sorting order, so pieces stack in the order they were placed. Each ingredient array keeps its
 * own counter, so each piece is revealed once and in array order. Most objects are reached with
 * GameObject.Find by exact name, so the scene must contain active objects with those names when
 * each method runs.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


/// <summary>
/// Every handler starts by playing the "Gud" particle system and the "click_sound (1)" audio
/// source, so those two objects must exist and be active for any button to work.
/// </summary>
public class FFactoryBurgerPreperation : MonoBehaviour
{
    /// <summary>
    /// Local-space targets for the slider panels: `newposition` is where the chosen panel slides
    /// to, and `oldposition` is where every other panel returns to.
    /// </summary>
    public Vector3 oldposition, newposition;
    /// <summary>
    /// The nine panels moved by the panel-selection methods, by Done and by next; they are always
    /// moved as one set, with at most one of them sent to `newposition`.
    /// </summary>
    public GameObject cabageslider, cheeseslider, cucumberslider, meatslider, onionslider, ketchupslider, Mustrdslider, redcapcium, greencapicum;
    /// <summary>
    /// Each ingredient has a pair of arrays (plain and `1`/`2` suffixed), each with its own
    /// counter: the array holds pre-placed, inactive sprites, and the counter is the index of the
    /// next one to reveal.
    /// </summary>
    public GameObject[] green1arr;
    /// <summary>
    /// Next sorting order to hand out; it starts at 24 and only grows, so later pieces always draw
    /// over earlier ones (first piece 24, second 25, and so on).
    /// </summary>
    public int layer = 24;
    /// <summary>
    /// Counters start at 0 and only ever increase by one per reveal, stopping at the array length,
    /// so a counter equal to the length means every sprite in that array is showing.
    /// </summary>
    public int green1counter;
    public GameObject[] green2arr;
    public int green2counter;
    public GameObject[] red1arr;
    public int red1counter;
    public GameObject[] red2arr;
    public int red2counter;
    public GameObject[] cabbagearr;
    public int cabbagecounter;
    public GameObject[] cabbagearr1;
    public int cabbagecounter1;
    public GameObject[] cheesearr;
    public int chessecounter;
    public GameObject[] cheesearr1;
    public int chessecounter1;
    public GameObject[] cucumberarr;
    public int cucumbercounter;
    public GameObject[] cucumberarr1;
    public int cucumbercounter1;
    public GameObject[] meatarr;
    public int meatcounter;
    public GameObject[] meatarr1;
    public int meatcounter1;
    public GameObject[] onionarr;
    public int onioncounter;
    public GameObject[] onionarr1;
    public int onioncounter1;
    public GameObject[] ketchuparr;
    public int ketchupcounter;
    public GameObject[] ketchuparr1;
    public int ketchupcounter1;
    public GameObject[] mustrdarr;
    public int mustrdcounter;
    public GameObject[] mustrdarr1;
    public int mustrdcounter1;
    /// <summary>
    /// Exactly indices 0, 1 and 2 are used by drinks(), so this array needs at least three entries.
    /// </summary>
    public GameObject[] drinksarr;
    /// <summary>
    /// Deactivated by next() to close the ingredient stage.
    /// </summary>
    public GameObject convas;
    /// <summary>
    /// Activated by junk().
    /// </summary>
    public GameObject junkfood;
    /// <summary>
    /// `button` and `button1` are turned on together by next() and off together by next1().
    /// </summary>
    public GameObject button;
    public GameObject button1;
    /// <summary>
    /// `i` is the index of the drink drinks() will show next; it stays in 0–2 after every tap that
    /// reaches the `i &lt; 3` branch.
    /// </summary>
    public int count, i;


    /// <summary>
    /// Shows the base sprite that matches the earlier choice in GameManager: selection 0 enables
    /// "burger", selection 1 enables "slice", and any other value enables neither.
    /// </summary>
    void Start()
	{
        // Called before the base sprite is chosen, on every load of this scene.
        DorbeVan.HideAddBanner();
        if (GameManager.Instance.selection == 0)
        {
            GameObject.Find("burger").GetComponent<SpriteRenderer>().enabled = true;

        }
        else if (GameManager.Instance.selection == 1)
        {
            GameObject.Find("slice").GetComponent<SpriteRenderer>().enabled = true;
        }

    }




    // Update is called once per frame
    void Update()
    {
        // Escape (also the Android back key in Unity) sends the player to the scene whose build
        // index is one less than the current one.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.LoadLevel(Application.loadedLevel - 1);


        }
    }
    /// <summary>
    /// Opens the cabbage panel: it slides `cabageslider` to `newposition` and sends the other eight
    /// panels to `oldposition`, so at most one panel sits in the open spot at a time. The other
    /// panel methods down to green() follow the same pattern, each with a different panel.
    /// </summary>
    public void cabbage()
    {
        // The feedback effects play before any movement, so a tap is acknowledged even if a panel
        // is already in place.
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click_sound (1)").GetComponent<AudioSource>().Play();
        // Every move uses local coordinates ("islocal" true), so `oldposition` and `newposition`
        // are offsets within each panel's parent, not world positions, and uses the bounce ease
        // with 1f under the Time key.
        iTween.MoveTo(cabageslider, iTween.Hash("position", newposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        // Panels already at `oldposition` are still sent a tween; moving them to where they
        // already are leaves them in place.
        iTween.MoveTo(cheeseslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(cucumberslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(meatslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(onionslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(ketchupslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(Mustrdslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(redcapcium, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(greencapicum, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

    }
    /// <summary>
    /// Same as cabbage(), but `cucumberslider` is the one moved to `newposition`.
    /// </summary>
    public void cucumber()
    {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click_sound (1)").GetComponent<AudioSource>().Play();
        iTween.MoveTo(cabageslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(cheeseslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(cucumberslider, iTween.Hash("position", newposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(meatslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(onionslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(ketchupslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(Mustrdslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(redcapcium, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(greencapicum, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    }
    /// <summary>
    /// Same as cabbage(), but `cheeseslider` is the one moved to `newposition`.
    /// </summary>
    public void cheeze()
    {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click_sound (1)").GetComponent<AudioSource>().Play();
        iTween.MoveTo(cabageslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(cheeseslider, iTween.Hash("position", newposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(cucumberslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(meatslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(onionslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(ketchupslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(Mustrdslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(redcapcium, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(greencapicum, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    }
    /// <summary>
    /// Same as cabbage(), but `meatslider` is the one moved to `newposition`.
    /// </summary>
    public void meat()
    {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click_sound (1)").GetComponent<AudioSource>().Play();
        iTween.MoveTo(cabageslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(cheeseslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(cucumberslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(meatslider, iTween.Hash("position", newposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(onionslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(ketchupslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(Mustrdslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(redcapcium, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(greencapicum, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    }
    /// <summary>
    /// Same as cabbage(), but `onionslider` is the one moved to `newposition`.
    /// </summary>
    public void onion()
    {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click_sound (1)").GetComponent<AudioSource>().Play();
        iTween.MoveTo(cabageslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(cheeseslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(cucumberslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(meatslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(onionslider, iTween.Hash("position", newposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(ketchupslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(Mustrdslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(redcapcium, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(greencapicum, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    }
    /// <summary>
    /// Same as cabbage(), but `ketchupslider` is the one moved to `newposition`.
    /// </summary>
    public void ketchup()
    {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click_sound (1)").GetComponent<AudioSource>().Play();
        iTween.MoveTo(cabageslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(cheeseslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(cucumberslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(meatslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(onionslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(ketchupslider, iTween.Hash("position", newposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(Mustrdslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(redcapcium, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(greencapicum, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    }
    /// <summary>
    /// Same as cabbage(), but `Mustrdslider` is the one moved to `newposition`.
    /// </summary>
    public void Mustrd()
    {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click_sound (1)").GetComponent<AudioSource>().Play();
        iTween.MoveTo(cabageslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(cheeseslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(cucumberslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(meatslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(onionslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(ketchupslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(Mustrdslider, iTween.Hash("position", newposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(redcapcium, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(greencapicum, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    }
    /// <summary>
    /// Same as cabbage(), but `redcapcium` is the one moved to `newposition`.
    /// </summary>
    public void red()
    {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click_sound (1)").GetComponent<AudioSource>().Play();
        iTween.MoveTo(cabageslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(cheeseslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(cucumberslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(meatslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(onionslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(ketchupslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(Mustrdslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(redcapcium, iTween.Hash("position", newposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(greencapicum, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    }
    /// <summary>
    /// Same as cabbage(), but `greencapicum` is the one moved to `newposition`.
    /// </summary>
    public void green()
    {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click_sound (1)").GetComponent<AudioSource>().Play();
        iTween.MoveTo(cabageslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(cheeseslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(cucumberslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(meatslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(onionslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(ketchupslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(Mustrdslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(redcapcium, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(greencapicum, iTween.Hash("position", newposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    }
    /// <summary>
    /// Finishes the build by putting the top piece on, turning off the Done button's click
    /// handling, showing "btn", disabling the nine UI Buttons "Image" through "Image (8)", and
    /// sending all nine panels to `oldposition`.
    /// </summary>
    public void Done()
    {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click_sound (1)").GetComponent<AudioSource>().Play();
        // Uses the same selection value as Start, so the top piece matches the base shown there;
        // with any other value no top piece is added, but the button changes below still happen.
        if (GameManager.Instance.selection == 0)
        {
            // The bun moves to a fixed local point over 0.5f with a linear ease, and is then given
            // the current `layer` so it draws over every ingredient placed so far (for example,
            // after three pieces at 24, 25 and 26 the bun gets 27).
            iTween.MoveTo(GameObject.Find("bun"), iTween.Hash("position", new Vector3(-0.26f, -1.23f, 0), "Time", 0.5f, "easetype", iTween.EaseType.linear, "islocal", true));
            // The sort order is set right away, not when the move ends, so the bun draws on top
            // for its whole flight.
            GameObject.Find("bun").GetComponent<SpriteRenderer>().sortingOrder = layer;
            layer++;
        }
        else if (GameManager.Instance.selection == 1)
        {
            // For the slice, the top piece appears in place without motion, again at the current
            // `layer` so it covers the toppings.
            GameObject.Find("slice (1)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("slice (1)").GetComponent<SpriteRenderer>().sortingOrder = layer;
            layer++;
        }
        // Only the tk2dButton is disabled here; the Done-btn sprite stays visible until next()
        // hides it.
        GameObject.Find("Done-btn").GetComponent<tk2dButton>().enabled = false;
        // "btn" gets both its click handling and its sprite turned on, which makes it the only
        // newly available control after Done.
        GameObject.Find("btn").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("btn").GetComponent<SpriteRenderer>().enabled = true;
        // With these nine buttons disabled, their handlers can no longer be triggered through
        // them, so the ingredient stack stays as built.
        GameObject.Find("Image").GetComponent<UnityEngine.UI.Button>().enabled = false;
        GameObject.Find("Image (1)").GetComponent<UnityEngine.UI.Button>().enabled = false;
        GameObject.Find("Image (2)").GetComponent<UnityEngine.UI.Button>().enabled = false;
        GameObject.Find("Image (3)").GetComponent<UnityEngine.UI.Button>().enabled = false;
        GameObject.Find("Image (4)").GetComponent<UnityEngine.UI.Button>().enabled = false;
        GameObject.Find("Image (5)").GetComponent<UnityEngine.UI.Button>().enabled = false;
        GameObject.Find("Image (6)").GetComponent<UnityEngine.UI.Button>().enabled = false;
        GameObject.Find("Image (7)").GetComponent<UnityEngine.UI.Button>().enabled = false;
        GameObject.Find("Image (8)").GetComponent<UnityEngine.UI.Button>().enabled = false;

        // All panels go back to `oldposition`, so none stays open after Done.
        iTween.MoveTo(cabageslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(cheeseslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(cucumberslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(meatslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(onionslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(ketchupslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(Mustrdslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(redcapcium, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(greencapicum, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
    }




    /// <summary>
    /// Reveals the next cabbage sprite from `cabbagearr`, puts it on top with the current `layer`,
    /// moves both counters forward, and makes Done available; every placement method down to
    /// Mustrd2() works this way on its own array and counter.
    /// </summary>
    public void cabbage1()
    {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click_sound (1)").GetComponent<AudioSource>().Play();
        // Once the counter reaches the array length, later taps still play the effects but reveal
        // nothing and leave `layer` and the Done button unchanged; an empty array therefore never
        // reveals anything.
        if (cabbagecounter < cabbagearr.Length)
        {
            cabbagearr[cabbagecounter].SetActive(true);

            // Taking `layer` before incrementing gives this piece a unique order; with `layer` at
            // 24 and the counter at 0, element 0 gets order 24, then counter becomes 1 and layer
            // 25.
            cabbagearr[cabbagecounter].GetComponent<SpriteRenderer>().sortingOrder = layer;
            cabbagecounter = cabbagecounter + 1;
            layer = layer + 1;
            // Done appears only after at least one piece has been placed, and every later
            // placement turns it on again, including after Done() has disabled its button.
            GameObject.Find("Done-btn").GetComponent<SpriteRenderer>().enabled = true; 
            GameObject.Find("Done-btn").GetComponent<tk2dButton>().enabled = true;
        }
    }
    /// <summary>
    /// Same as cabbage1() for the second cabbage array `cabbagearr1`, with its own counter but the
    /// shared `layer`, so pieces from both arrays interleave in tap order.
    /// </summary>
    public void cabbage2()
    {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click_sound (1)").GetComponent<AudioSource>().Play();
        if (cabbagecounter1 < cabbagearr1.Length)
        {
            cabbagearr1[cabbagecounter1].SetActive(true);

            cabbagearr1[cabbagecounter1].GetComponent<SpriteRenderer>().sortingOrder = layer;
            cabbagecounter1 = cabbagecounter1 + 1;
            layer = layer +1;
            GameObject.Find("Done-btn").GetComponent<SpriteRenderer>().enabled = true; 
            GameObject.Find("Done-btn").GetComponent<tk2dButton>().enabled = true;
        }
    }

    /// <summary>
    /// Same as cabbage1() for `cheesearr` with `chessecounter`.
    /// </summary>
    public void cheese1()
    {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click_sound (1)").GetComponent<AudioSource>().Play();
        if (chessecounter < cheesearr.Length)
        {
            cheesearr[chessecounter].SetActive(true);
            cheesearr[chessecounter].GetComponent<SpriteRenderer>().sortingOrder = layer;
            chessecounter = chessecounter + 1;
            layer = layer + 1;
            GameObject.Find("Done-btn").GetComponent<SpriteRenderer>().enabled = true; GameObject.Find("Done-btn").GetComponent<tk2dButton>().enabled = true;
        }
    }
    /// <summary>
    /// Same as cabbage1() for `cheesearr1` with `chessecounter1`.
    /// </summary>
    public void cheese2()
    {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click_sound (1)").GetComponent<AudioSource>().Play();
        if (chessecounter1 < cheesearr1.Length)
        {
            cheesearr1[chessecounter1].SetActive(true);
            cheesearr1[chessecounter1].GetComponent<SpriteRenderer>().sortingOrder = layer;
            chessecounter1 = chessecounter1 + 1;
            layer = layer + 1;
            GameObject.Find("Done-btn").GetComponent<SpriteRenderer>().enabled = true; GameObject.Find("Done-btn").GetComponent<tk2dButton>().enabled = true;
        }
    }

    /// <summary>
    /// Same as cabbage1() for `cucumberarr` with `cucumbercounter`.
    /// </summary>
    public void cucumber1()
    {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click_sound (1)").GetComponent<AudioSource>().Play();
        if (cucumbercounter < cucumberarr.Length)
        {
            cucumberarr[cucumbercounter].SetActive(true);
            cucumberarr[cucumbercounter].GetComponent<SpriteRenderer>().sortingOrder = layer;
            cucumbercounter = cucumbercounter + 1;
            layer = layer + 1;
            GameObject.Find("Done-btn").GetComponent<SpriteRenderer>().enabled = true; GameObject.Find("Done-btn").GetComponent<tk2dButton>().enabled = true;
        }
    }
    /// <summary>
    /// Same as cabbage1() for `cucumberarr1` with `cucumbercounter1`.
    /// </summary>
    public void cucumber2()
    {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click_sound (1)").GetComponent<AudioSource>().Play();
        if (cucumbercounter1 < cucumberarr1.Length)
        {
            cucumberarr1[cucumbercounter1].SetActive(true);
            cucumberarr1[cucumbercounter1].GetComponent<SpriteRenderer>().sortingOrder = layer;
            cucumbercounter1 = cucumbercounter1 + 1;
            layer = layer + 1;
            GameObject.Find("Done-btn").GetComponent<SpriteRenderer>().enabled = true; GameObject.Find("Done-btn").GetComponent<tk2dButton>().enabled = true;
        }
    }

    /// <summary>
    /// Same as cabbage1() for `meatarr` with `meatcounter`.
    /// </summary>
    public void meat1()
    {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click_sound (1)").GetComponent<AudioSource>().Play();
        if (meatcounter < meatarr.Length)
        {
            meatarr[meatcounter].SetActive(true);
            meatarr[meatcounter].GetComponent<SpriteRenderer>().sortingOrder = layer;
            meatcounter = meatcounter + 1;
            layer = layer + 1;
            GameObject.Find("Done-btn").GetComponent<SpriteRenderer>().enabled = true; 
            GameObject.Find("Done-btn").GetComponent<tk2dButton>().enabled = true;
        }
    }
    /// <summary>
    /// Same as cabbage1() for `meatarr1` with `meatcounter1`.
    /// </summary>
    public void meat2()
    {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click_sound (1)").GetComponent<AudioSource>().Play();
        if (meatcounter1 < meatarr1.Length)
        {
            meatarr1[meatcounter1].SetActive(true);
            meatarr1[meatcounter1].GetComponent<SpriteRenderer>().sortingOrder = layer;
            meatcounter1 = meatcounter1 + 1;
            layer = layer + 1;
            GameObject.Find("Done-btn").GetComponent<SpriteRenderer>().enabled = true; GameObject.Find("Done-btn").GetComponent<tk2dButton>().enabled = true;
        }
    }

    /// <summary>
    /// Same as cabbage1() for `onionarr` with `onioncounter`.
    /// </summary>
    public void onionslice()
    {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click_sound (1)").GetComponent<AudioSource>().Play();
        if (onioncounter < onionarr.Length)
        {
            onionarr[onioncounter].SetActive(true);
            onionarr[onioncounter].GetComponent<SpriteRenderer>().sortingOrder = layer;
            onioncounter = onioncounter + 1;
            layer = layer + 1;
            GameObject.Find("Done-btn").GetComponent<SpriteRenderer>().enabled = true;GameObject.Find("Done-btn").GetComponent<tk2dButton>().enabled = true;
        }
    }
    /// <summary>
    /// Same as cabbage1() for `onionarr1` with `onioncounter1`.
    /// </summary>
    public void onionslice1()
    {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click_sound (1)").GetComponent<AudioSource>().Play();
        if (onioncounter1 < onionarr1.Length)
        {
            onionarr1[onioncounter1].SetActive(true);
            onionarr1[onioncounter1].GetComponent<SpriteRenderer>().sortingOrder = layer;
            onioncounter1 = onioncounter1 + 1;
            layer = layer + 1;
            GameObject.Find("Done-btn").GetComponent<SpriteRenderer>().enabled = true; GameObject.Find("Done-btn").GetComponent<tk2dButton>().enabled = true;
        }
    }
    /// <summary>
    /// Same as cabbage1() for `red1arr` with `red1counter`.
    /// </summary>
    public void red1()
    {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click_sound (1)").GetComponent<AudioSource>().Play();
        if (red1counter < red1arr.Length)
        {
            red1arr[red1counter].SetActive(true);
            red1arr[red1counter].GetComponent<SpriteRenderer>().sortingOrder = layer;
            red1counter = red1counter + 1;
            layer = layer + 1;
            GameObject.Find("Done-btn").GetComponent<SpriteRenderer>().enabled = true; GameObject.Find("Done-btn").GetComponent<tk2dButton>().enabled = true;
        }
    }
    /// <summary>
    /// Same as cabbage1() for `red2arr` with `red2counter`.
    /// </summary>
    public void red2()
    {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click_sound (1)").GetComponent<AudioSource>().Play();
        if (red2counter < red2arr.Length)
        {
            red2arr[red2counter].SetActive(true);
            red2arr[red2counter].GetComponent<SpriteRenderer>().sortingOrder = layer;
            red2counter = red2counter + 1;
            layer = layer + 1;
            GameObject.Find("Done-btn").GetComponent<SpriteRenderer>().enabled = true; GameObject.Find("Done-btn").GetComponent<tk2dButton>().enabled = true;
        }
    }
    /// <summary>
    /// Same as cabbage1() for `green1arr` with `green1counter`.
    /// </summary>
    public void green1()
    {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click_sound (1)").GetComponent<AudioSource>().Play();
        if (green1counter < green1arr.Length)
        {
            green1arr[green1counter].SetActive(true);
            green1arr[green1counter].GetComponent<SpriteRenderer>().sortingOrder = layer;
            green1counter = green1counter + 1;
            layer = layer + 1;
            GameObject.Find("Done-btn").GetComponent<SpriteRenderer>().enabled = true; GameObject.Find("Done-btn").GetComponent<tk2dButton>().enabled = true;
        }
    }
    /// <summary>
    /// Same as cabbage1() for `green2arr` with `green2counter`.
    /// </summary>
    public void green2()
    {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click_sound (1)").GetComponent<AudioSource>().Play();
        if (green2counter < green2arr.Length)
        {
            green2arr[green2counter].SetActive(true);
            green2arr[green2counter].GetComponent<SpriteRenderer>().sortingOrder = layer;
            green2counter = green2counter + 1;
            layer = layer + 1;
            GameObject.Find("Done-btn").GetComponent<SpriteRenderer>().enabled = true; GameObject.Find("Done-btn").GetComponent<tk2dButton>().enabled = true;
        }
    }

    /// <summary>
    /// Same as cabbage1() for `ketchuparr` with `ketchupcounter`.
    /// </summary>
    public void ketchup1()
    {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click_sound (1)").GetComponent<AudioSource>().Play();
        if (ketchupcounter < ketchuparr.Length)
        {
            ketchuparr[ketchupcounter].SetActive(true);
            ketchuparr[ketchupcounter].GetComponent<SpriteRenderer>().sortingOrder = layer;
            ketchupcounter = ketchupcounter + 1;
            layer = layer + 1;
            GameObject.Find("Done-btn").GetComponent<SpriteRenderer>().enabled = true;GameObject.Find("Done-btn").GetComponent<tk2dButton>().enabled = true;
        }
    }
    /// <summary>
    /// Same as cabbage1() for `ketchuparr1` with `ketchupcounter1`.
    /// </summary>
    public void ketchup2()
    {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click_sound (1)").GetComponent<AudioSource>().Play();
        if (ketchupcounter1 < ketchuparr1.Length)
        {
            ketchuparr1[ketchupcounter1].SetActive(true);
            ketchuparr1[ketchupcounter1].GetComponent<SpriteRenderer>().sortingOrder = layer;
            ketchupcounter1 = ketchupcounter1 + 1;
            layer = layer + 1;
            GameObject.Find("Done-btn").GetComponent<SpriteRenderer>().enabled = true;GameObject.Find("Done-btn").GetComponent<tk2dButton>().enabled = true;
        }
    }
    /// <summary>
    /// Same as cabbage1() for `mustrdarr` with `mustrdcounter`.
    /// </summary>
    public void Mustrd1()
    {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click_sound (1)").GetComponent<AudioSource>().Play();
        if (mustrdcounter < mustrdarr.Length)
        {
            mustrdarr[mustrdcounter].SetActive(true);
            mustrdarr[mustrdcounter].GetComponent<SpriteRenderer>().sortingOrder = layer;
            mustrdcounter = mustrdcounter + 1;
            layer = layer + 1;
            GameObject.Find("Done-btn").GetComponent<SpriteRenderer>().enabled = true;GameObject.Find("Done-btn").GetComponent<tk2dButton>().enabled = true;
        }
    }
    /// <summary>
    /// Same as cabbage1() for `mustrdarr1` with `mustrdcounter1`; the counters and `layer` are
    /// never reset in this class, so they keep their values until the scene reloads.
    /// </summary>
    public void Mustrd2()
    {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click_sound (1)").GetComponent<AudioSource>().Play();
        if (mustrdcounter1 < mustrdarr1.Length)
        {
            mustrdarr1[mustrdcounter1].SetActive(true);
            mustrdarr1[mustrdcounter1].GetComponent<SpriteRenderer>().sortingOrder = layer;
            mustrdcounter1 = mustrdcounter1 + 1;
            layer = layer + 1;
            GameObject.Find("Done-btn").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("Done-btn").GetComponent<tk2dButton>().enabled = true;
        }
    }
    /// <summary>
    /// Leaves the ingredient stage: it hides Done completely, deactivates `convas`, sends every
    /// panel home, shows the two stage buttons and hides "btn".
    /// </summary>
    public void next()
    {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click_sound (1)").GetComponent<AudioSource>().Play();
        // Both the sprite and the tk2dButton are turned off, so Done is neither visible nor
        // clickable; Done() itself only disabled the button part.
        GameObject.Find("Done-btn").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("Done-btn").GetComponent<tk2dButton>().enabled = false;
        // Deactivating the parent object hides it and all of its children.
        convas.SetActive(false);
        iTween.MoveTo(cabageslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(cheeseslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(cucumberslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(meatslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(onionslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(ketchupslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(Mustrdslider, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(redcapcium, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        iTween.MoveTo(greencapicum, iTween.Hash("position", oldposition, "Time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        // `button` and `button1` stay active until next1() turns them off again.
        button.SetActive(true);
        button1.SetActive(true);
        // "btn" is looked up while it is still active, then hidden; once its sprite and button are
        // both off, this handler cannot be reached through it again.
        GameObject.Find("btn").GetComponent<SpriteRenderer>().enabled = false;GameObject.Find("btn").GetComponent<tk2dButton>().enabled = false;
    }

    /// <summary>
    /// Shows the `junkfood` object and makes "btn (1)" visible and clickable. Calling it again only
    /// re-activates what is already on.
    /// </summary>
    public void junk()
    {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click_sound (1)").GetComponent<AudioSource>().Play();
        junkfood.SetActive(true);
        // "btn (1)" is the control that next1() later hides.
        GameObject.Find("btn (1)").GetComponent<SpriteRenderer>().enabled = true;GameObject.Find("btn (1)").GetComponent<tk2dButton>().enabled = true;


    }
    /// <summary>
    /// Cycles which of the three drink objects is visible, one step per tap, always showing exactly
    /// one of them while `i` is in range.
    /// </summary>
    public void drinks()
    {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click_sound (1)").GetComponent<AudioSource>().Play();
        // Traced from i = 0: the first tap shows drinksarr[0] and sets i to 1, the next shows [1]
        // and sets 2, the next shows [2] and wraps i to 0.
        if (i < 3)
        {
            // All three are hidden first, so whichever was showing before is turned off no matter
            // which index comes next.
            drinksarr[0].gameObject.SetActive(false);
            drinksarr[1].gameObject.SetActive(false);
            drinksarr[2].gameObject.SetActive(false);
            // The chosen drink is activated after the reset above; doing it in the other order
            // would hide it again straight away.
            drinksarr[i].gameObject.SetActive(true);
            // The modulo keeps `i` inside 0–2, so this branch can only be skipped if `i` was set
            // outside that range from elsewhere, for example in the Inspector.
            i = (i + 1) % 3;
        }
        else
        {
            // An index past the three drinks restarts at 0, and this tap changes nothing on
            // screen.
            i = 0;
        }

    }
    /// <summary>
    /// Ends the selection stage: it shows the home button, turns off both stage buttons and hides
    /// "btn (1)", leaving the home button as the new control.
    /// </summary>
    public void next1()
    {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click_sound (1)").GetComponent<AudioSource>().Play();
        // Both the sprite and the tk2dButton are enabled, so "btn_home" becomes visible and
        // clickable at once.
        GameObject.Find("btn_home").GetComponent<SpriteRenderer>().enabled = true;GameObject.Find("btn_home").GetComponent<tk2dButton>().enabled = true;
        // Turning these off here undoes the activation from next().
        button.SetActive(false);
        button1.SetActive(false);
        // The button that appeared with junk() is hidden again in both its sprite and its click
        // handling.
        GameObject.Find("btn (1)").GetComponent<SpriteRenderer>().enabled = false;GameObject.Find("btn (1)").GetComponent<tk2dButton>().enabled = false;
    }
    
    /// <summary>
    /// Leaves this scene for the "Pmainmenu" scene, which must be included in the build's scene
    /// list for LoadScene to find it by name.
    /// </summary>
    public void homebtn()
    {
        // Loading a scene by name replaces the current one, so all counters and `layer` here start
        // fresh the next time this screen is loaded.
        SceneManager.LoadScene("Pmainmenu");
    }
    
    
    

}
