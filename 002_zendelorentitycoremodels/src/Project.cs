/*
 * One project row: its type, status, company, customer, shipping and billing choices, dates,
 * descriptions and repeat settings, plus link rows for addresses, contacts, phones, tickets, tasks
 * and history. Required links (type, company, entering user, status) are plain ints, and every
 * other link is int?, where null means none. The constructor fills all six collections with empty
 * HashSets, and none of those six classes overrides Equals, so the sets compare by reference:
 * adding the same ProjectPhone object twice keeps one entry, while two objects with equal keys are
 * both kept.
 */
using System;
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public class Project
    {
        public Project()
        {
            ProjectAddresses = new HashSet<ProjectAddress>();
            ProjectContacts = new HashSet<ProjectContact>();
            ProjectHistories = new HashSet<ProjectHistory>();
            ProjectPhones = new HashSet<ProjectPhone>();
            ProjectTasks = new HashSet<ProjectTask>();
            ProjectTickets = new HashSet<ProjectTicket>();
        }

        public int IxProject { get; set; }
        public int IxProjectType { get; set; }
        public int IxCompany { get; set; }
        /// <summary>
        /// IxManager and IxEnteredBy both point at User, one optional and one required, each
        /// through its own navigation.
        /// </summary>
        public int? IxManager { get; set; }
        public DateTime? EnteredDate { get; set; }
        public int? IxCompanyDivision { get; set; }
        public int? IxCustomer { get; set; }
        public string CustomerPo { get; set; }
        public string ShipName { get; set; }
        public int? IxCompanyShipMethod { get; set; }
        public int? IxCompanyTerm { get; set; }
        /// <summary>
        /// Due, EffectiveDate, CompletedDate and EnteredDate are all nullable, so an unset date
        /// reads as null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? Due { get; set; }
        public int IxEnteredBy { get; set; }
        public int? IxBillMethod { get; set; }
        public int IxProjectStatus { get; set; }
        public int? ShowTimes { get; set; }
        public bool CustomerCreated { get; set; }
        public int? IxPrintStatus { get; set; }
        public string ExternalId { get; set; }
        public double? ApprovedAmount { get; set; }
        public DateTime? EffectiveDate { get; set; }
        public DateTime? CompletedDate { get; set; }
        public string ShortDescription { get; set; }
        public string LongDescription { get; set; }
        /// <summary>
        /// RepeatRate and RepeatInterval are stored apart, as an int? and a string, and nothing
        /// here ties them together.
        /// </summary>
        public int? RepeatRate { get; set; }
        public string RepeatInterval { get; set; }
        public int? GenerateTimes { get; set; }
        public string Notes { get; set; }
        public int? IxQuote { get; set; }
        public int? SearchCrawl { get; set; }
        /// <summary>
        /// The two domain strings are independent fields with no check here.
        /// </summary>
        public string Uc00001netsapiensDomain { get; set; }
        public string Uc00001netsapiensDomain2 { get; set; }
        /// <summary>
        /// ExternalId (a string) and ExternalProjectId (an int?) are separate fields; setting one
        /// does not set the other.
        /// </summary>
        public int? ExternalProjectId { get; set; }

        public virtual BillMethod IxBillMethodNavigation { get; set; }
        public virtual CompanyDivision IxCompanyDivisionNavigation { get; set; }
        public virtual Company IxCompanyNavigation { get; set; }
        public virtual CompanyShipMethod IxCompanyShipMethodNavigation { get; set; }
        public virtual CompanyTerm IxCompanyTermNavigation { get; set; }
        public virtual Customer IxCustomerNavigation { get; set; }
        public virtual User IxEnteredByNavigation { get; set; }
        public virtual User IxManagerNavigation { get; set; }
        public virtual PrintStatu IxPrintStatusNavigation { get; set; }
        public virtual ProjectStatu IxProjectStatusNavigation { get; set; }
        public virtual ProjectType IxProjectTypeNavigation { get; set; }
        public virtual Quote IxQuoteNavigation { get; set; }
        public virtual ICollection<ProjectAddress> ProjectAddresses { get; set; }
        public virtual ICollection<ProjectContact> ProjectContacts { get; set; }
        public virtual ICollection<ProjectHistory> ProjectHistories { get; set; }
        public virtual ICollection<ProjectPhone> ProjectPhones { get; set; }
        public virtual ICollection<ProjectTask> ProjectTasks { get; set; }
        public virtual ICollection<ProjectTicket> ProjectTickets { get; set; }
    }
}
