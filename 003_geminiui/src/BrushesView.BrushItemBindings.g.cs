using System;
using System.Runtime.CompilerServices;
using Windows.Foundation;

namespace gemini_ui
{
    public sealed partial class BrushesView : global::Microsoft.UI.Xaml.Controls.UserControl, global::Microsoft.UI.Xaml.Markup.IComponentConnector
    {
        private partial class BrushesView_obj18_Bindings :
            global::Microsoft.UI.Xaml.IDataTemplateExtension,
            global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent,
            global::Microsoft.UI.Xaml.Markup.IComponentConnector,
            global::gemini_ui.BrushesView.IBrushesView_Bindings
        {
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2309")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private partial class BrushesView_obj18_BindingsTracking
            {
                private global::System.WeakReference<global::gemini_ui.BrushesView.BrushesView_obj18_Bindings> weakRefToBindingObj; 

                public BrushesView_obj18_BindingsTracking(global::gemini_ui.BrushesView.BrushesView_obj18_Bindings obj)
                {
                    weakRefToBindingObj = new global::System.WeakReference<global::gemini_ui.BrushesView.BrushesView_obj18_Bindings>(obj);
                }

                public global::gemini_ui.BrushesView.BrushesView_obj18_Bindings TryGetBindingObject()
                {
                    global::gemini_ui.BrushesView.BrushesView_obj18_Bindings bindingObject = null;
                    if (weakRefToBindingObj != null)
                    {
                        weakRefToBindingObj.TryGetTarget(out bindingObject);
                        if (bindingObject == null)
                        {
                            weakRefToBindingObj = null;
                            ReleaseAllListeners();
                        }
                    }
                    return bindingObject;
                }

                public void ReleaseAllListeners()
                {
                    UpdateChildListeners_(null);
                    UpdateChildListeners_gemini_ui_ThemeManager_Instance(null);
                }

                public void PropertyChanged_(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    global::gemini_ui.BrushesView.BrushesView_obj18_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::gemini_uwp_bridge.BrushItemData data = sender as global::gemini_uwp_bridge.BrushItemData;
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (data != null)
                            {
                                bindings.Update_IsHidden(data.IsHidden, DATA_CHANGED);
                                bindings.Update_Name(data.Name, DATA_CHANGED);
                                bindings.Update_FailedToDownload(data.FailedToDownload, DATA_CHANGED);
                                bindings.Update_IsSelected(data.IsSelected, DATA_CHANGED);
                                bindings.Update_AutomationId(data.AutomationId, DATA_CHANGED);
                                bindings.Update_HasColor(data.HasColor, DATA_CHANGED);
                                bindings.Update_BrushColor(data.BrushColor, DATA_CHANGED);
                                bindings.Update_IsBrushLoaded(data.IsBrushLoaded, DATA_CHANGED);
                                bindings.Update_ImagePath(data.ImagePath, DATA_CHANGED);
                                bindings.Update_HasColoredThumbnail(data.HasColoredThumbnail, DATA_CHANGED);
                                bindings.Update_HasFavorite(data.HasFavorite, DATA_CHANGED);
                                bindings.Update_IsFavorite(data.IsFavorite, DATA_CHANGED);
                                bindings.Update_IsPremium(data.IsPremium, DATA_CHANGED);
                                bindings.Update_HasSize(data.HasSize, DATA_CHANGED);
                                bindings.Update_IsRecentBrush(data.IsRecentBrush, DATA_CHANGED);
                                bindings.Update_Size(data.Size, DATA_CHANGED);
                                bindings.Update_BrushToolType(data.BrushToolType, DATA_CHANGED);
                                bindings.Update_RecentBrushSize(data.RecentBrushSize, DATA_CHANGED);
                                bindings.Update_IsBrushPriorityLoading(data.IsBrushPriorityLoading, DATA_CHANGED);
                                bindings.Update_BrushPosition(data.BrushPosition, DATA_CHANGED);
                            }
                        }
                        else
                        {
                            switch (propName)
                            {
                                case "IsHidden":
                                    if (data != null)
                                    {
                                        bindings.Update_IsHidden(data.IsHidden, DATA_CHANGED);
                                    }
                                    break;
                                case "Name":
                                    if (data != null)
                                    {
                                        bindings.Update_Name(data.Name, DATA_CHANGED);
                                    }
                                    break;
                                case "FailedToDownload":
                                    if (data != null)
                                    {
                                        bindings.Update_FailedToDownload(data.FailedToDownload, DATA_CHANGED);
                                    }
                                    break;
                                case "IsSelected":
                                    if (data != null)
                                    {
                                        bindings.Update_IsSelected(data.IsSelected, DATA_CHANGED);
                                    }
                                    break;
                                case "AutomationId":
                                    if (data != null)
                                    {
                                        bindings.Update_AutomationId(data.AutomationId, DATA_CHANGED);
                                    }
                                    break;
                                case "HasColor":
                                    if (data != null)
                                    {
                                        bindings.Update_HasColor(data.HasColor, DATA_CHANGED);
                                    }
                                    break;
                                case "BrushColor":
                                    if (data != null)
                                    {
                                        bindings.Update_BrushColor(data.BrushColor, DATA_CHANGED);
                                    }
                                    break;
                                case "IsBrushLoaded":
                                    if (data != null)
                                    {
                                        bindings.Update_IsBrushLoaded(data.IsBrushLoaded, DATA_CHANGED);
                                    }
                                    break;
                                case "ImagePath":
                                    if (data != null)
                                    {
                                        bindings.Update_ImagePath(data.ImagePath, DATA_CHANGED);
                                    }
                                    break;
                                case "HasColoredThumbnail":
                                    if (data != null)
                                    {
                                        bindings.Update_HasColoredThumbnail(data.HasColoredThumbnail, DATA_CHANGED);
                                    }
                                    break;
                                case "HasFavorite":
                                    if (data != null)
                                    {
                                        bindings.Update_HasFavorite(data.HasFavorite, DATA_CHANGED);
                                    }
                                    break;
                                case "IsFavorite":
                                    if (data != null)
                                    {
                                        bindings.Update_IsFavorite(data.IsFavorite, DATA_CHANGED);
                                    }
                                    break;
                                case "IsPremium":
                                    if (data != null)
                                    {
                                        bindings.Update_IsPremium(data.IsPremium, DATA_CHANGED);
                                    }
                                    break;
                                case "HasSize":
                                    if (data != null)
                                    {
                                        bindings.Update_HasSize(data.HasSize, DATA_CHANGED);
                                    }
                                    break;
                                case "IsRecentBrush":
                                    if (data != null)
                                    {
                                        bindings.Update_IsRecentBrush(data.IsRecentBrush, DATA_CHANGED);
                                    }
                                    break;
                                case "Size":
                                    if (data != null)
                                    {
                                        bindings.Update_Size(data.Size, DATA_CHANGED);
                                    }
                                    break;
                                case "BrushToolType":
                                    if (data != null)
                                    {
                                        bindings.Update_BrushToolType(data.BrushToolType, DATA_CHANGED);
                                    }
                                    break;
                                case "RecentBrushSize":
                                    if (data != null)
                                    {
                                        bindings.Update_RecentBrushSize(data.RecentBrushSize, DATA_CHANGED);
                                    }
                                    break;
                                case "IsBrushPriorityLoading":
                                    if (data != null)
                                    {
                                        bindings.Update_IsBrushPriorityLoading(data.IsBrushPriorityLoading, DATA_CHANGED);
                                    }
                                    break;
                                case "BrushPosition":
                                    if (data != null)
                                    {
                                        bindings.Update_BrushPosition(data.BrushPosition, DATA_CHANGED);
                                    }
                                    break;
                            }
                        }
                        bindings.CompleteUpdate(DATA_CHANGED);
                    }
                }

