using gemini_ui;
using System;
using System.CodeDom.Compiler;
using System.Numerics;
using Windows.Gaming.Input;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Windows.Devices.Geolocation;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.Storage;
using Windows.Storage.AccessCache;
using Windows.ApplicationModel;
using Windows.ApplicationModel.Activation;
using Windows.ApplicationModel.Core;
using Windows.ApplicationModel.Resources;
using Windows.System;
using Windows.System.Threading;
using Windows.UI.Input;
using Windows.UI.Popups;
using Microsoft.UI;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media.Imaging;

using WinRT;
using Microsoft.UI.Xaml.Markup;

namespace GeminiAppUICommon
{
    public sealed partial class EditorPage : Page, IAppSettingsDelegate, IKeyboardShortcutProcessorDelegate, IKeyboardShortcutActionDelegate, IComponentConnector
    {
		private partial class EditorPage_obj1_Bindings : IComponentConnector, EditorPage.IEditorPage_Bindings
		{
			private void Update_gemini_ui_ThemeManager_Instance_SpectrumStaticWhiteBrush(SolidColorBrush obj, int phase)
			{
				if ((phase & -1073741823) != 0)
				{
					SolidColorBrush obj2 = obj;
					Page obj3 = obj1.Target as Page;
					if (obj3 != null)
					{
						XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Control_Background(obj3, obj2, null);
					}
					XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Panel_Background(obj5, obj2, null);
				}
			}

			[GeneratedCode("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2309")]
			[DebuggerNonUserCode]
			private class EditorPage_obj1_BindingsTracking
			{
				private WeakReference<EditorPage_obj1_Bindings> weakRefToBindingObj;

				private ThemeManager cache_gemini_ui_ThemeManager_Instance;

				public EditorPage_obj1_BindingsTracking(EditorPage_obj1_Bindings obj)
				{
					weakRefToBindingObj = new WeakReference<EditorPage_obj1_Bindings>(obj);
				}

				public EditorPage_obj1_Bindings TryGetBindingObject()
				{
					EditorPage_obj1_Bindings target = null;
					if (weakRefToBindingObj != null)
					{
						weakRefToBindingObj.TryGetTarget(out target);
						if (target == null)
						{
							weakRefToBindingObj = null;
							ReleaseAllListeners();
						}
					}
					return target;
				}

				public void ReleaseAllListeners()
				{
					UpdateChildListeners_gemini_ui_ThemeManager_Instance(null);
				}

				public void PropertyChanged_gemini_ui_ThemeManager_Instance(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
				{
					EditorPage_obj1_Bindings tryGetBindingObject = TryGetBindingObject();
					if (tryGetBindingObject != null)
					{
						string propertyName = e.PropertyName;
						ThemeManager themeManager = sender as ThemeManager;
						if (string.IsNullOrEmpty(propertyName))
						{
							if ((object)themeManager != null)
							{
								tryGetBindingObject.Update_gemini_ui_ThemeManager_Instance_SpectrumStaticWhiteBrush(themeManager.SpectrumStaticWhiteBrush, DATA_CHANGED);
							}
						}
						else if (propertyName == "SpectrumStaticWhiteBrush" && (object)themeManager != null)
						{
							tryGetBindingObject.Update_gemini_ui_ThemeManager_Instance_SpectrumStaticWhiteBrush(themeManager.SpectrumStaticWhiteBrush, DATA_CHANGED);
						}
					}
				}

				public void UpdateChildListeners_gemini_ui_ThemeManager_Instance(ThemeManager obj)
				{
					if ((object)obj != (object)cache_gemini_ui_ThemeManager_Instance)
					{
						if ((object)cache_gemini_ui_ThemeManager_Instance != null)
						{
							((global::System.ComponentModel.INotifyPropertyChanged)cache_gemini_ui_ThemeManager_Instance).PropertyChanged -= PropertyChanged_gemini_ui_ThemeManager_Instance;
							cache_gemini_ui_ThemeManager_Instance = null;
						}
						if ((object)obj != null)
						{
							cache_gemini_ui_ThemeManager_Instance = obj;
							((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_gemini_ui_ThemeManager_Instance;
						}
					}
				}
			}
		}
	}
}
