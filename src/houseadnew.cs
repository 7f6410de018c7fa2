/*
 * Shows a house ad inside an NGUI widget. One request returns text split on "-vg-": field 1
 * becomes the click link base and field 2 is fetched as the image, which is then shown through a
 * UITexture. A click fetches that link with "&givelink=1" and opens the response text as a URL.
 */
using UnityEngine;
using System.Collections;
 

[AddComponentMenu("NGUI/Interaction/Button")]
public class houseadnew : MonoBehaviour
{
	private string bannerid = "YOUR_BANNER_ID";
	public int bwidth = 200;
	public int bheight = 166;
	public float bxp = 0.75f;
	public float byp =0.4f;
	public int timer = 0 ;
	public bool destroyads = false;
	Texture2D bannerimg;
	string bannerurl;
	bool loadedinfo=false;
	float ratioscale;    
 
	float newObjectWidth;      
	float newObjectHeight;

	public static UIButton current;

	public Material tempmat;

	

	void Start()
	{
		// Needs four levels of parents; the fourth ancestor is renamed.
		gameObject.transform.parent.parent.transform.parent.transform.parent.name = "housead";
		 
		StartCoroutine(loadbanner());
		 
	}

	void OnClick()
	{
		print("click");
		StartCoroutine(makeclick());
		
	}


	IEnumerator loadbanner()
	{
		print(" loadhttp://ads.example/md.request.php?s="+bannerid+"&o=823152daa9ed71f2&rt=android_app&u=Mozilla&o2=null&t=0&connection_type=null&listads=&c.mraid=1&sdk=banner&u_wv=MozillaAndroid");
		WWW www = new WWW("http://ads.example/md.request.php?s="+bannerid+"&o=823152daa9ed71f2&rt=android_app&u=Mozilla&o2=null&t=0&connection_type=null&listads=&c.mraid=1&sdk=banner&u_wv=MozillaAndroid");
		yield return www;
		string[] arr = www.text.Split (new string[] { "-vg-" }, System.StringSplitOptions.None);
		// With fewer than three fields the coroutine ends, so no texture is added and bannerurl
		// stays null.
		if (arr.Length < 3) yield break;
		bannerurl = arr[1];


		www = new WWW(arr[2]);		
		bannerimg = new Texture2D(300, 250, TextureFormat.RGB24, false);
        
		yield return www;
		
		// Loading replaces the 300x250 size with the downloaded image's own size.
		www.LoadImageIntoTexture(bannerimg);	
		print("start "+Screen.width);


		float ratioscale =  1f;
		newObjectWidth =  bwidth ;
		newObjectHeight =  bheight ;

		Vector3 scale = new Vector3(Screen.width/800,Screen.height/600, 1.0f);
			 
			 
		 
				loadedinfo=true;
			 
			print("loadbanner");
			gameObject.AddComponent(typeof (UITexture));
			
			// Changes the shared Material asset itself, so every renderer using tempmat shows this
			// banner.
			tempmat.mainTexture = bannerimg;
			
			gameObject.GetComponent<UITexture>().material = tempmat;
			
			gameObject.GetComponent<UITexture>().shader = null;


			
	}
	IEnumerator makeclick()
	{
		 
		// If clicked before loading finishes, bannerurl is null and the request is just
		// "&givelink=1".
		WWW wwwlink = new WWW(bannerurl+"&givelink=1");
		
		yield return wwwlink; 
		 
		 Application.OpenURL( wwwlink.text );
		 
			 
	}

	void OnDestroy()
	{
		print("bye ads");
	}
}
