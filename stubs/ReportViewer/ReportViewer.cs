// A stand-in for Microsoft's ReportViewer (Microsoft.Reporting.WebForms), which no package
// registry serves. It keeps only what viewReport.aspx.cs calls: it reads a report definition
// (.rdlc), fills it from the data sources it is handed, and shows the report's lines as text
// in the page, or as the pages of a plain PDF.

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Linq;

namespace Microsoft.Reporting.WebForms {
    public class ReportViewer : WebControl {
        private readonly LocalReport localReport = new LocalReport();

        public LocalReport LocalReport {
            get { return localReport; }
        }

        protected override HtmlTextWriterTag TagKey {
            get { return HtmlTextWriterTag.Div; }
        }

        /// <summary>
        /// Microsoft's ReportViewer renders the report as paged HTML with a toolbar; this stub
        /// writes nothing while ReportPath is empty, and otherwise writes each processed line as
        /// encoded text followed by a line break.
        /// </summary>
        protected override void RenderContents(HtmlTextWriter writer) {
            if (string.IsNullOrEmpty(localReport.ReportPath)) {
                return;
            }
            foreach (var line in localReport.Process()) {
                writer.WriteEncodedText(line);
                writer.WriteBreak();
            }
        }
    }

    public class ReportDataSource {
        public ReportDataSource() {
        }

        public ReportDataSource(string name, object dataSourceValue) {
            Name = name;
            Value = dataSourceValue;
        }

        public string Name { get; set; }

        public object Value { get; set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource> {
        internal ReportDataSource Find(string name) {
            return this.FirstOrDefault(dataSource => dataSource.Name == name);
        }
    }

    public class SubreportProcessingEventArgs : EventArgs {
        internal SubreportProcessingEventArgs(string reportPath) {
            ReportPath = reportPath;
            DataSources = new ReportDataSourceCollection();
        }

        public string ReportPath { get; private set; }

        public ReportDataSourceCollection DataSources { get; private set; }
    }

    public delegate void SubreportProcessingEventHandler(object sender, SubreportProcessingEventArgs e);

    public class LocalReport {
        private static readonly Regex FieldValue = new Regex(@"^=Fields!(\w+)\.Value$");
        private readonly ReportDataSourceCollection dataSources = new ReportDataSourceCollection();

        public string ReportPath { get; set; }

        public ReportDataSourceCollection DataSources {
            get { return dataSources; }
        }

        public event SubreportProcessingEventHandler SubreportProcessing;

        // Nothing is cached: every render reads the definition and the data anew.
        public void Refresh() {
        }

        public byte[] Render(string format) {
            // Microsoft's LocalReport.Render also takes formats such as Excel, Word and Image, and
            // it lays the report out as designed; this stub takes only PDF, in any letter case,
            // throws NotSupportedException for anything else, and writes the processed lines as
            // plain text pages.
            if (!string.Equals(format, "PDF", StringComparison.OrdinalIgnoreCase)) {
                throw new NotSupportedException("The stand-in renders PDF only, not " + format + ".");
            }
            return Pdf.Write(Process());
        }

        internal IList<string> Process() {
            var lines = new List<string>();
            ProcessReport(ReportPath, dataSources, lines);
            return lines;
        }

        private void ProcessReport(string path, ReportDataSourceCollection sources, List<string> lines) {
            var report = XDocument.Load(path).Root;
            foreach (var dataSet in Named(report, "DataSet")) {
                var name = (string)dataSet.Attribute("Name");
                if (sources.Find(name) == null) {
                    throw new InvalidOperationException(
                        "A data source instance has not been supplied for the data source '" + name + "'.");
                }
            }
            var body = Named(report, "Body").First();
            foreach (var item in body.Elements().Where(e => e.Name.LocalName == "ReportItems").Elements()) {
                switch (item.Name.LocalName) {
                    case "Textbox":
                        // Microsoft's report engine evaluates textbox expressions. This stub shows
                        // a body textbox's Value text as written. Inside a List, it replaces only
                        // a value that is exactly =Fields!Name.Value with that property of the
                        // row, and leaves any other expression as literal text.
                        lines.Add(ValueOf(item));
                        break;
                    case "List":
                        var rows = (IEnumerable)sources.Find(Named(item, "DataSetName").First().Value).Value;
                        foreach (var row in rows) {
                            lines.Add(string.Join(" ", Named(item, "Textbox").Select(textbox => Show(ValueOf(textbox), row))));
                        }
                        break;
                    case "Subreport":
                        lines.AddRange(ProcessSubreport(path, Named(item, "ReportName").First().Value));
                        break;
                }
            }
        }

