/*
 * Shows the header of a layer properties panel: thumbnails for the selected layer and its mask,
 * and an editable layer name. RefreshThumbnails reads the selection from DataSource, which is held
 * only weakly, and asks it for bitmaps through UpdateThumbnailRendition; those callbacks can
 * finish later, so they check again that the control is still alive. Name editing is driven by
 * focus: gaining focus subscribes to canvas-interaction notifications and highlights the divider.
 * Losing focus, pressing Enter or touching the canvas ends the edit through SetLayerName, which
 * raises the title-changed event. Text-box handlers are attached on Loaded and removed on
 * Unloaded.
 */
using System;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.ComponentModel;

using Microsoft.Graphics.Canvas;
using Microsoft.UI;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Text;
using CommunityToolkit.WinUI.UI.Controls;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Shapes;
using Microsoft.UI.Xaml.Automation;
using Windows.System;
using Windows.UI;
using Windows.UI.Input.Preview.Injection;
using Adobe.SpectrumComponents.Controls;
using gemini_uwp_bridge;
using gemini_ui;

#nullable enable

namespace gemini_ui.layers
{
public sealed partial class PropertiesHeader:UserControl, System.ComponentModel.INotifyPropertyChanged
{
    #region Data/DataSource

    /// <summary>
    /// Rebuilds every thumbnail indicator from the current selection. With more than one selected
    /// layer, the stacked multi-thumbnail is shown and the mask and clip indicators are hidden.
    /// With one layer or none, the selected identifier's own thumbnail, clip arrow and mask state
    /// are shown instead.
    /// </summary>
    public void RefreshThumbnails()
    {
        var selectedGuid=DataSource.SelectedLayerGuid;
        // For example, a count of 2 takes this branch, while a count of 1 or 0 takes the
        // single-layer branch using selectedGuid.
        if(DataSource.SelectedLayerCount>1)
        {
            _multiThumbnail.Visibility=Visibility.Visible;
            _contentThumbnail.LayerTypeAttribute=LayerType.image;
            _contentThumbnail.LayerStatusAttribute=LayerStatus.layerStatusNormal;
            _maskedThumbnail.Visibility=Visibility.Collapsed;
            _clippedArrow.Visibility=Visibility.Collapsed;
        }
        else
        { 
            _multiThumbnail.Visibility=Visibility.Collapsed;
            // The rendition is requested before the data check, so when the layer has no data the
            // method returns early and the previous type, status and mask indicators stay as they
            // were.
            UpdateThumbnailRendition(selectedGuid,_contentThumbnail);
            var layerData=DataSource.DataForLayer(selectedGuid);
            if(layerData is null)
                return;
            // Only procedural images keep their own type here; every other layer type, adjustment
            // layers included, is shown as a plain image.
            if(layerData.Type==LayerType.ProceduralImage)
            {
                _contentThumbnail.LayerTypeAttribute=LayerType.ProceduralImage;
            }
            else
            {
                _contentThumbnail.LayerTypeAttribute=LayerType.image;
            }

            _contentThumbnail.LayerStatusAttribute=DataSource.LayerStatus(selectedGuid);
            _clippedArrow.Visibility=(layerData.IsClipped)?Visibility.Visible:Visibility.Collapsed;
            var maskGuid=DataSource.MaskIdentifier(selectedGuid);
            // A non-empty mask identifier means the layer has a mask. The separator fill then
            // shows whether the mask is linked (Gray900) or unlinked (Gray600).
            if(!string.IsNullOrEmpty(maskGuid))
            { 
                if(layerData.MaskLinked)
                {
                   _maskSeparator.SetBinding(Microsoft.UI.Xaml.Shapes.Shape.FillProperty,_linkedMaskColorBinding);
                }
                else
                { 
                   _maskSeparator.SetBinding(Microsoft.UI.Xaml.Shapes.Shape.FillProperty,_unlinkedMaskColorBinding);
                }
               _maskedThumbnail.Visibility=Visibility.Visible;
               _maskSeparator.Visibility=Visibility.Visible;
               // The highlight follows the edit target: the mask thumbnail when the raster mask is
               // targeted, otherwise the content thumbnail.
               if(DataSource.LayerTarget(selectedGuid)==LayerTarget.rasterMask)
               {
                   _contentThumbnail.IsHighlighted=false;
                   _maskedThumbnail.IsHighlighted=true;
               }
               else
               {    
                   _contentThumbnail.IsHighlighted=true;
                   _maskedThumbnail.IsHighlighted=false;
               }

               _maskedThumbnail.LayerTypeAttribute=LayerType.image;
               _maskedThumbnail.LayerStatusAttribute=DataSource.LayerStatus(maskGuid);
               // The mask thumbnail's background opacity tracks the owning layer's opacity, not
               // the mask's.
               _maskedThumbnail.BackgroundColorOpacity=layerData.Opacity;
               UpdateThumbnailRendition(maskGuid,_maskedThumbnail);
            }
            else
            { 
               // With no mask there is nothing to tell apart, so neither thumbnail is highlighted.
               _maskedThumbnail.Visibility=Visibility.Collapsed;
               _maskSeparator.Visibility=Visibility.Collapsed;
               _contentThumbnail.IsHighlighted=false;
            }
         }
    }

