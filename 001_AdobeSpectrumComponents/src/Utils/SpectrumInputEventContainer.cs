/*
 * Tracks routed-event handlers attached to elements, so that each element, event and handler
 * combination is attached once and can be detached later.
 */
using Microsoft.UI.Xaml;
using System;
using System.Collections.Generic;

namespace Adobe.SpectrumComponents.Utils
{
    internal class SpectrumInputEventContainer<T>
    {
        private HashSet<Tuple<FrameworkElement, RoutedEvent, T>>? _events;

        public SpectrumInputEventContainer()
        {
            _events = new HashSet<Tuple<FrameworkElement, RoutedEvent, T>>();
        }

        /// <summary>
        /// Tuple compares its items by value, so adding the same element, event and handler again
        /// finds the existing entry and skips AddHandler.
        /// </summary>
        public void AddEvent(FrameworkElement uiElement, RoutedEvent eventName, T eventHandler, bool handledEventsToo = true)
        {
            Tuple<FrameworkElement, RoutedEvent, T> element = new(uiElement, eventName, eventHandler);

            if (_events.Add(element))
                uiElement.AddHandler(eventName, eventHandler, handledEventsToo);
        }

        /// <summary>
        /// Detaches only entries whose element has no Parent and leaves the others registered. It
        /// loops over a copy because the set changes inside the loop.
        /// </summary>
        public void RemoveAllEvents()
        {
            foreach (var item in new List<Tuple<FrameworkElement, RoutedEvent, T>>(_events))
            {
                if (item.Item1.Parent is null)
                {
                    item.Item1.RemoveHandler(item.Item2, item.Item3);
                    _events.Remove(item);
                }
            }
        }

        /// <summary>
        /// Detaches only if this exact combination was registered here.
        /// </summary>
        public void RemoveEvent(FrameworkElement uiElement, RoutedEvent eventName, T eventHandler)
        {
            Tuple<FrameworkElement, RoutedEvent, T> item = new(uiElement, eventName, eventHandler);
            if (_events.Remove(item))
                item.Item1.RemoveHandler(item.Item2, item.Item3);
        }
    }
}
