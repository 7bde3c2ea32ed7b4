/*
 * A mutable set of shadow settings: opacity, blur radius, colour, size, a 3D offset and an
 * optional composition mask brush.
 */
using System.Numerics;
using Microsoft.UI.Composition;
using Windows.UI;

namespace Adobe.SpectrumComponents.Utils.Helpers;

public sealed class SpectrumShadowParams
{
    /// <summary>
    /// Opacity and blur radius start at 0, and Mask stays null until set.
    /// </summary>
    private float opacity = 0F;
    private float blurRadius = 0F;
    private Color color;
    private Vector2 size;
    private Vector3 offset;
    private CompositionBrush? mask;
    /// <summary>
    /// Every setter stores the value as given, with no range check or change notification.
    /// </summary>
    public float Opacity
    {
        get => opacity;
        set
        {
            opacity = value;
        }
    }

    public float BlurRadius
    {
        get => blurRadius;
        set
        {
            blurRadius = value;
        }
    }

    public Color Color
    {
        get => color;
        set
        {
            color = value;
        }
    }

    public Vector2 Size
    {
        get => size;
        set
        {
            size = value;
        }
    }

    public Vector3 Offset
    {
        get => offset;
        set
        {
            offset = value;
        }
    }

    public CompositionBrush? Mask
    {
        get => mask;
        set
        {
            mask = value;
        }
    }
}
