// Stand-in for the house-ad server at ads.example, on this machine.
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

public static class AdServer
{
	public static void Start(int port)
	{
		HttpListener listener = new HttpListener();
		listener.Prefixes.Add("http://*:" + port + "/");
		listener.Start();
		HttpClient.DefaultProxy = new WebProxy("127.0.0.1", port);
		Task.Run(() =>
		{
			while (true)
			{
				HttpListenerContext context = listener.GetContext();
				string id = context.Request.QueryString["s"];
				string text = "ok-vg-http://ads.example/click?s=" + id + "-vg-http://ads.example/banner.png";
				if (context.Request.QueryString["givelink"] != null)
					text = "http://advertiser.example/" + id;
				byte[] body = id == null ? File.ReadAllBytes(AppContext.BaseDirectory + "stubs/banner.png") : Encoding.UTF8.GetBytes(text);
				context.Response.Close(body, false);
			}
		});
	}
}
