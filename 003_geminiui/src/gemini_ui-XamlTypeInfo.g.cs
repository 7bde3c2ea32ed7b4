namespace gemini_ui
{
    public sealed partial class DocumentBrowser : global::Microsoft.UI.Xaml.Controls.RelativePanel, global::System.ComponentModel.INotifyPropertyChanged, global::Microsoft.UI.Xaml.Markup.IComponentConnector
    {
        private partial class DocumentBrowser_obj28_Bindings : global::Microsoft.UI.Xaml.IDataTemplateExtension, global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent, global::Microsoft.UI.Xaml.Markup.IComponentConnector, global::gemini_ui.DocumentBrowser.IDocumentBrowser_Bindings
        {
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2309")]
            [global::System.Diagnostics.DebuggerNonUserCode]
            private partial class DocumentBrowser_obj28_BindingsTracking
            {
                private global::System.WeakReference<global::gemini_ui.DocumentBrowser.DocumentBrowser_obj28_Bindings> weakRefToBindingObj;

                private global::gemini_ui.ThemeManager cache_gemini_ui_ThemeManager_Instance;

                public DocumentBrowser_obj28_BindingsTracking(global::gemini_ui.DocumentBrowser.DocumentBrowser_obj28_Bindings obj)
                {
                    weakRefToBindingObj = new global::System.WeakReference<global::gemini_ui.DocumentBrowser.DocumentBrowser_obj28_Bindings>(obj);
                }

                public global::gemini_ui.DocumentBrowser.DocumentBrowser_obj28_Bindings TryGetBindingObject()
                {
                    global::gemini_ui.DocumentBrowser.DocumentBrowser_obj28_Bindings bindingObject = null;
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
            }

            private void Invoke_M_BatchOperationsModeDocumentSelectedColorBrushForGridView_2200285113(global::System.Int32 phase)
            {
                global::System.Boolean boolValue;
                if (!TryGet_BatchOperationsDocumentSelectCheckboxChecked(out boolValue))
                    return;

                global::Microsoft.UI.Xaml.Media.Brush targetVariable = dataRoot.BatchOperationsModeDocumentSelectedColorBrushForGridView(boolValue);
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0)
                {
                    global::gemini_ui.DocumentBrowser.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_RelativePanel_BorderBrush(obj29, targetVariable, null);
                }
            }
            private void Invoke_gemini_ui_GeneralMultiValueConverters_M_InvertedBooleanToVisibility_23100094(global::System.Int32 phase)
            {
                global::System.Boolean boolValue;
                if (!TryGet_InBatchOperationsMode(out boolValue))
                    return;

                global::Microsoft.UI.Xaml.Visibility targetVariable = global::gemini_ui.GeneralMultiValueConverters.InvertedBooleanToVisibility(boolValue);
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0)
                {
                    global::gemini_ui.DocumentBrowser.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj30, targetVariable);
                }
            }
            private void Invoke_gemini_ui_GeneralMultiValueConverters_M_BooleanToVisibility_3344463735(global::System.Int32 phase)
            {
                global::System.Boolean boolValue;
                if (!TryGet_BatchOperationsDocumentSelectCheckboxVisible(out boolValue))
                    return;

                global::Microsoft.UI.Xaml.Visibility targetVariable = global::gemini_ui.GeneralMultiValueConverters.BooleanToVisibility(boolValue);
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0)
                {
                    global::gemini_ui.DocumentBrowser.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj41, targetVariable);
                    global::gemini_ui.DocumentBrowser.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj42, targetVariable);
                    global::gemini_ui.DocumentBrowser.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj43, targetVariable);
                }
            }
            private void Invoke_gemini_ui_DocumentBrowserMultiValueConverters_M_SyncStatusToImage_4207203848(global::System.Int32 phase)
            {
                global::gemini_uwp_bridge.DocumentSyncStatus targetVariableConversionValue;
                if (!TryGet_SyncStatus(out targetVariableConversionValue))
                    return;

                global::System.Uri targetVariable = global::gemini_ui.DocumentBrowserMultiValueConverters.SyncStatusToImage(targetVariableConversionValue);
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0)
                {
                    global::gemini_ui.DocumentBrowser.XamlBindingSetters.Set_Microsoft_UI_Xaml_Media_Imaging_BitmapImage_UriSource(obj44, targetVariable, null);
                }
            }
            private void CompleteUpdate(global::System.Int32 phase)
            {
                global::System.Collections.Generic.Dictionary<string, InvokeFunctionDelegate> buffer = PendingFunctionBindings;
                PendingFunctionBindings = new global::System.Collections.Generic.Dictionary<string, InvokeFunctionDelegate>();
                foreach(InvokeFunctionDelegate function in buffer.Values)
                {
                    function.Invoke(phase);
                }
            }

            private void Update_(global::gemini_ui.Document obj, int phase)
            {
                bindingsTracking.UpdateChildListeners_(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0)
                    {
                        Update_CanDragItem(obj.CanDragItem, phase);
                        Update_Index(obj.Index, phase);
                        Update_Opacity(obj.Opacity, phase);
                    }
                    if ((phase & ((1 << 31) | (1 << 0))) != 0)
                    {
                        Update_AutomationId(obj.AutomationId, phase);
                        Update_AutomationName(obj.AutomationName, phase);
                    }
                    if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0)
                    {
                        Update_BatchOperationsDocumentSelectCheckboxChecked(obj.BatchOperationsDocumentSelectCheckboxChecked, phase);
                        Update_M_BatchOperationsModeDocumentSelectedColorBrushForGridView_2200285113(phase);
                        Update_InBatchOperationsMode(obj.InBatchOperationsMode, phase);
                        Update_IsShowMoreButtonVisible(obj.IsShowMoreButtonVisible, phase);
                        Update_IsSyncStatusVisible(obj.IsSyncStatusVisible, phase);
                        Update_BadgeAutomationId(obj.BadgeAutomationId, phase);
                        Update_BadgeAutomationName(obj.BadgeAutomationName, phase);
                        Update_BatchOperationsDocumentSelectCheckboxVisible(obj.BatchOperationsDocumentSelectCheckboxVisible, phase);
                        Update_SyncStatus(obj.SyncStatus, phase);
                        Update_CheckerboardVisibility(obj.CheckerboardVisibility, phase);
                    }
                    if ((phase & ((1 << 31) | (1 << 30) | (1 << 0) | (1 << 1))) != 0)
                    {
                        Update_Name(obj.Name, phase);
                        Update_CreatedDate(obj.CreatedDate, phase);
                        Update_IsCreateDateVisibile(obj.IsCreateDateVisibile, phase);
                        Update_ModifiedDate(obj.ModifiedDate, phase);
                        Update_IsModifyDateVisibile(obj.IsModifyDateVisibile, phase);
                        Update_SharedDate(obj.SharedDate, phase);
                        Update_IsSharedDateVisibile(obj.IsSharedDateVisibile, phase);
                        Update_Location(obj.Location, phase);
                        Update_IsLocationVisible(obj.IsLocationVisible, phase);
                    }
                    if ((phase & ((1 << 31) | (1 << 30) | (1 << 0) | (1 << 2))) != 0)
                    {
                        Update_RenditionImageHeight(obj.RenditionImageHeight, phase);
                        Update_RenditionImageWidth(obj.RenditionImageWidth, phase);
                        Update_ThumbnailRendition(obj.ThumbnailRendition, phase);
                        Update_ImageBrushStretch(obj.ImageBrushStretch, phase);
                    }
                }
                Update_gemini_ui_GeneralMultiValueConverters_M_InvertedBooleanToVisibility_23100094(phase);
                Update_gemini_ui_GeneralMultiValueConverters_M_BooleanToVisibility_3344463735(phase);
                Update_gemini_ui_DocumentBrowserMultiValueConverters_M_SyncStatusToImage_4207203848(phase);
                Update_gemini_ui_ThemeManager_Instance(global::gemini_ui.ThemeManager.Instance, phase);
                CompleteUpdate(phase);
            }

            private void Update_CanDragItem(global::System.Boolean obj, int phase)
            {
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0)
                {
                    if ( obj28.Target as global::Microsoft.UI.Xaml.Controls.StackPanel != null )
                    {
                        global::gemini_ui.DocumentBrowser.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_CanDrag(obj28.Target as global::Microsoft.UI.Xaml.Controls.StackPanel, obj);
                    }
                }
            }
            private void Update_Index(global::System.String obj, int phase)
            {
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0)
                {
                    if ( obj28.Target as global::Microsoft.UI.Xaml.Controls.StackPanel != null )
                    {
                        global::gemini_ui.DocumentBrowser.XamlBindingSetters.Set_Microsoft_UI_Xaml_FrameworkElement_Tag(obj28.Target as global::Microsoft.UI.Xaml.Controls.StackPanel, obj, null);
                    }
                    global::gemini_ui.DocumentBrowser.XamlBindingSetters.Set_Microsoft_UI_Xaml_FrameworkElement_Tag(obj41, obj, null);
                    global::gemini_ui.DocumentBrowser.XamlBindingSetters.Set_Microsoft_UI_Xaml_FrameworkElement_Tag(obj43, obj, null);
                }
            }
            private void Update_Opacity(global::System.Double obj, int phase)
            {
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0)
                {
                    if ( obj28.Target as global::Microsoft.UI.Xaml.Controls.StackPanel != null )
                    {
                        global::gemini_ui.DocumentBrowser.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Opacity(obj28.Target as global::Microsoft.UI.Xaml.Controls.StackPanel, obj);
                    }
                }
            }
            private void Update_gemini_ui_ThemeManager_Instance(global::gemini_ui.ThemeManager obj, int phase)
            {
                bindingsTracking.UpdateChildListeners_gemini_ui_ThemeManager_Instance(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0)
                    {
                        Update_gemini_ui_ThemeManager_Instance_TransparentBrush(obj.TransparentBrush, phase);
                        Update_gemini_ui_ThemeManager_Instance_SpectrumGray200Brush(obj.SpectrumGray200Brush, phase);
                        Update_gemini_ui_ThemeManager_Instance_SpectrumGray400Brush(obj.SpectrumGray400Brush, phase);
                        Update_gemini_ui_ThemeManager_Instance_SpectrumGray50Brush(obj.SpectrumGray50Brush, phase);
                        Update_gemini_ui_ThemeManager_Instance_SpectrumBlue400Brush(obj.SpectrumBlue400Brush, phase);
                    }
                    if ((phase & ((1 << 31) | (1 << 30) | (1 << 0) | (1 << 1))) != 0)
                    {
                        Update_gemini_ui_ThemeManager_Instance_SpectrumGray700Brush(obj.SpectrumGray700Brush, phase);
                        Update_gemini_ui_ThemeManager_Instance_SpectrumGray900Brush(obj.SpectrumGray900Brush, phase);
                    }
                }
            }
            private void Update_gemini_ui_ThemeManager_Instance_TransparentBrush(global::Microsoft.UI.Xaml.Media.SolidColorBrush obj, int phase)
            {
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0)
                {
                    if ( obj28.Target as global::Microsoft.UI.Xaml.Controls.StackPanel != null )
                    {
                        global::gemini_ui.DocumentBrowser.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Panel_Background(obj28.Target as global::Microsoft.UI.Xaml.Controls.StackPanel, obj, null);
                    }
                    global::gemini_ui.DocumentBrowser.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Control_Background(obj31, obj, null);
                }
            }
            private void Update_AutomationId(global::System.String obj, int phase)
            {
                if ((phase & ((1 << 31) | (1 << 0))) != 0)
                {
                    if ( obj28.Target as global::Microsoft.UI.Xaml.Controls.StackPanel != null )
                    {
                        global::gemini_ui.DocumentBrowser.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_AutomationId(obj28.Target as global::Microsoft.UI.Xaml.Controls.StackPanel, obj, null);
                    }
                }
            }
            private void Update_AutomationName(global::System.String obj, int phase)
            {
                if ((phase & ((1 << 31) | (1 << 0))) != 0)
                {
                    if ( obj28.Target as global::Microsoft.UI.Xaml.Controls.StackPanel != null )
                    {
                        global::gemini_ui.DocumentBrowser.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(obj28.Target as global::Microsoft.UI.Xaml.Controls.StackPanel, obj, null);
                    }
                }
            }
            private void Update_gemini_ui_ThemeManager_Instance_SpectrumGray200Brush(global::Microsoft.UI.Xaml.Media.SolidColorBrush obj, int phase)
            {
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0)
                {
                     global::gemini_ui.DocumentBrowser.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Panel_Background(obj29, obj, null);
                }
            }
            private void Update_BatchOperationsDocumentSelectCheckboxChecked(global::System.Boolean obj, int phase)
            {
                Update_M_BatchOperationsModeDocumentSelectedColorBrushForGridView_2200285113(phase);
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0)
                {
                     global::gemini_ui.DocumentBrowser.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Primitives_ToggleButton_IsChecked(obj43, (global::System.Nullable<global::System.Boolean>)obj, null);
                }
            }
            private void Update_M_BatchOperationsModeDocumentSelectedColorBrushForGridView_2200285113(int phase)
            {
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0)
                {
                    PendingFunctionBindings["M_BatchOperationsModeDocumentSelectedColorBrushForGridView_2200285113"] = Invoke_M_BatchOperationsModeDocumentSelectedColorBrushForGridView_2200285113;
                }
            }
            private void Update_InBatchOperationsMode(global::System.Boolean obj, int phase)
            {
                Update_gemini_ui_GeneralMultiValueConverters_M_InvertedBooleanToVisibility_23100094(phase);
            }
            private void Update_gemini_ui_GeneralMultiValueConverters_M_InvertedBooleanToVisibility_23100094(int phase)
            {
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0)
                {
                    PendingFunctionBindings["gemini_ui_GeneralMultiValueConverters_M_InvertedBooleanToVisibility_23100094"] = Invoke_gemini_ui_GeneralMultiValueConverters_M_InvertedBooleanToVisibility_23100094;
                }
            }
            private void Update_IsShowMoreButtonVisible(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0)
                {
                     global::gemini_ui.DocumentBrowser.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj31, obj);
                }
            }
            private void Update_gemini_ui_ThemeManager_Instance_SpectrumGray700Brush(global::Microsoft.UI.Xaml.Media.SolidColorBrush obj, int phase)
            {
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0)
                {
                     global::gemini_ui.DocumentBrowser.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_IconElement_Foreground(obj32, obj, null);
                }
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 1))) != 0)
                {
                     global::gemini_ui.DocumentBrowser.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Foreground(obj35, obj, null);
                     global::gemini_ui.DocumentBrowser.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Foreground(obj36, obj, null);
                     global::gemini_ui.DocumentBrowser.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Foreground(obj37, obj, null);
                     global::gemini_ui.DocumentBrowser.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Foreground(obj38, obj, null);
                }
            }
            private void Update_Name(global::System.String obj, int phase)
            {
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 1))) != 0)
                {
                     global::gemini_ui.DocumentBrowser.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj34, obj, null);
                }
            }
            private void Update_gemini_ui_ThemeManager_Instance_SpectrumGray900Brush(global::Microsoft.UI.Xaml.Media.SolidColorBrush obj, int phase)
            {
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 1))) != 0)
                {
                     global::gemini_ui.DocumentBrowser.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Foreground(obj34, obj, null);
                }
            }
            private void Update_CreatedDate(global::System.String obj, int phase)
            {
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 1))) != 0)
                {
                     global::gemini_ui.DocumentBrowser.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj35, obj, null);
                }
            }
            private void Update_IsCreateDateVisibile(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 1))) != 0)
                {
                     global::gemini_ui.DocumentBrowser.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj35, obj);
                }
            }
            private void Update_ModifiedDate(global::System.String obj, int phase)
            {
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 1))) != 0)
                {
                     global::gemini_ui.DocumentBrowser.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj36, obj, null);
                }
            }
            private void Update_IsModifyDateVisibile(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 1))) != 0)
                {
                     global::gemini_ui.DocumentBrowser.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj36, obj);
                }
            }
            private void Update_SharedDate(global::System.String obj, int phase)
            {
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 1))) != 0)
                {
                     global::gemini_ui.DocumentBrowser.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj37, obj, null);
                }
            }
            private void Update_IsSharedDateVisibile(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 1))) != 0)
                {
                     global::gemini_ui.DocumentBrowser.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj37, obj);
                }
            }
            private void Update_Location(global::System.String obj, int phase)
            {
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 1))) != 0)
                {
                     global::gemini_ui.DocumentBrowser.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(obj38, obj, null);
                }
            }
            private void Update_IsLocationVisible(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 1))) != 0)
                {
                     global::gemini_ui.DocumentBrowser.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj38, obj);
                }
            }
            private void Update_gemini_ui_ThemeManager_Instance_SpectrumGray400Brush(global::Microsoft.UI.Xaml.Media.SolidColorBrush obj, int phase)
            {
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0)
                {
                     global::gemini_ui.DocumentBrowser.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Border_BorderBrush(obj39, obj, null);
                }
            }
            private void Update_IsSyncStatusVisible(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0)
                {
                     global::gemini_ui.DocumentBrowser.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj40, obj);
                }
            }
            private void Update_BadgeAutomationId(global::System.String obj, int phase)
            {
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0)
                {
                     global::gemini_ui.DocumentBrowser.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_AutomationId(obj40, obj, null);
                }
            }
            private void Update_BadgeAutomationName(global::System.String obj, int phase)
            {
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0)
                {
                     global::gemini_ui.DocumentBrowser.XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name(obj40, obj, null);
                }
            }
            private void Update_BatchOperationsDocumentSelectCheckboxVisible(global::System.Boolean obj, int phase)
            {
                Update_gemini_ui_GeneralMultiValueConverters_M_BooleanToVisibility_3344463735(phase);
            }
            private void Update_gemini_ui_GeneralMultiValueConverters_M_BooleanToVisibility_3344463735(int phase)
            {
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0)
                {
                    PendingFunctionBindings["gemini_ui_GeneralMultiValueConverters_M_BooleanToVisibility_3344463735"] = Invoke_gemini_ui_GeneralMultiValueConverters_M_BooleanToVisibility_3344463735;
                    PendingFunctionBindings["gemini_ui_GeneralMultiValueConverters_M_BooleanToVisibility_3344463735"] = Invoke_gemini_ui_GeneralMultiValueConverters_M_BooleanToVisibility_3344463735;
                    PendingFunctionBindings["gemini_ui_GeneralMultiValueConverters_M_BooleanToVisibility_3344463735"] = Invoke_gemini_ui_GeneralMultiValueConverters_M_BooleanToVisibility_3344463735;
                }
            }
            private void Update_gemini_ui_ThemeManager_Instance_SpectrumGray50Brush(global::Microsoft.UI.Xaml.Media.SolidColorBrush obj, int phase)
            {
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0)
                {
                     global::gemini_ui.DocumentBrowser.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Panel_Background(obj41, obj, null);
                }
            }
            private void Update_gemini_ui_ThemeManager_Instance_SpectrumBlue400Brush(global::Microsoft.UI.Xaml.Media.SolidColorBrush obj, int phase)
            {
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0)
                {
                     global::gemini_ui.DocumentBrowser.XamlBindingSetters.Set_Microsoft_UI_Xaml_FrameworkElement_FocusVisualPrimaryBrush(obj43, obj, null);
                }
            }
            private void Update_SyncStatus(global::gemini_uwp_bridge.DocumentSyncStatus obj, int phase)
            {
                Update_gemini_ui_DocumentBrowserMultiValueConverters_M_SyncStatusToImage_4207203848(phase);
            }
            private void Update_gemini_ui_DocumentBrowserMultiValueConverters_M_SyncStatusToImage_4207203848(int phase)
            {
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0)
                {
                    PendingFunctionBindings["gemini_ui_DocumentBrowserMultiValueConverters_M_SyncStatusToImage_4207203848"] = Invoke_gemini_ui_DocumentBrowserMultiValueConverters_M_SyncStatusToImage_4207203848;
                }
            }
            private void Update_RenditionImageHeight(global::System.Double obj, int phase)
            {
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0)
                {
                     global::gemini_ui.DocumentBrowser.XamlBindingSetters.Set_Microsoft_UI_Xaml_FrameworkElement_Height(obj45, obj);
                }
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 2))) != 0)
                {
                     global::gemini_ui.DocumentBrowser.XamlBindingSetters.Set_Microsoft_UI_Xaml_FrameworkElement_Height(obj46, obj);
                }
            }
            private void Update_RenditionImageWidth(global::System.Double obj, int phase)
            {
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0)
                {
                     global::gemini_ui.DocumentBrowser.XamlBindingSetters.Set_Microsoft_UI_Xaml_FrameworkElement_Width(obj45, obj);
                }
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 2))) != 0)
                {
                     global::gemini_ui.DocumentBrowser.XamlBindingSetters.Set_Microsoft_UI_Xaml_FrameworkElement_Width(obj46, obj);
                }
            }
            private void Update_CheckerboardVisibility(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0)
                {
                     global::gemini_ui.DocumentBrowser.XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility(obj45, obj);
                }
            }
            private void Update_ThumbnailRendition(global::Microsoft.UI.Xaml.Media.ImageSource obj, int phase)
            {
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 2))) != 0)
                {
                     global::gemini_ui.DocumentBrowser.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Image_Source(obj46, obj, null);
                }
            }
            private void Update_ImageBrushStretch(global::Microsoft.UI.Xaml.Media.Stretch obj, int phase)
            {
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 2))) != 0)
                {
                     global::gemini_ui.DocumentBrowser.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Image_Stretch(obj46, obj);
                }
            }
            private void UpdateTwoWay_43_IsChecked()
            {
                if (initialized)
                {
                    if (dataRoot != null)
                    {
                        dataRoot.BatchOperationsDocumentSelectCheckboxChecked = ((global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton)obj43).IsChecked.Value;
                    }
                }
            }
        }
    }
}
