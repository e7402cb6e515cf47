/*
 * Manages the packages attached to a shipping document through the sales routes of the data
 * service: list by document, insert, update and delete. Reads use GET, inserts use PUT, updates
 * use POST and deletes use DELETE with the package id in the path. Each call first sets the JWT
 * Authorization header on the shared client. Results come from the JSON reply. A failed status,
 * empty body or caught exception yields the method's default: an empty list, a new package or
 * false.
 */
using System;
using System.Threading.Tasks;

using Xamarin.Auth;

using System.Net.Http;
using System.Collections.Generic;
using System.Net;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using MobileInventory.ViewModels;
using MobileInventory.Services;
using MobileInventory.Models;
using zendelor.entity.core.models;
using System.Text;


namespace MobileInventory.Services
{
    public class ShippingDocPackageStore : BaseViewModel, IShippingDocPackageStore
    {
        /// <summary>
        /// Name string attached to each error report from this class.
        /// </summary>
        string Logger = "MobileInventory.Services.ShippingDocPackageStore";
        public async Task<List<ShippingDocPackage>> GetBy(int IxShippingDoc)
        {
            List<ShippingDocPackage> result = new List<ShippingDocPackage>();
            try
            {
                Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("JWT", App.AuthHeader);

                // GetBy calls the ShippingDocPackage route and reads its reply as
                // packages.
                using (var response = await Client.GetAsync(string.Format("{0}/Api/Sales/ShippingDocPackage/GetBy/{1}", App.VNEXTDATASERVICEPATH, IxShippingDoc)))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string json = await response.Content.ReadAsStringAsync();
                        // There is no empty-body check here, and a JSON null reply makes the
                        // returned list null instead of the empty default.
                        result = JsonConvert.DeserializeObject<List<ShippingDocPackage>>(json);
                    }
                }
            }
            catch (Exception e) { await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), e.Message); }
            return result;
        }

        /// <summary>
        /// Returns the inserted package as the service sends it back. On failure it returns a new
        /// ShippingDocPackage with default fields, which callers need to tell apart from a real
        /// result.
        /// </summary>
        public async Task<ShippingDocPackage> Insert(ShippingDocPackage value)
        {
            ShippingDocPackage result = new ShippingDocPackage();
            try
            {
                // The whole package, including any id it already holds, is serialized as the
                // request body.
                string json = JsonConvert.SerializeObject(value);

                Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("JWT", App.AuthHeader);

                using (var response = await Client.PutAsync(string.Format("{0}/Api/Sales/ShippingDocPackage", App.VNEXTDATASERVICEPATH), new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string data = await response.Content.ReadAsStringAsync();
                        if (!string.IsNullOrEmpty(data))
                        {
                            result = JsonConvert.DeserializeObject<ShippingDocPackage>(data);
                        }
                    }
                }
            }
            catch (Exception e) { await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), e.Message); }
            return result;
        }

        /// <summary>
        /// Uses the same route as Insert, but with POST instead of PUT; returns true only when the
        /// reply body deserializes to true.
        /// </summary>
        public async Task<bool> Update(ShippingDocPackage value)
        {
            bool result = false;
            try
            {
                string json = JsonConvert.SerializeObject(value);

                Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("JWT", App.AuthHeader);

                using (var response = await Client.PostAsync(string.Format("{0}/Api/Sales/ShippingDocPackage", App.VNEXTDATASERVICEPATH), new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string data = await response.Content.ReadAsStringAsync();
                        if (!string.IsNullOrEmpty(data))
                        {
                            result = JsonConvert.DeserializeObject<bool>(data);
                        }
                    }
                }
            }
            catch (Exception e) { await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), e.Message); }
            return result;
        }

        /// <summary>
        /// IxShippingDocPackage 12 sends DELETE .../Api/Sales/ShippingDocPackage/12; the result is
        /// false on any failure or when the service answers false.
        /// </summary>
        public async Task<bool> Delete(int IxShippingDocPackage)
        {
            bool result = false;
            try
            {
                Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("JWT", App.AuthHeader);

                using (var response = await Client.DeleteAsync(string.Format("{0}/Api/Sales/ShippingDocPackage/{1}", App.VNEXTDATASERVICEPATH, IxShippingDocPackage)))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        string data = await response.Content.ReadAsStringAsync();
                        if (!string.IsNullOrEmpty(data))
                        {
                            result = JsonConvert.DeserializeObject<bool>(data);
                        }
                    }
                }
            }
            catch (Exception e) { await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), e.Message); }
            return result;
        }
    }
}
