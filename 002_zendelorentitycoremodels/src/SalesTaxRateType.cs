/*
 * Names a sales tax rate type that SalesTax rows refer to by IxSalesTaxRateType.
 */
namespace zendelor.entity.core.models
{
    public partial class SalesTaxRateType
    {
        public int IxSalesTaxRateType { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
