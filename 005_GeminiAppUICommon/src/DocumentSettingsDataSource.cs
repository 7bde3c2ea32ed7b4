/*
 * Adapts the settings popup's data requests to the native bridges, so the UI reads and writes
 * document and app settings through one object. Document values go through lambdas passed to the
 * bridge container's DocBridge or LayersBridge, whose result is returned, while app-wide
 * preferences are read and written on the static AppSettingsBridge. The canvas preview is the one
 * asynchronous path: it is requested, awaited, then handed back only through
 * CanvasRenditionFetchedEvent. The last-saved text combines the document's Unix timestamp, the
 * shared date and time formatters and a localized format string.
 */
using gemini_uwp_bridge;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using System;
using System.Globalization;
using System.IO;
using Windows.Globalization.DateTimeFormatting;

namespace GeminiAppUICommon
{
    /// <summary>
    ///     Provides the ViewModel for the document settings popup with information about how the document
    ///     should be displayed.
    /// </summary>
    internal class DocumentSettingsDataSource : gemini_ui.IDocumentSettingsDataSource
    {
        private readonly gemini_ui.BridgeContainer _bridgeContainer;
        
        public event gemini_ui.CanvasRenditionFetchedHandler CanvasRenditionFetchedEvent;

        /// <summary>
        /// Static, so every instance shares the same pair of formatters instead of building new
        /// ones per call.
        /// </summary>
        private static readonly DateTimeFormatter _dateFormatter = new DateTimeFormatter("shortdate");
        private static readonly DateTimeFormatter _timeFormatter = new DateTimeFormatter("shorttime");

        public DocumentSettingsDataSource(gemini_ui.BridgeContainer bridgeContainer)
        {
            _bridgeContainer = bridgeContainer;
        }

        public String GetDocumentName()
        {
            return _bridgeContainer.DocBridge( (DocumentBridge bridge) => {
                return System.IO.Path.GetFileNameWithoutExtension(bridge.DocumentName());
            });
        }

        /// <summary>
        /// Returns nothing, so the rendition reaches the UI only through
        /// CanvasRenditionFetchedEvent; a handler must be attached before this is called, and with
        /// none attached the image is dropped.
        /// </summary>
        public async void FetchCurrentCanvasRendition(double longSideDimension)
        {
            // The requested size is in view units, so it is scaled to physical pixels: a long side
            // of 200 at a scale of 1.5 asks for 300.
            var scaleFactor = gemini_ui.XamlUtils.RasterizationScale;

            var platformImage = await _bridgeContainer.LayersBridge<Windows.Foundation.IAsyncOperation<PlatformImageBridge>>(
                (LayersBridge bridge) => { return bridge.GetDocumentRendition(longSideDimension * scaleFactor); });

            CanvasRenditionFetchedEvent?.Invoke(platformImage.GetWriteableBitmap());
        }

        public gemini_uwp_bridge.DocumentFormat GetDocumentFormat()
        {
            return _bridgeContainer.DocBridge((DocumentBridge bridge) => {
                return bridge.GetDocumentFormat();
            });
        }

        /// <summary>
        /// The stored flag means "hidden", so its value is inverted here and again in the setter:
        /// enabling stores false.
        /// </summary>
        public bool IsTouchModifierEnabled()
        {
            return !gemini_uwp_bridge.AppSettingsBridge.GetTouchModifierHidden();
        }

        public void SetTouchModifierState(bool isTouchModifierEnabled)
        {
          gemini_uwp_bridge.AppSettingsBridge.setTouchModifierHidden(!isTouchModifierEnabled);
        }

        public Int64 GetRotationSnappingAngle()
        {
            return gemini_uwp_bridge.AppSettingsBridge.GetRotationSnappingAngle();
        }

        public void SetRotationSnappingAngle(Int32 angle)
        {
            gemini_uwp_bridge.AppSettingsBridge.SetRotationSnappingAngle(angle);
        }

        public bool GetRotationSnappingEnabled()
        {
            return gemini_uwp_bridge.AppSettingsBridge.GetRotationSnappingEnabled();
        }

        public void SetRotationSnappingEnabled(bool enabled)
        {
            gemini_uwp_bridge.AppSettingsBridge.SetRotationSnappingEnabled(enabled);
        }

        public bool IsArtboardPreviewEnabled()
        {
            return gemini_uwp_bridge.AppSettingsBridge.IsArtboardPreviewEnabled();
        }
        public void SetArtboardPreviewState(bool isArtboardPreviewEnabled)
        {
            gemini_uwp_bridge.AppSettingsBridge.SetArtboardPreviewState(isArtboardPreviewEnabled);
        }
        
        public String GetLastSavedDate()
        {
            var userLocale = new CultureInfo(LocalizationUtils.GetDeviceLocale());
            var unixSeconds = _bridgeContainer.DocBridge((DocumentBridge bridge) => {
                return bridge.ModificationDate();
            });
            // The bridge gives seconds since the Unix epoch; converting to local time lets the
            // user see their own clock time.
            var lastModified = gemini_ui.DateTimeUtil.ConvertFromUnixTimestamp(unixSeconds).ToLocalTime();
            var dateString = _dateFormatter.Format(lastModified);
            var timeString = _timeFormatter.Format(lastModified);
            // The localized string supplies the order and separator for the date and time
            // placeholders.
            return string.Format(LocalizationUtils.GetLocalizedString("GEM_DOCUMENT_LAST_SAVED_TIME_SEPARATOR"), dateString, timeString, userLocale);
        }

        public bool CanRenameDocument()
        {
            // Renaming is allowed for every document except assets shared with the user.
            return !_bridgeContainer.DocBridge((DocumentBridge bridge) => {
                return bridge.IsSharedWithYouAsset();
            });
        }
    }
}
