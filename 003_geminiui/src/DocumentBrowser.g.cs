#pragma warning disable 1591

using System;

namespace gemini_ui
{
    partial class DocumentBrowser : 
        global::Microsoft.UI.Xaml.Markup.IComponentConnector
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2309")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private class DocumentBrowser_obj1_Bindings :
            global::Microsoft.UI.Xaml.Markup.IComponentConnector,
            IDocumentBrowser_Bindings
        {
            private global::gemini_ui.DocumentBrowser dataRoot;
            private bool initialized = false;
            private const int NOT_PHASED = (1 << 31);
            private const int DATA_CHANGED = (1 << 30);
			
			private global::Microsoft.UI.Xaml.Controls.GridView obj7;
			private global::Microsoft.UI.Xaml.Controls.ListView obj8;

            // Fields for each property that has a binding.
            // 
            private global::gemini_ui.DocumentBrowser.DocumentBrowser_obj1_Bindings.DocumentBrowser_obj1_BindingsTracking bindingsTracking;
			
            public DocumentBrowser_obj1_Bindings()
            {
                bindingsTracking = new global::gemini_ui.DocumentBrowser.DocumentBrowser_obj1_Bindings.DocumentBrowser_obj1_BindingsTracking(this);
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2309")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Connect(int connectionId, object target)
            {
                switch(connectionId)
                {
                    case 7:
                    {
                        this.obj7 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.GridView>(target);
                    }
                    break;
                    case 8:
                    {
                        this.obj8 = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.ListView>(target);
                    }
                    break;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2309")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target)
            {
                return null; 
            }

            public void Initialize()
            {
                if (!this.initialized)
                {
                    Update();
                }
            }
            
            // Undo any bindings that are still active.
            //
            public void StopTracking()
            {
                bindingsTracking.ReleaseAllListeners();
                this.initialized = false;
            }
            
            // Not implemented because this Bindings class does not implement the
            // ISupportsSafeDisconnect interface, or some of its properties use custom functions
            // and therefore cannot detect whether their target still exists.
            //
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2309")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void DisconnectUnloadedObject(int connectionId)
            {
                throw new global::System.ArgumentException("No unloadable elements to disconnect.");
            }

            public bool SetDataRoot(object newDataRoot)
            {
                bindingsTracking.ReleaseAllListeners();
                if (newDataRoot != null)
                {
                    dataRoot = global::WinRT.CastExtensions.As<global::gemini_ui.DocumentBrowser>(newDataRoot);
                    return true;
                }
                return false;
            }

            public void Activated(object obj, global::Microsoft.UI.Xaml.WindowActivatedEventArgs data)
            {
                Initialize();
            }

            public void Loading(global::Microsoft.UI.Xaml.FrameworkElement src, object data)
            {
                Initialize();
            }

            // Update all of the bindings.
            // 
            public void Update()
            {
                this.Update_(this.dataRoot, NOT_PHASED);
                this.initialized = true;
            }

            private void Update_(global::gemini_ui.DocumentBrowser obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_Documents(obj.Documents, phase);
                    }
                }
                //ThemeManager
                this.Update_gemini_ui_ThemeManager_Instance(ThemeManager.Instance, phase);
            }
            private void Update_Documents(global::System.Collections.ObjectModel.ObservableCollection<global::gemini_ui.Document> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_Documents(obj);
				if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                        global::gemini_ui.DocumentBrowser.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ItemsControl_ItemsSource(obj7, obj, null);
						global::gemini_ui.DocumentBrowser.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_ItemsControl_ItemsSource(obj8, obj, null);
                }
            }
            private void Update_gemini_ui_ThemeManager_Instance(gemini_ui.ThemeManager obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_gemini_ui_ThemeManager_Instance(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_gemini_ui_ThemeManager_Instance_SpectrumBlue400Brush(obj.SpectrumBlue400Brush, phase);
                        this.Update_gemini_ui_ThemeManager_Instance_SpectrumGray200Brush(obj.SpectrumGray200Brush, phase);
                    }
                }
            }
            private void Update_gemini_ui_ThemeManager_Instance_SpectrumBlue400Brush(global::Microsoft.UI.Xaml.Media.SolidColorBrush obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                        global::gemini_ui.DocumentBrowser.XamlBindingSetters.Set_Microsoft_UI_Xaml_FrameworkElement_FocusVisualPrimaryBrush(obj7, obj, null);
                }
            }
            private void Update_gemini_ui_ThemeManager_Instance_SpectrumGray200Brush(global::Microsoft.UI.Xaml.Media.SolidColorBrush obj, int phase)
            {
                if ((phase & (NOT_PHASED | DATA_CHANGED | (1 << 0))) != 0)
                {
                        global::gemini_ui.DocumentBrowser.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Control_BorderBrush(obj8, obj, null);
                }
            }
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2309")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private class DocumentBrowser_obj1_BindingsTracking 
            {
                private global::System.WeakReference<gemini_ui.DocumentBrowser.DocumentBrowser_obj1_Bindings> weakRefToBindingObj;

                private global::System.Collections.ObjectModel.ObservableCollection<global::gemini_ui.Document> cache_Documents;
                private global::gemini_ui.ThemeManager cache_gemini_ui_ThemeManager_Instance;

                public DocumentBrowser_obj1_BindingsTracking(global::gemini_ui.DocumentBrowser.DocumentBrowser_obj1_Bindings obj)
                {
                    weakRefToBindingObj = new global::System.WeakReference<gemini_ui.DocumentBrowser.DocumentBrowser_obj1_Bindings>(obj);
                }

                public gemini_ui.DocumentBrowser.DocumentBrowser_obj1_Bindings TryGetBindingObject()
                {
                    gemini_ui.DocumentBrowser.DocumentBrowser_obj1_Bindings bindingObject = null;
                    if (weakRefToBindingObj != null)
                    {
                        weakRefToBindingObj.TryGetTarget(out bindingObject);
                        if (bindingObject == null)
                        {
                            // The Bindings object has been GC'd, so set the WeakReference to null
                            // so that you avoid the TryGetTarget calls.
                            weakRefToBindingObj = null;
                            ReleaseAllListeners();
                        }
                    }

                    return bindingObject;
                }

                public void ReleaseAllListeners()
                {
                    
                    UpdateChildListeners_(null);
                    UpdateChildListeners_Documents(null);
                    UpdateChildListeners_gemini_ui_ThemeManager_Instance(null);
                }

                public void PropertyChanged_(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    gemini_ui.DocumentBrowser.DocumentBrowser_obj1_Bindings bindingObj = TryGetBindingObject();
                    if (bindingObj != null)
                    {
                        string propName = e.PropertyName;
                        gemini_ui.DocumentBrowser sourceObj = sender as gemini_ui.DocumentBrowser;
                        if (string.IsNullOrEmpty(propName))
                        {
                            /* Update all properties */
                            if (sourceObj != null)
                            {
                                bindingObj.Update_Documents(sourceObj.Documents, DATA_CHANGED);
                            }
                        }
                        else if (propName == "Documents")
                        {
                            if (sourceObj != null)
                            {
                                bindingObj.Update_Documents(sourceObj.Documents, DATA_CHANGED);
                            }
                        }
                    }
                }
                public void UpdateChildListeners_(gemini_ui.DocumentBrowser obj)
                {
                    gemini_ui.DocumentBrowser.DocumentBrowser_obj1_Bindings bindingsObject = TryGetBindingObject();
                    if (bindingsObject != null)
                    {
                        if (bindingsObject.dataRoot != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)bindingsObject.dataRoot).PropertyChanged -= PropertyChanged_;
                        }
                        if (obj != null)
                        {
                            bindingsObject.dataRoot = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_;
                        }
                    }
                }
                public void PropertyChanged_Documents(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    gemini_ui.DocumentBrowser.DocumentBrowser_obj1_Bindings bindingObj = TryGetBindingObject();
                    if (bindingObj != null)
                    {
                        string propName = e.PropertyName;
                        if (string.IsNullOrEmpty(propName))
                        {
                        }
                    }
                }
                
                public void CollectionChanged_Documents(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
                {
                    TryGetBindingObject();
                }

                public void UpdateChildListeners_Documents(global::System.Collections.ObjectModel.ObservableCollection<global::gemini_ui.Document> obj)
                {
                    if (obj != cache_Documents)
                    {
                        if (cache_Documents != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_Documents).PropertyChanged -= PropertyChanged_Documents;
                            ((global::System.Collections.Specialized.INotifyCollectionChanged)cache_Documents).CollectionChanged -= CollectionChanged_Documents;
                            cache_Documents = null;
                        }
                        if (obj != null)
                        {
                            cache_Documents = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_Documents;
                            ((global::System.Collections.Specialized.INotifyCollectionChanged)obj).CollectionChanged += CollectionChanged_Documents;
                        }
                    }
                }

                public void PropertyChanged_gemini_ui_ThemeManager_Instance(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    gemini_ui.DocumentBrowser.DocumentBrowser_obj1_Bindings bindingObj = TryGetBindingObject();
                    if (bindingObj != null)
                    {
                        string propName = e.PropertyName;
                        gemini_ui.ThemeManager sourceObj = sender as gemini_ui.ThemeManager;
                        if (string.IsNullOrEmpty(propName))
                        {
                            /* Update all properties */
                            if (sourceObj != null)
                            {
                                bindingObj.Update_gemini_ui_ThemeManager_Instance_SpectrumBlue400Brush(sourceObj.SpectrumBlue400Brush, DATA_CHANGED);
                                bindingObj.Update_gemini_ui_ThemeManager_Instance_SpectrumGray200Brush(sourceObj.SpectrumGray200Brush, DATA_CHANGED);
                            }
                        }
                        else if (propName == "SpectrumBlue400Brush")
                        {
                            if (sourceObj != null)
                            {
                                bindingObj.Update_gemini_ui_ThemeManager_Instance_SpectrumBlue400Brush(sourceObj.SpectrumBlue400Brush, DATA_CHANGED);
                            }
                        }
                        else if (propName == "SpectrumGray200Brush")
                        {
                            if (sourceObj != null)
                            {
                                bindingObj.Update_gemini_ui_ThemeManager_Instance_SpectrumGray200Brush(sourceObj.SpectrumGray200Brush, DATA_CHANGED);
                            }
                        }
                    }
                }
                
                public void UpdateChildListeners_gemini_ui_ThemeManager_Instance(global::gemini_ui.ThemeManager obj)
                {
                    if (obj != cache_gemini_ui_ThemeManager_Instance)
                    {
                        if (cache_gemini_ui_ThemeManager_Instance != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_gemini_ui_ThemeManager_Instance).PropertyChanged -= PropertyChanged_gemini_ui_ThemeManager_Instance;
                            cache_gemini_ui_ThemeManager_Instance = null;
                        }
                        if (obj != null)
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

namespace gemini_ui
{
    partial class DocumentBrowser : global::Microsoft.UI.Xaml.Controls.RelativePanel, global::Microsoft.UI.Xaml.Markup.IComponentConnector, global::System.ComponentModel.INotifyPropertyChanged
    {
        private partial class DocumentBrowser_obj28_Bindings :
            global::Microsoft.UI.Xaml.IDataTemplateExtension,
            global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent,
            global::Microsoft.UI.Xaml.Markup.IComponentConnector,
            IDocumentBrowser_Bindings 
        {
            private delegate void InvokeFunctionDelegate(int phase);

            private partial class DocumentBrowser_obj28_BindingsTracking 
            {
                public void PropertyChanged_(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    gemini_ui.DocumentBrowser.DocumentBrowser_obj28_Bindings bindingObj = TryGetBindingObject();
                    if (bindingObj != null)
                    {
                        string propName = e.PropertyName;
                        gemini_ui.Document sourceObj = sender as gemini_ui.Document;
                        if (string.IsNullOrEmpty(propName))
                        {
                            /* Update all properties */
                            if (sourceObj != null)
                            {
                                bindingObj.Update_CanDragItem(sourceObj.CanDragItem, DATA_CHANGED);
                                bindingObj.Update_Index(sourceObj.Index, DATA_CHANGED);
                                bindingObj.Update_Opacity(sourceObj.Opacity, DATA_CHANGED);
                                bindingObj.Update_BatchOperationsDocumentSelectCheckboxChecked(sourceObj.BatchOperationsDocumentSelectCheckboxChecked, DATA_CHANGED);
                                bindingObj.Update_M_BatchOperationsModeDocumentSelectedColorBrushForGridView_2200285113(DATA_CHANGED);
                                bindingObj.Update_InBatchOperationsMode(sourceObj.InBatchOperationsMode, DATA_CHANGED);
                                bindingObj.Update_IsShowMoreButtonVisible(sourceObj.IsShowMoreButtonVisible, DATA_CHANGED);
                                bindingObj.Update_IsSyncStatusVisible(sourceObj.IsSyncStatusVisible, DATA_CHANGED);
                                bindingObj.Update_BadgeAutomationId(sourceObj.BadgeAutomationId, DATA_CHANGED);
                                bindingObj.Update_BadgeAutomationName(sourceObj.BadgeAutomationName, DATA_CHANGED);
                                bindingObj.Update_BatchOperationsDocumentSelectCheckboxVisible(sourceObj.BatchOperationsDocumentSelectCheckboxVisible, DATA_CHANGED);
                                bindingObj.Update_SyncStatus(sourceObj.SyncStatus, DATA_CHANGED);
                                bindingObj.Update_CheckerboardVisibility(sourceObj.CheckerboardVisibility, DATA_CHANGED);
                                bindingObj.Update_Name(sourceObj.Name, DATA_CHANGED);
                                bindingObj.Update_CreatedDate(sourceObj.CreatedDate, DATA_CHANGED);
                                bindingObj.Update_IsCreateDateVisibile(sourceObj.IsCreateDateVisibile, DATA_CHANGED);
                                bindingObj.Update_ModifiedDate(sourceObj.ModifiedDate, DATA_CHANGED);
                                bindingObj.Update_IsModifyDateVisibile(sourceObj.IsModifyDateVisibile, DATA_CHANGED);
                                bindingObj.Update_SharedDate(sourceObj.SharedDate, DATA_CHANGED);
                                bindingObj.Update_IsSharedDateVisibile(sourceObj.IsSharedDateVisibile, DATA_CHANGED);
                                bindingObj.Update_Location(sourceObj.Location, DATA_CHANGED);
                                bindingObj.Update_IsLocationVisible(sourceObj.IsLocationVisible, DATA_CHANGED);
                                bindingObj.Update_RenditionImageHeight(sourceObj.RenditionImageHeight, DATA_CHANGED);
                                bindingObj.Update_RenditionImageWidth(sourceObj.RenditionImageWidth, DATA_CHANGED);
                                bindingObj.Update_ThumbnailRendition(sourceObj.ThumbnailRendition, DATA_CHANGED);
                                bindingObj.Update_ImageBrushStretch(sourceObj.ImageBrushStretch, DATA_CHANGED);
                            }
                        }
                        else if (propName == "CanDragItem")
                        {
                            if (sourceObj != null)
                            {
                                bindingObj.Update_CanDragItem(sourceObj.CanDragItem, DATA_CHANGED);
                            }
                        }
                        else if (propName == "Index")
                        {
                            if (sourceObj != null)
                            {
                                bindingObj.Update_Index(sourceObj.Index, DATA_CHANGED);
                            }
                        }
                        else if (propName == "Opacity")
                        {
                            if (sourceObj != null)
                            {
                                bindingObj.Update_Opacity(sourceObj.Opacity, DATA_CHANGED);
                            }
                        }
                        else if (propName == "BatchOperationsDocumentSelectCheckboxChecked")
                        {
                            if (sourceObj != null)
                            {
                                bindingObj.Update_BatchOperationsDocumentSelectCheckboxChecked(sourceObj.BatchOperationsDocumentSelectCheckboxChecked, DATA_CHANGED);
                            }
                        }
                        else if (propName == "InBatchOperationsMode")
                        {
                            if (sourceObj != null)
                            {
                                bindingObj.Update_InBatchOperationsMode(sourceObj.InBatchOperationsMode, DATA_CHANGED);
                            }
                        }
                        else if (propName == "IsShowMoreButtonVisible")
                        {
                            if (sourceObj != null)
                            {
                                bindingObj.Update_IsShowMoreButtonVisible(sourceObj.IsShowMoreButtonVisible, DATA_CHANGED);
                            }
                        }
                        else if (propName == "Name")
                        {
                            if (sourceObj != null)
                            {
                                bindingObj.Update_Name(sourceObj.Name, DATA_CHANGED);
                            }
                        }
                        else if (propName == "CreatedDate")
                        {
                            if (sourceObj != null)
                            {
                                bindingObj.Update_CreatedDate(sourceObj.CreatedDate, DATA_CHANGED);
                            }
                        }
                        else if (propName == "IsCreateDateVisibile")
                        {
                            if (sourceObj != null)
                            {
                                bindingObj.Update_IsCreateDateVisibile(sourceObj.IsCreateDateVisibile, DATA_CHANGED);
                            }
                        }
                        else if (propName == "ModifiedDate")
                        {
                            if (sourceObj != null)
                            {
                                bindingObj.Update_ModifiedDate(sourceObj.ModifiedDate, DATA_CHANGED);
                            }
                        }
                        else if (propName == "IsModifyDateVisibile")
                        {
                            if (sourceObj != null)
                            {
                                bindingObj.Update_IsModifyDateVisibile(sourceObj.IsModifyDateVisibile, DATA_CHANGED);
                            }
                        }
                        else if (propName == "SharedDate")
                        {
                            if (sourceObj != null)
                            {
                                bindingObj.Update_SharedDate(sourceObj.SharedDate, DATA_CHANGED);
                            }
                        }
                        else if (propName == "IsSharedDateVisibile")
                        {
                            if (sourceObj != null)
                            {
                                bindingObj.Update_IsSharedDateVisibile(sourceObj.IsSharedDateVisibile, DATA_CHANGED);
                            }
                        }
                        else if (propName == "Location")
                        {
                            if (sourceObj != null)
                            {
                                bindingObj.Update_Location(sourceObj.Location, DATA_CHANGED);
                            }
                        }
                        else if (propName == "IsLocationVisible")
                        {
                            if (sourceObj != null)
                            {
                                bindingObj.Update_IsLocationVisible(sourceObj.IsLocationVisible, DATA_CHANGED);
                            }
                        }
                        else if (propName == "IsSyncStatusVisible")
                        {
                            if (sourceObj != null)
                            {
                                bindingObj.Update_IsSyncStatusVisible(sourceObj.IsSyncStatusVisible, DATA_CHANGED);
                            }
                        }
                        else if (propName == "BadgeAutomationId")
                        {
                            if (sourceObj != null)
                            {
                                bindingObj.Update_BadgeAutomationId(sourceObj.BadgeAutomationId, DATA_CHANGED);
                            }
                        }
                        else if (propName == "BadgeAutomationName")
                        {
                            if (sourceObj != null)
                            {
                                bindingObj.Update_BadgeAutomationName(sourceObj.BadgeAutomationName, DATA_CHANGED);
                            }
                        }
                        else if (propName == "BatchOperationsDocumentSelectCheckboxVisible")
                        {
                            if (sourceObj != null)
                            {
                                bindingObj.Update_BatchOperationsDocumentSelectCheckboxVisible(sourceObj.BatchOperationsDocumentSelectCheckboxVisible, DATA_CHANGED);
                            }
                        }
                        else if (propName == "SyncStatus")
                        {
                            if (sourceObj != null)
                            {
                                bindingObj.Update_SyncStatus(sourceObj.SyncStatus, DATA_CHANGED);
                            }
                        }
                        else if (propName == "RenditionImageHeight")
                        {
                            if (sourceObj != null)
                            {
                                bindingObj.Update_RenditionImageHeight(sourceObj.RenditionImageHeight, DATA_CHANGED);
                            }
                        }
                        else if (propName == "RenditionImageWidth")
                        {
                            if (sourceObj != null)
                            {
                                bindingObj.Update_RenditionImageWidth(sourceObj.RenditionImageWidth, DATA_CHANGED);
                            }
                        }
                        else if (propName == "CheckerboardVisibility")
                        {
                            if (sourceObj != null)
                            {
                                bindingObj.Update_CheckerboardVisibility(sourceObj.CheckerboardVisibility, DATA_CHANGED);
                            }
                        }
                        else if (propName == "ThumbnailRendition")
                        {
                            if (sourceObj != null)
                            {
                                bindingObj.Update_ThumbnailRendition(sourceObj.ThumbnailRendition, DATA_CHANGED);
                            }
                        }
                        else if (propName == "ImageBrushStretch")
                        {
                            if (sourceObj != null)
                            {
                                bindingObj.Update_ImageBrushStretch(sourceObj.ImageBrushStretch, DATA_CHANGED);
                            }
                        }
                        else if (propName == "BatchOperationsModeDocumentSelectedColorBrushForGridView")
                        {
                            if (sourceObj != null)
                            {
                                bindingObj.Update_M_BatchOperationsModeDocumentSelectedColorBrushForGridView_2200285113(DATA_CHANGED);
                            }
                        }
                        bindingObj.CompleteUpdate(DATA_CHANGED);
                    }
                }
                public void UpdateChildListeners_(gemini_ui.Document obj)
                {
                    gemini_ui.DocumentBrowser.DocumentBrowser_obj28_Bindings bindingsObject = TryGetBindingObject();
                    if (bindingsObject != null)
                    {
                        if (bindingsObject.dataRoot != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)bindingsObject.dataRoot).PropertyChanged -= PropertyChanged_;
                        }
                        if (obj != null)
                        {
                            bindingsObject.dataRoot = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_;
                        }
                    }
                }
                // Event handler for PropertyChanged on this object instance.
                // Source path string: "ThemeManager.Instance"
                //
                public void PropertyChanged_gemini_ui_ThemeManager_Instance(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    gemini_ui.DocumentBrowser.DocumentBrowser_obj28_Bindings bindingObj = TryGetBindingObject();
                    if (bindingObj != null)
                    {
                        string propName = e.PropertyName;
                        gemini_ui.ThemeManager sourceObj = sender as gemini_ui.ThemeManager;
                        if (string.IsNullOrEmpty(propName))
                        {
                            /* Update all properties */
                            if (sourceObj != null)
                            {
                                bindingObj.Update_gemini_ui_ThemeManager_Instance_TransparentBrush(sourceObj.TransparentBrush, DATA_CHANGED);
                                bindingObj.Update_gemini_ui_ThemeManager_Instance_SpectrumGray200Brush(sourceObj.SpectrumGray200Brush, DATA_CHANGED);
                                bindingObj.Update_gemini_ui_ThemeManager_Instance_SpectrumGray400Brush(sourceObj.SpectrumGray400Brush, DATA_CHANGED);
                                bindingObj.Update_gemini_ui_ThemeManager_Instance_SpectrumGray50Brush(sourceObj.SpectrumGray50Brush, DATA_CHANGED);
                                bindingObj.Update_gemini_ui_ThemeManager_Instance_SpectrumBlue400Brush(sourceObj.SpectrumBlue400Brush, DATA_CHANGED);
                                bindingObj.Update_gemini_ui_ThemeManager_Instance_SpectrumGray700Brush(sourceObj.SpectrumGray700Brush, DATA_CHANGED);
                                bindingObj.Update_gemini_ui_ThemeManager_Instance_SpectrumGray900Brush(sourceObj.SpectrumGray900Brush, DATA_CHANGED);
                            }
                        }
                        else if (propName == "TransparentBrush")
                        {
                            if (sourceObj != null)
                            {
                                bindingObj.Update_gemini_ui_ThemeManager_Instance_TransparentBrush(sourceObj.TransparentBrush, DATA_CHANGED);
                            }
                        }
                        else if (propName == "SpectrumGray200Brush")
                        {
                            if (sourceObj != null)
                            {
                                bindingObj.Update_gemini_ui_ThemeManager_Instance_SpectrumGray200Brush(sourceObj.SpectrumGray200Brush, DATA_CHANGED);
                            }
                        }
                        else if (propName == "SpectrumGray700Brush")
                        {
                            if (sourceObj != null)
                            {
                                bindingObj.Update_gemini_ui_ThemeManager_Instance_SpectrumGray700Brush(sourceObj.SpectrumGray700Brush, DATA_CHANGED);
                            }
                        }
                        else if (propName == "SpectrumGray900Brush")
                        {
                            if (sourceObj != null)
                            {
                                bindingObj.Update_gemini_ui_ThemeManager_Instance_SpectrumGray900Brush(sourceObj.SpectrumGray900Brush, DATA_CHANGED);
                            }
                        }
                        else if (propName == "SpectrumGray400Brush")
                        {
                            if (sourceObj != null)
                            {
                                bindingObj.Update_gemini_ui_ThemeManager_Instance_SpectrumGray400Brush(sourceObj.SpectrumGray400Brush, DATA_CHANGED);
                            }
                        }
                        else if (propName == "SpectrumGray50Brush")
                        {
                            if (sourceObj != null)
                            {
                                bindingObj.Update_gemini_ui_ThemeManager_Instance_SpectrumGray50Brush(sourceObj.SpectrumGray50Brush, DATA_CHANGED);
                            }
                        }
                        else if (propName == "SpectrumBlue400Brush")
                        {
                            if (sourceObj != null)
                            {
                                bindingObj.Update_gemini_ui_ThemeManager_Instance_SpectrumBlue400Brush(sourceObj.SpectrumBlue400Brush, DATA_CHANGED);
                            }
                        }
                        bindingObj.CompleteUpdate(DATA_CHANGED);
                    }
                }
                
                public void UpdateChildListeners_gemini_ui_ThemeManager_Instance(global::gemini_ui.ThemeManager obj)
                {
                    if (obj != cache_gemini_ui_ThemeManager_Instance)
                    {
                        if (cache_gemini_ui_ThemeManager_Instance != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_gemini_ui_ThemeManager_Instance).PropertyChanged -= PropertyChanged_gemini_ui_ThemeManager_Instance;
                            cache_gemini_ui_ThemeManager_Instance = null;
                        }
                        if (obj != null)
                        {
                            cache_gemini_ui_ThemeManager_Instance = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_gemini_ui_ThemeManager_Instance;
                        }
                    }
                }

                // IsChecked
                public void RegisterTwoWayListener_43(global::Adobe.SpectrumComponents.Controls.SpectrumCheckbox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty,
                        (global::Microsoft.UI.Xaml.DependencyObject sender, global::Microsoft.UI.Xaml.DependencyProperty prop) => 
                        {
                            gemini_ui.DocumentBrowser.DocumentBrowser_obj28_Bindings bindings = TryGetBindingObject();
                            if(bindings != null)
                            {
                                bindings.UpdateTwoWay_43_IsChecked(); 
                            }
                            return;
                        }
                    ); 
                }

            }
        }

        private async void RestoreScrollPosition()
        {
            DispatcherQueueObject dispatcherQueueObject = new DispatcherQueueObject();
            FuncToExecute restoreScrollPosition = () =>
            {
                if (_scrollViewer != null)
                {
                    _scrollViewer.ChangeView(null, _scrollViewerPosition, null, true);
                }
                return true;
            };
            await dispatcherQueueObject.EnqueueInDispatcherQueue(global::Microsoft.UI.Dispatching.DispatcherQueuePriority.Normal, restoreScrollPosition);
        }
    }
}
#pragma warning restore 1591
