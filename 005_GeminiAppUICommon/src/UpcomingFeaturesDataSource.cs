/*
 * Loads feature data from a JSON file at a path supplied by a bridge and keeps it for views that
 * read it through getters. When the full list is requested, each entry of the whatsNewElements
 * array becomes an UpcomingFeaturesItem whose defaults are replaced only by the optional keys that
 * are present. Items from whatsComingElements and the whatsComingTitle strings are read whatever
 * the flag. Lists are appended to on every load and emptied only by ClearList, and the getters
 * hand out the stored list objects themselves.
 */
using Windows.Data.Json;
using System.IO;
using System.Collections.Generic;
using gemini_ui;
using gemini_uwp_bridge;
using System;
using System.Threading.Tasks;
using Microsoft.UI.Xaml;
using Windows.Storage;

namespace GeminiAppUICommon
{
    public sealed class UpcomingFeaturesDataSource:IUpcomingFeaturesDataSource
    {
        /// <summary>
        /// Title and image path are set by the load; the two suggestion fields are filled only when
        /// their getters are called.
        /// </summary>
        private string _whatsComingTitle;
        private string _whatsComingImageName;
        private string _whatsComingsuggestion;
        private string _whatsComingsuggestionButton;

        // Upcoming Features variable
        private List<UpcomingFeaturesItem> _upcomingFeaturesSection = new List<UpcomingFeaturesItem>();

        // Whats coming variables
        private List<WhatsComingItem> _whatsComingElements = new List<WhatsComingItem>();

