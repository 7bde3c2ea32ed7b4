/*
 * Relays brush collection import and delete notifications to the UI thread, and keeps binding
 * listeners attached to the current data sources. Each of the three notification handlers compares
 * the current managed thread with the UI thread. It either runs the matching handler at once or
 * queues it on the dispatcher queue at normal priority and awaits it. The nested tracking class
 * keeps one cached reference per observed source: the ThemeManager instance, the current brush
 * collection item and the brush collections list. When a reference changes it moves the event
 * subscription to the new object, and each notification pushes fresh values into the bindings
 * object and then ends with CompleteUpdate.
 */
#pragma warning disable 1591

using System;
using System.Threading;
using Microsoft.UI.Dispatching;
using gemini_uwp_bridge;

namespace gemini_ui
{
    /// <summary>
    /// BrushesView.
    /// </summary>
    public sealed partial class BrushesView : global::Microsoft.UI.Xaml.Controls.UserControl, global::Microsoft.UI.Xaml.Markup.IComponentConnector
    {
        /// <summary>
        /// Because this is async void, the caller gets control back at the first await and cannot
        /// observe when the queued work finishes or whether it throws.
        /// </summary>
        async void OnBrushCollectionBeginImport(BeginCollectionImportArgs collectionArgs)
        {
            // The direct call on the UI thread runs the handler synchronously, while a call from
            // any other thread goes through the dispatcher queue so the handler always executes on
            // the UI thread.
            if (DispatcherQueueUtil.GetUIThreadID() == Thread.CurrentThread.ManagedThreadId)
            {
                BrushCollectionBeginImport(collectionArgs);
            }
            else
            {
                DispatcherQueueObject queueObject = new DispatcherQueueObject();
                // The lambda returns true only to satisfy the bool-returning FuncToExecute
                // delegate; the real work is the side effect of the handler call.
                await queueObject.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, new FuncToExecute(() =>
                {
                    BrushCollectionBeginImport(collectionArgs);
                    return true;
                }));
            }
        }

