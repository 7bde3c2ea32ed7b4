/*
 * Internal WinRT interface for annotation visibility on a container. SetAnnotationsVisible pairs
 * with AreAnnotationsVisible, and SetContainsAnnotation pairs with ContainsAnnotation. It also has
 * a call that removes all annotations, and two events.
 */
using System;

namespace gemini_uwp_bridge
{
    /// <summary>__IAnnotationViewContainerBridgePublicNonVirtuals</summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IAnnotationViewContainerBridgePublicNonVirtuals))]
    [global::System.Runtime.InteropServices.Guid("3BFDC8BF-C2E9-3B69-B6D9-F7B69437AF3A")]
    internal interface __IAnnotationViewContainerBridgePublicNonVirtuals
    {
        event ShowHideAnnotationsHandler ShowHideAnnotationsEvent;

        event AnnotationsVisibilityChangedHandler AnnotationsVisibilityChangedEvent;

        void SetAnnotationsVisible(bool areVisible);

        void SetContainsAnnotation(bool containsAnnotation);

        void RemoveAllAnnotations();

        bool AreAnnotationsVisible();

        bool ContainsAnnotation();
    }
}
