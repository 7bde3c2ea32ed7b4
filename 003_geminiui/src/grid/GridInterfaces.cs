/*
 * Declares the contracts between the grid views and their owner. IGridData is read to draw the
 * grid, and the delegate interfaces receive its changes. The edit bars send absolute values, and
 * the grid control sends gesture deltas such as pinch scale, pan translation and rotation in
 * degrees.
 */
using System.Collections.Generic;
using System.Numerics;
using gemini_uwp_bridge;
using Windows.Foundation;

namespace gemini_ui.grid
{
    /// <summary>
    /// Has a single member, so every value of this type is Point.
    /// </summary>
    public enum VanishingPointType
    {
        Point,
    }

    /// <summary>
    /// The grid's state as the grid control draws it.
    /// </summary>
    public interface IGridData
    {
        GridType Type { get; }
        Vector2 Center { get; }
        double Roll { get; }
        double Pitch { get; }
        double Yaw { get; }
        double Spacing { get; }
        double MinSpacing { get; }
        double MaxSpacing { get; }
        double SpacingIncrementValue { get; }
        double ViewingDistance { get; }
        /// <summary>
        /// Vanishing points depend on the size the grid is drawn at and on the view transform, so
        /// callers pass both for each computation.
        /// </summary>
        IList<GridVanishingPoint> computeVanishingPoints(Size gridSize, Matrix3x2 transform);
    }

    /// <summary>
    /// Receives the grid edits made in the grid container.
    /// </summary>
    public interface IGridDelegate
    {
        void setGridType(GridType type);
        void setGridCenter(Vector2 center);
        void setGridRoll(double roll);
        void setGridPitch(double pitch);
        void setGridYaw(double yaw);
        void setGridSpacing(double spacing);
        void setGridViewingDistance(double viewingDistance);
        void editCancelled();
        void editDone();
    }

    public interface IGridControlDelegate
    {
        void setGridCenter(Vector2 center);
        void setGridRoll(double roll);
        void updateGridForPinch(double scale);
        void updateGridForPan(Point translation);
        void updateGridForTwoFingerPan(Point translation);
        void updateGridForRotation(double rotationInDegree);
    }

    public interface IGridEditHeaderBarDelegate
    {
        void GridEditCancelClicked();
        void GridEditDoneClicked();
        void GridEditPerspectiveClicked();
        void GridEditGraphClicked();
    }

    public interface IGridEditFooterBarDelegate
    {
        /// <summary>
        /// The footer bar can change only the spacing.
        /// </summary>
        void setGridSpacing(double spacing);
    }
}
