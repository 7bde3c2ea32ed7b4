#pragma warning disable IDE1006 // Naming Styles
using System;
using System.Collections.Generic;
using WinRT;
#pragma warning restore IDE1006


namespace gemini_ui
{
    public sealed partial class BrushesView : global::Microsoft.UI.Xaml.Controls.UserControl, global::Microsoft.UI.Xaml.Markup.IComponentConnector
    {
        private partial class BrushesView_obj18_Bindings :
            global::Microsoft.UI.Xaml.IDataTemplateExtension,
            global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent,
            global::Microsoft.UI.Xaml.Markup.IComponentConnector,
            BrushesView.IBrushesView_Bindings
        {
            public void ProcessBindings(global::System.Object item, int itemIndex, int phase, out int nextPhase)
            {
                nextPhase = -1;
                if (phase == 0)
                {
                    nextPhase = -1;
                    SetDataRoot(item);
                    if (!removedDataContextHandler)
                    {
                        removedDataContextHandler = true;
                        ((global::Microsoft.UI.Xaml.FrameworkElement)(obj18.Target as global::Microsoft.UI.Xaml.Controls.RelativePanel)).DataContextChanged -= this.DataContextChangedHandler;
                    }
                    initialized = true;
                }
                Update_(item.As<gemini_uwp_bridge.BrushItemData>(), (1 << phase));
            }

            public void Recycle()
            {
                bindingsTracking.ReleaseAllListeners();
            }

            public void Initialize()
            {
                if (!initialized)
                {
                    Update();
                }
            }
            
            public void Update()
            {
                Update_(dataRoot, NOT_PHASED);
                initialized = true;
            }

            public void StopTracking()
            {
                bindingsTracking.ReleaseAllListeners();
                initialized = false;
            }

            public void DisconnectUnloadedObject(int connectionId)
            {
                throw new global::System.ArgumentException("No unloadable elements to disconnect.");
            }

            public bool SetDataRoot(object newDataRoot)
            {
                bindingsTracking.ReleaseAllListeners();
                if (newDataRoot != null)
                {
                    dataRoot = newDataRoot.As<gemini_uwp_bridge.BrushItemData>();
                    return true;
                }

                return false;
            }

            private bool TryGet_IsHidden(out bool val)
            {
                gemini_uwp_bridge.BrushItemData obj;
                if (TryGet_(out obj) && obj != null)
                {
                    val = obj.IsHidden; return true;
                }
                val = default(bool); return false;
            }

            private bool TryGet_(out gemini_uwp_bridge.BrushItemData val)
            {
                val = dataRoot; return true;
            }

            private bool TryGet_FailedToDownload(out bool val)
            {
                gemini_uwp_bridge.BrushItemData obj;
                if (TryGet_(out obj) && obj != null)
                {
                    val = obj.FailedToDownload; return true;
                }
                val = default(bool); return false;
            }

            private bool TryGet_IsSelected(out bool val)
            {
                gemini_uwp_bridge.BrushItemData obj;
                if (TryGet_(out obj) && obj != null)
                {
                    val = obj.IsSelected; return true;
                }
                val = default(bool); return false;
            }

            private bool TryGet_HasColor(out bool val)
            {
                gemini_uwp_bridge.BrushItemData obj;
                if (TryGet_(out obj) && obj != null)
                {
                    val = obj.HasColor; return true;
                }
                val = default(bool); return false;
            }

            private bool TryGet_BrushColor(out gemini_uwp_bridge.IColorData val)
            {
                gemini_uwp_bridge.BrushItemData obj;
                if (TryGet_(out obj) && obj != null)
                {
                    val = obj.BrushColor; return true;
                }
                val = default(gemini_uwp_bridge.IColorData); return false;
            }

            private bool TryGet_IsBrushLoaded(out bool val)
            {
                gemini_uwp_bridge.BrushItemData obj;
                if (TryGet_(out obj) && obj != null)
                {
                    val = obj.IsBrushLoaded; return true;
                }
                val = default(bool); return false;
            }

            private bool TryGet_ImagePath(out string val)
            {
                gemini_uwp_bridge.BrushItemData obj;
                if (TryGet_(out obj) && obj != null)
                {
                    val = obj.ImagePath; return true;
                }
                val = default(string); return false;
            }

            private bool TryGet_HasColoredThumbnail(out bool val)
            {
                gemini_uwp_bridge.BrushItemData obj;
                if (TryGet_(out obj) && obj != null)
                {
                    val = obj.HasColoredThumbnail; return true;
                }
                val = default(bool); return false;
            }

            private bool TryGet_HasFavorite(out bool val)
            {
                gemini_uwp_bridge.BrushItemData obj;
                if (TryGet_(out obj) && obj != null)
                {
                    val = obj.HasFavorite; return true;
                }
                val = default(bool); return false;
            }

            private bool TryGet_IsPremium(out bool val)
            {
                gemini_uwp_bridge.BrushItemData obj;
                if (TryGet_(out obj) && obj != null)
                {
                    val = obj.IsPremium; return true;
                }
                val = default(bool); return false;
            }

            private bool TryGet_HasSize(out bool val)
            {
                gemini_uwp_bridge.BrushItemData obj;
                if (TryGet_(out obj) && obj != null)
                {
                    val = obj.HasSize; return true;
                }
                val = default(bool); return false;
            }

            private bool TryGet_IsRecentBrush(out bool val)
            {
                gemini_uwp_bridge.BrushItemData obj;
                if (TryGet_(out obj) && obj != null)
                {
                    val = obj.IsRecentBrush; return true;
                }
                val = default(bool); return false;
            }

            private bool TryGet_Size(out double val)
            {
                gemini_uwp_bridge.BrushItemData obj;
                if (TryGet_(out obj) && obj != null)
                {
                    val = obj.Size; return true;
                }
                val = default(double); return false;
            }

            private bool TryGet_BrushToolType(out gemini_uwp_bridge.ToolType val)
            {
                gemini_uwp_bridge.BrushItemData obj;
                if (TryGet_(out obj) && obj != null)
                {
                    val = obj.BrushToolType; return true;
                }
                val = default(gemini_uwp_bridge.ToolType); return false;
            }

            private bool TryGet_RecentBrushSize(out double val)
            {
                gemini_uwp_bridge.BrushItemData obj;
                if (TryGet_(out obj) && obj != null)
                {
                    val = obj.RecentBrushSize; return true;
                }
                val = default(double); return false;
            }

            private bool TryGet_IsBrushPriorityLoading(out bool val)
            {
                gemini_uwp_bridge.BrushItemData obj;
                if (TryGet_(out obj) && obj != null)
                {
                    val = obj.IsBrushPriorityLoading; return true;
                }
                val = default(bool); return false;
            }

            private bool TryGet_BrushPosition_BrushIndex(out int val)
            {
                gemini_uwp_bridge.BrushPosition obj;
                if (TryGet_BrushPosition(out obj) && obj != null)
                {
                    val = obj.BrushIndex; return true;
                }
                val = default(int); return false;
            }

            private bool TryGet_BrushPosition(out gemini_uwp_bridge.BrushPosition val)
            {
                gemini_uwp_bridge.BrushItemData obj;
                if (TryGet_(out obj) && obj != null)
                {
                    val = obj.BrushPosition; return true;
                }
                val = default(gemini_uwp_bridge.BrushPosition); return false;
            }

            private void Invoke_gemini_ui_GeneralMultiValueConverters_M_InvertedBooleanToVisibility_3793482208(global::System.Int32 phase)
            {
                bool val;
                if (!TryGet_IsHidden(out val))
                {
                    return;
                }
                global::Microsoft.UI.Xaml.Visibility targetValue = gemini_ui.GeneralMultiValueConverters.InvertedBooleanToVisibility(val);
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    if (obj18.Target as global::Microsoft.UI.Xaml.Controls.RelativePanel != null) { gemini_ui.BrushesView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility((global::Microsoft.UI.Xaml.Controls.RelativePanel)((obj18.Target as global::Microsoft.UI.Xaml.Controls.RelativePanel)), (global::Microsoft.UI.Xaml.Visibility) targetValue); }
                }
            }

