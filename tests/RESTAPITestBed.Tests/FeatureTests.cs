using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;
using static RESTAPITestBed.Tests.Bench;

namespace RESTAPITestBed.Tests
{
    public class FeatureTests
    {
        [Fact]
        public void GenericCallSendsPathAuthAndAcceptOfTheOutputType()
        {
            Run(form =>
            {
                ((ComboBox)Get(form, "comboOutputType")).SelectedIndex = 1;
                Open(form, "/Surveys/GetSurveyXML (GET)");
                Input(form, "surveyID").Text = "survey 1";
                var reply = Execute(form);
                Assert.Equal("GET", reply["Method"]);
                Assert.Equal("/Surveys/GetSurveyXML/survey 1", reply["Path"]);
                Assert.Equal("demo", reply["User"]);
                Assert.Equal("text/xml", reply["Accept"]);
                Assert.StartsWith("Status Code: 200", Get(form, "labelStatusValue").Text);

                var response = (TextBox)Get(form, "textboxResponse");
                // Ctrl+A sent through the protected OnKeyDown must select the whole response text.
                Call(response, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.A));
                Assert.Equal(response.Text.Length, response.SelectionLength);
            });
        }

        [Fact]
        public void GenericCallSendsItsBodyAsJson()
        {
            Run(form =>
            {
                Open(form, "/Surveys/FindSurvey (POST)");
                Input(form, "Body").Text = "{\"PartialName\": \"ab\"}";
                var reply = Execute(form);
                Assert.Equal("POST", reply["Method"]);
                Assert.Equal("text/json", reply["ContentType"]);
                Assert.Equal("{\"PartialName\": \"ab\"}", reply["Body"]);
            });
        }

        [Fact]
        public void EmptyRequiredValueShowsItsNameAndMarksTheCallInvalid()
        {
            Run(form =>
            {
                Open(form, "/Quotas/GetSurveyQuotasStatus (GET)");
                // The placeholder's angle brackets are URL-encoded as %3c and %3e in the query,
                // while onlyCaptured is still absent.
                Assert.Equal(ServerUrl + "/Quotas/GetSurveyQuotasStatus?surveyID=%3csurveyID%3e", Preview(form));
                // The first argument comes back through the array as the validity flag; it is
                // false while the required surveyID holds only its placeholder.
                var args = new object[2];
                Call(form, "GetActionUrl", args);
                Assert.False((bool)args[0]);

                Input(form, "surveyID").Text = "s1";
                ((CheckBox)Input(form, "onlyCaptured")).CheckState = CheckState.Unchecked;
                Assert.Equal(ServerUrl + "/Quotas/GetSurveyQuotasStatus?surveyID=s1&onlyCaptured=false", Preview(form));
                Call(form, "GetActionUrl", args);
                Assert.True((bool)args[0]);
            });
        }

        [Fact]
        public void GenericDatesCoverWholeDaysAndOptionsComeFromTheirList()
        {
            Run(form =>
            {
                Open(form, "/Account/GetUsageByPeriod (GET)");
                ((DateTimePicker)Input(form, "StartDate")).Value = new DateTime(2020, 3, 5, 14, 0, 0);
                ((DateTimePicker)Input(form, "EndDate")).Value = new DateTime(2020, 3, 6, 8, 0, 0);
                ((ComboBox)Input(form, "GroupBy")).SelectedItem = "Week";
                var query = Execute(form)["Query"];
                // Clock times are dropped: 14:00 on 5 March starts at 00:00:00 and 08:00 on 6
                // March ends at 23:59:59.999, both written in the round-trip UTC form ending in Z.
                Assert.Equal(new JObject { ["StartDate"] = "2020-03-05T00:00:00.0000000Z", ["EndDate"] = "2020-03-06T23:59:59.9990000Z", ["GroupBy"] = "Week" }, query);
            });
        }

        [Fact]
        public void AddRowAppendsTheNameValueRowsToTheQuery()
        {
            Run(form =>
            {
                Open(form, "/SubjectStores/AddRow (POST)");
                Input(form, "storeID").Text = "7";
                var designer = Get(form, "tabPageGeneratedLinks").Controls.OfType<QueryParamDesigner>().Single();
                Assert.Equal("Column Values", designer.Title);
                // The names and values hold a space, an ampersand and a plus, all of which must be
                // escaped in the query.
                foreach (var pair in new[] { "Home City=Rome & Co", "Size=3+1" })
                {
                    ((Button)Get(form, "buttonAdd")).PerformClick();
                    var row = Get(form, "panelRows").Controls.Cast<NameValueEditor>().Last();
                    // A new row starts with an empty name, which QueryParamDesigner.Parameters
                    // skips until it is filled.
                    Assert.Equal("", row.Name);
                    row.Controls.Find("textName", false)[0].Text = pair.Split('=')[0];
                    row.Controls.Find("textValue", false)[0].Text = pair.Split('=')[1];
                }
                // Space becomes '+', '&' becomes %26 and '+' becomes %2b, so "Rome & Co" is sent
                // as Rome+%26+Co; the server decodes it back, as the next assertion checks.
                Assert.EndsWith("/SubjectStores/AddRow/7?Home+City=Rome+%26+Co&Size=3%2b1", Preview(form));
                var reply = Execute(form);
                Assert.Equal("/SubjectStores/AddRow/7", reply["Path"]);
                Assert.Equal(new JObject { ["Home City"] = "Rome & Co", ["Size"] = "3+1" }, reply["Query"]);
            });
        }

