/*
 * Looks up one remittance advice by the Guid in the "Id" query string and shows it in an on-page
 * ReportViewer, using OldMain.rdlc or Main.rdlc according to the record's Old flag. Page_Load
 * builds deferred LINQ queries into the shared fields, binds them as named data sources, shows or
 * hides the tax invoice and credit note rows, and hooks SetSubDataSource to feed subreports. The
 * three Print handlers read the Id saved in ViewState and rebuild their own queries into the same
 * fields. Each then renders a separate LocalReport to PDF and writes it to the response as an
 * attachment.
 */
#region

using System;
using System.Linq;
using Microsoft.Reporting.WebForms;
using RemittanceAdvice.DataContext;

#endregion

namespace RemittanceAdvice {
    public class viewReport : System.Web.UI.Page {
        /// <summary>
        /// Raw query string value, copied into ViewState so later postbacks can recover it.
        /// </summary>
        private string id = string.Empty;
        /// <summary>
        /// Set in Page_Load from the first matching record and read by SetSubDataSource during the
        /// same request; the Print handlers do not set it.
        /// </summary>
        private bool isOld;
        /// <summary>
        /// These fields hold deferred queries, which run only when counted, read or rendered. A
        /// field left unassigned in a request stays null.
        /// </summary>
        private IQueryable<DataContext.RemittanceAdvice> remittanceAdvice;
        private IQueryable<RemittanceAdviceDetail> remittanceAdviceDetail;

        private IQueryable<RemittanceAdviceOtherTotal> remittanceAdviceOtherTotals;
        private IQueryable<RemittanceAdviceTaxInvoice> remittanceAdviceTaxInvoice;
        private IQueryable<RemittanceAdviceOldTaxInvoice> remittanceAdviceOldTaxInvoice;
        /// <summary>
        /// Same row type as remittanceAdviceCreditNoteOther; this one is filtered by tax invoice
        /// Id, the other by credit note Ids.
        /// </summary>
        private IQueryable<RemittanceAdviceOtherTax> remittanceAdviceTaxInvoiceOther;
        private IQueryable<RemittanceAdviceTaxCreditNote> remittanceAdviceCreditNote;
        private IQueryable<RemittanceAdviceOtherTax> remittanceAdviceCreditNoteOther;

        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.WebControls.ImageButton ImageButton1;
        protected System.Web.UI.HtmlControls.HtmlTableRow tableRowTaxInvoice;
        protected System.Web.UI.WebControls.ImageButton ImageButton2;
        protected System.Web.UI.HtmlControls.HtmlTableRow tableRowCreditNote;
        protected System.Web.UI.WebControls.ImageButton ImageButton3;
        protected ReportViewer ReportViewer1;
        protected System.Web.UI.ScriptManager ScriptManager1;

        /// <summary>
        /// There is no IsPostBack check, so this whole method runs again before any Print click
        /// handler.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e) {
            // Hide row by default

            this.tableRowCreditNote.Visible = false;
            // Both rows start hidden and are shown below only when a count finds rows.
            this.tableRowTaxInvoice.Visible = false;

            // A missing value gives null, which makes new Guid throw ArgumentNullException; a
            // malformed value makes it throw FormatException.
            id = Request.QueryString["Id"];
            // The Print handlers take the Id from here, not from the query string.
            ViewState.Add("Id", id);

            var guidId = new Guid(id);

            // One context serves every query built in this method, and the queries stay bound to
            // it until they run.
            var lanmeRel = new LanmeRelDataContext();

            // Get Records
            remittanceAdvice = lanmeRel.RemittanceAdvices.Where(ra => ra.Id == guidId);
            // Ordering by CreatedAt lists rows in creation order.
            remittanceAdviceDetail =
                lanmeRel.RemittanceAdviceDetails.Where(raD => raD.RemittanceAdviceId == guidId).OrderBy(
                    raD => raD.CreatedAt);
            remittanceAdviceOtherTotals =
                lanmeRel.RemittanceAdviceOtherTotals.Where(
                    raOT =>
                        raOT.RemittanceAdviceId == guidId).OrderBy(raOT => raOT.CreatedAt);
            // Unlike the other sets, tax invoices are left unordered here.
            remittanceAdviceTaxInvoice =
                    lanmeRel.RemittanceAdviceTaxInvoices.Where(
                        raTI => raTI.RemittanceAdviceId == guidId);

            // Check if RA old or new
            this.isOld = remittanceAdvice.FirstOrDefault().Old;