    #endregion

    #region INotifyPropertyChanged

    public event PropertyChangedEventHandler?  PropertyChanged;

    #endregion

    #region DataSource property and RenameEnabled/Title properties

    /// <summary>
    /// Held weakly so this header does not keep the data source alive. The getter returns null
    /// before the first set and after the target has been collected.
    /// </summary>
    private WeakReference<ILayersDataSource>? _dataSource;
    public ILayersDataSource? DataSource
    {
        get 
        {
            if(_dataSource is not null && _dataSource.TryGetTarget(out ILayersDataSource? dataSource))
            {
                return dataSource;
            }
            
            return null;
        }
        set
        {
            // Assigning null stores a reference to null, so the getter then returns null.
            _dataSource=new WeakReference<ILayersDataSource>(value);
            NotifyPropertyChanged("DataSource");
        }
    }

    /// <summary>
    /// The text box's hit-test visibility is the only stored state; the getter reads it back. The
    /// foreground binds through the ThemeManager resource, Gray500 when disabled and Gray800 when
    /// enabled.
    /// </summary>
    public bool RenameEnabled
    { 
        get => _layerNameTextBlock.IsHitTestVisible;
        set
        {
           _layerNameTextBlock.IsHitTestVisible=value;
           Binding textForegroundBinding;
           if(!value)
               textForegroundBinding=new Binding(){ Source=Application.Current.Resources["ThemeManager"],
                                                 Path=new PropertyPath("SpectrumGray500Brush")
                                                };
           else
               textForegroundBinding=new Binding(){ Source = Application.Current.Resources["ThemeManager"],
                                                     Path=new PropertyPath("SpectrumGray800Brush")
                                                }; 

           _layerNameTextBlock.SetBinding(TextBlock.ForegroundProperty, textForegroundBinding);
           NotifyPropertyChanged("RenameEnabled");
        }
    }

    public string Title
    {
        get
        {
            return _layerNameTextBlock.Text;
        }
        set
        {
            // Assigning Title does not raise PropertiesHeaderTitleChangedEvent; only SetLayerName
            // does that.
            _layerNameTextBlock.Text=value;
            _layerNameTextBlock.HideClearButton();
            NotifyPropertyChanged("Title");
        }
    }
    public event PropertiesHeaderTitleChangedHandler? PropertiesHeaderTitleChangedEvent;
    public event PropertiesHeaderDidBeginTitleEditHandler? PropertiesHeaderDidBeginTitleEditEvent;
    #endregion
    #region Local members

    /// <summary>
    /// These bindings are built per instance by field initializers, which run before the
    /// constructor body, so Application.Current.Resources must already hold ThemeManager.
    /// </summary>
    Binding _linkedMaskColorBinding=new Binding(){Source = Application.Current.Resources["ThemeManager"],
                                                     Path=new PropertyPath("SpectrumGray900Brush")
                                                  };
    Binding _unlinkedMaskColorBinding=new Binding(){Source = Application.Current.Resources["ThemeManager"],
                                                     Path=new PropertyPath("SpectrumGray600Brush")
                                                  };

