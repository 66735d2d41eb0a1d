/*
 * Each test writes fresh rows through Rows, then reads them back through a new LanmeRelDataContext
 * using the same query shapes the page uses. The first test checks stored values, ordering by
 * CreatedAt and the advice's own detail set. The second test fixes what happens when the advice
 * has no tax invoice.
 */
using System;
using System.Linq;
using RemittanceAdvice.DataContext;
using Xunit;

namespace RemittanceAdvice.Tests {
    // Runs against the PostgreSQL database that scripts/test starts, as the page does: through
    // new LanmeRelDataContext() and the test assembly's config.
    public class DataTests {
        [Fact]
        public void AdviceAndItsRowsReadAsThePageReadsThem() {
            var rows = Rows.Advice(old: true);
            var lanmeRel = new LanmeRelDataContext();

            var advice = lanmeRel.RemittanceAdvices.Where(ra => ra.Id == rows.AdviceId).FirstOrDefault();
            Assert.Equal(rows.PaymentNumber, advice.PaymentNumber);
            Assert.Equal(new DateTime(2026, 11, 30), advice.RADate);
            Assert.True(advice.Old);
            // Rows inserts no TimeStamp, so this passes only if the database fills one in on
            // insert.
            Assert.NotEmpty(advice.TimeStamp.ToArray());

            var details = lanmeRel.RemittanceAdviceDetails.Where(raD => raD.RemittanceAdviceId == rows.AdviceId)
                .OrderBy(raD => raD.CreatedAt).ToList();
            Assert.Equal(new[] { "Store One", "Store Two" }, details.Select(d => d.StoreName));
            Assert.Equal(10.25m, details[0].DocumentAmountIncl);
            Assert.Equal(2, advice.RemittanceAdviceDetails.Count);

            var invoice = lanmeRel.RemittanceAdviceTaxInvoices.Where(raTI => raTI.RemittanceAdviceId == rows.AdviceId);
            var otherTaxes = lanmeRel.RemittanceAdviceOtherTaxes.Where(raTIO => raTIO.RemittanceAdviceTaxInvocieId == invoice.FirstOrDefault().Id);
            Assert.Equal("Commission", otherTaxes.Single().TotalDescription);
        }

        [Fact]
        public void QueryOnAnEmptyInvoiceSetThrowsNullReference() {
            var rows = Rows.Advice(old: false, withInvoice: false);
            var lanmeRel = new LanmeRelDataContext();

            var invoice = lanmeRel.RemittanceAdviceTaxInvoices.Where(raTI => raTI.RemittanceAdviceId == rows.AdviceId);
            var otherTaxes = lanmeRel.RemittanceAdviceOtherTaxes.Where(raTIO => raTIO.RemittanceAdviceTaxInvocieId == invoice.FirstOrDefault().Id);
            // Building the query did not throw; the NullReferenceException appears only when Count
            // runs it and FirstOrDefault finds no invoice, giving null before .Id.
            Assert.Throws<NullReferenceException>(() => otherTaxes.Count());
        }
    }
}
