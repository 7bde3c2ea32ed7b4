/*
 * Declares two internal WinRT projection interfaces through which managed code reads and writes
 * analytics records held by the bridge component. The first interface covers content details
 * (category, status, name, id, type, size), event context, value and count, error details, and
 * view placement. The second interface carries only the view and classification fields. In both
 * interfaces the event, subevent, subcategory and workflow types are get-only, so a caller can
 * read them but cannot change them here. Each interface's Guid attribute is the identity used when
 * querying the underlying object, and its calls are marshaled by the ABI helper type named in its
 * WindowsRuntimeHelperType attribute.
 */
using System;

namespace gemini_uwp_bridge
{
    /// <summary>__IAnalyticsDataModelPublicNonVirtuals</summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IAnalyticsDataModelPublicNonVirtuals))]
    [global::System.Runtime.InteropServices.Guid("84EBAEA1-100A-3D2F-9E0D-E8E62E96DE56")]
    internal interface __IAnalyticsDataModelPublicNonVirtuals
    {
        AnalyticsContentCategoryType ContentCategory
        {
            get;
            set;
        }

        string ContentStatus
        {
            get;
            set;
        }

        string ContentName
        {
            get;
            set;
        }

        string ContentId
        {
            get;
            set;
        }

        string ContentType
        {
            get;
            set;
        }

        /// <summary>
        /// ContentSize is the only numeric field here, as a double. EventCount, ErrorCode and the
        /// other value fields are strings, so a count of 3 is passed as the text "3", and the
        /// caller does the conversion in both directions.
        /// </summary>
        double ContentSize
        {
            get;
            set;
        }

        string EventContextGUID
        {
            get;
            set;
        }

        string EventValue
        {
            get;
            set;
        }

        string EventCount
        {
            get;
            set;
        }

        string ErrorEventValue
        {
            get;
            set;
        }

        string ErrorDesc
        {
            get;
            set;
        }

        string ErrorType
        {
            get;
            set;
        }

        string ErrorCode
        {
            get;
            set;
        }

        AnalyticsUIViewType UIViewType
        {
            get;
            set;
        }

        AnalyticsNestedSubcategoryType NestedSubcategoryType
        {
            get;
            set;
        }

        /// <summary>
        /// Unlike the settable view fields above, this property and the three after it have no
        /// setter, so the classification is fixed from the caller's side.
        /// </summary>
        AnalyticsWorkflowType WorkflowType
        {
            get;
        }

        AnalyticsSubcategoryType SubCategoryType
        {
            get;
        }

        AnalyticsSubEventType SubEventType
        {
            get;
        }

        AnalyticsEventType EventType
        {
            get;
        }
    }

    /// <summary>__IAnalyticsViewDataModelPublicNonVirtuals</summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IAnalyticsViewDataModelPublicNonVirtuals))]
    [global::System.Runtime.InteropServices.Guid("28CDE7F5-289F-3E6C-9E88-1E1998EB0525")]
    internal interface __IAnalyticsViewDataModelPublicNonVirtuals
    {
        AnalyticsUIViewType UIViewType
        {
            get;
            set;
        }
        /// <summary>
        /// Spelled NestedSubCategoryType here but NestedSubcategoryType in the first interface, so
        /// code that uses both must call each by its own spelling.
        /// </summary>
        AnalyticsNestedSubcategoryType NestedSubCategoryType
        {
            get;
            set;
        }

        AnalyticsSubEventType SubEventType
        {
            get;
        }

        AnalyticsSubcategoryType SubCategoryType
        {
            get;
        }

        AnalyticsWorkflowType WorkflowType
        {
            get;
        }

        AnalyticsEventType EventType
        {
            get;
        }
    }
}