                public void UpdateChildListeners_(global::gemini_uwp_bridge.BrushItemData obj)
                {
                    global::gemini_ui.BrushesView.BrushesView_obj18_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        if (bindings.dataRoot != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)bindings.dataRoot).PropertyChanged -= PropertyChanged_;
                        }
                        if (obj != null)
                        {
                            bindings.dataRoot = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_;
                        }
                    }
                }

                private global::gemini_ui.ThemeManager cache_gemini_ui_ThemeManager_Instance;

                public void PropertyChanged_gemini_ui_ThemeManager_Instance(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    global::gemini_ui.BrushesView.BrushesView_obj18_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::gemini_ui.ThemeManager data = sender as global::gemini_ui.ThemeManager;
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (data != null)
                            {
                                bindings.Update_gemini_ui_ThemeManager_Instance_SpectrumGray700Brush(data.SpectrumGray700Brush, DATA_CHANGED);
                                bindings.Update_gemini_ui_ThemeManager_Instance_SpectrumGray800Brush(data.SpectrumGray800Brush, DATA_CHANGED);
                                bindings.Update_gemini_ui_ThemeManager_Instance_SpectrumGray600Brush(data.SpectrumGray600Brush, DATA_CHANGED);
                            }
                        }
                        else
                        {
                            switch (propName)
                            {
                                case "SpectrumGray700Brush":
                                    if (data != null)
                                    {
                                        bindings.Update_gemini_ui_ThemeManager_Instance_SpectrumGray700Brush(data.SpectrumGray700Brush, DATA_CHANGED);
                                    }
                                    break;
                                case "SpectrumGray800Brush":
                                    if (data != null)
                                    {
                                        bindings.Update_gemini_ui_ThemeManager_Instance_SpectrumGray800Brush(data.SpectrumGray800Brush, DATA_CHANGED);
                                    }
                                    break;
                                case "SpectrumGray600Brush":
                                    if (data != null)
                                    {
                                        bindings.Update_gemini_ui_ThemeManager_Instance_SpectrumGray600Brush(data.SpectrumGray600Brush, DATA_CHANGED);
                                    }
                                    break;
                            }
                        }
                        bindings.CompleteUpdate(DATA_CHANGED);
                    }
                }
            }

            private void Update_gemini_ui_BrushMultiValueConverters_M_SelectedToBorderThickness_2566952768(int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    this.PendingFunctionBindings["gemini_ui_BrushMultiValueConverters_M_SelectedToBorderThickness_2566952768"] = Invoke_gemini_ui_BrushMultiValueConverters_M_SelectedToBorderThickness_2566952768;
                }
            }

            private void Update_AutomationId(string obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    BrushesView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name((Microsoft.UI.Xaml.Controls.RelativePanel)this.obj21, (string)obj, null);
                    BrushesView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_AutomationId((Microsoft.UI.Xaml.Controls.RelativePanel)this.obj21, (string)obj, null);
                }
            }

            private void Update_HasColor(bool obj, int phase)
            {
                Update_gemini_ui_BrushMultiValueConverters_M_ThumbnailBackgroundForAppMode_3317774265(phase);
                Update_gemini_ui_BrushMultiValueConverters_M_ThumbnailColorForAppMode_3688991265(phase);
                Update_gemini_ui_GeneralMultiValueConverters_M_BooleanToVisibility_2319894851(phase);
                Update_gemini_ui_BrushMultiValueConverters_M_ColorChipBorderThicknessForAppMode_3317774265(phase);
            }

            private void Update_BrushColor(global::gemini_uwp_bridge.IColorData obj, int phase)
            {
                if (obj != null)
                {
                    Update_gemini_ui_BrushMultiValueConverters_M_ThumbnailBackgroundForAppMode_3317774265(phase);
                    Update_gemini_ui_BrushMultiValueConverters_M_ThumbnailColorForAppMode_3688991265(phase);
                    Update_gemini_ui_GeneralMultiValueConverters_M_ColorDataToBrush_3593403025(phase);
                    Update_gemini_ui_BrushMultiValueConverters_M_ColorChipBorderThicknessForAppMode_3317774265(phase);
                }
            }

            private void Update_gemini_ui_BrushMultiValueConverters_M_ThumbnailBackgroundForAppMode_3317774265(int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    this.PendingFunctionBindings["gemini_ui_BrushMultiValueConverters_M_ThumbnailBackgroundForAppMode_3317774265"] = Invoke_gemini_ui_BrushMultiValueConverters_M_ThumbnailBackgroundForAppMode_3317774265;
                }
            }

            private void Update_IsBrushLoaded(bool obj, int phase)
            {
                Update_gemini_ui_BrushItemDataMultiValueConverters_M_BrushLoadedAndFailedToBrushLoadedVisibility_2083395198(phase);
                Update_gemini_ui_BrushItemDataMultiValueConverters_M_BrushLoadingButNotPriorityVisibility_2766715622(phase);
            }

            private void Update_gemini_ui_BrushItemDataMultiValueConverters_M_BrushLoadedAndFailedToBrushLoadedVisibility_2083395198(int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    this.PendingFunctionBindings["gemini_ui_BrushItemDataMultiValueConverters_M_BrushLoadedAndFailedToBrushLoadedVisibility_2083395198"] = Invoke_gemini_ui_BrushItemDataMultiValueConverters_M_BrushLoadedAndFailedToBrushLoadedVisibility_2083395198;
                    this.PendingFunctionBindings["gemini_ui_BrushItemDataMultiValueConverters_M_BrushLoadedAndFailedToBrushLoadedVisibility_2083395198"] = Invoke_gemini_ui_BrushItemDataMultiValueConverters_M_BrushLoadedAndFailedToBrushLoadedVisibility_2083395198;
                    this.PendingFunctionBindings["gemini_ui_BrushItemDataMultiValueConverters_M_BrushLoadedAndFailedToBrushLoadedVisibility_2083395198"] = Invoke_gemini_ui_BrushItemDataMultiValueConverters_M_BrushLoadedAndFailedToBrushLoadedVisibility_2083395198;
                }
            }

            private void Update_ImagePath(string obj, int phase)
            {
                if (obj != null)
                {
                    Update_gemini_ui_GeneralMultiValueConverters_M_UriForPathString_3202096119(phase);
                }
            }

            private void Update_gemini_ui_GeneralMultiValueConverters_M_UriForPathString_3202096119(int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    this.PendingFunctionBindings["gemini_ui_GeneralMultiValueConverters_M_UriForPathString_3202096119"] = Invoke_gemini_ui_GeneralMultiValueConverters_M_UriForPathString_3202096119;
                }
            }

            private void Update_HasColoredThumbnail(bool obj, int phase)
            {
                Update_gemini_ui_GeneralMultiValueConverters_M_InvertedBoolean_1913260498(phase);
                Update_gemini_ui_BrushMultiValueConverters_M_ThumbnailColorForAppMode_3688991265(phase);
            }

            private void Update_gemini_ui_GeneralMultiValueConverters_M_InvertedBoolean_1913260498(int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    this.PendingFunctionBindings["gemini_ui_GeneralMultiValueConverters_M_InvertedBoolean_1913260498"] = Invoke_gemini_ui_GeneralMultiValueConverters_M_InvertedBoolean_1913260498;
                }
            }

            private void Update_gemini_ui_BrushMultiValueConverters_M_ThumbnailColorForAppMode_3688991265(int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    this.PendingFunctionBindings["gemini_ui_BrushMultiValueConverters_M_ThumbnailColorForAppMode_3688991265"] = Invoke_gemini_ui_BrushMultiValueConverters_M_ThumbnailColorForAppMode_3688991265;
                }
            }

            private void Update_gemini_ui_GeneralMultiValueConverters_M_InvertedBooleanToVisibility_220303153(int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    this.PendingFunctionBindings["gemini_ui_GeneralMultiValueConverters_M_InvertedBooleanToVisibility_220303153"] = Invoke_gemini_ui_GeneralMultiValueConverters_M_InvertedBooleanToVisibility_220303153;
                }
            }

            private void Update_HasFavorite(bool obj, int phase)
            {
                Update_gemini_ui_BrushItemDataMultiValueConverters_M_SelectedAndHasFavoriteToBrushNameMargin_879055870(phase);
                Update_gemini_ui_BrushItemDataMultiValueConverters_M_SelectedAndHasFavoriteToVisibility_879055870(phase);
            }

            private void Update_gemini_ui_BrushItemDataMultiValueConverters_M_SelectedAndHasFavoriteToBrushNameMargin_879055870(int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    this.PendingFunctionBindings["gemini_ui_BrushItemDataMultiValueConverters_M_SelectedAndHasFavoriteToBrushNameMargin_879055870"] = Invoke_gemini_ui_BrushItemDataMultiValueConverters_M_SelectedAndHasFavoriteToBrushNameMargin_879055870;
                }
            }

            private void Update_gemini_ui_BrushMultiValueConverters_M_SelectedToBrushNameColorBrush_2566952768(int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    this.PendingFunctionBindings["gemini_ui_BrushMultiValueConverters_M_SelectedToBrushNameColorBrush_2566952768"] = Invoke_gemini_ui_BrushMultiValueConverters_M_SelectedToBrushNameColorBrush_2566952768;
                }
            }

            private void Update_IsFavorite(bool obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    BrushesView.XamlBindingSetters.Set_gemini_ui_FavoriteStar_IsFavorite((gemini_ui.FavoriteStar)this.obj28, (bool)obj);
                }
            }

            private void Update_gemini_ui_BrushItemDataMultiValueConverters_M_SelectedAndHasFavoriteToVisibility_879055870(int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    this.PendingFunctionBindings["gemini_ui_BrushItemDataMultiValueConverters_M_SelectedAndHasFavoriteToVisibility_879055870"] = Invoke_gemini_ui_BrushItemDataMultiValueConverters_M_SelectedAndHasFavoriteToVisibility_879055870;
                }
            }

            private void Update_IsPremium(bool obj, int phase)
            {
                Update_gemini_ui_GeneralMultiValueConverters_M_BooleanToVisibility_569703478(phase);
            }

            private void Update_gemini_ui_GeneralMultiValueConverters_M_BooleanToVisibility_569703478(int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    this.PendingFunctionBindings["gemini_ui_GeneralMultiValueConverters_M_BooleanToVisibility_569703478"] = Invoke_gemini_ui_GeneralMultiValueConverters_M_BooleanToVisibility_569703478;
                }
            }

            private void Update_gemini_ui_GeneralMultiValueConverters_M_BooleanToVisibility_2319894851(int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    this.PendingFunctionBindings["gemini_ui_GeneralMultiValueConverters_M_BooleanToVisibility_2319894851"] = Invoke_gemini_ui_GeneralMultiValueConverters_M_BooleanToVisibility_2319894851;
                }
            }

            private void Update_HasSize(bool obj, int phase)
            {
                Update_gemini_ui_BrushItemDataMultiValueConverters_M_BrushSizeViewVisibility_1670529458(phase);
                Update_gemini_ui_BrushItemDataMultiValueConverters_M_RecentBrushSizeViewVisibility_1670529458(phase);
            }

            private void Update_IsRecentBrush(bool obj, int phase)
            {
                Update_gemini_ui_BrushItemDataMultiValueConverters_M_BrushSizeViewVisibility_1670529458(phase);
                Update_gemini_ui_BrushItemDataMultiValueConverters_M_RecentBrushSizeViewVisibility_1670529458(phase);
            }

            private void Update_gemini_ui_BrushItemDataMultiValueConverters_M_BrushSizeViewVisibility_1670529458(int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    this.PendingFunctionBindings["gemini_ui_BrushItemDataMultiValueConverters_M_BrushSizeViewVisibility_1670529458"] = Invoke_gemini_ui_BrushItemDataMultiValueConverters_M_BrushSizeViewVisibility_1670529458;
                }
            }

            private void Update_Size(double obj, int phase)
            {
                Update_gemini_ui_BrushItemDataMultiValueConverters_M_BrushSizeAndToolTypeToPixelSizeText_2192094298(phase);
            }

            private void Update_BrushToolType(global::gemini_uwp_bridge.ToolType obj, int phase)
            {
                Update_gemini_ui_BrushItemDataMultiValueConverters_M_BrushSizeAndToolTypeToPixelSizeText_2192094298(phase);
                Update_gemini_ui_BrushItemDataMultiValueConverters_M_BrushSizeAndToolTypeToPixelSizeText_1560468580(phase);
            }

            private void Update_gemini_ui_BrushItemDataMultiValueConverters_M_BrushSizeAndToolTypeToPixelSizeText_2192094298(int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    this.PendingFunctionBindings["gemini_ui_BrushItemDataMultiValueConverters_M_BrushSizeAndToolTypeToPixelSizeText_2192094298"] = Invoke_gemini_ui_BrushItemDataMultiValueConverters_M_BrushSizeAndToolTypeToPixelSizeText_2192094298;
                }
            }

            private void Update_gemini_ui_ThemeManager_Instance(global::gemini_ui.ThemeManager obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_gemini_ui_ThemeManager_Instance(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                    {
                        Update_gemini_ui_ThemeManager_Instance_SpectrumGray700Brush(obj.SpectrumGray700Brush, phase);
                        Update_gemini_ui_ThemeManager_Instance_SpectrumGray800Brush(obj.SpectrumGray800Brush, phase);
                        Update_gemini_ui_ThemeManager_Instance_SpectrumGray600Brush(obj.SpectrumGray600Brush, phase);
                    }
                }
            }

            private void Update_gemini_ui_ThemeManager_Instance_SpectrumGray700Brush(global::Microsoft.UI.Xaml.Media.SolidColorBrush obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    BrushesView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Foreground((Microsoft.UI.Xaml.Controls.TextBlock)this.obj33, (Microsoft.UI.Xaml.Media.Brush)obj, null);
                    BrushesView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Foreground((Microsoft.UI.Xaml.Controls.TextBlock)this.obj34, (Microsoft.UI.Xaml.Media.Brush)obj, null);
                    BrushesView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Shapes_Shape_Stroke((Microsoft.UI.Xaml.Shapes.Rectangle)this.obj35, (Microsoft.UI.Xaml.Media.Brush)obj, null);
                }
            }

            private void Update_gemini_ui_BrushItemDataMultiValueConverters_M_RecentBrushSizeViewVisibility_1670529458(int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    this.PendingFunctionBindings["gemini_ui_BrushItemDataMultiValueConverters_M_RecentBrushSizeViewVisibility_1670529458"] = Invoke_gemini_ui_BrushItemDataMultiValueConverters_M_RecentBrushSizeViewVisibility_1670529458;
                }
            }

            private void Update_RecentBrushSize(double obj, int phase)
            {
                Update_gemini_ui_BrushItemDataMultiValueConverters_M_BrushSizeAndToolTypeToPixelSizeText_1560468580(phase);
            }

            private void Update_gemini_ui_BrushItemDataMultiValueConverters_M_BrushSizeAndToolTypeToPixelSizeText_1560468580(int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    this.PendingFunctionBindings["gemini_ui_BrushItemDataMultiValueConverters_M_BrushSizeAndToolTypeToPixelSizeText_1560468580"] = Invoke_gemini_ui_BrushItemDataMultiValueConverters_M_BrushSizeAndToolTypeToPixelSizeText_1560468580;
                }
            }

            private void Update_gemini_ui_GeneralMultiValueConverters_M_ColorDataToBrush_3593403025(int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    this.PendingFunctionBindings["gemini_ui_GeneralMultiValueConverters_M_ColorDataToBrush_3593403025"] = Invoke_gemini_ui_GeneralMultiValueConverters_M_ColorDataToBrush_3593403025;
                }
            }

            private void Update_gemini_ui_BrushMultiValueConverters_M_ColorChipBorderThicknessForAppMode_3317774265(int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    this.PendingFunctionBindings["gemini_ui_BrushMultiValueConverters_M_ColorChipBorderThicknessForAppMode_3317774265"] = Invoke_gemini_ui_BrushMultiValueConverters_M_ColorChipBorderThicknessForAppMode_3317774265;
                }
            }

            private void Update_IsBrushPriorityLoading(bool obj, int phase)
            {
                Update_gemini_ui_BrushItemDataMultiValueConverters_M_BrushLoadingButNotPriorityVisibility_2766715622(phase);
                Update_gemini_ui_BrushItemDataMultiValueConverters_M_BrushPriorityLoadingButNotFailedVisibility_3134545969(phase);
            }

            private void Update_gemini_ui_BrushItemDataMultiValueConverters_M_BrushLoadingButNotPriorityVisibility_2766715622(int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    this.PendingFunctionBindings["gemini_ui_BrushItemDataMultiValueConverters_M_BrushLoadingButNotPriorityVisibility_2766715622"] = Invoke_gemini_ui_BrushItemDataMultiValueConverters_M_BrushLoadingButNotPriorityVisibility_2766715622;
                }
            }

            private void Update_BrushPosition(global::gemini_uwp_bridge.BrushPosition obj, int phase)
            {
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                    {
                        Update_BrushPosition_BrushIndex(obj.BrushIndex, phase);
                    }
                }
            }

            private void Update_BrushPosition_BrushIndex(int obj, int phase)
            {
                Update_gemini_ui_BrushMultiValueConverters_M_BrushIndexToLoadingColorBrush_3302476546(phase);
            }

            private void Update_gemini_ui_BrushMultiValueConverters_M_BrushIndexToLoadingColorBrush_3302476546(int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    this.PendingFunctionBindings["gemini_ui_BrushMultiValueConverters_M_BrushIndexToLoadingColorBrush_3302476546"] = Invoke_gemini_ui_BrushMultiValueConverters_M_BrushIndexToLoadingColorBrush_3302476546;
                }
            }

            private void Update_gemini_ui_BrushItemDataMultiValueConverters_M_BrushPriorityLoadingButNotFailedVisibility_3134545969(int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    this.PendingFunctionBindings["gemini_ui_BrushItemDataMultiValueConverters_M_BrushPriorityLoadingButNotFailedVisibility_3134545969"] = Invoke_gemini_ui_BrushItemDataMultiValueConverters_M_BrushPriorityLoadingButNotFailedVisibility_3134545969;
                }
            }

            private void Update_gemini_ui_ThemeManager_Instance_SpectrumGray800Brush(global::Microsoft.UI.Xaml.Media.SolidColorBrush obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    BrushesView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Foreground((Microsoft.UI.Xaml.Controls.TextBlock)this.obj38, (Microsoft.UI.Xaml.Media.Brush)obj, null);
                }
            }

            private void Update_gemini_ui_ThemeManager_Instance_SpectrumGray600Brush(global::Microsoft.UI.Xaml.Media.SolidColorBrush obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31) | (1 << 30))) != 0)
                {
                    BrushesView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Foreground((Microsoft.UI.Xaml.Controls.TextBlock)this.obj39, (Microsoft.UI.Xaml.Media.Brush)obj, null);
                }
            }
        }
    }
}
