/*
 * Shows a list of flag items and reports switch changes to the host. Items and Header are
 * dependency properties, and their wrappers also raise PropertyChanged or copy the header onto the
 * list view. Each switch toggle is passed on through FlagToggled as the item's identifier and its
 * new on or off state.
 */
#pragma warning disable IDE0005
#pragma warning restore IDE0005

using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using CommunityToolkit.WinUI.UI.Controls;
using CommunityToolkit.WinUI.UI.Controls.Primitives;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;

using Windows.System;
using Windows.UI.Core;

namespace gemini_ui {
	public sealed partial class FlagList : UserControl, INotifyPropertyChanged {
		public static readonly DependencyProperty ItemsProperty = DependencyProperty.Register("Items", typeof(IEnumerable<FlagListItem>), typeof(FlagList), null);

		public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register("Header", typeof(object), typeof(FlagList), null);

		public IEnumerable<FlagListItem> Items {
			get { return (IEnumerable<FlagListItem>) GetValue(ItemsProperty); }
			// PropertyChanged fires only through this setter; calling SetValue on ItemsProperty
			// directly skips it.
			set { 
				SetValue(ItemsProperty, value);
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Items"));
			}
		}

		public object Header {
			get { return GetValue(HeaderProperty); }
			set { 
				SetValue(HeaderProperty, value);
				// The header reaches the list view only through this setter.
				_listView.Header = value;
			}
		}

		public event FlagToggledHandler FlagToggled;

		public event PropertyChangedEventHandler PropertyChanged;

		public FlagList() {
			InitializeComponent();
		}

		/// <summary>
		/// A toggle is reported only when the sender is a GeminiToggleSwitch whose DataContext is a
		/// FlagListItem; anything else is ignored.
		/// </summary>
		private void SwitchToggled(object sender, RoutedEventArgs e) {
			if (sender is GeminiToggleSwitch toggleSwitch) {
				if (toggleSwitch.DataContext is FlagListItem item) {
					FlagToggled?.Invoke(item.Identifier, toggleSwitch.IsOn);
				}
			}
		}
	}
} 
