/*
 * Describes an application record with an identifier string, name, paths, icon, a module flag and
 * a controller name. It also holds the link records that tie it to controller views, platform
 * service types, companies, company type partial views, locations and claims. The constructor
 * starts each of these collections as an empty HashSet.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace zendelor.entity.core.models
{
    public partial class Application
    {
        public Application()
        {
            ApplicationControllerViews = new HashSet<ApplicationControllerView>();
            ApplicationPlatformServiceTypes = new HashSet<ApplicationPlatformServiceType>();
            CompanyApplications = new HashSet<CompanyApplication>();
            CompanyTypeApplicationPartialViews = new HashSet<CompanyTypeApplicationPartialView>();
            LocationApplications = new HashSet<LocationApplication>();
            Sclaims = new HashSet<Sclaim>();
        }

        public int IxApplication { get; set; }
        /// <summary>
        /// Guid is held as a plain string, so its format is not checked when it is assigned.
        /// </summary>
        public string Guid { get; set; }
        public string Name { get; set; }
        public string Path { get; set; }
        public string EditorPath { get; set; }
        public string Icon { get; set; }
        /// <summary>
        /// Module is a plain bool and reads false on a new instance.
        /// </summary>
        public bool Module { get; set; }
        public string Controller { get; set; }

        public virtual ICollection<ApplicationControllerView> ApplicationControllerViews { get; set; }
        public virtual ICollection<ApplicationPlatformServiceType> ApplicationPlatformServiceTypes { get; set; }
        public virtual ICollection<CompanyApplication> CompanyApplications { get; set; }
        public virtual ICollection<CompanyTypeApplicationPartialView> CompanyTypeApplicationPartialViews { get; set; }
        public virtual ICollection<LocationApplication> LocationApplications { get; set; }
        public virtual ICollection<Sclaim> Sclaims { get; set; }
    }
}