            // If no record matches the Guid, FirstOrDefault above returns null and reading Old
            // throws, so the page never reaches this branch.
            if (this.isOld) {
                // Legacy report
                ReportViewer1.LocalReport.ReportPath = AppDomain.CurrentDomain.BaseDirectory + "OldMain.rdlc";

                // Matches old tax invoices whose own Id equals the Id of this advice's first tax
                // invoice, so at most the first tax invoice is linked.
                remittanceAdviceOldTaxInvoice =
                    lanmeRel.RemittanceAdviceOldTaxInvoices.Where(
                        raOldTI => raOldTI.Id == remittanceAdviceTaxInvoice.FirstOrDefault().Id).OrderBy(raOldTI => raOldTI.CreatedAt);

                // Show Row if records exsit
                try {
                    // Count runs the query. A NullReferenceException raised here is swallowed and
                    // leaves the row hidden.
                    if (remittanceAdviceOldTaxInvoice.Count() > 0) {
                        this.tableRowTaxInvoice.Visible = true;
                    }
                }
                catch (NullReferenceException) {
                    // Do nothing
                }
            }
            else {
                // Normal report
                ReportViewer1.LocalReport.ReportPath = AppDomain.CurrentDomain.BaseDirectory + "Main.rdlc";
                // Tax invoice other
                remittanceAdviceTaxInvoiceOther =
                    lanmeRel.RemittanceAdviceOtherTaxes.Where(
                        raTIO => raTIO.RemittanceAdviceTaxInvocieId == remittanceAdviceTaxInvoice.FirstOrDefault().Id).OrderBy(raTIO => raTIO.CreatedAt);
                // Each Name must match a dataset name in the .rdlc file; the report reads the data
                // at Refresh.
                ReportViewer1.LocalReport.DataSources.Add(new ReportDataSource {
                    Name = "TaxInvoiceOther",
                    Value = remittanceAdviceTaxInvoiceOther
                });

                // Load Credit Notes
                remittanceAdviceCreditNote = lanmeRel.RemittanceAdviceTaxCreditNotes.Where(
                    raCN => raCN.RemittanceAdviceId == guidId).OrderBy(raCN => raCN.CreatedAt);

                // Add Credit Note Ds
                ReportViewer1.LocalReport.DataSources.Add(new ReportDataSource {
                    Name = "RemittanceAdviceCreditNote",
                    Value = remittanceAdviceCreditNote
                });

                // Show Row if records exsit
                try {
                    // The credit note row appears only when this advice has at least one credit
                    // note.
                    if (remittanceAdviceCreditNote.Count() > 0) {
                        this.tableRowCreditNote.Visible = true;
                    }
                }
                catch (NullReferenceException) {
                    // Do nothing
                }

                // Show Row if records exsit
                try {
                    // In this branch the tax invoice row depends on ordinary tax invoices; the old
                    // branch checks old tax invoices instead.
                    if (remittanceAdviceTaxInvoice.Count() > 0) {
                        this.tableRowTaxInvoice.Visible = true;
                    }
                }
                catch (NullReferenceException) {
                    // Do nothing
                }

                // Credit Note Other
                remittanceAdviceCreditNoteOther =
                    lanmeRel.RemittanceAdviceOtherTaxes.Where(
                        raTCNO => remittanceAdviceCreditNote.Any(raCN => raCN.Id == raTCNO.RemittanceAdviceTaxCreditNoteId)).OrderBy(raTCNO => raTCNO.CreatedAt);
                // The Any subquery keeps taxes whose credit note Id belongs to any of this
                // advice's credit notes. For example, credit notes A and B select taxes linked to
                // A or B.
                ReportViewer1.LocalReport.DataSources.Add(new ReportDataSource {
                    Name = "CreditNoteOther",
                    Value = remittanceAdviceCreditNoteOther
                });
            }

            // Add Data to report
            ReportViewer1.LocalReport.DataSources.Add(new ReportDataSource {
                Name = "RemittanceAdvice",
                Value = remittanceAdvice
            });

            // Add data source to report
            ReportViewer1.LocalReport.DataSources.Add(new ReportDataSource {
                Name = "RemittanceAdviceDetail",
                Value = remittanceAdviceDetail
            });

            // Add data source to report
            ReportViewer1.LocalReport.DataSources.Add(new ReportDataSource {
                Name = "RemittanceAdviceOtherTotals",
                Value = remittanceAdviceOtherTotals
            });

            // Add data source to report
            ReportViewer1.LocalReport.DataSources.Add(new ReportDataSource {
                Name = "RemittanceAdviceTaxInvoice",
                Value = remittanceAdviceTaxInvoice
            });

            // Sub Report 
            ReportViewer1.LocalReport.SubreportProcessing += SetSubDataSource;

            // Refresh
            ReportViewer1.LocalReport.Refresh();
        }

