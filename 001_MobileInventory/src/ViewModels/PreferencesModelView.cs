/*
 * Loads three user preferences from the keychain store when the view model is constructed and
 * exposes them as notifying properties. On save it writes them back under App.APPNAME +
 * "_Preferences", keyed by the user name, copies them onto the matching App settings and pops the
 * page. Cancel pops the page without saving anything.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Newtonsoft.Json;
using Xamarin.Forms;
using MobileInventory.Services;
using System.Collections.Generic;


namespace MobileInventory.ViewModels
{
    public class PreferencesModelView : BaseViewModel
    {
        public string PageTitle { get { return "Preferences"; } }
        private readonly IPageService _pageService;
        private bool _useShippingWizard;
        public bool UseShippingWizard
        {
            get
            {
                return _useShippingWizard;
            }
            set
            {
                _useShippingWizard = value;
                OnPropertyChanged("UseShippingWizard");
            }
        }
        public bool _EnableAudioCount;
        public bool EnableAudioCount
        {
            get
            {
                return _EnableAudioCount;
            }
            set
            {
                _EnableAudioCount = value;
                OnPropertyChanged("EnableAudioCount");
            }
        }
        private int _RefreshFrequency;
        public int RefreshFrequency
        {
            get
            {
                return _RefreshFrequency;
            }
            set
            {
                _RefreshFrequency = value;
                OnPropertyChanged("RefreshFrequency");
            }
        }        
        public ICommand OnCancelButtonCommand { private set; get; }
        public ICommand OnSaveButtonCommand { private set; get; }
        public ICommand OnDebugButtonCommand { private set; get; }
        
        public PreferencesModelView(IPageService pageService)
        {
            _pageService = pageService;

            OnCancelButtonCommand = new Command(async () => await CancelButtonCommand());
            OnSaveButtonCommand = new Command(async () => await SaveButtonCommand());
            // Sets the default of 10 before loading, so it stands when nothing is stored.
            RefreshFrequency = 10;
            // GetPreferencesRequest contains no await, so it finishes synchronously here and
            // stored values replace the defaults before the constructor returns.
            GetPreferencesRequest();
        }
        async Task CancelButtonCommand()
        {
            await _pageService.PopAsync();
        }
        async Task SaveButtonCommand()
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                IsLoading = true;
            });
            // Booleans are stored through ToString as "True" or "False"; GetPreferencesRequest
            // reads them back with Convert.ToBoolean.
            KeychainStore.AddOrUpdateCredential(App.User.UserName, App.APPNAME + "_Preferences", "UseShippingWizard", UseShippingWizard.ToString());
            KeychainStore.AddOrUpdateCredential(App.User.UserName, App.APPNAME + "_Preferences", "EnableAudioCount", EnableAudioCount.ToString());
            App.UseShippingWizard = UseShippingWizard;
            App.EnableAudioCount = EnableAudioCount;
            //Check if greater or equal to 5
            if (RefreshFrequency >= 5)
            {
                KeychainStore.AddOrUpdateCredential(App.User.UserName, App.APPNAME + "_Preferences", "RefreshFrequency", RefreshFrequency.ToString());
                // App.RefreshFrequency changes only on this branch. Entering 3 stores "10" but
                // leaves App.RefreshFrequency at its previous value until the preferences are
                // loaded again.
                App.RefreshFrequency = RefreshFrequency;
            }
            else
            {
                //save the default value of 10 if the value is smaller than 5
                KeychainStore.AddOrUpdateCredential(App.User.UserName, App.APPNAME + "_Preferences", "RefreshFrequency", "10");
            }
            Device.BeginInvokeOnMainThread(async () =>
            {
                IsLoading = false;
            });
            await _pageService.PopAsync();
        }
        async Task GetPreferencesRequest()
        {
            // An empty result skips the block, which leaves both flags false and RefreshFrequency
            // at 10.
            IDictionary<string, string> _Credentials = DependencyService.Get<IKeychainStore>().GetCredentials(App.APPNAME + "_Preferences");
            if (_Credentials.Count > 0)
            {
                // tempValue is reused for each key, but TryGetValue resets it on a miss, so a
                // missing key falls to its default instead of taking the previous key's value.
                string tempValue = null;
                _Credentials.TryGetValue("UseShippingWizard", out tempValue);
                UseShippingWizard = string.IsNullOrEmpty(tempValue) == false ? Convert.ToBoolean(tempValue) : false;
                _Credentials.TryGetValue("EnableAudioCount", out tempValue);
                EnableAudioCount = string.IsNullOrEmpty(tempValue) == false ? Convert.ToBoolean(tempValue) : false;
                _Credentials.TryGetValue("RefreshFrequency", out tempValue);
                // An empty or missing frequency falls back to 10, the same value SaveButtonCommand
                // stores for inputs below 5.
                RefreshFrequency = string.IsNullOrEmpty(tempValue) == false ? Convert.ToInt32(tempValue) : 10;
            }
        }
    }
}
