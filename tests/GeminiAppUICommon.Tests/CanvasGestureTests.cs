/*
 * Drives the canvas gesture recognisers with hand-built touch points and checks the states they
 * raise, the transforms they accumulate and the centroids they report. Each test makes a fresh
 * recogniser and, where needed, records its GestureEvent states. It then calls the press, move and
 * release handlers in the order a real touch would send them. Tap, long press, transform and
 * stroke recognisers are covered, as is RequiresFailureOf, which holds one recogniser back while
 * another is still live. Timestamps are counted in microseconds. Thresholds are probed just inside
 * and just outside their limits, such as 8 units for a tap and 15 for a finger stroke.
 */
using GeminiAppUICommon;
using Microsoft.UI.Input;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using Windows.Foundation;
using Xunit;
using State = gemini_ui.Gesture.State;

namespace GeminiAppUICommon.Tests
{
    public class CanvasGestureTests
    {
        /// <summary>
        /// Every point built here is a touch, so the pen path is reached only when a test
        /// overwrites the device type afterwards.
        /// </summary>
        static CanvasTouchPoint Touch(uint id, double x, double y, ulong timestamp) =>
            new CanvasTouchPoint { PointerId = id, Position = new Point(x, y), Timestamp = timestamp, PointerDeviceType = PointerDeviceType.Touch };

        /// <summary>
        /// The handler is attached before any pointer input, so the list holds each raised state in
        /// the order raised. Tests that only need the final state read CurrentState instead.
        /// </summary>
        static List<State> Record(CanvasGesture gesture)
        {
            var states = new List<State>();
            gesture.GestureEvent += g => states.Add(g.CurrentState);
            return states;
        }

        /// <summary>
        /// The finger drifts 5 by 4 units, about 6.4, which is within the 8-unit limit, and lifts
        /// 99000 us after the press. Only Ended is raised, with no Possible or Began before it.
        /// </summary>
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

        /// <summary>
        /// The first case fails on the move itself, because 9 units of travel passes 8. The second
        /// never moves but lifts at 300001 us and fails on the release.
        /// </summary>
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

        /// <summary>
        /// The transform is pressed first and never released, so it is still live when the tap
        /// lifts. The lift is still and quick, yet the tap reports Failed instead of Ended.
        /// </summary>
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
            // Ten units count as 40000 us; with 50000 us held that makes 90000, still under
            // 200000.
            transform.OnPointerMoved(Touch(1, 10, 0, 50000));
            Assert.Equal(State.Possible, transform.CurrentState);
            transform.OnPointerMoved(Touch(1, 20, 0, 150000));
            Assert.Equal(State.Failed, transform.CurrentState);
        }

        /// <summary>
        /// The constructor flag is true here, and one finger pans from its first move; with false,
        /// as in the test above, one-finger travel ends in failure.
        /// </summary>
        [Fact]
        public void OneFingerPanAccumulatesEachMoveIntoTheCumulativeTransform()
        {
            var transform = new CanvasTransformGesture(true);
            var states = Record(transform);
            transform.OnPointerPressed(Touch(1, 0, 0, 0));
            transform.OnPointerMoved(Touch(1, 10, 20, 1000));
            transform.OnPointerMoved(Touch(1, 15, 25, 2000));
            // The press raises Possible, the first move raises Began and Changed together, and the
            // second move raises another Changed.
            Assert.Equal(new[] { State.Possible, State.Began, State.Changed, State.Changed }, states);
            // TranslationTransfrom holds only the last step, from (10, 20) to (15, 25), while the
            // cumulative one adds both steps: (10, 20) plus (5, 5).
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
            // Both small moves stay under the threshold, so the rotation matrix is still identity
            // rather than a tiny turn.
            Assert.Equal(System.Numerics.Matrix3x2.Identity, transform.RotationTransfrom);
            // About 0.38 rad from the start arms rotation; the next move in that direction applies.
            transform.OnPointerMoved(Touch(2, 40, 100, 3000));
            transform.OnPointerMoved(Touch(2, 45, 100, 4000));
            Assert.NotEqual(System.Numerics.Matrix3x2.Identity, transform.RotationTransfrom);
            // The centroid is the midpoint of the two fingers: ((0 + 45) / 2, (0 + 100) / 2).
            Assert.Equal(new Point(22.5, 50), transform.GetCentroid());
        }

