/*
 * Holds store-related settings as static state. SetAuthorization fills it
 * (AuthenticationService.SetAuthorization calls it) and ResetSettings clears it. SetAuthorization
 * copies the StoresVerify fields, marks HasServiceCompleted and raises OnPropertySet with a null
 * sender.
 */
using Pelralix.Mobile.CALVIREL.Models;
using System;

namespace Pelralix.Mobile.CALVIREL.Services
{
    public static class AuthorizationService
    {
        public static event EventHandler<EventArgs> OnPropertySet;

        public static bool HasSettings { get; private set; }

        public static StoreOptions StoreOptions { get; private set; }

        public static string OrderUrl { get; private set; }

        public static string OrderPhone { get; private set; }

        public static bool HasServiceCompleted { get; private set; }


        /// <summary>
        /// Neither resets HasServiceCompleted nor raises OnPropertySet.
        /// </summary>
        public static void ResetSettings()
        {
            HasSettings = false;
            StoreOptions = StoreOptions.None;
            OrderUrl = string.Empty;
            OrderPhone = string.Empty;
        }

        public static void SetAuthorization(bool hasSettings, StoresVerify store)
        {
            HasSettings = hasSettings;
            StoreOptions = store.StoreOptions;
            OrderUrl = store.OrderUrl;
            OrderPhone = store.OrderPhone;

            HasServiceCompleted = true;

            OnPropertySet?.Invoke(null, EventArgs.Empty);
        }

        /// <summary>
        /// Checks whether user has an option to go online and order
        /// </summary>
        /// <returns></returns>
        public static bool IsOnlineOption()
        {
            // True for the type's default value or for None. Before any SetAuthorization call the
            // property holds its default, so this returns true.
            return StoreOptions == default(StoreOptions) ||
                   StoreOptions == StoreOptions.None;
        }

    }
}