        /// <summary>
        /// Runs for each subreport instance while the report is processed. It adds every set of the
        /// active branch whatever the subreport asks for, so any subreport can find its set by
        /// name: seven sets in the normal branch and six in the legacy branch.
        /// </summary>
        private void SetSubDataSource(object sender, SubreportProcessingEventArgs e) {
            // Relies on Page_Load having set isOld earlier in this request.
            if (this.isOld) {

                e.DataSources.Add(new ReportDataSource {
                    Name = "RemittanceAdviceOldTaxInvoice",
                    Value = remittanceAdviceOldTaxInvoice
                });   

            } else {
                e.DataSources.Add(new ReportDataSource {
                    Name = "RemittanceAdviceCreditNote",
                    Value = remittanceAdviceCreditNote
                });

                e.DataSources.Add(new ReportDataSource {
                    Name = "CreditNoteOther",
                    Value = remittanceAdviceCreditNoteOther
                });
            }

            e.DataSources.Add(new ReportDataSource {
                Name = "RemittanceAdvice",
                Value = remittanceAdvice
            });

            e.DataSources.Add(new ReportDataSource {
                Name = "RemittanceAdviceDetail",
                Value = remittanceAdviceDetail
            });

            e.DataSources.Add(new ReportDataSource {
                Name = "RemittanceAdviceOtherTotals",
                Value = remittanceAdviceOtherTotals
            });

            e.DataSources.Add(new ReportDataSource {
                Name = "RemittanceAdviceTaxInvoice",
                Value = remittanceAdviceTaxInvoice
            });

            // In the legacy branch this field was not assigned during the request, so the value
            // passed is null.
            e.DataSources.Add(new ReportDataSource {
                Name = "TaxInvoiceOther",
                Value = remittanceAdviceTaxInvoiceOther
            });
        }

        /// <summary>
        /// Attached only by PrintRemittanceAdvice; it reads the detail and totals queries that
        /// method has just assigned.
        /// </summary>
        private void SetSubDataSourceRemittancePrint(object sender, SubreportProcessingEventArgs e) {
            e.DataSources.Add(new ReportDataSource {
                Name = "RemittanceAdviceDetail",
                Value = remittanceAdviceDetail
            });

            e.DataSources.Add(new ReportDataSource {
                Name = "RemittanceAdviceOtherTotals",
                Value = remittanceAdviceOtherTotals
            });
        }

        /// <summary>
        /// Attached only in the non-legacy branch of PrintTaxInvoice.
        /// </summary>
        private void SetSubDataSourceTaxInvoicePrint(object sender, SubreportProcessingEventArgs e) {
            e.DataSources.Add(new ReportDataSource {
                Name = "TaxInvoiceOther",
                Value = remittanceAdviceTaxInvoiceOther
            });
        }

        /// <summary>
        /// Attached by PrintCreditNote and reads the credit note query set there.
        /// </summary>
        private void localReport_SubreportProcessing(object sender, SubreportProcessingEventArgs e) {
            e.DataSources.Add(new ReportDataSource {
                Name = "CreditNoteOther",
                Value = remittanceAdviceCreditNoteOther
            });
        }

        /// <summary>
        /// Rebuilds the advice, detail and totals queries on a new context. The main report gets
        /// only RemittanceAdvice; detail and totals reach its subreports through
        /// SetSubDataSourceRemittancePrint.
        /// </summary>
        protected void PrintRemittanceAdvice(object sender, System.Web.UI.ImageClickEventArgs e) {

            // If the "Id" entry is absent from ViewState, ToString on null throws.
            var guidId = new Guid(ViewState["Id"].ToString());

            var lanmeRel = new LanmeRelDataContext();

            // Get Records
            remittanceAdvice = lanmeRel.RemittanceAdvices.Where(ra => ra.Id == guidId);
            remittanceAdviceDetail =
                lanmeRel.RemittanceAdviceDetails.Where(raD => raD.RemittanceAdviceId == guidId).OrderBy(
                    raD => raD.CreatedAt);
            remittanceAdviceOtherTotals =
                lanmeRel.RemittanceAdviceOtherTotals.Where(
                    raOT =>
                        raOT.RemittanceAdviceId == guidId).OrderBy(raOT => raOT.CreatedAt);

            // This is a standalone LocalReport, separate from ReportViewer1 and its data sources.
            var localReport = new LocalReport {
                ReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintRemittanceAdvice.rdlc"
            };

            localReport.DataSources.Add(new ReportDataSource("RemittanceAdvice", remittanceAdvice));
            localReport.SubreportProcessing += SetSubDataSourceRemittancePrint;

            // Render processes the report and its subreports, raising SubreportProcessing, and
            // returns the whole PDF as one byte array.
            var bytes = localReport.Render("PDF");

            // The filename is the prefix plus PaymentNumber, so payment number 1234 gives
            // ra_1234.pdf; the other handlers use rati_ and racn_.
            Response.AddHeader("content-disposition",
                "attachment; filename=ra_" + remittanceAdvice.FirstOrDefault().PaymentNumber + ".pdf");
            Response.OutputStream.Write(bytes, 0, bytes.Length);
            // Response.End stops page processing so no page markup follows the PDF bytes.
            Response.End();
        }

