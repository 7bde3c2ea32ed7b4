using Microsoft.UI.Xaml;
using System.Collections.Generic;

namespace gemini_ui
{
    /** This helper class maintains a static mapping between the element identifier strings to UWP element references defining new learn lessons.
     * This mapping is initialized by the Learn lesson when lesson starts and events are bound into the lesson. This mapping is then consumed as a 
     * lookup table by the LearnActionViewModels to obtain the required element references refeneces for invoking the required methods such as Press.
     * Note: For each Learn lesson, the learn lesson needs to call Initialize within BindLearnLessonEvents and Clear within UnBindLearnLessonEvents.
     */
    public static class LearnLessonElementReferencesManager
    {
        /**
         * Read-Writer dictionary for maintaining the mapping between string element identifiers, UWP element references used by LambdaEvents.
         * Calls by the learn lesson Initialize and Clear will allow the dictionary to be initialized and cleared.
         */
        private static Dictionary<string, FrameworkElement> _elementReferencesMap = new Dictionary<string, FrameworkElement>();

        // bool to throttle the read and write operations on the dictionary.
        static private bool _isInitialized = false;

        /** This method is expected to be called in BindLearnLessonEvents by every learn lesson. The value of the lesson is set in the call and any registered UI elements will update the value in the dictionary.
         */
        public static void Initialize(IList<string> identifiers)
        {
            // Calls made while a lesson is active are ignored until Clear runs. Duplicate
            // identifiers throw ArgumentException.
            if (_isInitialized == false)
            {
                foreach(var identifier in identifiers)
                {
                    // Entries start out null, so lookups return null until the element registers.
                    _elementReferencesMap.Add(identifier, null);
                }
                _isInitialized = true;
            }
        }

        /** This method is expected to be called following any learn lesson to clear the memory consumed by the dictionary and make sure that no leak happens along the way.
         * This method will clear the mapping and all element references held by it.
         */
        public static void Clear()
        {
            _elementReferencesMap.Clear();
            _isInitialized = false;
        }

        /** This method is expected to be called from UWP-side UI elements supporting Learn to register themselves in the dictionary for learn lesson supported product features.
         * Note: No need to call directly for UWP-side UI elements, instead use RegisterUIHandleOnLoadedPerspective in LearnUtils.
         */
        static public void RegisterElement(string identifier, FrameworkElement reference)
        {
            // Only identifiers declared in Initialize are accepted; unknown ones are dropped
            // without notice.
            if (_isInitialized && _elementReferencesMap.ContainsKey(identifier))
            {
                _elementReferencesMap[identifier] = reference;
            }
        }

        /** This method is expected to be called from UWP-side UI elements supporting Learn to deregister from the dictionary during Unloading.
         * Note: No need to call directly for UWP-side UI elements, instead use RegisterUIHandleOnLoadedPerspective in LearnUtils.
         */
        static public void DeregisterElement(string identifier)
        {
            if (_isInitialized && _elementReferencesMap.ContainsKey(identifier))
            {
                // The key is kept with a null value, so it can register again later.
                _elementReferencesMap[identifier] = null;
            }
        }

        /** This method is expected to be called by LearnActionViewModels to retrieve element references to perform any interactions required in lesson.
         */
        static public FrameworkElement GetReference(string identifier)
        {
            if (_isInitialized && _elementReferencesMap.TryGetValue(identifier, out var reference))
            {
                return reference;
            }

            return null;
        }
    }
}
