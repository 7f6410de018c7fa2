// Does Unity's part: puts the scripts on GameObjects and sends them what Unity would.
using System;
using UnityEngine;

public static class Example
{
	/// <summary>
	/// Creates a GameObject named ads holding one advertisementigame, and sets loadtype before any
	/// message is sent, so the Start sent later sees it.
	/// </summary>
	public static GameObject Ads(int loadtype)
	{
		GameObject ads = new GameObject("ads");
		((advertisementigame)ads.AddComponent(typeof(advertisementigame))).loadtype = loadtype;
		return ads;
	}

	public static GameObject HouseAd(GameObject root)
	{
		GameObject button = root;
		// Builds four nested GameObjects, from level 1 under root down to level 4, and returns the
		// deepest one, which gets the houseadnew.
		for (int level = 1; level <= 4; level++)
		{
			Transform parent = button.transform;
			button = new GameObject("level " + level);
			button.transform.parent = parent;
		}
		((houseadnew)button.AddComponent(typeof(houseadnew))).tempmat = new Material();
		return button;
	}

	static void Main()
	{
		// The server starts first because it points HttpClient's default proxy at port 8080, and
		// that is where the WWW stub's requests then go.
		AdServer.Start(8080);
		for (int loadtype = 0; loadtype < 4; loadtype++)
			Ads(loadtype).SendMessage("Start");
		Ads(0).SendMessage("Update");
		GameObject root = new GameObject("UI Root");
		GameObject button = HouseAd(root);
		button.SendMessage("Start");
		Texture banner = button.GetComponent<UITexture>().material.mainTexture;
		Console.WriteLine(root.transform.name + " shows a " + banner.width + "x" + banner.height + " banner");
		button.SendMessage("OnClick");
		button.SendMessage("OnDestroy");
	}
}
