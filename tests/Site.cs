using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;

namespace RemittanceAdvice.Tests {
    // A user's browser on the site that scripts/test starts: it opens the page for one advice and
    // clicks its print buttons, posting back every hidden field the page rendered.
    internal class Site {
        private static readonly Regex HiddenField = new Regex("<input type=\"hidden\" name=\"([^\"]+)\" id=\"[^\"]*\" value=\"([^\"]*)\"");
        private readonly HttpClient client;
        private readonly string url;

        // A site given as sameBrowser lends its browser, cookies and session, as a second tab does.
        internal Site(Guid adviceId, Site sameBrowser = null) {
            client = sameBrowser == null ? new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }) : sameBrowser.client;
            url = "http://127.0.0.1:8080/viewReport.aspx?Id=" + adviceId;
            Html = client.GetStringAsync(url).Result;
        }

        internal string Html { get; private set; }

        internal string FileName { get; private set; }

        // Posts the page back with no button, as the report viewer's own controls do.
        internal void PostBack() {
            Html = Post().Content.ReadAsStringAsync().Result;
        }

        // Returns the text of the PDF that the button downloads.
        internal string Print(string button) {
            var response = Post(new KeyValuePair<string, string>(button + ".x", "5"), new KeyValuePair<string, string>(button + ".y", "5"));
            FileName = response.Content.Headers.ContentDisposition.FileName;
            var pdf = response.Content.ReadAsByteArrayAsync().Result;
            var pdftotext = Process.Start(new ProcessStartInfo("pdftotext", "- -") {
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true
            });
            pdftotext.StandardInput.BaseStream.Write(pdf, 0, pdf.Length);
            pdftotext.StandardInput.Close();
            var text = pdftotext.StandardOutput.ReadToEnd();
            pdftotext.WaitForExit();
            return text;
        }

        private HttpResponseMessage Post(params KeyValuePair<string, string>[] button) {
            var fields = HiddenField.Matches(Html).Cast<Match>()
                .Select(m => new KeyValuePair<string, string>(m.Groups[1].Value, WebUtility.HtmlDecode(m.Groups[2].Value)));
            return client.PostAsync(url, new FormUrlEncodedContent(fields.Concat(button))).Result;
        }
    }
}
