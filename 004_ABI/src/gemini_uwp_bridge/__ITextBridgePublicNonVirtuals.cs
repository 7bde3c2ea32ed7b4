/*
 * Per-instance text editing contract: reads of bounds and transform, begin and end pairs around
 * attribute and preview-font changes, and get and set pairs for size, line height, leading,
 * tracking, alignment and caps. It also covers font choice, queries on layer selection and fonts,
 * value limits, and one event. Calls go through the ABI helper type keyed by the GUID.
 */
#pragma warning disable 0649

using ABI.Microsoft.UI.Xaml;
using ABI.Microsoft.UI.Xaml.Data;
using ABI.Microsoft.UI.Xaml.Interop;
using ABI.Microsoft.UI.Xaml.Media;
using WinRT;
using global::System;
using global::System.Collections.Generic;
using global::System.Runtime.InteropServices;
using global::Microsoft.UI.Xaml;
using global::Microsoft.UI.Xaml.Controls.Primitives;
using global::Microsoft.UI.Xaml.Data;
using global::Microsoft.UI.Xaml.Interop;
using global::Microsoft.UI.Xaml.Media;
using global::Windows.Foundation;

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::System.Runtime.InteropServices.GuidAttribute("93175FAC-E172-3C6F-99D7-CF36731F648F")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtuals))]
    internal interface __ITextBridgePublicNonVirtuals
    {
        void ReleaseDocumentSession();
        event global::gemini_uwp_bridge.ShouldStartTextLayerTransformOrEditHandler ShouldStartTextLayerTransformOrEdit;
        void LayerCreationFailedErrorToast();
        global::Windows.Foundation.Rect TextBounds();
        global::Windows.Foundation.Rect GetCurrentSelectedTextBounds();
        global::Windows.Foundation.Rect GetTextBounds();
        global::System.Numerics.Matrix3x2 TextTransform();
        /// <summary>
        /// Begin and end are separate argument-free calls with no token passed between them, so the
        /// caller has to pair them, and the preview-font pair below works the same way.
        /// </summary>
        void BeginTextAttributeChange();
        void EndTextAttributeChange();
        bool ShouldUseNonAsciiFontFamilyNames();
        void BeginTextAttributeChangeIfTextTool();
        void beginPreviewFontTransaction();
        void endPreviewFontTransaction();
        void SetFontSize(double fontSize);
        double GetFontSize();
        void SetAutoLineHeight(bool autoLineHeight);
        bool GetAutoLineHeight();
        void SetLeading(double leading);
        double GetLeading();
        /// <summary>
        /// Tracking is an int while size and leading are doubles, so a fractional value such as
        /// 12.5 has to be rounded before it can be passed.
        /// </summary>
        void SetTracking(int tracking);
        int GetTracking();
        void SetAlignment(global::gemini_uwp_bridge.ParagraphAlignment paragraphAlignment);
        global::gemini_uwp_bridge.ParagraphAlignment GetParagraphAlignment();
        void SetCapsVariant(global::gemini_uwp_bridge.FontCapsOption option);
        global::gemini_uwp_bridge.FontCapsOption GetCapsVariant();
        void SetColor();
        void SetFont(string fontFamilyName, int styleOption);
        void ReloadAll();
        bool IsTextLayer(string layerIdentifier);
        void ClearTextSelection();
        bool CanEditTextRun();
        bool HasMissingFonts(string layerIdentifier);
        bool HasUnavailableFonts(string layerIdentifier);
        bool CanDisplayTextProperties();
        bool LayerSelectionHaveNonTextLayer();
        bool LayerSelectionHaveReadOnlyTextLayer();
        bool LayerSelectionHaveReadWriteTextLayer();
        bool LayerSelectionHaveMissingFonts();
        bool LayerSelectionHaveUnavailableFonts();
        string[] GetUnavailableFontsNames();
        bool CanEnableTextProperties();
        /// <summary>
        /// Limits come as min and max pairs, as doubles for size and line height and as ints for
        /// letter spacing; with example limits of 1 and 100, Math.Clamp(250.0, 1, 100) gives 100.
        /// </summary>
        double FontSizeMinPoints();
        double FontSizeMaxPoints();
        double LineHeightMinPoints();
        double LineHeightMaxPoints();
        int LetterSpacingMin();
        int LetterSpacingMax();
        global::gemini_uwp_bridge.EditMode GetEditMode();
        string GetPSFontName(string fontFamilyName, int styleOption);
        void RefreshFontSetAndParseAgain();
        /// <summary>
        /// Overload names this method UpdateFontStylesForFont1 in metadata. It returns an object
        /// array, and the signature does not fix the type of each element.
        /// </summary>
        [global::Windows.Foundation.Metadata.Overload("UpdateFontStylesForFont1")]
        object[] UpdateFontStylesForFont();
        bool IsEditingText();
        void ClearAllMarkupFontSubsetCache();
    }
}
