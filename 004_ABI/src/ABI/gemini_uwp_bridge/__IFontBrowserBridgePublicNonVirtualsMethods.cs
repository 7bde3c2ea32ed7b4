/*
 * Forwards font browser operations from managed code to a native WinRT interface, one method per
 * vtable slot from 6 through 32 in declaration order. Each method reads the interface pointer from
 * the passed object reference and marshals its arguments: strings are pinned, objects go through
 * marshalers and bools become bytes. It then calls the slot, throws on a failing HRESULT and keeps
 * the reference alive across the call. List and string results arrive as native pointers, which
 * are wrapped as managed values and then released in finally. No state is kept, so call order is
 * left to the caller.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    static partial class __IFontBrowserBridgePublicNonVirtualsMethods
    {
        public static unsafe void ReleaseDocumentSession(global::WinRT.IObjectReference _obj)
        {
            // ThisPtr is the interface pointer whose first field is the vtable; slots 0 to 5
            // belong to IUnknown and IInspectable, so this interface's methods start at 6.
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[6](ThisPtr));
            // KeepAlive stops _obj from being collected, and its pointer released, while the
            // native call is still running.
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Attaching and detaching listeners use separate slots, 7 and 8; nothing here tracks
        /// whether listeners are attached, so every call reaches the native side.
        /// </summary>
        public static unsafe void AttachTypeQuestContextEventListeners(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[7](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void DetachTypeQuestContextEventListeners(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[8](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// index goes to slot 9 unchanged; nothing on this side checks it against the number of
        /// collections.
        /// </summary>
        public static unsafe global::System.Collections.Generic.IList<global::gemini_uwp_bridge.FontFamilyItemData> GetFontsForCollectionAtIndex(global::WinRT.IObjectReference _obj, int index)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // The native method writes a list interface pointer into __retval.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, global::System.IntPtr*, int>**)ThisPtr)[9](ThisPtr, index, &__retval));
                global::System.GC.KeepAlive(_obj);
                // MarshalInterface wraps that pointer as a managed IList of FontFamilyItemData,
                // then the finally block releases the raw reference the call handed out.
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.FontFamilyItemData>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.FontFamilyItemData>>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Same shape as the previous method, but it calls slot 10.
        /// </summary>
        public static unsafe global::System.Collections.Generic.IList<global::gemini_uwp_bridge.FontFamilyItemData> GetFontsSourceForCollectionAtIndex(global::WinRT.IObjectReference _obj, int index)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, global::System.IntPtr*, int>**)ThisPtr)[10](ThisPtr, index, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.FontFamilyItemData>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.FontFamilyItemData>>.DisposeAbi(__retval);
            }
        }
        public static unsafe global::System.Collections.Generic.IList<global::gemini_uwp_bridge.FontCollectionItemData> GetFontCollections(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[11](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.FontCollectionItemData>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.FontCollectionItemData>>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Recent fonts come back as a list of RecentFontItemData, a different element type from
        /// the family lists returned by slots 9 and 10.
        /// </summary>
        public static unsafe global::System.Collections.Generic.IList<global::gemini_uwp_bridge.RecentFontItemData> GetRecentFonts(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[12](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.RecentFontItemData>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.RecentFontItemData>>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Past labels come back as a read-only list of strings, while SavePastSearchLabels below
        /// takes a mutable IList&lt;string&gt;.
        /// </summary>
        public static unsafe global::System.Collections.Generic.IReadOnlyList<string> GetPastSearchLabels(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[13](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<string>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<string>>.DisposeAbi(__retval);
            }
        }
        public static unsafe void SavePastSearchLabels(global::WinRT.IObjectReference _obj, global::System.Collections.Generic.IList<string> labels)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __labels = default;
            try
            {
                // The IID passed with the list selects which interface pointer the native side
                // receives for it, and GetAbi then yields that pointer for slot 14.
                __labels = global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<string>>.CreateMarshaler2(labels, global::ABI.System.Collections.Generic.IListMethods<string>.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[14](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__labels)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__labels);
            }
        }
        /// <summary>
        /// The item is sent together with two ints, collectionIndex then index, matching the slot
        /// 15 argument order; nothing is returned.
        /// </summary>
        public static unsafe void FontItemAtIndex(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.FontFamilyItemData item, int collectionIndex, int index)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __item = default;
            try
            {
                __item = global::ABI.gemini_uwp_bridge.FontFamilyItemData.CreateMarshaler2(item);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int, int, int>**)ThisPtr)[15](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__item), collectionIndex, index));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__item);
            }
        }
        /// <summary>
        /// ApplyFont at slot 16 and ApplyFontStyle at slot 18 differ in argument type: a
        /// FontFamilyItemData versus an AbstractFontItem, each marshaled through its own type's
        /// CreateMarshaler2.
        /// </summary>
        public static unsafe void ApplyFont(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.FontFamilyItemData item)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __item = default;
            try
            {
                __item = global::ABI.gemini_uwp_bridge.FontFamilyItemData.CreateMarshaler2(item);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[16](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__item)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__item);
            }
        }
        /// <summary>
        /// AddRecentFont combines both argument kinds. The item marshaler is disposed in finally,
        /// while the psName string is handled by pinning in the fixed block around the call.
        /// </summary>
        public static unsafe void AddRecentFont(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.FontFamilyItemData item, string psName)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __item = default;
            global::WinRT.MarshalString.Pinnable __psName = new(psName);
            try
            {
                __item = global::ABI.gemini_uwp_bridge.FontFamilyItemData.CreateMarshaler2(item);
                fixed (void* ___psName = __psName)
                {
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[17](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__item), global::WinRT.MarshalString.GetAbi(ref __psName)));
                    global::System.GC.KeepAlive(_obj);
                }
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__item);
            }
        }
        public static unsafe void ApplyFontStyle(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AbstractFontItem item)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __item = default;
            try
            {
                __item = global::ABI.gemini_uwp_bridge.AbstractFontItem.CreateMarshaler2(item);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[18](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__item)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__item);
            }
        }
        /// <summary>
        /// Thumbnail passes nine arguments after ThisPtr: the item, the height, six strings and an
        /// availability enum. It returns nothing to the caller.
        /// </summary>
        public static unsafe void Thumbnail(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AbstractFontItem familyItem, int thumbnailHeight, string fontFilePath, string textContent, string fontName, string familyName, string psName, string styleName, global::gemini_uwp_bridge.FontAvailability availability)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __familyItem = default;
            // All six strings must be pinned at once while the single call runs.
            global::WinRT.MarshalString.Pinnable __fontFilePath = new(fontFilePath);
            global::WinRT.MarshalString.Pinnable __textContent = new(textContent);
            global::WinRT.MarshalString.Pinnable __fontName = new(fontName);
            global::WinRT.MarshalString.Pinnable __familyName = new(familyName);
            global::WinRT.MarshalString.Pinnable __psName = new(psName);
            global::WinRT.MarshalString.Pinnable __styleName = new(styleName);
            try
            {
                __familyItem = global::ABI.gemini_uwp_bridge.AbstractFontItem.CreateMarshaler2(familyItem);
                // The fixed blocks nest so every string is pinned inside the innermost block.
                // Their nesting order has no effect on argument order, which is set by the GetAbi
                // calls in the call itself.
                fixed (void* ___fontFilePath = __fontFilePath)
                {
                    fixed (void* ___textContent = __textContent)
                    {
                        fixed (void* ___fontName = __fontName)
                        {
                            fixed (void* ___familyName = __familyName)
                            {
                                fixed (void* ___psName = __psName)
                                {
                                    fixed (void* ___styleName = __styleName)
                                    {
                                        // Argument order must match the native signature: item,
                                        // height, fontFilePath, textContent, fontName, familyName,
                                        // psName, styleName, availability. Swapping two strings
                                        // would still compile, since all are IntPtr, but would
                                        // pass the wrong values.
                                        global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::gemini_uwp_bridge.FontAvailability, int>**)ThisPtr)[19](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__familyItem), thumbnailHeight, global::WinRT.MarshalString.GetAbi(ref __fontFilePath), global::WinRT.MarshalString.GetAbi(ref __textContent), global::WinRT.MarshalString.GetAbi(ref __fontName), global::WinRT.MarshalString.GetAbi(ref __familyName), global::WinRT.MarshalString.GetAbi(ref __psName), global::WinRT.MarshalString.GetAbi(ref __styleName), availability));
                                        global::System.GC.KeepAlive(_obj);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                // Only the item marshaler is released here; the strings need nothing beyond the
                // fixed blocks.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__familyItem);
            }
        }
        /// <summary>
        /// Slots 20, 22 and 23 take no arguments beyond ThisPtr, while CancelLoadingFont at slot 21
        /// names one item.
        /// </summary>
        public static unsafe void CancelLoadingFonts(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[20](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void CancelLoadingFont(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.FontFamilyItemData item)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __item = default;
            try
            {
                __item = global::ABI.gemini_uwp_bridge.FontFamilyItemData.CreateMarshaler2(item);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[21](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__item)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // The item marshaler is disposed whether or not the cancellation call succeeds.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__item);
            }
        }
        public static unsafe void FontBrowserPopUpClosed(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[22](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void FontBrowserPopUpReopened(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[23](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe bool CloudFontCollectionsReady(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            // A nonzero byte means true, both for this slot and for IsCJKLocale at slot 25.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[24](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool IsCJKLocale(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[25](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// The string getters at slots 26, 27 and 28 share one pattern. A native string handle
        /// comes out, MarshalString.FromAbi converts it, and DisposeAbi frees it in finally even if
        /// conversion throws.
        /// </summary>
        public static unsafe string GetCurrentFontPSName(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[26](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        public static unsafe string GetCurrentFontFamilyName(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[27](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        public static unsafe string CurrentCJKLocale(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[28](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// SaveSelectedPSName at slot 29 and GetSelectedPSName at slot 30 move the name as a string
        /// each way; nothing is cached on the managed side.
        /// </summary>
        public static unsafe void SaveSelectedPSName(global::WinRT.IObjectReference _obj, string value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __value = new(value);
            fixed (void* ___value = __value)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[29](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __value)));
                global::System.GC.KeepAlive(_obj);
            }
        }
        public static unsafe string GetSelectedPSName(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[30](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// isPaidUser goes to slot 31 as 1 for true and 0 for false.
        /// </summary>
        public static unsafe void UpdateFontsEntitlement(global::WinRT.IObjectReference _obj, bool isPaidUser)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[31](ThisPtr, (byte)(isPaidUser ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// The search string is pinned and the result list pointer is received in the same call, at
        /// slot 32.
        /// </summary>
        public static unsafe global::System.Collections.Generic.IList<global::gemini_uwp_bridge.FontFamilyItemData> GetSearchCollectionPerQueryStr(global::WinRT.IObjectReference _obj, string str)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __str = new(str);
            global::System.IntPtr __retval = default;
            try
            {
                fixed (void* ___str = __str)
                {
                    // Returning inside the fixed block keeps the string pinned until the call has
                    // finished. The finally block then releases the native list reference after
                    // FromAbi has wrapped it.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[32](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __str), &__retval));
                    global::System.GC.KeepAlive(_obj);
                    return global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.FontFamilyItemData>>.FromAbi(__retval);
                }
            }
            finally
            {
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.FontFamilyItemData>>.DisposeAbi(__retval);
            }
        }
    }
}
