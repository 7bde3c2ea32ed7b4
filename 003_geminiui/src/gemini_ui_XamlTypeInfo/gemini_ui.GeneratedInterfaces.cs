#pragma warning disable CC0005

namespace gemini_ui.gemini_ui_XamlTypeInfo
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Collections.ObjectModel;

    using global::Windows.Foundation;

    using global::Microsoft.UI.Xaml;
    using global::Microsoft.UI.Xaml.Automation;
    using global::Microsoft.UI.Xaml.Controls;
    using global::Microsoft.UI.Xaml.Controls.Primitives;
    using global::Microsoft.UI.Xaml.Data;
    using global::Microsoft.UI.Xaml.Documents;
    using global::Microsoft.UI.Xaml.Media;
    using global::WinRT;

    partial class XamlTypeInfoProvider
    {
        /// <summary>
        /// Value must be a boxed System.Double, because unboxing checks the exact type. A boxed 4.0
        /// passes, but a boxed int 4 or a float throws InvalidCastException instead of being
        /// widened. A null Value throws NullReferenceException at the unbox.
        /// </summary>
        private void set_317_CornerRadius_BottomRight(object instance, object Value)
        {
            // CornerRadius is a value type, so this cast unboxes instance. A null instance throws
            // NullReferenceException. A boxed Thickness, or any other type, throws
            // InvalidCastException before Value is looked at.
            global::Microsoft.UI.Xaml.CornerRadius that = (global::Microsoft.UI.Xaml.CornerRadius)(instance);
            that.BottomRight = (global::System.Double)Value;
        }
        /// <summary>
        /// The getter unboxes the CornerRadius and reads BottomLeft, then returns it boxed again as
        /// a double. With a radius of 8 on every corner, the result is a box holding 8.0. The
        /// caller must unbox it as double, since casting the result straight to int or float
        /// throws.
        /// </summary>
        private object get_318_CornerRadius_BottomLeft(object instance)
        {
            global::Microsoft.UI.Xaml.CornerRadius that = (global::Microsoft.UI.Xaml.CornerRadius)(instance);
            return that.BottomLeft;
        }
        /// <summary>
        /// This setter has the same contract as set_317, applied to BottomLeft. The instance cast
        /// comes first, so a wrong instance fails before Value is examined. After that, only a
        /// boxed double Value passes.
        /// </summary>
        private void set_318_CornerRadius_BottomLeft(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.CornerRadius that = (global::Microsoft.UI.Xaml.CornerRadius)(instance);
            that.BottomLeft = (global::System.Double)Value;
        }
        /// <summary>
        /// PanelViewContainer members run through number 325. A null instance, or an object of
        /// another class, throws before CanvasTop is read. Otherwise the double comes back boxed.
        /// </summary>
        private object get_319_PanelViewContainer_CanvasTop(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.PanelViewContainer that = (global::Spaces.Widget.FeedbackPanel.PanelViewContainer)(instance);
            return that.CanvasTop;
        }
        /// <summary>
        /// Value must be a boxed double, so a boxed int 100 throws InvalidCastException instead of
        /// becoming 100.0. No range check happens here, so a negative or NaN offset reaches the
        /// CanvasTop setter unchanged.
        /// </summary>
        private void set_319_PanelViewContainer_CanvasTop(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.PanelViewContainer that = (global::Spaces.Widget.FeedbackPanel.PanelViewContainer)(instance);
            that.CanvasTop = (global::System.Double)Value;
        }
        /// <summary>
        /// IsStoryBoardAnimationRequired comes back as a boxed bool. Two boxes of true are separate
        /// objects, so callers must unbox before comparing, because reference equality between them
        /// is false.
        /// </summary>
        private object get_320_PanelViewContainer_IsStoryBoardAnimationRequired(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.PanelViewContainer that = (global::Spaces.Widget.FeedbackPanel.PanelViewContainer)(instance);
            return that.IsStoryBoardAnimationRequired;
        }
        /// <summary>
        /// Only a boxed System.Boolean is accepted. The string "True" or a boxed int 1 throws
        /// InvalidCastException, and null throws NullReferenceException. Any text or number must be
        /// turned into a bool before it reaches this method.
        /// </summary>
        private void set_320_PanelViewContainer_IsStoryBoardAnimationRequired(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.PanelViewContainer that = (global::Spaces.Widget.FeedbackPanel.PanelViewContainer)(instance);
            that.IsStoryBoardAnimationRequired = (global::System.Boolean)Value;
        }
        /// <summary>
        /// Returns whatever delegate value the member holds, null included, typed as object. To
        /// invoke it, the caller must cast it back to PanelViewContainerTranslationBeginHandler.
        /// </summary>
        private object get_321_PanelViewContainer_PanelViewContainerTranslationBeginEvent(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.PanelViewContainer that = (global::Spaces.Widget.FeedbackPanel.PanelViewContainer)(instance);
            return that.PanelViewContainerTranslationBeginEvent;
        }
        /// <summary>
        /// The member is assigned with = from outside its type, which C# allows for a property or
        /// field but not for an event. So one delegate value goes to the member's setter as a
        /// whole, rather than a handler being added with +=.
        /// </summary>
        private void set_321_PanelViewContainer_PanelViewContainerTranslationBeginEvent(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.PanelViewContainer that = (global::Spaces.Widget.FeedbackPanel.PanelViewContainer)(instance);
            // Only a PanelViewContainerTranslationBeginHandler or null passes this cast. A
            // delegate of one of the other PanelViewContainer handler types throws
            // InvalidCastException even with a matching parameter list, because distinct delegate
            // types never convert to one another.
            that.PanelViewContainerTranslationBeginEvent = (global::Spaces.Widget.FeedbackPanel.PanelViewContainerTranslationBeginHandler)(Value);
        }
        /// <summary>
        /// Returns the stored translation delegate, or null, as object. The caller needs the exact
        /// PanelViewContainerTranslationHandler type to invoke it.
        /// </summary>
        private object get_322_PanelViewContainer_PanelViewContainerTranslationEvent(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.PanelViewContainer that = (global::Spaces.Widget.FeedbackPanel.PanelViewContainer)(instance);
            return that.PanelViewContainerTranslationEvent;
        }
        /// <summary>
        /// Accepts only a PanelViewContainerTranslationHandler or null. Passing the begin, ended,
        /// dismiss or updated handler type throws InvalidCastException.
        /// </summary>
        private void set_322_PanelViewContainer_PanelViewContainerTranslationEvent(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.PanelViewContainer that = (global::Spaces.Widget.FeedbackPanel.PanelViewContainer)(instance);
            that.PanelViewContainerTranslationEvent = (global::Spaces.Widget.FeedbackPanel.PanelViewContainerTranslationHandler)(Value);
        }
        /// <summary>
        /// Returns the translation-ended delegate typed as object. A null result means the member
        /// currently holds no delegate.
        /// </summary>
        private object get_323_PanelViewContainer_PanelViewContainerTranslationEndedEvent(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.PanelViewContainer that = (global::Spaces.Widget.FeedbackPanel.PanelViewContainer)(instance);
            return that.PanelViewContainerTranslationEndedEvent;
        }
        /// <summary>
        /// Assigns one PanelViewContainerTranslationEndedHandler value as a whole; null is allowed
        /// and is assigned as is. Any other delegate type throws at the cast.
        /// </summary>
        private void set_323_PanelViewContainer_PanelViewContainerTranslationEndedEvent(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.PanelViewContainer that = (global::Spaces.Widget.FeedbackPanel.PanelViewContainer)(instance);
            that.PanelViewContainerTranslationEndedEvent = (global::Spaces.Widget.FeedbackPanel.PanelViewContainerTranslationEndedHandler)(Value);
        }
        /// <summary>
        /// Returns the dismiss delegate as object, with the same cast-back requirement as the other
        /// PanelViewContainer handler getters.
        /// </summary>
        private object get_324_PanelViewContainer_PanelViewContainerDismissEvent(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.PanelViewContainer that = (global::Spaces.Widget.FeedbackPanel.PanelViewContainer)(instance);
            return that.PanelViewContainerDismissEvent;
        }
        /// <summary>
        /// Value must be a PanelViewContainerDismissHandler or null. A lambda stored in a variable
        /// of another delegate type does not convert here.
        /// </summary>
        private void set_324_PanelViewContainer_PanelViewContainerDismissEvent(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.PanelViewContainer that = (global::Spaces.Widget.FeedbackPanel.PanelViewContainer)(instance);
            that.PanelViewContainerDismissEvent = (global::Spaces.Widget.FeedbackPanel.PanelViewContainerDismissHandler)(Value);
        }
        /// <summary>
        /// Returns the PanelViewContainerUpdatedHandler value typed as object, null included.
        /// </summary>
        private object get_325_PanelViewContainer_PanelViewContainerUpdatedEvent(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.PanelViewContainer that = (global::Spaces.Widget.FeedbackPanel.PanelViewContainer)(instance);
            return that.PanelViewContainerUpdatedEvent;
        }
        /// <summary>
        /// This is the last PanelViewContainer setter. Like the four before it, it hands one
        /// delegate of its own exact type, or null, to the member.
        /// </summary>
        private void set_325_PanelViewContainer_PanelViewContainerUpdatedEvent(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.PanelViewContainer that = (global::Spaces.Widget.FeedbackPanel.PanelViewContainer)(instance);
            that.PanelViewContainerUpdatedEvent = (global::Spaces.Widget.FeedbackPanel.PanelViewContainerUpdatedHandler)(Value);
        }
        /// <summary>
        /// SecondaryContentProperty is a string member of FeedbackPanelListItem and is returned as
        /// object. A null string comes back as a null object.
        /// </summary>
        private object get_326_FeedbackPanelListItem_SecondaryContentProperty(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.FeedbackPanelListItem that = (global::Spaces.Widget.FeedbackPanel.FeedbackPanelListItem)(instance);
            return that.SecondaryContentProperty;
        }
        /// <summary>
        /// Value must be a string or null, and the cast performs no conversion. A boxed number such
        /// as 42 throws InvalidCastException instead of becoming "42", while null is assigned as
        /// is.
        /// </summary>
        private void set_326_FeedbackPanelListItem_SecondaryContentProperty(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.FeedbackPanelListItem that = (global::Spaces.Widget.FeedbackPanel.FeedbackPanelListItem)(instance);
            that.SecondaryContentProperty = (global::System.String)Value;
        }
        /// <summary>
        /// Returns the System.Uri held in Source, typed as object, or null if none is held.
        /// </summary>
        private object get_327_FeedbackPanelListItem_Source(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.FeedbackPanelListItem that = (global::Spaces.Widget.FeedbackPanel.FeedbackPanelListItem)(instance);
            return that.Source;
        }
        /// <summary>
        /// Only a System.Uri or null passes. Path or address text as a string throws
        /// InvalidCastException, because a cast never constructs a Uri, so a caller holding text
        /// must create the Uri first.
        /// </summary>
        private void set_327_FeedbackPanelListItem_Source(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.FeedbackPanelListItem that = (global::Spaces.Widget.FeedbackPanel.FeedbackPanelListItem)(instance);
            that.Source = (global::System.Uri)Value;
        }
        /// <summary>
        /// FontCollectionDataTemplateSelector has four DataTemplate members, numbered 328 to 331.
        /// This getter returns FontItemTemplate as object.
        /// </summary>
        private object get_328_FontCollectionDataTemplateSelector_FontItemTemplate(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.FontCollectionDataTemplateSelector that = (global::Spaces.Widget.FeedbackPanel.AgeUp.FontCollectionDataTemplateSelector)(instance);
            return that.FontItemTemplate;
        }
        /// <summary>
        /// Accepts any DataTemplate or null. Another resource kind, such as a Style or a
        /// ControlTemplate, throws InvalidCastException. The same rule holds for the three template
        /// setters that follow.
        /// </summary>
        private void set_328_FontCollectionDataTemplateSelector_FontItemTemplate(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.FontCollectionDataTemplateSelector that = (global::Spaces.Widget.FeedbackPanel.AgeUp.FontCollectionDataTemplateSelector)(instance);
            that.FontItemTemplate = (global::Microsoft.UI.Xaml.DataTemplate)(Value);
        }
        /// <summary>
        /// Returns FontFamilyItemTemplate, the second of the four template members, typed as
        /// object.
        /// </summary>
        private object get_329_FontCollectionDataTemplateSelector_FontFamilyItemTemplate(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.FontCollectionDataTemplateSelector that = (global::Spaces.Widget.FeedbackPanel.AgeUp.FontCollectionDataTemplateSelector)(instance);
            return that.FontFamilyItemTemplate;
        }
        /// <summary>
        /// Assigns FontFamilyItemTemplate after the same DataTemplate-or-null cast as set_328.
        /// </summary>
        private void set_329_FontCollectionDataTemplateSelector_FontFamilyItemTemplate(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.FontCollectionDataTemplateSelector that = (global::Spaces.Widget.FeedbackPanel.AgeUp.FontCollectionDataTemplateSelector)(instance);
            that.FontFamilyItemTemplate = (global::Microsoft.UI.Xaml.DataTemplate)(Value);
        }
        /// <summary>
        /// Returns RecentFontListTemplate typed as object.
        /// </summary>
        private object get_330_FontCollectionDataTemplateSelector_RecentFontListTemplate(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.FontCollectionDataTemplateSelector that = (global::Spaces.Widget.FeedbackPanel.AgeUp.FontCollectionDataTemplateSelector)(instance);
            return that.RecentFontListTemplate;
        }
        /// <summary>
        /// Only a DataTemplate or null reaches RecentFontListTemplate; anything else stops at the
        /// cast.
        /// </summary>
        private void set_330_FontCollectionDataTemplateSelector_RecentFontListTemplate(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.FontCollectionDataTemplateSelector that = (global::Spaces.Widget.FeedbackPanel.AgeUp.FontCollectionDataTemplateSelector)(instance);
            that.RecentFontListTemplate = (global::Microsoft.UI.Xaml.DataTemplate)(Value);
        }
        /// <summary>
        /// Returns ViewMoreButtonTemplate typed as object.
        /// </summary>
        private object get_331_FontCollectionDataTemplateSelector_ViewMoreButtonTemplate(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.FontCollectionDataTemplateSelector that = (global::Spaces.Widget.FeedbackPanel.AgeUp.FontCollectionDataTemplateSelector)(instance);
            return that.ViewMoreButtonTemplate;
        }
        /// <summary>
        /// Assigns the last of the four selector templates. None of these setters checks that a
        /// template is non-null, so null is passed through.
        /// </summary>
        private void set_331_FontCollectionDataTemplateSelector_ViewMoreButtonTemplate(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.FontCollectionDataTemplateSelector that = (global::Spaces.Widget.FeedbackPanel.AgeUp.FontCollectionDataTemplateSelector)(instance);
            that.ViewMoreButtonTemplate = (global::Microsoft.UI.Xaml.DataTemplate)(Value);
        }
        /// <summary>
        /// SpectrumTool members run through number 337. IsHoldIconVisible is returned as a boxed
        /// bool.
        /// </summary>
        private object get_332_SpectrumTool_IsHoldIconVisible(object instance)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumTool that = (global::Adobe.SpectrumComponents.Controls.SpectrumTool)(instance);
            return that.IsHoldIconVisible;
        }
        /// <summary>
        /// Requires a boxed bool and throws InvalidCastException for anything else, such as a
        /// Visibility value.
        /// </summary>
        private void set_332_SpectrumTool_IsHoldIconVisible(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumTool that = (global::Adobe.SpectrumComponents.Controls.SpectrumTool)(instance);
            that.IsHoldIconVisible = (global::System.Boolean)Value;
        }
        /// <summary>
        /// Returns UseSystemToggle boxed as bool.
        /// </summary>
        private object get_333_SpectrumTool_UseSystemToggle(object instance)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumTool that = (global::Adobe.SpectrumComponents.Controls.SpectrumTool)(instance);
            return that.UseSystemToggle;
        }
        /// <summary>
        /// Same exact-type bool rule as set_332; null throws NullReferenceException at the unbox.
        /// </summary>
        private void set_333_SpectrumTool_UseSystemToggle(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumTool that = (global::Adobe.SpectrumComponents.Controls.SpectrumTool)(instance);
            that.UseSystemToggle = (global::System.Boolean)Value;
        }
        /// <summary>
        /// Returns the tool's Source Uri as object. It is the same member type as
        /// FeedbackPanelListItem.Source at number 327.
        /// </summary>
        private object get_334_SpectrumTool_Source(object instance)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumTool that = (global::Adobe.SpectrumComponents.Controls.SpectrumTool)(instance);
            return that.Source;
        }
        /// <summary>
        /// A Uri or null is accepted; a string is rejected exactly as in set_327.
        /// </summary>
        private void set_334_SpectrumTool_Source(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumTool that = (global::Adobe.SpectrumComponents.Controls.SpectrumTool)(instance);
            that.Source = (global::System.Uri)Value;
        }
        /// <summary>
        /// LongClickTimeThreshold is returned as a boxed double.
        /// </summary>
        private object get_335_SpectrumTool_LongClickTimeThreshold(object instance)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumTool that = (global::Adobe.SpectrumComponents.Controls.SpectrumTool)(instance);
            return that.LongClickTimeThreshold;
        }
        /// <summary>
        /// Value must be a boxed double. A boxed int such as 500 throws instead of becoming 500.0,
        /// and no bounds are checked before the value is assigned.
        /// </summary>
        private void set_335_SpectrumTool_LongClickTimeThreshold(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumTool that = (global::Adobe.SpectrumComponents.Controls.SpectrumTool)(instance);
            that.LongClickTimeThreshold = (global::System.Double)Value;
        }
        /// <summary>
        /// LongClickDragThreshold is a Windows.Foundation.Point and is returned boxed. The caller
        /// unboxes it as Point to read X and Y.
        /// </summary>
        private object get_336_SpectrumTool_LongClickDragThreshold(object instance)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumTool that = (global::Adobe.SpectrumComponents.Controls.SpectrumTool)(instance);
            return that.LongClickDragThreshold;
        }
        /// <summary>
        /// Value must be a boxed Windows.Foundation.Point. A Size, or any other struct with two
        /// numbers, throws InvalidCastException because unboxing checks the exact type. A null
        /// Value throws NullReferenceException.
        /// </summary>
        private void set_336_SpectrumTool_LongClickDragThreshold(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumTool that = (global::Adobe.SpectrumComponents.Controls.SpectrumTool)(instance);
            that.LongClickDragThreshold = (global::Windows.Foundation.Point)Value;
        }
        /// <summary>
        /// Returns CustomStyleName, a string, as object.
        /// </summary>
        private object get_337_SpectrumTool_CustomStyleName(object instance)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumTool that = (global::Adobe.SpectrumComponents.Controls.SpectrumTool)(instance);
            return that.CustomStyleName;
        }
        /// <summary>
        /// A string or null passes. This method does not check that the name matches any existing
        /// style.
        /// </summary>
        private void set_337_SpectrumTool_CustomStyleName(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumTool that = (global::Adobe.SpectrumComponents.Controls.SpectrumTool)(instance);
            that.CustomStyleName = (global::System.String)Value;
        }
        /// <summary>
        /// FontBrowserItems members appear here and again from 342 to 345. Collections is returned
        /// as the ObservableCollection&lt;GroupInfoList&gt; itself, typed as object.
        /// </summary>
        private object get_338_FontBrowserItems_Collections(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.FontBrowserItems that = (global::Spaces.Widget.FeedbackPanel.AgeUp.FontBrowserItems)(instance);
            return that.Collections;
        }
        /// <summary>
        /// The cast requires an ObservableCollection&lt;GroupInfoList&gt; or a subclass of it. An
        /// ObservableCollection&lt;object&gt; that holds only GroupInfoList items, or a
        /// List&lt;GroupInfoList&gt;, throws InvalidCastException, because generic class types are
        /// invariant. The collection is handed over whole; this method does not merge items one by
        /// one.
        /// </summary>
        private void set_338_FontBrowserItems_Collections(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.FontBrowserItems that = (global::Spaces.Widget.FeedbackPanel.AgeUp.FontBrowserItems)(instance);
            that.Collections = (global::System.Collections.ObjectModel.ObservableCollection<global::Spaces.Widget.FeedbackPanel.AgeUp.GroupInfoList>)(Value);
        }
        /// <summary>
        /// Returns GroupInfoList.Key exactly as stored, which may be any object or null.
        /// </summary>
        private object get_339_GroupInfoList_Key(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.GroupInfoList that = (global::Spaces.Widget.FeedbackPanel.AgeUp.GroupInfoList)(instance);
            return that.Key;
        }
        /// <summary>
        /// A cast to Object always succeeds, so this setter never throws on Value. Any object, a
        /// boxed number or null is assigned without a type check.
        /// </summary>
        private void set_339_GroupInfoList_Key(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.GroupInfoList that = (global::Spaces.Widget.FeedbackPanel.AgeUp.GroupInfoList)(instance);
            that.Key = (global::System.Object)(Value);
        }
        /// <summary>
        /// Returns HeaderTitle of a GroupInfoList, boxing it if its type is a value type.
        /// </summary>
        private object get_340_GroupInfoList_HeaderTitle(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.GroupInfoList that = (global::Spaces.Widget.FeedbackPanel.AgeUp.GroupInfoList)(instance);
            return that.HeaderTitle;
        }
        /// <summary>
        /// The instance must be a Collection&lt;object&gt; or derive from it. A
        /// Collection&lt;string&gt;, or an ObservableCollection&lt;GroupInfoList&gt;, throws
        /// InvalidCastException because generic class types are invariant. Count comes back as a
        /// boxed int: 0 for an empty collection, 3 after three adds.
        /// </summary>
        private object get_341_Collection_Count(object instance)
        {
            global::System.Collections.ObjectModel.Collection<object> that = (global::System.Collections.ObjectModel.Collection<object>)(instance);
            return that.Count;
        }
        /// <summary>
        /// Returns FontsFamilySearchCollection, an ObservableCollection&lt;object&gt;, typed as
        /// object.
        /// </summary>
        private object get_342_FontBrowserItems_FontsFamilySearchCollection(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.FontBrowserItems that = (global::Spaces.Widget.FeedbackPanel.AgeUp.FontBrowserItems)(instance);
            return that.FontsFamilySearchCollection;
        }
        /// <summary>
        /// Only an ObservableCollection&lt;object&gt; or a subclass passes. An
        /// ObservableCollection&lt;string&gt; throws even if every item is a string, because the
        /// element type must match exactly.
        /// </summary>
        private void set_342_FontBrowserItems_FontsFamilySearchCollection(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.FontBrowserItems that = (global::Spaces.Widget.FeedbackPanel.AgeUp.FontBrowserItems)(instance);
            that.FontsFamilySearchCollection = (global::System.Collections.ObjectModel.ObservableCollection<global::System.Object>)(Value);
        }
        /// <summary>
        /// Returns OpenedSection, a SpectrumAccordionItem, or null.
        /// </summary>
        private object get_343_FontBrowserItems_OpenedSection(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.FontBrowserItems that = (global::Spaces.Widget.FeedbackPanel.AgeUp.FontBrowserItems)(instance);
            return that.OpenedSection;
        }
        /// <summary>
        /// Accepts a SpectrumAccordionItem or null. Nothing here ties OpenedSection to
        /// SelectedSection; each is set on its own.
        /// </summary>
        private void set_343_FontBrowserItems_OpenedSection(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.FontBrowserItems that = (global::Spaces.Widget.FeedbackPanel.AgeUp.FontBrowserItems)(instance);
            that.OpenedSection = (global::Adobe.SpectrumComponents.Controls.SpectrumAccordionItem)(Value);
        }
        /// <summary>
        /// Returns SelectedSection typed as object.
        /// </summary>
        private object get_344_FontBrowserItems_SelectedSection(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.FontBrowserItems that = (global::Spaces.Widget.FeedbackPanel.AgeUp.FontBrowserItems)(instance);
            return that.SelectedSection;
        }
        /// <summary>
        /// Same cast rule as set_343, for SelectedSection.
        /// </summary>
        private void set_344_FontBrowserItems_SelectedSection(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.FontBrowserItems that = (global::Spaces.Widget.FeedbackPanel.AgeUp.FontBrowserItems)(instance);
            that.SelectedSection = (global::Adobe.SpectrumComponents.Controls.SpectrumAccordionItem)(Value);
        }
        /// <summary>
        /// Returns MoreButton, a ViewMoreButtonData, as object.
        /// </summary>
        private object get_345_FontBrowserItems_MoreButton(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.FontBrowserItems that = (global::Spaces.Widget.FeedbackPanel.AgeUp.FontBrowserItems)(instance);
            return that.MoreButton;
        }
        /// <summary>
        /// Value must be a ViewMoreButtonData or null; other objects throw InvalidCastException.
        /// </summary>
        private void set_345_FontBrowserItems_MoreButton(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.FontBrowserItems that = (global::Spaces.Widget.FeedbackPanel.AgeUp.FontBrowserItems)(instance);
            that.MoreButton = (global::Spaces.Widget.FeedbackPanel.AgeUp.ViewMoreButtonData)(Value);
        }
        /// <summary>
        /// FontBrowserView visibility members are numbered 346 and 347.
        /// LocalFontsContainerVisibiliy is returned as a boxed Visibility.
        /// </summary>
        private object get_346_FontBrowserView_LocalFontsContainerVisibiliy(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.FontBrowserView that = (global::Spaces.Widget.FeedbackPanel.AgeUp.FontBrowserView)(instance);
            return that.LocalFontsContainerVisibiliy;
        }
        /// <summary>
        /// Value must be a boxed Microsoft.UI.Xaml.Visibility. A boxed bool true throws
        /// InvalidCastException, so no bool-to-visibility conversion takes place here.
        /// </summary>
        private void set_346_FontBrowserView_LocalFontsContainerVisibiliy(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.FontBrowserView that = (global::Spaces.Widget.FeedbackPanel.AgeUp.FontBrowserView)(instance);
            that.LocalFontsContainerVisibiliy = (global::Microsoft.UI.Xaml.Visibility)(Value);
        }
        /// <summary>
        /// Returns MoreFontsButtonVisibiliy boxed as Visibility.
        /// </summary>
        private object get_347_FontBrowserView_MoreFontsButtonVisibiliy(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.FontBrowserView that = (global::Spaces.Widget.FeedbackPanel.AgeUp.FontBrowserView)(instance);
            return that.MoreFontsButtonVisibiliy;
        }
        /// <summary>
        /// Same Visibility-only rule as set_346; null throws NullReferenceException at the unbox.
        /// </summary>
        private void set_347_FontBrowserView_MoreFontsButtonVisibiliy(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.FontBrowserView that = (global::Spaces.Widget.FeedbackPanel.AgeUp.FontBrowserView)(instance);
            that.MoreFontsButtonVisibiliy = (global::Microsoft.UI.Xaml.Visibility)(Value);
        }
        /// <summary>
        /// MoreFontsItem members run through number 358, broken by FontCollectionItemData at 349 to
        /// 354. FontsCollection is returned as the collection itself.
        /// </summary>
        private object get_348_MoreFontsItem_FontsCollection(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.MoreFontsItem that = (global::Spaces.Widget.FeedbackPanel.AgeUp.MoreFontsItem)(instance);
            return that.FontsCollection;
        }
        /// <summary>
        /// Requires an ObservableCollection&lt;FontCollectionItemData&gt; or a subclass. A plain
        /// List or an array of the same items throws InvalidCastException.
        /// </summary>
        private void set_348_MoreFontsItem_FontsCollection(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.MoreFontsItem that = (global::Spaces.Widget.FeedbackPanel.AgeUp.MoreFontsItem)(instance);
            that.FontsCollection = (global::System.Collections.ObjectModel.ObservableCollection<global::gemini_uwp_bridge.FontCollectionItemData>)(Value);
        }
        /// <summary>
        /// FontCollectionItemData members start here and run through 354. CollectionName is
        /// returned as object.
        /// </summary>
        private object get_349_FontCollectionItemData_CollectionName(object instance)
        {
            global::gemini_uwp_bridge.FontCollectionItemData that = (global::gemini_uwp_bridge.FontCollectionItemData)(instance);
            return that.CollectionName;
        }
        /// <summary>
        /// Returns FontCollectionItemData.Index, boxed if it is a value type. Its type is
        /// independent of Document.Index, which is a string.
        /// </summary>
        private object get_350_FontCollectionItemData_Index(object instance)
        {
            global::gemini_uwp_bridge.FontCollectionItemData that = (global::gemini_uwp_bridge.FontCollectionItemData)(instance);
            return that.Index;
        }
        /// <summary>
        /// Returns IsPremium as object.
        /// </summary>
        private object get_351_FontCollectionItemData_IsPremium(object instance)
        {
            global::gemini_uwp_bridge.FontCollectionItemData that = (global::gemini_uwp_bridge.FontCollectionItemData)(instance);
            return that.IsPremium;
        }
        /// <summary>
        /// Returns LoaderVisibility as a boxed Visibility.
        /// </summary>
        private object get_352_FontCollectionItemData_LoaderVisibility(object instance)
        {
            global::gemini_uwp_bridge.FontCollectionItemData that = (global::gemini_uwp_bridge.FontCollectionItemData)(instance);
            return that.LoaderVisibility;
        }
        /// <summary>
        /// Value must be a boxed Visibility. An int or a bool throws InvalidCastException before
        /// the assignment.
        /// </summary>
        private void set_352_FontCollectionItemData_LoaderVisibility(object instance, object Value)
        {
            global::gemini_uwp_bridge.FontCollectionItemData that = (global::gemini_uwp_bridge.FontCollectionItemData)(instance);
            that.LoaderVisibility = (global::Microsoft.UI.Xaml.Visibility)(Value);
        }
        /// <summary>
        /// Returns NumberOfFonts as object.
        /// </summary>
        private object get_353_FontCollectionItemData_NumberOfFonts(object instance)
        {
            global::gemini_uwp_bridge.FontCollectionItemData that = (global::gemini_uwp_bridge.FontCollectionItemData)(instance);
            return that.NumberOfFonts;
        }
        /// <summary>
        /// Returns RenditionSource, an ImageSource or null.
        /// </summary>
        private object get_354_FontCollectionItemData_RenditionSource(object instance)
        {
            global::gemini_uwp_bridge.FontCollectionItemData that = (global::gemini_uwp_bridge.FontCollectionItemData)(instance);
            return that.RenditionSource;
        }
        /// <summary>
        /// Any ImageSource subclass, such as a BitmapImage, passes, and so does null. A Uri or a
        /// path string throws InvalidCastException; it is not loaded into an image.
        /// </summary>
        private void set_354_FontCollectionItemData_RenditionSource(object instance, object Value)
        {
            global::gemini_uwp_bridge.FontCollectionItemData that = (global::gemini_uwp_bridge.FontCollectionItemData)(instance);
            that.RenditionSource = (global::Microsoft.UI.Xaml.Media.ImageSource)(Value);
        }
        /// <summary>
        /// Returns SelectedCollection, a FontItemObservableList, as object.
        /// </summary>
        private object get_355_MoreFontsItem_SelectedCollection(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.MoreFontsItem that = (global::Spaces.Widget.FeedbackPanel.AgeUp.MoreFontsItem)(instance);
            return that.SelectedCollection;
        }
        /// <summary>
        /// Value must be a FontItemObservableList or null; a general ObservableCollection of the
        /// same items throws.
        /// </summary>
        private void set_355_MoreFontsItem_SelectedCollection(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.MoreFontsItem that = (global::Spaces.Widget.FeedbackPanel.AgeUp.MoreFontsItem)(instance);
            that.SelectedCollection = (global::Spaces.Widget.FeedbackPanel.AgeUp.FontItemObservableList)(Value);
        }
        /// <summary>
        /// Returns MoreFontsSearchCollection, a member separate from FontsCollection with the same
        /// element type.
        /// </summary>
        private object get_356_MoreFontsItem_MoreFontsSearchCollection(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.MoreFontsItem that = (global::Spaces.Widget.FeedbackPanel.AgeUp.MoreFontsItem)(instance);
            return that.MoreFontsSearchCollection;
        }
        /// <summary>
        /// The same cast rule applies as in set_348. Assigning here leaves FontsCollection
        /// untouched.
        /// </summary>
        private void set_356_MoreFontsItem_MoreFontsSearchCollection(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.MoreFontsItem that = (global::Spaces.Widget.FeedbackPanel.AgeUp.MoreFontsItem)(instance);
            that.MoreFontsSearchCollection = (global::System.Collections.ObjectModel.ObservableCollection<global::gemini_uwp_bridge.FontCollectionItemData>)(Value);
        }
        /// <summary>
        /// Returns CollectionsListView typed as object.
        /// </summary>
        private object get_357_MoreFontsItem_CollectionsListView(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.MoreFontsItem that = (global::Spaces.Widget.FeedbackPanel.AgeUp.MoreFontsItem)(instance);
            return that.CollectionsListView;
        }
        /// <summary>
        /// Returns SelectedCollectionListView typed as object.
        /// </summary>
        private object get_358_MoreFontsItem_SelectedCollectionListView(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.MoreFontsItem that = (global::Spaces.Widget.FeedbackPanel.AgeUp.MoreFontsItem)(instance);
            return that.SelectedCollectionListView;
        }
        /// <summary>
        /// Writes RecentFormat.FormatSelectionInProgess. Value must be a boxed bool; null throws
        /// NullReferenceException.
        /// </summary>
        private void set_359_RecentFormat_FormatSelectionInProgess(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.RecentFormat that = (global::Spaces.Widget.FeedbackPanel.AgeUp.RecentFormat)(instance);
            that.FormatSelectionInProgess = (global::System.Boolean)Value;
        }
        /// <summary>
        /// Returns TeamsList of a TeamsAndSpacesAccordion, typed as object.
        /// </summary>
        private object get_360_TeamsAndSpacesAccordion_TeamsList(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.TeamsAndSpacesAccordion that = (global::Spaces.Widget.FeedbackPanel.AgeUp.TeamsAndSpacesAccordion)(instance);
            return that.TeamsList;
        }
        /// <summary>
        /// Value must be a TeamsObservableList or null; other collection types throw
        /// InvalidCastException.
        /// </summary>
        private void set_360_TeamsAndSpacesAccordion_TeamsList(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.TeamsAndSpacesAccordion that = (global::Spaces.Widget.FeedbackPanel.AgeUp.TeamsAndSpacesAccordion)(instance);
            that.TeamsList = (global::Spaces.Widget.FeedbackPanel.AgeUp.TeamsObservableList)(Value);
        }
        /// <summary>
        /// GalleryNavigationView members are numbered 361 and 362. DataSource is returned as
        /// object.
        /// </summary>
        private object get_361_GalleryNavigationView_DataSource(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.GalleryNavigationView that = (global::Spaces.Widget.FeedbackPanel.AgeUp.GalleryNavigationView)(instance);
            return that.DataSource;
        }
        /// <summary>
        /// Any object implementing ISpacesDataSource passes, as does null.
        /// SpacesTitleHeaderView.DataSource at set_380 uses the same interface, so one
        /// implementation can be handed to both.
        /// </summary>
        private void set_361_GalleryNavigationView_DataSource(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.GalleryNavigationView that = (global::Spaces.Widget.FeedbackPanel.AgeUp.GalleryNavigationView)(instance);
            that.DataSource = (global::Spaces.Widget.FeedbackPanel.AgeUp.ISpacesDataSource)(Value);
        }
        /// <summary>
        /// Returns ButtonSelected, a GalleryNavigationViewButtonInfo, as object.
        /// </summary>
        private object get_362_GalleryNavigationView_ButtonSelected(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.GalleryNavigationView that = (global::Spaces.Widget.FeedbackPanel.AgeUp.GalleryNavigationView)(instance);
            return that.ButtonSelected;
        }
        /// <summary>
        /// Value must be a GalleryNavigationViewButtonInfo or null.
        /// </summary>
        private void set_362_GalleryNavigationView_ButtonSelected(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.GalleryNavigationView that = (global::Spaces.Widget.FeedbackPanel.AgeUp.GalleryNavigationView)(instance);
            that.ButtonSelected = (global::Spaces.Widget.FeedbackPanel.AgeUp.GalleryNavigationViewButtonInfo)(Value);
        }
        /// <summary>
        /// SpectrumBreadcrumb members run through number 366. Items is returned as its
        /// IList&lt;string&gt;.
        /// </summary>
        private object get_363_SpectrumBreadcrumb_Items(object instance)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumBreadcrumb that = (global::Adobe.SpectrumComponents.Controls.SpectrumBreadcrumb)(instance);
            return that.Items;
        }
        /// <summary>
        /// Any IList&lt;string&gt; passes. A string[], a List&lt;string&gt; and an
        /// ObservableCollection&lt;string&gt; are all accepted, while a List&lt;object&gt; of
        /// strings throws InvalidCastException. Null is assigned as is.
        /// </summary>
        private void set_363_SpectrumBreadcrumb_Items(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumBreadcrumb that = (global::Adobe.SpectrumComponents.Controls.SpectrumBreadcrumb)(instance);
            that.Items = (global::System.Collections.Generic.IList<global::System.String>)(Value);
        }
        /// <summary>
        /// Returns SelectedIndex as object.
        /// </summary>
        private object get_364_SpectrumBreadcrumb_SelectedIndex(object instance)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumBreadcrumb that = (global::Adobe.SpectrumComponents.Controls.SpectrumBreadcrumb)(instance);
            return that.SelectedIndex;
        }
        /// <summary>
        /// Returns IsRootVisible boxed as bool.
        /// </summary>
        private object get_365_SpectrumBreadcrumb_IsRootVisible(object instance)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumBreadcrumb that = (global::Adobe.SpectrumComponents.Controls.SpectrumBreadcrumb)(instance);
            return that.IsRootVisible;
        }
        /// <summary>
        /// Value must be a boxed bool; any other type throws InvalidCastException.
        /// </summary>
        private void set_365_SpectrumBreadcrumb_IsRootVisible(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumBreadcrumb that = (global::Adobe.SpectrumComponents.Controls.SpectrumBreadcrumb)(instance);
            that.IsRootVisible = (global::System.Boolean)Value;
        }
        /// <summary>
        /// Returns Variant, a SpectrumBreadcrumbVariant, as object.
        /// </summary>
        private object get_366_SpectrumBreadcrumb_Variant(object instance)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumBreadcrumb that = (global::Adobe.SpectrumComponents.Controls.SpectrumBreadcrumb)(instance);
            return that.Variant;
        }
        /// <summary>
        /// Value must be of type SpectrumBreadcrumbVariant; a name string or a number of another
        /// type throws InvalidCastException.
        /// </summary>
        private void set_366_SpectrumBreadcrumb_Variant(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumBreadcrumb that = (global::Adobe.SpectrumComponents.Controls.SpectrumBreadcrumb)(instance);
            that.Variant = (global::Adobe.SpectrumComponents.Controls.SpectrumBreadcrumbVariant)(Value);
        }
        /// <summary>
        /// HeaderView members run through number 372. SortSource is returned as object.
        /// </summary>
        private object get_367_HeaderView_SortSource(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.HeaderView that = (global::Spaces.Widget.FeedbackPanel.AgeUp.HeaderView)(instance);
            return that.SortSource;
        }
        /// <summary>
        /// Any ISortControlsDataSource passes, as does null.
        /// SpacesSortControlsHeaderView.DataSource and DocumentBrowser.SortControlsDataSource take
        /// the same interface.
        /// </summary>
        private void set_367_HeaderView_SortSource(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.HeaderView that = (global::Spaces.Widget.FeedbackPanel.AgeUp.HeaderView)(instance);
            that.SortSource = (global::Spaces.Widget.FeedbackPanel.AgeUp.ISortControlsDataSource)(Value);
        }
        /// <summary>
        /// Returns IsFolderButtonVisible as a boxed bool.
        /// </summary>
        private object get_368_HeaderView_IsFolderButtonVisible(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.HeaderView that = (global::Spaces.Widget.FeedbackPanel.AgeUp.HeaderView)(instance);
            return that.IsFolderButtonVisible;
        }
        /// <summary>
        /// This is a bool, not a Visibility; a Visibility value throws InvalidCastException here.
        /// </summary>
        private void set_368_HeaderView_IsFolderButtonVisible(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.HeaderView that = (global::Spaces.Widget.FeedbackPanel.AgeUp.HeaderView)(instance);
            that.IsFolderButtonVisible = (global::System.Boolean)Value;
        }
        /// <summary>
        /// Returns IsFolderButtonEnabled boxed as bool.
        /// </summary>
        private object get_369_HeaderView_IsFolderButtonEnabled(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.HeaderView that = (global::Spaces.Widget.FeedbackPanel.AgeUp.HeaderView)(instance);
            return that.IsFolderButtonEnabled;
        }
        /// <summary>
        /// Sets IsFolderButtonEnabled on its own; this method does not touch IsFolderButtonVisible.
        /// </summary>
        private void set_369_HeaderView_IsFolderButtonEnabled(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.HeaderView that = (global::Spaces.Widget.FeedbackPanel.AgeUp.HeaderView)(instance);
            that.IsFolderButtonEnabled = (global::System.Boolean)Value;
        }
        /// <summary>
        /// Returns IsBreadCrumbVisible boxed as bool.
        /// </summary>
        private object get_370_HeaderView_IsBreadCrumbVisible(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.HeaderView that = (global::Spaces.Widget.FeedbackPanel.AgeUp.HeaderView)(instance);
            return that.IsBreadCrumbVisible;
        }
        /// <summary>
        /// Requires a boxed bool; null throws NullReferenceException.
        /// </summary>
        private void set_370_HeaderView_IsBreadCrumbVisible(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.HeaderView that = (global::Spaces.Widget.FeedbackPanel.AgeUp.HeaderView)(instance);
            that.IsBreadCrumbVisible = (global::System.Boolean)Value;
        }
        /// <summary>
        /// Returns IsSortPanelVisible boxed as bool.
        /// </summary>
        private object get_371_HeaderView_IsSortPanelVisible(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.HeaderView that = (global::Spaces.Widget.FeedbackPanel.AgeUp.HeaderView)(instance);
            return that.IsSortPanelVisible;
        }
        /// <summary>
        /// Same bool-only rule as the other HeaderView flag setters.
        /// </summary>
        private void set_371_HeaderView_IsSortPanelVisible(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.HeaderView that = (global::Spaces.Widget.FeedbackPanel.AgeUp.HeaderView)(instance);
            that.IsSortPanelVisible = (global::System.Boolean)Value;
        }
        /// <summary>
        /// Returns IsForSharedAssets boxed as bool.
        /// </summary>
        private object get_372_HeaderView_IsForSharedAssets(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.HeaderView that = (global::Spaces.Widget.FeedbackPanel.AgeUp.HeaderView)(instance);
            return that.IsForSharedAssets;
        }
        /// <summary>
        /// This is the last HeaderView flag setter; it follows the same exact-type bool rule.
        /// </summary>
        private void set_372_HeaderView_IsForSharedAssets(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.HeaderView that = (global::Spaces.Widget.FeedbackPanel.AgeUp.HeaderView)(instance);
            that.IsForSharedAssets = (global::System.Boolean)Value;
        }
        /// <summary>
        /// SpacesContextualMenu members are numbered 373 and 374. ShowInviteItem is returned as a
        /// boxed bool.
        /// </summary>
        private object get_373_SpacesContextualMenu_ShowInviteItem(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.SpacesContextualMenu that = (global::Spaces.Widget.FeedbackPanel.AgeUp.SpacesContextualMenu)(instance);
            return that.ShowInviteItem;
        }
        /// <summary>
        /// Value must be a boxed bool.
        /// </summary>
        private void set_373_SpacesContextualMenu_ShowInviteItem(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.SpacesContextualMenu that = (global::Spaces.Widget.FeedbackPanel.AgeUp.SpacesContextualMenu)(instance);
            that.ShowInviteItem = (global::System.Boolean)Value;
        }
        /// <summary>
        /// Returns SpaceBridge, a gemini_uwp_bridge.SpaceBridge, as object.
        /// </summary>
        private object get_374_SpacesContextualMenu_SpaceBridge(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.SpacesContextualMenu that = (global::Spaces.Widget.FeedbackPanel.AgeUp.SpacesContextualMenu)(instance);
            return that.SpaceBridge;
        }
        /// <summary>
        /// Value must be a SpaceBridge or null; a TeamBridge throws InvalidCastException.
        /// </summary>
        private void set_374_SpacesContextualMenu_SpaceBridge(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.SpacesContextualMenu that = (global::Spaces.Widget.FeedbackPanel.AgeUp.SpacesContextualMenu)(instance);
            that.SpaceBridge = (global::gemini_uwp_bridge.SpaceBridge)(Value);
        }
        /// <summary>
        /// SpacesFolderHeaderView members are numbered 375 and 376. DataSource here is an
        /// IDirectoryPathDataSource, not an ISpacesDataSource.
        /// </summary>
        private object get_375_SpacesFolderHeaderView_DataSource(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.SpacesFolderHeaderView that = (global::Spaces.Widget.FeedbackPanel.AgeUp.SpacesFolderHeaderView)(instance);
            return that.DataSource;
        }
        /// <summary>
        /// Any IDirectoryPathDataSource passes, as does null. An object that implements only
        /// ISpacesDataSource throws InvalidCastException.
        /// </summary>
        private void set_375_SpacesFolderHeaderView_DataSource(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.SpacesFolderHeaderView that = (global::Spaces.Widget.FeedbackPanel.AgeUp.SpacesFolderHeaderView)(instance);
            that.DataSource = (global::Spaces.Widget.FeedbackPanel.AgeUp.IDirectoryPathDataSource)(Value);
        }
        /// <summary>
        /// Returns NewFolderButtonVisibility as a boxed Visibility.
        /// </summary>
        private object get_376_SpacesFolderHeaderView_NewFolderButtonVisibility(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.SpacesFolderHeaderView that = (global::Spaces.Widget.FeedbackPanel.AgeUp.SpacesFolderHeaderView)(instance);
            return that.NewFolderButtonVisibility;
        }
        /// <summary>
        /// Value must be a boxed Visibility; a bool throws InvalidCastException.
        /// </summary>
        private void set_376_SpacesFolderHeaderView_NewFolderButtonVisibility(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.SpacesFolderHeaderView that = (global::Spaces.Widget.FeedbackPanel.AgeUp.SpacesFolderHeaderView)(instance);
            that.NewFolderButtonVisibility = (global::Microsoft.UI.Xaml.Visibility)(Value);
        }
        /// <summary>
        /// SpacesSortControlsHeaderView members run through number 379. LeftSortControlsVisibility
        /// is returned boxed.
        /// </summary>
        private object get_377_SpacesSortControlsHeaderView_LeftSortControlsVisibility(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.SpacesSortControlsHeaderView that = (global::Spaces.Widget.FeedbackPanel.AgeUp.SpacesSortControlsHeaderView)(instance);
            return that.LeftSortControlsVisibility;
        }
        /// <summary>
        /// Requires a boxed Visibility.
        /// </summary>
        private void set_377_SpacesSortControlsHeaderView_LeftSortControlsVisibility(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.SpacesSortControlsHeaderView that = (global::Spaces.Widget.FeedbackPanel.AgeUp.SpacesSortControlsHeaderView)(instance);
            that.LeftSortControlsVisibility = (global::Microsoft.UI.Xaml.Visibility)(Value);
        }
        /// <summary>
        /// Returns BatchOperationsSelectButtonVisibility as a boxed Visibility.
        /// </summary>
        private object get_378_SpacesSortControlsHeaderView_BatchOperationsSelectButtonVisibility(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.SpacesSortControlsHeaderView that = (global::Spaces.Widget.FeedbackPanel.AgeUp.SpacesSortControlsHeaderView)(instance);
            return that.BatchOperationsSelectButtonVisibility;
        }
        /// <summary>
        /// Requires a boxed Visibility; null throws NullReferenceException.
        /// </summary>
        private void set_378_SpacesSortControlsHeaderView_BatchOperationsSelectButtonVisibility(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.SpacesSortControlsHeaderView that = (global::Spaces.Widget.FeedbackPanel.AgeUp.SpacesSortControlsHeaderView)(instance);
            that.BatchOperationsSelectButtonVisibility = (global::Microsoft.UI.Xaml.Visibility)(Value);
        }
        /// <summary>
        /// Returns DataSource as an ISortControlsDataSource typed as object.
        /// </summary>
        private object get_379_SpacesSortControlsHeaderView_DataSource(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.SpacesSortControlsHeaderView that = (global::Spaces.Widget.FeedbackPanel.AgeUp.SpacesSortControlsHeaderView)(instance);
            return that.DataSource;
        }
        /// <summary>
        /// Any ISortControlsDataSource or null passes, just as for HeaderView.SortSource.
        /// </summary>
        private void set_379_SpacesSortControlsHeaderView_DataSource(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.SpacesSortControlsHeaderView that = (global::Spaces.Widget.FeedbackPanel.AgeUp.SpacesSortControlsHeaderView)(instance);
            that.DataSource = (global::Spaces.Widget.FeedbackPanel.AgeUp.ISortControlsDataSource)(Value);
        }
        /// <summary>
        /// SpacesTitleHeaderView members are numbered 380 and 381. DataSource is an
        /// ISpacesDataSource.
        /// </summary>
        private object get_380_SpacesTitleHeaderView_DataSource(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.SpacesTitleHeaderView that = (global::Spaces.Widget.FeedbackPanel.AgeUp.SpacesTitleHeaderView)(instance);
            return that.DataSource;
        }
        /// <summary>
        /// Same interface cast as set_361.
        /// </summary>
        private void set_380_SpacesTitleHeaderView_DataSource(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.SpacesTitleHeaderView that = (global::Spaces.Widget.FeedbackPanel.AgeUp.SpacesTitleHeaderView)(instance);
            that.DataSource = (global::Spaces.Widget.FeedbackPanel.AgeUp.ISpacesDataSource)(Value);
        }
        /// <summary>
        /// Returns FromTeamsView boxed as bool.
        /// </summary>
        private object get_381_SpacesTitleHeaderView_FromTeamsView(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.SpacesTitleHeaderView that = (global::Spaces.Widget.FeedbackPanel.AgeUp.SpacesTitleHeaderView)(instance);
            return that.FromTeamsView;
        }
        /// <summary>
        /// Requires a boxed bool.
        /// </summary>
        private void set_381_SpacesTitleHeaderView_FromTeamsView(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.SpacesTitleHeaderView that = (global::Spaces.Widget.FeedbackPanel.AgeUp.SpacesTitleHeaderView)(instance);
            that.FromTeamsView = (global::System.Boolean)Value;
        }
        /// <summary>
        /// TeamAccordionHeaderView members are numbered 382 and 383. IsExpanded is returned as a
        /// boxed bool.
        /// </summary>
        private object get_382_TeamAccordionHeaderView_IsExpanded(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.TeamAccordionHeaderView that = (global::Spaces.Widget.FeedbackPanel.AgeUp.TeamAccordionHeaderView)(instance);
            return that.IsExpanded;
        }
        /// <summary>
        /// Requires a boxed bool; a Visibility throws InvalidCastException.
        /// </summary>
        private void set_382_TeamAccordionHeaderView_IsExpanded(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.TeamAccordionHeaderView that = (global::Spaces.Widget.FeedbackPanel.AgeUp.TeamAccordionHeaderView)(instance);
            that.IsExpanded = (global::System.Boolean)Value;
        }
        /// <summary>
        /// Returns Team, a TeamBridge, as object.
        /// </summary>
        private object get_383_TeamAccordionHeaderView_Team(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.TeamAccordionHeaderView that = (global::Spaces.Widget.FeedbackPanel.AgeUp.TeamAccordionHeaderView)(instance);
            return that.Team;
        }
        /// <summary>
        /// Value must be a TeamBridge or null. TeamTitleHeaderView.Team at number 385 takes the
        /// same type.
        /// </summary>
        private void set_383_TeamAccordionHeaderView_Team(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.TeamAccordionHeaderView that = (global::Spaces.Widget.FeedbackPanel.AgeUp.TeamAccordionHeaderView)(instance);
            that.Team = (global::gemini_uwp_bridge.TeamBridge)(Value);
        }
        /// <summary>
        /// Returns SpacesList of a TeamHeaderView.
        /// </summary>
        private object get_384_TeamHeaderView_SpacesList(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.TeamHeaderView that = (global::Spaces.Widget.FeedbackPanel.AgeUp.TeamHeaderView)(instance);
            return that.SpacesList;
        }
        /// <summary>
        /// Value must be a SpacesObservableList or null, not a TeamsObservableList.
        /// </summary>
        private void set_384_TeamHeaderView_SpacesList(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.TeamHeaderView that = (global::Spaces.Widget.FeedbackPanel.AgeUp.TeamHeaderView)(instance);
            that.SpacesList = (global::Spaces.Widget.FeedbackPanel.AgeUp.SpacesObservableList)(Value);
        }
        /// <summary>
        /// Returns TeamTitleHeaderView.Team typed as object.
        /// </summary>
        private object get_385_TeamTitleHeaderView_Team(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.TeamTitleHeaderView that = (global::Spaces.Widget.FeedbackPanel.AgeUp.TeamTitleHeaderView)(instance);
            return that.Team;
        }
        /// <summary>
        /// Same TeamBridge-or-null cast as set_383.
        /// </summary>
        private void set_385_TeamTitleHeaderView_Team(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.TeamTitleHeaderView that = (global::Spaces.Widget.FeedbackPanel.AgeUp.TeamTitleHeaderView)(instance);
            that.Team = (global::gemini_uwp_bridge.TeamBridge)(Value);
        }
        /// <summary>
        /// Returns isDisplayable of a CloudSyncDescriptionView, boxed if it is a value type.
        /// </summary>
        private object get_386_CloudSyncDescriptionView_isDisplayable(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.CloudSyncDescriptionView that = (global::Spaces.Widget.FeedbackPanel.AgeUp.CloudSyncDescriptionView)(instance);
            return that.isDisplayable;
        }
        /// <summary>
        /// DocumentBrowser members run through number 390. DisplaySource is returned as object.
        /// </summary>
        private object get_387_DocumentBrowser_DisplaySource(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.DocumentBrowser that = (global::Spaces.Widget.FeedbackPanel.AgeUp.DocumentBrowser)(instance);
            return that.DisplaySource;
        }
        /// <summary>
        /// Value must be an OrganizerDisplaySource or null.
        /// </summary>
        private void set_387_DocumentBrowser_DisplaySource(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.DocumentBrowser that = (global::Spaces.Widget.FeedbackPanel.AgeUp.DocumentBrowser)(instance);
            that.DisplaySource = (global::gemini_uwp_bridge.athena_model.OrganizerDisplaySource)(Value);
        }
        /// <summary>
        /// Returns SortControlsDataSource typed as object.
        /// </summary>
        private object get_388_DocumentBrowser_SortControlsDataSource(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.DocumentBrowser that = (global::Spaces.Widget.FeedbackPanel.AgeUp.DocumentBrowser)(instance);
            return that.SortControlsDataSource;
        }
        /// <summary>
        /// Any ISortControlsDataSource or null passes.
        /// </summary>
        private void set_388_DocumentBrowser_SortControlsDataSource(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.DocumentBrowser that = (global::Spaces.Widget.FeedbackPanel.AgeUp.DocumentBrowser)(instance);
            that.SortControlsDataSource = (global::Spaces.Widget.FeedbackPanel.AgeUp.ISortControlsDataSource)(Value);
        }
        /// <summary>
        /// Returns ActiveView, a DocumentViewPresenter, as object.
        /// </summary>
        private object get_389_DocumentBrowser_ActiveView(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.DocumentBrowser that = (global::Spaces.Widget.FeedbackPanel.AgeUp.DocumentBrowser)(instance);
            return that.ActiveView;
        }
        /// <summary>
        /// Value must be a DocumentViewPresenter or null.
        /// </summary>
        private void set_389_DocumentBrowser_ActiveView(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.DocumentBrowser that = (global::Spaces.Widget.FeedbackPanel.AgeUp.DocumentBrowser)(instance);
            that.ActiveView = (global::gemini_uwp_bridge.DocumentViewPresenter)(Value);
        }
        /// <summary>
        /// Returns Documents, the ObservableCollection&lt;Document&gt;, typed as object.
        /// </summary>
        private object get_390_DocumentBrowser_Documents(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.DocumentBrowser that = (global::Spaces.Widget.FeedbackPanel.AgeUp.DocumentBrowser)(instance);
            return that.Documents;
        }
        /// <summary>
        /// Requires an ObservableCollection&lt;Document&gt; or a subclass. A List&lt;Document&gt;
        /// throws InvalidCastException, and the collection is assigned whole.
        /// </summary>
        private void set_390_DocumentBrowser_Documents(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.DocumentBrowser that = (global::Spaces.Widget.FeedbackPanel.AgeUp.DocumentBrowser)(instance);
            that.Documents = (global::System.Collections.ObjectModel.ObservableCollection<global::Spaces.Widget.FeedbackPanel.AgeUp.Document>)(Value);
        }
        /// <summary>
        /// Document members run through number 417. LocalId is returned as object.
        /// </summary>
        private object get_391_Document_LocalId(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.Document that = (global::Spaces.Widget.FeedbackPanel.AgeUp.Document)(instance);
            return that.LocalId;
        }
        /// <summary>
        /// A string or null passes; a Guid or a number throws InvalidCastException rather than
        /// being formatted.
        /// </summary>
        private void set_391_Document_LocalId(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.Document that = (global::Spaces.Widget.FeedbackPanel.AgeUp.Document)(instance);
            that.LocalId = (global::System.String)(Value);
        }
        /// <summary>
        /// Returns CloudId typed as object.
        /// </summary>
        private object get_392_Document_CloudId(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.Document that = (global::Spaces.Widget.FeedbackPanel.AgeUp.Document)(instance);
            return that.CloudId;
        }
        /// <summary>
        /// Same string-only rule; LocalId and CloudId are set independently.
        /// </summary>
        private void set_392_Document_CloudId(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.Document that = (global::Spaces.Widget.FeedbackPanel.AgeUp.Document)(instance);
            that.CloudId = (global::System.String)(Value);
        }
        /// <summary>
        /// Returns the Document's Name.
        /// </summary>
        private object get_393_Document_Name(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.Document that = (global::Spaces.Widget.FeedbackPanel.AgeUp.Document)(instance);
            return that.Name;
        }
        /// <summary>
        /// Value must be a string or null.
        /// </summary>
        private void set_393_Document_Name(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.Document that = (global::Spaces.Widget.FeedbackPanel.AgeUp.Document)(instance);
            that.Name = (global::System.String)(Value);
        }
        /// <summary>
        /// Returns Path typed as object.
        /// </summary>
        private object get_394_Document_Path(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.Document that = (global::Spaces.Widget.FeedbackPanel.AgeUp.Document)(instance);
            return that.Path;
        }
        /// <summary>
        /// Requires a string; a Uri throws InvalidCastException, unlike the Source setters, which
        /// take a Uri.
        /// </summary>
        private void set_394_Document_Path(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.Document that = (global::Spaces.Widget.FeedbackPanel.AgeUp.Document)(instance);
            that.Path = (global::System.String)(Value);
        }
        /// <summary>
        /// Returns RepositoryId typed as object.
        /// </summary>
        private object get_395_Document_RepositoryId(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.Document that = (global::Spaces.Widget.FeedbackPanel.AgeUp.Document)(instance);
            return that.RepositoryId;
        }
        /// <summary>
        /// Value must be a string or null.
        /// </summary>
        private void set_395_Document_RepositoryId(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.Document that = (global::Spaces.Widget.FeedbackPanel.AgeUp.Document)(instance);
            that.RepositoryId = (global::System.String)(Value);
        }
        /// <summary>
        /// Document.Index is a string, so this returns text rather than a boxed number.
        /// </summary>
        private object get_396_Document_Index(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.Document that = (global::Spaces.Widget.FeedbackPanel.AgeUp.Document)(instance);
            return that.Index;
        }
        /// <summary>
        /// Because the member is a string, a boxed int 3 throws InvalidCastException; "3" must be
        /// passed instead.
        /// </summary>
        private void set_396_Document_Index(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.Document that = (global::Spaces.Widget.FeedbackPanel.AgeUp.Document)(instance);
            that.Index = (global::System.String)(Value);
        }
        /// <summary>
        /// Returns InBatchOperationsMode as a boxed bool.
        /// </summary>
        private object get_397_Document_InBatchOperationsMode(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.Document that = (global::Spaces.Widget.FeedbackPanel.AgeUp.Document)(instance);
            return that.InBatchOperationsMode;
        }
        /// <summary>
        /// Requires a boxed bool. The parenthesized cast here behaves the same as the
        /// unparenthesized bool casts above.
        /// </summary>
        private void set_397_Document_InBatchOperationsMode(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.Document that = (global::Spaces.Widget.FeedbackPanel.AgeUp.Document)(instance);
            that.InBatchOperationsMode = (global::System.Boolean)(Value);
        }
        /// <summary>
        /// Returns BatchOperationsDocumentSelectCheckboxVisible as a boxed bool.
        /// </summary>
        private object get_398_Document_BatchOperationsDocumentSelectCheckboxVisible(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.Document that = (global::Spaces.Widget.FeedbackPanel.AgeUp.Document)(instance);
            return that.BatchOperationsDocumentSelectCheckboxVisible;
        }
        /// <summary>
        /// This is a bool, not a Visibility, so a Visibility value throws InvalidCastException.
        /// </summary>
        private void set_398_Document_BatchOperationsDocumentSelectCheckboxVisible(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.Document that = (global::Spaces.Widget.FeedbackPanel.AgeUp.Document)(instance);
            that.BatchOperationsDocumentSelectCheckboxVisible = (global::System.Boolean)(Value);
        }
        /// <summary>
        /// Returns BatchOperationsDocumentSelectCheckboxChecked as a boxed bool.
        /// </summary>
        private object get_399_Document_BatchOperationsDocumentSelectCheckboxChecked(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.Document that = (global::Spaces.Widget.FeedbackPanel.AgeUp.Document)(instance);
            return that.BatchOperationsDocumentSelectCheckboxChecked;
        }
        /// <summary>
        /// Sets the checked flag on its own; this method does not touch the visible flag or
        /// InBatchOperationsMode.
        /// </summary>
        private void set_399_Document_BatchOperationsDocumentSelectCheckboxChecked(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.Document that = (global::Spaces.Widget.FeedbackPanel.AgeUp.Document)(instance);
            that.BatchOperationsDocumentSelectCheckboxChecked = (global::System.Boolean)(Value);
        }
        /// <summary>
        /// Returns IsPinned as a boxed bool.
        /// </summary>
        private object get_400_Document_IsPinned(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.Document that = (global::Spaces.Widget.FeedbackPanel.AgeUp.Document)(instance);
            return that.IsPinned;
        }
        /// <summary>
        /// Requires a boxed bool.
        /// </summary>
        private void set_400_Document_IsPinned(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.Document that = (global::Spaces.Widget.FeedbackPanel.AgeUp.Document)(instance);
            that.IsPinned = (global::System.Boolean)(Value);
        }
        /// <summary>
        /// Returns IsEnabled as a boxed bool.
        /// </summary>
        private object get_401_Document_IsEnabled(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.Document that = (global::Spaces.Widget.FeedbackPanel.AgeUp.Document)(instance);
            return that.IsEnabled;
        }
        /// <summary>
        /// Requires a boxed bool; null throws NullReferenceException.
        /// </summary>
        private void set_401_Document_IsEnabled(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.Document that = (global::Spaces.Widget.FeedbackPanel.AgeUp.Document)(instance);
            that.IsEnabled = (global::System.Boolean)(Value);
        }
        /// <summary>
        /// Returns CanDragItem as a boxed bool.
        /// </summary>
        private object get_402_Document_CanDragItem(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.Document that = (global::Spaces.Widget.FeedbackPanel.AgeUp.Document)(instance);
            return that.CanDragItem;
        }
        /// <summary>
        /// Requires a boxed bool.
        /// </summary>
        private void set_402_Document_CanDragItem(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.Document that = (global::Spaces.Widget.FeedbackPanel.AgeUp.Document)(instance);
            that.CanDragItem = (global::System.Boolean)(Value);
        }
        /// <summary>
        /// Returns IsPartialDim as a boxed bool.
        /// </summary>
        private object get_403_Document_IsPartialDim(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.Document that = (global::Spaces.Widget.FeedbackPanel.AgeUp.Document)(instance);
            return that.IsPartialDim;
        }
        /// <summary>
        /// Requires a boxed bool. This method does not touch Opacity.
        /// </summary>
        private void set_403_Document_IsPartialDim(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.Document that = (global::Spaces.Widget.FeedbackPanel.AgeUp.Document)(instance);
            that.IsPartialDim = (global::System.Boolean)(Value);
        }
        /// <summary>
        /// Unlike the Document flags around it, IsShowMoreButtonVisible is a Visibility and is
        /// returned boxed as one.
        /// </summary>
        private object get_404_Document_IsShowMoreButtonVisible(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.Document that = (global::Spaces.Widget.FeedbackPanel.AgeUp.Document)(instance);
            return that.IsShowMoreButtonVisible;
        }
        /// <summary>
        /// Value must be a boxed Visibility; a bool true throws InvalidCastException.
        /// </summary>
        private void set_404_Document_IsShowMoreButtonVisible(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.Document that = (global::Spaces.Widget.FeedbackPanel.AgeUp.Document)(instance);
            that.IsShowMoreButtonVisible = (global::Microsoft.UI.Xaml.Visibility)(Value);
        }
        /// <summary>
        /// Returns Opacity as a boxed double.
        /// </summary>
        private object get_405_Document_Opacity(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.Document that = (global::Spaces.Widget.FeedbackPanel.AgeUp.Document)(instance);
            return that.Opacity;
        }
        /// <summary>
        /// Value must be a boxed double. A boxed int 1 throws instead of becoming 1.0, and no range
        /// check is made, so a value such as 1.5 reaches the Opacity setter unchanged.
        /// </summary>
        private void set_405_Document_Opacity(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.Document that = (global::Spaces.Widget.FeedbackPanel.AgeUp.Document)(instance);
            that.Opacity = (global::System.Double)(Value);
        }
        /// <summary>
        /// Returns ThumbnailRendition, an ImageSource or null.
        /// </summary>
        private object get_406_Document_ThumbnailRendition(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.Document that = (global::Spaces.Widget.FeedbackPanel.AgeUp.Document)(instance);
            return that.ThumbnailRendition;
        }
        /// <summary>
        /// Any ImageSource subclass or null passes; a Uri or a file path string throws
        /// InvalidCastException.
        /// </summary>
        private void set_406_Document_ThumbnailRendition(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.Document that = (global::Spaces.Widget.FeedbackPanel.AgeUp.Document)(instance);
            that.ThumbnailRendition = (global::Microsoft.UI.Xaml.Media.ImageSource)(Value);
        }
        /// <summary>
        /// Returns RenditionImageHeight as a boxed double.
        /// </summary>
        private object get_407_Document_RenditionImageHeight(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.Document that = (global::Spaces.Widget.FeedbackPanel.AgeUp.Document)(instance);
            return that.RenditionImageHeight;
        }
        /// <summary>
        /// Requires a boxed double; no bounds are checked, so 0 or a negative value passes through.
        /// </summary>
        private void set_407_Document_RenditionImageHeight(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.Document that = (global::Spaces.Widget.FeedbackPanel.AgeUp.Document)(instance);
            that.RenditionImageHeight = (global::System.Double)(Value);
        }
        /// <summary>
        /// Returns RenditionImageWidth as a boxed double.
        /// </summary>
        private object get_408_Document_RenditionImageWidth(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.Document that = (global::Spaces.Widget.FeedbackPanel.AgeUp.Document)(instance);
            return that.RenditionImageWidth;
        }
        /// <summary>
        /// Same double-only rule as the height setter; the two dimensions are set independently.
        /// </summary>
        private void set_408_Document_RenditionImageWidth(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.Document that = (global::Spaces.Widget.FeedbackPanel.AgeUp.Document)(instance);
            that.RenditionImageWidth = (global::System.Double)(Value);
        }
        /// <summary>
        /// CreatedDate is held as a string, so this returns text, not a DateTime.
        /// </summary>
        private object get_409_Document_CreatedDate(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.Document that = (global::Spaces.Widget.FeedbackPanel.AgeUp.Document)(instance);
            return that.CreatedDate;
        }
        /// <summary>
        /// A boxed DateTime or DateTimeOffset throws InvalidCastException; the date must already be
        /// formatted as a string.
        /// </summary>
        private void set_409_Document_CreatedDate(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.Document that = (global::Spaces.Widget.FeedbackPanel.AgeUp.Document)(instance);
            that.CreatedDate = (global::System.String)(Value);
        }
        /// <summary>
        /// Returns ModifiedDate as a string typed as object.
        /// </summary>
        private object get_410_Document_ModifiedDate(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.Document that = (global::Spaces.Widget.FeedbackPanel.AgeUp.Document)(instance);
            return that.ModifiedDate;
        }
        /// <summary>
        /// Same string-only rule as set_409.
        /// </summary>
        private void set_410_Document_ModifiedDate(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.Document that = (global::Spaces.Widget.FeedbackPanel.AgeUp.Document)(instance);
            that.ModifiedDate = (global::System.String)(Value);
        }
        /// <summary>
        /// Returns SharedDate as a string typed as object.
        /// </summary>
        private object get_411_Document_SharedDate(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.Document that = (global::Spaces.Widget.FeedbackPanel.AgeUp.Document)(instance);
            return that.SharedDate;
        }
        /// <summary>
        /// Requires a string or null; no date parsing or validation happens here.
        /// </summary>
        private void set_411_Document_SharedDate(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.Document that = (global::Spaces.Widget.FeedbackPanel.AgeUp.Document)(instance);
            that.SharedDate = (global::System.String)(Value);
        }
        /// <summary>
        /// Returns Location typed as object.
        /// </summary>
        private object get_412_Document_Location(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.Document that = (global::Spaces.Widget.FeedbackPanel.AgeUp.Document)(instance);
            return that.Location;
        }
        /// <summary>
        /// Value must be a string or null.
        /// </summary>
        private void set_412_Document_Location(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.Document that = (global::Spaces.Widget.FeedbackPanel.AgeUp.Document)(instance);
            that.Location = (global::System.String)(Value);
        }
        /// <summary>
        /// AssetSize is a string, so it is returned as text rather than a number.
        /// </summary>
        private object get_413_Document_AssetSize(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.Document that = (global::Spaces.Widget.FeedbackPanel.AgeUp.Document)(instance);
            return that.AssetSize;
        }
        /// <summary>
        /// A boxed long byte count throws InvalidCastException; the size must be passed as a
        /// string.
        /// </summary>
        private void set_413_Document_AssetSize(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.Document that = (global::Spaces.Widget.FeedbackPanel.AgeUp.Document)(instance);
            that.AssetSize = (global::System.String)(Value);
        }
        /// <summary>
        /// Returns AutomationId typed as object.
        /// </summary>
        private object get_414_Document_AutomationId(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.Document that = (global::Spaces.Widget.FeedbackPanel.AgeUp.Document)(instance);
            return that.AutomationId;
        }
        /// <summary>
        /// Requires a string or null.
        /// </summary>
        private void set_414_Document_AutomationId(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.Document that = (global::Spaces.Widget.FeedbackPanel.AgeUp.Document)(instance);
            that.AutomationId = (global::System.String)(Value);
        }
        /// <summary>
        /// Returns AutomationName typed as object.
        /// </summary>
        private object get_415_Document_AutomationName(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.Document that = (global::Spaces.Widget.FeedbackPanel.AgeUp.Document)(instance);
            return that.AutomationName;
        }
        /// <summary>
        /// Requires a string or null; AutomationName and AutomationId are set independently.
        /// </summary>
        private void set_415_Document_AutomationName(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.Document that = (global::Spaces.Widget.FeedbackPanel.AgeUp.Document)(instance);
            that.AutomationName = (global::System.String)(Value);
        }
        /// <summary>
        /// Returns BadgeAutomationId typed as object.
        /// </summary>
        private object get_416_Document_BadgeAutomationId(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.Document that = (global::Spaces.Widget.FeedbackPanel.AgeUp.Document)(instance);
            return that.BadgeAutomationId;
        }
        /// <summary>
        /// Value must be a string or null.
        /// </summary>
        private void set_416_Document_BadgeAutomationId(object instance, object Value)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.Document that = (global::Spaces.Widget.FeedbackPanel.AgeUp.Document)(instance);
            that.BadgeAutomationId = (global::System.String)(Value);
        }
        /// <summary>
        /// Returns BadgeAutomationName, boxed if it is a value type.
        /// </summary>
        private object get_417_Document_BadgeAutomationName(object instance)
        {
            global::Spaces.Widget.FeedbackPanel.AgeUp.Document that = (global::Spaces.Widget.FeedbackPanel.AgeUp.Document)(instance);
            return that.BadgeAutomationName;
        }
    }
}

#pragma warning restore CC0005
