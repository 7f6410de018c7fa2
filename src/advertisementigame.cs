/*
 * Sets up an AdMob banner when the object starts, choosing the action from loadtype: 0 and 3
 * remove the banner, 1 loads a bottom-centre smart banner, and any other value loads a
 * bottom-right 468x60 banner. In the else branch it also requests an interstitial. Update then
 * keeps scheduling delayed banner removal for type 0.
 */
using UnityEngine;
using System.Collections;

public class advertisementigame : MonoBehaviour {

	public int loadtype;
	/// <summary>
	/// Static, so the counter is shared by every instance; Start raises it and then sets it back to
	/// 0.
	/// </summary>
	static public int loadagain=-1;

	void Start () {
		
		print ("ad counted");
		
		loadagain++;
		
		print ("ad loaded");

		AdmobAd.Instance().Init("ca-app-pub-0000000000000000/0000000001");
		 
		 if (loadtype==0)
		 {	AdmobAd.Instance().DestroyBannerAd();
		 }
		 else if (loadtype==1)
		 {
		 	
			if (GetDeviceDefaultOrientation() > 0)
			{
			  AdmobAd.Instance().LoadBannerAd(AdmobAd.BannerAdType.SmartAd_Portrait, AdmobAd.AdLayout.BOTTOM_CENTER,false);
			}
			else
			{
			  AdmobAd.Instance().LoadBannerAd(AdmobAd.BannerAdType.SmartAd_Landscape, AdmobAd.AdLayout.BOTTOM_CENTER,false);
			}
		 
		 }

		 
		 else if (loadtype==3)
		 {
		 	
			AdmobAd.Instance().DestroyBannerAd();
		 
		 }
		 else
		 {
			if (GetDeviceDefaultOrientation() > 0 )
			{
			  AdmobAd.Instance().LoadBannerAd(AdmobAd.BannerAdType.IABBanner_468x60, AdmobAd.AdLayout.BOTTOM_RIGHT,false);
			}
			else
			{ 
			  AdmobAd.Instance().LoadBannerAd(AdmobAd.BannerAdType.IABBanner_468x60, AdmobAd.AdLayout.BOTTOM_RIGHT,false);
			  // Init runs again with a second ID before the interstitial request.
			  AdmobAd.Instance().Init("ca-app-pub-0000000000000000/0000000002");
			   AdmobAd.Instance().LoadInterstitialAd();
			}

		 }
		 
		 loadagain=0;
	 
	}
	
	void Update () 
	{
		if (loadtype==0)
		{
			if (GetDeviceDefaultOrientation() == 0)
			{
				// Runs every frame while the condition holds, so a new coroutine starts each
				// frame, and each removes the banner 8 seconds after it began.
				StartCoroutine(DestroyBannerAfter(8.0f));
				 
			}

		}
	
	}
	
	IEnumerator DestroyBannerAfter(float delay) 
	{
	        yield return new WaitForSeconds(delay);
			AdmobAd.Instance().DestroyBannerAd();
	    }
	
	static public int ORIENTATION_UNDEFINED;

	 public static int ROTATION_180 = 2;

	 public static int ROTATION_270 = 3;

	 public static int ROTATION_90 = 1;

	 static public int PORTRAIT;

	  public static int PORTRAIT_UPSIDEDOWN = 1;
	 
	  public static int LANDSCAPE = 2;
	 
	  public static int LANDSCAPE_LEFT = 3;


	public int GetDeviceDefaultOrientation()
	{
	  // Always 0, so the "> 0" tests take their else branches and the "== 0" test in Update holds.
	  return 0;
	}
	 
	 
}
