using System;
using System.Data.Linq;
using RemittanceAdvice.DataContext;
using Xunit;

namespace RemittanceAdvice.Tests {
    public class EntityTests {
        [Fact]
        public void ReferenceAndSetStayInStep() {
            var advice = new DataContext.RemittanceAdvice { Id = Guid.NewGuid() };

            // Through the child's reference: added to the parent's set, key copied; cleared: key emptied.
            var total = new RemittanceAdviceOtherTotal { RemittanceAdvice = advice };
            Assert.Contains(total, advice.RemittanceAdviceOtherTotals);
            Assert.Equal(advice.Id, total.RemittanceAdviceId);
            total.RemittanceAdvice = null;
            Assert.Empty(advice.RemittanceAdviceOtherTotals);
            Assert.Equal(Guid.Empty, total.RemittanceAdviceId);

            // Through the parent's set: the child's reference and key follow.
            var invoice = new RemittanceAdviceTaxInvoice { Id = Guid.NewGuid() };
            advice.RemittanceAdviceTaxInvoices.Add(invoice);
            Assert.Same(advice, invoice.RemittanceAdvice);
            Assert.Equal(advice.Id, invoice.RemittanceAdviceId);

            // A first-commit child on the new parents: moved from an invoice to a credit note.
            var creditNote = new RemittanceAdviceTaxCreditNote { Id = Guid.NewGuid() };
            var otherTax = new RemittanceAdviceOtherTax { RemittanceAdviceTaxInvoice = invoice };
            Assert.Equal(invoice.Id, otherTax.RemittanceAdviceTaxInvocieId);
            invoice.RemittanceAdviceOtherTaxes.Remove(otherTax);
            Assert.Null(otherTax.RemittanceAdviceTaxInvocieId);
            otherTax.RemittanceAdviceTaxCreditNote = creditNote;
            Assert.Contains(otherTax, creditNote.RemittanceAdviceOtherTaxes);
            Assert.Equal(creditNote.Id, otherTax.RemittanceAdviceTaxCreditNoteId);
        }

        [Fact]
        public void KeyCannotChangeOnceItsReferenceIsAssigned() {
            var payment = new RemittanceAdviceTotalPayment();
            var id = Guid.NewGuid();
            payment.RemittanceAdviceId = id;
            Assert.Equal(id, payment.RemittanceAdviceId);

            payment.RemittanceAdvice = new DataContext.RemittanceAdvice { Id = Guid.NewGuid() };
            Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => payment.RemittanceAdviceId = id);

            var old = new RemittanceAdviceOldTaxInvoice { RemittanceAdviceTaxInvoice = new RemittanceAdviceTaxInvoice() };
            Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => old.Id = id);
        }

        [Fact]
        public void OneToOneLinkSharesTheInvoiceId() {
            var invoice = new RemittanceAdviceTaxInvoice { Id = Guid.NewGuid() };
            var old = new RemittanceAdviceOldTaxInvoice();

            // Set from the invoice's side, the old tax invoice points back and takes its Id.
            invoice.RemittanceAdviceOldTaxInvoice = old;
            Assert.Same(invoice, old.RemittanceAdviceTaxInvoice);
            Assert.Equal(invoice.Id, old.Id);

            // Set from the old tax invoice's side, the first invoice lets go of it.
            var other = new RemittanceAdviceTaxInvoice { Id = Guid.NewGuid() };
            old.RemittanceAdviceTaxInvoice = other;
            Assert.Same(old, other.RemittanceAdviceOldTaxInvoice);
            Assert.Null(invoice.RemittanceAdviceOldTaxInvoice);
            Assert.Equal(other.Id, old.Id);

            other.RemittanceAdviceOldTaxInvoice = null;
            Assert.Null(old.RemittanceAdviceTaxInvoice);
            Assert.Equal(Guid.Empty, old.Id);
        }
    }
}
