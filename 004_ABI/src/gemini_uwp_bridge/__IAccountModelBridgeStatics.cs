/*
 * Internal WinRT statics interface, so its members are called on the runtime class and not on an
 * instance. They return user details, app identifiers and the environment as strings, and start
 * the purchase workflow and account model initialization.
 */
using System;

namespace gemini_uwp_bridge
{
    /// <summary>__IAccountModelBridgeStatics</summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IAccountModelBridgeStatics))]
    [global::System.Runtime.InteropServices.Guid("B4E279CD-BB0A-3B86-86ED-E13578ED6C4A")]
    internal interface __IAccountModelBridgeStatics
    {
        string getUserEmail();
        string getUserAdobeId();
        bool getUserIsPaid();
        string getUserToken();
        string getUsernme();
        string getApiKey();
        string getAppId();
        string getClientId();
        string getEnvironment();
        void BeginPurchaseWorkflow();
        string GetUsersFirstName();
        string GetUsersLastName();
        string GetUsersCountryCode();
        bool IsUserBasedInUnitedStates();
        /// <summary>
        /// GetUserEmail and getUserEmail above differ only in case; they are separate members and
        /// are called by their exact names.
        /// </summary>
        string GetUserEmail();
        bool IsEnterpriseUser();
        void InitializeAccountModel();
    }
}
