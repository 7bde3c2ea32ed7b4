/*
 * Declares the callback a numeric keypad raises to ask to be closed.
 */
#nullable enable

namespace gemini_ui;

public delegate void CloseKeypadHandler();
