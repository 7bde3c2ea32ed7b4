/*
 * Serves the font browser UI through a Windows Runtime interface. It covers attach and detach of
 * context event listeners and queries for collections, fonts per collection index, recent fonts,
 * past search labels and search results. It also records and applies chosen fonts, requests
 * thumbnails, cancels loads, receives popup close and reopen notices, answers locale questions and
 * updates entitlement. Most lists cross as IList, projected over IVector. Past search labels come
 * back read-only and go back in through SavePastSearchLabels.
 */
namespace gemini_uwp_bridge
{
    using global::Microsoft.UI.Xaml;
    using global::Microsoft.UI.Xaml.Controls;
    using global::Microsoft.UI.Xaml.Controls.Primitives;
    using global::Microsoft.UI.Xaml.Data;
    using global::Microsoft.UI.Xaml.Input;
    using global::Microsoft.UI.Xaml.Media;
    using global::Microsoft.UI.Xaml.Media.Animation;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.IO;
    using global::System.Net.Http;
    using global::System.Threading.Tasks;
    using global::Windows.Foundation;
    using global::Windows.Foundation.Collections;
    using global::WinRT;
    using global::Windows.UI.Xaml.Interop;

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::System.Runtime.InteropServices.Guid("83BB16A7-B478-34C6-B777-F24E74266890")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IFontBrowserBridgePublicNonVirtuals))]
    internal interface __IFontBrowserBridgePublicNonVirtuals
    {
        void ReleaseDocumentSession();
        /// <summary>
        /// Attach and Detach form a parameterless pair.
        /// </summary>
        void AttachTypeQuestContextEventListeners();
        void DetachTypeQuestContextEventListeners();
        /// <summary>
        /// Two lookups per collection take the same int index and return
        /// IList&lt;FontFamilyItemData&gt;; GetFontCollections below yields the collections those
        /// indexes refer to.
        /// </summary>
        global::System.Collections.Generic.IList<global::gemini_uwp_bridge.FontFamilyItemData> GetFontsForCollectionAtIndex(int index);
        global::System.Collections.Generic.IList<global::gemini_uwp_bridge.FontFamilyItemData> GetFontsSourceForCollectionAtIndex(int index);
        global::System.Collections.Generic.IList<global::gemini_uwp_bridge.FontCollectionItemData> GetFontCollections();
        global::System.Collections.Generic.IList<global::gemini_uwp_bridge.RecentFontItemData> GetRecentFonts();
        /// <summary>
        /// IReadOnlyList projects an IVectorView and offers no mutators, so to change labels, build
        /// a new list and pass it to SavePastSearchLabels.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<string> GetPastSearchLabels();
        void SavePastSearchLabels(global::System.Collections.Generic.IList<string> labels);
        /// <summary>
        /// Returns void and takes the item together with a collection index and an index, both
        /// ints.
        /// </summary>
        void FontItemAtIndex(global::gemini_uwp_bridge.FontFamilyItemData item, int collectionIndex, int index);
        void ApplyFont(global::gemini_uwp_bridge.FontFamilyItemData item);
        void AddRecentFont(global::gemini_uwp_bridge.FontFamilyItemData item, string psName);
        void ApplyFontStyle(global::gemini_uwp_bridge.AbstractFontItem item);
        /// <summary>
        /// Takes the item, an int thumbnail height, five strings and an availability value, and
        /// returns void.
        /// </summary>
        void Thumbnail(global::gemini_uwp_bridge.AbstractFontItem familyItem, int thumbnailHeight, string fontFilePath, string textContent, string fontName, string familyName, string psName, string styleName, global::gemini_uwp_bridge.FontAvailability availability);
        /// <summary>
        /// Cancellation comes in two forms: one for all font loading and one for a single item.
        /// </summary>
        void CancelLoadingFonts();
        void CancelLoadingFont(global::gemini_uwp_bridge.FontFamilyItemData item);
        void FontBrowserPopUpClosed();
        void FontBrowserPopUpReopened();
        bool CloudFontCollectionsReady();
        bool IsCJKLocale();
        string GetCurrentFontPSName();
        string GetCurrentFontFamilyName();
        string CurrentCJKLocale();
        void SaveSelectedPSName(string value);
        string GetSelectedPSName();
        /// <summary>
        /// Takes a single bool named isPaidUser.
        /// </summary>
        void UpdateFontsEntitlement(bool isPaidUser);
        /// <summary>
        /// Returns the same IList&lt;FontFamilyItemData&gt; type as the per-collection queries, so
        /// search results and collection fonts share one item type.
        /// </summary>
        global::System.Collections.Generic.IList<global::gemini_uwp_bridge.FontFamilyItemData> GetSearchCollectionPerQueryStr(string str);
    }
}
