/*
 * Drives the scripts through the GameObjects that Example builds, then checks what they print and
 * the banner they load. The loadtype and Update cases compare the AdMob stub's output, and the
 * Update case also times its wait. The house-ad case serves ads from a local listener on port
 * 8081, then checks the banner size and the link that opens.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class AdTests
{
	/// <summary>
	/// Swaps the console output for a fresh writer and never restores it, so the result holds only
	/// what this one message printed.
	/// </summary>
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
		DateTime start = DateTime.Now;
		Assert.Equal("AdMob banner destroyed\n", Send(Example.Ads(0), "Update"));
		Assert.True(DateTime.Now - start > TimeSpan.FromSeconds(7.9));
	}

	[Fact]
	public void HouseAdShowsItsBannerAndOpensItsLink()
	{
		AdServer.Start(8081);
		GameObject root = new GameObject("UI Root");
		GameObject button = Example.HouseAd(root);
		button.SendMessage("Start");
		Texture banner = button.GetComponent<UITexture>().material.mainTexture;
		Assert.Equal("housead", root.transform.name);
		Assert.Equal("320x50", banner.width + "x" + banner.height);
		Assert.Contains("OpenURL http://advertiser.example/YOUR_BANNER_ID", Send(button, "OnClick"));
	}
}