    /// <summary>
    /// The divider uses static blue while the name is being edited and Gray300 otherwise.
    /// </summary>
    Binding _spectrumRuleBackgroundHighlightedBrushBinding=new Binding(){Source = Application.Current.Resources["ThemeManager"],
                                                                         Path=new PropertyPath("SpectrumStaticBlue600Brush")
                                                                        };

    Binding _ruleBackgroundUnhighlightedBinding=new Binding(){ Source = Application.Current.Resources["ThemeManager"],
                                                               Path=new PropertyPath("SpectrumGray300Brush")
                                                             };
                                                
    #endregion
    #region Constructor

    public PropertiesHeader()
    {
        this.InitializeComponent();
        // Handlers are wired on Loaded rather than here so that each Unloaded detach has a
        // matching attach if the control is loaded again.
        this.Loaded+=PropertiesHeaderLoaded;
        this.Unloaded+=PropertiesHeaderUnLoaded;
    }

    void PropertiesHeaderLoaded(object sender,RoutedEventArgs e)
    {
        _layerNameTextBlock.GotFocus+=LayerNameTextBlockGotFocus;
        _layerNameTextBlock.LostFocus+=LayerNameTextBlockLostFocus;
        _layerNameTextBlock.KeyDown+= LayerNameTextBlockKeyDown;
        // Each load resets the divider to its unhighlighted brush.
        _spectrumRule.SetBinding(SpectrumDivider.BackgroundProperty,_ruleBackgroundUnhighlightedBinding);
    }
    void PropertiesHeaderUnLoaded(object sender, RoutedEventArgs e)
    {
        // The canvas subscription exists only during an edit; removing it here covers a control
        // unloaded while the name still has focus.
        ViewNotifications.UnSubscribe("INTERACTING_WITH_CANVAS",OnInteractingWithCanvas);
        _layerNameTextBlock.GotFocus-=LayerNameTextBlockGotFocus;
        _layerNameTextBlock.LostFocus-=LayerNameTextBlockLostFocus;
        _layerNameTextBlock.KeyDown-= LayerNameTextBlockKeyDown;
        Bindings.StopTracking();
    }


    /// <summary>
    /// Any canvas interaction during an edit commits the name; the payload is ignored.
    /// </summary>
    void OnInteractingWithCanvas(object enabled)
    {
        SetLayerName();
    }
    void LayerNameTextBlockGotFocus(object sender,RoutedEventArgs e)
    {
         // Sends false here and true in SetLayerName, so the two notifications bracket the edit.
         ViewNotifications.Notify("DISABLE_SPACE_KEY_NOTIFICATION",false);
         ViewNotifications.Subscribe("INTERACTING_WITH_CANVAS",OnInteractingWithCanvas);
        // The divider thickens to 2 during editing and returns to 1 in SetLayerName.
        _spectrumRule.Height=2;
        _spectrumRule.SetBinding(SpectrumDivider.BackgroundProperty,_spectrumRuleBackgroundHighlightedBrushBinding);
        PropertiesHeaderDidBeginTitleEditEvent?.Invoke(this);
    }

    /// <summary>
    /// Ends an edit by undoing what the focus handler set up. It toggles IsEnabled so the box gives
    /// up keyboard focus, then raises the title-changed event with the current text, even if the
    /// text is unchanged.
    /// </summary>
    void SetLayerName()
    {
       ViewNotifications.Notify("DISABLE_SPACE_KEY_NOTIFICATION",true);
       ViewNotifications.UnSubscribe("INTERACTING_WITH_CANVAS",OnInteractingWithCanvas);
       _spectrumRule.Height=1;
       _spectrumRule.SetBinding(SpectrumDivider.BackgroundProperty,_ruleBackgroundUnhighlightedBinding);
       _layerNameTextBlock.IsEnabled=false;
       _layerNameTextBlock.IsEnabled=true;
       PropertiesHeaderTitleChangedEvent?.Invoke(this,_layerNameTextBlock.Text);
    }

    void LayerNameTextBlockLostFocus(object sender,RoutedEventArgs e)
    {
        SetLayerName();
    }

    /// <summary>
    /// Enter only pushes focus out of the box; the commit itself happens through the LostFocus
    /// handler. Other keys pass through untouched.
    /// </summary>
    void LayerNameTextBlockKeyDown(object sender,KeyRoutedEventArgs e)
    {
        if(e.Key == VirtualKey.Enter)
        {
           _layerNameTextBlock.IsEnabled=false;
           _layerNameTextBlock.IsEnabled=true;
        }
    }

