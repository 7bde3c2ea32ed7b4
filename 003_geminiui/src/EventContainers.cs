using System;
using System.Collections.Generic;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Input;


namespace gemini_ui
{
    /// <summary>
    /// Tracks (element, event, handler) triples so that each one is attached only once and can be
    /// detached later.
    /// </summary>
    public class UIElementEventContainer<T, U>
    {
        //Constructors
        public UIElementEventContainer()
        {
            // Tuple equality compares its items, so a repeated triple is rejected by the set.
            _events = new HashSet<Tuple<FrameworkElement, T, U>>();
        }

        //This method will add the event to the set while adding the new event to the UI element and
        //after taking into account function specific to the event being managed as per the windows apis
        //Expected use of this method is: to add events which does not remove an event after it has been added
        public void AddEvent(FrameworkElement uiElement, T eventName, U eventHandler, Action<FrameworkElement, T, U> addEventFunc)
        {
            // The add function runs only for a new triple, so adding the same one twice attaches
            // the handler once.
            if (_events.Add(new Tuple<FrameworkElement, T, U>(uiElement, eventName, eventHandler)))
            {
                addEventFunc(uiElement, eventName, eventHandler);
            }
        }

        //This method will remove all event added to our set while adding new event the UI element and taken into
        //account function specific to event being managed as per windows api
        //NOTE: Please note that the expected use of this function is you do not have any element managed by your 
        //event container anymore and the object is still not being destroyed and you want to ensure that events
        //added to the managed objects are removed. Otherwise this will be overriden by the programmer to use the desired constraint
        public void RemoveAllEvents(Action<FrameworkElement, T, U> removeEventFunc)
        {
            // A copy of the HashSet is enumerated, so entries can be removed from the set
            // during the loop.
            foreach (Tuple<FrameworkElement, T, U> tuple in new List<Tuple<FrameworkElement, T, U>>(_events))
            {
                // Only elements that have no Parent are detached; entries for elements still in a
                // tree stay in the set.
                if(tuple.Item1.Parent == null)
                {
                    removeEventFunc(tuple.Item1, tuple.Item2, tuple.Item3);
                    _events.Remove(tuple);
                }
            }
        }

        /** This method will remove specified args from set along with detaching event handlers from the UI element 
        * Note: That detachment will be subjected to  constraint provided by ui manager in removeEventFunc delegate.
        * We will provide the constraint to be used in container initialization
        */
        public void RemoveEvent(FrameworkElement uiElement, T eventName, U eventHandler, Action<FrameworkElement, T, U> removeEventFunc)
        {
            Tuple<FrameworkElement, T, U> entryToRemove = new Tuple<FrameworkElement, T, U>(uiElement, eventName, eventHandler);
            // The remove function runs only if the triple was in the set, so a triple that was
            // never added detaches nothing.
            if (_events.Remove(entryToRemove))
            {
                removeEventFunc(uiElement, eventName, eventHandler);
            }
        }

        /**
        * This method allow user to perform any specific operation on the 3rd argument in tuple i.e: U eventHandler
        */
        public void ForEach(Action<U> func)
        {
            foreach (Tuple<FrameworkElement, T, U> tuple in _events)
            {
                func(tuple.Item3);
            }
        }

        /**
        * The tuple is the combination of following things
        * ==> 1st arg is current element added in the event call
        * ==> 2nd arg represent the event name '(eg:- Press, Loaded etc...)'
        * ==> 3rd arg represenets the event handler
        */

        #region Data Members
        protected HashSet<Tuple<FrameworkElement, T, U>> _events;
        #endregion
    }

    // Added a subclass of UIElementEventContainer which manage and derived with the Events i.e:- eg (Press Event, KeyUp Event etc...).
    public class PointerEventContainer : UIElementEventContainer<RoutedEvent, PointerEventHandler>
    {
        public PointerEventContainer() : base() { }

        /// <summary>
        /// Marked obsolete with error set to true, so calls to these base signatures through this
        /// type do not compile; use the overloads without a delegate below.
        /// </summary>
        [Obsolete("This base method should be used.", true)]
        new public void AddEvent(FrameworkElement uiElementArg, RoutedEvent eventNameArg, PointerEventHandler eventHandlerArg, Action<FrameworkElement, RoutedEvent, PointerEventHandler> addEventFunc)
        {
            throw new NotSupportedException();
        }

        [Obsolete("This base method should be used.", true)]
        new public void RemoveAllEvents(Action<FrameworkElement, RoutedEvent, PointerEventHandler> removeEventFunc)
        {
            throw new NotSupportedException();
        }

        [Obsolete("This base method should be used.", true)]
        new public void RemoveEvent(FrameworkElement uiElementArg, RoutedEvent eventNameArg, PointerEventHandler eventHandlerArg, Action<FrameworkElement, RoutedEvent, PointerEventHandler> removeEventFunc)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// handledEventsToo defaults to true, so the handler also fires for events already marked
        /// handled.
        /// </summary>
        public void AddEvent(FrameworkElement uiElementArg, RoutedEvent eventNameArg, PointerEventHandler eventHandlerArg, bool handledEventsToo = true)
        {
            base.AddEvent(
                uiElementArg,
                eventNameArg,
                eventHandlerArg,
                (FrameworkElement uiElement, RoutedEvent eventName, PointerEventHandler eventHandler) =>
                {
                    uiElement.AddHandler(eventName, eventHandler, handledEventsToo);
                });
        }

        public void RemoveAllEvents()
        {
            base.RemoveAllEvents(
                (FrameworkElement uiElement, RoutedEvent eventName, PointerEventHandler eventHandler) =>
                {
                    uiElement.RemoveHandler(eventName, eventHandler);
                });
        }

        public void RemoveEvent(FrameworkElement uiElementArg, RoutedEvent eventNameArg, PointerEventHandler eventHandlerArg)
        {
            base.RemoveEvent(
                uiElementArg,
                eventNameArg,
                eventHandlerArg,
                (FrameworkElement uiElement, RoutedEvent eventName, PointerEventHandler eventHandler) =>
                {
                    uiElement.RemoveHandler(eventName, eventHandler);
                });
        }
    }
}
