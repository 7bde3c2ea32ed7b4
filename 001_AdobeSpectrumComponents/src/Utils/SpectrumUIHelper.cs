/*
 * Static helpers for the host window, live key state and composition drop shadows. IsKeyPressed
 * asks Win32 GetAsyncKeyState whether a key is down at the moment of the call. SetHostWindow
 * stores one window in a shared static field that GetHostWindow returns, and that field is null
 * until it is set. DrawShadow attaches a drop-shadow sprite visual to an element and keeps its
 * size tied to the element's size.
 */
using System;
using Adobe.SpectrumComponents.Utils.Helpers;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Hosting;
using System.Runtime.InteropServices;

namespace Adobe.SpectrumComponents.Utils
{
    public static class SpectrumUIHelper
    {
        private static Window? window_;

        [DllImport("user32.dll", EntryPoint = "GetAsyncKeyState")]
        internal static extern short GetAsyncKeyState(int keyCode);

        public static bool IsKeyPressed(int keyCode)
        {
            // The high bit of the returned short is set while the key is down, so a result of
            // 0x8001 gives true and 0x0001 gives false.
            Int16 result = GetAsyncKeyState(keyCode);

            //check most significant bit of result which contains state of key 
            //masking all other 15 bits
            return (result & 0x8000) != 0;
        }


        
        /// <summary>
        ///  Set the host window as WinUI controls can use the visual tree outside of the window
        /// </summary>
        public static void SetHostWindow(Window window)
        {
            // A later call replaces the stored window for all callers.
            window_ = window;
        }

        public static Window? GetHostWindow()
        {
            return window_;
        }

        public static void DrawShadow(UIElement shadowHost, SpectrumShadowParams shadowParams)
        {
            var hostVisual = ElementCompositionPreview.GetElementVisual(shadowHost);
            var compositor = hostVisual.Compositor;

            var dropShadow = compositor.CreateDropShadow();
            dropShadow.Opacity = shadowParams.Opacity;
            dropShadow.Color = shadowParams.Color;

            dropShadow.BlurRadius = shadowParams.BlurRadius;
            dropShadow.Offset = shadowParams.Offset;
            if (shadowParams.Mask != null)
            {
                dropShadow.Mask = shadowParams.Mask;
            }

            var shadowVisual = compositor.CreateSpriteVisual();

            shadowVisual.Size = shadowParams.Size;
            shadowVisual.Shadow = dropShadow;
            // An element holds one child visual, so calling this again on the same element swaps
            // in the new shadow.
            ElementCompositionPreview.SetElementChildVisual(shadowHost, shadowVisual);

            // The expression keeps the shadow visual's Size equal to the host's, overriding the
            // Size taken from shadowParams once it starts.
            var bindSizeAnimation = compositor.CreateExpressionAnimation("hostVisual.Size");
            bindSizeAnimation.SetReferenceParameter("hostVisual", hostVisual);
            shadowVisual.StartAnimation("Size", bindSizeAnimation);

        }

    }
}
