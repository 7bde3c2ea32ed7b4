/*
 * Binds one Document item to the elements of a list item template. A bindings object records the
 * template's elements by connection id, takes a Document as its data root, and pushes Document
 * properties, ThemeManager.Instance brushes and converter results onto those elements. Data enters
 * through SetDataRoot, either from a DataContextChanged event or from list-driven ProcessBindings.
 * Update_ then walks every bound path under a phase bitmask: it sets plain properties at once and
 * queues function bindings in PendingFunctionBindings, which CompleteUpdate runs last. The
 * XamlBindingSetters helpers make the final property writes and substitute a converted fallback
 * when a value is null. Recycle and StopTracking drop listeners so a recycled container can be
 * bound again.
 */
namespace gemini_ui
{
    public sealed partial class DocumentBrowser : global::Microsoft.UI.Xaml.Controls.RelativePanel, global::System.ComponentModel.INotifyPropertyChanged, global::Microsoft.UI.Xaml.Markup.IComponentConnector
    {
        private static partial class XamlBindingSetters
        {
            /// <summary>
            /// Each setter with a targetNullValue parameter writes a value to one element property.
            /// When the value is null and a fallback string is given, it first converts that string
            /// to the property type with XamlBindingHelper.ConvertValue. Every call in this file
            /// passes default(string), which is null, so the fallback branch is skipped and a null
            /// brush is written as is.
            /// </summary>
            public static void Set_Microsoft_UI_Xaml_Controls_Grid_BorderBrush(global::Microsoft.UI.Xaml.Controls.Grid obj, global::Microsoft.UI.Xaml.Media.Brush value, string targetNullValue)
            {
                // Both conditions are needed. A non-null value is written unchanged, and a null
                // value with no fallback string stays null.
                if (value == null && targetNullValue != null)
                {
                    value = (global::Microsoft.UI.Xaml.Media.Brush)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Microsoft.UI.Xaml.Media.Brush), targetNullValue);
                }

