/*
 * Panel badge whose code only loads its XAML-defined content.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace gemini_ui;

public sealed partial class BlockerBadge : RelativePanel
{
    public BlockerBadge()
    {
        this.InitializeComponent();
    }
}
