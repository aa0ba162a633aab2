/*
 * Stand-in for the engine's web request (UnityEngine.WWW, WWWForm): real HTTP through HttpClient.
 * A coroutine that yields a WWW resumes once the request is done. No proxy is used: the game is
 * pointed at the stand-in servers on this machine.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine {
	public class WWWForm {
		internal readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();
		public void AddField(string fieldName, string value) { fields.Add(new KeyValuePair<string, string>(fieldName, value)); }
		public void AddField(string fieldName, int i) { AddField(fieldName, i.ToString()); }
	}

	public class WWW : IDisposable {
		static readonly HttpClient client = new HttpClient(new HttpClientHandler { UseProxy = false }) { Timeout = TimeSpan.FromSeconds(10) };
		readonly Task request;
		string body = "", failure;

		public WWW(string url) { request = Send(() => client.GetAsync(url)); }
		public WWW(string url, WWWForm form) { request = Send(() => client.PostAsync(url, new FormUrlEncodedContent(form.fields))); }

		async Task Send(Func<Task<HttpResponseMessage>> send) {
			try {
				using HttpResponseMessage response = await send();
				body = await response.Content.ReadAsStringAsync();
				if (!response.IsSuccessStatusCode) failure = (int)response.StatusCode + " " + response.ReasonPhrase;
			} catch (Exception e) {
				failure = e.Message;
			}
		}

		internal void Wait() { request.Wait(); }
		public string text { get { Wait(); return body; } }
		public string error { get { Wait(); return failure; } }
		public void Dispose() { } // the request keeps nothing open once it is done
	}
}