        [Fact]
        public void TwistAcrossTheHalfTurnIsMeasuredAsTheSmallAngleItIs()
        {
            // Finger 1 left of finger 2: their angle is near pi, and it jumps to near -pi when
            // finger 2 passes below finger 1's height.
            var transform = new CanvasTransformGesture(false);
            transform.OnPointerPressed(Touch(1, 0, 0, 0));
            transform.OnPointerPressed(Touch(2, 100, -1, 1000));
            // About 0.03 rad from the start: below the threshold, nothing rotates.
            transform.OnPointerMoved(Touch(2, 100, 1, 2000));
            transform.OnPointerMoved(Touch(2, 100, 2, 2500));
            Assert.Equal(System.Numerics.Matrix3x2.Identity, transform.RotationTransfrom);
            // Back across: about 0.19 rad the other way arms rotation, and the next move in that
            // direction applies its own step.
            transform.OnPointerMoved(Touch(2, 100, -20, 3000));
            transform.OnPointerMoved(Touch(2, 100, -30, 4000));
            // The angle is taken on the vector from finger 2 to finger 1, here (-100, 30) and then
            // (-100, 20), so the expected rotation is the last move's step alone and not the total
            // from the start.
            var step = (float)(Math.Atan2(30, -100) - Math.Atan2(20, -100));
            // M12 carries the sine of the angle, so matching it to five decimals checks both the
            // size and the sign of the step.
            Assert.Equal(System.Numerics.Matrix3x2.CreateRotation(step).M12, transform.RotationTransfrom.M12, 5);
        }

        [Fact]
        public void LongPressBeginsOnceTheFingerIsHeldStillPastTheDelay()
        {
            var press = new CanvasLongPressGesture();
            var states = Record(press);
            press.OnPointerPressed(Touch(1, 10, 10, 0));
            press.OnPointerMoved(Touch(1, 14, 10, 100000));
            // Four units of drift within the delay raise nothing, not even Possible.
            Assert.Empty(states);
            press.OnPointerMoved(Touch(1, 14, 10, 300001));
            // Once begun, moves are reported however far they go.
            press.OnPointerMoved(Touch(1, 30, 10, 350000));
            press.OnPointerReleased(Touch(1, 30, 10, 400000));
            // The move at 300001 raises Began, the far move raises Changed and the lift raises
            // Ended.
            Assert.Equal(new[] { State.Began, State.Changed, State.Ended }, states);
            // After it begins, the centroid follows the latest point.
            Assert.Equal(new Point(30, 10), press.GetCentroid());
        }

        [Fact]
        public void LongPressFailsWhenTheFingerDriftsBeyondEightUnitsFirst()
        {
            // Nine units at 1000 us fail at once, before the delay is reached. The later still
            // hold and the release add no further states.
            var press = new CanvasLongPressGesture();
            var states = Record(press);
            press.OnPointerPressed(Touch(1, 10, 10, 0));
            press.OnPointerMoved(Touch(1, 19, 10, 1000));
            press.OnPointerMoved(Touch(1, 19, 10, 400000));
            press.OnPointerReleased(Touch(1, 19, 10, 500000));
            Assert.Equal(new[] { State.Failed }, states);
        }

        [Fact]
        public void PinchIsHeldBackUntilItPassesTheScaleThreshold()
        {
            var transform = new CanvasTransformGesture(false);
            transform.OnPointerPressed(Touch(1, 0, 0, 0));
            transform.OnPointerPressed(Touch(2, 100, 0, 1000));
            // 5% wider than at the start: below the 12% threshold, nothing scales.
            transform.OnPointerMoved(Touch(2, 105, 0, 2000));
            Assert.Equal(System.Numerics.Matrix3x2.Identity, transform.ScaleTransfrom);
            // 20% arms scaling without applying it; the next move in that direction scales by its
            // own step.
            transform.OnPointerMoved(Touch(2, 120, 0, 3000));
            Assert.Equal(System.Numerics.Matrix3x2.Identity, transform.ScaleTransfrom);
            transform.OnPointerMoved(Touch(2, 126, 0, 4000));
            // M11 is the x scale: the step from 120 to 126 gives 1.05, not the 1.26 since the
            // start.
            Assert.Equal(126f / 120f, transform.ScaleTransfrom.M11, 5);
        }

        /// <summary>
        /// The constructor flag is false, yet after finger 2 lifts, finger 1 moving from (0, 0) to
        /// (5, 5) still changes the gesture. The translation is that finger's own offset.
        /// </summary>
        [Fact]
        public void LiftingOneOfTwoFingersMakesTheOtherThePivot()
        {
            var transform = new CanvasTransformGesture(false);
            transform.OnPointerPressed(Touch(1, 0, 0, 0));
            transform.OnPointerPressed(Touch(2, 100, 0, 1000));
            transform.OnPointerMoved(Touch(2, 100, 0, 2000));
            transform.OnPointerReleased(Touch(2, 100, 0, 3000));
            transform.OnPointerMoved(Touch(1, 5, 5, 4000));
            Assert.Equal(State.Changed, transform.CurrentState);
            Assert.Equal(new System.Numerics.Vector2(5, 5), transform.TranslationTransfrom.Translation);
        }

