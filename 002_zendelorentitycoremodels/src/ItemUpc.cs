/*
 * Stores a Upc string for an item in a company, with label-printing flags and an optional printing
 * user.
 */
namespace zendelor.entity.core.models
{
    public class ItemUpc
    {
        public int IxItemUpc { get; set; }
        public int IxCompany { get; set; }
        public int IxItem { get; set; }
        public string Upc { get; set; }
        public bool PrintLabels { get; set; }
        public bool Upcverified { get; set; }
        /// <summary>
        /// CheckDigit is a separate string; nothing in this class computes it from Upc or compares
        /// the two.
        /// </summary>
        public string CheckDigit { get; set; }
        public bool PrintUpc { get; set; }
        public int? IxPrintBy { get; set; }

        public virtual Company IxCompanyNavigation { get; set; }
        public virtual Item IxItemNavigation { get; set; }
        public virtual User IxPrintByNavigation { get; set; }
    }
}