        /// <summary>
        /// The file is read synchronously with File.ReadAllText; the only awaited step is resolving
        /// video files. A missing whatsNewElements or whatsComingElements key is treated as an
        /// empty array.
        /// </summary>
        public async Task LoadUpcomingFeaturesAsync(bool showFullList)
        {
            string path = UWPFileUtilitiesBridge.GeminiWhatsNewJsonPath();
            var obj = JsonObject.Parse(File.ReadAllText(path));
            var whatsNewElements = new JsonArray();
            if (obj.ContainsKey("whatsNewElements"))
            {
                whatsNewElements = obj.GetNamedArray("whatsNewElements");
            }
            // Gives ItemIdentifier a zero-based position in array order; for example, the third
            // element gets 2.
            int count = 0;
            if (showFullList)
            {
                foreach (var element in whatsNewElements)
                {
                    JsonObject elementJson = element.GetObject();
                    // Every field starts with an empty string, null or Collapsed, so any key
                    // absent from the JSON leaves that default in place.
                    UpcomingFeaturesItem upcomingFeaturesItem = new UpcomingFeaturesItem
                    {
                        ItemIdentifier = count++,
                        ItemName = "",
                        ItemContent = "",
                        ItemImage = null,
                        ItemVideo = null,
                        ItemVideoVisibility = Visibility.Collapsed,
                        ItemAttribution = "",
                        ItemContentLink = new Uri("https://www.vendor.example"),
                        ItemContentLinkText = "",
                        ItemTourFileName = "",
                        ItemTourButtonName = "",
                        ItemTourButtonVisibility = Visibility.Collapsed,
                        AutomationId = "",
                        ItemVisibility = Visibility.Visible,
                        IsSelected = false,
                    };
                    // The raw title key is kept as AutomationId while ItemName gets its localized
                    // text.
                    if (elementJson.ContainsKey("title"))
                    {
                        string title = elementJson.GetNamedString("title");
                        upcomingFeaturesItem.ItemName = LocalizationUtils.GetLocalizedString(title);
                        upcomingFeaturesItem.AutomationId = title;
                    }
                    if (elementJson.ContainsKey("details"))
                    {
                        upcomingFeaturesItem.ItemContent = LocalizationUtils.GetLocalizedString(elementJson.GetNamedString("details"));
                    }
                    // Checked after title, so when both keys exist the localized header overwrites
                    // ItemName, while AutomationId keeps the title key.
                    if (elementJson.ContainsKey("detailsHeader"))
                    {
                        upcomingFeaturesItem.ItemName = LocalizationUtils.GetLocalizedString(elementJson.GetNamedString("detailsHeader"));
                    }
                    if (elementJson.ContainsKey("callToAction"))
                    {
                        JsonObject callToActionJson = elementJson.GetNamedObject("callToAction");
                        // localizableWebLink wins over universalWebLink; its localized string is
                        // itself parsed as the URI, and the link text is always the learn-more
                        // string.
                        if(callToActionJson.ContainsKey("localizableWebLink"))
                        {
                            upcomingFeaturesItem.ItemContentLink = new Uri(LocalizationUtils.GetLocalizedString(callToActionJson.GetNamedString("localizableWebLink")));
                            upcomingFeaturesItem.ItemContentLinkText = LocalizationUtils.GetLocalizedString("GEM_WHATS_NEW_LEARN_MORE_BUTTON");
                        }
                        else if (callToActionJson.ContainsKey("universalWebLink"))
                        {
                            // The universal link is used as written, and the link text comes from
                            // callToActionText when present, else the learn-more string.
                            upcomingFeaturesItem.ItemContentLink = new Uri(callToActionJson.GetNamedString("universalWebLink"));
                            if (callToActionJson.ContainsKey("callToActionText"))
                            {
                                upcomingFeaturesItem.ItemContentLinkText = LocalizationUtils.GetLocalizedString(callToActionJson.GetNamedString("callToActionText"));
                            }
                            else
                            {
                                upcomingFeaturesItem.ItemContentLinkText = LocalizationUtils.GetLocalizedString("GEM_WHATS_NEW_LEARN_MORE_BUTTON");
                            }
                            
                        }
                    }
                    // Without assetSource, ItemImage stays null; with it but no imageName, the
                    // placeholder path is used instead.
                    if (elementJson.ContainsKey("assetSource"))
                    {
                        JsonObject assetSourcceJson = elementJson.GetNamedObject("assetSource");
                        if (assetSourcceJson.ContainsKey("imageName"))
                        {
                            upcomingFeaturesItem.ItemImage = "ms-appx:///gemini_ui/Assets/" + assetSourcceJson.GetNamedString("imageName") + ".png";
                        }
                        else
                        {
                            upcomingFeaturesItem.ItemImage = "ms-appx:///gemini_ui/Assets/whats_new/dummy.png";
                        }
                        if (assetSourcceJson.ContainsKey("videoName"))
                        {
                            // Resolves the packaged HTML file so that ItemVideo can hold its
                            // file-system path rather than the ms-appx address.
                            StorageFile videoHTMLFileName = await StorageFile.GetFileFromApplicationUriAsync(new Uri("ms-appx:///gemini_ui/Assets/whats_new/videos/" + assetSourcceJson.GetNamedString("videoName") + ".html"));
                        
                            upcomingFeaturesItem.ItemVideo = new Uri(videoHTMLFileName.Path);
                            upcomingFeaturesItem.ItemVideoVisibility = Visibility.Visible;
                        }
                        if (assetSourcceJson.ContainsKey("attribution"))
                        {
                            upcomingFeaturesItem.ItemAttribution = LocalizationUtils.GetLocalizedString(assetSourcceJson.GetNamedString("attribution"));
                        }
                    }
                    // Read separately from the link branch above, so a single callToAction can
                    // supply both a web link and a tour button.
                    if (elementJson.ContainsKey("callToAction"))
                    {
                        JsonObject callToActionJson = elementJson.GetNamedObject("callToAction");
                        if (callToActionJson.ContainsKey("tourFileName"))
                        {
                            upcomingFeaturesItem.ItemTourFileName = callToActionJson.GetNamedString("tourFileName");
                            upcomingFeaturesItem.ItemTourButtonVisibility = Visibility.Visible;
                            upcomingFeaturesItem.ItemTourButtonName = LocalizationUtils.GetLocalizedString("GEM_WHATS_NEW_TOUR_BUTTON");
                        }
                    }
                    this._upcomingFeaturesSection.Add(upcomingFeaturesItem);
                }
            }
            // Runs in both modes, so the full list also gets what's-coming entries.
            var whatsComingElements = new JsonArray();
            if (obj.ContainsKey("whatsComingElements"))
            {
                whatsComingElements = obj.GetNamedArray("whatsComingElements");
            }
            foreach (var element in whatsComingElements)
            {
                WhatsComingItem whatsComingItem = new WhatsComingItem();
                // Each array entry is a bare string key, localized into the item name.
                whatsComingItem.ItemName = LocalizationUtils.GetLocalizedString(element.GetString());
                this._whatsComingElements.Add(whatsComingItem);
            }
            // Without this key the title and image name keep their earlier values, which are null
            // on a first load.
            if (obj.ContainsKey("whatsComingTitle"))
            {
                _whatsComingTitle = LocalizationUtils.GetLocalizedString(obj.GetNamedString("whatsComingTitle"));
                // The title key also serves as the image name. This path uses the same "gemini_ui"
                // folder as above.
                _whatsComingImageName = "ms-appx:///gemini_ui/Assets/" + obj.GetNamedString("whatsComingTitle") + ".png";
            }

        }

        // Returns the list of upcoming features  section information
        public List<UpcomingFeaturesItem> GetUpcomingFeaturesList()
        {
            // The same list instance is returned on each call, so a later ClearList also empties
            // what a caller holds.
            return this._upcomingFeaturesSection;
        }

        public List<WhatsComingItem> GetWhatsComingList()
        {
            return this._whatsComingElements;
        }

        public string GetWhatsComingTitle()
        {
            return this._whatsComingTitle;
        }

        public string GetWhatsComingImageName()
        {
            return this._whatsComingImageName;
        }

        public string GetWhatsComingSuggestionText()
        {
            // Looked up again on every call rather than during the load.
            this._whatsComingsuggestion = LocalizationUtils.GetLocalizedString("GEM_WHATS_COMING_SUGGESTION");
            return this._whatsComingsuggestion;
        }

        public string GetWhatsComingSuggestionButtonText()
        {
            this._whatsComingsuggestionButton = LocalizationUtils.GetLocalizedString("GEM_WHATS_COMING_SUGGESTION_BUTTON");
            return this._whatsComingsuggestionButton;
        }

        /// <summary>
        /// Only the two lists are emptied; title, image name and suggestion strings keep their
        /// values.
        /// </summary>
        public void ClearList()
        {
            _upcomingFeaturesSection.Clear();
            _whatsComingElements.Clear();
        }
    }
}
