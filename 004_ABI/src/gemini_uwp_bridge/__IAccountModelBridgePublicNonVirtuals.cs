/*
 * Internal WinRT interface that exposes an account bridge instance's nine events and its status
 * queries to managed code. AddWatchers and RemoveWatchers form a pair. Queries such as
 * CheckIfSignedIn, IsPaidUser and IsImsOutage return their results directly, while enterprise or
 * team membership comes back as an asynchronous operation.
 */
using System;

namespace gemini_uwp_bridge
{
    /// <summary>__IAccountModelBridgePublicNonVirtuals</summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IAccountModelBridgePublicNonVirtuals))]
    [global::System.Runtime.InteropServices.Guid("330C146C-427D-3D16-8D7B-20407A65CC50")]
    internal interface __IAccountModelBridgePublicNonVirtuals
    {
        /// <summary>
        /// ImsOutageEvent has the same AuthActionRequiredHandler type as AuthActionRequiredEvent,
        /// so one handler method can be attached to either event.
        /// </summary>
        event AuthActionRequiredHandler ImsOutageEvent;

        event AuthActionRequiredHandler AuthActionRequiredEvent;

        event AccessTokenRefreshedHandler AccessTokenRefreshedEvent;

        event NglWorkflowHandler NglWorkflowInProgressEvent;

        event UserActionRequiredHandler UserActionRequiredEvent;

        event AuthStateChangedHandler AuthStatusChangedEvent;

        event AccessTokenAvailableHandler AccessTokenAvailableEvent;

        event ProfileStatusChangedHandler ProfileStatusChangedEvent;

        event IsPaidUserChangedHandler IsPaidUserChangedEvent;

        void AddWatchers();

        void RemoveWatchers();

        AuthState CheckIfSignedIn();

        bool IsPaidUser();

        bool IsFreeTestUser();

        bool IsImsOutage();

        string GetContinuableAuthenticationEventJumpURL();

        void ResetAuthenticationActionRequired();
        /// <summary>
        /// This is the only asynchronous member: it returns IAsyncOperation&lt;bool&gt;, so callers
        /// await it instead of reading a value at once.
        /// </summary>
        global::Windows.Foundation.IAsyncOperation<bool> IsEnterpriseOrTeamCodeMember();
    }
}
