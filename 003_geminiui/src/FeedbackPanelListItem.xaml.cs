/*
 * A ListView row that stores a secondary string and a Uri source as dependency properties, both
 * defaulting to null, so XAML can bind and style them.
 */
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace gemini_ui;

public sealed partial class FeedbackPanelListItem : ListViewItem
{
    private static readonly DependencyProperty SecondaryContent =
        DependencyProperty.Register(nameof(SecondaryContentProperty), typeof(string), typeof(FeedbackPanelListItem), new PropertyMetadata(null));
	private static readonly DependencyProperty SourceProperty =
        DependencyProperty.Register(nameof(Source), typeof(Uri), typeof(FeedbackPanelListItem), new PropertyMetadata(null));

	public FeedbackPanelListItem()
	{
		InitializeComponent();
        // This runs after InitializeComponent so that the item's own resources are loaded. If the
        // key is missing or isn't a Style, the cast yields null and Style is cleared.
        Style = Resources["SelectorItemStyle"] as Style;
    }
    public string SecondaryContentProperty
    {
        get => (string)GetValue(SecondaryContent);
        set => SetValue(SecondaryContent, value);
    }
    public Uri Source
    {
        get
        {
            return (Uri)GetValue(SourceProperty);
        }
        set 
        { 
            SetValue(SourceProperty, value); 
        }
    }
}