        // The constructor reads the stylus threshold from the engine's dev settings, which the
        // finger rules below never use; the base constructors still run, and the fields the
        // skipped initialisers set get the same values here.
        static CanvasStrokeDrawerGesture NewStroke()
        {
            // The object is allocated with no constructor run at all, so every field starts at its
            // default.
            var stroke = (CanvasStrokeDrawerGesture)RuntimeHelpers.GetUninitializedObject(typeof(CanvasStrokeDrawerGesture));
            // The parameterless constructor of the base class is then run on that same object.
            typeof(CanvasMultiFingerGesture).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes).Invoke(stroke, null);
            // The value is read through reflection because the field is private and static on the
            // base class.
            var nullCheck = (double)typeof(CanvasMultiFingerGesture).GetField("kNullCheck", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            foreach (string centroid in new[] { "_initialCentroid", "_currentCentroid" })
            {
                typeof(CanvasStrokeDrawerGesture).GetField(centroid, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(stroke, new Point(nullCheck, nullCheck));
            }
            // The lists and the flag are set here because their initialisers were skipped along
            // with the constructor.
            stroke.IntermediatePoints = new List<CanvasTouchPoint>();
            stroke.BlockedPoints = new List<CanvasTouchPoint>();
            stroke.WaitforPointerMoved = true;
            return stroke;
        }

        /// <summary>
        /// Points lie on y = 0, so x alone is the travel. Each point gets its own empty
        /// IntermediatePoints list.
        /// </summary>
        static CanvasTouchPoint Finger(uint id, double x, ulong timestamp)
        {
            var point = Touch(id, x, 0, timestamp);
            point.IntermediatePoints = new List<CanvasTouchPoint>();
            return point;
        }

        /// <summary>
        /// Ten units leave the stroke Possible. Reaching 15 raises Began and Changed in the same
        /// move, and the centroid sits at that point.
        /// </summary>
        [Fact]
        public void FingerStrokeBeginsAfterFifteenUnitsOfTravel()
        {
            var stroke = NewStroke();
            var states = Record(stroke);
            stroke.OnPointerPressed(Finger(1, 0, 0));
            stroke.OnPointerMoved(Finger(1, 10, 1000));
            Assert.Equal(new[] { State.Possible }, states);
            stroke.OnPointerMoved(Finger(1, 15, 2000));
            Assert.Equal(new[] { State.Possible, State.Began, State.Changed }, states);
            Assert.Equal(new Point(15, 0), stroke.GetCentroid());
        }

        /// <summary>
        /// Travel never reaches 15 units, so the release goes straight from Possible to Ended.
        /// </summary>
        [Fact]
        public void StrokeThatNeverTravelledFarEndsAsATap()
        {
            var stroke = NewStroke();
            var states = Record(stroke);
            stroke.OnPointerPressed(Finger(1, 0, 0));
            stroke.OnPointerMoved(Finger(1, 10, 1000));
            stroke.OnPointerReleased(Finger(1, 10, 2000));
            Assert.Equal(new[] { State.Possible, State.Ended }, states);
        }

        /// <summary>
        /// The release point is a plain touch with default pressure, yet TapPressure still holds
        /// the 0.75 from the pen press.
        /// </summary>
        [Fact]
        public void PenTapKeepsThePressureOfItsPress()
        {
            var stroke = NewStroke();
            var pen = Finger(1, 0, 0);
            pen.PointerDeviceType = PointerDeviceType.Pen;
            pen.Pressure = 0.75f;
            stroke.OnPointerPressed(pen);
            stroke.OnPointerReleased(Finger(1, 0, 1000));
            Assert.Equal(State.Ended, stroke.CurrentState);
            Assert.Equal(0.75, stroke.TapPressure);
        }

        /// <summary>
        /// The second finger fails the stroke. The later 40-unit move, well past 15, and the
        /// release raise nothing more.
        /// </summary>
        [Fact]
        public void SecondFingerFailsTheStrokeBeforeItBegins()
        {
            var stroke = NewStroke();
            var states = Record(stroke);
            stroke.OnPointerPressed(Finger(1, 0, 0));
            stroke.OnPointerPressed(Finger(2, 50, 1000));
            stroke.OnPointerMoved(Finger(1, 40, 2000));
            stroke.OnPointerReleased(Finger(1, 40, 3000));
            Assert.Equal(new[] { State.Possible, State.Failed }, states);
        }

        /// <summary>
        /// The transform is pressed at the same moment, so the stroke's 20-unit move, past 15,
        /// stays Possible while the transform is live.
        /// </summary>
        [Fact]
        public void BlockedStrokeKeepsItsMovesAndBeginsOnceTheBlockerFails()
        {
            var transform = new CanvasTransformGesture(false);
            var stroke = NewStroke();
            stroke.RequiresFailureOf(transform);
            var states = Record(stroke);
            transform.OnPointerPressed(Touch(1, 0, 0, 0));
            stroke.OnPointerPressed(Finger(1, 0, 0));
            stroke.OnPointerMoved(Finger(1, 20, 1000));
            Assert.Equal(new[] { State.Possible }, states);
            // Sixty units count as 240000 us; with 250000 us held that passes 200000, and the
            // transform fails.
            transform.OnPointerMoved(Touch(1, 60, 0, 250000));
            Assert.Equal(State.Failed, transform.CurrentState);
            // The travel made while blocked still counts from the stroke-down point.
            stroke.OnPointerMoved(Finger(1, 21, 260000));
            Assert.Equal(new[] { State.Possible, State.Began, State.Changed }, states);
            // BlockedPoints is not emptied when the stroke begins; it still holds two points
            // afterwards.
            Assert.Equal(2, stroke.BlockedPoints.Count);
        }
    }
}
