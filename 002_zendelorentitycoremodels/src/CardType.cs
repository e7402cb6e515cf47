using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class CardType
    {
        /// <summary>
        /// Kind of a credit card.
        /// </summary>
        public CardType()
        {
            // Starts empty rather than null, so cards can be added without a null check.
            CreditCards = new HashSet<CreditCard>();
        }

        public int IxCardType { get; set; }

        public virtual ICollection<CreditCard> CreditCards { get; set; }
    }
}
