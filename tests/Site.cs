using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

namespace NorthWindSampleApp.Tests
{
    // Starts both apps with the README's start command, on a database made fresh from the Northwind script
    public class Site : IDisposable
    {
        private readonly Process start;

        public HttpClient Client { get; } = new HttpClient { BaseAddress = new Uri("http://127.0.0.1:8181/") };

        public Site()
        {
            // Four levels up from the build output folder is the repository root.
            var root = Path.Combine(AppContext.BaseDirectory, "../../../..");
            // Deleting the database gives each test run the same starting data.
            var database = Path.Combine(root, "src/NorthWindSampleApp/App_Data/Northwind.db");
            if (File.Exists(database))
                File.Delete(database);
            var info = new ProcessStartInfo("bash", "start.sh") { WorkingDirectory = root };
            // Must match the port in Client's BaseAddress.
            info.Environment["PORT"] = "8181";
            start = Process.Start(info);

            // Wait until the pages answer: the first request compiles them
            for (var tries = 0; tries < 120; tries++)
            {
                try
                {
                    // .Result wraps the refused connection in an AggregateException while the
                    // server starts. An error status also counts as not ready.
                    if (Client.GetAsync("CustomerListing.aspx").Result.IsSuccessStatusCode)
                        return;
                }
                catch (AggregateException)
                {
                }
                Thread.Sleep(1000);
            }
            // Stops the started process, since the fixture throws before any test can dispose it.
            Dispose();
            throw new TimeoutException("The apps did not start");
        }

        // Posts the page's form back with its hidden fields, as a browser does
        public async Task<HttpResponseMessage> Post(string page, params (string Name, string Value)[] fields)
        {
            var html = await Client.GetStringAsync(page);
            // Picks up the page's hidden __ fields, with name, id and value in that order. Values
            // are HTML-decoded because FormUrlEncodedContent encodes them again.
            var form = Regex.Matches(html, "name=\"(__\\w+)\" id=\"\\w+\" value=\"([^\"]*)\"")
                .Select(m => KeyValuePair.Create(m.Groups[1].Value, WebUtility.HtmlDecode(m.Groups[2].Value)))
                .Concat(fields.Select(f => KeyValuePair.Create(f.Name, f.Value)));
            return await Client.PostAsync(page, new FormUrlEncodedContent(form));
        }

        public void Dispose()
        {
            // The start command stops both servers when it is stopped
            Process.Start("kill", start.Id.ToString()).WaitForExit();
            // Waits for the port to be released before the next run.
            start.WaitForExit();
            Client.Dispose();
        }
    }
}
