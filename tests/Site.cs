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
        private readonly HttpClient client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() });
        private readonly string url;

        internal Site(Guid adviceId) {
            url = "http://127.0.0.1:8080/viewReport.aspx?Id=" + adviceId;
            Html = client.GetStringAsync(url).Result;
        }

        internal string Html { get; private set; }

        internal string FileName { get; private set; }

        // Returns the text of the PDF that the button downloads.
        internal string Print(string button) {
            var fields = HiddenField.Matches(Html).Cast<Match>()
                .Select(m => new KeyValuePair<string, string>(m.Groups[1].Value, WebUtility.HtmlDecode(m.Groups[2].Value)))
                .Concat(new[] { new KeyValuePair<string, string>(button + ".x", "5"), new KeyValuePair<string, string>(button + ".y", "5") });
            var response = client.PostAsync(url, new FormUrlEncodedContent(fields)).Result;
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
    }
}