            private void Invoke_gemini_ui_GeneralMultiValueConverters_M_BooleanToVisibility_220303153(global::System.Int32 phase)
            {
                bool val;
                if (!TryGet_FailedToDownload(out val))
                {
                    return;
                }
                global::Microsoft.UI.Xaml.Visibility targetValue = gemini_ui.GeneralMultiValueConverters.BooleanToVisibility(val);
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    gemini_ui.BrushesView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj19, (global::Microsoft.UI.Xaml.Visibility) targetValue);
                }
            }

            private void Invoke_gemini_ui_BrushMultiValueConverters_M_SelectedToBorderColorBrush_2566952768(global::System.Int32 phase)
            {
                bool val;
                if (!TryGet_IsSelected(out val))
                {
                    return;
                }
                global::Microsoft.UI.Xaml.Media.Brush targetValue = gemini_ui.BrushMultiValueConverters.SelectedToBorderColorBrush(val);
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    gemini_ui.BrushesView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Border_BorderBrush(obj20, (global::Microsoft.UI.Xaml.Media.Brush) targetValue, null);
                }
            }

            private void Invoke_gemini_ui_BrushMultiValueConverters_M_SelectedToBorderThickness_2566952768(global::System.Int32 phase)
            {
                bool val;
                if (!TryGet_IsSelected(out val))
                {
                    return;
                }
                global::Microsoft.UI.Xaml.Thickness targetValue = gemini_ui.BrushMultiValueConverters.SelectedToBorderThickness(val);
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    gemini_ui.BrushesView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Border_BorderThickness(obj20, (global::Microsoft.UI.Xaml.Thickness) targetValue);
                }
            }

            private void Invoke_gemini_ui_BrushMultiValueConverters_M_ThumbnailBackgroundForAppMode_3317774265(global::System.Int32 phase)
            {
                bool val;
                if (!TryGet_HasColor(out val))
                {
                    return;
                }
                gemini_uwp_bridge.IColorData val_0;
                if (!TryGet_BrushColor(out val_0))
                {
                    return;
                }
                global::Microsoft.UI.Xaml.Media.SolidColorBrush targetValue = gemini_ui.BrushMultiValueConverters.ThumbnailBackgroundForAppMode(val, val_0);
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    gemini_ui.BrushesView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Shapes_Shape_Fill(obj22, (global::Microsoft.UI.Xaml.Media.SolidColorBrush) targetValue, null);
                }
            }

            private void Invoke_gemini_ui_BrushItemDataMultiValueConverters_M_BrushLoadedAndFailedToBrushLoadedVisibility_2083395198(global::System.Int32 phase)
            {
                bool val;
                if (!TryGet_IsBrushLoaded(out val))
                {
                    return;
                }
                bool val_0;
                if (!TryGet_FailedToDownload(out val_0))
                {
                    return;
                }
                global::Microsoft.UI.Xaml.Visibility targetValue = gemini_ui.BrushItemDataMultiValueConverters.BrushLoadedAndFailedToBrushLoadedVisibility(val, val_0);
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    gemini_ui.BrushesView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj23, (global::Microsoft.UI.Xaml.Visibility) targetValue);
                    gemini_ui.BrushesView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj24, (global::Microsoft.UI.Xaml.Visibility) targetValue);
                    gemini_ui.BrushesView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj26, (global::Microsoft.UI.Xaml.Visibility) targetValue);
                }
            }
            private void Invoke_gemini_ui_GeneralMultiValueConverters_M_UriForPathString_3202096119(global::System.Int32 phase)
            {
                string val;
                if (!TryGet_ImagePath(out val))
                {
                    return;
                }
                global::System.Uri targetValue = gemini_ui.GeneralMultiValueConverters.UriForPathString(val);
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    gemini_ui.BrushesView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_BitmapIcon_UriSource(obj23, (global::System.Uri) targetValue, null);
                }
            }

            private void Invoke_gemini_ui_GeneralMultiValueConverters_M_InvertedBoolean_1913260498(global::System.Int32 phase)
            {
                bool val;
                if (!TryGet_HasColoredThumbnail(out val))
                {
                    return;
                }
                global::System.Boolean targetValue = gemini_ui.GeneralMultiValueConverters.InvertedBoolean(val);
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    gemini_ui.BrushesView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_BitmapIcon_ShowAsMonochrome(obj23, (global::System.Boolean) targetValue);
                }
            }
            private void Invoke_gemini_ui_BrushMultiValueConverters_M_ThumbnailColorForAppMode_3688991265(global::System.Int32 phase)
            {
                bool val;
                if (!TryGet_HasColoredThumbnail(out val))
                {
                    return;
                }
                bool val_0;
                if (!TryGet_HasColor(out val_0))
                {
                    return;
                }
                gemini_uwp_bridge.IColorData val_1;
                if (!TryGet_BrushColor(out val_1))
                {
                    return;
                }
                global::Microsoft.UI.Xaml.Media.SolidColorBrush targetValue = gemini_ui.BrushMultiValueConverters.ThumbnailColorForAppMode(val, val_0, val_1);
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    gemini_ui.BrushesView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_IconElement_Foreground(obj23, (global::Microsoft.UI.Xaml.Media.SolidColorBrush) targetValue, null);
                }
            }

            private void Invoke_gemini_ui_GeneralMultiValueConverters_M_InvertedBooleanToVisibility_220303153(global::System.Int32 phase)
            {
                bool val;
                if (!TryGet_FailedToDownload(out val))
                {
                    return;
                }
                global::Microsoft.UI.Xaml.Visibility targetValue = gemini_ui.GeneralMultiValueConverters.InvertedBooleanToVisibility(val);
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    gemini_ui.BrushesView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj25, (global::Microsoft.UI.Xaml.Visibility) targetValue);
                }
            }

            private void Invoke_gemini_ui_BrushItemDataMultiValueConverters_M_SelectedAndHasFavoriteToBrushNameMargin_879055870(global::System.Int32 phase)
            {
                bool val;
                if (!TryGet_IsSelected(out val))
                {
                    return;
                }
                bool val_0;
                if (!TryGet_HasFavorite(out val_0))
                {
                    return;
                }
                global::Microsoft.UI.Xaml.Thickness targetValue = gemini_ui.BrushItemDataMultiValueConverters.SelectedAndHasFavoriteToBrushNameMargin(val, val_0);
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    gemini_ui.BrushesView.XamlBindingSetters.Set_Microsoft_UI_Xaml_FrameworkElement_Margin(obj25, (global::Microsoft.UI.Xaml.Thickness) targetValue);
                }
            }

            private void Invoke_gemini_ui_BrushMultiValueConverters_M_SelectedToBrushNameColorBrush_2566952768(global::System.Int32 phase)
            {
                bool val;
                if (!TryGet_IsSelected(out val))
                {
                    return;
                }
                global::Microsoft.UI.Xaml.Media.Brush targetValue = gemini_ui.BrushMultiValueConverters.SelectedToBrushNameColorBrush(val);
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    gemini_ui.BrushesView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Foreground(obj25, (global::Microsoft.UI.Xaml.Media.Brush) targetValue, null);
                }
            }
            private void Invoke_gemini_ui_BrushItemDataMultiValueConverters_M_SelectedAndHasFavoriteToVisibility_879055870(global::System.Int32 phase)
            {
                bool val;
                if (!TryGet_IsSelected(out val))
                {
                    return;
                }
                bool val_0;
                if (!TryGet_HasFavorite(out val_0))
                {
                    return;
                }
                global::Microsoft.UI.Xaml.Visibility targetValue = gemini_ui.BrushItemDataMultiValueConverters.SelectedAndHasFavoriteToVisibility(val, val_0);
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    gemini_ui.BrushesView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj28, (global::Microsoft.UI.Xaml.Visibility) targetValue);
                }
            }

            private void Invoke_gemini_ui_GeneralMultiValueConverters_M_BooleanToVisibility_569703478(global::System.Int32 phase)
            {
                bool val;
                if (!TryGet_IsPremium(out val))
                {
                    return;
                }
                global::Microsoft.UI.Xaml.Visibility targetValue = gemini_ui.GeneralMultiValueConverters.BooleanToVisibility(val);
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    gemini_ui.BrushesView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj29, (global::Microsoft.UI.Xaml.Visibility) targetValue);
                }
            }

            private void Invoke_gemini_ui_GeneralMultiValueConverters_M_BooleanToVisibility_2319894851(global::System.Int32 phase)
            {
                bool val;
                if (!TryGet_HasColor(out val))
                {
                    return;
                }
                global::Microsoft.UI.Xaml.Visibility targetValue = gemini_ui.GeneralMultiValueConverters.BooleanToVisibility(val);
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    gemini_ui.BrushesView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj32, (global::Microsoft.UI.Xaml.Visibility) targetValue);
                }
            }

            private void Invoke_gemini_ui_BrushItemDataMultiValueConverters_M_BrushSizeViewVisibility_1670529458(global::System.Int32 phase)
            {
                bool val;
                if (!TryGet_HasSize(out val))
                {
                    return;
                }
                bool val_0;
                if (!TryGet_IsRecentBrush(out val_0))
                {
                    return;
                }
                global::Microsoft.UI.Xaml.Visibility targetValue = gemini_ui.BrushItemDataMultiValueConverters.BrushSizeViewVisibility(val, val_0);
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    gemini_ui.BrushesView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj33, (global::Microsoft.UI.Xaml.Visibility) targetValue);
                }
            }

            private void Invoke_gemini_ui_BrushItemDataMultiValueConverters_M_BrushSizeAndToolTypeToPixelSizeText_2192094298(global::System.Int32 phase)
            {
                double val;
                if (!TryGet_Size(out val))
                {
                    return;
                }
                gemini_uwp_bridge.ToolType val_0;
                if (!TryGet_BrushToolType(out val_0))
                {
                    return;
                }
                string targetValue = gemini_ui.BrushItemDataMultiValueConverters.BrushSizeAndToolTypeToPixelSizeText(val, val_0);
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    gemini_ui.BrushesView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj33, (global::System.String) targetValue, null);
                }
            }
            private void Invoke_gemini_ui_BrushItemDataMultiValueConverters_M_RecentBrushSizeViewVisibility_1670529458(global::System.Int32 phase)
            {
                bool val;
                if (!TryGet_HasSize(out val))
                {
                    return;
                }
                bool val_0;
                if (!TryGet_IsRecentBrush(out val_0))
                {
                    return;
                }
                global::Microsoft.UI.Xaml.Visibility targetValue = gemini_ui.BrushItemDataMultiValueConverters.RecentBrushSizeViewVisibility(val, val_0);
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    gemini_ui.BrushesView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj34, (global::Microsoft.UI.Xaml.Visibility) targetValue);
                }
            }

            private void Invoke_gemini_ui_BrushItemDataMultiValueConverters_M_BrushSizeAndToolTypeToPixelSizeText_1560468580(global::System.Int32 phase)
            {
                double val;
                if (!TryGet_RecentBrushSize(out val))
                {
                    return;
                }
                gemini_uwp_bridge.ToolType val_0;
                if (!TryGet_BrushToolType(out val_0))
                {
                    return;
                }
                string targetValue = gemini_ui.BrushItemDataMultiValueConverters.BrushSizeAndToolTypeToPixelSizeText(val, val_0);
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    gemini_ui.BrushesView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj34, (global::System.String) targetValue, null);
                }
            }

            private void Invoke_gemini_ui_GeneralMultiValueConverters_M_ColorDataToBrush_3593403025(global::System.Int32 phase)
            {
                gemini_uwp_bridge.IColorData val;
                if (!TryGet_BrushColor(out val))
                {
                    return;
                }
                global::Microsoft.UI.Xaml.Media.Brush targetValue = gemini_ui.GeneralMultiValueConverters.ColorDataToBrush(val);
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    gemini_ui.BrushesView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Shapes_Shape_Fill(obj35, (global::Microsoft.UI.Xaml.Media.Brush) targetValue, null);
                }
            }

            private void Invoke_gemini_ui_BrushMultiValueConverters_M_ColorChipBorderThicknessForAppMode_3317774265(global::System.Int32 phase)
            {
                bool val;
                if (!TryGet_HasColor(out val))
                {
                    return;
                }
                gemini_uwp_bridge.IColorData val_0;
                if (!TryGet_BrushColor(out val_0))
                {
                    return;
                }
                double targetValue = gemini_ui.BrushMultiValueConverters.ColorChipBorderThicknessForAppMode(val, val_0);
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    gemini_ui.BrushesView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Shapes_Shape_StrokeThickness(obj35, (global::System.Double) targetValue);
                }
            }

            private void Invoke_gemini_ui_BrushItemDataMultiValueConverters_M_BrushLoadingButNotPriorityVisibility_2766715622(global::System.Int32 phase)
            {
                bool val;
                if (!TryGet_IsBrushLoaded(out val))
                {
                    return;
                }
                bool val_0;
                if (!TryGet_FailedToDownload(out val_0))
                {
                    return;
                }
                bool val_1;
                if (!TryGet_IsBrushPriorityLoading(out val_1))
                {
                    return;
                }
                global::Microsoft.UI.Xaml.Visibility targetValue = gemini_ui.BrushItemDataMultiValueConverters.BrushLoadingButNotPriorityVisibility(val, val_0, val_1);
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    gemini_ui.BrushesView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj36, (global::Microsoft.UI.Xaml.Visibility) targetValue);
                }
            }

            private void Invoke_gemini_ui_BrushMultiValueConverters_M_BrushIndexToLoadingColorBrush_3302476546(global::System.Int32 phase)
            {
                int val;
                if (!TryGet_BrushPosition_BrushIndex(out val))
                {
                    return;
                }
                global::Microsoft.UI.Xaml.Media.SolidColorBrush targetValue = gemini_ui.BrushMultiValueConverters.BrushIndexToLoadingColorBrush(val);
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    gemini_ui.BrushesView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Shapes_Shape_Fill(obj36, (global::Microsoft.UI.Xaml.Media.SolidColorBrush) targetValue, null);
                }
            }

            private void Invoke_gemini_ui_BrushItemDataMultiValueConverters_M_BrushPriorityLoadingButNotFailedVisibility_3134545969(global::System.Int32 phase)
            {
                bool val;
                if (!TryGet_IsBrushPriorityLoading(out val))
                {
                    return;
                }
                bool val_0;
                if (!TryGet_FailedToDownload(out val_0))
                {
                    return;
                }
                global::Microsoft.UI.Xaml.Visibility targetValue = gemini_ui.BrushItemDataMultiValueConverters.BrushPriorityLoadingButNotFailedVisibility(val, val_0);
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    gemini_ui.BrushesView.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj37, (global::Microsoft.UI.Xaml.Visibility) targetValue);
                }
            }

            private void CompleteUpdate(int phase)
            {
                var updateMethods = PendingFunctionBindings;
                PendingFunctionBindings = new Dictionary<string, InvokeFunctionDelegate>();
                foreach (KeyValuePair<string, InvokeFunctionDelegate> pair in updateMethods)
                {
                    pair.Value(phase);
                }
            }

            private void Update_(gemini_uwp_bridge.BrushItemData obj, int phase)
            {
                bindingsTracking.UpdateChildListeners_(obj);
                if (obj != null)
                {
                    if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                    {
                        Update_IsHidden(obj.IsHidden, phase);
                        Update_Name(obj.Name, phase);
                        Update_FailedToDownload(obj.FailedToDownload, phase);
                        Update_IsSelected(obj.IsSelected, phase);
                        Update_AutomationId(obj.AutomationId, phase);
                        Update_HasColor(obj.HasColor, phase);
                        Update_BrushColor(obj.BrushColor, phase);
                        Update_IsBrushLoaded(obj.IsBrushLoaded, phase);
                        Update_ImagePath(obj.ImagePath, phase);
                        Update_HasColoredThumbnail(obj.HasColoredThumbnail, phase);
                        Update_HasFavorite(obj.HasFavorite, phase);
                        Update_IsFavorite(obj.IsFavorite, phase);
                        Update_IsPremium(obj.IsPremium, phase);
                        Update_HasSize(obj.HasSize, phase);
                        Update_IsRecentBrush(obj.IsRecentBrush, phase);
                        Update_Size(obj.Size, phase);
                        Update_BrushToolType(obj.BrushToolType, phase);
                        Update_RecentBrushSize(obj.RecentBrushSize, phase);
                        Update_IsBrushPriorityLoading(obj.IsBrushPriorityLoading, phase);
                        Update_BrushPosition(obj.BrushPosition, phase);
                    }
                }
                Update_gemini_ui_GeneralMultiValueConverters_M_InvertedBooleanToVisibility_3793482208(phase);
                Update_gemini_ui_GeneralMultiValueConverters_M_BooleanToVisibility_220303153(phase);
                Update_gemini_ui_BrushMultiValueConverters_M_SelectedToBorderColorBrush_2566952768(phase);
                Update_gemini_ui_BrushMultiValueConverters_M_SelectedToBorderThickness_2566952768(phase);
                Update_gemini_ui_BrushMultiValueConverters_M_ThumbnailBackgroundForAppMode_3317774265(phase);
                Update_gemini_ui_BrushItemDataMultiValueConverters_M_BrushLoadedAndFailedToBrushLoadedVisibility_2083395198(phase);
                Update_gemini_ui_GeneralMultiValueConverters_M_UriForPathString_3202096119(phase);
                Update_gemini_ui_GeneralMultiValueConverters_M_InvertedBoolean_1913260498(phase);
                Update_gemini_ui_BrushMultiValueConverters_M_ThumbnailColorForAppMode_3688991265(phase);
                Update_gemini_ui_GeneralMultiValueConverters_M_InvertedBooleanToVisibility_220303153(phase);
                Update_gemini_ui_BrushItemDataMultiValueConverters_M_SelectedAndHasFavoriteToBrushNameMargin_879055870(phase);
                Update_gemini_ui_BrushMultiValueConverters_M_SelectedToBrushNameColorBrush_2566952768(phase);
                Update_gemini_ui_BrushItemDataMultiValueConverters_M_SelectedAndHasFavoriteToVisibility_879055870(phase);
                Update_gemini_ui_GeneralMultiValueConverters_M_BooleanToVisibility_569703478(phase);
                Update_gemini_ui_GeneralMultiValueConverters_M_BooleanToVisibility_2319894851(phase);
                Update_gemini_ui_BrushItemDataMultiValueConverters_M_BrushSizeViewVisibility_1670529458(phase);
                Update_gemini_ui_BrushItemDataMultiValueConverters_M_BrushSizeAndToolTypeToPixelSizeText_2192094298(phase);
                Update_gemini_ui_ThemeManager_Instance(gemini_ui.ThemeManager.Instance, phase);
                Update_gemini_ui_BrushItemDataMultiValueConverters_M_RecentBrushSizeViewVisibility_1670529458(phase);
                Update_gemini_ui_BrushItemDataMultiValueConverters_M_BrushSizeAndToolTypeToPixelSizeText_1560468580(phase);
                Update_gemini_ui_GeneralMultiValueConverters_M_ColorDataToBrush_3593403025(phase);
                Update_gemini_ui_BrushMultiValueConverters_M_ColorChipBorderThicknessForAppMode_3317774265(phase);
                Update_gemini_ui_BrushItemDataMultiValueConverters_M_BrushLoadingButNotPriorityVisibility_2766715622(phase);
                Update_gemini_ui_BrushMultiValueConverters_M_BrushIndexToLoadingColorBrush_3302476546(phase);
                Update_gemini_ui_BrushItemDataMultiValueConverters_M_BrushPriorityLoadingButNotFailedVisibility_3134545969(phase);
                CompleteUpdate(phase);
            }
            private void Update_IsHidden(bool obj, int phase)
            {
                Update_gemini_ui_GeneralMultiValueConverters_M_InvertedBooleanToVisibility_3793482208(phase);
            }

            private void Update_gemini_ui_GeneralMultiValueConverters_M_InvertedBooleanToVisibility_3793482208(int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    PendingFunctionBindings["gemini_ui_GeneralMultiValueConverters_M_InvertedBooleanToVisibility_3793482208"] = this.Invoke_gemini_ui_GeneralMultiValueConverters_M_InvertedBooleanToVisibility_3793482208;
                }
            }

            private void Update_Name(string obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    if (obj18.Target as global::Microsoft.UI.Xaml.Controls.RelativePanel != null) { gemini_ui.BrushesView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(obj18.Target as global::Microsoft.UI.Xaml.Controls.RelativePanel, (global::System.String) obj, null); }
                    gemini_ui.BrushesView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj25, (global::System.String) obj, null);
                    gemini_ui.BrushesView.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(obj25, obj, null);
                    gemini_ui.BrushesView.XamlBindingSetters.Set_Adobe_SpectrumComponents_Controls_SpectrumTooltip_Text(obj31, (global::System.String) obj, null);
                }
            }

            private void Update_FailedToDownload(bool obj, int phase)
            {
                Update_gemini_ui_GeneralMultiValueConverters_M_BooleanToVisibility_220303153(phase);
                Update_gemini_ui_BrushItemDataMultiValueConverters_M_BrushLoadedAndFailedToBrushLoadedVisibility_2083395198(phase);
                Update_gemini_ui_GeneralMultiValueConverters_M_InvertedBooleanToVisibility_220303153(phase);
                Update_gemini_ui_BrushItemDataMultiValueConverters_M_BrushLoadingButNotPriorityVisibility_2766715622(phase);
                Update_gemini_ui_BrushItemDataMultiValueConverters_M_BrushPriorityLoadingButNotFailedVisibility_3134545969(phase);
            }

            private void Update_gemini_ui_GeneralMultiValueConverters_M_BooleanToVisibility_220303153(int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    PendingFunctionBindings["gemini_ui_GeneralMultiValueConverters_M_BooleanToVisibility_220303153"] = this.Invoke_gemini_ui_GeneralMultiValueConverters_M_BooleanToVisibility_220303153;
                }
            }

            private void Update_IsSelected(bool obj, int phase)
            {
                Update_gemini_ui_BrushMultiValueConverters_M_SelectedToBorderColorBrush_2566952768(phase);
                Update_gemini_ui_BrushMultiValueConverters_M_SelectedToBorderThickness_2566952768(phase);
                Update_gemini_ui_BrushItemDataMultiValueConverters_M_SelectedAndHasFavoriteToBrushNameMargin_879055870(phase);
                Update_gemini_ui_BrushMultiValueConverters_M_SelectedToBrushNameColorBrush_2566952768(phase);
                Update_gemini_ui_BrushItemDataMultiValueConverters_M_SelectedAndHasFavoriteToVisibility_879055870(phase);
            }
            private void Update_gemini_ui_BrushMultiValueConverters_M_SelectedToBorderColorBrush_2566952768(int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    PendingFunctionBindings["gemini_ui_BrushMultiValueConverters_M_SelectedToBorderColorBrush_2566952768"] = this.Invoke_gemini_ui_BrushMultiValueConverters_M_SelectedToBorderColorBrush_2566952768;
                }
            }
        }
    }
}
#pragma warning restore IDE1006
