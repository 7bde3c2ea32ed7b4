using GeminiAppUICommon;
using Microsoft.UI.Input;
using System.Collections.Generic;
using Windows.Foundation;
using Xunit;
using State = gemini_ui.Gesture.State;

namespace GeminiAppUICommon.Tests
{
    public class CanvasGestureTests
    {
        static CanvasTouchPoint Touch(uint id, double x, double y, ulong timestamp) =>
            new CanvasTouchPoint { PointerId = id, Position = new Point(x, y), Timestamp = timestamp, PointerDeviceType = PointerDeviceType.Touch };

        static List<State> Record(CanvasGesture gesture)
        {
            var states = new List<State>();
            gesture.GestureEvent += g => states.Add(g.CurrentState);
            return states;
        }

        [Fact]
        public void TapEndsWhenTheFingerLiftsInPlaceAndInTime()
        {
            var tap = new CanvasTapGesture();
            var states = Record(tap);
            tap.OnPointerPressed(Touch(1, 10, 10, 1000));
            tap.OnPointerMoved(Touch(1, 15, 14, 50000));
            tap.OnPointerReleased(Touch(1, 15, 14, 100000));
            Assert.Equal(new[] { State.Ended }, states);
        }

        [Fact]
        public void TapFailsOnAMoveBeyondEightUnitsOrALateLift()
        {
            var moved = new CanvasTapGesture();
            var movedStates = Record(moved);
            moved.OnPointerPressed(Touch(1, 10, 10, 0));
            moved.OnPointerMoved(Touch(1, 19, 10, 1000));
            Assert.Equal(new[] { State.Failed }, movedStates);

            var late = new CanvasTapGesture();
            var lateStates = Record(late);
            late.OnPointerPressed(Touch(1, 10, 10, 0));
            late.OnPointerReleased(Touch(1, 10, 10, 300001));
            Assert.Equal(new[] { State.Failed }, lateStates);
        }

        [Fact]
        public void TapFailsWhileTheGestureItWaitsForIsActive()
        {
            var transform = new CanvasTransformGesture(true);
            var tap = new CanvasTapGesture();
            tap.RequiresFailureOf(transform);
            var states = Record(tap);
            transform.OnPointerPressed(Touch(1, 10, 10, 0));
            tap.OnPointerPressed(Touch(1, 10, 10, 0));
            tap.OnPointerReleased(Touch(1, 10, 10, 1000));
            Assert.Equal(new[] { State.Failed }, states);
        }

        [Fact]
        public void OneFingerTransformFailsOnceDistanceAndTimeExceedTheThreshold()
        {
            // 20 units of travel count as 80000 us; with 150000 us held that passes 200000.
            var transform = new CanvasTransformGesture(false);
            transform.OnPointerPressed(Touch(1, 0, 0, 0));
            transform.OnPointerMoved(Touch(1, 10, 0, 50000));
            Assert.Equal(State.Possible, transform.CurrentState);
            transform.OnPointerMoved(Touch(1, 20, 0, 150000));
            Assert.Equal(State.Failed, transform.CurrentState);
        }

        [Fact]
        public void OneFingerPanAccumulatesEachMoveIntoTheCumulativeTransform()
        {
            var transform = new CanvasTransformGesture(true);
            var states = Record(transform);
            transform.OnPointerPressed(Touch(1, 0, 0, 0));
            transform.OnPointerMoved(Touch(1, 10, 20, 1000));
            transform.OnPointerMoved(Touch(1, 15, 25, 2000));
            Assert.Equal(new[] { State.Possible, State.Began, State.Changed, State.Changed }, states);
            Assert.Equal(new System.Numerics.Vector2(5, 5), transform.TranslationTransfrom.Translation);
            Assert.Equal(new System.Numerics.Vector2(15, 25), transform.CumulativeTransform.Translation);
            transform.OnPointerReleased(Touch(1, 15, 25, 3000));
            Assert.Equal(State.Ended, transform.CurrentState);
        }

        [Fact]
        public void SmallTwistIsHeldBackUntilItPassesTheRotationThreshold()
        {
            var transform = new CanvasTransformGesture(false);
            transform.OnPointerPressed(Touch(1, 0, 0, 0));
            transform.OnPointerPressed(Touch(2, 0, 100, 1000));
            // At most 0.08 rad from the start: below the 0.1396 rad threshold, nothing rotates.
            transform.OnPointerMoved(Touch(2, 5, 100, 2000));
            transform.OnPointerMoved(Touch(2, 8, 100, 2500));
            Assert.Equal(System.Numerics.Matrix3x2.Identity, transform.RotationTransfrom);
            // About 0.38 rad from the start arms rotation; the next move in that direction applies.
            transform.OnPointerMoved(Touch(2, 40, 100, 3000));
            transform.OnPointerMoved(Touch(2, 45, 100, 4000));
            Assert.NotEqual(System.Numerics.Matrix3x2.Identity, transform.RotationTransfrom);
            Assert.Equal(new Point(22.5, 50), transform.GetCentroid());
        }
    }
}
