// clang-format off
using System;
using System.IO;
using gemini_ui;
using Windows.ApplicationModel;
using Windows.ApplicationModel.Chat;
using Windows.Data.Xml.Dom;
using Windows.Foundation;
using Windows.Graphics.Imaging;
using Windows.Storage;
using Windows.System;
using Windows.System.Threading;
using Windows.UI.ViewManagement;
using Windows.UI.ViewManagement.Core;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media.Animation;
using StorageFile = Windows.Storage.StorageFile;
using StorageFolder = Windows.Storage.StorageFolder;
using Microsoft.UI.Dispatching;
using Windows.Storage.Pickers;
using Microsoft.UI.Xaml.Media;
using Windows.UI.WindowManagement;
using Windows.UI;
using System.Reflection.Emit;
using Windows.Storage.Streams;
using WinRT;
using Microsoft.UI.Text;
using Windows.Graphics.DirectX;
using Windows.Graphics.DirectX.Direct3D11;
using Windows.Graphics.Display;
using Windows.Graphics.Printing;
using Windows.Graphics.Printing.OptionDetails;
using Windows.Foundation.Collections;
using Windows.Graphics;
using Windows.System.Threading.Core;
using Microsoft.UI;
using Windows.UI.Input;
using Windows.ApplicationModel.DataTransfer;
using Windows.Graphics.Printing.PrintTicket;
using Microsoft.UI.Xaml.Hosting;
using Microsoft.UI.Composition;
using Windows.UI.Popups;
using gemini_uwp_bridge;
using Windows.Storage.Provider;
using Microsoft.UI.Windowing;
using Windows.Storage.Pickers.Provider;
using System.Runtime.CompilerServices;
using Microsoft.UI.Xaml.Navigation;
using WinUIExtensions;
using CommunityToolkit.WinUI;
using Microsoft.UI.Xaml.Media.Imaging;
using CommunityToolkit.WinUI.UI.Controls;
using CommunityToolkit.WinUI.UI.Controls.TextToolbarSymbols;
using Path = System.IO.Path;
// clang-format on

namespace GeminiAppUICommon;

public sealed partial class EditorPage : Page, IAppSettingsDelegate, IKeyboardShortcutProcessorDelegate, IKeyboardShortcutActionDelegate
{
    /// <summary>
    /// Releases the page's document session once and, if the app is shutting down, removes the
    /// bridge watchers and exits the app. The release runs as a function queued on the dispatcher
    /// at normal priority, and it is awaited before the shutdown check, so the exit path starts
    /// only after the session has been released. Exceptions are logged instead of being rethrown,
    /// and the handler for the shutdown event is then unsubscribed.
    /// </summary>
    async void Cleanup()
    {
        // The flag is set before the first await. A second call that arrives while the first is
        // still waiting on the dispatcher therefore returns here and does not queue a second
        // release.
        if (_isCleanupStarted)
            return;
        _isCleanupStarted = true;

        try
        {
            DispatcherQueueObject queueObject = new DispatcherQueueObject();
            FuncToExecute f = new FuncToExecute(() =>
            {
                // Clearing the field after the release makes a repeated run of this function do
                // nothing. The function returns true whether or not there was a container to
                // release.
                if (_bridgeContainer != null)
                {
                    _bridgeContainer.ReleaseDocumentSession();

                    _bridgeContainer = null;
                }
                return true;
            });
            await queueObject.EnqueueInDispatcherQueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.Normal, f);

            if (_isAppShuttingDown)
            {
                ApplicationBridge.Instance().RemoveWatchers();
                XamlUtils.ExitCurrentApp();
            }
        }
        catch (Exception e)
        {
            LogUtil.LogException(ErrorCodes.kErrorUnknownException, e.Message);
        }

        // remove registration
        ApplicationBridge.Instance().AppShutdownEvent -= HandleAppShutdown;
    }
}
