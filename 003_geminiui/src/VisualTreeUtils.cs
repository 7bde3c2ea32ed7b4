/*
 * Adds a lazy breadth-first walk over a visual tree. The start object itself is never yielded, and
 * each level's children are yielded in index order before any grandchild.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using System.Collections.Generic;

namespace gemini_ui
{
    public static class VisualTreeUtils
    {
        /// <summary>
        /// Breadth-first iteration of visual tree
        /// </summary>
        public static IEnumerable<DependencyObject> ChildrenBreadthFirst(this DependencyObject obj)
        {
            Queue<DependencyObject> queue = new Queue<DependencyObject>();
            queue.Enqueue(obj);
            while (queue.Count > 0)
            {
                obj = queue.Dequeue();
                int childCount = VisualTreeHelper.GetChildrenCount(obj);
                for (int i = 0; i < childCount; i++)
                {
                    DependencyObject child = VisualTreeHelper.GetChild(obj, i);
                    // Enumeration is deferred, so children are read only as the caller advances;
                    // stopping early leaves the rest of the tree unvisited.
                    yield return child;
                    queue.Enqueue(child);
                }
            }
        }
    }
}
