/*
 * Turns one or two touch points on a canvas into step-by-step pan, rotate and scale transforms,
 * and moves the base gesture state from Possible to Began and Changed, then to Ended or Failed.
 * OnPointerPressed records each pointer in the position map, and when the second finger lands it
 * also records the starting angle and distance between the two. OnPointerMoved builds a per-move
 * Transform about the previous centroid and folds it into CumulativeTransform. Rotation and scale
 * each start only past a threshold measured from their start point, and each is held back for a
 * few moves when the last three deltas settle on the opposite direction. The release, exit and
 * capture-lost handlers share HandlePointerLoss, and FillWithZero clears all smoothing state on
 * every first touch.
 */
using System;
using System.Collections.Generic;
using Windows.Foundation;
using System.Linq;
using gemini_ui;
using System.Numerics;
using Microsoft.UI.Input;
using static GeminiAppUICommon.GestureConfig;

namespace GeminiAppUICommon;

/// <summary>
/// Special Transform Gesture designed for freeform canvas. This gesture allows user to have consistent transformation smoothly with one finger pan, 
/// two finger flick rotation and two finger expand-shrink scaling.
/// </summary>
public sealed class CanvasTransformGesture : CanvasMultiFingerGesture
{
    /// <summary>
    /// Presses beyond this count are ignored. It is set to 2 in the constructor, and OnPointerMoved
    /// reads only the first two map entries.
    /// </summary>
    public int MaxTouches { get; set; }
    public bool KeepExclusiveSingleTouch { get; set; }
    public Point Translation { get; private set; }
    /// <summary>
    /// Holds the change from the latest move only. HandlePointerLoss resets it to identity, so
    /// handlers should read it inside the gesture event.
    /// </summary>
    public Matrix3x2 Transform => _transform;

    /// <summary>
    /// Product of every per-move transform since the last first touch. FillWithZero resets it to
    /// identity.
    /// </summary>
    public Matrix3x2 CumulativeTransform { get; private set; }

    public Matrix3x2 TranslationTransfrom => Matrix3x2.CreateTranslation(new Vector2((float)_translation.X, (float)_translation.Y));
    public Matrix3x2 RotationTransfrom => Matrix3x2.CreateRotation(_rotationDelta);
    public Matrix3x2 ScaleTransfrom => Matrix3x2.CreateScale(_scale);

    public Point GetCentroid() => _currentCentroid;

    const double kScaleDifferencesTouchEventTimeInterval = 100000.0;    // 100 ms
    const double kDistanceThresoldNormalizationFactor = 4000.0;

    readonly IList<double> _rollingWindowScaleDifferences;
    readonly IList<double> _rollingWindowTimestamps;
    const int kRollingWindowSize = 60;
    int _rollingWindowCurrentIndex;

    Point _translation;
    float _rotationDelta;
    float _scale;
    Matrix3x2 _transform;
    /// <summary>
    /// Bits from GestureBegan marking whether rotation or scale has crossed its start threshold.
    /// Neither one is applied to the transform until its bit is set.
    /// </summary>
    int _gestureMask;
    Point _previousPoint;
    /// <summary>
    /// Path length of a lone finger while Possible. It feeds the time-plus-distance failure budget
    /// in OnPointerMoved.
    /// </summary>
    double _cumulativeDistance;

    enum GestureBegan
    {
        Rotation = 1 << 0,
        Scale = 1 << 1,
        Translation = 1 << 2
    }

    public CanvasTransformGesture(bool canStartWithOneFinger)
    {
        MaxTouches = 2;
        _canStartWithOneFinger = canStartWithOneFinger;
        _lastNRotations = new float[kLastRotationsAndScaleSize];
        _lastNScales = new float[kLastRotationsAndScaleSize];

        _rollingWindowScaleDifferences = new double[kRollingWindowSize];
        _rollingWindowTimestamps = new double[kRollingWindowSize];

        FillWithZero();
    }
    void FillWithZero()
    {
        _gestureMask = 0;
        CumulativeTransform = Matrix3x2.Identity;
        _transform = Matrix3x2.Identity;
        _currentRotation = 0.0f;
        _currentScaleDistance = 0.0f;
        _rotationDelta = 0.0f;
        _scale = 1.0f;
        _translation = new Windows.Foundation.Point(0.0, 0.0);
        _rollingWindowCurrentIndex = 0;
        _cumulativeDistance = 0;

        _lastScaleIndex = 0;
        _lastRotationIndex = 0;
        _lastRotationDirectionPositive = false;
        _lastScaleDirectionPositive = false;
        _skipNextRotationUpdate = 0;
        _skipNextScaleUpdate = 0;
        for (int index = 0; index < kLastRotationsAndScaleSize; index++)
        {
            _lastNRotations[index] = 0.0f;
            _lastNScales[index] = 0.0f;
        }
        for (int index = 0; index < kRollingWindowSize; ++index)
        {
            _rollingWindowTimestamps[index] = 0.0;
            _rollingWindowScaleDifferences[index] = 0.0;
        }
    }

