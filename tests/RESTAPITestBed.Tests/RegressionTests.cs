/*
 * Regression tests that drive a form through the Bench helpers. Each test works inside Run, picks
 * an operation with Open, and fills controls that it finds by name. It then checks either the JSON
 * returned by Execute or the URL returned by the form's GetActionUrl.
 */
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;
using static RESTAPITestBed.Tests.Bench;

namespace RESTAPITestBed.Tests
{
    public class RegressionTests
    {
        [Fact]
        public void TaskBatchStatusesComeFromTheirOwnList()
        {
            Run(form =>
            {
                // A status is ticked in another list first, so the test proves the batch request
                // reads only its own status list.
                Check(form, "checkedListSubjectStatus_SurveyInterviewIDs", "ObservationGood");
                Open(form, "/Tasks/TaskBatchesIDs (GET)");
                Get(form, "mTaskBatchesInfo_ProjectIDs").Text = "p1";
                Check(form, "mTaskBatchesInfo_Status", "Active", "NonActive");
                // Ticking Active and NonActive should give the comma-joined value "0,1" in the
                // query's Status field.
                Assert.Equal("0,1", Execute(form)["Query"]["Status"]);
            });
        }

        [Fact]
        public void SimpleExportAllMergesEveryBatchIntoOneFlatSubjectList()
        {
            Run(form =>
            {
                Open(form, "/Interview/*Simple Export All Example (GET)");
                Get(form, "textBoxSurveyID_SurveyInterviewIDs").Text = "survey-1";
                var export = Execute(form);
                Assert.Equal("survey-1", export["SurveyID"]);
                // Range(100001, 250) runs from 100001 to 100350 in order, so the merged list must
                // be flat and ordered, with no gaps or repeats.
                Assert.Equal(Enumerable.Range(100001, 250), export["Subjects"].Select(s => (int)s["SubjectID"]));
            });
        }

        [Fact]
        public void GroupIDsAreSentAsGroupIDs()
        {
            Run(form =>
            {
                Open(form, "/SurveyInterviewIDs (GET)");
                Get(form, "textBoxUserIds_SurveyInterviewIDs").Text = "u1";
                Get(form, "textBoxGroupIDs_SurveyInterviewIDs").Text = "g7";
                // The new object[2] passes two null arguments to GetActionUrl.
                Assert.Equal(ServerUrl + "/SurveyInterviewIDs?UserIDs=u1&GroupIDs=g7", Call(form, "GetActionUrl", new object[2]));
            });
        }
    }
}
