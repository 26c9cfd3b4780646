// Stand-in for the ad banner service: it shows no ads, it only prints where the banner would be.
using System;

public static class DorbeVan
{
    public enum TeldetixAdPostion { TopCenter, BottomCenter }

    public static void ShowAddBanner(TeldetixAdPostion position) { Console.WriteLine("banner " + position); }

    public static void HideAddBanner() { Console.WriteLine("banner hidden"); }
}
