using System;
using System.Diagnostics;
using System.IO;
using UnityEngine;
using Xunit;

public class AdTests
{
	static string Send(GameObject target, string message)
	{
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		target.SendMessage(message);
		return output.ToString();
	}

	[Theory]
	[InlineData(1, "AdMob banner SmartAd_Landscape BOTTOM_CENTER")]
	[InlineData(2, "AdMob banner IABBanner_468x60 BOTTOM_RIGHT\nAdMob init ca-app-pub-0000000000000000/0000000002\nAdMob interstitial")]
	[InlineData(3, "AdMob banner destroyed")]
	public void StartLoadsTheAdsOfItsLoadtype(int loadtype, string ads)
	{
		Assert.Contains(ads, Send(Example.Ads(loadtype), "Start"));
	}

	[Fact]
	public void UpdateDestroysTheBannerAfterItsWait()
	{
		Stopwatch watch = Stopwatch.StartNew();
		Assert.Equal("AdMob banner destroyed\n", Send(Example.Ads(0), "Update"));
		Assert.True(watch.Elapsed.TotalSeconds > 7.9);
	}
}