        private IEnumerable<string> ProcessSubreport(string parentPath, string reportName) {
            var lines = new List<string>();
            try {
                var args = new SubreportProcessingEventArgs(reportName);
                if (SubreportProcessing != null) {
                    SubreportProcessing(this, args);
                }
                ProcessReport(Path.Combine(Path.GetDirectoryName(parentPath), reportName + ".rdlc"), args.DataSources, lines);
            }
            catch (Exception) {
                return new[] { "Error: Subreport could not be shown." };
            }
            return lines;
        }

        // Elements are matched by local name, so that RDL 2005 and 2008 definitions both read.
        private static IEnumerable<XElement> Named(XElement element, string localName) {
            return element.Descendants().Where(e => e.Name.LocalName == localName);
        }

        private static string ValueOf(XElement textbox) {
            return Named(textbox, "Value").First().Value;
        }

        private static string Show(string value, object row) {
            var field = FieldValue.Match(value);
            if (!field.Success) {
                return value;
            }
            var fieldValue = row.GetType().GetProperty(field.Groups[1].Value).GetValue(row, null);
            return fieldValue == null ? string.Empty : fieldValue.ToString();
        }
    }

    // Writes lines of text on the pages of a minimal PDF, in the built-in Helvetica.
    internal static class Pdf {
        private const int LinesPerPage = 50;

        internal static byte[] Write(IList<string> lines) {
            var objects = new List<string> {
                "<< /Type /Catalog /Pages 2 0 R >>",
                null,
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>"
            };
            var kids = new List<string>();
            for (var first = 0; first == 0 || first < lines.Count; first += LinesPerPage) {
                var content = new StringBuilder("BT /F1 10 Tf 14 TL 40 760 Td");
                foreach (var line in lines.Skip(first).Take(LinesPerPage)) {
                    content.Append(" (").Append(Escape(line)).Append(") Tj T*");
                }
                content.Append(" ET");
                objects.Add("<< /Length " + content.Length + " >>\nstream\n" + content + "\nendstream");
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 612 792] /Resources << /Font << /F1 3 0 R >> >> /Contents " +
                            objects.Count + " 0 R >>");
                kids.Add(objects.Count + " 0 R");
            }
            objects[1] = "<< /Type /Pages /Kids [" + string.Join(" ", kids) + "] /Count " + kids.Count + " >>";

            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (var i = 0; i < objects.Count; i++) {
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            var xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objects.Count + 1).Append("\n0000000000 65535 f \n");
            foreach (var offset in offsets) {
                pdf.Append(offset.ToString("D10")).Append(" 00000 n \n");
            }
            pdf.Append("trailer\n<< /Size ").Append(objects.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n")
                .Append(xref).Append("\n%%EOF\n");
            return Encoding.ASCII.GetBytes(pdf.ToString());
        }

        // Everything is written as ASCII: the string delimiters are escaped, and other characters
        // as octal codes (Latin-1, near enough to WinAnsi), so the byte offsets match the text.
        private static string Escape(string text) {
            var escaped = new StringBuilder();
            foreach (var c in text) {
                if (c == '(' || c == ')' || c == '\\') {
                    escaped.Append('\\').Append(c);
                }
                else if (c < ' ' || c > '~') {
                    escaped.Append('\\').Append(Convert.ToString(c > 255 ? '?' : c, 8).PadLeft(3, '0'));
                }
                else {
                    escaped.Append(c);
                }
            }
            return escaped.ToString();
        }
    }
}
