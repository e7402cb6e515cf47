/*
 * Joins one company-globalization pairing to one Language record; several rows sharing an
 * IxCompanyGlobalization give that pairing several languages.
 */
namespace zendelor.entity.core.models
{
    public partial class CompanyGlobalizationLanguage
    {
        public int IxCompanyGlobalizationLanguage { get; set; }
        public int IxCompanyGlobalization { get; set; }
        public int IxLanguage { get; set; }

        public virtual CompanyGlobalization IxCompanyGlobalizationNavigation { get; set; } = null!;
        public virtual Language IxLanguageNavigation { get; set; } = null!;
    }
}
