/*
 * Hosts a GridControl between a header and a footer edit bar, and acts as the delegate for all
 * three. Gestures reported by the grid control are turned into clamped or snapped values and
 * passed to the outside IGridDelegate. Current values are always read back from gridControl.Data
 * rather than written there directly. Header clicks and footer spacing changes go to that delegate
 * in the same way. The footer is refreshed from Data after a type change or when new data arrives.
 * Delegate must be set before any callback runs, because only setGridData checks it for null.
 */
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using System;
using System.Linq;
using System.Numerics;
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Foundation;
using Windows.Foundation.Collections;
using static gemini_ui.AffineTransformUtils;

namespace gemini_ui.grid;
public sealed partial class GridContainer : UserControl, IGridControlDelegate, IGridEditHeaderBarDelegate, IGridEditFooterBarDelegate
{
    /// <summary>
    /// Float values of π/2 and π/4, used as yaw snap targets and as the unit for snapping roll.
    /// </summary>
    private const float M_PI_2 = 1.57079637f;
    private const float M_PI_4 = 0.785398185f;

    private GridControl gridControl;

    public GridContainer(Size size, Matrix3x2 transform)
    {
        this.InitializeComponent();
        this.GridEditHeaderBar.Delegate = this;
        this.GridEditFooterBar.Delegate = this;
        this.GridEditFooterBar.IsEditMode = false;
        // Gives the footer the same height as the header so both bars match.
        this.GridEditFooterBar.Height = this.GridEditHeaderBar.Height;
        this.gridControl = new GridControl(size, transform);
        this.gridControl.Delegate = this;
        this.GridView.Children.Add(this.gridControl);
        Loaded += GridContainer_Loaded;
    }

    private void GridContainer_Loaded(object sender, RoutedEventArgs e)
    {
        this.HostGrid.Width = XamlUtils.PageWidth;
        this.HostGrid.Height = XamlUtils.PageHeight;
    }

    public IGridDelegate Delegate { get; set; }

    /// <summary>
    /// Shows or collapses both bars, pushes the mode and the current type and spacing into the
    /// footer, then redraws so the grid reflects the new mode.
    /// </summary>
    public void enableEdit(bool enable)
    {
        if (enable)
        {
            this.GridEditHeaderBar.Visibility = Visibility.Visible;
            this.GridEditFooterBar.Visibility = Visibility.Visible;
        }
        else
        {
            this.GridEditHeaderBar.Visibility = Visibility.Collapsed;
            this.GridEditFooterBar.Visibility = Visibility.Collapsed;
        }
        this.GridEditFooterBar.IsEditMode = enable;
        this.gridControl.IsEditMode = enable;
        this.GridEditFooterBar.setGridType(this.gridControl.Data.Type);
        this.GridEditFooterBar.setCurrentSpacing(this.gridControl.Data.Spacing);
        this.redrawGrid();
    }

    void IGridControlDelegate.setGridCenter(Vector2 center)
    {
        this.Delegate.setGridCenter(center);
    }

    void IGridControlDelegate.setGridRoll(double roll)
    {
        this.Delegate.setGridRoll(roll);
    }

    void IGridControlDelegate.updateGridForPinch(double scale)
    {
        switch (this.gridControl.Data.Type)
        {
            case GridType.Perspective:
                {
                    double viewingDistance = this.gridControl.Data.ViewingDistance;
                    double gridSize = Math.Max(this.gridControl.GridSize.Width, this.gridControl.GridSize.Height);
                    // Keeps the viewing distance within [gridSize/4, gridSize*2]. For example,
                    // with a 1000×800 grid, a distance of 600 and a scale of 0.3 gives 180, which
                    // is raised to 250.
                    viewingDistance = Math.Min(gridSize * 2, Math.Max(gridSize / 4, viewingDistance * scale));
                    this.Delegate.setGridViewingDistance(viewingDistance);
                    break;
                }
            case GridType.Square:
                {
                    double spacing = this.gridControl.Data.Spacing;
                    spacing *= scale;
                    // Clamps the scaled spacing to Data's MinSpacing..MaxSpacing range.
                    spacing = Math.Max(this.gridControl.Data.MinSpacing, Math.Min(this.gridControl.Data.MaxSpacing, spacing));
                    this.Delegate.setGridSpacing(spacing);
                    // Reads Data.Spacing again instead of using the local value, so the footer
                    // shows what the delegate stored, rounded.
                    this.GridEditFooterBar.setCurrentSpacing(Math.Round(this.gridControl.Data.Spacing));
                    break;
                }
        }
    }

