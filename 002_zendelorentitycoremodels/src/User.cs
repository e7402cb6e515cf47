/*
 * Describes a user as a mutable record with no logic. It holds integer keys and scalar settings,
 * three single-object navigations to Location, PersonalInfo and UserType, and collections of the
 * rows that refer to the user in each role, from orders and invoices to serial items and tickets.
 * The constructor only puts every collection into an empty, usable state. Link classes in this
 * namespace, such as UserRole, UserLocation and UserProfile, each carry an IxUser integer and a
 * User navigation, and User keeps those links in its own sets.
 */
using System;
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class User
    {
        /// <summary>
        /// Gives every collection property an empty HashSet, so code working on a new User can call
        /// Add or iterate at once without a null check. Navigations and nullable values stay null,
        /// int fields read 0 and bool fields read false. The setters are public, so a caller can
        /// later assign null or another collection. The empty state is therefore guaranteed only
        /// right after construction.
        /// </summary>
        public User()
        {
            // Unless the element type overrides Equals and GetHashCode, HashSet compares by
            // reference. Adding the same CustomerSupport object twice keeps one entry, while two
            // different objects with equal field values are both kept. The same holds for every
            // set created below.
            CustomerSupports = new HashSet<CustomerSupport>();
            EmployeeExpenses = new HashSet<EmployeeExpense>();
            // The four Employee sets are independent: one Employee object may sit in several of
            // them at once, and adding it to one does not touch the others.
            EmployeeIxReportsTo2Navigation = new HashSet<Employee>();
            EmployeeIxReportsTo3Navigation = new HashSet<Employee>();
            EmployeeIxReportsToNavigations = new HashSet<Employee>();
            EmployeeIxUserNavigations = new HashSet<Employee>();
            ExternalUsers = new HashSet<ExternalUser>();
            InventoryReserves = new HashSet<InventoryReserve>();
            // The three Invoice sets, and the same-typed groups below for ItemTransaction, Order,
            // SerialItem and others, follow the same rule: each is its own set of objects.
            InvoiceIxReprintByUserNavigations = new HashSet<Invoice>();
            InvoiceIxSalesman1Navigation = new HashSet<Invoice>();
            InvoiceIxSalesman2Navigation = new HashSet<Invoice>();
            InvoiceLines = new HashSet<InvoiceLine>();
            ItemAdjustments = new HashSet<ItemAdjustment>();
            ItemTransactionIxPickByNavigations = new HashSet<ItemTransaction>();
            ItemTransactionIxTransByNavigations = new HashSet<ItemTransaction>();
            ItemUpcs = new HashSet<ItemUpc>();
            Items = new HashSet<Item>();
            LocationBinItems = new HashSet<LocationBinItem>();
            LocationItems = new HashSet<LocationItem>();
            OrderHistories = new HashSet<OrderHistory>();
            OrderIxCompletedByNavigations = new HashSet<Order>();
            OrderIxSecondaryUserNavigations = new HashSet<Order>();
            OrderIxUserNavigations = new HashSet<Order>();
            OrderLineIxEditByNavigations = new HashSet<OrderLine>();
            OrderLineIxUserNavigations = new HashSet<OrderLine>();
            PoheaderIxOrderByNavigations = new HashSet<Poheader>();
            PoheaderIxPrintByNavigations = new HashSet<Poheader>();
            ProjectHistories = new HashSet<ProjectHistory>();
            ProjectIxEnteredByNavigations = new HashSet<Project>();
            ProjectIxManagerNavigations = new HashSet<Project>();
            ProjectTaskIxAssignedToNavigations = new HashSet<ProjectTask>();
            ProjectTaskIxCompletedByNavigations = new HashSet<ProjectTask>();
            ProjectTaskIxSecondaryUsers = new HashSet<ProjectTask>();
            ProjectTaskTimes = new HashSet<ProjectTaskTime>();
            ReqTransHeaders = new HashSet<ReqTransHeader>();
            ReqTransLineIxPickedByNavigations = new HashSet<ReqTransLine>();
            ReqTransLineIxReceivedByNavigations = new HashSet<ReqTransLine>();
            SerialItemIxInspectedByNavigations = new HashSet<SerialItem>();
            SerialItemIxMatchedByNavigations = new HashSet<SerialItem>();
            SerialItemIxPhysicalByNavigations = new HashSet<SerialItem>();
            SerialItemIxReceivedByNavigations = new HashSet<SerialItem>();
            SerialItemIxReturnedByNavigations = new HashSet<SerialItem>();
            SerialItemIxShippedByNavigations = new HashSet<SerialItem>();
            SerialItemIxTempPalletBuildUsers = new HashSet<SerialItem>();
            SerialItemIxTempTransferUsers = new HashSet<SerialItem>();
            ShippingDocIxPackedByNavigations = new HashSet<ShippingDoc>();
            ShippingDocIxPickedByNavigations = new HashSet<ShippingDoc>();
            ShippingDocIxShippedByNavigations = new HashSet<ShippingDoc>();
            ShippingLines = new HashSet<ShippingLine>();
            TicketIxAssignedToNavigations = new HashSet<Ticket>();
            TicketIxCompletedByNavigations = new HashSet<Ticket>();
            TicketIxReportedByNavigations = new HashSet<Ticket>();
            UsedNonces = new HashSet<UsedNonce>();
            UserCompanyDivisions = new HashSet<UserCompanyDivision>();
            UserLocationApplications = new HashSet<UserLocationApplication>();
            UserLocations = new HashSet<UserLocation>();
            UserPasswordResets = new HashSet<UserPasswordReset>();
            UserProfiles = new HashSet<UserProfile>();
            UserQuestions = new HashSet<UserQuestion>();
            UserRoles = new HashSet<UserRole>();
            VendorIxAssignedToNavigations = new HashSet<Vendor>();
            VendorIxBuyerNavigations = new HashSet<Vendor>();
        }

        /// <summary>
        /// IxUser is a non-nullable int, so a new User reads 0 here until a value is assigned. The
        /// link classes store this number in their own IxUser fields.
        /// </summary>
        public int IxUser { get; set; }
        /// <summary>
        /// IxUserType and IxUserTypeNavigation are separate properties, and setting one does not
        /// update the other in this class. Code that changes a user's type has to keep both in
        /// step.
        /// </summary>
        public int IxUserType { get; set; }
        /// <summary>
        /// Nullable, unlike IxUserType: null means no value, which is distinct from 0. The matching
        /// IxPersonalInfoNavigation is likewise null on a new object.
        /// </summary>
        public int? IxPersonalInfo { get; set; }
        public string Answer { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string Alias { get; set; }
        public string WebName { get; set; }
        /// <summary>
        /// AccessLevel and many flag-like settings below are int?, so each can be null as well as
        /// any integer. Nothing in this class limits them to 0 and 1 or to a range.
        /// </summary>
        public int? AccessLevel { get; set; }
        /// <summary>
        /// EffectiveDate and ExpirationDate are independent nullable values. This class neither
        /// checks that one precedes the other nor compares either with the current time.
        /// </summary>
        public DateTime? EffectiveDate { get; set; }
        public DateTime? ExpirationDate { get; set; }
        public int? DefaultWarehouse { get; set; }
        public int? LogRetain { get; set; }
        public string Signature { get; set; }
        /// <summary>
        /// Non-nullable bools, so a new User reads false for both until set, with no separate unset
        /// state.
        /// </summary>
        public bool EmailVoiceMessages { get; set; }
        public bool EmailingDocuments { get; set; }
        public int? Barcode { get; set; }
        public string ExternalId { get; set; }
        public int? RecMode { get; set; }
        public string Level2Password { get; set; }
        public int? LogIncomingCallsOnCalendar { get; set; }
        public int? LogOutgoingCallsOnCalendar { get; set; }
        public int? RecordPhoneCalls { get; set; }
        public string RecordingDirectory { get; set; }
        public int? SendToExternal { get; set; }
        public string TextMessage { get; set; }
        /// <summary>
        /// The Can* and Do* settings are int? rather than bool. A caller that treats them as
        /// switches has to decide how to read null and any value other than 0 or 1.
        /// </summary>
        public int? CanViewAllCalendars { get; set; }
        public int? CanAdjustAllCalendars { get; set; }
        public int? CanChangePunchin { get; set; }
        public int? CanApproveAllVacations { get; set; }
        public int? DoCycleCounts { get; set; }
        public int? EnterDecimalsOnScanner { get; set; }
        public string JobName { get; set; }
        public int? InactivityTimeout { get; set; }
        public DateTime? LastPasswordChange { get; set; }
        public DateTime? LastLoginAttempt { get; set; }
        /// <summary>
        /// Lifted arithmetic on int? keeps null. If this is null, NbrUnsuccessfulLoginAttempts + 1
        /// is still null and ++ leaves it null. A counter that starts unset therefore stays null
        /// unless it is first set to 0.
        /// </summary>
        public int? NbrUnsuccessfulLoginAttempts { get; set; }
        public int? UpdateOsuser { get; set; }
        public int? DeleteFlag { get; set; }
        public int? Osuser { get; set; }
        public int? SyncCompanyEvents { get; set; }
        public string Pwdtoken { get; set; }
        public bool RemoteAccess { get; set; }
        /// <summary>
        /// A plain int rather than int?, so it reads 0 on a new User, unlike the nullable flags
        /// around it.
        /// </summary>
        public int AllowImpersonation { get; set; }
        public DateTime? DateLastOrder { get; set; }
        /// <summary>
        /// Held as a string, not as System.Guid, so this class applies no format check and equality
        /// is plain text comparison.
        /// </summary>
        public string Guid { get; set; }
        public int? IxLastAccessedLocation { get; set; }
        public string OtherDetails { get; set; }
        public DateTime? LastAccessed { get; set; }

        /// <summary>
        /// The constructor does not set these three navigations, so they are null on a new User
        /// until assigned or loaded.
        /// </summary>
        public virtual Location IxLastAccessedLocationNavigation { get; set; }
        public virtual PersonalInfo IxPersonalInfoNavigation { get; set; }
        public virtual UserType IxUserTypeNavigation { get; set; }
        /// <summary>
        /// Declared as ICollection but filled with HashSet, so Add through this interface returns
        /// nothing to signal a duplicate. Callers also cannot rely on insertion order when
        /// iterating.
        /// </summary>
        public virtual ICollection<CustomerSupport> CustomerSupports { get; set; }
        public virtual ICollection<EmployeeExpense> EmployeeExpenses { get; set; }
        public virtual ICollection<Employee> EmployeeIxReportsTo2Navigation { get; set; }
        public virtual ICollection<Employee> EmployeeIxReportsTo3Navigation { get; set; }
        public virtual ICollection<Employee> EmployeeIxReportsToNavigations { get; set; }
        public virtual ICollection<Employee> EmployeeIxUserNavigations { get; set; }
        public virtual ICollection<ExternalUser> ExternalUsers { get; set; }
        public virtual ICollection<InventoryReserve> InventoryReserves { get; set; }
        public virtual ICollection<Invoice> InvoiceIxReprintByUserNavigations { get; set; }
        public virtual ICollection<Invoice> InvoiceIxSalesman1Navigation { get; set; }
        public virtual ICollection<Invoice> InvoiceIxSalesman2Navigation { get; set; }
        public virtual ICollection<InvoiceLine> InvoiceLines { get; set; }
        public virtual ICollection<ItemAdjustment> ItemAdjustments { get; set; }
        public virtual ICollection<ItemTransaction> ItemTransactionIxPickByNavigations { get; set; }
        public virtual ICollection<ItemTransaction> ItemTransactionIxTransByNavigations { get; set; }
        public virtual ICollection<ItemUpc> ItemUpcs { get; set; }
        public virtual ICollection<Item> Items { get; set; }
        public virtual ICollection<LocationBinItem> LocationBinItems { get; set; }
        public virtual ICollection<LocationItem> LocationItems { get; set; }
        public virtual ICollection<OrderHistory> OrderHistories { get; set; }
        public virtual ICollection<Order> OrderIxCompletedByNavigations { get; set; }
        public virtual ICollection<Order> OrderIxSecondaryUserNavigations { get; set; }
        public virtual ICollection<Order> OrderIxUserNavigations { get; set; }
        public virtual ICollection<OrderLine> OrderLineIxEditByNavigations { get; set; }
        public virtual ICollection<OrderLine> OrderLineIxUserNavigations { get; set; }
        public virtual ICollection<Poheader> PoheaderIxOrderByNavigations { get; set; }
        public virtual ICollection<Poheader> PoheaderIxPrintByNavigations { get; set; }
        public virtual ICollection<ProjectHistory> ProjectHistories { get; set; }
        public virtual ICollection<Project> ProjectIxEnteredByNavigations { get; set; }
        public virtual ICollection<Project> ProjectIxManagerNavigations { get; set; }
        public virtual ICollection<ProjectTask> ProjectTaskIxAssignedToNavigations { get; set; }
        public virtual ICollection<ProjectTask> ProjectTaskIxCompletedByNavigations { get; set; }
        public virtual ICollection<ProjectTask> ProjectTaskIxSecondaryUsers { get; set; }
        public virtual ICollection<ProjectTaskTime> ProjectTaskTimes { get; set; }
        public virtual ICollection<ReqTransHeader> ReqTransHeaders { get; set; }
        public virtual ICollection<ReqTransLine> ReqTransLineIxPickedByNavigations { get; set; }
        public virtual ICollection<ReqTransLine> ReqTransLineIxReceivedByNavigations { get; set; }
        public virtual ICollection<SerialItem> SerialItemIxInspectedByNavigations { get; set; }
        public virtual ICollection<SerialItem> SerialItemIxMatchedByNavigations { get; set; }
        public virtual ICollection<SerialItem> SerialItemIxPhysicalByNavigations { get; set; }
        public virtual ICollection<SerialItem> SerialItemIxReceivedByNavigations { get; set; }
        public virtual ICollection<SerialItem> SerialItemIxReturnedByNavigations { get; set; }
        public virtual ICollection<SerialItem> SerialItemIxShippedByNavigations { get; set; }
        public virtual ICollection<SerialItem> SerialItemIxTempPalletBuildUsers { get; set; }
        public virtual ICollection<SerialItem> SerialItemIxTempTransferUsers { get; set; }
        public virtual ICollection<ShippingDoc> ShippingDocIxPackedByNavigations { get; set; }
        public virtual ICollection<ShippingDoc> ShippingDocIxPickedByNavigations { get; set; }
        public virtual ICollection<ShippingDoc> ShippingDocIxShippedByNavigations { get; set; }
        public virtual ICollection<ShippingLine> ShippingLines { get; set; }
        public virtual ICollection<Ticket> TicketIxAssignedToNavigations { get; set; }
        public virtual ICollection<Ticket> TicketIxCompletedByNavigations { get; set; }
        public virtual ICollection<Ticket> TicketIxReportedByNavigations { get; set; }
        public virtual ICollection<UsedNonce> UsedNonces { get; set; }
        public virtual ICollection<UserCompanyDivision> UserCompanyDivisions { get; set; }
        public virtual ICollection<UserLocationApplication> UserLocationApplications { get; set; }
        public virtual ICollection<UserLocation> UserLocations { get; set; }
        public virtual ICollection<UserPasswordReset> UserPasswordResets { get; set; }
        public virtual ICollection<UserProfile> UserProfiles { get; set; }
        public virtual ICollection<UserQuestion> UserQuestions { get; set; }
        public virtual ICollection<UserRole> UserRoles { get; set; }
        public virtual ICollection<Vendor> VendorIxAssignedToNavigations { get; set; }
        public virtual ICollection<Vendor> VendorIxBuyerNavigations { get; set; }
    }
}
