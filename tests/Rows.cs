/*
 * Inserts an advice and its child rows through ExecuteCommand, whose {0}-style placeholders are
 * passed as parameters rather than pasted into the SQL. Advice chooses which parts exist.
 * CreditNote adds more and returns the same instance, so calls chain. The fixed texts, amounts and
 * dates are the values DataTests and PageTests look for; only the Ids and PaymentNumber differ
 * between calls.
 */
using System;
using RemittanceAdvice.DataContext;

namespace RemittanceAdvice.Tests {
    // Makes an advice and its rows with parameterised SQL; every call has fresh Ids.
    internal class Rows {
        internal Guid AdviceId = Guid.NewGuid();
        internal string PaymentNumber;

        internal static Rows Advice(bool old, bool withInvoice = true, bool withCreditNote = false) {
            var rows = new Rows();
            // The "N" format gives 32 hex digits without hyphens, so an Id starting 1a2b3c4d gives
            // PN-1a2b3c4d. The PDF file names the page tests expect are built on this value.
            rows.PaymentNumber = "PN-" + rows.AdviceId.ToString("N").Substring(0, 8);
            var db = new LanmeRelDataContext();
            // The bool argument goes through CAST({5} AS boolean), so the Old column receives a
            // PostgreSQL boolean.
            db.ExecuteCommand(
                "INSERT INTO dbo.\"RemittanceAdvice\" (\"Id\", \"SupplierName\", \"SupplierNumber\", \"PaymentNumber\", \"RADate\", \"Old\", \"DCPostalCode\") VALUES ({0}, {1}, {2}, {3}, {4}, CAST({5} AS boolean), {6})",
                rows.AdviceId, "Acme Supplies", "S-001", rows.PaymentNumber, new DateTime(2026, 11, 30), old, "2000");
            const string detail = "INSERT INTO dbo.\"RemittanceAdviceDetail\" (\"Id\", \"RemittanceAdviceId\", \"StoreName\", \"DocumentAmountIncl\", \"CreatedAt\") VALUES ({0}, {1}, {2}, {3}, {4})";
            // The rows go in out of date order: Store Two has 2 January and Store One 1 January,
            // so only ordering by CreatedAt puts Store One first.
            db.ExecuteCommand(detail, Guid.NewGuid(), rows.AdviceId, "Store Two", 20.5m, new DateTime(2026, 1, 2));
            db.ExecuteCommand(detail, Guid.NewGuid(), rows.AdviceId, "Store One", 10.25m, new DateTime(2026, 1, 1));
            db.ExecuteCommand(
                "INSERT INTO dbo.\"RemittanceAdviceOtherTotal\" (\"Id\", \"RemittanceAdviceId\", \"TotalDescription\", \"Amount\", \"CreatedAt\") VALUES ({0}, {1}, {2}, {3}, {4})",
                Guid.NewGuid(), rows.AdviceId, "Rebate", -5m, new DateTime(2026, 1, 1));
            if (withInvoice) {
                var invoiceId = Guid.NewGuid();
                db.ExecuteCommand("INSERT INTO dbo.\"RemittanceAdviceTaxInvoice\" (\"Id\", \"RemittanceAdviceId\", \"InvoiceNumber\") VALUES ({0}, {1}, {2})",
                    invoiceId, rows.AdviceId, "INV-9");
                db.ExecuteCommand("INSERT INTO dbo.\"RemittanceAdviceOtherTax\" (\"Id\", \"RemittanceAdviceTaxInvocieId\", \"TotalDescription\", \"Amount\") VALUES ({0}, {1}, {2}, {3})",
                    Guid.NewGuid(), invoiceId, "Commission", 3.5m);
                // The old tax invoice takes the invoice's own Id as its Id, which is the
                // one-to-one link. It is made only when both old and withInvoice are true.
                if (old) {
                    db.ExecuteCommand(
                        "INSERT INTO dbo.\"RemittanceAdviceOldTaxInvoice\" (\"Id\", \"InvoiceNumber\", \"CommissionDeductedDesciption\", \"CommissionDeducted\", \"VatOnCommissionDescription\", \"VatOnCommission\", \"InclCommissionDeductedRADescription\", \"InclCommissionDeductedRA\") VALUES ({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7})",
                        invoiceId, "OLD-7", "Commission deducted", 8m, "VAT on commission", 1.2m, "Incl commission", 9.2m);
                }
            }
            // withCreditNote adds CN-5 with a Returns line of 4.75 on 3 January. Further credit
            // notes can be chained onto the returned instance.
            return withCreditNote ? rows.CreditNote("CN-5", "Returns", 4.75m, new DateTime(2026, 1, 3)) : rows;
        }

        // Adds a credit note with one other tax line, both made at createdAt.
        internal Rows CreditNote(string number, string otherTax, decimal amount, DateTime createdAt) {
            var db = new LanmeRelDataContext();
            var creditNoteId = Guid.NewGuid();
            db.ExecuteCommand("INSERT INTO dbo.\"RemittanceAdviceTaxCreditNote\" (\"Id\", \"RemittanceAdviceId\", \"CreditNoteNumber\", \"CreatedAt\") VALUES ({0}, {1}, {2}, {3})",
                creditNoteId, AdviceId, number, createdAt);
            // This other tax row fills RemittanceAdviceTaxCreditNoteId and leaves the invoice
            // column out, while the invoice's other tax row fills only the invoice column and has
            // no CreatedAt.
            db.ExecuteCommand("INSERT INTO dbo.\"RemittanceAdviceOtherTax\" (\"Id\", \"RemittanceAdviceTaxCreditNoteId\", \"TotalDescription\", \"Amount\", \"CreatedAt\") VALUES ({0}, {1}, {2}, {3}, {4})",
                Guid.NewGuid(), creditNoteId, otherTax, amount, createdAt);
            return this;
        }
    }
}
