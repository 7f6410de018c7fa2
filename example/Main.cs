// Does Unity's part: puts the scripts on GameObjects and sends them Start, Update, OnClick and OnDestroy.
using System;
using UnityEngine;

public static class Example
{
	public static GameObject Ads(int loadtype)
	{
		GameObject ads = new GameObject("ads");
		((advertisementigame)ads.AddComponent(typeof(advertisementigame))).loadtype = loadtype;
		return ads;
	}

	static void Main()
	{
		for (int loadtype = 0; loadtype < 4; loadtype++)
		{
			Console.WriteLine("loadtype " + loadtype);
			Ads(loadtype).SendMessage("Start");
		}
		Console.WriteLine("Update, loadtype 0");
		Ads(0).SendMessage("Update");
	}
}