    Windows.Foundation.Point _initialCentroid = new(-9.99999995e8, -9.99999995e8);
    Windows.Foundation.Point _currentCentroid = new(-9.99999995e8, -9.99999995e8);
    private readonly bool _canStartWithOneFinger;

    float _currentRotation;
    float _currentScaleDistance;
    float _initialScaleDistance;
    float _initialRotation;

    // Smoothness variables for Rotation and Scale
    const uint kLastRotationsAndScaleSize = 3;
    /// <summary>
    /// Circular buffers of the last three rotation deltas and scale deltas (scale minus one).
    /// FillWithZero zeroes them, and IsLastScaleRotationSame treats a zero as not yet filled.
    /// </summary>
    readonly float[] _lastNRotations;
    readonly float[] _lastNScales;

    //circular buffers to get current index
    uint _lastRotationIndex;
    uint _lastScaleIndex;
    //what was the last valid gesture applied (cummulative gesture will have only one gesture at one time. 
    bool _lastRotationDirectionPositive;
    bool _lastScaleDirectionPositive;

    /// <summary>
    /// Number of upcoming moves to ignore after a direction flip. It is set to 2 × 3 = 6, and each
    /// skipped move decrements it.
    /// </summary>
    uint _skipNextRotationUpdate; // will be set by (2!!!) now, based on last 'kLastRotationsAndScaleSize'.
    uint _skipNextScaleUpdate; // will be set by (2!!!) now, based on last 'kLastRotationsAndScaleSize'.

    /// <summary>
    /// Walks back from currentIndex over the last three entries and returns true only when both
    /// older entries are non-zero and every neighbouring pair shares a sign. With size 3 and
    /// currentIndex 1, it compares entries 1 and 0, then 0 and 2. Deltas [0.02, 0.03, 0.01] give
    /// true, while [-0.01, 0.02, 0.03] give false.
    /// </summary>
    bool IsLastScaleRotationSame(float[] _lastN, uint currentIndex)
    {
        for (uint index = 1; index < kLastRotationsAndScaleSize; ++index)
        {
            uint currentI = (currentIndex + kLastRotationsAndScaleSize - ((index - 1) % kLastRotationsAndScaleSize)) % kLastRotationsAndScaleSize;
            uint nextI = (currentIndex + kLastRotationsAndScaleSize - (index % kLastRotationsAndScaleSize)) % kLastRotationsAndScaleSize;
            if (_lastN[nextI] == 0.0f) // old value is 0. 'nothing read in this buffer'
                return false;

            if (_lastN[currentI] * _lastN[nextI] < 0.0f)
                return false;
        }
        return true;
    }

    double _currentDistanceForScale;
    double _currentMultitouchTimestamp;
    double _previousMultitoucTimestamp;

