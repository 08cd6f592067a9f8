// Stand-in for the ad service's handler, not the service: no ad is fetched or shown. Each call
// prints one line, and it keeps whether the banner shows.
using System;
using UnityEngine;

public class AdsHandlerWG : MonoBehaviour
{
    public bool bannerShown;

    public void ShowBanner()
    {
        bannerShown = true;
        Console.WriteLine("ShowBanner");
    }

    public void HideBanner()
    {
        bannerShown = false;
        Console.WriteLine("HideBanner");
    }

    public void ShownterstitialAd()
    {
        Console.WriteLine("ShownterstitialAd");
    }
}