                obj.BorderBrush = value;
            }
            /// <summary>
            /// Unlike the brush setters, the string fallback here needs no conversion and is
            /// assigned directly.
            /// </summary>
            public static void Set_Microsoft_UI_Xaml_Controls_TextBlock_Text(global::Microsoft.UI.Xaml.Controls.TextBlock obj, string value, string targetNullValue)
            {
                if (value == null && targetNullValue != null)
                {
                    value = targetNullValue;
                }

                // The ?? keeps the TextBlock from ever receiving null. With value and fallback
                // both null, Text becomes an empty string.
                obj.Text = value ?? global::System.String.Empty;
            }
            public static void Set_Microsoft_UI_Xaml_Controls_TextBlock_Foreground(global::Microsoft.UI.Xaml.Controls.TextBlock obj, global::Microsoft.UI.Xaml.Media.Brush value, string targetNullValue)
            {
                if (value == null && targetNullValue != null)
                {
                    value = (global::Microsoft.UI.Xaml.Media.Brush)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Microsoft.UI.Xaml.Media.Brush), targetNullValue);
                }

                obj.Foreground = value;
            }
            /// <summary>
            /// Width and Height take a double, which cannot be null, so these setters have no
            /// fallback parameter and write straight through.
            /// </summary>
            public static void Set_Microsoft_UI_Xaml_FrameworkElement_Width(global::Microsoft.UI.Xaml.FrameworkElement obj, double value)
            {
                obj.Width = value;
            }
            /// <summary>
            /// The fallback string is converted to a Uri. The SyncStatusToImage converter result
            /// reaches the BitmapImage in obj18 through this setter.
            /// </summary>
            public static void Set_Microsoft_UI_Xaml_Media_Imaging_BitmapImage_UriSource(global::Microsoft.UI.Xaml.Media.Imaging.BitmapImage obj, global::System.Uri value, string targetNullValue)
            {
                if (value == null && targetNullValue != null)
                {
                    value = (global::System.Uri)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Uri), targetNullValue);
                }

                obj.UriSource = value;
            }
            /// <summary>
            /// Same null-fallback pattern as the TextBlock foreground setter, applied to an icon
            /// element's Foreground.
            /// </summary>
            public static void Set_Microsoft_UI_Xaml_Controls_IconElement_Foreground(global::Microsoft.UI.Xaml.Controls.IconElement obj, global::Microsoft.UI.Xaml.Media.Brush value, string targetNullValue)
            {
                if (value == null && targetNullValue != null)
                {
                    value = (global::Microsoft.UI.Xaml.Media.Brush)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Microsoft.UI.Xaml.Media.Brush), targetNullValue);
                }

                obj.Foreground = value;
            }
            public static void Set_Microsoft_UI_Xaml_FrameworkElement_Height(global::Microsoft.UI.Xaml.FrameworkElement obj, double value)
            {
                obj.Height = value;
            }
            /// <summary>
            /// A fallback string would be converted to an ImageSource before being written to
            /// Source.
            /// </summary>
            public static void Set_Microsoft_UI_Xaml_Controls_Image_Source(global::Microsoft.UI.Xaml.Controls.Image obj, global::Microsoft.UI.Xaml.Media.ImageSource value, string targetNullValue)
            {
                if (value == null && targetNullValue != null)
                {
                    value = (global::Microsoft.UI.Xaml.Media.ImageSource)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Microsoft.UI.Xaml.Media.ImageSource), targetNullValue);
                }

                obj.Source = value;
            }
            /// <summary>
            /// Stretch is an enum value, so there is nothing null to replace.
            /// </summary>
            public static void Set_Microsoft_UI_Xaml_Controls_Image_Stretch(global::Microsoft.UI.Xaml.Controls.Image obj, global::Microsoft.UI.Xaml.Media.Stretch value)
            {
                obj.Stretch = value;
            }
            /// <summary>
            /// Same null-fallback pattern as the Grid border setter, for a Border element.
            /// </summary>
            public static void Set_Microsoft_UI_Xaml_Controls_Border_BorderBrush(global::Microsoft.UI.Xaml.Controls.Border obj, global::Microsoft.UI.Xaml.Media.Brush value, string targetNullValue)
            {
                if (value == null && targetNullValue != null)
                {
                    value = (global::Microsoft.UI.Xaml.Media.Brush)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Microsoft.UI.Xaml.Media.Brush), targetNullValue);
                }

                obj.BorderBrush = value;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2309")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private partial class DocumentBrowser_obj10_Bindings : global::Microsoft.UI.Xaml.IDataTemplateExtension, global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent, global::Microsoft.UI.Xaml.Markup.IComponentConnector, DocumentBrowser.IDocumentBrowser_Bindings
        {

            /// <summary>
            /// The Document currently shown. Only SetDataRoot replaces it, and only with a non-null
            /// object, so a null data context leaves the previous Document in place. The queued
            /// function bindings read their inputs from this field.
            /// </summary>
            private Document dataRoot;
            /// <summary>
            /// Set after a full Update or a phase-0 pass. Initialize checks it so a second call
            /// does nothing, and StopTracking clears it so the next Initialize rebuilds everything.
            /// </summary>
            private bool initialized = false;
            /// <summary>
            /// The sign bit, equal to int.MinValue. Update passes it to mean an unphased refresh,
            /// and every mask in this class includes it, so an unphased pass writes every target.
            /// </summary>
            private const int NOT_PHASED = (1 << 31);
            /// <summary>
            /// Bit 30. Masks that include it let a data-change pass rewrite a target. The
            /// AutomationId and AutomationName masks leave it out, so those two are written only in
            /// phase 0 or in an unphased pass.
            /// </summary>
            private const int DATA_CHANGED = (1 << 30);
            /// <summary>
            /// Guards the unsubscription in ProcessBindings so the DataContextChanged handler is
            /// removed at most once per bindings object.
            /// </summary>
            private bool removedDataContextHandler = false;

            /// <summary>
            /// Function bindings queued during Update_, keyed by a fixed name. Queuing the same
            /// function twice in one pass leaves a single entry, and CompleteUpdate drains the
            /// queue.
            /// </summary>
            private System.Collections.Generic.Dictionary<string, InvokeFunctionDelegate> PendingFunctionBindings = new System.Collections.Generic.Dictionary<string, InvokeFunctionDelegate>();

            /// <summary>
            /// The root panel is held through a WeakReference. Every write to it first checks that
            /// Target is still alive and skips the write otherwise. The other element fields are
            /// ordinary references.
            /// </summary>
            private System.WeakReference obj10;
            private global::Microsoft.UI.Xaml.Controls.RelativePanel obj11;
            private global::Microsoft.UI.Xaml.Controls.Grid obj12;
            private global::Microsoft.UI.Xaml.Controls.Grid obj13;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj14;
            private global::Microsoft.UI.Xaml.Controls.Grid obj15;
            private global::Microsoft.UI.Xaml.Controls.Image obj16;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj17;
            private global::Microsoft.UI.Xaml.Media.Imaging.BitmapImage obj18;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj19;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj20;
            private global::Microsoft.UI.Xaml.Controls.TextBlock obj21;
            private global::Microsoft.UI.Xaml.Controls.Button obj22;
            private global::Microsoft.UI.Xaml.Controls.BitmapIcon obj23;
            private global::Microsoft.UI.Xaml.Controls.Image obj24;
            private global::Microsoft.UI.Xaml.Controls.Image obj25;
            private global::Adobe.SpectrumComponents.Controls.SpectrumCheckbox obj26;
            /// <summary>
            /// Receives a back-reference to this object. Listener registration, refresh and release
            /// all go through this helper.
            /// </summary>
            private DocumentBrowser_obj10_BindingsTracking bindingsTracking;

            public DocumentBrowser_obj10_Bindings()
            {
                // The tracking helper exists before Connect runs, because connecting id 26
                // registers the checkbox with it.
                bindingsTracking = new DocumentBrowser_obj10_BindingsTracking(this);
            }

            // IComponentConnector

            public void Connect(int connectionId, object target)
            {
                // Stores each template element under its connection id, 10 to 26. Ids outside that
                // range fall to default and are ignored. The casts throw InvalidCastException if a
                // target has a different type than expected.
                switch(connectionId)
                {
                case 10:
                    {
                        // Only the root panel, id 10, is wrapped weakly, matching the Target
                        // checks done before each root write.
                        this.obj10 = new System.WeakReference((global::Microsoft.UI.Xaml.Controls.RelativePanel)target);
                    }
                    break;
                case 11:
                    {
                        this.obj11 = (global::Microsoft.UI.Xaml.Controls.RelativePanel)target;
                    }
                    break;
                case 12:
                    {
                        this.obj12 = (global::Microsoft.UI.Xaml.Controls.Grid)target;
                    }
                    break;
                case 13:
                    {
                        this.obj13 = (global::Microsoft.UI.Xaml.Controls.Grid)target;
                    }
                    break;
                case 14:
                    {
                        this.obj14 = (global::Microsoft.UI.Xaml.Controls.TextBlock)target;
                    }
                    break;
                case 15:
                    {
                        this.obj15 = (global::Microsoft.UI.Xaml.Controls.Grid)target;
                    }
                    break;
                case 16:
                    {
                        this.obj16 = (global::Microsoft.UI.Xaml.Controls.Image)target;
                    }
                    break;
                case 17:
                    {
                        this.obj17 = (global::Microsoft.UI.Xaml.Controls.TextBlock)target;
                    }
                    break;
                case 18:
                    {
                        this.obj18 = (global::Microsoft.UI.Xaml.Media.Imaging.BitmapImage)target;
                    }
                    break;
                case 19:
                    {
                        this.obj19 = (global::Microsoft.UI.Xaml.Controls.TextBlock)target;
                    }
                    break;
                case 20:
                    {
                        this.obj20 = (global::Microsoft.UI.Xaml.Controls.TextBlock)target;
                    }
                    break;
                case 21:
                    {
                        this.obj21 = (global::Microsoft.UI.Xaml.Controls.TextBlock)target;
                    }
                    break;
                case 22:
                    {
                        this.obj22 = (global::Microsoft.UI.Xaml.Controls.Button)target;
                    }
                    break;
                case 23:
                    {
                        this.obj23 = (global::Microsoft.UI.Xaml.Controls.BitmapIcon)target;
                    }
                    break;
                case 24:
                    {
                        this.obj24 = (global::Microsoft.UI.Xaml.Controls.Image)target;
                    }
                    break;
                case 25:
                    {
                        this.obj25 = (global::Microsoft.UI.Xaml.Controls.Image)target;
                    }
                    break;
                case 26:
                    {
                        this.obj26 = (global::Adobe.SpectrumComponents.Controls.SpectrumCheckbox)target;
                        // The checkbox, id 26, is the only element registered for two-way
                        // tracking, and it is registered as soon as it connects.
                        bindingsTracking.RegisterTwoWayListener_26(this.obj26);
                    }
                    break;
                default:
                    break;
                }
            }
            /// <summary>
            /// No element here has its own binding connector, so this always returns null.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2309")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target)
            {
                global::Microsoft.UI.Xaml.Markup.IComponentConnector returnValue = null;
                return returnValue;
            }

            /// <summary>
            /// Runs while the panel's DataContextChanged subscription is active. A null new value
            /// makes SetDataRoot return false, so no update runs and the old values stay on the
            /// elements.
            /// </summary>
            public void DataContextChangedHandler(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.DataContextChangedEventArgs args)
            {
                if (SetDataRoot(args.NewValue))
                {
                    this.Update();
                }
            }

            // IDataTemplateExtension

            public int ProcessBindings(global::Microsoft.UI.Xaml.Controls.ContainerContentChangingEventArgs args)
            {
                // Adapts the list's container event to the IDataTemplateComponent overload. That
                // overload always reports -1, so no further phase is requested.
                int nextPhase = -1;
                ProcessBindings(args.Item, args.ItemIndex, (int)args.Phase, out nextPhase);
                return nextPhase;
            }

            /// <summary>
            /// Recycling only releases listeners. dataRoot and the element values stay until the
            /// next ProcessBindings or SetDataRoot.
            /// </summary>
            public void ResetTemplate()
            {
                Recycle();
            }

            // IDataTemplateComponent

            public void ProcessBindings(object item, int itemIndex, int phase, out int nextPhase)
            {
                nextPhase = -1;
                // Phase 0 is the container's first pass for an item. The data root is set here,
                // and the panel's DataContextChanged handler is detached once, so later updates
                // come through ProcessBindings rather than through data context changes.
                if (phase == (0))
                {
                    nextPhase = -1;
                    // The return value is ignored. A null item leaves dataRoot at its previous
                    // Document while Update_ below receives the null item itself.
                    this.SetDataRoot(item);

                        // The flag keeps a recycled container from unsubscribing again on each new
                        // item.
                        if(!removedDataContextHandler)
                        {
                            removedDataContextHandler = true;
                            (this.obj10.Target as global::Microsoft.UI.Xaml.Controls.RelativePanel).DataContextChanged -= DataContextChangedHandler;
                        }

                    // Marks the object initialized, so a later Initialize call does not repeat the
                    // full update.
                    this.initialized = true;
                }
                // The phase number becomes a single bit: phase 0 gives 1 and phase 2 gives 4. Bit
                // 0 is the only phase bit in any mask here, so a phase-2 call sets no element and
                // queues no function. A non-Document item makes the cast throw.
                Update_((global::gemini_ui.Document) item, 1 << (int)phase);
            }

            public void Recycle()
            {
                // Only listeners are released. The element fields from Connect stay set for the
                // next item.
                bindingsTracking.ReleaseAllListeners();
            }

            /// <summary>
            /// Runs the full update only the first time, or again after StopTracking has cleared
            /// initialized.
            /// </summary>
            public void Initialize()
            {
                if (!initialized)
                {
                    Update();
                }
            }
            
            public void Update()
            {
                // NOT_PHASED satisfies every mask in this class, so this pass also writes
                // AutomationId and AutomationName, which data-change passes skip.
                this.Update_(dataRoot, NOT_PHASED);
                initialized = true;
            }

            public void StopTracking()
            {
                // Clearing initialized here is what lets a following Initialize call rebuild all
                // targets.
                bindingsTracking.ReleaseAllListeners();
                initialized = false;
            }

            public void DisconnectUnloadedObject(int connectionId)
            {
                // No element here can be unloaded, so every call throws ArgumentException.
                throw new global::System.ArgumentException("No unloadable elements to disconnect.");
            }

            public bool SetDataRoot(object newDataRoot)
            {
                // Listeners for the previous root are released first, even when the new value is
                // null. Only a non-null value replaces dataRoot and returns true, which is what
                // tells DataContextChangedHandler to call Update. A non-Document object makes the
                // cast throw.
                bindingsTracking.ReleaseAllListeners();
                if (newDataRoot != null)
                {
                    dataRoot = (global::gemini_ui.Document)newDataRoot;
                    return true;
                }

                return false;
            }

            // Pull bindings from properties or function cache.

            private bool TryGet_BatchOperationsDocumentSelectCheckboxChecked(out bool val)
            {
                // Succeeds only when dataRoot is non-null. Otherwise val is false and the caller
                // returns without writing, leaving the target's previous value.
                if(TryGet_(out global::gemini_ui.Document o) && o != null)
                {
                    val = (bool) o.BatchOperationsDocumentSelectCheckboxChecked;
                    return true;
                }
                val = default(bool);
                return false;
            }
            private bool TryGet_(out global::gemini_ui.Document val)
            {
                // Always reports success, even with a null dataRoot, so the null check in each
                // caller decides whether a value exists.
                val = this.dataRoot;
                return true;
            }
            private bool TryGet_BatchOperationsDocumentSelectCheckboxVisible(out bool val)
            {
                // Feeds the BooleanToVisibility converter. A null dataRoot makes the converter
                // binding return without touching obj11 or the checkbox.
                if(TryGet_(out global::gemini_ui.Document o) && o != null)
                {
                    val = (bool) o.BatchOperationsDocumentSelectCheckboxVisible;
                    return true;
                }
                val = default(bool);
                return false;
            }
            private bool TryGet_InBatchOperationsMode(out bool val)
            {
                // Feeds the InvertedBooleanToVisibility converter that drives obj13.
                if(TryGet_(out global::gemini_ui.Document o) && o != null)
                {
                    val = (bool) o.InBatchOperationsMode;
                    return true;
                }
                val = default(bool);
                return false;
            }
            private bool TryGet_SyncStatus(out gemini_uwp_bridge.DocumentSyncStatus val)
            {
                // Feeds SyncStatusToImage. With a null dataRoot, val is the enum's default and the
                // caller skips the write.
                if(TryGet_(out global::gemini_ui.Document o) && o != null)
                {
                    val = (gemini_uwp_bridge.DocumentSyncStatus) o.SyncStatus;
                    return true;
                }
                val = default(gemini_uwp_bridge.DocumentSyncStatus);
                return false;
            }

            // Update cached binding function results and push to targets.

            private void Invoke_M_BatchOperationsModeDocumentSelectedColorBrushForListView_2200285113(int phase)
            {
                // Runs from CompleteUpdate after the plain property targets are set. It reads the
                // checkbox state from dataRoot, asks dataRoot for the matching brush, and writes
                // that brush to the root panel's Background if the panel is still alive.
                if(!TryGet_BatchOperationsDocumentSelectCheckboxChecked(out bool p0))
                {
                    return;
                }
                // dataRoot is known to be non-null here, because the TryGet call above returns
                // false when it is null.
                global::Microsoft.UI.Xaml.Media.Brush result = dataRoot.BatchOperationsModeDocumentSelectedColorBrushForListView(p0);
                // The phase tested here is the one passed to CompleteUpdate, so the same mask
                // rules apply to queued functions as to direct writes.
                if((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    var targetObject = this.obj10.Target as global::Microsoft.UI.Xaml.Controls.RelativePanel;
                     if (targetObject != null)
                    {
                        XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Panel_Background((global::Microsoft.UI.Xaml.Controls.RelativePanel) targetObject, result, default(string));
                    }
                }
            }

            /// <summary>
            /// One converted value drives two elements, obj11 and the checkbox obj26, so both take
            /// the same Visibility.
            /// </summary>
            private void Invoke_gemini_ui_GeneralMultiValueConverters_M_BooleanToVisibility_3344463735(int phase)
            {
                if(!TryGet_BatchOperationsDocumentSelectCheckboxVisible(out bool p0))
                {
                    return;
                }
                global::Microsoft.UI.Xaml.Visibility result = GeneralMultiValueConverters.BooleanToVisibility(p0);
                if((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility((global::Microsoft.UI.Xaml.Controls.RelativePanel) this.obj11, result);
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility((global::Adobe.SpectrumComponents.Controls.SpectrumCheckbox) this.obj26, result);
                }
            }

            private void Invoke_gemini_ui_GeneralMultiValueConverters_M_InvertedBooleanToVisibility_23100094(int phase)
            {
                if(!TryGet_InBatchOperationsMode(out bool p0))
                {
                    return;
                }
                // InBatchOperationsMode passes through InvertedBooleanToVisibility, and the result
                // becomes obj13's Visibility.
                global::Microsoft.UI.Xaml.Visibility result = GeneralMultiValueConverters.InvertedBooleanToVisibility(p0);
                if((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility((global::Microsoft.UI.Xaml.Controls.Grid) this.obj13, result);
                }
            }

            private void Invoke_gemini_ui_DocumentBrowserMultiValueConverters_M_SyncStatusToImage_4207203848(int phase)
            {
                if(!TryGet_SyncStatus(out gemini_uwp_bridge.DocumentSyncStatus p0))
                {
                    return;
                }
                // The converter turns the sync status into a Uri, which becomes the UriSource of
                // the BitmapImage in obj18. A null Uri is written as is, because no fallback
                // string is given.
                global::System.Uri result = DocumentBrowserMultiValueConverters.SyncStatusToImage(p0);
                if((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Media_Imaging_BitmapImage_UriSource((global::Microsoft.UI.Xaml.Media.Imaging.BitmapImage) this.obj18, result, default(string));
                }
            }

            private void CompleteUpdate(int phase)
            {
                // The queue is swapped for a fresh dictionary before any function runs. A binding
                // queued while a function runs therefore lands in the new dictionary for the next
                // pass, instead of changing the collection being enumerated, which would throw.
                System.Collections.Generic.Dictionary<string, InvokeFunctionDelegate> bindings = this.PendingFunctionBindings;
                this.PendingFunctionBindings = new System.Collections.Generic.Dictionary<string, InvokeFunctionDelegate>();
                foreach (System.Collections.Generic.KeyValuePair<string, InvokeFunctionDelegate> kvp in bindings)
                {
                    kvp.Value(phase);
                }
            }

            // Update the specified object's properties based on current phase.
            private void Update_(global::gemini_ui.Document obj, int phase)
            {
                // Listeners are refreshed for obj before anything is read. Then each bound
                // Document property is pushed, the theme brushes are applied, and the converter
                // bindings are queued. CompleteUpdate runs the queue last, so function results are
                // written after every direct write of this pass.
                this.bindingsTracking.UpdateChildListeners_(obj);

                // With obj null, all three Document groups are skipped. The theme brushes and
                // converter queueing below still run, and the queued functions read dataRoot
                // rather than obj.
                if (obj != null && ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0))
                {
                    Update_Index(obj.Index, phase);
                    Update_BatchOperationsDocumentSelectCheckboxChecked(obj.BatchOperationsDocumentSelectCheckboxChecked, phase);
                    // This function is also queued inside
                    // Update_BatchOperationsDocumentSelectCheckboxChecked just above. Because both
                    // use the same dictionary key, it runs once per pass.
                    Update_M_BatchOperationsModeDocumentSelectedColorBrushForListView_2200285113(phase);
                    Update_CanDragItem(obj.CanDragItem, phase);
                    Update_Opacity(obj.Opacity, phase);
                }
                // This mask leaves out DATA_CHANGED. For example, a phase value of DATA_CHANGED
                // alone updates names, dates and brushes but leaves the automation id and name as
                // they were.
                if (obj != null && ((phase & ((1 << 0) | NOT_PHASED)) != 0))
                {
                    Update_AutomationId(obj.AutomationId, phase);
                    Update_AutomationName(obj.AutomationName, phase);
                }
                // The bool-valued properties in this group only queue their converters. The actual
                // visibility writes happen in CompleteUpdate.
                if (obj != null && ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0))
                {
                    Update_BatchOperationsDocumentSelectCheckboxVisible(obj.BatchOperationsDocumentSelectCheckboxVisible, phase);
                    Update_InBatchOperationsMode(obj.InBatchOperationsMode, phase);
                    Update_AssetSize(obj.AssetSize, phase);
                    Update_DateWidth(obj.DateWidth, phase);
                    Update_IsSyncStatusVisible(obj.IsSyncStatusVisible, phase);
                    Update_BadgeAutomationId(obj.BadgeAutomationId, phase);
                    Update_BadgeAutomationName(obj.BadgeAutomationName, phase);
                    Update_Name(obj.Name, phase);
                    Update_SyncStatus(obj.SyncStatus, phase);
                    Update_CreatedDate(obj.CreatedDate, phase);
                    Update_IsCreateDateVisibile(obj.IsCreateDateVisibile, phase);
                    Update_ModifiedDate(obj.ModifiedDate, phase);
                    Update_IsModifyDateVisibile(obj.IsModifyDateVisibile, phase);
                    Update_SharedDate(obj.SharedDate, phase);
                    Update_IsSharedDateVisibile(obj.IsSharedDateVisibile, phase);
                    Update_IsShowMoreButtonVisible(obj.IsShowMoreButtonVisible, phase);
                    Update_RenditionImageHeight(obj.RenditionImageHeight, phase);
                    Update_RenditionImageWidth(obj.RenditionImageWidth, phase);
                    Update_CheckerboardVisibility(obj.CheckerboardVisibility, phase);
                    Update_ThumbnailRendition(obj.ThumbnailRendition, phase);
                    Update_ImageBrushStretch(obj.ImageBrushStretch, phase);
                }

                // Runs regardless of the data root, because the theme brushes come from the static
                // ThemeManager.Instance rather than from the Document.
                Update_gemini_ui_ThemeManager_Instance(global::gemini_ui.ThemeManager.Instance, phase);
                // These three are queued again regardless of obj. Duplicates of entries queued by
                // the property updates collapse under the same keys.
                Update_gemini_ui_GeneralMultiValueConverters_M_BooleanToVisibility_3344463735(phase);
                Update_gemini_ui_GeneralMultiValueConverters_M_InvertedBooleanToVisibility_23100094(phase);
                Update_gemini_ui_DocumentBrowserMultiValueConverters_M_SyncStatusToImage_4207203848(phase);
                // Must stay last, so that queued function results follow all direct writes of this
                // pass.
                CompleteUpdate(phase);
            }

            // Update target property Tag from path(s):
            // dataRoot.Index
            private void Update_Index(string obj, int phase)
            {
                // The same Index string becomes the Tag of both the root panel and the checkbox.
                // The checkbox write needs no alive check, because obj26 is held strongly.
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    var targetObject = this.obj10.Target as global::Microsoft.UI.Xaml.Controls.RelativePanel;
                     if (targetObject != null)
                    {
                        XamlBindingSetters.Set_Microsoft_UI_Xaml_FrameworkElement_Tag((global::Microsoft.UI.Xaml.Controls.RelativePanel) targetObject, obj, default(string));
                    }
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_FrameworkElement_Tag((global::Adobe.SpectrumComponents.Controls.SpectrumCheckbox) this.obj26, obj, default(string));
                }
            }

            // Update target property IsChecked from path(s):
            // dataRoot.BatchOperationsDocumentSelectCheckboxChecked
            private void Update_BatchOperationsDocumentSelectCheckboxChecked(bool obj, int phase)
            {
                // The brush function is queued before IsChecked is written, but it runs only in
                // CompleteUpdate, after this pass's other writes.
                Update_M_BatchOperationsModeDocumentSelectedColorBrushForListView_2200285113(phase);
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Primitives_ToggleButton_IsChecked((global::Adobe.SpectrumComponents.Controls.SpectrumCheckbox) this.obj26, obj, default(string));
                }
            }
            // M_BatchOperationsModeDocumentSelectedColorBrushForListView(
            //    dataRoot.BatchOperationsDocumentSelectCheckboxChecked
            // ) -> Microsoft.UI.Xaml.Media.Brush
            private void Update_M_BatchOperationsModeDocumentSelectedColorBrushForListView_2200285113(int phase)
            {
                // Only queues the function. The brush is computed from dataRoot when
                // CompleteUpdate invokes it.
                if((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    PendingFunctionBindings["M_BatchOperationsModeDocumentSelectedColorBrushForListView_2200285113"] = Invoke_M_BatchOperationsModeDocumentSelectedColorBrushForListView_2200285113;
                }
            }

            // Update target property CanDrag from path(s):
            // dataRoot.CanDragItem
            private void Update_CanDragItem(bool obj, int phase)
            {
                // CanDrag goes to the root panel only, and only if the weak reference still
                // resolves.
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    var targetObject = this.obj10.Target as global::Microsoft.UI.Xaml.Controls.RelativePanel;
                     if (targetObject != null)
                    {
                        XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_CanDrag((global::Microsoft.UI.Xaml.Controls.RelativePanel) targetObject, obj);
                    }
                }
            }

            // Update target property Opacity from path(s):
            // dataRoot.Opacity
            private void Update_Opacity(double obj, int phase)
            {
                // Opacity applies to the whole root panel, and with it every element inside it.
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    var targetObject = this.obj10.Target as global::Microsoft.UI.Xaml.Controls.RelativePanel;
                     if (targetObject != null)
                    {
                        XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Opacity((global::Microsoft.UI.Xaml.Controls.RelativePanel) targetObject, obj);
                    }
                }
            }

            /// <summary>
            /// Listeners for the theme object are refreshed first. A null Instance skips all seven
            /// brush writes and leaves the element brushes as they were.
            /// </summary>
            private void Update_gemini_ui_ThemeManager_Instance(global::gemini_ui.ThemeManager obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_gemini_ui_ThemeManager_Instance(obj);
                if (obj != null && ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0))
                {
                    Update_gemini_ui_ThemeManager_Instance_SpectrumGray300Brush(obj.SpectrumGray300Brush, phase);
                    Update_gemini_ui_ThemeManager_Instance_TransparentBrush(obj.TransparentBrush, phase);
                    Update_gemini_ui_ThemeManager_Instance_SpectrumGray400Brush(obj.SpectrumGray400Brush, phase);
                    Update_gemini_ui_ThemeManager_Instance_SpectrumGray700Brush(obj.SpectrumGray700Brush, phase);
                    Update_gemini_ui_ThemeManager_Instance_SpectrumGray900Brush(obj.SpectrumGray900Brush, phase);
                    Update_gemini_ui_ThemeManager_Instance_SpectrumGray600Brush(obj.SpectrumGray600Brush, phase);
                    Update_gemini_ui_ThemeManager_Instance_SpectrumBlue400Brush(obj.SpectrumBlue400Brush, phase);

                }
            }

            // Update target property BorderBrush from path(s):
            // global::gemini_ui.ThemeManager.Instance.SpectrumGray300Brush
            private void Update_gemini_ui_ThemeManager_Instance_SpectrumGray300Brush(global::Microsoft.UI.Xaml.Media.SolidColorBrush obj, int phase)
            {
                // This brush sets the root panel's border. The write is skipped once the panel has
                // been collected.
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    var targetObject = this.obj10.Target as global::Microsoft.UI.Xaml.Controls.RelativePanel;
                     if (targetObject != null)
                    {
                        XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_RelativePanel_BorderBrush((global::Microsoft.UI.Xaml.Controls.RelativePanel) targetObject, obj, default(string));
                    }
                }
            }

            // Update target property AutomationId from path(s):
            // dataRoot.AutomationId
            private void Update_AutomationId(string obj, int phase)
            {
                // Only phase 0 or an unphased pass reaches the write, as the mask lacks
                // DATA_CHANGED.
                if ((phase & ((1 << 0) | NOT_PHASED)) != 0)
                {
                    var targetObject = this.obj10.Target as global::Microsoft.UI.Xaml.Controls.RelativePanel;
                     if (targetObject != null)
                    {
                        XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_AutomationId((global::Microsoft.UI.Xaml.Controls.RelativePanel) targetObject, obj, default(string));
                    }
                }
            }

            // Update target property AutomationName from path(s):
            // dataRoot.AutomationName
            private void Update_AutomationName(string obj, int phase)
            {
                // Same phase rule as AutomationId. The Name automation property on the root panel
                // is set once per item and not on data changes.
                if ((phase & ((1 << 0) | NOT_PHASED)) != 0)
                {
                    var targetObject = this.obj10.Target as global::Microsoft.UI.Xaml.Controls.RelativePanel;
                     if (targetObject != null)
                    {
                        XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name((global::Microsoft.UI.Xaml.Controls.RelativePanel) targetObject, obj, default(string));
                    }
                }
            }

            // Update target property Visibility from path(s):
            // dataRoot.BatchOperationsDocumentSelectCheckboxVisible
            private void Update_BatchOperationsDocumentSelectCheckboxVisible(bool obj, int phase)
            {
                // The bool parameter is not read. This only queues the converter, which reads the
                // property again from dataRoot when CompleteUpdate runs.
                Update_gemini_ui_GeneralMultiValueConverters_M_BooleanToVisibility_3344463735(phase);
            }
            // gemini_ui.GeneralMultiValueConverters.M_BooleanToVisibility(
            //    dataRoot.BatchOperationsDocumentSelectCheckboxVisible
            // ) -> Microsoft.UI.Xaml.Visibility
            private void Update_gemini_ui_GeneralMultiValueConverters_M_BooleanToVisibility_3344463735(int phase)
            {
                // Queues BooleanToVisibility under a fixed key, so repeated queuing in one pass
                // still yields a single run.
                if((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    PendingFunctionBindings["gemini_ui_GeneralMultiValueConverters_M_BooleanToVisibility_3344463735"] = Invoke_gemini_ui_GeneralMultiValueConverters_M_BooleanToVisibility_3344463735;
                }
                if((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    PendingFunctionBindings["gemini_ui_GeneralMultiValueConverters_M_BooleanToVisibility_3344463735"] = Invoke_gemini_ui_GeneralMultiValueConverters_M_BooleanToVisibility_3344463735;
                }
            }

            // Update target property Background from path(s):
            // global::gemini_ui.ThemeManager.Instance.TransparentBrush
            private void Update_gemini_ui_ThemeManager_Instance_TransparentBrush(global::Microsoft.UI.Xaml.Media.SolidColorBrush obj, int phase)
            {
                // One theme brush becomes the background of both grids, obj12 and obj13, and of
                // the button obj22.
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Panel_Background((global::Microsoft.UI.Xaml.Controls.Grid) this.obj12, obj, default(string));
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Panel_Background((global::Microsoft.UI.Xaml.Controls.Grid) this.obj13, obj, default(string));
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Control_Background((global::Microsoft.UI.Xaml.Controls.Button) this.obj22, obj, default(string));
                }
            }

            // Update target property BorderBrush from path(s):
            // global::gemini_ui.ThemeManager.Instance.SpectrumGray400Brush
            private void Update_gemini_ui_ThemeManager_Instance_SpectrumGray400Brush(global::Microsoft.UI.Xaml.Media.SolidColorBrush obj, int phase)
            {
                // Only obj12 gets this border brush. The root panel's border comes from a
                // different theme brush.
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Grid_BorderBrush((global::Microsoft.UI.Xaml.Controls.Grid) this.obj12, obj, default(string));
                }
            }

            // Update target property Visibility from path(s):
            // dataRoot.InBatchOperationsMode
            private void Update_InBatchOperationsMode(bool obj, int phase)
            {
                // As with the checkbox visibility, the value passed in is not read. The queued
                // converter fetches InBatchOperationsMode from dataRoot itself.
                Update_gemini_ui_GeneralMultiValueConverters_M_InvertedBooleanToVisibility_23100094(phase);
            }
            // gemini_ui.GeneralMultiValueConverters.M_InvertedBooleanToVisibility(
            //    dataRoot.InBatchOperationsMode
            // ) -> Microsoft.UI.Xaml.Visibility
            private void Update_gemini_ui_GeneralMultiValueConverters_M_InvertedBooleanToVisibility_23100094(int phase)
            {
                // Queued under its own key, so it runs once in CompleteUpdate no matter how often
                // it is queued.
                if((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    PendingFunctionBindings["gemini_ui_GeneralMultiValueConverters_M_InvertedBooleanToVisibility_23100094"] = Invoke_gemini_ui_GeneralMultiValueConverters_M_InvertedBooleanToVisibility_23100094;
                }
            }

            // Update target property Text from path(s):
            // dataRoot.AssetSize
            private void Update_AssetSize(string obj, int phase)
            {
                // A null AssetSize shows as an empty string through the Text setter's ?? fallback.
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text((global::Microsoft.UI.Xaml.Controls.TextBlock) this.obj14, obj, default(string));
                }
            }

            // Update target property Foreground from path(s):
            // global::gemini_ui.ThemeManager.Instance.SpectrumGray700Brush
            private void Update_gemini_ui_ThemeManager_Instance_SpectrumGray700Brush(global::Microsoft.UI.Xaml.Media.SolidColorBrush obj, int phase)
            {
                // One foreground brush is shared by four text blocks, obj14, obj19, obj20 and
                // obj21, so a theme change recolors all of them together.
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Foreground((global::Microsoft.UI.Xaml.Controls.TextBlock) this.obj14, obj, default(string));
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Foreground((global::Microsoft.UI.Xaml.Controls.TextBlock) this.obj19, obj, default(string));
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Foreground((global::Microsoft.UI.Xaml.Controls.TextBlock) this.obj20, obj, default(string));
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Foreground((global::Microsoft.UI.Xaml.Controls.TextBlock) this.obj21, obj, default(string));
                }
            }

            // Update target property Width from path(s):
            // dataRoot.DateWidth
            private void Update_DateWidth(double obj, int phase)
            {
                // The double goes straight to obj15.Width with no null handling, since a double
                // cannot be null.
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_FrameworkElement_Width((global::Microsoft.UI.Xaml.Controls.Grid) this.obj15, obj);
                }
            }

            // Update target property Visibility from path(s):
            // dataRoot.IsSyncStatusVisible
            private void Update_IsSyncStatusVisible(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                // The property is already a Visibility, so no converter is involved and obj16 is
                // set directly.
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility((global::Microsoft.UI.Xaml.Controls.Image) this.obj16, obj);
                }
            }

            // Update target property AutomationId from path(s):
            // dataRoot.BadgeAutomationId
            private void Update_BadgeAutomationId(string obj, int phase)
            {
                // The badge automation id targets the sync status image obj16, not the root panel,
                // and unlike the root's id it is rewritten on data changes.
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_AutomationId((global::Microsoft.UI.Xaml.Controls.Image) this.obj16, obj, default(string));
                }
            }

            // Update target property AutomationName from path(s):
            // dataRoot.BadgeAutomationName
            private void Update_BadgeAutomationName(string obj, int phase)
            {
                // Same target and phase rule as BadgeAutomationId, for the automation Name.
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Automation_AutomationProperties_Name((global::Microsoft.UI.Xaml.Controls.Image) this.obj16, obj, default(string));
                }
            }

            // Update target property Text from path(s):
            // dataRoot.Name
            private void Update_Name(string obj, int phase)
            {
                // obj17 shows the document name. A null name shows as an empty string.
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text((global::Microsoft.UI.Xaml.Controls.TextBlock) this.obj17, obj, default(string));
                }
            }

            // Update target property Foreground from path(s):
            // global::gemini_ui.ThemeManager.Instance.SpectrumGray900Brush
            private void Update_gemini_ui_ThemeManager_Instance_SpectrumGray900Brush(global::Microsoft.UI.Xaml.Media.SolidColorBrush obj, int phase)
            {
                // obj17 gets its own foreground brush, separate from the one shared by the other
                // four text blocks.
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Foreground((global::Microsoft.UI.Xaml.Controls.TextBlock) this.obj17, obj, default(string));
                }
            }

            // Update target property UriSource from path(s):
            // dataRoot.SyncStatus
            private void Update_SyncStatus(gemini_uwp_bridge.DocumentSyncStatus obj, int phase)
            {
                // The sync status value is not read here. SyncStatusToImage is queued and reads
                // SyncStatus from dataRoot in CompleteUpdate.
                Update_gemini_ui_DocumentBrowserMultiValueConverters_M_SyncStatusToImage_4207203848(phase);
            }
            // gemini_ui.DocumentBrowserMultiValueConverters.M_SyncStatusToImage(
            //    dataRoot.SyncStatus
            // ) -> global::System.Uri
            private void Update_gemini_ui_DocumentBrowserMultiValueConverters_M_SyncStatusToImage_4207203848(int phase)
            {
                // Queued under a fixed key, so the image Uri is recomputed at most once per pass.
                if((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    PendingFunctionBindings["gemini_ui_DocumentBrowserMultiValueConverters_M_SyncStatusToImage_4207203848"] = Invoke_gemini_ui_DocumentBrowserMultiValueConverters_M_SyncStatusToImage_4207203848;
                }
            }

            // Update target property Text from path(s):
            // dataRoot.CreatedDate
            private void Update_CreatedDate(string obj, int phase)
            {
                // obj19 takes its text from CreatedDate, its foreground from the shared theme
                // brush, and its visibility from IsCreateDateVisibile. Three independent paths
                // update one element.
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_TextBlock_Text((global::Microsoft.UI.Xaml.Controls.TextBlock) this.obj19, obj, default(string));
                }
            }

            // Update target property Visibility from path(s):
            // dataRoot.IsCreateDateVisibile
            private void Update_IsCreateDateVisibile(global::Microsoft.UI.Xaml.Visibility obj, int phase)
            {
                // The property is already a Visibility and is written to obj19 directly, with no
                // converter or null handling.
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Microsoft_UI_Xaml_UIElement_Visibility((global::Microsoft.UI.Xaml.Controls.TextBlock) this.obj19, obj);
                }
            }
        }
    }
}