        /// <summary>
        /// Follows the same thread-dispatch pattern as the begin-import handler, with a filter
        /// check placed in front of it.
        /// </summary>
        async void OnBrushCollectionDeleted(CollectionChangedArgs collectionArgs)
        {
            // Deletions reported for any filter other than Installed are dropped here, before the
            // thread check, so they never reach BrushCollectionDeleted or the dispatcher queue.
            if (collectionArgs.CollectionPosition.Filter != BrushCollectionFilter.Installed)
                return;

            if (DispatcherQueueUtil.GetUIThreadID() == Thread.CurrentThread.ManagedThreadId)
            {
                BrushCollectionDeleted(collectionArgs);
            }
            else
            {
                DispatcherQueueObject queueObject = new DispatcherQueueObject();
                await queueObject.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, new FuncToExecute(() =>
                {
                    BrushCollectionDeleted(collectionArgs);
                    return true;
                }));
            }
        }

        /// <summary>
        /// Uses the same dispatch as begin import but applies no filter, so every end-import
        /// notification reaches BrushCollectionEndImport.
        /// </summary>
        async void OnBrushCollectionEndImport(CollectionChangedArgs collectionArgs)
        {
            if (DispatcherQueueUtil.GetUIThreadID() == Thread.CurrentThread.ManagedThreadId)
            {
                BrushCollectionEndImport(collectionArgs);
            }
            else
            {
                DispatcherQueueObject queueObject = new DispatcherQueueObject();
                await queueObject.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, new FuncToExecute(() =>
                {
                    BrushCollectionEndImport(collectionArgs);
                    return true;
                }));
            }
        }

        /// <summary>
        /// BrushesView_obj1_Bindings
        /// </summary>
        private partial class BrushesView_obj1_Bindings :
            global::Microsoft.UI.Xaml.Markup.IComponentConnector,
            IBrushesView_Bindings
        {
            // Binding Tracking related functions
            private partial class BrushesView_obj1_BindingsTracking
            {
                /// <summary>
                /// Casting both sides to object forces a reference comparison, so passing the
                /// already cached instance again does nothing and cannot add a second
                /// PropertyChanged subscription.
                /// </summary>
                public void UpdateChildListeners_gemini_ui_ThemeManager_Instance(gemini_ui.ThemeManager obj)
                {
                    if ((object)obj != (object)this.cache_gemini_ui_ThemeManager_Instance)
                    {
                        if (this.cache_gemini_ui_ThemeManager_Instance != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_gemini_ui_ThemeManager_Instance).PropertyChanged -= this.PropertyChanged_gemini_ui_ThemeManager_Instance;
                            // The cache is cleared before obj is examined, so a null argument
                            // leaves the ThemeManager unsubscribed and untracked.
                            this.cache_gemini_ui_ThemeManager_Instance = null;
                        }
                        if (obj != null)
                        {
                            this.cache_gemini_ui_ThemeManager_Instance = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += this.PropertyChanged_gemini_ui_ThemeManager_Instance;
                        }
                    }
                }

                public void PropertyChanged_CurrBrushCollection(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    // If no binding object is available, the notification is discarded entirely
                    // and CompleteUpdate is not called either.
                    BrushesView.BrushesView_obj1_Bindings bindings = this.TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        // When the sender is not a BrushCollectionItemData, data is null and no
                        // value is pushed, yet CompleteUpdate still runs below.
                        global::gemini_uwp_bridge.BrushCollectionItemData data = sender as global::gemini_uwp_bridge.BrushCollectionItemData;
                        // A null or empty property name means every property may have changed, so
                        // all four bound values are refreshed together.
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (data != null)
                            {
                                bindings.Update_CurrBrushCollection_NumberOfBrushes(data.NumberOfBrushes, DATA_CHANGED);
                                bindings.Update_CurrBrushCollection_NumberOfUnsupportedBrushes(data.NumberOfUnsupportedBrushes, DATA_CHANGED);
                                bindings.Update_CurrBrushCollection_CollectionName(data.CollectionName, DATA_CHANGED);
                                bindings.Update_CurrBrushCollection_IsPremium(data.IsPremium, DATA_CHANGED);
                            }
                        }
                        else
                        {
                            switch (propName)
                            {
                                case "NumberOfBrushes":
                                    {
                                        if (data != null)
                                        {
                                            bindings.Update_CurrBrushCollection_NumberOfBrushes(data.NumberOfBrushes, DATA_CHANGED);
                                        }
                                    }
                                    break;
                                case "NumberOfUnsupportedBrushes":
                                    {
                                        if (data != null)
                                        {
                                            bindings.Update_CurrBrushCollection_NumberOfUnsupportedBrushes(data.NumberOfUnsupportedBrushes, DATA_CHANGED);
                                        }
                                    }
                                    break;
                                case "CollectionName":
                                    {
                                        if (data != null)
                                        {
                                            bindings.Update_CurrBrushCollection_CollectionName(data.CollectionName, DATA_CHANGED);
                                        }
                                    }
                                    break;
                                case "IsPremium":
                                    {
                                        if (data != null)
                                        {
                                            bindings.Update_CurrBrushCollection_IsPremium(data.IsPremium, DATA_CHANGED);
                                        }
                                    }
                                    break;
                                // Names other than the four bound properties fall through here
                                // without an update.
                                default:
                                    break;
                            }
                        }
                        // CompleteUpdate is called exactly once per notification after any Update_
                        // calls, in the DATA_CHANGED phase, whether zero, one or four values were
                        // pushed.
                        bindings.CompleteUpdate(DATA_CHANGED);
                    }
                }

                /// <summary>
                /// Keeps one PropertyChanged subscription on whichever item is current. Swapping
                /// from item A to item B unsubscribes A before subscribing B, so edits to A stop
                /// updating the view.
                /// </summary>
                public void UpdateChildListeners_CurrBrushCollection(global::gemini_uwp_bridge.BrushCollectionItemData obj)
                {
                    // Unlike the ThemeManager and collections variants, this compares the typed
                    // references without casting to object first.
                    if (obj != this.cache_CurrBrushCollection)
                    {
                        if (this.cache_CurrBrushCollection != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_CurrBrushCollection).PropertyChanged -= this.PropertyChanged_CurrBrushCollection;
                            this.cache_CurrBrushCollection = null;
                        }
                        if (obj != null)
                        {
                            this.cache_CurrBrushCollection = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += this.PropertyChanged_CurrBrushCollection;
                        }
                    }
                }

                /// <summary>
                /// Any collection change, whatever its action, refreshes only VisibleCount. Other
                /// items in the list are not re-read here.
                /// </summary>
                public void CollectionChanged_BrushCollections(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
                {
                    BrushesView.BrushesView_obj1_Bindings bindings = this.TryGetBindingObject();
                    if (bindings != null)
                    {
                        // A sender of another type skips the VisibleCount update but still reaches
                        // CompleteUpdate.
                        global::gemini_ui.BrushCollectionsObservableList source = sender as global::gemini_ui.BrushCollectionsObservableList;
                        if (source != null)
                        {
                            bindings.Update_BrushCollections_VisibleCount(source.VisibleCount, DATA_CHANGED);
                        }
                        bindings.CompleteUpdate(DATA_CHANGED);
                    }
                }

                /// <summary>
                /// Subscribes through INotifyCollectionChanged rather than PropertyChanged, so only
                /// add, remove, replace, move and reset notifications from the list reach
                /// CollectionChanged_BrushCollections.
                /// </summary>
                public void UpdateChildListeners_BrushCollections(global::gemini_ui.BrushCollectionsObservableList obj)
                {
                    if ((object)obj != (object)this.cache_BrushCollections)
                    {
                        if (this.cache_BrushCollections != null)
                        {
                            ((global::System.Collections.Specialized.INotifyCollectionChanged)this.cache_BrushCollections).CollectionChanged -= this.CollectionChanged_BrushCollections;
                            this.cache_BrushCollections = null;
                        }
                        if (obj != null)
                        {
                            this.cache_BrushCollections = obj;
                            ((global::System.Collections.Specialized.INotifyCollectionChanged)obj).CollectionChanged += this.CollectionChanged_BrushCollections;
                        }
                    }
                }
            }

            /// <summary>
            /// Takes the same integer phase value as the DATA_CHANGED argument used in the update
            /// calls above.
            /// </summary>
            private delegate void InvokeFunctionDelegate(int phase);
        }

        /// <summary>
        /// IBrushesView_Bindings
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2309")]
        private interface IBrushesView_Bindings
        {
            void Initialize();
            void Update();
            void StopTracking();
            void DisconnectUnloadedObject(int connectionId);
        }

        /// <summary>
        /// Parent is held as a WeakReference, so a scope connector does not by itself keep its
        /// parent alive; readers must allow for the target having been collected.
        /// </summary>
        private interface IBrushesView_BindingsScopeConnector
        {
            global::System.WeakReference Parent { get; set; }
            /// <summary>
            /// Paired with RegisterForElementConnection below, which lets an element connection be
            /// passed on to another IComponentConnector by connection id.
            /// </summary>
            bool ContainsElement(int connectionId);
            void RegisterForElementConnection(int connectionId, global::Microsoft.UI.Xaml.Markup.IComponentConnector connector);
        }
    }
}

#pragma warning restore 1591