        [Fact]
        public void SurveyInterviewIDsPageSendsItsFilters()
        {
            Run(form =>
            {
                Open(form, "/SurveyInterviewIDs (GET)");
                Get(form, "textBoxSurveyID_SurveyInterviewIDs").Text = "survey-1,survey-2";
                Get(form, "textboxSubjectIDs_SurveyInterviewIDs").Text = "100002,200003";
                ((CheckBox)Get(form, "checkboxCompleted_SurveyInterviewIDs")).CheckState = CheckState.Checked;
                Check(form, "checkedListSubjectStatus_SurveyInterviewIDs", "InternalProcess2", "Expired");
                ((ComboBox)Get(form, "comboBoxDateType_SurveyInterviewIDs")).SelectedIndex = 2;
                string url = (string)Call(form, "GetActionUrl", new object[2]);
                // InternalProcess2 and Expired are sent as statuses 3 and 10, and combo index 2 as
                // dateType=LastModified.
                Assert.Contains("?subjectIDs=100002,200003&surveyIDs=survey-1,survey-2&completed=True&statuses=3,10&dateStart=", url);
                Assert.Contains("&dateType=LastModified", url);
                Assert.Equal(new JArray("100002", "200003"), Execute(form));
            });
        }

        [Fact]
        public void TaskBatchesPageSendsItsFiltersAndEndsADayAtItsLastMillisecond()
        {
            Run(form =>
            {
                Open(form, "/Tasks/TaskBatchesIDs (GET)");
                Get(form, "mTaskBatchesInfo_ProjectIDs").Text = "p1";
                Get(form, "mTaskBatchesInfo_Names").Text = "Batch";
                ((CheckBox)Get(form, "mTaskBatchesInfo_CreatedDateEnd_Enable")).Checked = true;
                // Checking the enable box must enable the end-date picker; an end date is sent
                // only while it is enabled.
                Assert.True(Get(form, "mTaskBatchesInfo_CreatedDateEnd").Enabled);
                ((DateTimePicker)Get(form, "mTaskBatchesInfo_CreatedDateEnd")).Value = new DateTime(2020, 3, 5, 14, 0, 0);
                var query = Execute(form)["Query"];
                Assert.Equal("p1", query["ProjectIDs"]);
                Assert.Equal("Batch", query["Names"]);
                // The control is named CreatedDateEnd but the query key is CreateDateEnd; the
                // 14:00 time becomes the day's last millisecond.
                Assert.Equal("2020-03-05T23:59:59.9990000Z", query["CreateDateEnd"]);
            });
        }

        [Fact]
        public void TaskIDsPageNeedsProjectIDsAndSendsItsFilters()
        {
            Run(form =>
            {
                Open(form, "/Tasks/TaskIDs (GET)");
                Get(form, "mTasksInfo_SurveyIDs").Text = "s1";
                Check(form, "mTasksInfo_TaskStatus", "Assigned", "Canceled");
                Check(form, "mTasksInfo_TaskType", "Alternative");
                var args = new object[2];
                Call(form, "GetActionUrl", args);
                // Without ProjectIDs the call is invalid even though other filters are set.
                Assert.False((bool)args[0]);

                Get(form, "mTasksInfo_ProjectIDs").Text = "p1";
                var query = Execute(form)["Query"];
                // Assigned and Canceled map to 2 and 5, and Alternative to 2.
                Assert.Equal(new JObject { ["ProjectIDs"] = "p1", ["SurveyIDs"] = "s1", ["Statuses"] = "2,5", ["Types"] = "2" }, query);
            });
        }

        [Fact]
        public void SurveyHeaderPageSendsModesStatusesAndDates()
        {
            Run(form =>
            {
                Open(form, "/Surveys/GetSurveyHeaderReport (GET)");
                Check(form, "surveyHeader_SurveyMode", "Test", "Closed");
                Check(form, "surveyHeader_SubjectStatus", "ObservationGood");
                ((CheckBox)Get(form, "chkOnlyProduction")).Checked = true;
                ((DateTimePicker)Get(form, "surveyHeader_StartDate")).Value = new DateTime(2021, 6, 1, 9, 30, 0);
                var query = Execute(form)["Query"];
                Assert.Equal("1,3", query["SurveyModes"]);
                Assert.Equal("1", query["Statuses"]);
                Assert.Equal("True", query["OnlyProductionInterviews"]);
                // The 09:30 start time is cut back to midnight of that day.
                Assert.Equal("2021-06-01T00:00:00.0000000Z", query["DateStart"]);
            });
        }