    public override void OnPointerPressed(CanvasTouchPoint canvasTouchPoint)
    {
        var hadGestureBegan = false;
        // A press while two fingers are down and the gesture has not yet begun fails the gesture
        // outright.
        if (_state == Gesture.State.Possible && _touches == 2)
        {
            _state = Gesture.State.Failed;
            RaiseGestureEvent();
            return;
        }

        // A repeated press from a pointer that is already tracked is ignored, so the touch count
        // stays exact.
        if (_pointerIdToPositionMap.ContainsKey(canvasTouchPoint.PointerId))
        {
            return;
        }

        if (_touches < MaxTouches)
        {
            UpdatePressure(canvasTouchPoint);

            // The first finger starts a fresh gesture: all smoothing and transform state is
            // cleared and the gesture event is raised once, for Possible.
            if (_touches == 0)
            {
                FillWithZero();
                _timestampOfFirstTouch = canvasTouchPoint.Timestamp;
                _currentTimeStamp = _timestampOfFirstTouch;
                _state = Gesture.State.Possible;
                hadGestureBegan = true;
                _previousPoint = canvasTouchPoint.Position;
            }

            // if the state is failed or ended, then nothing should be done here.
            if (_state == Gesture.State.Failed || _state == Gesture.State.Ended || _state == Gesture.State.Cancelled)
            {
                return;
            }

            // One finger uses its own position as the centroid. The second finger replaces it with
            // the midpoint below.
            var centroid = _currentCentroid = canvasTouchPoint.Position;
            var position = new Point(centroid.X, centroid.Y);
            _pointerIdToPositionMap.Add(canvasTouchPoint.PointerId, position);
            _touches++;
            if (KeepExclusiveSingleTouch && _touches == 1)
            {
                ViewNotifications.Notify(kRequestExclusiveTouch, this);
            }

            if (_touches == 2)
            {
                // keep track of time stamp of first and second touch seperately
                _currentTimeStamp = canvasTouchPoint.Timestamp;
                var pos1 = _pointerIdToPositionMap.ElementAt(0).Value;
                var pos2 = _pointerIdToPositionMap.ElementAt(1).Value;
                _currentCentroid = new Point((pos1.X + pos2.X) / 2.0, (pos1.Y + pos2.Y) / 2.0);
                var diffX = (float)(pos1.X - pos2.X);
                var diffY = (float)(pos1.Y - pos2.Y);
                // These become the baselines: later moves measure rotation as an angle change from
                // here and scale as a distance ratio.
                _initialRotation = _currentRotation = (float)Math.Atan2(diffY, diffX);
                _initialScaleDistance = _currentScaleDistance = (float)Math.Sqrt(diffX * diffX + diffY * diffY);
                _currentDistanceForScale = _currentScaleDistance; // do not wait for scaled distance... for a change

                UpdatePressure(canvasTouchPoint);
            }
        }

        if (hadGestureBegan)
        {
            RaiseGestureEvent();
        }
    }

    IList<double> IntermediateVelocities()
    {
        IList<double> velocities = new List<double>();
        int newerIndex = (_rollingWindowCurrentIndex - 1 + kRollingWindowSize) % kRollingWindowSize;
        int olderIndex = _rollingWindowCurrentIndex;
        double newerTimestamp = _rollingWindowTimestamps[newerIndex];
        double oldestTimestamp = newerTimestamp;
        double newerDifferences = _rollingWindowScaleDifferences[newerIndex];

        int i = (newerIndex - 1 + kRollingWindowSize) % kRollingWindowSize;

        while (i != olderIndex)
        {
            double deltaTime = newerTimestamp - _rollingWindowTimestamps[i];
            if (deltaTime >= kScaleDifferencesTouchEventTimeInterval)
            {
                break;
            }

            double differencesDelta = newerDifferences - _rollingWindowScaleDifferences[i];
            double timeDelta = ((oldestTimestamp - _rollingWindowTimestamps[i]) / 1000.0 / 1000.0);
            if (timeDelta > 0)
            {
                velocities.Add(differencesDelta / timeDelta);
                newerDifferences = _rollingWindowScaleDifferences[i];
                oldestTimestamp = _rollingWindowTimestamps[i];
            }

            i = (i - 1 + kRollingWindowSize) % kRollingWindowSize;
        }

        return velocities;
    }

