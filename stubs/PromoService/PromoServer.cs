// Stand-in for the game's promo-code server: answers /promo/pm_use.php?code=…&uid=…[&fbid=…]
// with JSON. The game reaches it through http_proxy=http://127.0.0.1:PORT.
// Run: dotnet run --project stubs/PromoService -- PORT CODE=COINS [CODE=COINS …]
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;

public class PromoServer
{
	readonly HttpListener listener = new HttpListener();
	readonly Dictionary<string, int> codes;

	public PromoServer(int port, Dictionary<string, int> codes)
	{
		this.codes = codes;
		listener.Prefixes.Add("http://*:" + port + "/");
	}

	public static void Main(string[] args)
	{
		Dictionary<string, int> codes = new Dictionary<string, int>();
		for (int i = 1; i < args.Length; i++)
		{
			string[] pair = args[i].Split('=');
			codes[pair[0]] = int.Parse(pair[1]);
		}
		PromoServer server = new PromoServer(int.Parse(args[0]), codes);
		server.Start();
		Console.WriteLine("Promo server on port " + args[0] + ", codes: " + string.Join(", ", codes.Keys));
		Task.Delay(-1).Wait();
	}

	public void Start()
	{
		listener.Start();
		Task.Run(async () =>
		{
			while (listener.IsListening)
			{
				HttpListenerContext context;
				try { context = await listener.GetContextAsync(); }
				catch (Exception) { return; }
				Answer(context);
			}
		});
	}

	public void Stop()
	{
		listener.Close();
	}

	void Answer(HttpListenerContext context)
	{
		string json;
		if (context.Request.Url.AbsolutePath != "/promo/pm_use.php")
		{
			context.Response.StatusCode = 404;
			json = "{}";
		}
		else
		{
			string code = context.Request.QueryString["code"] ?? string.Empty;
			Console.WriteLine("Promo: code " + code + " from " + context.Request.QueryString["uid"] + " " + context.Request.QueryString["fbid"]);
			json = codes.TryGetValue(code, out int coins)
				? JsonSerializer.Serialize(new { status = 0, coins = coins.ToString(), message = "Code " + code + " accepted." })
				: JsonSerializer.Serialize(new { status = 1, message = "Unknown code " + code + "." });
		}
		byte[] body = Encoding.UTF8.GetBytes(json);
		context.Response.ContentType = "application/json";
		context.Response.OutputStream.Write(body, 0, body.Length);
		context.Response.Close();
	}
}
