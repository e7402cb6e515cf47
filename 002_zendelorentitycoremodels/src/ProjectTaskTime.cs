/*
 * One time entry against a project task: who worked, the start and end, time to subtract, work
 * notes, status and billing flags, optionally tied to an invoice line and a rate multiplier.
 */
using System;

namespace zendelor.entity.core.models
{
    public class ProjectTaskTime
    {
        public int IxProjectTaskTime { get; set; }
        public int IxCompany { get; set; }
        public int IxProjectTask { get; set; }
        public int? IxUserId { get; set; }
        public int? IxInvoiceLine { get; set; }
        public DateTime? StartTime { get; set; }
        /// <summary>
        /// Both times are nullable, so EndTime - StartTime is a TimeSpan? that is null if either is
        /// missing; with both set 150 minutes apart, it is 2.5 hours.
        /// </summary>
        public DateTime? EndTime { get; set; }
        /// <summary>
        /// SubtractTime is a non-nullable double that defaults to 0, and its unit is not fixed
        /// here.
        /// </summary>
        public double SubtractTime { get; set; }
        public string WorkDone { get; set; }
        public int IxProjectTaskTimeStatus { get; set; }
        public bool Billable { get; set; }
        public bool Offsite { get; set; }
        public int? IxRateMultiplier { get; set; }
        public int? Overtime { get; set; }
        public string Expenses { get; set; }
        public string LaborCode { get; set; }
        public string Location { get; set; }
        public string WorkLog { get; set; }
        public bool Taxable { get; set; }

        public virtual Company IxCompanyNavigation { get; set; }
        public virtual InvoiceLine IxInvoiceLineNavigation { get; set; }
        public virtual ProjectTask IxProjectTaskNavigation { get; set; }
        public virtual ProjectTaskTimeStatu IxProjectTaskTimeStatusNavigation { get; set; }
        public virtual RateMultiplier IxRateMultiplierNavigation { get; set; }
        public virtual User IxUser { get; set; }
    }
}