    public override void OnPointerMoved(CanvasTouchPoint canvasTouchPoint)
    {
        var hasGestureEvent = false;
        // The gesture begins once two fingers are down, or one if one-finger starts are allowed,
        // and only while no blocker gesture is still active.
        if (_state == Gesture.State.Possible)
        {
            if (((_touches == 2) || (_canStartWithOneFinger && _touches == 1)) && !IsBlocked())
            {
                _state = Gesture.State.Began;
                RaiseGestureEvent();
            }
            if (_pointerIdToPositionMap.ContainsKey(canvasTouchPoint.PointerId) && !_canStartWithOneFinger)
            {
                if (_touches < 2)
                {
                    // A lone finger that cannot start the gesture spends a budget: travel × 4000
                    // plus elapsed time. For example, 20 units of travel (80000) plus 150000
                    // elapsed gives 230000, which is above 200000, so the gesture fails.
                    var newDistance = _cumulativeDistance + Distance(_previousPoint, canvasTouchPoint.Position);
                    _previousPoint = canvasTouchPoint.Position;
                    _cumulativeDistance = newDistance;

                    var timePassed = (canvasTouchPoint.Timestamp - _timestampOfFirstTouch);
                    var distancePassed = newDistance * kDistanceThresoldNormalizationFactor;
                    if (distancePassed + timePassed > kTransformFailureThresold)
                    {
                        _state = Gesture.State.Failed;
                    }
                }
            }
        }

        // only for state = Began or Changed, update data and raise gesture event
        if (_state is not Gesture.State.Began and not Gesture.State.Changed ||
            !_pointerIdToPositionMap.ContainsKey(canvasTouchPoint.PointerId))
        {
            return;
        }

        if (!_pointerIdToPositionMap.ContainsKey(canvasTouchPoint.PointerId))
            return;

        // From here on, every tracked move keeps the state at Changed and stores the new position
        // before the math runs.
        _state = Gesture.State.Changed;
        _pointerIdToPositionMap[canvasTouchPoint.PointerId] = canvasTouchPoint.Position;
        hasGestureEvent = true;
        if (_touches == 2)
        {
            var firstEntry = _pointerIdToPositionMap.ElementAt(0);
            var secondEntry = _pointerIdToPositionMap.ElementAt(1);
            var pos1 = firstEntry.Value;
            var pos2 = secondEntry.Value;
            var newCenter = new Point((pos1.X + pos2.X) / 2.0, (pos1.Y + pos2.Y) / 2.0);
            var diffX = (float)(pos1.X - pos2.X);
            var diffY = (float)(pos1.Y - pos2.Y);
            var newDistance = (float)Math.Sqrt(diffX * diffX + diffY * diffY);

            // Coincident fingers are skipped, so the zero distance never becomes
            // _currentScaleDistance and the next scale division stays defined.
            if (newDistance == 0.0f)
            {
                return;
            }
            _rollingWindowScaleDifferences[_rollingWindowCurrentIndex] = newDistance;
            _rollingWindowTimestamps[_rollingWindowCurrentIndex] = canvasTouchPoint.Timestamp;
            _rollingWindowCurrentIndex = (_rollingWindowCurrentIndex + 1) % kRollingWindowSize;

            if (canvasTouchPoint.PointerId == firstEntry.Key)
            {
                if (_currentDistanceForScale != newDistance)
                {
                    _currentDistanceForScale = newDistance;
                    _previousMultitoucTimestamp = _currentMultitouchTimestamp;
                    _currentMultitouchTimestamp = canvasTouchPoint.Timestamp;
                }
            }

            var translationAccepted = false;

            // An unmoved centroid counts as accepted translation. This lets an all-unchanged move
            // skip the event.
            if (newCenter == _currentCentroid)
            {
                translationAccepted = true;
            }
            // calculate translation
            _translation = new Point(newCenter.X - _currentCentroid.X, newCenter.Y - _currentCentroid.Y);
            _transform = Matrix3x2.CreateTranslation((float)_translation.X, (float)_translation.Y);

            // shift center of rotation and scale
            _transform = Matrix3x2.Multiply(_transform,
                Matrix3x2.CreateTranslation((float)-_currentCentroid.X, (float)-_currentCentroid.Y));

            var rotationAccepted = false;
            // calculate rotation angle delta
            var newRotation = (float)Math.Atan2(diffY, diffX);
            var rotationDelta = newRotation - _currentRotation;
            // Atan2 differences can span almost 2π, so they are wrapped into [-π, π]. For example,
            // going from 3.1 to -3.1 gives -6.2, which becomes about 0.083.
            if (rotationDelta > Math.PI)
                rotationDelta -= (float)(2.0 * Math.PI);
            else if (rotationDelta < -Math.PI)
                rotationDelta += (float)(2.0 * Math.PI);
            _lastNRotations[_lastRotationIndex] = rotationDelta;

            if (rotationDelta == 0.0f)
            {
                _rotationDelta = 0.0f;
                rotationAccepted = true;
            }
            else
            {
                var isCurrentRotationPositive = _lastNRotations[_lastRotationIndex] > 0.0f;
                var mayApplyRotation = true;

                if (_skipNextRotationUpdate > 0)
                {
                    mayApplyRotation = false;
                    --_skipNextRotationUpdate;
                }

                // Rotation has not started yet, so this move is not applied. It starts once its
                // angle from the start exceeds the primary threshold, or the larger secondary
                // threshold if scale already started first.
                if ((~_gestureMask & (int)GestureBegan.Rotation) == (int)GestureBegan.Rotation)
                {
                    mayApplyRotation = false;

                    var rotationFromStart = Math.IEEERemainder(newRotation - _initialRotation, 2.0 * Math.PI);
                    if ((~_gestureMask & (int)GestureBegan.Scale) == (int)GestureBegan.Scale)
                    {
                        if (Math.Abs(rotationFromStart) > kRotationThresholdPrimary)   // we are rotating earlier than the scale
                        {
                            _gestureMask |= (int)GestureBegan.Rotation;
                            _lastRotationDirectionPositive = isCurrentRotationPositive;
                        }
                    }
                    else // scale is primary... 
                    {
                        if (Math.Abs(rotationFromStart) > kRotationThresholdSecondary)  // its fast spin. allow it as if primary  
                        {
                            _gestureMask |= (int)GestureBegan.Rotation;
                            _lastRotationDirectionPositive = isCurrentRotationPositive;
                        }
                    }
                }

                // The sign has changed from the locked direction, and the last three deltas agree
                // on the new sign. The new direction is adopted, the next six moves are skipped,
                // and the start angle is reset to here.
                if (_lastRotationDirectionPositive != isCurrentRotationPositive && IsLastScaleRotationSame(_lastNRotations, _lastRotationIndex))
                {
                    mayApplyRotation = false;
                    _lastRotationDirectionPositive = isCurrentRotationPositive;
                    _skipNextRotationUpdate = (2 * kLastRotationsAndScaleSize);
                    _initialRotation = newRotation;
                }

                if (mayApplyRotation)
                {
                    // A lone opposite-sign delta is dropped without moving _currentRotation, so
                    // the next delta is still measured from the last applied angle.
                    if (_lastRotationDirectionPositive == isCurrentRotationPositive)
                    {
                        _rotationDelta = rotationDelta;
                        _currentRotation = newRotation;
                        _transform = Matrix3x2.Multiply(_transform, Matrix3x2.CreateRotation(_rotationDelta));
                    }
                    else
                    {
                        _rotationDelta = 0.0f;
                    }
                }
                else
                {
                    // Blocked moves still advance the baseline, so releasing the hold does not
                    // produce one large jump.
                    _rotationDelta = 0.0f;
                    _currentRotation = newRotation; // maintain the value, for smoothness
                }
            }

            ++_lastRotationIndex;
            _lastRotationIndex %= kLastRotationsAndScaleSize;

            var scaleAccepted = false;
            // calculate scale factor
            var scale = newDistance / _currentScaleDistance;
            _lastNScales[_lastScaleIndex] = scale - 1.0f;

            if ((scale - 1.0f) == 0.0f)
            {
                _scale = 1.0f;
                scaleAccepted = true;
            }
            else
            {
                var isCurrentScalePositive = (_lastNScales[_lastScaleIndex] > 0.0f);
                var mayApplyScale = true;

                if (_skipNextScaleUpdate > 0)
                {
                    mayApplyScale = false;
                    --_skipNextScaleUpdate;
                }

                // Scale starts once the total ratio from the start moves past 0.12, or 0.35 if
                // rotation began first. For example, going from 200 to 226 gives 0.13, which
                // starts scale only when rotation has not begun.
                if ((~_gestureMask & (int)GestureBegan.Scale) == (int)GestureBegan.Scale)
                {
                    mayApplyScale = false;

                    var scaleFromStart = newDistance / _initialScaleDistance;

                    if ((~_gestureMask & (int)GestureBegan.Rotation) == (int)GestureBegan.Rotation)
                    {
                        if (Math.Abs(scaleFromStart - 1.0f) > kScalingThresholdPercentagePrimary) // we are scaling earlier than the rotation
                        {
                            _gestureMask |= (int)GestureBegan.Scale;
                            _lastScaleDirectionPositive = isCurrentScalePositive;
                        }
                    }
                    else // rotation is primary... 
                    {
                        if (Math.Abs(scaleFromStart - 1.0f) > kScalingThresholdPercentageSecondary)  // its fast pinch. allow it as if primary  
                        {
                            _gestureMask |= (int)GestureBegan.Scale;
                            _lastScaleDirectionPositive = isCurrentScalePositive;
                        }
                    }

                }

                if (_lastScaleDirectionPositive != isCurrentScalePositive && IsLastScaleRotationSame(_lastNScales, _lastScaleIndex))
                {
                    mayApplyScale = false;
                    _lastScaleDirectionPositive = isCurrentScalePositive;
                    _skipNextScaleUpdate = (2 * kLastRotationsAndScaleSize);
                    _initialScaleDistance = newDistance;
                }

                if (mayApplyScale)
                {
                    if (_lastScaleDirectionPositive == isCurrentScalePositive)
                    {
                        _scale = scale;
                        _currentScaleDistance = newDistance;
                        _transform = Matrix3x2.Multiply(_transform, Matrix3x2.CreateScale(_scale));
                    }
                    else
                    {
                        _scale = 1.0f;
                    }
                }
                else
                {
                    _scale = 1.0f;
                    _currentScaleDistance = newDistance;
                }
            }

            ++_lastScaleIndex;
            _lastScaleIndex %= kLastRotationsAndScaleSize;

            // shift center of rotation and scale back
            _transform = Matrix3x2.Multiply(_transform,
                Matrix3x2.CreateTranslation((float)_currentCentroid.X, (float)_currentCentroid.Y));

            // The next move pivots around this midpoint, and it also serves as the origin for its
            // centroid shift.
            _currentCentroid = newCenter; // calculate new center. 'Some fingers dropping from data'.

            // Nothing changed, so the transform is identity and no event is raised.
            // CumulativeTransform still multiplies by identity.
            if (rotationAccepted && scaleAccepted && translationAccepted)
            {
                hasGestureEvent = false;    // so we dont want to do redraw, if nothing changed in the transform matrix. 
            }
        }
        else
        {
            // One finger is a pure pan from the last centroid. Rotation and scale baselines are
            // zeroed, so a new second finger re-seeds them on press.
            var pos = canvasTouchPoint.Position;
            _currentRotation = 0.0f;
            _currentScaleDistance = 0.0f;
            _rotationDelta = 0.0f;
            _scale = 1.0f;
            _translation = new Point(pos.X - _currentCentroid.X, pos.Y - _currentCentroid.Y);
            _currentCentroid = pos;
            _transform = Matrix3x2.CreateTranslation((float)_translation.X, (float)_translation.Y);
        }

        CumulativeTransform = Matrix3x2.Multiply(CumulativeTransform, _transform);
        if (hasGestureEvent)
            RaiseGestureEvent();
    }

