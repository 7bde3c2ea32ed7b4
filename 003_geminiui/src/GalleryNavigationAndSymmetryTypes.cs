/*
 * Defines the gallery navigation button kinds and the contract for a symmetry panel view model
 * that raises property change notifications, along with its preset choices.
 */
namespace gemini_ui
{
    public enum GalleryNavigationViewButtonType
    {
        Home = 0,
        Learn = 1,
        YourFiles = 2,
        SharedWithYou = 3,
        Document = 4,
        OpenPSD = 5,
        Settings = 6,
        Deleted = 7,
        /// <summary>
        /// None has the highest value, after the eight named button kinds.
        /// </summary>
        None = 8
    }

}
namespace gemini_ui
{
    public interface ISymmetryPanelViewModel : System.ComponentModel.INotifyPropertyChanged
    {
      bool IsEnabled { get; set; }

      SymmetryPreset Preset { get; set; }

      bool MoveGuidesEnabled { get; set; }

      /// <summary>
      /// This property has only a getter, so callers can read it but never assign it.
      /// </summary>
      bool ResetGuidesEnabled { get; }

      void ResetTransform();
    }

    public enum SymmetryPreset
    {
      ReflectiveVertical = 0,
      ReflectiveHorizontal = 1,
      Reflective2Axis = 2,
      Reflective3Axis = 3,
      Reflective4Axis = 4,
      Reflective5Axis = 5,
      Reflective6Axis = 6,
      RotationalVertical = 7,
      RotationalHorizontal = 8,
      Rotational3Axis = 9,
      Rotational4Axis = 10, // 0x0000000A
      Rotational5Axis = 11, // 0x0000000B
      Rotational6Axis = 12, // 0x0000000C
    }
}