        /// <summary>
        /// Checks the Old flag from its own query instead of the isOld field.
        /// </summary>
        protected void PrintTaxInvoice(object sender, System.Web.UI.ImageClickEventArgs e) {

            // ReportPath is assigned later in each branch, before Render needs it.
            var localReport = new LocalReport();

            var guidId = new Guid(ViewState["Id"].ToString());

            var lanmeRel = new LanmeRelDataContext();

            // Get Records
            remittanceAdvice = lanmeRel.RemittanceAdvices.Where(ra => ra.Id == guidId);

            // Load Tax Invoice
            remittanceAdviceTaxInvoice =
                lanmeRel.RemittanceAdviceTaxInvoices.Where(
                    raTI => raTI.RemittanceAdviceId == guidId);

            // Add Data to report
            localReport.DataSources.Add(new ReportDataSource("RemittanceAdvice", remittanceAdvice));
            localReport.DataSources.Add(new ReportDataSource("RemittanceAdviceTaxInvoice", remittanceAdviceTaxInvoice));
            
            if (remittanceAdvice.FirstOrDefault().Old) {
                // Legacy Print
                localReport.ReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintOldTaxInvoice.rdlc";
                // Unlike Page_Load, this query is not ordered by CreatedAt.
                remittanceAdviceOldTaxInvoice =
                    lanmeRel.RemittanceAdviceOldTaxInvoices.Where(
                        raOldTI => raOldTI.Id == remittanceAdviceTaxInvoice.FirstOrDefault().Id);

                // Add Data to report
                localReport.DataSources.Add(new ReportDataSource("RemittanceAdviceOldTaxInvoice",
                    remittanceAdviceOldTaxInvoice));
            }
            else {
                localReport.ReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintTaxInvoice.rdlc";

                // Uses the first tax invoice's Id as in Page_Load, but without ordering.
                remittanceAdviceTaxInvoiceOther =
                    lanmeRel.RemittanceAdviceOtherTaxes.Where(
                        raTIO => raTIO.RemittanceAdviceTaxInvocieId == remittanceAdviceTaxInvoice.FirstOrDefault().Id);
                localReport.DataSources.Add(new ReportDataSource("TaxInvoiceOther", remittanceAdviceTaxInvoiceOther));

                // Only this branch attaches a subreport handler; the legacy print attaches none.
                localReport.SubreportProcessing += SetSubDataSourceTaxInvoicePrint;
            }

            var bytes = localReport.Render("PDF");

            Response.AddHeader("content-disposition",
                "attachment; filename=rati_" + remittanceAdvice.FirstOrDefault().PaymentNumber + ".pdf");
            Response.OutputStream.Write(bytes, 0, bytes.Length);
            Response.End();
        }

        /// <summary>
        /// Builds the credit notes and their linked taxes with the same filters as Page_Load,
        /// whatever the Old flag is.
        /// </summary>
        protected void PrintCreditNote(object sender, System.Web.UI.ImageClickEventArgs e) {

            var guidId = new Guid(ViewState["Id"].ToString());

            var lanmeRel = new LanmeRelDataContext();

            // Get Records
            remittanceAdvice = lanmeRel.RemittanceAdvices.Where(ra => ra.Id == guidId);

            // Load Credit Notes
            remittanceAdviceCreditNote = lanmeRel.RemittanceAdviceTaxCreditNotes.Where(
                        raCN => raCN.RemittanceAdviceId == guidId).OrderBy(raCN => raCN.CreatedAt);

            // Credit Note Other
            remittanceAdviceCreditNoteOther =
                lanmeRel.RemittanceAdviceOtherTaxes.Where(
                    raTCNO => remittanceAdviceCreditNote.Any(raCN => raCN.Id == raTCNO.RemittanceAdviceTaxCreditNoteId)).OrderBy(raTCNO => raTCNO.CreatedAt);

            var localReport = new LocalReport {
                ReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintCreditNote.rdlc"
            };

            localReport.DataSources.Add(new ReportDataSource("RemittanceAdvice", remittanceAdvice));
            localReport.DataSources.Add(new ReportDataSource("RemittanceAdviceCreditNote", remittanceAdviceCreditNote));
            localReport.DataSources.Add(new ReportDataSource("CreditNoteOther", remittanceAdviceCreditNoteOther));
            // CreditNoteOther is given to the main report above and also to each subreport through
            // this handler.
            localReport.SubreportProcessing += localReport_SubreportProcessing;

            var bytes = localReport.Render("PDF");

            Response.AddHeader("content-disposition",
                "attachment; filename=racn_" + remittanceAdvice.FirstOrDefault().PaymentNumber + ".pdf");
            Response.OutputStream.Write(bytes, 0, bytes.Length);
            Response.End();
        }
    }
}
