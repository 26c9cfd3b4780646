// Plays the game's scenes in place of the Unity engine: it holds the build settings, builds each
// scene's objects with the inspector's values and click wiring, runs frames, and takes typed
// clicks, keys and triggers. `dotnet run --project example`, then one command a line.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static class Player
{
    /// <summary>
    /// Printed for any first word it doesn't know, and also when key or wait get an argument that
    /// doesn't parse, because those branches then fall through to the final else.
    /// </summary>
    const string Commands = "commands: click NAME | key Escape | enter NAME | wait SECONDS | show NAME";

    /// <summary>What a click on each button of the loaded scene sends to its script.</summary>
    static readonly Dictionary<GameObject, Action> wired = new Dictionary<GameObject, Action>();

    /// <summary>
    /// The quit flag is checked before each read, so once a command makes the engine quit no
    /// further input is consumed. The loop also ends when standard input closes.
    /// </summary>
    static void Main()
    {
        Start();
        string line;
        while (!Engine.quit && (line = Console.ReadLine()) != null)
        {
            Command(line);
        }
    }

    /// <summary>Starts the run at Pmainmenu.</summary>
    public static void Start()
    {
        // The list order is the build order: Pmainmenu is index 0, then the meal choice 1, bread
        // 2, meat 3, kitchen 4, preparation 5 and LoadingScene 6. Boot only marks index 0 as
        // pending, and each entry's builder runs when a frame performs that load.
        Engine.Boot(new List<KeyValuePair<string, Action>>
        {
            Scene("Pmainmenu", MainMenu),
            Scene("FFactorySelectionScene", MealChoice),
            Scene("FFactorySelectionBreadScene", Bread),
            Scene("FFactorySelectionMeatScene", Meat),
            Scene("FFactoryKitchenScene", Kitchen),
            Scene("FFactoryBurgerPreperation", Preparation),
            Scene("LoadingScene", () => Make("LoadingScene").AddComponent<LoadingScene>()),
        });
        // Two seconds at a step of 1/60 is 120 frames. The first frame loads the main menu and
        // calls Start on its behaviours, and the rest run Updates and coroutines before any
        // command.
        Frames(2);
    }

    public static void Command(string line)
    {
        // Split into at most two parts, so names with spaces such as more games or Image (3) stay
        // whole. A line with no argument gives an empty name, which matches no object and parses
        // as nothing.
        var words = line.Trim().Split(' ', 2);
        var name = words.Length > 1 ? words[1].Trim() : "";
        // Enum.TryParse is case-sensitive here, so only key Escape works. wait reads its number
        // with the invariant culture, so 0.5 means half a second in any locale.
        if (words[0] == "click") Click(name);
        else if (words[0] == "key" && Enum.TryParse(name, out KeyCode key)) Key(key);
        else if (words[0] == "enter") Enter(name);
        else if (words[0] == "wait" && float.TryParse(name, NumberStyles.Float, CultureInfo.InvariantCulture, out var seconds)) Frames(seconds);
        else if (words[0] == "show") Console.WriteLine(Show(name));
        else Console.WriteLine(Commands);
    }

    /// <summary>A click reaches its script only on an active object whose button is enabled.</summary>
    public static void Click(string name)
    {
        // Find skips inactive objects and objects under an inactive parent, so the buttons of the
        // hidden exit dialog are refused until it is shown.
        var target = GameObject.Find(name);
        var button = target?.GetComponent<Button>() ?? (Behaviour)target?.GetComponent<tk2dButton>();
        // A click is refused when the object isn't found, has neither kind of button, has its
        // button disabled, or was never wired. Even then, the frames below still run.
        if (button == null || !button.enabled || !wired.ContainsKey(target)) Console.WriteLine(name + " can't be clicked");
        else wired[target]();
        // Two seconds of frames after every click let a requested load finish, including the extra
        // hop through LoadingScene, before the next command.
        Frames(2);
    }

    /// <summary>The key is down for one frame.</summary>
    public static void Key(KeyCode key)
    {
        // Frame clears keys at the end of the first of these frames, so GetKey and GetKeyDown see
        // the key during exactly one round of Updates.
        Engine.keys.Add(key);
        Frames(2);
    }

    /// <summary>The object reaches the stove's trigger, if it is active and its collider enabled.</summary>
    public static void Enter(string name)
    {
        // The stove must be active, and the named object must be active with an enabled
        // BoxCollider. Enabling and disabling those colliders decides what may touch the stove.
        var stove = GameObject.Find("stove");
        var collider = GameObject.Find(name)?.GetComponent<BoxCollider>();
        if (stove == null || collider == null || !collider.enabled) Console.WriteLine("nothing touched the stove");
        else Engine.Send(stove.GetComponent<StoveCollide>(), "OnTriggerEnter", collider);
        Frames(2);
    }

    public static void Frames(float seconds)
    {
        // Seconds become frames by rounding seconds / step: wait 0.5 gives 30 frames and wait
        // 0.001 gives 0. The loop also stops as soon as a frame sets quit.
        for (int i = 0; i < Math.Round(seconds / Engine.step) && !Engine.quit; i++)
        {
            Engine.Frame();
        }
    }

    /// <summary>One line for the object, active or not, and each of its components.</summary>
    public static string Show(string name)
    {
        // This reads Engine.objects directly rather than calling Find, so inactive objects can be
        // shown too. When a name repeats, the earliest object made wins.
        var target = Engine.objects.Find(o => o.name == name);
        if (target == null) return "no " + name;
        var t = target.transform;
        // For example, an active object at the origin with one enabled BoxCollider reads: x:
        // active, position (0, 0, 0), scale (1, 1, 1), rotation (0, 0, 0); BoxCollider on.
        var line = string.Format("{0}: {1}, position {2}, scale {3}, rotation {4}", name, target.activeSelf ? "active" : "inactive",
            t.localPosition, t.localScale, t.localEulerAngles);
        foreach (var c in target.components.Where(c => c != t))
        {
            line += "; " + c.GetType().Name;
            // ParticleSystem isn't a Behaviour, so it reports playing or stopped instead of on or
            // off. An AudioSource adds text only while it is playing.
            if (c is Behaviour b) line += b.enabled ? " on" : " off";
            if (c is SpriteRenderer s) line += ", sortingOrder " + s.sortingOrder;
            if (c is Image i) line += ", fillAmount " + i.fillAmount.ToString("0.00", CultureInfo.InvariantCulture);
            if (c is AudioSource a) line += a.isPlaying ? ", playing" : "";
            if (c is ParticleSystem p) line += p.isPlaying ? " playing" : " stopped";
        }
        return line;
    }

    /// <summary>
    /// Each load first forgets the previous scene's wiring, since Frame has already cleared that
    /// scene's objects. It then lists every wired name, including hidden ones that can't yet be
    /// clicked.
    /// </summary>
    static KeyValuePair<string, Action> Scene(string name, Action build)
    {
        return new KeyValuePair<string, Action>(name, () =>
        {
            wired.Clear();
            build();
            if (wired.Count > 0) Console.WriteLine("clickable: " + string.Join(", ", wired.Keys.Select(o => o.name)));
        });
    }

    /// <summary>
    /// The menu's script and the dialog's script share one host. The dialog starts inactive, so its
    /// four child buttons can't be found until it is shown. Each button passes its own number, 1 to
    /// 4, to exit_btns.
    /// </summary>
    static void MainMenu()
    {
        var host = Make("Pmainmenu");
        var menu = host.AddComponent<FFactoryMainScene>();
        var dialog = host.AddComponent<exit_script>();
        Make("click_sound").With<AudioSource>();
        Make("play").Wire<Button>(menu.play);
        Make("rateus").Wire<Button>(menu.rateus);
        Make("more").Wire<Button>(menu.moregames);
        dialog.exit = Make("exit", active: false);
        Make("rate", dialog.exit).Wire<Button>(() => dialog.exit_btns(1));
        Make("quit", dialog.exit).Wire<Button>(() => dialog.exit_btns(2));
        Make("close", dialog.exit).Wire<Button>(() => dialog.exit_btns(3));
        Make("more games", dialog.exit).Wire<Button>(() => dialog.exit_btns(4));
    }

    static void MealChoice()
    {
        var meals = Make("FFactorySelectionScene").AddComponent<FFactorySelectionScene>();
        Effects();
        Make("meal").Wire<Button>(meals.meal);
        Make("meal-2").Wire<Button>(meals.meal1);
    }

    static void Bread()
    {
        var breads = Make("FFactorySelectionBreadScene").AddComponent<FFactorySelectionBreadScene>();
        Effects();
        Make("Slices").Wire<Button>(breads.Slices);
        Make("brownbread").Wire<Button>(breads.brownbread);
        Make("frenchbread").Wire<Button>(breads.frenchbread);
        Make("whitebread").Wire<Button>(breads.whitebread);
    }

    static void Meat()
    {
        var meats = Make("FFactorySelectionMeatScene").AddComponent<FFactorySelectionMeatScene>();
        Effects();
        Make("chicken").Wire<Button>(meats.chicken);
        Make("beef").Wire<Button>(meats.beef);
        Make("Mutton").Wire<Button>(meats.Mutton);
        Make("Fish").Wire<Button>(meats.Fish);
    }

    /// <summary>
    /// The four meats start inactive with their Animator and BoxCollider off. The fields don't
    /// follow the object names: stove.beef holds SCENE-CHICKEN.
    /// </summary>
    static void Kitchen()
    {
        var kitchen = Make("FFactoryKitchenScene").AddComponent<FFactoryKitchenScene>();
        var stove = Make("stove").With<BoxCollider>().AddComponent<StoveCollide>();
        Func<string, GameObject> meat = name => Make(name, active: false).With<SpriteRenderer>().With<Animator>(false).With<BoxCollider>(false);
        stove.chicken = meat("CHICKEN");
        stove.beef = meat("SCENE-CHICKEN");
        stove.mutton = meat("MUT");
        stove.Fish = meat("FISH-SCENE");
        Make("paan").With<BoxCollider>().With<Animator>();
        // The bottle cap, SWITCH and btn get disabled buttons, so clicks on them are refused until
        // a script enables them.
        Make("bottle-cap").With<Animator>(false).Wire<tk2dButton>(kitchen.oilbottle, false);
        Make("open-bottle").With<SpriteRenderer>().With<BoxCollider>(false).With<Animator>(false);
        Make("SWITCH").With<Animator>(false).Wire<tk2dButton>(kitchen.on, false);
        foreach (var name in new[] { "on-burner", "OO", "beef-pety", "mutton-petty" })
        {
            Make(name).With<SpriteRenderer>(false);
        }
        Make("Indicator.1").With<SpriteRenderer>(false).With<Animator>(false);
        Make("Indicator.1 (1)").With<SpriteRenderer>(false).With<Animator>(false);
        Make("WhiteSmoke").With<ParticleSystem>();
        Make("btn").With<SpriteRenderer>(false).Wire<tk2dButton>(kitchen.next, false);
        Make("Image").With<Image>();
        Effects();
    }

    static void Preparation()
    {
        var prep = Make("FFactoryBurgerPreperation").AddComponent<FFactoryBurgerPreperation>();
        // Trays rest at y = -6 when shut and y = 0 when open.
        prep.oldposition = new Vector3(0, -6, 0);
        prep.newposition = new Vector3(0, 0, 0);
        prep.convas = Make("convas");
        var trays = new Action[] { prep.cabbage, prep.cucumber, prep.cheeze, prep.meat, prep.onion, prep.ketchup, prep.Mustrd, prep.red, prep.green };
        // The nine tray buttons are named Image, then Image (1) up to Image (8), in the order of
        // trays; for example, Image (2) calls prep.cheeze.
        for (int i = 0; i < trays.Length; i++)
        {
            Make(i == 0 ? "Image" : "Image (" + i + ")", prep.convas).Wire<Button>(trays[i]);
        }
        // Each tray's two buttons are named after their method, so prep.cheese1 is clicked as
        // cheese1.
        prep.cabageslider = Tray(prep, "cabageslider", prep.cabbage1, prep.cabbage2);
        prep.cheeseslider = Tray(prep, "cheeseslider", prep.cheese1, prep.cheese2);
        prep.cucumberslider = Tray(prep, "cucumberslider", prep.cucumber1, prep.cucumber2);
        prep.meatslider = Tray(prep, "meatslider", prep.meat1, prep.meat2);
        prep.onionslider = Tray(prep, "onionslider", prep.onionslice, prep.onionslice1);
        prep.ketchupslider = Tray(prep, "ketchupslider", prep.ketchup1, prep.ketchup2);
        prep.Mustrdslider = Tray(prep, "Mustrdslider", prep.Mustrd1, prep.Mustrd2);
        prep.redcapcium = Tray(prep, "redcapcium", prep.red1, prep.red2);
        prep.greencapicum = Tray(prep, "greencapicum", prep.green1, prep.green2);
        prep.cabbagearr = Pieces("cabbagearr", 2);
        prep.cabbagearr1 = Pieces("cabbagearr1", 2);
        prep.cheesearr = Pieces("cheesearr", 2);
        prep.cheesearr1 = Pieces("cheesearr1", 2);
        prep.cucumberarr = Pieces("cucumberarr", 2);
        prep.cucumberarr1 = Pieces("cucumberarr1", 2);
        prep.meatarr = Pieces("meatarr", 2);
        prep.meatarr1 = Pieces("meatarr1", 2);
        prep.onionarr = Pieces("onionarr", 2);
        prep.onionarr1 = Pieces("onionarr1", 2);
        prep.ketchuparr = Pieces("ketchuparr", 2);
        prep.ketchuparr1 = Pieces("ketchuparr1", 2);
        prep.mustrdarr = Pieces("mustrdarr", 2);
        prep.mustrdarr1 = Pieces("mustrdarr1", 2);
        prep.red1arr = Pieces("red1arr", 2);
        prep.red2arr = Pieces("red2arr", 2);
        prep.green1arr = Pieces("green1arr", 2);
        prep.green2arr = Pieces("green2arr", 2);
        prep.drinksarr = Enumerable.Range(0, 3).Select(i => Make("drinksarr[" + i + "]", active: false)).ToArray();
        prep.junkfood = Make("junkfood", active: false);
        // These have enabled buttons but start inactive, so they become clickable only once a
        // script activates them.
        prep.button = Make("button", active: false).Wire<tk2dButton>(prep.junk);
        prep.button1 = Make("button1", active: false).Wire<tk2dButton>(prep.drinks);
        foreach (var name in new[] { "burger", "slice", "slice (1)" })
        {
            Make(name).With<SpriteRenderer>(false);
        }
        Make("bun").With<SpriteRenderer>();
        Make("Done-btn").With<SpriteRenderer>(false).Wire<tk2dButton>(prep.Done, false);
        Make("btn").With<SpriteRenderer>(false).Wire<tk2dButton>(prep.next, false);
        Make("btn (1)").With<SpriteRenderer>(false).Wire<tk2dButton>(prep.next1, false);
        Make("btn_home").With<SpriteRenderer>(false).Wire<tk2dButton>(prep.homebtn, false);
        Effects();
    }

    /// <summary>A tray, shut, under the canvas, holding its two topping buttons.</summary>
    static GameObject Tray(FFactoryBurgerPreperation prep, string name, Action first, Action second)
    {
        var tray = Make(name, prep.convas);
        tray.transform.localPosition = prep.oldposition;
        Make(first.Method.Name, tray).Wire<Button>(first);
        Make(second.Method.Name, tray).Wire<Button>(second);
        return tray;
    }

    /// <summary>The hidden topping pieces of one array, shown one a tap.</summary>
    static GameObject[] Pieces(string name, int count)
    {
        return Enumerable.Range(0, count).Select(i => Make(name + "[" + i + "]", active: false).With<SpriteRenderer>()).ToArray();
    }

    /// <summary>The effect and the sound that the steps after the menu play on each tap.</summary>
    static void Effects()
    {
        Make("Gud").With<ParticleSystem>();
        Make("click_sound (1)").With<AudioSource>();
    }

    /// <summary>
    /// The GameObject constructor adds the object to Engine.objects, so Make must run while a scene
    /// is being built. An inactive object, and anything under it, is hidden from Find and gets no
    /// Start or Update until activated.
    /// </summary>
    static GameObject Make(string name, GameObject parent = null, bool active = true)
    {
        var made = new GameObject(name);
        made.transform.parent = parent?.transform;
        made.SetActive(active);
        return made;
    }

    /// <summary>
    /// Returns the object, not the component, so calls can chain. The enabled flag takes hold only
    /// on Behaviour types and never touches a ParticleSystem.
    /// </summary>
    static GameObject With<T>(this GameObject target, bool enabled = true) where T : Component, new()
    {
        var component = target.AddComponent<T>();
        if (component is Behaviour behaviour) behaviour.enabled = enabled;
        return target;
    }

    /// <summary>
    /// The click is recorded before the button is added. Wiring the same object again replaces its
    /// action.
    /// </summary>
    static GameObject Wire<T>(this GameObject target, Action click, bool enabled = true) where T : Behaviour, new()
    {
        wired[target] = click;
        return target.With<T>(enabled);
    }
}
