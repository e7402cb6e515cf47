/*
 * Records one tax rate for a ZipCode, province and rate type. It has no navigation properties, so
 * related rows must be looked up by their keys.
 */
namespace zendelor.entity.core.models
{
    public partial class SalesTax
    {
        public int IxSalesTax { get; set; }
        public int IxSalesTaxRateType { get; set; }
        public string ZipCode { get; set; }
        public string Description { get; set; }
        public int IxProvince { get; set; }
        public string TaxClass { get; set; }
        public double TaxRate { get; set; }
    }
}
