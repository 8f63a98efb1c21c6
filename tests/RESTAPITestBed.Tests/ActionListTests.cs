/*
 * One test, run through Bench.Run on a live Form1: the links in panelActionList must match
 * GenerateActions sorted by path, opening one link must show its page with a placeholder preview,
 * and the home link must bring the list back to the front.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static RESTAPITestBed.Tests.Bench;

namespace RESTAPITestBed.Tests
{
    public class ActionListTests
    {
        [Fact]
        public void ListsEveryActionInPathOrderAndOpensItsPage()
        {
            Run(form =>
            {
                var actions = (IEnumerable<ApiAction>)Call(form, "GenerateActions");
                // Each link's text is "/" + path + " (" + method + ")", which is also the text
                // Bench.Open matches exactly.
                var expected = actions.OrderBy(a => a.Path).Select(a => "/" + a.Path + " (" + a.Method + ")");
                var links = Get(form, "panelActionList").Controls.Cast<Control>().Select(l => l.Text);
                Assert.Equal(expected, links);
                // Fixes the number of generated actions, so adding or removing an action changes
                // this test.
                Assert.Equal(65, links.Count());

                Open(form, "/Surveys/GetSurveyXML (GET)");
                Assert.Equal("/Surveys/GetSurveyXML", Get(form, "labelPath").Text);
                Assert.Same(Get(form, "tabPageGeneratedLinks"), ((TabControl)Get(form, "tabControl1")).SelectedTab);
                // With surveyID still empty, the preview puts the placeholder <surveyID> into the
                // path.
                Assert.Equal(ServerUrl + "/Surveys/GetSurveyXML/<surveyID>", Preview(form));

                Call(Get(form, "linkHome"), "OnLinkClicked", new LinkLabelLinkClickedEventArgs(null));
                // Index 0 among the parent's children is the front of the Windows Forms z-order,
                // so the action list must be on top after the home link is clicked.
                Assert.Equal(0, form.Controls.Find("panelActionList", true)[0].Parent.Controls.GetChildIndex(Get(form, "panelActionList")));
            });
        }
    }
}
