/*
 * Declares breadcrumb callbacks: one reports the index of the clicked item, the other reports a
 * drop.
 */
#nullable enable


namespace gemini_ui;

public delegate void BreadCrumbItemClickHandler(int indexOfItemClicked);
public delegate void BreadCrumbItemDropHandler();
