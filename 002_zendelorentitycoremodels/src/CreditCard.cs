/*
 * Stored payment card of a given card type, with masked number, hash and token strings, cardholder
 * name, expiry and ZIP code. It carries primary, saved and deleted flags, and cash receipt lines
 * reference it.
 */
using System.Collections.Generic;

#nullable disable

namespace zendelor.entity.core.models
{
    public partial class CreditCard
    {
        public CreditCard()
        {
            CashReceiptLines = new HashSet<CashReceiptLine>();
        }

        public int IxCreditCard { get; set; }
        public int IxCardType { get; set; }
        public string MaskedCardNumber { get; set; }
        public string Hash { get; set; }
        public string Token { get; set; }
        public string CardholderName { get; set; }
        /// <summary>
        /// Month and year are separate ints with no range check in this class.
        /// </summary>
        public int ExpiryMonth { get; set; }
        public int ExpiryYear { get; set; }
        public string ZipCode { get; set; }
        public bool PrimaryCard { get; set; }
        public bool SavedCard { get; set; }
        /// <summary>
        /// Deleted is a flag on the row itself, so a card marked deleted still exists and cash
        /// receipt lines can still point at it.
        /// </summary>
        public bool Deleted { get; set; }

        public virtual CardType IxCardTypeNavigation { get; set; }
        public virtual ICollection<CashReceiptLine> CashReceiptLines { get; set; }
    }
}
