namespace gemini_ui
{
    public sealed partial class QuickActionsBarView : global::Microsoft.UI.Xaml.Controls.UserControl
    {
        private global::System.Collections.ObjectModel.ObservableCollection<object> ItemList;

        private global::System.Collections.Generic.List<global::gemini_ui.QuickActionsBarItem> _stencilQuickActionsButton;
        private global::System.Collections.Generic.List<global::gemini_ui.QuickActionsBarItem> _shapeQuickActionsButton;
        private global::System.Collections.Generic.List<global::gemini_ui.QuickActionsBarItem> _textQuickActionsButton;
        private global::gemini_ui.QuickActionsBarItem _keyboardQuickShowButton;
        private global::gemini_ui.QuickActionsBarItem _keyboardQuickHideButton;

        public global::gemini_ui.QuickActionBarType _quickActionBarType;
        private const double kLeftRightPadding = 32f;
        private const double kButtonWidth = 36f;
        private const double kButtonHeight = 36f;
        public event global::gemini_ui.OnQuickActionsBarButtonClicked ButtonClickedEvent;
        public bool KeyboardQuickHideButtonVisibility {
            get
            {
                return _keyboardQuickHideButton.IsVisible;
            }
        }
        public QuickActionsBarView()
        {
            this.InitializeComponent();
            ItemList = new global::System.Collections.ObjectModel.ObservableCollection<object>();
            _stencilQuickActionsButton = new global::System.Collections.Generic.List<gemini_ui.QuickActionsBarItem>();
            _stencilQuickActionsButton.Add(StencilEditButton());
            _shapeQuickActionsButton = new global::System.Collections.Generic.List<gemini_ui.QuickActionsBarItem>();
            _textQuickActionsButton = new global::System.Collections.Generic.List<gemini_ui.QuickActionsBarItem>();
            _keyboardQuickShowButton = new QuickActionsBarItem
            {
                Type = QuickActionsButtonType.KeyboardShowButton,
                IconUri = new global::System.Uri("ms-appx:///gemini_ui/Assets/Text/S_KeyboardShow_22_N.png"),
                AutomationId = "GEMUIQuickActionKeyboardShowButton",
                AutomationNameLabel = "GEMUIQuickActionKeyboardShowButton",
                IsSelected = true,
                TooltipLabel = string.Format(LocalizationUtils.GetLocalizedString("GEMUI_TEXT_SHOW_KEYBOARD_TOOLTIP")),
            };
            _keyboardQuickHideButton = new QuickActionsBarItem
            {
                Type = QuickActionsButtonType.KeyboardHideButton,
                IconUri = new global::System.Uri("ms-appx:///gemini_ui/Assets/Text/S_KeyboardHide_22_N.png"),
                AutomationId = "GEMUIQuickActionKeyboardHideButton",
                AutomationNameLabel = "GEMUIQuickActionKeyboardHideButton",
                IsSelected = true,
                TooltipLabel = string.Format(LocalizationUtils.GetLocalizedString("GEMUI_TEXT_HIDE_KEYBOARD_TOOLTIP")),
            };
        }

        public void InitItemList()
        {
            if (gemini_uwp_bridge.FeatureAvailabilityBridge.PerspectiveGrid())
            {
                foreach (var item in _shapeQuickActionsButton)
                {
                    ItemList.Add(item);
                }
            }
            foreach (var item in _stencilQuickActionsButton)
            {
                ItemList.Add(item);
            }
        }

        public void AddShapeStencilCyclePlaneButton(CyclePlaneButtonType type)
        {
            _shapeQuickActionsButton.Add(CyclePlaneButton(type, QuickActionsButtonType.ShapeCyclePlaneButton));
            _stencilQuickActionsButton.Add(CyclePlaneButton(type, QuickActionsButtonType.StencilCyclePlaneButton));
        }

