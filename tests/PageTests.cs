/*
 * Drives the page through Site for an advice that Rows has just written. It checks the report text
 * in the HTML, which print buttons appear, a postback, and the file name and text of the PDF
 * behind each button. Every test makes its own advice, so tests do not share rows.
 */
using System;
using Xunit;

namespace RemittanceAdvice.Tests {
    // The page's jobs through the running site (scripts/test starts it).
    public class PageTests {
        [Fact]
        public void NewAdviceShowsAllItsPartsAndPrintRows() {
            // CN-6 is made a day after CN-5 (4 January against 3 January), and the patterns below
            // expect CN-5 ahead of CN-6 and Returns ahead of Freight.
            var site = new Site(Rows.Advice(old: false, withCreditNote: true).CreditNote("CN-6", "Freight", 2.25m, new DateTime(2026, 1, 4)).AdviceId);

            Assert.Contains("Acme Supplies S-001", site.Html);
            // Store Two is inserted first with the later CreatedAt, yet Store One must come first,
            // and 20.5 must show as 20.50.
            Assert.Matches("Store One 10.25.*Store Two 20.50", site.Html);
            Assert.Contains("Rebate -5.00", site.Html);
            Assert.Matches("INV-9.*Commission 3.50", site.Html);
            Assert.Matches("CN-5.*CN-6.*Returns 4.75.*Freight 2.25", site.Html);
            Assert.DoesNotContain("Error:", site.Html);
            // ImageButton2 appears only with a tax invoice and ImageButton3 only with a credit
            // note, as the legacy and missing-parts tests show from the other side.
            Assert.Contains("name=\"ImageButton2\"", site.Html);
            Assert.Contains("name=\"ImageButton3\"", site.Html);

            // A postback from the viewer shows the report and its subreports again.
            site.PostBack();
            Assert.Matches("Store One 10.25.*INV-9.*Commission 3.50.*CN-6.*Returns 4.75.*Freight 2.25", site.Html);
            Assert.DoesNotContain("Error:", site.Html);
        }

        [Fact]
        public void LegacyAdviceShowsItsOldTaxInvoiceAndNoCreditNoteRow() {
            var site = new Site(Rows.Advice(old: true).AdviceId);

            Assert.Contains("Store One 10.25", site.Html);
            // The old advice's single line joins the old tax invoice's number with its three
            // descriptions and amounts, in column order.
            Assert.Contains("OLD-7 Commission deducted 8.00 VAT on commission 1.20 Incl commission 9.20", site.Html);
            Assert.Contains("name=\"ImageButton2\"", site.Html);
            Assert.DoesNotContain("name=\"ImageButton3\"", site.Html);
        }

        [Fact]
        public void PrintRemittanceAdvice() {
            var rows = Rows.Advice(old: false);
            var site = new Site(rows.AdviceId);
            // A second tab in the same browser, on another advice, prints nothing of its own here.
            new Site(Rows.Advice(old: false).AdviceId, site);

            // Each button gives its own file prefix, built on PaymentNumber: ImageButton1 gives
            // ra_, ImageButton2 gives rati_ and ImageButton3 gives racn_. The file name asserted
            // here must still come from the first advice, not from the second tab's.
            var text = site.Print("ImageButton1");
            Assert.Equal("ra_" + rows.PaymentNumber + ".pdf", site.FileName);
            Assert.Contains("Acme Supplies S-001", text);
            Assert.Contains("Store One 10.25", text);
            Assert.Contains("Rebate -5.00", text);
        }

        [Fact]
        public void PrintTaxInvoiceWithItsOtherTaxes() {
            var rows = Rows.Advice(old: false);
            var site = new Site(rows.AdviceId);

            var text = site.Print("ImageButton2");
            Assert.Equal("rati_" + rows.PaymentNumber + ".pdf", site.FileName);
            Assert.Matches("INV-9\\s+Tax Invoice Other Taxes\\s+Commission 3.50", text);
        }

        [Fact]
        public void PrintLegacyTaxInvoiceWithTheOldTaxInvoiceLines() {
            var rows = Rows.Advice(old: true);
            var site = new Site(rows.AdviceId);

            var text = site.Print("ImageButton2");
            Assert.Equal("rati_" + rows.PaymentNumber + ".pdf", site.FileName);
            Assert.Contains("OLD-7 Commission deducted 8.00 VAT on commission 1.20 Incl commission 9.20", text);
            // Rows inserts the Commission 3.50 other tax for old advices too, so its absence shows
            // the legacy print uses only the old tax invoice lines.
            Assert.DoesNotContain("Commission 3.50", text);
        }

        [Fact]
        public void PrintCreditNoteWithItsOtherTaxes() {
            var rows = Rows.Advice(old: false, withCreditNote: true).CreditNote("CN-6", "Freight", 2.25m, new DateTime(2026, 1, 4));
            var site = new Site(rows.AdviceId);

            var text = site.Print("ImageButton3");
            Assert.Equal("racn_" + rows.PaymentNumber + ".pdf", site.FileName);
            Assert.Matches("CN-5\\s+CN-6\\s+Credit Note Other Taxes\\s+Returns 4.75\\s+Freight 2.25", text);
        }

        [Fact]
        public void RowsHiddenWithoutRecordsAndMissingPartsShowTheSubreportError() {
            var site = new Site(Rows.Advice(old: false, withInvoice: false).AdviceId);
            Assert.Contains("Acme Supplies S-001", site.Html);
            // With no invoice, the error line stands directly before the Credit Note Other Taxes
            // heading, and no credit note line follows, since Rows made none.
            Assert.Contains("Error: Subreport could not be shown.<br />Credit Note Other Taxes<br />", site.Html);
            Assert.DoesNotContain("name=\"ImageButton2\"", site.Html);
            Assert.DoesNotContain("name=\"ImageButton3\"", site.Html);

            var legacy = new Site(Rows.Advice(old: true, withInvoice: false).AdviceId);
            Assert.Contains("Store One 10.25", legacy.Html);
            Assert.DoesNotContain("name=\"ImageButton2\"", legacy.Html);
        }
    }
}
