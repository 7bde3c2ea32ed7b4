/*
 * Sizes a circular target adornment from the element it decorates. Init derives three stroke
 * diameters from the smaller of the given height and width plus two resource values, and the
 * offset methods report how far the panel is shifted up and left of the target. Init reads
 * resources that InitializeComponent loads, so it must run after construction.
 */
using CommunityToolkit.WinUI.UI.Controls;
using CommunityToolkit.WinUI.UI.Helpers;
using CommunityToolkit.WinUI.UI.Media;
using Microsoft.UI;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Navigation;
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.UI;
using Microsoft.UI.Xaml.Shapes;
using Windows.ApplicationModel.Contacts.Provider;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Resources;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Media.Animation;
using Windows.Graphics.Effects;
using Windows.Storage.Pickers;
using Windows.ApplicationModel.Store;
using Windows.System;
using Windows.Networking.PushNotifications;
using Windows.Storage;
using Microsoft.UI.Input;
using Windows.ApplicationModel.Activation;
using Microsoft.Graphics.Canvas;
using Microsoft.Graphics.Canvas.UI.Xaml;
using Microsoft.Graphics.Canvas.Effects;
using Microsoft.Graphics.Canvas.Text;
using Microsoft.Graphics.Canvas.Brushes;
using Microsoft.Graphics.Canvas.Geometry;
using Microsoft.Graphics.Canvas.UI.Composition;
using Windows.UI.Text;
using Microsoft.UI.Xaml.Markup;
using Windows.Storage.Streams;
using Microsoft.UI.Composition;
using System.Numerics;

namespace gemini_ui;

internal sealed partial class TargetAdornment : RelativePanel, IAdornmentView
{
    private double OuterStrokeDiameter { get; set; }

    private double MiddleStrokeDiameter { get; set; }

    private double InnerStrokeDiameter { get; set; }

    public TargetAdornment()
    {
        this.InitializeComponent();
    }

    public void Init(double height, double width)
    {
        // The smaller side keeps the ring circular within the short axis: height 40, width 60 and
        // outset 4 give 40 + 8 = 48.
        OuterStrokeDiameter = Math.Min(height, width) + ((double)Resources["AdornmentOutset"] * 2);
        double clearway = (double)Resources["AdornmentClearway"];
        // Each ring steps in by the clearway on both sides: outer 48 with clearway 3 gives middle
        // 42 and inner 36.
        MiddleStrokeDiameter = OuterStrokeDiameter - (clearway * 2);
        InnerStrokeDiameter = OuterStrokeDiameter - (clearway * 4);
    }

    public double HorizontalRelativeOffset()
    {
        // Negative, so the panel starts one outset left of the target and the outer diameter's
        // extra outset overhangs that edge.
        return -((double)Resources["AdornmentOutset"]);
    }

    public double VerticalRelativeOffset()
    {
        // The same outset is applied upward, matching the horizontal shift.
        return -((double)Resources["AdornmentOutset"]);
    }
}