    void IGridControlDelegate.updateGridForPan(Point translation)
    {
        if (this.gridControl.Data.Type == GridType.Perspective)
        {
            float viewScale = (float)this.gridControl.Transform.AffineTransformGetScale();
            // Rotating the drag by minus the view rotation and the grid roll expresses it in the
            // grid's own axes, so pitch and yaw follow the grid's orientation on screen.
            Matrix3x2 rotationTransform = Matrix3x2.CreateRotation(-(float)this.gridControl.Transform.AffineTransformGetRotation() - (float)this.gridControl.Data.Roll);
            Vector2 tl = new Vector2((float)translation.X, (float)translation.Y);
            tl = Vector2.Transform(tl, rotationTransform);
            // Gives viewScale = scale × distance / (0.03 × 1024). At scale 1 and distance 1024 it
            // is about 33.3, so a 33.3 px drag changes pitch or yaw by one degree.
            viewScale /= 0.03f / ((float)this.gridControl.Data.ViewingDistance / 1024);
            // Pitch is held within ±88°, just short of straight up or down.
            this.Delegate.setGridPitch(Math.Min(Math.PI / 2 - 2 * Math.PI / 180, Math.Max(-Math.PI / 2 + 2 * Math.PI / 180, this.gridControl.Data.Pitch + tl.Y / viewScale * Math.PI / 180)));
            this.Delegate.setGridYaw(this.gridControl.Data.Yaw - tl.X / viewScale * Math.PI / 180);

            // These snap checks read Data after the set calls above. A value within 10°/viewScale
            // of a target snaps to it. When several yaw targets match, the last one tested (0,
            // then π/2) wins.
            if (Math.Abs(this.gridControl.Data.Pitch * viewScale) < 10 * Math.PI / 180)
            {
                this.Delegate.setGridPitch(0);
            }
            if (Math.Abs((M_PI_4 - this.gridControl.Data.Yaw) * viewScale) < 10 * Math.PI / 180)
            {
                this.Delegate.setGridYaw(M_PI_4);
            }
            if (Math.Abs((-this.gridControl.Data.Yaw) * viewScale) < 10 * Math.PI / 180)
            {
                this.Delegate.setGridYaw(0);
            }
            if (Math.Abs((M_PI_2 - this.gridControl.Data.Yaw) * viewScale) < 10 * Math.PI / 180)
            {
                this.Delegate.setGridYaw(M_PI_2);
            }
        }
    }

    void IGridControlDelegate.updateGridForTwoFingerPan(Point translation)
    {
        if (this.gridControl.Data.Type == GridType.Perspective)
        {
            float panScale = (float)this.gridControl.Transform.AffineTransformGetScale();
            float panRoll = (float)this.gridControl.Transform.AffineTransformGetRotation();
            var size = this.gridControl.GridSize;
            // The grid diagonal serves as the limit for each coordinate of the center.
            var radius = (float)Math.Sqrt(size.Width * size.Width + size.Height * size.Height);
            Vector2 tl = new Vector2((float)translation.X, (float)translation.Y);
            tl = Vector2.Transform(tl, Matrix3x2.CreateRotation((float)(-panRoll - this.gridControl.Data.Roll)));
            var center = Vector2.Zero;
            // Y is subtracted while X is added, so a downward drag lowers center.Y.
            center.Y = this.gridControl.Data.Center.Y - tl.Y / panScale;
            center.Y = Math.Min(radius, Math.Max(-radius, center.Y));
            center.X = this.gridControl.Data.Center.X + tl.X / panScale;
            center.X = Math.Min(radius, Math.Max(-radius, center.X));
            this.Delegate.setGridCenter(center);
        }
    }

    void IGridControlDelegate.updateGridForRotation(double rotationInDegree)
    {
        if (this.gridControl.Data.Type == GridType.Perspective)
        {
            double rotation = (rotationInDegree) * Math.PI / 180;
            float newGridRoll = (float)(this.gridControl.Data.Roll + rotation);
            // The offset of the new roll from the nearest multiple of 90°. For 91°,
            // newGridRoll/M_PI_2 ≈ 1.011 rounds to 1, so nearRoll ≈ 1°. That is under 1.5°, so the
            // roll snaps to 90°.
            float nearRoll = (float)((newGridRoll / M_PI_2 - Math.Round(newGridRoll / M_PI_2)) * M_PI_2);
            if (Math.Abs(nearRoll) < 1.5 * Math.PI / 180.0f)
            {
                newGridRoll -= nearRoll;
            }
            this.Delegate.setGridRoll(newGridRoll);
        }
    }

    void IGridEditHeaderBarDelegate.GridEditCancelClicked()
    {
        // The delegate is told first, so enableEdit(false) then refreshes the footer from data the
        // delegate has already handled.
        this.Delegate.editCancelled();
        this.enableEdit(false);
    }

    void IGridEditHeaderBarDelegate.GridEditDoneClicked()
    {
        this.Delegate.editDone();
        this.enableEdit(false);
    }

    void IGridEditHeaderBarDelegate.GridEditPerspectiveClicked()
    {
        this.Delegate.setGridType(GridType.Perspective);
        this.reloadFooterParameters();
    }

    void IGridEditHeaderBarDelegate.GridEditGraphClicked()
    {
        this.Delegate.setGridType(GridType.Square);
        this.reloadFooterParameters();
    }

    void IGridEditFooterBarDelegate.setGridSpacing(double spacing)
    {
        this.Delegate.setGridSpacing(spacing);
    }

    public void redrawGrid()
    {
        this.gridControl.redrawGrid();
    }

    public void setTransform(Matrix3x2 transform)
    {
        this.gridControl.Transform = transform;
    }

    public void setGridData(IGridData gridData)
    {
        if (this.Delegate != null)
        {
            // Runs before Data is replaced, so it uses the current GridSize and sets the viewing
            // distance to the shorter side of the grid. It is skipped when no delegate is set.
            this.Delegate.setGridViewingDistance(Math.Min(this.gridControl.GridSize.Width, this.gridControl.GridSize.Height));
        }
        this.gridControl.Data = gridData;
        this.reloadFooterParameters();
    }

    /// <summary>
    /// Pushes the type, spacing range, step size and current spacing from Data into the footer. It
    /// must run after Data changes, or the footer keeps showing the old grid's values.
    /// </summary>
    private void reloadFooterParameters()
    {
        this.GridEditFooterBar.setGridType(this.gridControl.Data.Type);
        this.GridEditFooterBar.setMinimumGridSpacing(this.gridControl.Data.MinSpacing);
        this.GridEditFooterBar.setMaximumGridSpacing(this.gridControl.Data.MaxSpacing);
        this.GridEditFooterBar.setSpacingStepSize(this.gridControl.Data.SpacingIncrementValue);
        this.GridEditFooterBar.setCurrentSpacing(this.gridControl.Data.Spacing);
    }
}
