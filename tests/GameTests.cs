/*
 * Drives the game through Player's Click, Key and Enter, then checks the console output and the
 * state of named objects. Each test gets a fresh writer and a restarted run, so it opens with the
 * main menu loaded and 120 frames played. Lookup helpers read Engine.objects directly, so hidden
 * objects can be checked. ToKitchen, Cook and ToPreparation replay the steps that reach a later
 * scene. Build indexes in assertions follow the list in Player.Start, from 0 for the menu to 5 for
 * preparation.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Plays the scenes as example/ builds them, through its clicks, keys and triggers. The engine
/// stand-in's state is shared, so these run one at a time, in one class.
/// </summary>
public class GameTests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so each test sees only its own output.
    /// </summary>
    readonly StringWriter printed = new StringWriter();

    public GameTests()
    {
        // Output is redirected before Start, so the first scene line and the banner printed while
        // the menu loads are captured.
        Console.SetOut(printed);
        Player.Start();
    }

    string Printed { get { return printed.ToString(); } }

    static GameObject Any(string name) { return Engine.objects.Find(o => o.name == name); }

    static T Of<T>(string name) { return Any(name).GetComponent<T>(); }

    /// <summary>
    /// Shown reads the SpriteRenderer's enabled flag, not whether the object is active. A missing
    /// name or renderer ends the test with an exception.
    /// </summary>
    static bool Shown(string name) { return Of<SpriteRenderer>(name).enabled; }

    static int Order(string name) { return Of<SpriteRenderer>(name).sortingOrder; }

    /// <summary>
    /// meal-2 passes through the bread choice, where Slices is taken, before the meat choice. meal
    /// goes straight to the meat choice.
    /// </summary>
    static void ToKitchen(string meal, string meat)
    {
        Player.Click("play");
        Player.Click(meal);
        if (meal == "meal-2") Player.Click("Slices");
        Player.Click(meat);
    }

    /// <summary>
    /// The order matters: the pan, the cap, the oil, the switch, the armed meat, then the switch
    /// again. The kitchen tests show that each step gates the next.
    /// </summary>
    static void Cook(string meat)
    {
        Player.Enter("paan");
        Player.Click("bottle-cap");
        Player.Enter("open-bottle");
        Player.Click("SWITCH");
        Player.Enter(meat);
        Player.Click("SWITCH");
    }

    static void ToPreparation(string meal)
    {
        ToKitchen(meal, "chicken");
        Cook("CHICKEN");
        Player.Click("btn");
    }

    [Fact]
    public void MainMenuShowsTheTopBannerAndPlayGoesThroughLoadingToTheMealChoice()
    {
        Assert.Contains("banner TopCenter", Printed);
        Player.Click("play");
        // The two scene lines sit next to each other, which shows the hop through LoadingScene
        // just before the target loads.
        Assert.Contains("scene LoadingScene" + Environment.NewLine + "scene FFactorySelectionScene", Printed);
        Assert.Equal(1, Application.loadedLevel);
    }

    [Fact]
    public void RateUsAndMoreGamesOpenTheirPages()
    {
        Player.Click("rateus");
        Player.Click("more");
        Assert.Contains("open https://store.example/apps/details?id=com.example.cooking.game", Printed);
        Assert.Contains("open https://store.example/apps/dev?id=example-studio", Printed);
    }

    [Fact]
    public void ExitDialogBlocksTheMenuUntilClosedOpensItsPagesAndQuits()
    {
        Player.Key(KeyCode.Escape);
        Assert.NotNull(GameObject.Find("exit"));
        foreach (var name in new[] { "play", "rateus", "more" })
        {
            Player.Click(name);
            Assert.Contains(name + " can't be clicked", Printed);
        }
        // The run is still at the menu, and no page was opened while the dialog was shown.
        Assert.Equal(0, Application.loadedLevel);
        Assert.DoesNotContain("open ", Printed);

        Player.Click("close");
        Assert.Null(GameObject.Find("exit"));
        Player.Click("rateus");
        Assert.Contains("open https://store.example/apps/details?id=com.example.cooking.game", Printed);

        Player.Key(KeyCode.Escape);
        Player.Click("rate");
        Player.Click("more games");
        Assert.Contains("open https://store.example/apps/details?id=com.example.fashion.game", Printed);
        Assert.Contains("open https://store.example/apps/developer?id=example-publisher", Printed);
        Player.Click("quit");
        Assert.True(Engine.quit);
        // Nothing is printed after quit, because Engine.quit stops any further frames.
        Assert.EndsWith("quit" + Environment.NewLine, Printed);
    }

    [Fact]
    public void MealChoiceRecordsTheSelectionAndGoesToBreadOrMeat()
    {
        Player.Click("play");
        Player.Click("meal-2");
        Assert.Equal(1, GameManager.Instance.selection);
        Assert.Equal(2, Application.loadedLevel);

        // Start restarts at the menu but leaves GameManager.Instance alone, so the second pick
        // overwrites the first.
        Player.Start();
        Player.Click("play");
        Player.Click("meal");
        Assert.Equal(0, GameManager.Instance.selection);
        Assert.Equal(3, Application.loadedLevel);
    }

    [Fact]
    public void BreadGoesToTheMeatChoiceAndEscapeGoesBackToTheMealChoice()
    {
        Player.Click("play");
        Player.Click("meal-2");
        Player.Key(KeyCode.Escape);
        Assert.Equal(1, Application.loadedLevel);
        Player.Click("meal-2");
        Player.Click("frenchbread");
        Assert.Equal(3, Application.loadedLevel);
    }

    [Fact]
    public void MeatIsRecordedBeforeTheKitchenLoadsAndEscapeGoesBackAStep()
    {
        Player.Click("play");
        Player.Click("meal");
        Player.Key(KeyCode.Escape);
        Assert.Equal(2, Application.loadedLevel);
        Player.Click("Slices");
        foreach (var (meat, shown) in new[] { ("Fish", "FISH-SCENE"), ("Mutton", "MUT") })
        {
            Player.Click(meat);
            Assert.Equal(4, Application.loadedLevel);
            // Of the four meat objects, only the chosen one is active in the kitchen.
            Assert.Equal(new[] { shown }, new[] { "CHICKEN", "SCENE-CHICKEN", "MUT", "FISH-SCENE" }.Where(n => GameObject.Find(n) != null));
            // The kitchen goes back to the meat choice.
            Player.Key(KeyCode.Escape);
            Assert.Equal(3, Application.loadedLevel);
        }
        // The last pick, Mutton, is stored as 2.
        Assert.Equal(2, GameManager.Instance.Meat);
    }

    [Fact]
    public void KitchenFriesTheChosenMeatAndGoesOnToPreparation()
    {
        ToKitchen("meal", "beef");
        Player.Enter("paan");
        Player.Click("bottle-cap");
        Player.Enter("open-bottle");
        // A range is used because the fill is a float that may not land exactly on 1.
        Assert.InRange(Of<Image>("Image").fillAmount, 0.99f, 1.01f);
        Assert.False(Shown("open-bottle"));

        Player.Click("SWITCH");
        Assert.True(Shown("on-burner"));
        // Switching on arms the chosen meat's collider, which Enter requires.
        Assert.True(Of<BoxCollider>("SCENE-CHICKEN").enabled);

        Player.Enter("SCENE-CHICKEN");
        Assert.True(Shown("beef-pety"));
        Assert.True(Of<ParticleSystem>("WhiteSmoke").isPlaying);

        Player.Click("SWITCH");
        Assert.False(Shown("on-burner"));
        Assert.True(Shown("btn"));
        Player.Click("btn");
        Assert.Equal(5, Application.loadedLevel);
    }

    [Fact]
    public void KitchenIgnoresTheSwitchBeforeTheOilAnUnarmedMeatAndAThirdPress()
    {
        ToKitchen("meal", "chicken");
        Player.Click("SWITCH");
        Assert.Contains("SWITCH can't be clicked", Printed);
        Assert.False(Shown("on-burner"));
        Player.Enter("paan");
        Player.Enter("CHICKEN");
        // CHICKEN's collider isn't armed yet, so nothing reaches the stove.
        Assert.Contains("nothing touched the stove", Printed);
        Assert.False(Shown("beef-pety"));

        Player.Click("bottle-cap");
        Player.Enter("open-bottle");
        Player.Click("SWITCH");
        Player.Enter("CHICKEN");
        Player.Click("SWITCH");
        // A third press leaves the burner off and the smoke stopped, and btn stays enabled.
        Player.Click("SWITCH");
        Assert.False(Shown("on-burner"));
        Assert.False(Of<ParticleSystem>("WhiteSmoke").isPlaying);
        Assert.True(Of<tk2dButton>("btn").enabled);
    }

    [Fact]
    public void PreparationOpensOneTrayStacksToppingsInTapOrderAndDoneClosesTheBurger()
    {
        ToPreparation("meal");
        Assert.True(Shown("burger"));
        Assert.False(Shown("slice"));

        Player.Click("Image (2)");
        // Opening one tray shuts the other, so only one sits at the open height 0.
        Assert.Equal(0f, Any("cheeseslider").transform.localPosition.y);
        Assert.Equal(-6f, Any("cabageslider").transform.localPosition.y);
        Player.Click("Image");
        Assert.Equal(0f, Any("cabageslider").transform.localPosition.y);
        Assert.Equal(-6f, Any("cheeseslider").transform.localPosition.y);

        Player.Click("cheese1");
        Player.Click("meat2");
        Player.Click("cheese1");
        // Sorting orders rise by one per tap from 24, across trays, in tap order.
        Assert.Equal(new[] { 24, 25, 26 }, new[] { Order("cheesearr[0]"), Order("meatarr1[0]"), Order("cheesearr[1]") });

        Player.Click("Done-btn");
        // Done puts the bun one above the last topping.
        Assert.Equal(27, Order("bun"));
        Assert.Equal(-6f, Any("cabageslider").transform.localPosition.y);
        Assert.True(Shown("btn"));
        Player.Click("Image (3)");
        Assert.Contains("Image (3) can't be clicked", Printed);
    }

    [Fact]
    public void ServingAddsTheSideDishAndOneDrinkAtATimeThenLeavesOnlyHome()
    {
        ToPreparation("meal-2");
        Assert.True(Shown("slice"));
        Assert.False(Shown("burger"));
        Player.Click("red1");
        Player.Click("Done-btn");
        Assert.True(Shown("slice (1)"));
        // With one topping at 24, the side dish goes one above it.
        Assert.Equal(25, Order("slice (1)"));

        Player.Click("btn");
        Assert.Null(GameObject.Find("convas"));
        Player.Click("button");
        Assert.True(Any("junkfood").activeSelf);
        Assert.True(Shown("btn (1)"));

        // The fourth tap cycles back to the first drink.
        foreach (var drink in new[] { 0, 1, 2, 0, 1 })
        {
            Player.Click("button1");
            // Exactly one drink is active after each tap.
            Assert.Equal(new[] { drink }, Enumerable.Range(0, 3).Where(i => Any("drinksarr[" + i + "]").activeSelf));
        }

        Player.Click("btn (1)");
        Assert.Null(GameObject.Find("button"));
        Assert.Null(GameObject.Find("button1"));
        Assert.False(Shown("btn (1)"));
        Player.Click("btn_home");
        Assert.Equal(0, Application.loadedLevel);
    }

    [Fact]
    public void PreparationIgnoresDoneBeforeAToppingAndToppingsPastTheirArrayAndEscapeGoesBack()
    {
        ToPreparation("meal");
        Player.Click("Done-btn");
        // Done is refused before any topping, so the bun keeps order 0.
        Assert.Contains("Done-btn can't be clicked", Printed);
        Assert.Equal(0, Order("bun"));

        Player.Click("cabbage1");
        Player.Click("cabbage1");
        Player.Click("cabbage1");
        Player.Click("green2");
        // Cabbage takes 24 and 25, and the third cabbage1 tap, past its two pieces, takes no
        // order, so green2 gets 26.
        Assert.Equal(26, Order("green2arr[0]"));

        Player.Key(KeyCode.Escape);
        // Escape from preparation goes back to the kitchen, level 4.
        Assert.Equal(4, Application.loadedLevel);
    }
}
