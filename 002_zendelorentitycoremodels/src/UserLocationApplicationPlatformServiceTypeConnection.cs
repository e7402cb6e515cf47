/*
 * Attaches one ApplicationPlatformServiceType to one UserLocationApplication, with a string Guid
 * and creation and modification times.
 */
using System;

namespace zendelor.entity.core.models
{
    public partial class UserLocationApplicationPlatformServiceTypeConnection
    {
        public int IxUserLocationApplicationPlatformServiceTypeConnection { get; set; }
        public int IxUserLocationApplication { get; set; }
        public int IxApplicationPlatformServiceType { get; set; }
        public string Guid { get; set; }
        /// <summary>
        /// Both dates are non-nullable DateTime, so an unset one reads DateTime.MinValue rather
        /// than null.
        /// </summary>
        public DateTime ModifyDate { get; set; }
        public DateTime CreateDate { get; set; }

        public virtual ApplicationPlatformServiceType IxApplicationPlatformServiceTypeNavigation { get; set; }
        public virtual UserLocationApplication IxUserLocationApplicationNavigation { get; set; }
    }
}
