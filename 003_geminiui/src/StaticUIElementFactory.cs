/*
 * Pools elements of type T in two parallel static lists, kept separately for each closed generic
 * type, where _instances[i] and _usage[i] describe the same element. Loaded and Unloaded handlers
 * count how often each element is in the tree. GetAvailableInstance reuses the first element whose
 * count is 0 before constructing a new one.
 */
using Microsoft.UI.Xaml;
using System;
using System.Collections.Generic;

namespace gemini_ui
{

    public class StaticUIElementFactory<T> where T : FrameworkElement
    {
        // To keep track of member accessors for activation
        // When we activate an instance, also store the instance so that we can switch the usage when user dismisses the dialog/popup 
        static List<T> _instances = new List<T>();
        /// <summary>
        /// Load counts; an element that has been returned but not yet loaded still reads 0, so
        /// another request before its load gets the same element.
        /// </summary>
        static List<int> _usage = new List<int>();

        public static T GetAvailableInstance(params object[] args)
        {
            int availableIndex = _usage.FindIndex((usage) => { return usage == 0; });
            if (availableIndex != -1)
            {
                return _instances[availableIndex];
            }

            // args must match a constructor of T; the new element is hooked and counted before it
            // is returned.
            T instance = (T)Activator.CreateInstance(typeof(T), args);

            instance.Loaded += UpdateLoadedStatus;
            instance.Unloaded += UpdateUnloadedStatus;
            _instances.Add(instance);
            _usage.Add(0);
            return instance;
        }

        /// <summary>
        /// Elements not created by this pool report 0.
        /// </summary>
        public static int GetUsageCount(T uiElement)
        {
            int index = _instances.FindIndex((instance) => { return instance == uiElement; });
            if (index != -1)
            {
                return _usage[index];
            }
            return 0;
        }

        public static void ForEach(Action<T> func)
        {
            foreach (T instance in _instances)
            {
                func(instance);
            }
        }

        static void UpdateLoadedStatus(object sender, RoutedEventArgs e)
        {
            int toUpdateIndex = _instances.FindIndex((instance) => { return (object)instance == sender; });
            _usage[toUpdateIndex]++;
        }

        static void UpdateUnloadedStatus(object sender, RoutedEventArgs e)
        {
            int toUpdateIndex = _instances.FindIndex((instance) => { return (object)instance == sender; });
            _usage[toUpdateIndex]--;
        }
    }
}
