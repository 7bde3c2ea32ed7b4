/*
 * Builds one entry of a share page's side list from a SideBarButtonInformation record. The
 * constructor loads the markup, then pushes the record's title, icon URI, optional second icon URI
 * and automation id into markup elements through private write-through properties, and keeps the
 * record itself.
 */
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Imaging;
using System;
using Windows.Foundation;
using Windows.Foundation.Collections;
using System.Runtime.InteropServices.WindowsRuntime;
// To learn more about WinUI, the WinUI project structure,
// and more about our project templates, see: http://aka.ms/winui-project-info.

namespace GeminiAppUICommon
{
    /// <summary>
    /// Plain data record. The icon fields must hold absolute URI strings, because the item converts
    /// them with new Uri.
    /// </summary>
    public sealed class SideBarButtonInformation
    {
        public string Title { get; set; }
        public string IconImageSource { get; set; }
        public SharePageSideViewButtonType buttonType { get; set; }
        public string MoreOptionImageSource { get; set; }
        public string AutomationId { get; set; }
    }

    public sealed partial class SharePageListItem : ListViewItem
    {
        private SideBarButtonInformation buttonInfo;
        /// <summary>
        /// Has no backing field and reads and writes the markup text block directly.
        /// </summary>
        private string title { 
            get { return _textBlock.Text; }
            set { _textBlock.Text = value; }
        }
        private string imageSource { 
            get { return _image.UriSource.ToString(); }
            set { _image.UriSource = new Uri(value); } 
        }

        private string moreOptionimageSource
        {
            get { return _moreOptionImage.UriSource.ToString(); }
            set { _moreOptionImage.UriSource = new Uri(value); }
        }

        private string AutomationId
        {
            // Write-only property that registers the id with UI Automation for this item.
            set { AutomationProperties.SetAutomationId(this, value); }
        }

        public SharePageListItem(SideBarButtonInformation buttonInformation)
        {
            // Must run first, since the properties below write into elements created by the
            // markup.
            this.InitializeComponent();
            this.title = buttonInformation.Title;
            this.imageSource = buttonInformation.IconImageSource;
            // A null or empty second icon is skipped, because new Uri would throw on either.
            if (buttonInformation.MoreOptionImageSource != "" && buttonInformation.MoreOptionImageSource != null)
            {
                this.moreOptionimageSource = buttonInformation.MoreOptionImageSource;
            }
            this.buttonInfo = buttonInformation;
            this.AutomationId = buttonInformation.AutomationId;
        }

    }
}
