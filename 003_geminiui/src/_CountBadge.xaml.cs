/*
 * Panel badge showing an integer count, kept in a field and mirrored into its text block.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace gemini_ui;

public sealed partial class CountBadge : RelativePanel
{
    private int _count;

    public CountBadge(int count)
    {
        this.InitializeComponent();
        // Needs InitializeComponent first, since it writes to the text block.
        this.SetCount(count);
    }

    public int Count()
    {
        return _count;
    }

    public void SetCount(int count)
    {
        _count = count;
        _countTextBlock.Text = count.ToString();
    }
}
