/*
 * Holds one labor code for a company with its description, price group, GL account text, costs and
 * minute-based billing settings.
 */
namespace zendelor.entity.core.models
{
    public partial class CompanyLaborCode
    {
        public int IxCompanyLaborCode { get; set; }
        public int IxCompany { get; set; }
        public string LaborCode { get; set; } = null!;
        public string? Description { get; set; }
        public string? PriceGroup { get; set; }
        public string? Glaccount { get; set; }
        public string? GlincomeAccount { get; set; }
        /// <summary>
        /// Cost and PreviousCost are nullable doubles, so amounts held here are subject to binary
        /// rounding.
        /// </summary>
        public double? Cost { get; set; }
        public string? Gldesc { get; set; }
        public double? PreviousCost { get; set; }
        /// <summary>
        /// Both minute settings are nullable ints that this class does not bound.
        /// </summary>
        public int? MinMinutes { get; set; }
        public int? MinuteRounding { get; set; }
        public bool BillInMinutes { get; set; }
        public int? NoLunchOptional { get; set; }
        public bool Taxable { get; set; }

        public virtual Company IxCompanyNavigation { get; set; } = null!;
    }
}
