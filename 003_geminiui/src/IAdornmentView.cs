/*
 * Internal contract for an adornment view: Init sizes it, and it reports its horizontal and
 * vertical relative offsets.
 */
namespace gemini_ui
{
    internal interface IAdornmentView
    {
        void Init(double height, double width);

        double HorizontalRelativeOffset();

        double VerticalRelativeOffset();
    }
}
