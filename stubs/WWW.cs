// Stand-in for the Unity engine's WWW: an HTTP GET through HttpClient, which takes the
// standard http_proxy setting.
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
	public class WWW
	{
		readonly Task<string> request;

		public WWW(string url)
		{
			request = Get(url);
		}

		static async Task<string> Get(string url)
		{
			using (HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) })
			using (HttpResponseMessage response = await client.GetAsync(url))
			{
				response.EnsureSuccessStatusCode();
				return await response.Content.ReadAsStringAsync();
			}
		}

		public bool isDone { get { return request.IsCompleted; } }
		public string text { get { return isDone && request.IsCompletedSuccessfully ? request.Result : string.Empty; } }
		public string error
		{
			get
			{
				if (!isDone || request.IsCompletedSuccessfully) return null;
				return request.Exception != null ? request.Exception.GetBaseException().Message : "timed out";
			}
		}

		internal void Wait() { ((IAsyncResult)request).AsyncWaitHandle.WaitOne(); }

		/// <summary>
		/// Spaces become %20 here, while Unity's EscapeURL gives a plus sign.
		/// </summary>
		public static string EscapeURL(string s) { return Uri.EscapeDataString(s); }
	}
}
