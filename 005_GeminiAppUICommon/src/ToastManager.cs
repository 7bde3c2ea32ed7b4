/*
 * Manages a vertical stack of toast popups on a page. ShowToast decides whether to close, replace
 * or refresh an existing toast, or to create a new ToastView. A new view calls back through its
 * addRemoveToastChild event into AddRemoveToast, which wraps it in a popup and appends it to
 * _toastPopups, and later asks for its removal the same way. List order is stacking order: each
 * entry keeps the offset it will rest at once animations finish, and new toasts go just below the
 * last settled one. HidePopupWithAnimation removes an entry at once or after a storyboard, and
 * shifts every later entry up by the removed toast's height.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using static Adobe.SpectrumComponents.Controls.SpectrumPopover;
using gemini_ui;

namespace GeminiAppUICommon
{
    public class ToastManager
    {
        public const int kToastDuration = 2000; // how long toast lasts on screen in milliseconds 

        /// <summary>
        /// Ordered by stacking position, with the earliest toast still shown at index 0. Later
        /// entries sit lower because each new offset is derived from the last entry's resting
        /// offset plus its height.
        /// </summary>
        readonly List<ToastPopup> _toastPopups;

        /// <summary>
        /// Length passed to every hide animation built in HidePopupWithAnimation.
        /// </summary>
        const double kPopupHideDuration = 100;

        // To avoid the issue of getting a deleted xamlRoot, we save an up-to-date xamlRoot
        XamlRoot MyXamlRoot { get; set; }

        /// <summary>
        /// Immediate removes the entry synchronously. The other kinds fade the toast out and remove
        /// it only when the storyboard completes.
        /// </summary>
        enum HideAnimationType
        {
            VerticalOffsetChange,
            HeightChange,
            OpacityChange,
            Immediate
        }

        public ToastManager()
        {
            _toastPopups = new List<ToastPopup>();
        }

        public void ShowToast(ToastItem toastItem, double verticalOffset)
        {
            // Only one toast is closed even if several identifiers match, because each later match
            // overwrites the index. For example, with ToastsToClose of "a" then "b" and both
            // shown, only the first toast matching "b" is hidden.
            int indexToBeDeleted = -1;
            foreach (string identifier in toastItem.ToastsToClose)
            {
                for (int i = 0; i < _toastPopups.Count; i++)
                {
                    if (_toastPopups[i].ToastView.CheckIdentifier(identifier))
                    {
                        indexToBeDeleted = i;
                        break;
                    }
                }
            }
            if (indexToBeDeleted != -1)
            {
                HidePopupWithAnimation(indexToBeDeleted, HideAnimationType.Immediate);
            }

            // A replaced toast keeps its popup and position but gets new content and a restarted
            // duration, and no new toast is created.
            foreach (string identifier in toastItem.ToastsToReplace)
            {
                for (int i = 0; i < _toastPopups.Count; i++)
                {
                    ToastView toastView = _toastPopups[i].ToastView;
                    if (toastView.CheckIdentifier(identifier))
                    {
                        toastView.ResetDuration();
                        toastView.UpdateContent(toastItem.ToastIdentifier ?? toastItem.ToastText, GetToastText(toastItem)); // if no identifier we treat the text as one
                        return;
                    }
                }
            }

            // Duplicates are checked only against the most recent toast, and only for toasts with
            // text, so an identical toast deeper in the stack does not stop a new one.
            if (_toastPopups.Count > 0 && toastItem.ToastText != null)
            {
                ToastView top = _toastPopups[_toastPopups.Count - 1].ToastView;
                if (top.CheckIdentifier(toastItem.ToastIdentifier ?? toastItem.ToastText))
                {
                    // Top toast has the same identifier, reset duration and return
                    Debug.WriteLine(">>> resetting duration due to duplicate toast");
                    top.ResetDuration();
                    return;
                }
            }

            // Besides computing the offset, this call may immediately remove stacked toasts whose
            // content has zero height.
            verticalOffset = CalculateVerticalOffset(verticalOffset);

            // The view is not added to _toastPopups here; the list only grows when
            // addRemoveToastChild fires with add set and AddRemoveToast handles it.
            ToastView toastView2 = new ToastView(verticalOffset, toastItem.ValidAcrossApp);
            toastView2.addRemoveToastChild += AddRemoveToast;
            string text = toastItem.ToastText;
            string imageUri = toastItem.ToastImageUri;
            string identifier2 = toastItem.ToastIdentifier ?? text; // if no identifier we treat the text as one
            int duration = toastItem.ToastDuration;
            var toastBackgroundColor = toastItem.BackgroundColor;
            // Without text the view gets no identifier or text, only the image, duration, colour
            // and progress ring setting.
            if (text == null)
            {
                toastView2.ShowToast(null, null, imageUri, duration, toastBackgroundColor, toastItem.ProgressRingVisible);
            }
            else
            {
                toastView2.ShowToast(identifier2, GetToastText(toastItem), imageUri, duration, toastBackgroundColor, toastItem.ProgressRingVisible);
            }
        }

        internal void SetXamlRoot(XamlRoot xamlRoot)
        {
            MyXamlRoot = xamlRoot;
        }

        public void HideAllToasts()
        {
            // Walking backward keeps the remaining indexes valid, since each Immediate removal
            // shifts the later entries. Toasts valid across the app are left in place.
            for (int i = _toastPopups.Count - 1; i >= 0; i--)
            {
                if (_toastPopups[i].ToastView.IsValidAcrossApp()) { continue; }
                HidePopupWithAnimation(i, HideAnimationType.Immediate);
            }
        }

        /// <summary>
        /// Scans from the newest toast. Zero-height toasts are removed and animating ones skipped,
        /// and the first settled toast gives its resting offset plus its height. For example, a
        /// last settled toast resting at 40 with height 60 places the new toast at 100. With no
        /// settled toast the caller's offset is used.
        /// </summary>
        double CalculateVerticalOffset(double originalVerticalOffset)
        {
            if (_toastPopups.Count > 0)
            {
                for (int i = _toastPopups.Count - 1; i >= 0; i--)
                {
                    // Removing at i only shifts entries above i, so the backward scan still visits
                    // each remaining entry once.
                    if (_toastPopups[i].Popup.PopupContent.ActualHeight == 0)
                    {
                        HidePopupWithAnimation(i, HideAnimationType.Immediate);
                    }
                    else if (!_toastPopups[i].IsAnimating)
                    {
                        return _toastPopups[i].VerticalOffsetAnimationComplete + _toastPopups[i].Popup.PopupContent.ActualHeight;
                    }
                }
            }

            return originalVerticalOffset;
        }

        public void HideToast(object identifierObject)
        {
            if (identifierObject is not string) { return; } // we didn't know what we're closing

            int indexToBeDeleted = -1;
            string identifier = (string)identifierObject;

            for (int i = 0; i < _toastPopups.Count; i++) // only hide first one we find in case of duplicates
            {
                ToastView toastView = _toastPopups[i].ToastView;
                if (toastView.CheckIdentifier(identifier))
                {
                    // Toasts already fading are skipped, so a second hide for the same identifier
                    // targets the next duplicate instead.
                    if (!toastView.IsFadingOut())
                    {
                        indexToBeDeleted = i;
                        break;
                    }
                }
            }

            if (indexToBeDeleted != -1)
            {
                // A lone toast fades out. With others present it is removed at once and the toasts
                // below jump up without animation.
                if (_toastPopups.Count == 1)
                {
                    HidePopupWithAnimation(indexToBeDeleted, HideAnimationType.OpacityChange);
                }
                else
                {
                    HidePopupWithAnimation(indexToBeDeleted, HideAnimationType.Immediate);
                }
            }
        }

        public void RealignToasts(object sender, SizeChangedEventArgs e)
        {
            for (int i = 0; i < _toastPopups.Count; i++)
            {
                // Right-aligns each toast by placing its left edge at the page width minus the
                // popup's width.
                _toastPopups[i].HorizontalOffset = XamlUtils.PageWidth - _toastPopups[i].Popup.ActualWidth;
            }
        }

        AthenaPopup GetToastPopup()
        {
            // Not light-dismissed, transparent and not hit-test visible, so toasts do not react to
            // clicks.
            return new AthenaPopup(pivotFocusElement : null, SpectrumPopoverAnimation.None) 
                { LightDismissalOption = false, SetTransparentStyle = true, HitTestVisible = false };
        }

        /// <summary>
        /// An index past the end of the list does nothing. The removed toast's height is read
        /// before any change and is how far later toasts move up.
        /// </summary>
        void HidePopupWithAnimation(int idxToRemove, HideAnimationType animationType)
        {
            AthenaPopup toastPopupToRemove = null;
            if (idxToRemove < _toastPopups.Count)
            {
                toastPopupToRemove = _toastPopups[idxToRemove].Popup;
                // The stored resting offset is used rather than the live offset, so a toast still
                // sliding from an earlier removal is measured from where it will end up.
                double offsetAtBeginning = _toastPopups[idxToRemove].VerticalOffsetAnimationComplete;
                double toastHeight = toastPopupToRemove.PopupContent.ActualHeight;

                Storyboard storyboard = new Storyboard();

                switch (animationType)
                {
                    case HideAnimationType.VerticalOffsetChange:
                        storyboard.AddNewDoubleAnimationToStoryboard(
                            offsetAtBeginning, offsetAtBeginning - toastHeight, kPopupHideDuration, toastPopupToRemove, "AthenaPopup.PopupVerticalOffset");

                        // Records the end position right away, since the storyboard only runs
                        // later.
                        _toastPopups[idxToRemove].VerticalOffsetAnimationComplete = offsetAtBeginning - toastHeight;
                        break;

                    case HideAnimationType.HeightChange:
                        storyboard.AddNewDoubleAnimationToStoryboard(
                            toastHeight, 0, kPopupHideDuration, toastPopupToRemove, "AthenaPopup.PopupHeight");

                        break;

                    // The entry is found by popup reference and removed. Every entry from the old
                    // index onward, now the ones that were below it, moves up by its height. For
                    // example, toasts of height 50 at 0, 50 and 100 become 0 and 50 after index 0
                    // is removed.
                    case HideAnimationType.Immediate:
                        for (int i = 0; i < _toastPopups.Count; i++)
                        {
                            if (_toastPopups[i].Popup == toastPopupToRemove)
                            {
                                _toastPopups[i].IsAnimating = false;
                                _toastPopups[i].Hide();
                                _toastPopups.RemoveAt(i);
                                break;
                            }
                        }

                        for (int i = idxToRemove; i < _toastPopups.Count; i++)
                        {
                            _toastPopups[i].Popup.VerticalOffset = _toastPopups[i].VerticalOffsetAnimationComplete - toastHeight;
                            _toastPopups[i].VerticalOffsetAnimationComplete -= toastHeight;
                        }

                        break;
                }

                // Immediate is fully handled above and falls to default here. OpacityChange has no
                // case in the first switch, so it only fades and lifts the later toasts.
                switch (animationType)
                {
                    case HideAnimationType.VerticalOffsetChange:
                    case HideAnimationType.HeightChange:
                    case HideAnimationType.OpacityChange:
                        storyboard.AddNewDoubleAnimationToStoryboard(toastPopupToRemove.PopupContent.Opacity, 0, kPopupHideDuration, toastPopupToRemove.PopupContent, "Opacity");

                        //move toasts below to fill the deleted space
                        for (int i = idxToRemove + 1; i < _toastPopups.Count; i++)
                        {
                            AthenaPopup toast = _toastPopups[i].Popup;
                            // Each later toast slides from its live offset to its resting offset
                            // minus the removed height, and the resting offset is updated at once
                            // so later calculations see the final layout.
                            storyboard.AddNewDoubleAnimationToStoryboard(toast.VerticalOffset, _toastPopups[i].VerticalOffsetAnimationComplete - toastHeight, kPopupHideDuration, toast, "AthenaPopup.PopupVerticalOffset");

                            _toastPopups[i].VerticalOffsetAnimationComplete -= toastHeight;
                        }

                        // Removal waits for the animation to finish and searches by popup
                        // reference, because other removals may have shifted indexes meanwhile.
                        storyboard.Completed += (s, e) =>
                        {
                            for (int i = 0; i < _toastPopups.Count; i++)
                            {
                                if (_toastPopups[i].Popup == toastPopupToRemove)
                                {
                                    _toastPopups[i].IsAnimating = false;
                                    _toastPopups[i].Hide();
                                    _toastPopups.RemoveAt(i);
                                    break;
                                }
                            }
                        };

                        storyboard.Begin();
                        // Marks the entry as animating so CalculateVerticalOffset skips it while
                        // it fades.
                        _toastPopups[idxToRemove].IsAnimating = true;
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// With add set, wraps the view in a new popup at the given offset and appends it.
        /// Otherwise it unsubscribes and picks a hide animation based on the toast's position.
        /// </summary>
        void AddRemoveToast(ToastView toastView, bool add, double verticalOffset = 0)
        {
            if (add)
            {
                AthenaPopup toastPopup = GetToastPopup();
                toastPopup.PopupContent = toastView;
                toastPopup.ShowAt(null);
                toastPopup.VerticalOffset = verticalOffset;

                // Width is only known once the view has loaded, so right-alignment happens in the
                // Loaded handler.
                toastView.Loaded += ((sender, e) => { toastPopup.HorizontalOffset = XamlUtils.PageWidth - toastView.ActualWidth; });

                _toastPopups.Add(new ToastPopup(toastPopup, verticalOffset));
            }
            else
            {
                int indexToBeDeleted = -1;

                toastView.addRemoveToastChild -= AddRemoveToast;

                HideAnimationType animationType = HideAnimationType.OpacityChange;
                for (int i = 0; i < _toastPopups.Count; i++)
                {
                    if (_toastPopups[i].ToastView == toastView)
                    {
                        indexToBeDeleted = i;
                        // The top toast, when others remain, slides up by its own height. Any
                        // other toast, or a lone one, collapses its height. Both kinds also fade
                        // out and lift the toasts below.
                        if (indexToBeDeleted == 0 && _toastPopups.Count != 1)
                        {
                            animationType = HideAnimationType.VerticalOffsetChange;
                        }
                        else
                        {
                            animationType = HideAnimationType.HeightChange;
                        }
                        break;
                    }
                }

                if (indexToBeDeleted != -1)
                {
                    HidePopupWithAnimation(indexToBeDeleted, animationType);
                }
            }
        }

        string GetToastText(ToastItem toastItem)
        {
            // ToastText is used as a lookup key. An empty result means the text is shown
            // unchanged.
            string localizedText = LocalizationUtils.GetLocalizedString(toastItem.ToastText);

            if (localizedText == "") // the text is already localized
            {
                return toastItem.ToastText;
            }

            return localizedText;
        }
    }
}
