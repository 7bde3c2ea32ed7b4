/*
 * Static members of the shapes bridge, reached through the class's activation factory rather than
 * an instance: counts of collections and of shapes per collection, index lookups by string, and
 * cancelling a shape load.
 */
#pragma warning disable 0649

using ABI.Microsoft.UI.Xaml;
using ABI.Microsoft.UI.Xaml.Data;
using ABI.Microsoft.UI.Xaml.Interop;
using ABI.Microsoft.UI.Xaml.Media;
using WinRT;
using global::System;
using global::System.Collections.Generic;
using global::System.Runtime.InteropServices;
using global::Microsoft.UI.Xaml;
using global::Microsoft.UI.Xaml.Controls.Primitives;
using global::Microsoft.UI.Xaml.Data;
using global::Microsoft.UI.Xaml.Interop;
using global::Microsoft.UI.Xaml.Media;
using global::Windows.Foundation;

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::System.Runtime.InteropServices.GuidAttribute("AA4FA7A1-4DFF-3175-9402-3769A2449E72")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IShapesBridgeStatics))]
    internal interface __IShapesBridgeStatics
    {
        int GetNumberOfShapeCollections();
        int GetIndexOfCollection(string collectionGuid);
        /// <summary>
        /// The int argument takes a collection index, such as one returned by GetIndexOfCollection,
        /// so a lookup by two strings runs collection first and shape second.
        /// </summary>
        int GetIndexOfShape(string shapeIndex, int collectionIndex);
        int GetNumberOfShapesInCollectionAtIndex(int collectionIndex);
        void CancelLoadingShapes();
    }
}
