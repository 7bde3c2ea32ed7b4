/*
 * The button used for every breadcrumb entry, including the one turned into the overflow entry. It
 * accepts a Move when a drag enters, switching to a "Drop" visual state, and returns to "Normal"
 * when the drag leaves. It tracks keyboard focus in its own flags and re-applies the focus visual
 * after pointer enter and exit, so keyboard focus stays visible while the pointer passes over.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Adobe.SpectrumComponents.Utils;
using Microsoft.UI.Text;

namespace Adobe.SpectrumComponents.Controls
{
    /// <summary>
    ///  This class manages the creation of BreadCrumb item instances.
    /// </summary>
    internal class SpectrumBreadcrumbItem : Button
    {
        // Visual state: PointerOver
        private const string PointerOverState = "PointerOver";
        // Visual state: Pressed
        private const string PressedState = "Pressed";
        // Visual state: Focused
        private const string FocusedState = "Focused";
        // Visual state: Unfocused
        private const string UnfocusedState = "Unfocused";
        // Visual state: Disabled
        private const string DisabledState = "Disabled";

        public bool IsOverflowItem { get; set; }
        bool IsKeyBoardFocused { get; set; }
        bool IsMouseFocused { get; set; }
        public SpectrumBreadcrumbItem()
        {
            DefaultStyleKey = typeof(SpectrumBreadcrumbItem);
            IsOverflowItem = false;
            IsKeyBoardFocused = false;
            IsMouseFocused = false;
            // Hooked to the entry's own drag events. SpectrumBreadcrumb attaches its separate
            // handlers to raise the public drag events.
            DragEnter += OnDragEnter;
            DragLeave += OnDragLeave;
        }

        void OnDragLeave(object sender, DragEventArgs e)
        {
            VisualStateManager.GoToState(this, "Normal", false);
        }

        void OnDragEnter(object sender, DragEventArgs e)
        {
            // Visual feedback.
            e.AcceptedOperation = Windows.ApplicationModel.DataTransfer.DataPackageOperation.Move;
            VisualStateManager.GoToState(this, "Drop", false);
        }

        protected override void OnPointerExited(PointerRoutedEventArgs e)
        {
            // Base pointer handling runs first, and the focus visual is re-applied afterwards only
            // while keyboard focus is tracked.
            base.OnPointerExited(e);
            if (IsKeyBoardFocused)
            {
                GoToFocusState();
            }
        }

        protected override void OnPointerEntered(PointerRoutedEventArgs e)
        {
            base.OnPointerEntered(e);
            if (IsKeyBoardFocused)
            {
                GoToFocusState();
            }
        }

        protected override void OnPointerReleased(PointerRoutedEventArgs e)
        {
            base.OnPointerReleased(e);
            // A pointer release clears both flags. LostFocus that follows then skips
            // GoToUnfocusState.
            IsMouseFocused = false;
            IsKeyBoardFocused = false;
        }

        protected override void OnGotFocus(RoutedEventArgs e)
        {
            base.OnGotFocus(e);
            // Only keyboard focus is tracked; pointer or programmatic focus leaves the visual
            // state to the base button.
            if (FocusState == FocusState.Keyboard)
            {
                IsKeyBoardFocused = true;
                GoToFocusState();
            }
        }

        protected override void OnLostFocus(RoutedEventArgs e)
        {
            base.OnLostFocus(e);
            if (IsKeyBoardFocused)
            {
                IsKeyBoardFocused = false;
                GoToUnfocusState();
            }
        }

        /// <summary>
        /// Checks run in priority order: pressed, then keyboard focus, then pointer over. If none
        /// hold, the state is left unchanged.
        /// </summary>
        void GoToFocusState()
        {
            if (IsMouseFocused)
            {
                VisualStateManager.GoToState(this, PressedState, false);
                return;
            }

            if (IsKeyBoardFocused)
            {
                VisualStateManager.GoToState(this, FocusedState, false);
                return;
            }

            if (IsPointerOver)
            {
                VisualStateManager.GoToState(this, PointerOverState, false);
            }
        }

        /// <summary>
        /// Same priority without the focus step. It falls back to Unfocused only when neither the
        /// pressed nor the pointer-over condition holds.
        /// </summary>
        void GoToUnfocusState()
        {
            if (IsMouseFocused)
            {
                VisualStateManager.GoToState(this, PressedState, false);
                return;
            }

            if (IsPointerOver)
            {
                VisualStateManager.GoToState(this, PointerOverState, false);
                return;
            }

            VisualStateManager.GoToState(this, UnfocusedState, false);
        }
    }
}
