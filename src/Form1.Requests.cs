/*
 * Turns the values in the form's controls into REST request URLs, sends them with RestSharp using
 * basic authentication, and shows the status and response text. GetActionUrl picks the URL for the
 * current action: a few actions have their own builders that read fixed controls, and the others
 * are built from generated parameter panels on a tab page. Execute sends the request with an
 * Accept header chosen from the output-type combo, and GetResponse fills the status label from the
 * reply. The quota test first loads the quota structure and then the status, groups the buckets by
 * surveyor and renders them as HTML. Subject-status check events keep mSubjectStatuses, a
 * comma-separated list of numeric enum values, which the URL builders read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Web.Security;
using System.Windows.Forms;
using System.Net;
using Newtonsoft.Json.Linq;
using RestSharp;
using System.Web;

namespace RESTAPITestBed
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Returns the absolute URL for mCurrentAction. isValid turns false when a required value
        /// is missing, and outBody receives the value of a body parameter rather than placing it in
        /// the URL. The survey interview and survey header builders take no validity flag, so for
        /// those actions isValid stays true.
        /// </summary>
        private string GetActionUrl(out bool isValid, out string outBody)
        {
            isValid = true;
            outBody = null;

            if (mCurrentAction == mSurveyInterviewIdsAction)
                return textboxServerURL.Text + BuildUrl_SurveyInterviewIDs();

            else if (mCurrentAction == mTaskBatchesIdsAction)
                return textboxServerURL.Text + BuildUrl_TaskBatchesIDs(out isValid);

            else if (mCurrentAction == mTaskIdsAction)
                return textboxServerURL.Text + BuildUrl_TaskIDs(out isValid);

            else if (mCurrentAction == mSurveyHeaderAction)
                return textboxServerURL.Text + BuildUrl_SurveyHeader();

            else if (mCurrentAction == mSubjectStats)
                return textboxServerURL.Text + BuildUrl_SubjectStats(out isValid);
            else
            {
                // we need to loop backwards, so we handle the query parameter correctly
                isValid = true;
                // Generic path: the server URL plus the action path. Non-query values are then
                // appended as extra path segments in parameter order.
                string ret = textboxServerURL.Text + "/" + mCurrentAction.Path;
                string qParams = null;
                for (int i = 0; i < mCurrentAction.Parameters.Length; ++i)
                {
                    ApiParameter parameter = mCurrentAction.Parameters[i];
                    // Panels sit in the reverse order of the parameters. With three parameters and
                    // no designer, parameter 0 reads panel 2 and parameter 2 reads panel 0. With
                    // AllowQueryParam, every index moves up by one because slot 0 holds the
                    // QueryParamDesigner read below.
                    int controlIndex = mCurrentAction.Parameters.Length - 1 - i;
                    if (mCurrentAction.AllowQueryParam)
                        ++controlIndex;

                    // Slot 1 of each panel is the editor that holds the value; the code reads no
                    // other control in the panel.
                    Control c = (tabPageGeneratedLinks.Controls[controlIndex] as Panel).Controls[1];
                    string paramValue;
                    if (c is CheckBox)
                    {
                        CheckBox chkBox = c as CheckBox;
                        // A tri-state checkbox left Indeterminate yields an empty value, so it is
                        // dropped or flagged as missing. Otherwise it yields lowercase "true" or
                        // "false".
                        paramValue = chkBox.CheckState == CheckState.Indeterminate ?
                                     "" : (chkBox.CheckState == CheckState.Checked).ToString().ToLower();

                    }
                    else if (c is DateTimePicker)
                    {
                        DateTimePicker dtPicker = c as DateTimePicker;
                        // An unchecked picker counts as no value, the same as empty text.
                        if (dtPicker.Checked)
                        {
                            // we use Universal here, because we don't know the format we need
                            // specifically - the service is equipped to handle generic utc dates
                            if (parameter.Name.ToLower().Contains("start"))
                            {
                                // Keeps only the calendar day and labels it UTC without
                                // converting. A day picked at 14:30 local time becomes that day at
                                // T00:00:00.0000000Z.
                                var dateval = DateTime.SpecifyKind(dtPicker.Value.Date, DateTimeKind.Utc);
                                paramValue = dateval.ToString("o");
                            }
                            else if (parameter.Name.ToLower().Contains("end"))
                            {
                                // Moving to the next midnight and backing off 1 ms gives that day
                                // at T23:59:59.9990000Z, so an end date covers the whole picked
                                // day. The builders below use the same step.
                                var dateval = DateTime.SpecifyKind(dtPicker.Value.Date, DateTimeKind.Utc);
                                dateval = dateval.AddDays(1);
                                DateTime endDate = dateval.AddMilliseconds(-1);
                                paramValue = endDate.ToString("o");
                            }
                            else
                            {
                                // Names with neither "start" nor "end" get the same midnight UTC
                                // value as a start date.
                                var dateval = dtPicker.Value;
                                paramValue = DateTime.SpecifyKind(dateval.Date, DateTimeKind.Utc).ToString("o");
                            }
                        }
                        else
                        {
                            paramValue = string.Empty;
                        }
                    }
                    else
                    {
                        // Text editors are trimmed, and a null Text counts as empty.
                        paramValue = (c.Text ?? "").Trim();
                    }
                    // A missing required value is replaced by "<Name>", so the URL shows the gap
                    // where it belongs. The flag tells the caller the URL cannot be sent as is.
                    if (paramValue.Length == 0 && !parameter.IsOptional)
                    {
                        paramValue = "<" + parameter.Name + ">";
                        isValid = false;
                    }
                    // Empty optional values are left out entirely. For path parameters this moves
                    // every later segment one place to the left.
                    if (paramValue.Length > 0)
                    {
                        // A body parameter never appears in the URL. If there were more than one,
                        // the last non-empty value would win.
                        if (parameter is APIBody)
                        {
                            outBody = paramValue;
                        }
                        else if (mCurrentAction.ParamsAsQueryString)
                        {
                            // qParams starts as null, so no "&" goes before the first pair.
                            // Concatenating onto null then works like concatenating onto "".
                            if (qParams != null)
                                qParams += "&";
                            // Query values use UrlEncode, which turns a space into "+". Path
                            // segments below use UrlPathEncode, which turns a space into "%20".
                            qParams += parameter.Name + "=" + HttpUtility.UrlEncode(paramValue);
                        }
                        else
                        {
                            ret += "/" + HttpUtility.UrlPathEncode(paramValue);
                        }
                    }
                }
                // If the action also allows designer query parameters, they continue this query
                // after an "&".
                if (qParams != null)
                    ret += "?" + qParams;
                // Designer pairs continue the query with "?" when no query string exists yet, or
                // "&" when one does. With no designer entries, only that separator is appended.
                if (mCurrentAction.AllowQueryParam)
                {
                    // This must be the panel at slot 0, which is why the index shift above is
                    // needed.
                    QueryParamDesigner qpd = tabPageGeneratedLinks.Controls[0] as QueryParamDesigner;
                    StringBuilder s = new StringBuilder(qParams == null ? "?" : "&");
                    var parms = qpd.Parameters;
                    int cnt = 0;
                    foreach (KeyValuePair<string, string> p in parms)
                    {
                        s.Append(HttpUtility.UrlEncode(p.Key) + "=");
                        s.Append(HttpUtility.UrlEncode(p.Value ?? ""));
                        ++cnt;
                        // The counter adds "&" only between pairs, never after the last one.
                        if (cnt < parms.Count)
                        { s.Append("&"); }
                    }
                    ret = ret + s;
                }
                return ret;
            }
        }

        /// <summary>
        /// Returns the enum's member names in GetValues order, skipping the excluded values. A null
        /// exclude array counts as empty. Contains compares boxed values with Equals, so the
        /// exclusions must be members of the same enum type; a plain int never matches.
        /// </summary>
        private List<string> EnumToOptions(Type inEnumType, params object[] inExclude)
        {
            List<object> exclude = new List<object>(inExclude ?? new object[0]);
            List<string> options = new List<string>();
            foreach (object val in Enum.GetValues(inEnumType))
            {
                if (!exclude.Contains(val))
                    options.Add(val.ToString());
            }
            return options;
        }

        /// <summary>
        /// Returns true only for 200 OK, so any other status, including other 2xx codes, reports
        /// failure. With a null response, the label and outResponse stay empty and the result is
        /// false.
        /// </summary>
        private bool GetResponse(IRestResponse resp, out string outResponse)
        {			
            bool success = false;
            outResponse = string.Empty;
            labelStatusValue.Text = string.Empty;
            if (resp != null)
            {
                success = resp.StatusCode == HttpStatusCode.OK;
                // This first label shows "unknown" as the length. The assignment after decoding
                // replaces it.
                labelStatusValue.Text = string.Format("Status Code: {0}[{1}],    Description: {2} Length: {3} ",
                    (int)resp.StatusCode, resp.StatusCode.ToString(), resp.StatusDescription, "unknown");
                
                // StreamReader decodes as UTF-8 unless a byte-order mark says otherwise. The
                // Length shown next is a count of characters, not bytes.
                if (resp.RawBytes != null)
                    outResponse = new StreamReader(new MemoryStream(resp.RawBytes)).ReadToEnd();

                labelStatusValue.Text = string.Format("Status Code: {0}[{1}],    Description: {2} Length: {3} ",
                    (int)resp.StatusCode, resp.StatusCode.ToString(), resp.StatusDescription, outResponse.Length);
            }
            return success;
        }


        /// <summary>
        /// Forces JSON output, because the result is parsed with JObject. The quota structure must
        /// load before RefreshQuotas runs, since the HTML needs both.
        /// </summary>
        private void HandleQuotaFullTest()
        {
            comboOutputType.SelectedIndex = 0; //json

            string url = String.Format("{0}/Quotas/GetSurveyQuotasStructure?surveyID={1}&includeColumns=true", textboxServerURL.Text, textBoxSurveyID_Quotas.Text);
            string response;
            if (Execute(url, Method.GET, out response))
            {
                // The whole text is lowercased before parsing, so later lookups use lowercase
                // keys. String values are lowercased as well.
                mQuotaStructure = JObject.Parse(response.ToLower());
                button1.Enabled = true;
                // button1 is enabled only after mQuotaStructure is set, because its click handler
                // calls RefreshQuotas, which reuses it.
                RefreshQuotas();
            }
        }

        /// <summary>
        /// Fetches the bucket status for every surveyor and rebuilds mBucketsBySurveyor from
        /// scratch on each call, so buckets missing from the new reply disappear.
        /// </summary>
        private void RefreshQuotas()
        {
            string url = String.Format("{0}/Quotas/GetSurveyQuotasStatus?withQAResp=false&onlyCaptured=false&surveyID={1}", textboxServerURL.Text, textBoxSurveyID_Quotas.Text);
            string response;
            if (Execute(url, Method.GET, out response))
            {
                // Lowercased like the structure response, so the "username" and "bucketid" keys
                // below must stay lowercase.
                var json = JArray.Parse(response.ToLower());
                // first dimension is surveyor
                mBucketsBySurveyor = new Dictionary<string, Dictionary<int, JObject>>();

                // build a dictionary that caches the bucket, but disambiguates by surveyor
                // ie surveyor -> bucket id -> bucket object
                Dictionary<int, JObject> perBucket;
                foreach (JObject bucket in json.Children())
                {
                    string surveyor = (string)bucket["username"];
                    if (!mBucketsBySurveyor.TryGetValue(surveyor, out perBucket))
                        mBucketsBySurveyor[surveyor] = perBucket = new Dictionary<int, JObject>();
                    // A repeated bucket id for the same surveyor replaces the earlier bucket; a
                    // different surveyor keeps its own entry.
                    perBucket[(int)bucket["bucketid"]] = bucket;
                }

                webBrowser1.DocumentText = QuotasSample.CreateHTML(mBucketsBySurveyor, mQuotaStructure);
            }
        }

        #region Subject Statuses

        private void textboxServerURL_TextChanged(object sender, EventArgs e)
        {
            BuildUrl_SurveyInterviewIDs();
            // Rewrites login.txt on every edit of the server URL.
            SaveCredentials();
        }

        private void checkedListSubjectStatus_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck fires before the item's state changes, so CheckedItems still holds the old
            // set. GetSubjectStatus applies the new state itself.
            mSubjectStatuses = GetSubjectStatus(sender as CheckedListBox, e);
            this.UpdatePreviewUrl();
        }

        /// <summary>
        /// Maps each checked item's text to its numeric eSubjectStatus value, matching
        /// case-insensitively, then adds or removes the item being toggled. If items worth 2 and 5
        /// are checked and the item worth 7 is being checked, the result is "2,5,7". Unchecking 5
        /// instead gives "2", and nothing checked gives "". Item text that is not an enum member
        /// makes Enum.Parse throw.
        /// </summary>
        private string GetSubjectStatus(CheckedListBox clb, ItemCheckEventArgs e)
        {
            string ret;
            List<string> statuses = new List<string>();
            foreach(object o in clb.CheckedItems)
                statuses.Add(((int)Enum.Parse(typeof(eSubjectStatus), o.ToString(), true)).ToString());

            string toAdd = clb.Items[e.Index].ToString();

            if (e.NewValue == CheckState.Checked)
            {
                statuses.Add(((int)Enum.Parse(typeof(eSubjectStatus), toAdd, true)).ToString());
            }
            else
            {
                // The toggled item is still in CheckedItems at this point, so Remove takes out the
                // copy added by the loop.
                statuses.Remove(((int)Enum.Parse(typeof(eSubjectStatus), toAdd, true)).ToString());
            }

            if (statuses.Count > 0)
            {
                ret = string.Join(",", statuses.ToArray());
            }
            else
            {
                ret = string.Empty; 
            }
            return ret;
        }

        #endregion Subject Statuses

        #region Task Batches

        /// <summary>
        /// Returns a path relative to the server, with an optional query. The result is valid only
        /// when ProjectIDs has text; the other filters are optional. Text values are passed without
        /// URL encoding, and only the date values are encoded.
        /// </summary>
        private string BuildUrl_TaskBatchesIDs(out bool outIsValid)
        {
            var qParams = new List<string>();
            var ret = @"/Tasks/TaskBatchesIDs";
            outIsValid = false;
            // string projectIDs  string userIDs string names string locationStoreIDs string statuses datetime createdDateStart datetime createdDateEnd datetime completedDateStart datetime completedDateEnd
            if (string.IsNullOrEmpty(mTaskBatchesInfo_ProjectIDs.Text) == false)
            {
                outIsValid = true;
                qParams.Add(string.Format("ProjectIDs={0}", mTaskBatchesInfo_ProjectIDs.Text));
            }
            if (string.IsNullOrEmpty(mTaskBatchesInfo_UserIDs.Text) == false)
            {
                qParams.Add(string.Format("UserIDs={0}", mTaskBatchesInfo_UserIDs.Text));
            }
            if (string.IsNullOrEmpty(mTaskBatchesInfo_Names.Text) == false)
            {
                qParams.Add(string.Format("Names={0}", mTaskBatchesInfo_Names.Text));
            }
            if (string.IsNullOrEmpty(mTaskBatchesInfo_LocationStoreIDs.Text) == false)
            {
                qParams.Add(string.Format("LocationStoreIDs={0}", mTaskBatchesInfo_LocationStoreIDs.Text));
            }
            if (string.IsNullOrEmpty(mTaskBatchesInfo_Statuses) == false)
            {
                qParams.Add(string.Format("Status={0}", mTaskBatchesInfo_Statuses));
            }
            if (mTaskBatchesInfo_CreatedDateStart_Enable.Checked)
            {
                // SpecifyKind before .Date keeps the UTC label, because Date preserves Kind. After
                // encoding, a start value reads like T00%3a00%3a00.0000000Z, with the colons
                // escaped as %3a.
                DateTime dStart = DateTime.SpecifyKind(mTaskBatchesInfo_CreatedDateStart.Value, DateTimeKind.Utc).Date;
                qParams.Add(string.Format("CreateDateStart={0}", HttpUtility.UrlEncode(dStart.ToString("o"))));
            }
            if (mTaskBatchesInfo_CreatedDateEnd_Enable.Checked)
            {
                var dateval = mTaskBatchesInfo_CreatedDateEnd.Value;
                dateval = DateTime.SpecifyKind(dateval.Date, DateTimeKind.Utc);
                dateval = dateval.AddDays(1);
                DateTime dEnd = dateval.AddMilliseconds(-1);
                qParams.Add(string.Format("CreateDateEnd={0}", HttpUtility.UrlEncode(dEnd.ToString("o"))));
            }
            if (mTaskBatchesInfo_CompletedDateStart_Enable.Checked)
            {
                DateTime dStart = DateTime.SpecifyKind(mTaskBatchesInfo_CompletedDateStart.Value, DateTimeKind.Utc).Date;
                qParams.Add(string.Format("CompleteDateStart={0}", HttpUtility.UrlEncode(dStart.ToString("o"))));
            }
            if (mTaskBatchesInfo_CompletedDateEnd_Enable.Checked)
            {
                var dateval = mTaskBatchesInfo_CompletedDateEnd.Value;
                dateval = DateTime.SpecifyKind(dateval.Date, DateTimeKind.Utc);
                dateval = dateval.AddDays(1);
                DateTime dEnd = dateval.AddMilliseconds(-1);
                qParams.Add(string.Format("CompleteDateEnd={0}", HttpUtility.UrlEncode(dEnd.ToString("o"))));
            }

            if (qParams.Count > 0)
            {
                ret = ret + "?" + string.Join("&", qParams.ToArray());
            }
            return ret;
        }

        /// <summary>
        /// Relative URL for the survey header report. Each selected mode repeats the key, for
        /// example "SurveyModes=1&amp;SurveyModes=3".
        /// </summary>
        private string BuildUrl_SurveyHeader()
        {
            string ret = @"/Surveys/GetSurveyHeaderReport";
            var qParams = new List<string>();

            if (mSurveyHeader_SurveyModes != null && mSurveyHeader_SurveyModes.Length > 0)
            {
                foreach (int i in mSurveyHeader_SurveyModes)
                {
                    qParams.Add(string.Format("SurveyModes={0}", i));
                }
            }

            if (string.IsNullOrEmpty(mSurveyHeader_SubjectStatuses) == false)
            {
                qParams.Add(string.Format("Statuses={0}", mSurveyHeader_SubjectStatuses));
            }
            if (this.chkOnlyProduction.Checked)
            {
                // bool formats as "True" with a capital letter here, unlike the lowercase values
                // from the generic builder.
                qParams.Add(string.Format("OnlyProductionInterviews={0}", true));
            }
            // The date range is always added, so the query is never empty and the Count check
            // below always passes.
            DateTime dStart = DateTime.SpecifyKind(this.surveyHeader_StartDate.Value, DateTimeKind.Utc).Date;
            var dateval = surveyHeader_EndDate.Value;
            dateval = DateTime.SpecifyKind(dateval.Date, DateTimeKind.Utc);
            dateval = dateval.AddDays(1);
            DateTime dEnd = dateval.AddMilliseconds(-1);
            string dateStart = string.Format("DateStart={0}", HttpUtility.UrlEncode(dStart.ToString("o")));
            string dateEnd = string.Format("DateEnd={0}", HttpUtility.UrlEncode(dEnd.ToString("o")));
            qParams.Add(dateStart);
            qParams.Add(dateEnd);
            if (qParams.Count > 0)
            {
                ret = ret + "?" + string.Join("&", qParams.ToArray());
            }

            return ret;
        }

        #endregion Task Batches

        #region Tasks
        /// <summary>
        /// Relative URL for task IDs. The result is valid only when ProjectIDs has text. Text
        /// filters are passed unencoded, and each date bound is added only when its enable checkbox
        /// is ticked.
        /// </summary>
        private string BuildUrl_TaskIDs(out bool outIsValid)
        {
            var qParams = new List<string>();
            var ret = @"/Tasks/TaskIDs";
            outIsValid = false;

            if (string.IsNullOrEmpty(mTasksInfo_ProjectIDs.Text) == false)
            {
                outIsValid = true;
                qParams.Add(string.Format("ProjectIDs={0}", mTasksInfo_ProjectIDs.Text));
            }
            if (string.IsNullOrEmpty(mTasksInfo_BatchIDs.Text) == false)
            {
                qParams.Add(string.Format("BatchIDs={0}", mTasksInfo_BatchIDs.Text));
            }
            if (string.IsNullOrEmpty(mTasksInfo_SubjectIDs.Text) == false)
            {
                qParams.Add(string.Format("SubjectIDs={0}", mTasksInfo_SubjectIDs.Text));
            }
            if (string.IsNullOrEmpty(mTasksInfo_RoundIDs.Text) == false)
            {
                qParams.Add(string.Format("RoundIDs={0}", mTasksInfo_RoundIDs.Text));
            }
            if (string.IsNullOrEmpty(mTasksInfo_SurveyIDs.Text) == false)
            {
                qParams.Add(string.Format("SurveyIDs={0}", mTasksInfo_SurveyIDs.Text));
            }
            if (string.IsNullOrEmpty(mTasksInfo_UserIDs.Text) == false)
            {
                qParams.Add(string.Format("UserIDs={0}", mTasksInfo_UserIDs.Text));
            }
            if (string.IsNullOrEmpty(mTasksInfo_LocationStoreIDs.Text) == false)
            {
                qParams.Add(string.Format("LocationStoreIDs={0}", mTasksInfo_LocationStoreIDs.Text));
            }
            if (string.IsNullOrEmpty(mTasksInfo_LocationIDs.Text) == false)
            {
                qParams.Add(string.Format("LocationIDs={0}", mTasksInfo_LocationIDs.Text));
            }
            if (string.IsNullOrEmpty(mTasksInfo_TaskStatuses) == false)
            {
                qParams.Add(string.Format("Statuses={0}", mTasksInfo_TaskStatuses));
            }
            if (string.IsNullOrEmpty(mTasksInfo_TaskTypes) == false)
            {
                qParams.Add(string.Format("Types={0}", mTasksInfo_TaskTypes));
            }
            if (mTasksInfo_CompletedDateStart_Enable.Checked)
            {
                DateTime dStart = DateTime.SpecifyKind(mTasksInfo_CompletedDateStart.Value, DateTimeKind.Utc).Date;
                qParams.Add(string.Format("CompleteDateStart={0}", HttpUtility.UrlEncode(dStart.ToString("o"))));
            }
            if (mTasksInfo_CompletedDateEnd_Enable.Checked)
            {
				var dateval = mTasksInfo_CompletedDateEnd.Value;
				dateval = DateTime.SpecifyKind(dateval.Date, DateTimeKind.Utc);
				dateval = dateval.AddDays(1);
                DateTime dEnd = dateval.AddMilliseconds(-1);
                qParams.Add(string.Format("CompleteDateEnd={0}", HttpUtility.UrlEncode(dEnd.ToString("o"))));
            }
            if (mTasksInfo_DueDateStart_Enable.Checked)
            {
                DateTime dStart = DateTime.SpecifyKind(mTasksInfo_DueDateStart.Value, DateTimeKind.Utc).Date;
                qParams.Add(string.Format("DueDateStart={0}", HttpUtility.UrlEncode(dStart.ToString("o"))));
            }
            if (mTasksInfo_DueDateEnd_Enable.Checked)
            {
				var dateval = mTasksInfo_DueDateEnd.Value;
				dateval = DateTime.SpecifyKind(dateval.Date, DateTimeKind.Utc);
				dateval = dateval.AddDays(1);
                DateTime dEnd =dateval.AddMilliseconds(-1);
                qParams.Add(string.Format("DueDateEnd={0}", HttpUtility.UrlEncode(dEnd.ToString("o"))));
            }

            if (qParams.Count > 0)
            {
                ret = ret + "?" + string.Join("&", qParams.ToArray());
            }

            return ret;
        }
        #endregion Tasks

        #region Survey Interview Ids

        /// <summary>
        /// Relative URL for survey interview IDs. Empty text filters and Indeterminate checkboxes
        /// are left out, and the flags format as "True" or "False". Pairs are added in a fixed
        /// order, with the date trio placed before UserIDs and GroupIDs.
        /// </summary>
        private string BuildUrl_SurveyInterviewIDs()
        {
            var qParams = new List<string>();
            string ret = string.Empty;

            string projectID = string.IsNullOrEmpty(textBoxProjectID_SurveyInterviewIDs.Text) ? string.Empty :
                string.Format("projectID={0}", textBoxProjectID_SurveyInterviewIDs.Text);

            string subjectIDs = string.IsNullOrEmpty(textboxSubjectIDs_SurveyInterviewIDs.Text) ? string.Empty :
                string.Format("subjectIDs={0}", textboxSubjectIDs_SurveyInterviewIDs.Text);

            string surveyIDs = string.IsNullOrEmpty(textBoxSurveyID_SurveyInterviewIDs.Text) ? string.Empty :
                string.Format("surveyIDs={0}", textBoxSurveyID_SurveyInterviewIDs.Text);

            string testMode = checkboxTestMode_SurveyInterviewIDs.CheckState == CheckState.Indeterminate ? string.Empty :
                string.Format("testMode={0}", checkboxTestMode_SurveyInterviewIDs.Checked);

            string completed = checkboxCompleted_SurveyInterviewIDs.CheckState == CheckState.Indeterminate ? string.Empty :
                string.Format("completed={0}", checkboxCompleted_SurveyInterviewIDs.Checked);

            string filtered = checkboxFiltered_SurveyInterviewIDs.CheckState == CheckState.Indeterminate ? string.Empty :
                string.Format("filtered={0}", checkboxFiltered_SurveyInterviewIDs.Checked);

            string roundIDs = string.IsNullOrEmpty(textBoxRoundIDs_SurveyInterviewIDs.Text) ? string.Empty :
                string.Format("roundIDs={0}", textBoxRoundIDs_SurveyInterviewIDs.Text);

            string userIDs = string.IsNullOrEmpty(textBoxUserIds_SurveyInterviewIDs.Text) ? string.Empty :
                string.Format("UserIDs={0}", textBoxUserIds_SurveyInterviewIDs.Text);

            string groupIDs = string.IsNullOrEmpty(textBoxGroupIDs_SurveyInterviewIDs.Text) ? string.Empty :
                string.Format("GroupIDs={0}", textBoxGroupIDs_SurveyInterviewIDs.Text);

            // Both dates are computed every time but are used only when a date type other than
            // "None" is selected below.
            DateTime dStart = DateTime.SpecifyKind(dateTimeDateStart_SurveyInterviewIDs.Value, DateTimeKind.Utc).Date;

			var dateval = dateTimeDateEnd_SurveyInterviewIDs.Value;
			dateval = DateTime.SpecifyKind(dateval.Date, DateTimeKind.Utc);
			dateval = dateval.AddDays(1);
			DateTime dEnd = dateval.AddMilliseconds(-1);
            string dateStart = string.Format("dateStart={0}", HttpUtility.UrlEncode(dStart.ToString("o")));
            string dateEnd = string.Format("dateEnd={0}", HttpUtility.UrlEncode(dEnd.ToString("o")));
            string dateType = string.Format("dateType={0}", comboBoxDateType_SurveyInterviewIDs.SelectedItem.ToString());

            string status = string.IsNullOrEmpty(mSubjectStatuses) ? string.Empty :
                string.Format("statuses={0}", mSubjectStatuses);

            if (string.IsNullOrEmpty(projectID) == false)
                qParams.Add(projectID);
            if (string.IsNullOrEmpty(subjectIDs) == false)
                qParams.Add(subjectIDs);
            if (string.IsNullOrEmpty(roundIDs) == false)
                qParams.Add(roundIDs);
            if (string.IsNullOrEmpty(surveyIDs) == false)
                qParams.Add(surveyIDs);
            if (string.IsNullOrEmpty(testMode) == false)
                qParams.Add(testMode);
            if (string.IsNullOrEmpty(completed) == false)
                qParams.Add(completed);
            if (string.IsNullOrEmpty(filtered) == false)
                qParams.Add(filtered);
            if (string.IsNullOrEmpty(status) == false)
                qParams.Add(status);

            // Compared with the selected item's text, so the "None" entry must keep exactly that
            // text.
            if (comboBoxDateType_SurveyInterviewIDs.SelectedItem.ToString() != "None")
            {
               qParams.Add(dateStart);
               qParams.Add(dateEnd);
               qParams.Add(dateType);
            }

            if (string.IsNullOrEmpty(userIDs) == false)
                qParams.Add(userIDs);
            if (string.IsNullOrEmpty(groupIDs) == false)
                qParams.Add(groupIDs);

            if (qParams.Count > 0)
            {
                ret = string.Format(@"/SurveyInterviewIDs?{0}", string.Join("&", qParams.ToArray()));
            }
            else
            {
                ret = @"/SurveyInterviewIDs";
            }

            return ret;
        }

        #endregion Survey Interview Ids

        #region Subject Stats

        /// <summary>
        /// Relative URL for a subject statistics query. It is valid only when a survey ID is given,
        /// and the endpoint name comes from comboSubjectStats_Query.
        /// </summary>
        private string BuildUrl_SubjectStats(out bool outIsValid)
        {
            outIsValid = false;

            var qParams = new List<string>();
            string ret = string.Empty;

            string surveyID = string.IsNullOrEmpty(textBox_SubjectStatsSurveyID.Text) ? string.Empty :
                string.Format("surveyID={0}", textBox_SubjectStatsSurveyID.Text);

            // Mode index 0 leaves testMode out, index 2 sends "True", and any other index sends
            // "False".
            string testMode = this.combo_SubjectStatsMode.SelectedIndex == 0 ?
                string.Empty : string.Format("testMode={0}", (this.combo_SubjectStatsMode.SelectedIndex == 2));

            // Index 0 of the clients combo leaves the filter out; any other index sends the
            // selected text.
            string clients = this.combo_SubjectStatsClients.SelectedIndex == 0 ?
                string.Empty : string.Format("clients={0}", combo_SubjectStatsClients.SelectedItem.ToString());

            DateTime dStart = DateTime.SpecifyKind(dateTimePicker_SubjectStatsStart.Value, DateTimeKind.Utc).Date;
            var dateval = dateTimePicker_SubjectStatsEnd.Value;
            dateval = DateTime.SpecifyKind(dateval.Date, DateTimeKind.Utc);
            dateval = dateval.AddDays(1);
            DateTime dEnd = dateval.AddMilliseconds(-1);

            // Only the day is sent here. The end value of 23:59:59.999 therefore prints as the
            // same day, and the one-day shift above has no visible effect.
            string dateStart = string.Format("dateStart={0}", HttpUtility.UrlEncode(dStart.ToString("yyyy-MM-dd")));
            string dateEnd = string.Format("dateEnd={0}", HttpUtility.UrlEncode(dEnd.ToString("yyyy-MM-dd")));
            string dateType = string.Format("dateType={0}", comboBox_SubjectStatsDateMode.SelectedItem.ToString());

            string status = string.IsNullOrEmpty(this.mSubjectStatuses) ? string.Empty :
                string.Format("statuses={0}", this.mSubjectStatuses);

            if (string.IsNullOrEmpty(surveyID) == false)
            {
                outIsValid = true;
                qParams.Add(surveyID);
            }
            if (string.IsNullOrEmpty(testMode) == false)
                qParams.Add(testMode);
            if (string.IsNullOrEmpty(clients) == false)
                qParams.Add(clients);
            if (string.IsNullOrEmpty(status) == false)
                qParams.Add(status);

            if (comboBox_SubjectStatsDateMode.SelectedItem.ToString() != "None")
            {
                qParams.Add(dateStart);
                qParams.Add(dateEnd);
                qParams.Add(dateType);
            }

            if (qParams.Count > 0)
            {
                // The selected query item fills the path segment. With no pairs at all, the URL
                // falls back to ProgressReport whatever is selected.
                ret = string.Format(@"/Subjects/{0}?{1}", comboSubjectStats_Query.SelectedItem, string.Join("&", qParams.ToArray()));
            }
            else
            {
                ret = @"/Subjects/ProgressReport";
            }

            return ret;
        }

        #endregion Subject Stats

        /// <summary>
        /// Sends one synchronous request and returns GetResponse's success flag; outResponse
        /// receives the decoded body.
        /// </summary>
        private bool Execute(string inUrl, Method inMethod, out string outResponse, string inBody = null)
        {			
			textboxResponse.Text = "Calling: "+inUrl;
			// Lets the "Calling:" text paint before the blocking call. DoEvents also runs any
			// other queued UI messages at this point.
			Application.DoEvents();
			RestClient client = new RestClient(inUrl);
            client.Authenticator =
                    new RestSharp.Authenticators.HttpBasicAuthenticator(textboxUsername.Text.Trim(), textboxPassword.Text.Trim());
            var request = new RestRequest();
            request.Method = inMethod;
            // The body's content type follows mComboBody: index 0 sends text/json and any other
            // index sends text/xml.
            if (!string.IsNullOrEmpty(inBody))
                request.AddParameter(mComboBody.SelectedIndex == 0 ? "text/json" : "text/xml", inBody, ParameterType.RequestBody);
            // Output-type indices other than 0, 1 and 2 send no Accept header at all.
            switch (comboOutputType.SelectedIndex)
            {
                case 0: client.AddDefaultHeader("Accept", "application/json"); break;
                case 1: client.AddDefaultHeader("Accept", "text/xml"); break;
                case 2: client.AddDefaultHeader("Accept", "text/csv"); break;
            }
            client.AddDefaultHeader("Accept-Charset", "utf-8");

            var response = client.Execute(request);
            return GetResponse(response, out outResponse);
        }


        private void textboxResponse_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+A selects all of the response text. Handled stops the key from being processed
            // further.
            if (e.Control && e.KeyCode == Keys.A)
            {
                (sender as TextBox)?.SelectAll();
                e.Handled = true;
            }
        }

        private void textboxUsername_TextChanged(object sender, EventArgs e)
        {
            SaveCredentials();
        }

        /// <summary>
        /// Writes the server URL and the username, joined by sSeparator, to login.txt beside the
        /// assembly, replacing any earlier file. The password is not written. Any exception, such
        /// as a folder that cannot be written to, is swallowed.
        /// </summary>
        private void SaveCredentials()
        {
            try
            {
                string strFile = textboxServerURL.Text + sSeparator + textboxUsername.Text;
                File.WriteAllText(Path.GetDirectoryName(GetType().Assembly.Location) + @"\login.txt", strFile);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns to the action list, hides the body-type selector and clears mCurrentAction.
        /// </summary>
        private void linkHome_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            mComboBody.Visible = mBodyTypeLabel.Visible = false;
            panelActionList.BringToFront();
            mCurrentAction = null;
        }

        private void btnExecute_Click(object sender, EventArgs e)
        {
            ExecuteCurrentAction();
        }

        private void textboxServerURL_TextChanged_1(object sender, EventArgs e)
        {
            // This second handler for the server URL refreshes the preview.
            UpdatePreviewUrl();
        }

        /// <summary>
        /// Fetches the bucket status again and re-renders it against the structure that
        /// HandleQuotaFullTest loaded.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            RefreshQuotas();
        }
    }
}
