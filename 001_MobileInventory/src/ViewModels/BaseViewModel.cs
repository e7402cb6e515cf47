/*
 * Base for the app's view models: it raises property-change notifications for bindings, has a
 * second change event for barcode scan results, and hands out data stores through Xamarin.Forms
 * DependencyService. Derived view models set bound state in one of two ways: through SetProperty,
 * which skips unchanged values, or by assigning a field and calling OnPropertyChanged directly.
 * Scan results travel through ZebraPropertyChanged, which is kept apart from PropertyChanged so
 * bindings never receive them. Each store property looks up its service again on every read rather
 * than caching it.
 */
using MobileInventory.Classes;
using MobileInventory.Services;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace MobileInventory.ViewModels
{
    /// <summary>
    /// Implements INotifyPropertyChanged so Xamarin.Forms bindings refresh when derived classes
    /// report changes.
    /// </summary>
    public class BaseViewModel : System.ComponentModel.INotifyPropertyChanged
    {
        HttpClient client;
        string title = string.Empty;
        private bool _IsLoading;
        private bool _IsPhoneDevice;

        public BaseViewModel()
        {
            // Each view model instance gets its own HttpClient, and the Client setter lets a
            // caller replace it.
            client = new HttpClient();
        }
        public HttpClient Client
        {
            get { return client; }
            set { client = value; }
        }
        public bool IsLoading
        {
            get => _IsLoading;
            // Raises the change on every assignment, even when the value is unchanged, unlike
            // properties that go through SetProperty.
            set
            {
                _IsLoading = value;
                OnPropertyChanged("IsLoading");
            }
        }
        public bool IsPhoneDevice
        {
            get => _IsPhoneDevice;
            set
            {
                _IsPhoneDevice = value;
                OnPropertyChanged("IsPhoneDevice");
            }
        }
        public string Title
        {
            get { return title; }
            set { SetProperty(ref title, value); }
        }
        /// <summary>
        /// Stores the value and notifies only when it differs under the type's default equality,
        /// and propertyName is filled in with the calling property's name. Example: if Title holds
        /// "Bins" and is set to "Bins", it returns false and raises no event. If it is set to
        /// "Groups", the value is stored, onChanged runs, PropertyChanged("Title") is raised and
        /// true is returned.
        /// </summary>
        protected bool SetProperty<T>(ref T backingStore, T value, [CallerMemberName]string propertyName = "", Action onChanged = null)
        {
            if (EqualityComparer<T>.Default.Equals(backingStore, value))
                return false;

            backingStore = value;
            // onChanged runs after the field is updated but before listeners are told of the
            // change.
            onChanged?.Invoke();
            OnPropertyChanged(propertyName);
            return true;
        }
        #region INotifyPropertyChanged
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Carries scan notifications. Its handler type is PropertyChangedEventHandler, so the
        /// ZebraScanEventArgs passed when it is raised must be a PropertyChangedEventArgs, and
        /// subscribers tell scans apart by PropertyName.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler ZebraPropertyChanged;
        protected void OnPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// propertyName names the kind of scan, and type travels with it inside the event args.
        /// </summary>
        protected void OnZebraPropertyChanged([CallerMemberName] string propertyName = "",string type = null)
        {
            if (ZebraPropertyChanged != null)
            {
                ZebraPropertyChanged?.Invoke(this, new ZebraScanEventArgs(propertyName, type));
            }
        }
        #endregion

        #region Service
        /// <summary>
        /// Every store property calls DependencyService.Get on each read. With its default fetch
        /// target this returns one shared global instance per registered type, or null if nothing
        /// is registered.
        /// </summary>
        public IKeychainStore KeychainStore
        {
            get => DependencyService.Get<IKeychainStore>();
        }
        public ILoggingStore ActivityLogger
        {
            get => DependencyService.Get<ILoggingStore>();
        }
        public ITokenStore TokenStore
        {
            get => DependencyService.Get<ITokenStore>();
        }
        public ISecurityStore SecurityStore
        {
            get => DependencyService.Get<ISecurityStore>();
        }
        public IItemStore ItemStore
        {
            get => DependencyService.Get<IItemStore>();
        }
        public ISerialStore SerialStore
        {
            get => DependencyService.Get<ISerialStore>();
        }
        public ILocationBinStore LocationBinStore
        {
            get => DependencyService.Get<ILocationBinStore>();
        }
        public ICategoryStore CategoryStore
        {
            get => DependencyService.Get<ICategoryStore>();
        }
        public IItemUPCStore ItemUPCStore
        {
            get => DependencyService.Get<IItemUPCStore>();
        }
        public IItemImageStore ItemImageStore
        {
            get => DependencyService.Get<IItemImageStore>();
        }
        public ILocationBinItemStore LocationBinItemStore
        {
            get => DependencyService.Get<ILocationBinItemStore>();
        }
        public IItemCategoryStore ItemCategoryStore
        {
            get => DependencyService.Get<IItemCategoryStore>();
        }
        public ILocationStore LocationStore
        {
            get => DependencyService.Get<ILocationStore>();
        }
        public IItemPriceStore ItemPriceStore
        {
            // From here down, the lookup uses the concrete store class rather than the interface,
            // and the result is returned as the property's interface type.
            get => DependencyService.Get<ItemPriceStore>();
        }
        public ITransferModelStore TransferModelStore
        {
            get => DependencyService.Get<TransferModelStore>();
        }
        public IAdjustmentReasonStore AdjustmentReasonStore
        {
            get => DependencyService.Get<AdjustmentReasonStore>();
        }
        public IWavTranslateStore WavTranslateStore
        {
            get => DependencyService.Get<WavTranslateStore>();
        }
        public IItemAdjustmentStore ItemAdjustmentStore
        {
            get => DependencyService.Get<ItemAdjustmentStore>();
        }
        public IShipStatusStore ShipStatusStore
        {
            get => DependencyService.Get<ShipStatusStore>();
        }
        public IShippingDocStore ShippingDocStore
        {
            get => DependencyService.Get<ShippingDocStore>();
        }
        public IShippingDocPackageStore ShippingDocPackageStore
        {
            get => DependencyService.Get<ShippingDocPackageStore>();
        }
        public IOrderLineStore OrderLineStore
        {
            get => DependencyService.Get<OrderLineStore>();
        }
        public IShippingLineStore ShippingLineStore
        {
            get => DependencyService.Get<ShippingLineStore>();
        }
        public IBinGroupNameStore BinGroupNameStore
        {
            get => DependencyService.Get<BinGroupNameStore>();
        }
        public ILocationBinGroupNameStore LocationBinGroupNameStore
        {
            get => DependencyService.Get<LocationBinGroupNameStore>();
        }
        #endregion

        /// <summary>
        /// Returns the name of the calling member, filled in at the call site, so async methods can
        /// pass their own name to the activity logger.
        /// </summary>
        protected static string GetActualAsyncMethodName([CallerMemberName] string name = null) => name;
    }
}
