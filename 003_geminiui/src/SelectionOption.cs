/*
 * Provides a panel with add and subtract buttons that switch how a selection is drawn. UpdateState
 * reads three values from the tools bridge. It uses them to enable each button and to colour its
 * icon with one of three theme brush bindings. A click raises SelectionActionCompleteEvent with
 * the matching SelectionOptionType. On Loaded the panel registers itself with the Learn lesson
 * reference manager under a fixed id, and the static DeregisterLearnElements removes it by that
 * same id.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;

namespace gemini_ui
{
    /// <summary>
    /// Receives which option, Add or Subtract, the user clicked.
    /// </summary>
    public delegate void SelectionActionCompleteHandler(SelectionOptionType type);

    /// <summary>
    /// Selection option can do selection add or selection subtraction, and 
    /// will update status in real time.
    /// </summary>
    public sealed partial class SelectionOption : StackPanel
    {
        /// <summary>
        /// The binding is static, so every instance shares it. Its source is read from the
        /// application resources once, when the class is first initialized.
        /// </summary>
        private static Binding normalBrushBinding = new Binding
        {
            Path = new PropertyPath("SpectrumGray700Brush"),
            Source = Application.Current.Resources["ThemeManager"]
        };

        /// <summary>
        /// Foreground for an enabled option whose mode matches the current selection draw mode.
        /// </summary>
        private static Binding selectionBrushBinding = new Binding
        {
            Path = new PropertyPath("SpectrumStaticBlue600Brush"),
            Source = Application.Current.Resources["ThemeManager"]
        };

        /// <summary>
        /// Foreground for an option whose button is disabled.
        /// </summary>
        private static Binding disabledBrushBinding = new Binding
        {
            Path = new PropertyPath("SpectrumGray500Brush"),
            Source = Application.Current.Resources["ThemeManager"]
        };

        private BrushOptionSize _brushOptionSize;
        /// <summary>
        /// Static so that DeregisterLearnElements can remove the registration without an instance.
        /// </summary>
        private static string _automationId = "GEMSelectionOptionsView";

        public event SelectionActionCompleteHandler SelectionActionCompleteEvent;

        public SelectionOption()
        {
            // Must run first, because _selectionAdd and _selectionSubtract come from the markup.
            this.InitializeComponent();

            // Set automation names
            AutomationProperties.SetName(_selectionAdd, LocalizationUtils
                .GetLocalizedString("GEMUI_SELECTION_ADD_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetName(_selectionSubtract, LocalizationUtils
                .GetLocalizedString("GEMUI_SELECTION_SUBTRACT_AUTOMATION_NAME_LABEL"));

            // Registration waits for Loaded. If the panel is loaded again, the same id is
            // registered again.
            Loaded += (sender, e) =>
            {
                // Register for Learn lesson context specific elements reference tracking
                LearnLessonElementReferencesManager.RegisterElement(_automationId, this);
            };
        }

        public static void DeregisterLearnElements()
        {
            LearnLessonElementReferencesManager.DeregisterElement(_automationId);
        }

        public void Init(BrushOptionSize brushOptionSize)
        {
            _brushOptionSize = brushOptionSize;
        }

        /// <summary>
        /// An option is enabled when the selection is Empty or when the modifier draw mode equals
        /// that option. It is highlighted only if it is enabled and the plain draw mode also
        /// matches. For example, take a non-empty selection with both modes Add: Add is enabled and
        /// highlighted, and Subtract is disabled with the disabled brush.
        /// </summary>
        public void UpdateState(BridgeContainer bridgeContainer)
        {
            var drawMode = bridgeContainer.ToolsBridge(bridge => bridge.GetSelectionDrawMode());
            var modifierDrawMode = bridgeContainer.ToolsBridge(bridge => bridge.GetSelectionDrawModeWithModifier());
            bool selectionStateCleared = bridgeContainer.ToolsBridge<gemini_uwp_bridge.SelectionDrawingState>(
                bridge => bridge.GetSelectionDrawingState()) ==
                gemini_uwp_bridge.SelectionDrawingState.Empty;

            bool selectionAddEnabled = selectionStateCleared || modifierDrawMode == gemini_uwp_bridge.SelectionDrawMode.Add;
            _selectionAdd.IsEnabled = selectionAddEnabled;
            BitmapIcon selectionAddIcon = _selectionAdd.Content as BitmapIcon;
            if (selectionAddEnabled)
            {
                if (drawMode == gemini_uwp_bridge.SelectionDrawMode.Add)
                {
                    // SetBinding replaces any earlier foreground binding, so the icon follows the
                    // theme brush rather than a fixed colour.
                    selectionAddIcon.SetBinding(BitmapIcon.ForegroundProperty, selectionBrushBinding);
                }
                else
                {
                    selectionAddIcon.SetBinding(BitmapIcon.ForegroundProperty, normalBrushBinding);
                }
            }
            else
            {
                selectionAddIcon.SetBinding(BitmapIcon.ForegroundProperty, disabledBrushBinding);
            }

            bool subtractionEnabled = selectionStateCleared || modifierDrawMode == gemini_uwp_bridge.SelectionDrawMode.Subtract;
            BitmapIcon selectionSubtractIcon = _selectionSubtract.Content as BitmapIcon;
            _selectionSubtract.IsEnabled = subtractionEnabled;
            if (subtractionEnabled)
            {
                if (drawMode == gemini_uwp_bridge.SelectionDrawMode.Subtract)
                {
                    selectionSubtractIcon.SetBinding(BitmapIcon.ForegroundProperty, selectionBrushBinding);
                }
                else
                {
                    selectionSubtractIcon.SetBinding(BitmapIcon.ForegroundProperty, normalBrushBinding);
                }
            }
            else
            {
                selectionSubtractIcon.SetBinding(BitmapIcon.ForegroundProperty, disabledBrushBinding);
            }
        }

        /// <summary>
        /// Both buttons share this handler and are told apart by their element name. Any other name
        /// raises nothing.
        /// </summary>
        private void ButtonClick(object sender, RoutedEventArgs e)
        {
            switch (((Button)sender).Name)
            {
                case "_selectionAdd":
                    // With no subscribers, the null-conditional call does nothing.
                    SelectionActionCompleteEvent?.Invoke(SelectionOptionType.Add);
                    break;
                case "_selectionSubtract":
                    SelectionActionCompleteEvent?.Invoke(SelectionOptionType.Subtract);
                    break;
            }
        }
    }
}
