using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using gemini_ui;
using gemini_uwp_bridge.athena_model;
using Xunit;

namespace GeminiAppUICommon.Tests
{
    /// <summary>
    /// The gallery's sort headers hand their orders to SortControl, which labels each one.
    /// </summary>
    public class GallerySortTests
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        static T Uninitialized<T>() => (T)RuntimeHelpers.GetUninitializedObject(typeof(T));

        static List<SortOrder> Orders<T>(T header, string property) =>
            (List<SortOrder>)typeof(T).GetProperty(property, Private).GetValue(header);

        [Fact]
        public void SortHeadersOfferOnlyOrdersSortControlShows()
        {
            var header = Uninitialized<HeaderView>();
            header.SortSource = Uninitialized<OrganizerViewDataSource>();
            var offered = Orders(header, "SortOrders");
            Assert.DoesNotContain(SortOrder.Shared, offered);
            // The shared view's source makes the header offer the shared date.
            header.SortSource = Uninitialized<SharedViewDataSource>();
            Assert.Contains(SortOrder.Shared, Orders(header, "SortOrders"));
            offered.AddRange(Orders(header, "SortOrders"));
            offered.AddRange(Orders(Uninitialized<SpacesSortControlsHeaderView>(), "Orders"));
            offered.AddRange(Orders(Uninitialized<TeamHeaderView>(), "SortOrders"));

            // The order button's icon and the list's rows are made from these; an order SortControl
            // does not know gives no icon address.
            var sortControl = Uninitialized<SortControl>();
            var icon = typeof(SortControl).GetMethod("SortOrderIconUri", Private);
            foreach (SortOrder order in offered)
            {
                icon.Invoke(sortControl, new object[] { order });
            }
        }

        [Fact]
        public void SpacesRefreshBeforeASpaceIsChosenDoesNothing()
        {
            // Coming back online refreshes the spaces view, which may have no space yet.
            Uninitialized<SpaceViewDataSource>().RefreshAssets();
        }
    }
}
