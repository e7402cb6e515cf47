/*
 * Maps a required host name, and optionally a port, to a company; a null Port means none was set.
 */
namespace zendelor.entity.core.models
{
    public partial class CompanyDomain
    {
        public int IxCompanyDomain { get; set; }
        public int IxCompany { get; set; }
        public string HostName { get; set; } = null!;
        public int? Port { get; set; }

        public virtual Company IxCompanyNavigation { get; set; } = null!;
    }
}
