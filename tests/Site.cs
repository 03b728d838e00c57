/*
 * Gives the tests a running copy of the site. The constructor picks a free port, runs start.sh
 * with that port, reads its output until the URL appears and then polls that URL until the site
 * answers. Get and Post share one HttpClient, and Dispose stops the process.
 */
namespace Ch10_UsingValidationControls.Tests {
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.IO;
	using System.Net;
	using System.Net.Http;
	using System.Net.Sockets;
	using System.Text.RegularExpressions;
	using System.Threading;

	// Starts the site with the README's start command on a free loopback port, and stops it after the tests.
	public sealed class Site : IDisposable {
		private readonly Process start;
		private readonly HttpClient client = new HttpClient();
		public readonly string Url;

		public Site() {
			// Binding to port 0 makes the operating system choose a free port, which is read back
			// and released so the site can bind it.
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			var port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			// The project root is taken as four directories above the test binaries.
			var root = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../.."));
			var info = new ProcessStartInfo(Path.Combine(root, "start.sh")) { RedirectStandardOutput = true };
			info.Environment["PORT"] = port.ToString();
			start = Process.Start(info);
			string line;
			while ((line = start.StandardOutput.ReadLine()) != null && !line.StartsWith("http://")) {
			}
			Url = line ?? throw new InvalidOperationException("start.sh printed no URL");
			// Waits up to 120 tries of 500 ms, about a minute; a refused connection surfaces as an
			// AggregateException from Result and is ignored.
			for (var tries = 0; tries < 120; tries++) {
				try {
					if (client.GetAsync(Url).Result.IsSuccessStatusCode) {
						break;
					}
				} catch (AggregateException) {
				}
				Thread.Sleep(500);
			}
		}

		public string Get() => client.GetStringAsync(Url).Result;

		// Posts the form back as a browser does: its hidden fields, the given fields and the submit button.
		public string Post(params (string Name, string Value)[] fields) {
			var form = new List<KeyValuePair<string, string>>();
			// Scrapes hidden fields such as view state from a fresh GET; the pattern expects the
			// attributes in the order type, name, id, value, and the values are HTML-decoded.
			foreach (Match m in Regex.Matches(Get(), "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\"")) {
				form.Add(new KeyValuePair<string, string>(m.Groups[1].Value, WebUtility.HtmlDecode(m.Groups[2].Value)));
			}
			foreach (var (name, value) in fields) {
				form.Add(new KeyValuePair<string, string>(name, value));
			}
			form.Add(new KeyValuePair<string, string>("Submit", "Submit"));
			var response = client.PostAsync(Url, new FormUrlEncodedContent(form)).Result;
			// A non-success status throws instead of returning the page.
			return response.EnsureSuccessStatusCode().Content.ReadAsStringAsync().Result;
		}

		public void Dispose() {
			// Sends kill to the start.sh process, then waits for it to exit.
			Process.Start("kill", start.Id.ToString()).WaitForExit();
			start.WaitForExit();
			client.Dispose();
		}
	}
}