        [Fact]
        public void ProgressReportNeedsASurveyAndSendsModeAndClient()
        {
            Run(form =>
            {
                Open(form, "/Subjects/ProgressReport (GET)");
                var args = new object[2];
                Call(form, "GetActionUrl", args);
                // With no survey ID typed, the progress report call is invalid.
                Assert.False((bool)args[0]);

                Get(form, "textBox_SubjectStatsSurveyID").Text = "s1";
                ((ComboBox)Get(form, "combo_SubjectStatsMode")).SelectedIndex = 2;
                ((ComboBox)Get(form, "combo_SubjectStatsClients")).SelectedIndex = 4;
                var reply = Execute(form);
                Assert.Equal("/Subjects/ProgressReport", reply["Path"]);
                // Mode index 2 sends testMode=True, and clients index 4 sends CAWI.
                Assert.Equal(new JObject { ["surveyID"] = "s1", ["testMode"] = "True", ["clients"] = "CAWI" }, reply["Query"]);
            });
        }

        [Fact]
        public void DownloadAllJoinsTheBatchesIntoOneArray()
        {
            Run(form =>
            {
                Open(form, "/Interviews/*Download All Example (GET)");
                Get(form, "textBoxSurveyID_SurveyInterviewIDs").Text = "survey-1";
                var all = (JArray)Execute(form);
                Assert.Equal(Enumerable.Range(100001, 250), all.Select(i => (int)i["SubjectID"]));
                Assert.Equal("cid", all[249]["Surveyor"]);
            });
        }

        [Fact]
        public void QuotaExampleShowsCountsBySurveyorAndRefreshFollowsTheSurveyID()
        {
            Run(form =>
            {
                Open(form, "/Quotas/*Handling Example (GET)");
                Get(form, "textBoxSurveyID_Quotas").Text = "survey-1";
                ((Button)Get(form, "btnExecute")).PerformClick();
                // Mono's WebBrowser has no engine here and keeps no DocumentText: rebuild what was handed to it.
                string html = QuotasSample.CreateHTML((Dictionary<string, Dictionary<int, JObject>>)Field(form, "mBucketsBySurveyor"), (JObject)Field(form, "mQuotaStructure"));
                Assert.Contains("<h2>gender</h2>", html);
                Assert.Contains("<th>gender</th><th>target</th><th>ann</th><th>bob</th><th>cid</th><th>total</th>", html);
                Assert.Contains("<tr><td>male</td><td>150</td><td>42</td><td>41</td><td>42</td><td>125</td></tr>", html);
                Assert.Contains("<tr><td>female</td><td>150</td><td>42</td><td>42</td><td>41</td><td>125</td></tr>", html);
                // Refresh is enabled after a run and disabled once the survey ID differs from the
                // one that was loaded.
                Assert.True(Get(form, "button1").Enabled);

                Get(form, "textBoxSurveyID_Quotas").Text = "survey-2";
                Assert.False(Get(form, "button1").Enabled);
            });
        }

        [Fact]
        public void StartRestoresServerAndUserButNeverSavesThePassword()
        {
            Run(form =>
            {
                Get(form, "textboxUsername").Text = "alice";
                Get(form, "textboxPassword").Text = "pw-secret";
                using (var next = new Form1())
                {
                    // A second Form1, built while the first is still open, must already show the
                    // URL and user typed into the first, with an empty password.
                    Assert.Equal(ServerUrl, Get(next, "textboxServerURL").Text);
                    Assert.Equal("alice", Get(next, "textboxUsername").Text);
                    Assert.Equal("", Get(next, "textboxPassword").Text);
                    Assert.StartsWith("App Version: ", Get(next, "labelVersion").Text);
                }
                string saved = File.ReadAllText(Path.GetDirectoryName(typeof(Form1).Assembly.Location) + @"\login.txt");
                // The saved login file beside the assembly must not contain the typed password.
                Assert.DoesNotContain("pw-secret", saved);
            });
        }

        [Fact]
        public void WrongPasswordShowsStatus401()
        {
            Run(form =>
            {
                Open(form, "/Version (GET)");
                Assert.Equal("Authorization has been denied for this request.", Execute(form)["Message"]);
                Assert.StartsWith("Status Code: 401[Unauthorized]", Get(form, "labelStatusValue").Text);
            }, "wrong");
        }
    }
}