    #endregion
    #region Thumbnails

    /// <summary>
    /// Asks DataSource.Thumbnail for a bitmap and installs it on the given view from a callback.
    /// Adjustment layers and hide-mode masks are first resized onto a solid background
    /// asynchronously and then assigned on the UI thread. Other layers use the bitmap as delivered.
    /// </summary>
    private void UpdateThumbnailRendition(string layerIdentifier,ThumbnailView thumbnailView)
    {
        var weakPropertiesHeader=new WeakReference<PropertiesHeader>(this);
        var layerData=DataSource.DataForLayer(layerIdentifier);
        if(layerData is null)
            return;
        // Adjustment layers get a semi-transparent Gray200 background; a mask in hide mode gets
        // opaque white.
        var adjustmentLayer=layerData.Type==LayerType.adjustment? true:false;
        var shouldAdjustMaskThumbnail=(layerData.IsMask && layerData.MaskMode==MaskMode.Hide) ? true : false;

        System.Action<WriteableBitmap> thumbnailRenditionHandler=((bitmapSource)=>
        {
            PropertiesHeader? propertiesHeader;
            if(weakPropertiesHeader is not null && weakPropertiesHeader.TryGetTarget(out propertiesHeader))
            {
               // Set on every rendition: the view's inverted flag is true exactly when the mask
               // mode is Hide.
               thumbnailView.LayerMaskInverted=layerData.MaskMode==MaskMode.Hide;
               if(adjustmentLayer  || shouldAdjustMaskThumbnail)
               {
                   var backgroundColor = (Windows.UI.Color)Application.Current.Resources["SpectrumStaticWhite"];
                   var isSemiTransparentBackground = false;
                   if(adjustmentLayer)
                   {
                       backgroundColor = (Windows.UI.Color)Application.Current.Resources["SpectrumGray200"];
                       isSemiTransparentBackground = true;
                   }

                   var resizedAdjLayerWriteableBitMapAsync =
                       BitmapUtils.getResizedWriteableBitmapWithBackgroundAsync(bitmapSource,
                                                                                AppResources.LayerThumbnailSize(),
                                                                                backgroundColor,
                                                                                isSemiTransparentBackground); 
                   // The continuation may run off the UI thread, so the Rendition assignment is
                   // queued through DispatcherQueueObject at Normal priority after checking again
                   // that the header is alive.
                   resizedAdjLayerWriteableBitMapAsync.ContinueWith((finalBitmapAsync)=>
                   {
                        PropertiesHeader? propertiesHeader;
                        if(weakPropertiesHeader is not null && weakPropertiesHeader.TryGetTarget(out propertiesHeader))
                        {
                            var uiTask=new DispatcherQueueObject();
                            var uiTaskWithResult=new FuncToExecute(()=>
                            {
                                thumbnailView.Rendition=finalBitmapAsync.Result;
                                return true;
                            });
                            uiTask.EnqueueInDispatcherQueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.Normal,uiTaskWithResult);
                        }
                   });
               } 
               else 
               {
                   // Assigned directly in whatever context the data source invokes the callback.
                   thumbnailView.Rendition=bitmapSource;
               }
            }   
        
        });
        // Nothing is assigned until the data source calls the handler; the false argument is
        // passed through as given.
        DataSource.Thumbnail(layerIdentifier,thumbnailRenditionHandler,false);
    }
    #endregion
    #region Assets/masks
    /// <summary>
    /// Only the mask thumbnail receives the overlay flag.
    /// </summary>
    public void ShowMaskOverlay(bool value)
    {
         _maskedThumbnail.ShowMaskOverlay=value;
    }      
    #endregion
    #region NotifyPropertyChanged

    /// <summary>
    /// CallerMemberName fills in the caller's name when no argument is given; the setters in this
    /// class pass their names explicitly.
    /// </summary>
    private void NotifyPropertyChanged([CallerMemberName] string propertyName ="")
    {
        PropertyChanged?.Invoke(this,new PropertyChangedEventArgs(propertyName));
    }

    #endregion
}
}

#nullable disable
