/*
 * Builds a user settings panel holding one "Left Toolbar" toggle. Each time the panel loads, it
 * reads the toggle's value from AppSettingsBridge, and it writes changes back through the same
 * bridge. The toggle's list position, index 0, is the key that ties the loaded value and the
 * update handler to this setting.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System.Collections.Generic;
using gemini_ui;
using gemini_uwp_bridge;

namespace GeminiAppUICommon
{
	/// <summary>
	/// A control for User Settings.
	/// </summary>
	public sealed partial class UserSettingsContainer : RelativePanel
	{
		private GallerySettingsView? _gallerySettingsView;
		private List<KeyValuePair<string, GallerySettingsItem>>? _settingItems;

		/// <summary>
		/// Initializes a new instance of the <see cref="UserSettingsContainer"/> class.
		/// </summary>
		public UserSettingsContainer()
		{
			this.InitializeComponent();

			// The list must exist before the view is built, because the view is constructed from
			// it.
			_settingItems = SettingItems();

			_gallerySettingsView = new GallerySettingsView("User Settings", _settingItems);
			_userSettingsContainer.Children.Add(_gallerySettingsView);

			this.Loaded += UserSettingsContainerLoaded;
			this.Unloaded -= UserSettingsContainerLoaded;
			this._gallerySettingsView.SettingValueUpdatedHandler += ToggleUpdated;
		}

		private void UserSettingsContainerLoaded(object sender, RoutedEventArgs e)
		{
			// Index 0 is the first and only entry from SettingItems. Refreshing on Loaded keeps
			// the toggle in step with the stored value.
			this._gallerySettingsView?.SetSettingValue(0, AppSettingsBridge.IsLeftToolbar());

		}

		private List<KeyValuePair<string, GallerySettingsItem>> SettingItems()
		{
			return new List<KeyValuePair<string, GallerySettingsItem>>
			{
				new KeyValuePair<string, GallerySettingsItem> (
						"Left Toolbar", GallerySettingsItem.ToggleGallerySettingsItem("GEMLeftToolbar") )
			};
		}

		private void ToggleUpdated(int index, object value)
		{
			if (index == 0)
			{
				// The value is cast directly to bool, so the toggle item must report a boolean.
				AppSettingsBridge.SetIsLeftToolbar((bool)value);
			}
		}
	}
}
