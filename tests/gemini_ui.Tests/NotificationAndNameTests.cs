/*
 * Covers ViewNotifications, a static hub where Subscribe files a handler under a string key,
 * Notify calls that key's handlers and UnSubscribe drops one. It also covers the asset name regex,
 * where a match marks the name invalid. Because the hub is static, each test uses its own key.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using gemini_ui;
using Xunit;

namespace gemini_ui.Tests
{
    /// <summary>
    /// ViewNotifications, the string-keyed hub the views talk through, and the asset name rule.
    /// </summary>
    public class NotificationAndNameTests
    {
        [Fact]
        public void NotifyReachesEachSubscriptionOfItsKeyOnly()
        {
            var calls = new List<string>();
            Action a = () => calls.Add("a");
            Action<object> withData = data => calls.Add("data:" + data);
            ViewNotifications.Subscribe("P003_TEST_KEY", a);
            // The same Action registered twice runs twice, and one UnSubscribe removes just one
            // copy.
            ViewNotifications.Subscribe("P003_TEST_KEY", a);
            ViewNotifications.Subscribe("P003_TEST_KEY", withData);

            // Notify without data reaches only parameterless handlers, and Notify with data
            // reaches only the Action<object> one.
            ViewNotifications.Notify("P003_TEST_KEY");
            ViewNotifications.Notify("P003_OTHER_KEY");
            Assert.Equal(new[] { "a", "a" }, calls);

            ViewNotifications.Notify("P003_TEST_KEY", 7);
            Assert.Equal(new[] { "a", "a", "data:7" }, calls);

            ViewNotifications.UnSubscribe("P003_TEST_KEY", a);
            ViewNotifications.Notify("P003_TEST_KEY");
            Assert.Equal(4, calls.Count);
            ViewNotifications.UnSubscribe("P003_TEST_KEY", a);
            ViewNotifications.UnSubscribe("P003_TEST_KEY", withData);
            ViewNotifications.Notify("P003_TEST_KEY");
            ViewNotifications.Notify("P003_TEST_KEY", 8);
            Assert.Equal(4, calls.Count);
        }

        [Fact]
        public void HandlersMayUnsubscribeWhileBeingNotified()
        {
            int count = 0;
            Action handler = null;
            // A handler removing itself during Notify must not throw, and the count of 1 shows it
            // is gone for the next call.
            handler = () => { count++; ViewNotifications.UnSubscribe("P003_SELF_REMOVE", handler); };
            ViewNotifications.Subscribe("P003_SELF_REMOVE", handler);
            ViewNotifications.Notify("P003_SELF_REMOVE");
            ViewNotifications.Notify("P003_SELF_REMOVE");
            Assert.Equal(1, count);
        }

        [Theory]
        [InlineData("My drawing", false)]
        [InlineData("con", true)]
        [InlineData("COM1.txt", true)]
        [InlineData("CONSOLE", false)]
        [InlineData("a/b", true)]
        [InlineData("what?", true)]
        [InlineData("trailing.", true)]
        [InlineData("trailing ", true)]
        public void AssetNameRuleFlagsReservedNamesAndBadCharacters(string name, bool invalid)
        {
            // Reserved device names match even with an extension, as do slashes, wildcards and a
            // trailing dot or space; CONSOLE only starts with a reserved word, so it does not
            // match.
            Assert.Equal(invalid, Regex.IsMatch(name, RegexUtil.AssetNameRegex));
        }
    }
}