        private QuickActionsBarItem CyclePlaneButton(CyclePlaneButtonType type, QuickActionsButtonType buttonType)
        {
            string iconUrl = "";
            string name = "";
            switch (type)
            {
                case CyclePlaneButtonType.CyclePlaneButtonTopLeft:
                    {
                        iconUrl = "ms-appx:///gemini_ui/Assets/quickActions/S_LeftTopPerspectivePlane_22_N.png";
                        name = "GEMUIQuickActionCyclePlaneButtonTopLeft";
                    }
                    break;
                case CyclePlaneButtonType.CyclePlaneButtonTopRight:
                    {
                        iconUrl = "ms-appx:///gemini_ui/Assets/quickActions/S_TopRightPerspectivePlane_22_N.png";
                        name = "GEMUIQuickActionCyclePlaneButtonTopRight";
                    }
                    break;
                case CyclePlaneButtonType.CyclePlaneButtonLeftRight:
                    {
                        iconUrl = "ms-appx:///gemini_ui/Assets/quickActions/S_LeftRightPerspectivePlane_22_N.png";
                        name = "GEMUIQuickActionCyclePlaneButtonLeftRight";
                    }
                    break;
                case CyclePlaneButtonType.CyclePlaneButtonNone:
                    {
                        iconUrl = "ms-appx:///gemini_ui/Assets/quickActions/S_NoPerspectivePlane_22_N.png";
                        name = "GEMUIQuickActionCyclePlaneButtonNone";
                    }
                    break;
            }

            return new QuickActionsBarItem
            {
                Type = buttonType,
                IconUri = new global::System.Uri(iconUrl),
                AutomationId = name,
                AutomationNameLabel = name,
                IsSelected = false,
                TooltipLabel = string.Format(LocalizationUtils.GetLocalizedString("GEMUI_PERSPECTIVE_PLANE_BUTTON_TOOLTIP"))
            };
        }

        private QuickActionsBarItem StencilEditButton()
        {
            return new QuickActionsBarItem
            {
                Type = QuickActionsButtonType.StencilEditButton,
                IconUri = new global::System.Uri("ms-appx:///gemini_ui/Assets/touchShortcutMap/S_Nudge_22_N.png"),
                AutomationId = "GEMUIQuickActionStencilEditButton",
                AutomationNameLabel = "GEMUIQuickActionStencilEditButton",
                IsSelected = true,
                TooltipLabel = string.Format(LocalizationUtils.GetLocalizedString("GEMUI_STENCIL_EDIT_BUTTON_TOOLTIP")),
            };
        }

        public void UpdateButtonVisibilityAndEnabledState(QuickActionsButtonType type, bool isVisible, bool isEnable = true)
        {
            foreach(var item in ItemList)
            {
                QuickActionsBarItem actionItem = item as QuickActionsBarItem;
                if (actionItem != null)
                {
                    if (actionItem.Type == type)
                    {
                        actionItem.IsVisible = isVisible;
                        actionItem.IsEnabled = isEnable;
                    }
                }
            }
        }

        public void UpdateButtonSelectedState(ref global::System.Collections.Generic.List<QuickActionsButtonType> selectedButtonList)
        {
            foreach(var item in ItemList)
            {
                QuickActionsBarItem actionItem = item as QuickActionsBarItem;
                if (actionItem != null)
                {
                    bool isSelected = selectedButtonList.Contains(actionItem.Type);
                    actionItem.IsSelected = isSelected;
                }
            }
        }

        public void UpdateShapeQuickActionsEnabled(bool visible)
        {
            UpdateListItemsVisibilityState(_shapeQuickActionsButton, visible);
        }

        public void UpdateStencilQuickActionsEnabled(bool visible)
        {
            UpdateListItemsVisibilityState(_stencilQuickActionsButton, visible);
            if (visible)
            {
                UpdateButtonSelectedState(QuickActionsButtonType.StencilEditButton, true);
            }
        }

        private void AddButtonInButtonSet(ref global::System.Collections.Generic.List<QuickActionsBarItem> buttonSet, QuickActionsBarItem item)
        {
            buttonSet.Add(item);
            ItemList.Add(item);
        }

        private void RemoveButtonInButtonSet(ref global::System.Collections.Generic.List<QuickActionsBarItem> buttonSet, QuickActionsButtonType type)
        {
            foreach (var item in buttonSet)
            {
                if (item.Type == type)
                {
                    buttonSet.Remove(item);
                    ItemList.Remove(item);
                    return;
                }
            }
        }

        public void UpdateStencilButtonSet(bool showEditButton, bool shouldAddCyclePlaneButton, CyclePlaneButtonType cyclePlaneButonType)
        {
            foreach (var item in _stencilQuickActionsButton)
            {
                ItemList.Remove(item);
            }
            _stencilQuickActionsButton.Clear();

            if (showEditButton)
            {
                var newEditButton = StencilEditButton();
                newEditButton.IsVisible = true;
                _stencilQuickActionsButton.Add(newEditButton);
                ItemList.Add(newEditButton);
            }
            if (shouldAddCyclePlaneButton)
            {
                var newCyclePlaneButton = CyclePlaneButton(cyclePlaneButonType, QuickActionsButtonType.StencilCyclePlaneButton);
                newCyclePlaneButton.IsVisible = true;
                _stencilQuickActionsButton.Add(newCyclePlaneButton);
                ItemList.Add(newCyclePlaneButton);
            }
        }

