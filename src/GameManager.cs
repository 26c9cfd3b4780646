/// <summary>
/// What the player picked, kept for the whole run across scene loads: one instance.
/// </summary>
public class GameManager
{
    public static readonly GameManager Instance = new GameManager();

    /// <summary>0 burger, 1 pizza slice.</summary>
    public int selection;
    /// <summary>0 chicken, 1 beef, 2 mutton, 3 fish.</summary>
    public int Meat;
}
