/*
 * Feeds the layer actions panel groups of stub actions and checks how its private EnabledActions
 * builds menu sections and how DidSelectItemInSectionAtIndex maps a row back to the action it
 * runs.
 */
using gemini_ui.selectList;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Xunit;

namespace GeminiAppUICommon.Tests
{
    public class LayerActionTests
    {
        // An action whose validity is given; building an invalid one is a fault.
        sealed class GivenAction : LayerAction
        {
            readonly bool _valid;
            readonly string _label;
            readonly List<string> _ran;
            /// <summary>
            /// The base receives null for both arguments; the stub answers only from its own
            /// fields.
            /// </summary>
            public GivenAction(bool valid, string label, List<string> ran) : base(null, null)
            {
                _valid = valid;
                _label = label;
                _ran = ran;
            }
            public override bool isValid() => _valid;
            /// <summary>
            /// A valid action's option runs by adding its label to the shared list.
            /// </summary>
            public override SelectListOptionAction action() => _valid
                ? new SelectListOptionAction(new SelectListOption { Label = _label }, () => _ran.Add(_label))
                : throw new InvalidOperationException(_label + " built although invalid");
        }

        [Fact]
        public void MenuKeepsOnlyValidActionsAndARowRunsItsOwnAction()
        {
            // The panel's constructor builds its view and asks the engine; the menu rules run without it.
            var panel = (LayerActionsViewContainer)RuntimeHelpers.GetUninitializedObject(typeof(LayerActionsViewContainer));
            // The skipped constructor leaves _actionList null, so an empty list is put in its
            // place.
            typeof(LayerActionsViewContainer).GetField("_actionList", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(panel, new List<List<Action>>());
            var ran = new List<string>();
            // Worked case: group 0 holds only the invalid "lock"; group 1 holds copy, the invalid
            // cut, and paste.
            var groups = new List<List<LayerAction>>
            {
                new() { new GivenAction(false, "lock", ran) },
                new() { new GivenAction(true, "copy", ran), new GivenAction(false, "cut", ran), new GivenAction(true, "paste", ran) },
            };
            MethodInfo Method(string name) => typeof(LayerActionsViewContainer).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance);

            var sections = (List<List<SelectListOption>>)Method("EnabledActions").Invoke(panel, new object[] { groups });
            // One section, copy then paste: group 0 is dropped and cut is filtered out.
            Assert.Equal(new[] { new[] { "copy", "paste" } }, sections.Select(s => s.Select(o => o.Label).ToArray()).ToArray());

            // A group with no valid action takes no section, so section 0 row 1 is paste.
            Method("DidSelectItemInSectionAtIndex").Invoke(panel, new object[] { null, 0, 1 });
            // Only paste ran, so the row reached no other action.
            Assert.Equal(new[] { "paste" }, ran);
        }
    }
}