        bool _isTextEditing = false;
        public void UpdateTextQuickActions(bool isTextEditing)
        {
            _isTextEditing = isTextEditing;
            foreach (var item in _textQuickActionsButton)
            {
                ItemList.Remove(item);
            }
            if (isTextEditing)
            {
                ItemList.Add(_keyboardQuickHideButton);
                _textQuickActionsButton.Add(_keyboardQuickHideButton);
                _keyboardQuickShowButton.IsVisible = false;
                _keyboardQuickHideButton.IsVisible = true;
            }
            else
            {
                ItemList.Add(_keyboardQuickShowButton);
                _textQuickActionsButton.Add(_keyboardQuickShowButton);
                _keyboardQuickShowButton.IsVisible = true;
                _keyboardQuickHideButton.IsVisible = false;
            }
            _keyboardQuickShowButton.IsSelected = false;
            _keyboardQuickHideButton.IsSelected = false;
        }

        public void UpdateShapeButtonSet(bool shouldAddCyclePlaneButton, CyclePlaneButtonType cyclePlaneButonType)
        {
            RemoveButtonInButtonSet(ref _shapeQuickActionsButton, QuickActionsButtonType.ShapeCyclePlaneButton);
            if (shouldAddCyclePlaneButton)
            {
                var newCyclePlaneButton = CyclePlaneButton(cyclePlaneButonType, QuickActionsButtonType.ShapeCyclePlaneButton);
                newCyclePlaneButton.IsVisible = true;
                _shapeQuickActionsButton.Add(newCyclePlaneButton);
                ItemList.Add(newCyclePlaneButton);
            }
        }

        public void UpdateQuickActionsButtonVisibility(bool visibility)
        {
            switch (_quickActionBarType)
            {
                case QuickActionBarType.StencilQuickActionBar:
                    UpdateStencilQuickActionsEnabled(visibility);
                    break;
                case QuickActionBarType.ShapeQuickActionBar:
                    if (gemini_uwp_bridge.FeatureAvailabilityBridge.PerspectiveGrid())
                    {
                        UpdateShapeQuickActionsEnabled(visibility);
                    }
                    break;
                case QuickActionBarType.TextQuickActionBar:
                    UpdateTextQuickActions(_isTextEditing);
                    break;
                default:
                    return;
            }
        }

        public void SetQuickActionsBarType(QuickActionBarType type)
        {
            foreach (var item in ItemList)
            {
                QuickActionsBarItem actionItem = item as QuickActionsBarItem;
                actionItem.IsVisible = false;
            }
            _quickActionBarType = type;
        }

        private void UpdateListItemsVisibilityState(global::System.Collections.Generic.List<QuickActionsBarItem> list, bool isVisible)
        {
            foreach (var item in list)
            {
                item.IsVisible = isVisible;
            }
        }

        public void UpdateButtonSelectedState(QuickActionsButtonType type, bool isSelected)
        {
            foreach (var item in ItemList)
            {
                QuickActionsBarItem actionItem = item as QuickActionsBarItem;
                if (actionItem != null)
                {
                    if (actionItem.Type == type)
                    {
                        actionItem.IsSelected = isSelected;
                    }
                }
            }
        }

        public int QuickActionsBarVisibleItemCount()
        {
            int count = 0;
            foreach (QuickActionsBarItem item in ItemList)
            {
                if (item.IsVisible)
                {
                    count++;
                }
            }
            return count;
        }

        public QuickActionsBarItem QuickActionsBarVisibleItemAtIndex(int index)
        {
            int visibleCount = -1;
            foreach (QuickActionsBarItem item in ItemList)
            {
                if (item.IsVisible)
                {
                    visibleCount++;
                    if (visibleCount == index)
                    {
                        return item;
                    }
                }
            }
            return null;
        }

        void ItemPointerPressed(object sender, global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
        {
        }

        void ItemPointerReleasedCanceled(object sender, global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
        {
        }

        public double QuickActionsBarWidth()
        {
            int visibleCount = 0;
            foreach (QuickActionsBarItem item in ItemList)
            {
                if (item.IsVisible)
                {
                    visibleCount++;
                }
            }
            return kLeftRightPadding + visibleCount * kButtonWidth;
        }

        public double QuickActionsBarHeight()
        {
            return kButtonHeight;
        }

        void ButtonClick(object sender, Microsoft.UI.Xaml.Controls.ItemClickEventArgs e)
        {
            var actionItem = e.ClickedItem as QuickActionsBarItem;
            if (actionItem == null || !actionItem.IsEnabled)
            {
                return;
            }

            int index = _itemList.Items.IndexOf(e.ClickedItem);
            var element = _itemList.ContainerFromIndex(index) as global::Microsoft.UI.Xaml.FrameworkElement;

            ButtonClickedEvent?.Invoke(element, actionItem);
        }
    }
}
