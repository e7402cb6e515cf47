/*
 * Employee record tied to one user, with employment type, shift, pay schedule and compensation
 * type keys, and up to three optional reporting managers. It also holds pay, leave and commission
 * figures, and live phone-call and queue-state fields. Four navigations point at User (the
 * employee's own user and the three managers), so one User can appear in more than one role. Time
 * entries are collected in EmployeeTimes.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace zendelor.entity.core.models
{
    public partial class Employee
    {
        /// <summary>
        /// Only EmployeeTimes needs initializing; every other relation here is a single reference.
        /// </summary>
        public Employee()
        {
            EmployeeTimes = new HashSet<EmployeeTime>();
        }

        public int IxEmployee { get; set; }
        public int IxEmploymentType { get; set; }
        public int IxEmployeeShift { get; set; }
        public int IxPaySchedule { get; set; }
        public int IxCompensationType { get; set; }
        /// <summary>
        /// Required link to this employee's own User, kept apart from the three optional
        /// IxReportsTo keys.
        /// </summary>
        public int IxUser { get; set; }
        /// <summary>
        /// This key and the two after it are optional manager slots, each resolved to a User by its
        /// own navigation below; null means that slot is empty.
        /// </summary>
        public int? IxReportsTo { get; set; }
        public int? IxReportsTo2 { get; set; }
        public int? IxReportsTo3 { get; set; }
        /// <summary>
        /// Optional key into Item, exposed as IxDefaultLaborCodeNavigation.
        /// </summary>
        public int? IxDefaultLaborCode { get; set; }
        public int? IxVacationSchedule { get; set; }
        public int? IxCommissionSchedule { get; set; }
        /// <summary>
        /// Pay and leave amounts are nullable doubles, so null means not set, which is distinct
        /// from zero.
        /// </summary>
        public double? Salary { get; set; }
        public double? Bonus { get; set; }
        public double? Cost { get; set; }
        public double? VacationPerYear { get; set; }
        public double? SickPerYear { get; set; }
        public double? BillableGoal { get; set; }
        public double? CommissionRate { get; set; }
        public double? Overhead { get; set; }
        public double? VacationAccrued { get; set; }
        public double? SickAccrued { get; set; }
        public DateTime? VacationAccruedDate { get; set; }
        public DateTime? SickAccruedDate { get; set; }
        public double? LastYearUnusedVacation { get; set; }
        public double? LastYearUnusedSick { get; set; }
        public DateTime? HireDate { get; set; }
        public bool ShowOnMonitorDisplay { get; set; }
        public DateTime? LastCycleCountDate { get; set; }
        /// <summary>
        /// Current-call fields are strings or nullable values, so an employee with no active call
        /// can leave them all unset.
        /// </summary>
        public string CurrentCallPhoneNumber { get; set; }
        public DateTime? CurrentCallStartTime { get; set; }
        public int? CurrentCallStatus { get; set; }
        public string CurrentCallId { get; set; }
        public string CurrentCallOrigin { get; set; }
        public bool RollBenefits { get; set; }
        /// <summary>
        /// VacationUsed and SickUsed are ints while the per-year and accrued figures are doubles,
        /// so arithmetic mixing them promotes to double.
        /// </summary>
        public int? VacationUsed { get; set; }
        public int? SickUsed { get; set; }
        public double? AdditionalVacation { get; set; }
        public string CallerIdnumber { get; set; }
        public string CallerIdname { get; set; }
        public int? WrapUpTime { get; set; }
        public string PhoneUserId { get; set; }
        public int? CurrentQueueStatus { get; set; }
        public string PhoneMacaddress { get; set; }
        public string PhoneModel { get; set; }
        public string CurrentCallNumberDialed { get; set; }
        public int? CurrentCallDispositioned { get; set; }
        public int? OverflowPriority { get; set; }
        public int? CanBackorderItems { get; set; }
        /// <summary>
        /// Non-nullable bools like this default to false on a new employee.
        /// </summary>
        public bool OverflowAllowClientService { get; set; }
        public bool OverflowAllowQueueMonitor { get; set; }
        public int? WorkStatus { get; set; }
        public DateTime? WorkStatusUpdateTime { get; set; }
        public int? AgentRanking { get; set; }
        public int? AgentRankingOverride { get; set; }
        public double? AgentAverageOrderPercentile { get; set; }
        public double? AgentClosingRatePercentile { get; set; }
        public int? AgentAveCallDuration { get; set; }
        public int? AgentCallCount { get; set; }
        public double? AverageDailySales { get; set; }
        public bool OverflowAllowOnCall { get; set; }
        public DateTime? CurrentCallEndTime { get; set; }
        public int? AgentClosingRate { get; set; }
        public int? CurrentCallCampaignCallId { get; set; }
        public bool CanDeleteReturnLabels { get; set; }
        public bool AllowAffirmChanges { get; set; }
        public string PhoneDomain { get; set; }
        public int? CurrentCallInvoiceNbr { get; set; }

        /// <summary>
        /// Each navigation matches a key above; a nullable key that is null leaves its navigation
        /// null.
        /// </summary>
        public virtual CommissionSchedule IxCommissionScheduleNavigation { get; set; }
        public virtual CompensationType IxCompensationTypeNavigation { get; set; }
        public virtual Item IxDefaultLaborCodeNavigation { get; set; }
        public virtual EmployeeShift IxEmployeeShiftNavigation { get; set; }
        public virtual EmploymentType IxEmploymentTypeNavigation { get; set; }
        public virtual PaySchedule IxPayScheduleNavigation { get; set; }
        public virtual User IxReportsTo2Navigation { get; set; }
        public virtual User IxReportsTo3Navigation { get; set; }
        public virtual User IxReportsToNavigation { get; set; }
        public virtual User IxUserNavigation { get; set; }
        public virtual VacationSchedule IxVacationScheduleNavigation { get; set; }
        public virtual ICollection<EmployeeTime> EmployeeTimes { get; set; }
    }
}
