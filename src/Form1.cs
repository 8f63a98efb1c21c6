/*
 * Builds a desktop test bench for a REST service. At start it restores a saved server URL and user
 * name, then lists every action from GenerateActions as a link sorted by path. Clicking a link
 * makes that action current and shows either a hand-built tab for a few special actions or a form
 * generated from the action's parameters, whose edits keep a preview URL up to date.
 * ExecuteCurrentAction dispatches on the current action: plain actions are validated and sent once
 * through Execute, while the interview download and export tests first fetch a list of subject
 * IDs, then request details in batches and merge the JSON replies into one result for the response
 * box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using RestSharp;
using Newtonsoft.Json.Linq;
using System.Diagnostics;

namespace RESTAPITestBed
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Largest number of subject IDs sent in one detail request; for example, 250 IDs go out as
		/// batches of 100, 100 and 50.
		/// </summary>
		const int kOperationDataLimit = 100;

		/// <summary>
		/// The action fields below are matched by reference in link_Click and ExecuteCurrentAction
		/// to pick a dedicated tab or handler; an action equal to none of them gets a generated
		/// parameter form.
		/// </summary>
		ApiAction mSubjectStats;
		ApiAction mSurveyInterviewIdsAction;
		ApiAction mTaskBatchesIdsAction;		
		ApiAction mTaskIdsAction;
		/// <summary>
		/// Action chosen by the last link click; it is null until then, which makes
		/// UpdatePreviewUrl do nothing.
		/// </summary>
		ApiAction mCurrentAction;
		ApiAction mSurveyHeaderAction;
		
		private string mTaskBatchesInfo_Statuses;
		private string mTashInfo_Statuses;

		private string mSubjectStatuses;

		ApiAction mQuotasFullTest;
		ApiAction mDownloadInterviewsTest;
		ApiAction mSimpleExportInterviewsTest;
		ApiAction mInterviewDataTest;
		private Dictionary<string, Dictionary<int, JObject>> mBucketsBySurveyor;
		private JObject mQuotaStructure;
		string mTasksInfo_TaskStatuses;
		string mTasksInfo_TaskTypes;

		int[] mSurveyHeader_SurveyModes;
		private string mSurveyHeader_SubjectStatuses;

		private IContainer components;
		private Label labelStatusValue;
		private Label labelStatus;
		private Label labelResponse;
		private TextBox textboxResponse;
		private Label labelUsername;
		private Label labelPassword;
		private SplitContainer splitContainer1;
		private TextBox textboxUsername;
		private TextBox textboxPassword;
		private TextBox textboxServerURL;
		private Label labelServerURL;
		private ComboBox comboOutputType;
		private Label labelOutputType;
		private CheckBox checkboxTestMode_SurveyInterviewIDs;
		private Label labelSubjectIDs;
		private TextBox textboxSubjectIDs_SurveyInterviewIDs;
		private CheckBox checkboxFiltered_SurveyInterviewIDs;
		private CheckBox checkboxCompleted_SurveyInterviewIDs;
		private DateTimePicker dateTimeDateEnd_SurveyInterviewIDs;
		private DateTimePicker dateTimeDateStart_SurveyInterviewIDs;
		private Label labelDateEnd;
		private Label labelDateStart;
		private ComboBox comboBoxDateType_SurveyInterviewIDs;
		private Label labelDateType;
		private CheckedListBox checkedListSubjectStatus_SurveyInterviewIDs;
		private Label labelSubjectStatus;
		private TextBox textBoxSurveyID_SurveyInterviewIDs;
		private Label label9;
		private Label label8;
		private TextBox textBoxProjectID_SurveyInterviewIDs;
		private Label labelVersion;
		private Panel panel1;
		private LinkLabel linkHome;
		private FlowLayoutPanel panelActionList;
		private Panel panelAction;
		private Panel panelBottom;
		private Button btnExecute;
		private TextBox textPreviewUrl;
		private Panel panel2;
		private Label labelPath;
		private TabControl tabControl1;
		private TabPage tabPageSurveyInterviewIDs;
		private TabPage tabPageGeneratedLinks;
		private TabPage tabPageQuotaTest;
		private TextBox textBoxSurveyID_Quotas;
		private Label label1;
		private WebBrowser webBrowser1;
		private Button button1;
		private TabPage tabPageTaskBatchesInfo;
		private Label label12;
		private CheckedListBox mTaskBatchesInfo_Status;
		private Label label11;
		private Label label10;
		private Label label7;
		private TextBox mTaskBatchesInfo_LocationStoreIDs;
		private Label label6;
		private TextBox mTaskBatchesInfo_Names;
		private TextBox mTaskBatchesInfo_ProjectIDs;
		private TextBox mTaskBatchesInfo_UserIDs;
		private Label label5;
		private DateTimePicker mTaskBatchesInfo_CompletedDateStart;
		private Label label2;
		private Label label4;
		private DateTimePicker mTaskBatchesInfo_CreatedDateStart;
		private DateTimePicker mTaskBatchesInfo_CompletedDateEnd;
		private Label label3;
		private DateTimePicker mTaskBatchesInfo_CreatedDateEnd;
		private CheckBox mTaskBatchesInfo_CompletedDateEnd_Enable;
		private CheckBox mTaskBatchesInfo_CompletedDateStart_Enable;
		private CheckBox mTaskBatchesInfo_CreatedDateEnd_Enable;
		private CheckBox mTaskBatchesInfo_CreatedDateStart_Enable;
		private TabPage tabPageTasksInfo;
		private CheckBox mTasksInfo_DueDateEnd_Enable;
		private CheckBox mTasksInfo_DueDateStart_Enable;
		private CheckBox mTasksInfo_CompletedDateEnd_Enable;
		private CheckBox mTasksInfo_CompletedDateStart_Enable;
		private Label label13;
		private CheckedListBox mTasksInfo_TaskStatus;
		private Label label14;
		private Label label16;
		private TextBox mTasksInfo_LocationStoreIDs;
		private Label label17;
		private TextBox mTasksInfo_BatchIDs;
		private TextBox mTasksInfo_UserIDs;
		private Label label18;
		private DateTimePicker mTasksInfo_DueDateStart;
		private Label label19;
		private Label label20;
		private DateTimePicker mTasksInfo_CompletedDateStart;
		private DateTimePicker mTasksInfo_DueDateEnd;
		private Label label21;
		private DateTimePicker mTasksInfo_CompletedDateEnd;
		private Label label22;
		private TextBox mTasksInfo_LocationIDs;
		private Label label26;
		private Label label25;
		private Label label24;
		private Label label23;
		private TextBox mTasksInfo_SurveyIDs;
		private TextBox mTasksInfo_SubjectIDs;
		private TextBox mTasksInfo_ProjectIDs;
		private TextBox mTasksInfo_RoundIDs;
		private Label label27;
		private CheckedListBox mTasksInfo_TaskType;
		private Label label15;
		private TextBox textBoxRoundIDs_SurveyInterviewIDs;
		private ComboBox mComboBody;
		private Label mBodyTypeLabel;
		private Label label29;
		private TextBox textBoxGroupIDs_SurveyInterviewIDs;
		private Label label28;
		private TextBox textBoxUserIds_SurveyInterviewIDs;
		private TabPage tabPageSurveyHeader;
		private Label label30;
		private CheckedListBox surveyHeader_SurveyMode;
		private CheckBox chkOnlyProduction;
		private TabPage tabPageSubjectStats;
		private TextBox textBox_SubjectStatsSurveyID;
		private Label label31;
		private Label label32;
		private Label label33;
		private DateTimePicker dateTimePicker_SubjectStatsStart;
		private Label label34;
		private CheckedListBox checkedListBox_SubjectStatsStatus;
		private DateTimePicker dateTimePicker_SubjectStatsEnd;
		private ComboBox comboBox_SubjectStatsDateMode;
		private Label label35;
		private ComboBox combo_SubjectStatsClients;
		private Label label37;
		private ComboBox combo_SubjectStatsMode;
		private Label label36;
		private ComboBox comboSubjectStats_Query;
		private Label label38;
		private Label label39;
		private Label label40;
		private DateTimePicker surveyHeader_StartDate;
		private Label label41;
		private CheckedListBox surveyHeader_SubjectStatus;
		private DateTimePicker surveyHeader_EndDate;

		/// <summary>
		/// Token that splits login.txt into fields; the first field is the server URL and the
		/// second the user name.
		/// </summary>
		string sSeparator = "šššš";
		public Form1()
		{
			InitializeComponent();
			try
			{
				// Reads login.txt from the folder holding the assembly. A missing file, a read
				// error or fewer than two fields throws, and the empty catch leaves the boxes as
				// the designer set them.
				string [] lines = File.ReadAllText(Path.GetDirectoryName(GetType().Assembly.Location) + @"\login.txt").Split(new []{sSeparator}, StringSplitOptions.None);
				textboxServerURL.Text = lines[0];
				textboxUsername.Text = lines[1];
			}
			catch {}
			// Handlers are attached only after the saved values are written, so loading does not
			// raise them; the URL handler is instead called once by hand below when a URL was
			// loaded.
			textboxServerURL.TextChanged += textboxServerURL_TextChanged;
			textboxUsername.TextChanged += textboxUsername_TextChanged;			
			// Each combo starts on its first entry, so none begins with no selection.
			comboOutputType.SelectedIndex = 0;
			comboBoxDateType_SurveyInterviewIDs.SelectedIndex = 0;

			combo_SubjectStatsMode.SelectedIndex = 0;
			combo_SubjectStatsClients.SelectedIndex = 0;
			comboBox_SubjectStatsDateMode.SelectedIndex = 0;
			comboSubjectStats_Query.SelectedIndex = 0;

			// Task batch date ranges default to one day back through fourteen days ahead; the
			// interview and subject-stats ranges below default to the last day.
			mTaskBatchesInfo_CreatedDateStart.Value = DateTime.Now.AddDays(-1);
			mTaskBatchesInfo_CreatedDateEnd.Value = DateTime.Now.AddDays(14);
			mTaskBatchesInfo_CompletedDateStart.Value = DateTime.Now.AddDays(-1);
			mTaskBatchesInfo_CompletedDateEnd.Value = DateTime.Now.AddDays(14);

			dateTimeDateEnd_SurveyInterviewIDs.Value = DateTime.Now;
			dateTimeDateStart_SurveyInterviewIDs.Value = DateTime.Now.AddDays(-1);
			dateTimePicker_SubjectStatsEnd.Value = DateTime.Now;
			dateTimePicker_SubjectStatsStart.Value = DateTime.Now.AddDays(-1);
			
			if (textboxServerURL.Text.Length > 0)
			{
				textboxServerURL_TextChanged(this, EventArgs.Empty);
			}

			labelVersion.Text = "App Version: "+Assembly.GetExecutingAssembly().GetName().Version;

			mComboBody.Visible = mBodyTypeLabel.Visible = false;
			
			CreateActionLinks();
			panelActionList.BringToFront();
			// A one-pixel item height with fixed sizing and flat buttons hides the tab headers, so
			// pages are switched only from code such as link_Click.
			tabControl1.ItemSize = new Size(0, 1);
			tabControl1.SizeMode = TabSizeMode.Fixed;
			tabControl1.Appearance = TabAppearance.FlatButtons;
			webBrowser1.Visible = false;
		}

		void CreateActionLinks()
		{
			// Sorting by Path with string CompareTo orders the links alphabetically by path; each
			// link carries its action in Tag for link_Click.
			List<ApiAction> actions = new List<ApiAction>(GenerateActions());
			actions.Sort((ApiAction a, ApiAction b) => { return a.Path.CompareTo(b.Path); });			
			foreach (ApiAction action in actions)
			{
				LinkLabel link = new LinkLabel();
				link.Text = "/" + action.Path + " (" + action.Method + ")";
				link.Tag = action;
				link.Height = 20;
				link.Width = 300;
				link.LinkBehavior = LinkBehavior.HoverUnderline;
				link.Click += link_Click;
				panelActionList.Controls.Add(link);
			}
		}

		void link_Click(object sender, EventArgs e)
		{
			ApiAction action = (sender as Control).Tag as ApiAction;
			// All four interview actions share the survey-interview-ID tab; they differ only in
			// what ExecuteCurrentAction does with its inputs.
			if (action == mSurveyInterviewIdsAction)
				tabControl1.SelectedTab = tabPageSurveyInterviewIDs;
			else if (action == mQuotasFullTest)
				tabControl1.SelectedTab = tabPageQuotaTest;			
			else if (action == mDownloadInterviewsTest)
				tabControl1.SelectedTab = tabPageSurveyInterviewIDs;
			else if (action == mSimpleExportInterviewsTest)
				tabControl1.SelectedTab = tabPageSurveyInterviewIDs;			
			else if (action == mInterviewDataTest)
				tabControl1.SelectedTab = tabPageSurveyInterviewIDs;
			else if (action == mTaskBatchesIdsAction)
				tabControl1.SelectedTab = tabPageTaskBatchesInfo;
			else if(action == mTaskIdsAction)
				tabControl1.SelectedTab = tabPageTasksInfo;
			else if (action == mSurveyHeaderAction)
				tabControl1.SelectedTab = tabPageSurveyHeader;
			else if (action == mSubjectStats)
				tabControl1.SelectedTab = tabPageSubjectStats;
			else
			{
				// The generated form is rebuilt on every click, so values typed for a previous
				// action are lost.
				CreateActionDesigner(action);
				tabControl1.SelectedTab = tabPageGeneratedLinks;												
			}
			labelPath.Text = "/" + action.Path;
			panelAction.BringToFront();
			// mCurrentAction has to be set before UpdatePreviewUrl, which builds the preview from
			// it.
			mCurrentAction = action;
			UpdatePreviewUrl();
		}

		void CreateActionDesigner(ApiAction action)
		{
			// The body-type combo is hidden here and shown again only if a parameter turns out to
			// be an APIBody.
			mComboBody.Visible = mBodyTypeLabel.Visible = false;
			tabPageGeneratedLinks.Controls.Clear();
			TextBox textPreviewUrl = new TextBox();
			textPreviewUrl.ReadOnly = true;
			textPreviewUrl.BorderStyle = BorderStyle.None;
			textPreviewUrl.Dock = DockStyle.Bottom;
			// The query-param designer docks to Fill and is added before the parameter panels, so
			// it takes the space the top-docked panels leave.
			if (action.AllowQueryParam)
			{
				var queryParamDesigner = new QueryParamDesigner();
				queryParamDesigner.Title = action.QueryParamsDescription ?? "Query Params";
				queryParamDesigner.Changed += OnInputChanged;
				queryParamDesigner.Dock = DockStyle.Fill;				
				tabPageGeneratedLinks.Controls.Add(queryParamDesigner);
			}
			// Walking the parameters backwards while docking each panel to the top leaves them in
			// declared order on screen, since a later-added top-docked control is placed above
			// earlier ones.
			for (int i = (action.Parameters.Length - 1);i >= 0;--i)
			{
				ApiParameter param = action.Parameters[i];
				Panel panel = new Panel();
				panel.Padding = new Padding(5);
				panel.AutoSize = true;
				panel.Dock = DockStyle.Top;								
				Label label = new Label();
				label.Text = param.Name;
				// Required parameters are marked with an asterisk and optional ones with a suffix.
				if (param.IsOptional)
					label.Text += " (optional)";
				else
					label.Text += "*";
				label.TextAlign = ContentAlignment.MiddleLeft;
				label.AutoSize = true;
				panel.Controls.Add(label);
				Control valueInput;
				// A parameter with a non-empty option list gets a drop-down list that only accepts
				// listed values, whatever its type.
				if ((param.Options != null) && (param.Options.Count > 0))
				{
					ComboBox combo = new ComboBox();
					combo.Items.AddRange(param.Options.ToArray());
					combo.AutoCompleteMode = AutoCompleteMode.Append;
					combo.AutoCompleteSource = AutoCompleteSource.ListItems;
					combo.DropDownStyle = ComboBoxStyle.DropDownList;
					combo.TextChanged += OnInputChanged;
					combo.SelectedValueChanged += OnInputChanged;
					valueInput = combo;
				}
				else if (param.Type == typeof(bool))
				{
					CheckBox check = new CheckBox();
					// Optional flags get a three-state box starting indeterminate, a state
					// distinct from both checked and unchecked; required flags are plain two-state
					// boxes starting unchecked.
					check.CheckState = (param.IsOptional ? CheckState.Indeterminate : CheckState.Unchecked);
					check.ThreeState = param.IsOptional;
					check.CheckStateChanged += OnInputChanged;
					valueInput = check;
				}
				else if (param.Type == typeof(DateTime))
				{
					DateTimePicker date = new DateTimePicker();
					date.ValueChanged += OnInputChanged;
					valueInput = date;
				}
				else
				{
					TextBox text = new TextBox();
					text.TextChanged += OnInputChanged;
					valueInput = text;
				}
				panel.Controls.Add(valueInput);
				tabPageGeneratedLinks.Controls.Add(panel);
				// The input sits 200 pixels in and, with the right anchor added, stretches with
				// the panel.
				valueInput.Location = new Point(200, 0);
				valueInput.Width = panel.Width - 200;
				valueInput.Anchor |= AnchorStyles.Right;				
				// The casts assume a body parameter got a TextBox, meaning it has no options and
				// is neither bool nor DateTime; otherwise they yield null and throw. The body box
				// takes the whole panel below its label, and the panel fills the page.
				if (param is APIBody)
				{
					(valueInput as TextBox).Text = ((APIBody) param).DefaultValue;					
					(valueInput as TextBox).Multiline = true;
					(valueInput as TextBox).Width = panel.Width;
					(valueInput as TextBox).Location = new Point(0, label.Bottom + 3);
					(valueInput as TextBox).Height = panel.Height - label.Bottom - 3;
					((TextBox) valueInput).ScrollBars = ScrollBars.Both;
					(valueInput as TextBox).Anchor |= AnchorStyles.Bottom;
					mComboBody.Visible = mBodyTypeLabel.Visible = true;
					mComboBody.SelectedIndex = 0;

					panel.Dock = DockStyle.Fill;
				}
			}
			// The preview box is added last, docked to the bottom.
			tabPageGeneratedLinks.Controls.Add(textPreviewUrl);
		}
		
		void OnInputChanged(object sender, EventArgs e)
		{
			UpdatePreviewUrl();
		}
		
		/// <summary>
		/// Validity and payload from GetActionUrl are ignored, so the preview shows the URL even
		/// while required values are missing.
		/// </summary>
		void UpdatePreviewUrl()
		{
			if (mCurrentAction != null)
			{
				bool validInput;
				string payload;
				var url = GetActionUrl(out validInput, out payload);
				textPreviewUrl.Text = url;
			}
		}

		void ExecuteCurrentAction()
		{
			// Only the quota test shows the web browser; every other branch switches back to the
			// text response box.
			if (mCurrentAction == mQuotasFullTest)
			{
				webBrowser1.Visible = true;
				textboxResponse.Visible = false;
				HandleQuotaFullTest();
			}
			else if (mCurrentAction == mDownloadInterviewsTest)
			{
				webBrowser1.Visible = false;
				textboxResponse.Visible = true;
				// /OperationData has no query yet, so true makes subjectIDs start the query with a
				// question mark.
				HandleDownloadInterviewsTest("/OperationData", true);
			}
			else if (mCurrentAction == mSimpleExportInterviewsTest)
			{
				webBrowser1.Visible = false;
				textboxResponse.Visible = true;
				// The export URLs already carry surveyID, so false appends subjectIDs with an
				// ampersand, giving for example /SimpleExport?surveyID=7&subjectIDs=1,2.
				HandleExportInterviewsTest("/SimpleExport?surveyID=" + textBoxSurveyID_SurveyInterviewIDs.Text, false);
			}
			else if (mCurrentAction == mInterviewDataTest)
			{
				webBrowser1.Visible = false;
				textboxResponse.Visible = true;
				HandleExportInterviewsTest("/SimpleExport?surveyID=" + textBoxSurveyID_SurveyInterviewIDs.Text + "&onlyHeaders=false&includeNulls=false", false);
			}
			else
			{
				webBrowser1.Visible = false;
				textboxResponse.Visible = true;
				bool isValid;
				string payload;
				string url = GetActionUrl(out isValid, out payload);
				// Plain actions are sent only when GetActionUrl reports every mandatory parameter
				// filled; the reply text is shown whatever Execute returns.
				if (!isValid)
				{
					MessageBox.Show("All mandatory parameters must have a value.");
					return;
				}
				string responseJson;
				Execute(url, mCurrentAction.Method, out responseJson, payload);
				textboxResponse.Text = responseJson;
			}
		}

		private void HandleDownloadInterviewsTest(string baseURL, bool inFirstParam)
		{
			try
			{
				// The output-type combo is forced to its first entry before the ID query URL is
				// built, since the reply is parsed below as a JSON array.
				comboOutputType.SelectedIndex = 0;
				string surveyInterviewIDs = textboxServerURL.Text + BuildUrl_SurveyInterviewIDs();
				string responseJson;
				// If the ID request fails, Execute returns false and nothing further happens.
				if (Execute(surveyInterviewIDs, mCurrentAction.Method, out responseJson, null))
				{					
					JArray idList = JArray.Parse(responseJson);
					var sublist = new List<string>();
					JArray inventory = new JArray();
					string subUrl = textboxServerURL.Text + baseURL + (inFirstParam ? "?" : "&") + "subjectIDs=";
					// IDs are queued and flushed every kOperationDataLimit entries. With 250 IDs,
					// the loop sends two requests of 100 and the block after it sends the last 50;
					// with exactly 200 the tail block is skipped, and with none the result is an
					// empty array.
					foreach (string idObj in idList.Values<string>())
					{
						sublist.Add(idObj);
						if (sublist.Count >= kOperationDataLimit)
						{
							// The batch's Execute result is not checked; a reply that is not a
							// JSON array is shown raw and the whole run stops, discarding items
							// already gathered.
							Execute(subUrl + String.Join(",", sublist.ToArray()), Method.GET, out responseJson, null);
							try
							{
								foreach (JToken item in JArray.Parse(responseJson))
									inventory.Add(item);
							}
							catch 
							{
								MessageBox.Show(responseJson);
								return;
							}
							sublist.Clear();
						}
						// Each ID is traced after it is queued, whether or not it triggered a
						// request.
						Trace.WriteLine(idObj);
					}
					if (sublist.Count > 0)
					{
						Execute(subUrl + String.Join(",", sublist.ToArray()), Method.GET, out responseJson, null);
						try
						{
							foreach (JToken item in JArray.Parse(responseJson))
								inventory.Add(item);
						}
						catch
						{
							MessageBox.Show(responseJson);
							return;
						}
					}
					// The result is one flat array of every item from every batch, in request
					// order.
					textboxResponse.Text = inventory.ToString();
				}
			}
			catch (Exception e)
			{
				// Any other exception, such as an ID reply that is not a JSON array, ends the run
				// with its message.
				MessageBox.Show(e.Message);
			}
		}

		/// <summary>
		/// Like the download routine, but each batch reply is a JSON object. The first reply is
		/// kept whole and the subjects of each later reply are appended to its subject list.
		/// </summary>
		void HandleExportInterviewsTest(string baseURL, bool inFirstParam)
		{
			try
			{
				comboOutputType.SelectedIndex = 0;
				string surveyInterviewIDs = textboxServerURL.Text + BuildUrl_SurveyInterviewIDs();
				string responseJson;
				if (Execute(surveyInterviewIDs, mCurrentAction.Method, out responseJson, null))
				{				
					JArray idList = JArray.Parse(responseJson);
					var sublist = new List<string>();
					// Stays null until the first batch reply; with an empty ID list it is still
					// null at the end, and the ToString call below throws into the outer catch.
					JObject exportRes = null;
					string subUrl = textboxServerURL.Text + baseURL + (inFirstParam ? "?" : "&") + "subjectIDs=";
					foreach (string idObj in idList.Values<string>())
					{
						sublist.Add(idObj);
						if (sublist.Count >= kOperationDataLimit)
						{
							Execute(subUrl + String.Join(",", sublist.ToArray()), Method.GET, out responseJson, null);
							// Every reply must be a JSON object; later replies must have a
							// Subjects list, and the first must hold a container at Subjects for
							// them to be appended to.
							JObject cur = JObject.Parse(responseJson);
							if (exportRes == null)
								exportRes = cur;
							else
							{
								JContainer subjList = (JContainer)exportRes["Subjects"];
								foreach (JToken newSubj in cur["Subjects"])
									subjList.Add(newSubj);
							}
							sublist.Clear();

						}
						Trace.WriteLine(idObj);
					}
					if (sublist.Count > 0)
					{
						// The tail batch is merged the same way as full ones; with fewer than 100
						// IDs it is the only request and becomes the result by itself.
						Execute(subUrl + String.Join(",", sublist.ToArray()), Method.GET, out responseJson, null);

						JObject cur = JObject.Parse(responseJson);
						if (exportRes == null)
							exportRes = cur;
						else
						{
							JContainer subjList = (JContainer)exportRes["Subjects"];
							foreach (JToken newSubj in cur["Subjects"])
								subjList.Add(newSubj);
						}
					}
					textboxResponse.Text = exportRes.ToString();
				}
			}
			catch (Exception e)
			{
				// A parse failure or a missing Subjects entry in any batch stops the run here with
				// the exception's message, and no partial result is shown.
				MessageBox.Show(e.Message);
			}
		}
	}
}
