// Stand-in for the ad and store services (AdMob banner and interstitial, HeyZap, Chartboost, the
// rate-us prompt and the more-apps page), which are not rebuilt: each call prints what it would show.
using System;

public static class AdsTest
{
    public static void InitializAds() => Console.WriteLine("Ads: initialised");
    public static void _ShowAdMobBanner() => Console.WriteLine("Ads: AdMob banner shown");
    public static void _HideAdMobBanner(bool hide) => Console.WriteLine("Ads: AdMob banner " + (hide ? "hidden" : "shown"));
    public static void RateUs() => Console.WriteLine("Ads: rate-us prompt shown");
    public static void _ShowHeyZap() => Console.WriteLine("Ads: HeyZap ad shown");
    public static void MoreApps() => Console.WriteLine("Ads: more-apps page shown");
    public static void _ShowAdmobIntertitial() => Console.WriteLine("Ads: AdMob interstitial shown");
    public static void _ShowChartboostIntertitial() => Console.WriteLine("Ads: Chartboost interstitial shown");
}
