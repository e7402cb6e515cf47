/*
 * Names a data type by the DataType string; ApplicationIntegrationProviderServiceTypeConfigs and
 * GlobalSettings collect the rows that use it, and both start as empty HashSets rather than null.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public class ProfileDataType
    {
        public ProfileDataType()
        {
            ApplicationIntegrationProviderServiceTypeConfigs = new HashSet<ApplicationIntegrationProviderServiceTypeConfig>();
            GlobalSettings = new HashSet<GlobalSetting>();
        }

        public int IxProfileDataType { get; set; }
        public string DataType { get; set; }

        public virtual ICollection<ApplicationIntegrationProviderServiceTypeConfig> ApplicationIntegrationProviderServiceTypeConfigs { get; set; }
        public virtual ICollection<GlobalSetting> GlobalSettings { get; set; }
    }
}
