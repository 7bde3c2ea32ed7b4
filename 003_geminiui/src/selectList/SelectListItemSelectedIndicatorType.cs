namespace gemini_ui.selectList;

/// <summary>
/// How a select list item shows that it is selected.
/// </summary>
public enum SelectListItemSelectedIndicatorType
{
    CheckMark,
    Border,
    BackgroundColor,
}