    public override void OnPointerExited(CanvasTouchPoint canvasTouchPoint)
    {
        HandlePointerLoss(canvasTouchPoint);
    }

    public override void OnPointerCaptureLost(CanvasTouchPoint canvasTouchPoint)
    {
        HandlePointerLoss(canvasTouchPoint);
    }

    public override void OnPointerReleased(CanvasTouchPoint canvasTouchPoint)
    {
        HandlePointerLoss(canvasTouchPoint);
    }

    /// <summary>
    /// Shared by release, exit and capture loss. Pointers that are not tracked are ignored apart
    /// from the transform reset.
    /// </summary>
    void HandlePointerLoss(CanvasTouchPoint e)
    {
        //handling the potential that a pointer is removed after it went into Manipulating state
        _transform = Matrix3x2.Identity;

        if (_pointerIdToPositionMap.ContainsKey(e.PointerId))
        {
            _pointerIdToPositionMap.Remove(e.PointerId);
            _touches--;

            // Only a gesture that has begun raises Ended. A gesture still in Possible lifts
            // silently and raises no event.
            if (_touches == 0)
            {
                if (_state == Gesture.State.Began || _state == Gesture.State.Changed)
                {
                    _currentTimeStamp = e.Timestamp;

                    _state = Gesture.State.Ended;
                    RaiseGestureEvent();
                }

                _pointerIdToPositionMap.Clear();
            }
            else
            {
                // The remaining finger becomes the centroid, so the next one-finger move pans from
                // its own position without a jump.
                _currentCentroid = _pointerIdToPositionMap.ElementAt(0).Value;
                Translation = new Point(0.0f, 0.0f); // reset
            }
        }
    }

    public override void Detach()
    {
        base.Detach();
        // Clears the rotation and scale baselines after the base detach.
        _currentRotation = 0.0f;
        _currentScaleDistance = 0.0f;
    }
}
