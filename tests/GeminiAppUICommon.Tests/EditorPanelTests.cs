/*
 * Calls private event handlers of editor panels on objects built with GetUninitializedObject, so
 * no constructor runs and every field starts null or zero. Each test sets by reflection only the
 * fields its handler touches, then checks what the handler queues, notifies or throws.
 */
using gemini_ui;
using gemini_ui.colorPanel;
using gemini_uwp_bridge;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using Xunit;

namespace GeminiAppUICommon.Tests
{
    public class EditorPanelTests
    {
        /// <summary>
        /// Private instance members, the binding every reflection lookup below uses.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        // The panels' constructors build their views and ask the engine; the handlers run without them.
        static T Uninitialized<T>() => (T)RuntimeHelpers.GetUninitializedObject(typeof(T));

        [Fact]
        public void ColourChipsSetTheColourAndTheClearChipTheOpacity()
        {
            var panel = Uninitialized<ColorPanelContainer>();
            var model = Uninitialized<ColorPanelContainer.ColorPanelDelayedDispatcher>();
            // The skipped constructor leaves the dispatcher null, so one is put in by hand for the
            // handler to queue onto.
            typeof(ColorPanelContainer).GetField("_modelUpdateDelayedDispatcher", Private).SetValue(panel, model);
            var changed = typeof(ColorPanelContainer).GetMethod("ColorPickerColorCoordsChanged", Private);
            // A local function, so each call rereads _action after the latest handler call.
            object Pending() => typeof(ColorPanelContainer.ColorPanelDelayedDispatcher).GetField("_action", Private).GetValue(model);

            // The white and black chips raise colorChip, the clear chip raises clearChip (ColorWheelSection).
            changed.Invoke(panel, new object[] { null, ColorChangeSource.colorChip, 0u });
            // A colorChip change queues setting the colour coordinates.
            Assert.Equal(ColorPanelContainer.DispatcherAction.SetColorCoords, Pending());

            changed.Invoke(panel, new object[] { null, ColorChangeSource.clearChip, 0u });
            // A following clearChip change replaces that with setting the opacity.
            Assert.Equal(ColorPanelContainer.DispatcherAction.SetColorOpacity, Pending());
        }

        [Fact]
        public void PerspectiveCaptureLayerAndDocumentCreateTheirGrids()
        {
            var container = Uninitialized<PrecisionPanelViewContainer>();
            var selected = typeof(PrecisionPanelViewContainer).GetMethod("PerspectiveCaptureOptionSelected", Private);
            var created = new List<object>();
            Action<object> onCreate = type => created.Add(type);
            // The notification's payload is the grid type, and each one is collected in arrival
            // order.
            ViewNotifications.Subscribe("CREATE_GRID_NOTIFICATION", onCreate);
            try
            {
                // PerspectiveCaptureView raises the list index of the item: Image, Layer, Document.
                selected.Invoke(container, new object[] { PerspectiveCaptureButtonType.Layer, null });
                selected.Invoke(container, new object[] { PerspectiveCaptureButtonType.Document, null });
            }
            finally
            {
                // Unsubscribing in finally stops this handler from outliving the test even when
                // Invoke throws.
                ViewNotifications.UnSubscribe("CREATE_GRID_NOTIFICATION", onCreate);
            }
            // The Layer and Document buttons map to the matching capture types, in the order
            // pressed.
            Assert.Equal(new object[] { PerspectiveCaptureType.Layer, PerspectiveCaptureType.Document }, created);
        }

        [Fact]
        public void ShapesPanelOpensWhenTheEngineHasNoRecentShapes()
        {
            // The constructor's ReloadRecentShapes keeps RecentShapesCollection null when the engine
            // gives no recent collection, then starts loading it.
            var source = Uninitialized<ShapesDataSource>();
            // Record.Exception returns null when the call throws nothing.
            Assert.Null(Record.Exception(() => source.StartRecentShapesLoading()));
        }
    }
}
