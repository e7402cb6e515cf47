/*
 * Reads, creates, updates and deletes location-bin item records through the data service's
 * Inventory/LocationBinItem routes. Four GetBy overloads differ only in parameter list, so the
 * argument types choose the route. One int lists a bin's records, two ints fetch one record for a
 * bin and item, two ints plus a bool fetch a page, and a lone bool fetches an unpaged list. Every
 * method sets the JWT header on the shared Client, sends its request, and deserializes a non-empty
 * body only on a success status. Otherwise it returns its starting value (a blank record, an empty
 * list or false), with exceptions logged under Logger.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using zendelor.entity.core.models;
using MobileInventory.Models;
using MobileInventory.ViewModels;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace MobileInventory.Services
{
    public class LocationBinItemStore : BaseViewModel, ILocationBinItemStore
    {
        /// <summary>
        /// Source name passed to ActivityLogger so errors from this store can be told apart from
        /// the others'.
        /// </summary>
        private string Logger = "MobileInventory.Services.LocationBinItemStore";

        /// <summary>
        /// Returns the bool read from the response. False stays when the status fails, the body is
        /// empty or an exception is caught, and also when the service answers false.
        /// </summary>
        public async Task<bool> Delete(int IxLocationBinItem)
        {
            bool result = false;
            try
            {
                Client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("JWT", App.AuthHeader);
                // The record key is the final segment, so IxLocationBinItem 8 sends DELETE
                // {base}/Api/Inventory/LocationBinItem/8.
                using (var r = await Client.DeleteAsync($"{App.VNEXTDATASERVICEPATH}/Api/Inventory/LocationBinItem/{IxLocationBinItem}"))
                {
                    if (r.IsSuccessStatusCode)
                    {
                        var responseJson = await r.Content.ReadAsStringAsync();
                        if (!string.IsNullOrEmpty(responseJson))
                        {
                            result = JsonConvert.DeserializeObject<bool>(responseJson);
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Fetches one record by its own key from the Get route. A miss or failure returns a blank
        /// LocationBinItem, not null, so callers check its fields rather than testing for null.
        /// </summary>
        public async  Task<LocationBinItem> Get(int IxLocationBinItem)
        {
            LocationBinItem result = new LocationBinItem();
            try
            {
                Client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("JWT", App.AuthHeader);
                // The spaces inside the interpolation braces are not emitted; only the expression
                // values reach the URL, giving {base}/Api/Inventory/LocationBinItem/Get/{key}.
                using (var r = await Client.GetAsync($"{ App.VNEXTDATASERVICEPATH }/Api/Inventory/LocationBinItem/Get/{IxLocationBinItem}"))
                {
                    if (r.IsSuccessStatusCode)
                    {
                        var responseJson = await r.Content.ReadAsStringAsync();
                        if (!string.IsNullOrEmpty(responseJson))
                        {
                            result = JsonConvert.DeserializeObject<LocationBinItem>(responseJson);

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Lists the records in one bin. GetBy(5) selects this overload and requests
        /// GetLocationBinItem/5; an empty or failed response gives an empty list.
        /// </summary>
        public async  Task<List<LocationBinItem>> GetBy(int IxLocationBin)
        {
            List<LocationBinItem> result = new List<LocationBinItem>();
            try
            {
                Client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("JWT", App.AuthHeader);
                using (var r = await Client.GetAsync($"{ App.VNEXTDATASERVICEPATH }/Api/Inventory/LocationBinItem/GetLocationBinItem/{IxLocationBin}"))
                {
                    if (r.IsSuccessStatusCode)
                    {
                        var responseJson = await r.Content.ReadAsStringAsync();
                        if (!string.IsNullOrEmpty(responseJson))
                        {
                            result = JsonConvert.DeserializeObject<List<LocationBinItem>>(responseJson);

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Same route prefix as the single-int overload with the item key appended. GetBy(5, 7)
        /// requests GetLocationBinItem/5/7 and expects one record rather than a list. The argument
        /// order is bin first, then item.
        /// </summary>
        public async  Task<LocationBinItem> GetBy(int IxLocationBin, int IxItem)
        {
            LocationBinItem result = new LocationBinItem();
            try
            {
                Client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("JWT", App.AuthHeader);
                using (var r = await Client.GetAsync($"{ App.VNEXTDATASERVICEPATH }/Api/Inventory/LocationBinItem/GetLocationBinItem/{IxLocationBin}/{IxItem}"))
                {
                    if (r.IsSuccessStatusCode)
                    {
                        var responseJson = await r.Content.ReadAsStringAsync();
                        if (!string.IsNullOrEmpty(responseJson))
                        {
                            result = JsonConvert.DeserializeObject<LocationBinItem>(responseJson);

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), ex.Message);
            }
            return result;

        }

        /// <summary>
        /// Paged form. The bool prints as True or False, so GetBy(1, 20, true) requests
        /// GetLocationBinItemBy/1/20/True and deserializes a PagingLocationBinItem. A failure
        /// returns a blank one.
        /// </summary>
        public async  Task<PagingLocationBinItem> GetBy(int page, int pageSize, bool additionalInfoRequired)
        {
            PagingLocationBinItem result = new PagingLocationBinItem();
            try
            {
                Client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("JWT", App.AuthHeader);
                using (var r = await Client.GetAsync($"{ App.VNEXTDATASERVICEPATH }/Api/Inventory/LocationBinItem/GetLocationBinItemBy/{ page }/{ pageSize }/{ additionalInfoRequired }"))
                {
                    if (r.IsSuccessStatusCode)
                    {
                        var responseJson = await r.Content.ReadAsStringAsync();
                        if (!string.IsNullOrEmpty(responseJson))
                        {
                            result = JsonConvert.DeserializeObject<PagingLocationBinItem>(responseJson);
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Unpaged form on the same route prefix as the paged overload, carrying only the flag:
        /// GetBy(false) requests GetLocationBinItemBy/False and returns a plain list.
        /// </summary>
        public async  Task<List<LocationBinItem>> GetBy(bool additionalInfoRequired)
        {
            List<LocationBinItem> result = new List<LocationBinItem>();
            try
            {
                Client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("JWT", App.AuthHeader);
                using (var r = await Client.GetAsync($"{ App.VNEXTDATASERVICEPATH }/Api/Inventory/LocationBinItem/GetLocationBinItemBy/{ additionalInfoRequired }"))
                {
                    if (r.IsSuccessStatusCode)
                    {
                        var responseJson = await r.Content.ReadAsStringAsync();
                        if (!string.IsNullOrEmpty(responseJson))
                        {
                            result = JsonConvert.DeserializeObject<List<LocationBinItem>>(responseJson);
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), ex.Message);
            }
            return result;
        }
        /// <summary>
        /// The path puts IxItem before IxLocation, so arguments (3, 9) request GetByIxItem/3/9, and
        /// swapping them queries a different pair. The second parameter is IxLocation, not the
        /// IxLocationBin the GetBy overloads take.
        /// </summary>
        public async Task<List<LocationBinItem>> GetByIxItemIxLocation(int IxItem, int IxLocation)
        {
            List<LocationBinItem> result = new List<LocationBinItem>();
            try
            {
                Client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("JWT", App.AuthHeader);
                using (var r = await Client.GetAsync($"{App.VNEXTDATASERVICEPATH}/Api/Inventory/LocationBinItem/GetByIxItem/{IxItem}/{IxLocation}"))
                {
                    if (r.IsSuccessStatusCode)
                    {
                        var responseJson = await r.Content.ReadAsStringAsync();
                        if (!string.IsNullOrEmpty(responseJson))
                        {
                            result = JsonConvert.DeserializeObject<List<LocationBinItem>>(responseJson);

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), ex.Message);
            }
            return  result;
        }

        /// <summary>
        /// Serializes the item as given, with no fields overwritten, and creates it by PUT. Update
        /// sends the same kind of JSON by POST to the same path, so only the verb distinguishes the
        /// two.
        /// </summary>
        public async  Task<LocationBinItem> Insert(LocationBinItem item)
        {
            var result = new LocationBinItem();
            try
            {
                var jsonInString = JsonConvert.SerializeObject(item);

                Client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("JWT", App.AuthHeader);
                using (var r = await Client.PutAsync($"{App.VNEXTDATASERVICEPATH}/Api/Inventory/LocationBinItem", new StringContent(jsonInString, Encoding.UTF8, "application/json")))
                {
                    if (r.IsSuccessStatusCode)
                    {
                        var responseJson = await r.Content.ReadAsStringAsync();
                        if (!string.IsNullOrEmpty(responseJson))
                        {
                            // The returned record is deserialized from the response, a separate
                            // object from the item passed in.
                            result = JsonConvert.DeserializeObject<LocationBinItem>(responseJson);
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), ex.Message);
            }
            return result;
            
        }

        /// <summary>
        /// Returns the record read from the response, unlike LocationBinGroupNameStore.Update,
        /// which returns a bool. A failed status, empty body or caught exception yields a blank
        /// LocationBinItem.
        /// </summary>
        public async  Task<LocationBinItem> Update(LocationBinItem item)
        {
            var result = new LocationBinItem();
            try
            {
                var jsonInString = JsonConvert.SerializeObject(item);
                Client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("JWT", App.AuthHeader);
                using (var r = await Client.PostAsync($"{App.VNEXTDATASERVICEPATH}/Api/Inventory/LocationBinItem", new StringContent(jsonInString, Encoding.UTF8, "application/json")))
                {
                    if (r.IsSuccessStatusCode)
                    {
                        var responseJson = await r.Content.ReadAsStringAsync();
                        if (!string.IsNullOrEmpty(responseJson))
                        {
                            result = JsonConvert.DeserializeObject<LocationBinItem>(responseJson);
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is logged; a non-success status returns the blank
                // record silently.
                await ActivityLogger.WriteErrorAsync("High", Logger, GetActualAsyncMethodName(), ex.Message);
            }
            return result;
        }
    }
}
