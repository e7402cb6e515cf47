/*
 * Holds one company record as a plain object: scalar settings keyed by IxCompany, three required
 * references (company type, max login attempt, password expire time), each paired with an int key,
 * and one collection per kind of dependent record. The constructor fills every collection with an
 * empty HashSet, so children can be added to a new Company at once. The three reference properties
 * start null at runtime until they are assigned or loaded. The class is partial and declares no
 * logic of its own, so other code decides what each value means.
 */
using System;
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class Company
    {
        /// <summary>
        /// Filling every collection here, rather than leaving it null, lets code enumerate or Add
        /// on a new Company without null checks; any setter can still replace a set later,
        /// including with null.
        /// </summary>
        public Company()
        {
            // Each is a HashSet, so adding the same object twice keeps one copy, judged by the
            // element type's Equals and GetHashCode, and enumeration order is not guaranteed.
            CashDeposits = new HashSet<CashDeposit>();
            CashReceipts = new HashSet<CashReceipt>();
            Categories = new HashSet<Category>();
            CommissionSchedules = new HashSet<CommissionSchedule>();
            CompanyApplications = new HashSet<CompanyApplication>();
            CompanyDivisions = new HashSet<CompanyDivision>();
            CompanyDomains = new HashSet<CompanyDomain>();
            CompanyGlobalizations = new HashSet<CompanyGlobalization>();
            CompanyIntegrationProviderServiceTypes = new HashSet<CompanyIntegrationProviderServiceType>();
            CompanyLaborCodes = new HashSet<CompanyLaborCode>();
            CompanyLocations = new HashSet<CompanyLocation>();
            CompanyMerchantAccounts = new HashSet<CompanyMerchantAccount>();
            CompanyPrinters = new HashSet<CompanyPrinter>();
            CompanyProfiles = new HashSet<CompanyProfile>();
            CompanyRoles = new HashSet<CompanyRole>();
            CompanyShipCarriers = new HashSet<CompanyShipCarrier>();
            CompanyShipMethods = new HashSet<CompanyShipMethod>();
            CompanyTerms = new HashSet<CompanyTerm>();
            CompensationTypes = new HashSet<CompensationType>();
            Contacts = new HashSet<Contact>();
            Customers = new HashSet<Customer>();
            DiscardReasons = new HashSet<DiscardReason>();
            Documents = new HashSet<Document>();
            EmployeeExpenses = new HashSet<EmployeeExpense>();
            EmployeeShifts = new HashSet<EmployeeShift>();
            Glaccounts = new HashSet<Glaccount>();
            GlobalSettings = new HashSet<GlobalSetting>();
            Invoices = new HashSet<Invoice>();
            ItemAdjustments = new HashSet<ItemAdjustment>();
            ItemAkas = new HashSet<ItemAka>();
            ItemAssemblies = new HashSet<ItemAssembly>();
            ItemUpcs = new HashSet<ItemUpc>();
            Items = new HashSet<Item>();
            LocationBinItems = new HashSet<LocationBinItem>();
            LocationItems = new HashSet<LocationItem>();
            Manufacturers = new HashSet<Manufacturer>();
            MarketItems = new HashSet<MarketItem>();
            OrderLines = new HashSet<OrderLine>();
            Orders = new HashSet<Order>();
            PaySchedules = new HashSet<PaySchedule>();
            Plans = new HashSet<Plan>();
            PriceTypes = new HashSet<PriceType>();
            ProjectTaskTimes = new HashSet<ProjectTaskTime>();
            ProjectTasks = new HashSet<ProjectTask>();
            Projects = new HashSet<Project>();
            ReqTransHeaders = new HashSet<ReqTransHeader>();
            ReturnReasons = new HashSet<ReturnReason>();
            SerialItems = new HashSet<SerialItem>();
            ShippingDocPackages = new HashSet<ShippingDocPackage>();
            ShippingDocs = new HashSet<ShippingDoc>();
            ShippingLines = new HashSet<ShippingLine>();
            VacationSchedules = new HashSet<VacationSchedule>();
            VendorParts = new HashSet<VendorPart>();
            VendorQuotes = new HashSet<VendorQuote>();
            Vendors = new HashSet<Vendor>();
        }

        /// <summary>
        /// Key of this company; child records such as CompanyDomain and CompanyRole store this
        /// value in their own IxCompany field to point back here.
        /// </summary>
        public int IxCompany { get; set; }
        /// <summary>
        /// Describes the same link as IxCompanyTypeNavigation, but auto-properties do not keep the
        /// two in step, so setting one leaves the other unchanged.
        /// </summary>
        public int IxCompanyType { get; set; }
        /// <summary>
        /// Nullable like most text fields here; only the value-type fields (ints without ?, bools)
        /// always hold a value, defaulting to 0 or false.
        /// </summary>
        public string? Name { get; set; }
        public string? WebAddress { get; set; }
        public string? EmailPage { get; set; }
        public string? Didprefix { get; set; }
        public string? DocumentsDirectory { get; set; }
        public bool IsHost { get; set; }
        public bool RequireStrongPasswords { get; set; }
        public bool Require2Pks { get; set; }
        /// <summary>
        /// Follows the same Ix-key pattern as IxCompanyType and pairs with
        /// IxMaxLoginAttemptNavigation, so treat it as an identifier to look up;
        /// IxPasswordExpireTime pairs with IxPasswordExpireTimeNavigation the same way.
        /// </summary>
        public int IxMaxLoginAttempt { get; set; }
        public int IxPasswordExpireTime { get; set; }
        /// <summary>
        /// This and most switches below are nullable ints rather than bools, so callers must decide
        /// how to treat null and values other than 0 and 1; nothing in this class restricts them.
        /// </summary>
        public int? DeletePending { get; set; }
        public string? InvoicesEmailedFrom { get; set; }
        public int? PhoneUseIvr { get; set; }
        public int? PhoneParkQueues { get; set; }
        public int? PhoneSystemNightMode { get; set; }
        public int? ImportCallLogs { get; set; }
        public int? PhoneSystemSaveRecordings { get; set; }
        /// <summary>
        /// Held as free text; this class neither parses nor checks its format.
        /// </summary>
        public string? PhoneWrapupTimes { get; set; }
        public int? PhoneSystemAutoCreateDid { get; set; }
        public int? PhoneSystemCallIdequalsDid { get; set; }
        public int? AllowPrivateContacts { get; set; }
        public int? RecordingRetentionMonths { get; set; }
        public int? PhoneSystemForwardPhoneOnPunchout { get; set; }
        public string? PhoneProxy { get; set; }
        /// <summary>
        /// A DateTime? with no Kind rule here, so whether stored values are local or UTC depends on
        /// whoever writes them.
        /// </summary>
        public DateTime? TimeclockSoftwareUpdateTime { get; set; }
        /// <summary>
        /// Six nullable minute thresholds for punching in and out; this class does not check that
        /// they are ordered or positive, and null means no value was set.
        /// </summary>
        public int? PunchInGreenMinute { get; set; }
        public int? PunchInYellowMinute { get; set; }
        public int? PunchInRedMinute { get; set; }
        public int? PunchOutGreenMinute { get; set; }
        public int? PunchOutYellowMinute { get; set; }
        public int? PunchOutRedMinute { get; set; }
        /// <summary>
        /// Four nullable doubles used as named; as doubles, sums of them can carry small binary
        /// rounding errors.
        /// </summary>
        public double? TardyPoInts { get; set; }
        public double? TardyWarningPoInts { get; set; }
        public double? EarlyLeavePoInts { get; set; }
        public double? AbsentPoInts { get; set; }
        /// <summary>
        /// Directory fields are plain strings with no check for existence, separators or trailing
        /// slashes.
        /// </summary>
        public string? ArchiveDirectory { get; set; }
        public string? ServerDirectory { get; set; }
        public string? WebserverServerDirectory { get; set; }
        public string? WebserverDocumentsDirectory { get; set; }
        public string? CallScript { get; set; }
        public int? DisableSpamFilter { get; set; }
        public string? TroubleTicketEmailBox { get; set; }
        public string? PhoneRecordingsDirectory { get; set; }
        public string? WebServerPhoneRecordingsDirectory { get; set; }
        public string? HostHeader { get; set; }
        public string? ExternalWebServiceUrl { get; set; }
        /// <summary>
        /// Kept as a string, so it is not parsed or validated as an IP address here.
        /// </summary>
        public string? FedExShipManagerIpaddress { get; set; }
        public int? OnlyCurrentInvoicesOnStatements { get; set; }
        public int? SetupStep { get; set; }
        public string? Package { get; set; }
        public int? AutoDispositionTime { get; set; }
        public int? ForceToOverflowTimeout { get; set; }
        /// <summary>
        /// Free text, not a key to a Currency record, unlike CompanyGlobalizationCurrency, which
        /// links currencies by IxCurrency.
        /// </summary>
        public string? DefaultCurrency { get; set; }
        public string? MerchantId { get; set; }
        public string? ReportingConnectionString { get; set; }
        /// <summary>
        /// Nothing here requires EffectiveDate to precede ExpirationDate, and either may be null.
        /// </summary>
        public DateTime? EffectiveDate { get; set; }
        public DateTime? ExpirationDate { get; set; }
        public bool EbayLive { get; set; }
        public string? OtherDetails { get; set; }

        /// <summary>
        /// Typed non-nullable but initialized to null! to silence the nullable warning, so on a new
        /// Company it reads as null until assigned or loaded; the two references below behave the
        /// same.
        /// </summary>
        public virtual CompanyType IxCompanyTypeNavigation { get; set; } = null!;
        public virtual MaxLoginAttempt IxMaxLoginAttemptNavigation { get; set; } = null!;
        public virtual PasswordExpireTime IxPasswordExpireTimeNavigation { get; set; } = null!;
        /// <summary>
        /// One collection per dependent record type, each replaced by the constructor's empty
        /// HashSet before any caller sees it.
        /// </summary>
        public virtual ICollection<CashDeposit> CashDeposits { get; set; }
        public virtual ICollection<CashReceipt> CashReceipts { get; set; }
        public virtual ICollection<Category> Categories { get; set; }
        public virtual ICollection<CommissionSchedule> CommissionSchedules { get; set; }
        public virtual ICollection<CompanyApplication> CompanyApplications { get; set; }
        public virtual ICollection<CompanyDivision> CompanyDivisions { get; set; }
        public virtual ICollection<CompanyDomain> CompanyDomains { get; set; }
        public virtual ICollection<CompanyGlobalization> CompanyGlobalizations { get; set; }
        public virtual ICollection<CompanyIntegrationProviderServiceType> CompanyIntegrationProviderServiceTypes { get; set; }
        public virtual ICollection<CompanyLaborCode> CompanyLaborCodes { get; set; }
        public virtual ICollection<CompanyLocation> CompanyLocations { get; set; }
        public virtual ICollection<CompanyMerchantAccount> CompanyMerchantAccounts { get; set; }
        public virtual ICollection<CompanyPrinter> CompanyPrinters { get; set; }
        public virtual ICollection<CompanyProfile> CompanyProfiles { get; set; }
        public virtual ICollection<CompanyRole> CompanyRoles { get; set; }
        public virtual ICollection<CompanyShipCarrier> CompanyShipCarriers { get; set; }
        public virtual ICollection<CompanyShipMethod> CompanyShipMethods { get; set; }
        public virtual ICollection<CompanyTerm> CompanyTerms { get; set; }
        public virtual ICollection<CompensationType> CompensationTypes { get; set; }
        public virtual ICollection<Contact> Contacts { get; set; }
        public virtual ICollection<Customer> Customers { get; set; }
        public virtual ICollection<DiscardReason> DiscardReasons { get; set; }
        public virtual ICollection<Document> Documents { get; set; }
        public virtual ICollection<EmployeeExpense> EmployeeExpenses { get; set; }
        public virtual ICollection<EmployeeShift> EmployeeShifts { get; set; }
        public virtual ICollection<Glaccount> Glaccounts { get; set; }
        public virtual ICollection<GlobalSetting> GlobalSettings { get; set; }
        public virtual ICollection<Invoice> Invoices { get; set; }
        public virtual ICollection<ItemAdjustment> ItemAdjustments { get; set; }
        public virtual ICollection<ItemAka> ItemAkas { get; set; }
        public virtual ICollection<ItemAssembly> ItemAssemblies { get; set; }
        public virtual ICollection<ItemUpc> ItemUpcs { get; set; }
        public virtual ICollection<Item> Items { get; set; }
        public virtual ICollection<LocationBinItem> LocationBinItems { get; set; }
        public virtual ICollection<LocationItem> LocationItems { get; set; }
        public virtual ICollection<Manufacturer> Manufacturers { get; set; }
        public virtual ICollection<MarketItem> MarketItems { get; set; }
        public virtual ICollection<OrderLine> OrderLines { get; set; }
        public virtual ICollection<Order> Orders { get; set; }
        public virtual ICollection<PaySchedule> PaySchedules { get; set; }
        public virtual ICollection<Plan> Plans { get; set; }
        public virtual ICollection<PriceType> PriceTypes { get; set; }
        public virtual ICollection<ProjectTaskTime> ProjectTaskTimes { get; set; }
        public virtual ICollection<ProjectTask> ProjectTasks { get; set; }
        public virtual ICollection<Project> Projects { get; set; }
        public virtual ICollection<ReqTransHeader> ReqTransHeaders { get; set; }
        public virtual ICollection<ReturnReason> ReturnReasons { get; set; }
        public virtual ICollection<SerialItem> SerialItems { get; set; }
        public virtual ICollection<ShippingDocPackage> ShippingDocPackages { get; set; }
        public virtual ICollection<ShippingDoc> ShippingDocs { get; set; }
        public virtual ICollection<ShippingLine> ShippingLines { get; set; }
        public virtual ICollection<VacationSchedule> VacationSchedules { get; set; }
        public virtual ICollection<VendorPart> VendorParts { get; set; }
        public virtual ICollection<VendorQuote> VendorQuotes { get; set; }
        public virtual ICollection<Vendor> Vendors { get; set; }
    }
}
