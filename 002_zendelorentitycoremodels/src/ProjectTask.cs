/*
 * One task within a project: assignment to up to two users, dates, bid and estimate figures,
 * priority, status, repeat and completion data, plus links to expenses, invoices, tickets and time
 * entries. Tasks form a tree through IxParent: IxParentNavigation points up,
 * InverseIxParentNavigation lists the children, and a null IxParent marks a top-level task. The
 * constructor makes all six collections empty HashSets.
 */
using System;
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public class ProjectTask
    {
        public ProjectTask()
        {
            EmployeeExpenses = new HashSet<EmployeeExpense>();
            InverseIxParentNavigation = new HashSet<ProjectTask>();
            InvoiceLines = new HashSet<InvoiceLine>();
            Invoices = new HashSet<Invoice>();
            ProjectTaskTickets = new HashSet<ProjectTaskTicket>();
            ProjectTaskTimes = new HashSet<ProjectTaskTime>();
        }

        public int IxProjectTask { get; set; }
        public int IxProject { get; set; }
        public int IxCompany { get; set; }
        public int? IxTaskPackage { get; set; }
        public string Description { get; set; }
        public int? IxAssignedTo { get; set; }
        /// <summary>
        /// IxAssignedTo, IxSecondaryUserId and IxCompletedBy all reference User, each through its
        /// own navigation; the secondary one is named IxSecondaryUser, without the Navigation
        /// suffix.
        /// </summary>
        public int? IxSecondaryUserId { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? Due { get; set; }
        public double? BidAmount { get; set; }
        public int? BidJob { get; set; }
        public double? LaborRate { get; set; }
        public bool BillIfOver { get; set; }
        public int IxProjectTaskStatus { get; set; }
        public bool Billit { get; set; }
        public double? PrepayAmount { get; set; }
        public double? DiscountAmount { get; set; }
        /// <summary>
        /// The six estimate fields split sell and cost into labor, material and other, and each is
        /// nullable, so summing them with + gives null if any one is null: 100 + null + 20 is null,
        /// not 120.
        /// </summary>
        public double? EstimatedSellLabor { get; set; }
        public double? EstimatedSellMaterial { get; set; }
        public double? EstimatedSellOther { get; set; }
        public double? EstimatedCostLabor { get; set; }
        public double? EstimatedCostMaterial { get; set; }
        public double? EstimatedCostOther { get; set; }
        public int IxPriority { get; set; }
        public int? SortOrder { get; set; }
        public string LongDescription { get; set; }
        /// <summary>
        /// IxRepeatInterval links to IntervalType, while RepeatRate is a bare int?; both are
        /// optional.
        /// </summary>
        public int? IxRepeatInterval { get; set; }
        public int? RepeatRate { get; set; }
        public double? EstimatedHours { get; set; }
        /// <summary>
        /// DeleteUponCompletion, AutoRenew, Billit and BillIfOver are plain bools that default to
        /// false, and this class acts on none of them.
        /// </summary>
        public bool DeleteUponCompletion { get; set; }
        public int? IxCompletedBy { get; set; }
        public bool AutoRenew { get; set; }
        public DateTime? CompletedDate { get; set; }
        public int? ExternalTaskId { get; set; }
        public string ExternalId { get; set; }
        public string InventoryJobNumber { get; set; }
        public int? IxParent { get; set; }

        public virtual User IxAssignedToNavigation { get; set; }
        public virtual Company IxCompanyNavigation { get; set; }
        public virtual User IxCompletedByNavigation { get; set; }
        public virtual ProjectTask IxParentNavigation { get; set; }
        public virtual TicketPriority IxPriorityNavigation { get; set; }
        public virtual Project IxProjectNavigation { get; set; }
        public virtual ProjectTaskStatu IxProjectTaskStatusNavigation { get; set; }
        public virtual IntervalType IxRepeatIntervalNavigation { get; set; }
        public virtual User IxSecondaryUser { get; set; }
        public virtual TaskPackage IxTaskPackageNavigation { get; set; }
        public virtual ICollection<EmployeeExpense> EmployeeExpenses { get; set; }
        public virtual ICollection<ProjectTask> InverseIxParentNavigation { get; set; }
        public virtual ICollection<InvoiceLine> InvoiceLines { get; set; }
        public virtual ICollection<Invoice> Invoices { get; set; }
        public virtual ICollection<ProjectTaskTicket> ProjectTaskTickets { get; set; }
        public virtual ICollection<ProjectTaskTime> ProjectTaskTimes { get; set; }
    }
}
