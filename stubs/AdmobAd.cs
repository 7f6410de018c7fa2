// Stand-in for the AdMob plug-in: it shows no ad, it prints each call.
using System;

public class AdmobAd
{
	public enum BannerAdType { SmartAd_Portrait, SmartAd_Landscape, IABBanner_468x60 }
	public enum AdLayout { BOTTOM_CENTER, BOTTOM_RIGHT }

	public static AdmobAd Instance()
	{
		return new AdmobAd();
	}

	public void Init(string adUnitId)
	{
		Console.WriteLine("AdMob init " + adUnitId);
	}

	public void LoadBannerAd(BannerAdType type, AdLayout layout, bool hide)
	{
		Console.WriteLine("AdMob banner " + type + " " + layout);
	}

	public void DestroyBannerAd()
	{
		Console.WriteLine("AdMob banner destroyed");
	}

	public void LoadInterstitialAd()
	{
		Console.WriteLine("AdMob interstitial");
	}
}
