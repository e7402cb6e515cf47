/*
 * Joins one company-globalization pairing to one Currency record; several rows sharing an
 * IxCompanyGlobalization give that pairing several currencies.
 */
namespace zendelor.entity.core.models
{
    public partial class CompanyGlobalizationCurrency
    {
        public int IxCompanyGlobalizationCurrency { get; set; }
        public int IxCompanyGlobalization { get; set; }
        public int IxCurrency { get; set; }

        public virtual CompanyGlobalization IxCompanyGlobalizationNavigation { get; set; } = null!;
        public virtual Currency IxCurrencyNavigation { get; set; } = null!;
    }
}
