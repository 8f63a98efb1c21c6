using System;
using System.Windows.Forms;

namespace RESTAPITestBed
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void mTaskBatchesInfo_Status_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
        {
            System.Collections.Generic.List<string> statuses = new System.Collections.Generic.List<string>();

            foreach (var item in this.mTaskBatchesInfo_Status.CheckedItems)
            {
                statuses.Add(((int)(eTaskBatchStatus)Enum.Parse(typeof(eTaskBatchStatus), item.ToString(), true)).ToString());
            }

            string changedItem = this.mTaskBatchesInfo_Status.Items[e.Index].ToString();


            if (e.NewValue == System.Windows.Forms.CheckState.Checked)
            {
                statuses.Add(((int)(eTaskBatchStatus)Enum.Parse(typeof(eTaskBatchStatus), changedItem, true)).ToString());
            }
            else
            {
                statuses.Remove(((int)(eTaskBatchStatus)Enum.Parse(typeof(eTaskBatchStatus), changedItem, true)).ToString());
            }
            if (statuses.Count > 0)
            {
                mTaskBatchesInfo_Statuses = System.String.Join(",", statuses.ToArray());
            }
            else
            {
                mTaskBatchesInfo_Statuses = string.Empty;
            }

            UpdatePreviewUrl();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelServerURL = new System.Windows.Forms.Label();
            this.textboxServerURL = new System.Windows.Forms.TextBox();
            this.labelUsername = new System.Windows.Forms.Label();
            this.textboxUsername = new System.Windows.Forms.TextBox();
            this.labelPassword = new System.Windows.Forms.Label();
            this.textboxPassword = new System.Windows.Forms.TextBox();
            this.labelOutputType = new System.Windows.Forms.Label();
            this.comboOutputType = new System.Windows.Forms.ComboBox();
            this.labelVersion = new System.Windows.Forms.Label();
            this.linkHome = new System.Windows.Forms.LinkLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panelAction = new System.Windows.Forms.Panel();
            this.panelActionList = new System.Windows.Forms.FlowLayoutPanel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.btnExecute = new System.Windows.Forms.Button();
            this.textPreviewUrl = new System.Windows.Forms.TextBox();
            this.mBodyTypeLabel = new System.Windows.Forms.Label();
            this.mComboBody = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelPath = new System.Windows.Forms.Label();
            this.textboxResponse = new System.Windows.Forms.TextBox();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.labelStatus = new System.Windows.Forms.Label();
            this.labelStatusValue = new System.Windows.Forms.Label();
            this.labelResponse = new System.Windows.Forms.Label();
            this.tabPageSurveyInterviewIDs = new System.Windows.Forms.TabPage();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxProjectID_SurveyInterviewIDs = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxSurveyID_SurveyInterviewIDs = new System.Windows.Forms.TextBox();
            this.labelSubjectIDs = new System.Windows.Forms.Label();
            this.textboxSubjectIDs_SurveyInterviewIDs = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.textBoxRoundIDs_SurveyInterviewIDs = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.textBoxUserIds_SurveyInterviewIDs = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.textBoxGroupIDs_SurveyInterviewIDs = new System.Windows.Forms.TextBox();
            this.checkboxTestMode_SurveyInterviewIDs = new System.Windows.Forms.CheckBox();
            this.checkboxCompleted_SurveyInterviewIDs = new System.Windows.Forms.CheckBox();
            this.checkboxFiltered_SurveyInterviewIDs = new System.Windows.Forms.CheckBox();
            this.labelDateType = new System.Windows.Forms.Label();
            this.comboBoxDateType_SurveyInterviewIDs = new System.Windows.Forms.ComboBox();
            this.labelDateStart = new System.Windows.Forms.Label();
            this.dateTimeDateStart_SurveyInterviewIDs = new System.Windows.Forms.DateTimePicker();
            this.labelDateEnd = new System.Windows.Forms.Label();
            this.dateTimeDateEnd_SurveyInterviewIDs = new System.Windows.Forms.DateTimePicker();
            this.labelSubjectStatus = new System.Windows.Forms.Label();
            this.checkedListSubjectStatus_SurveyInterviewIDs = new System.Windows.Forms.CheckedListBox();
            this.tabPageGeneratedLinks = new System.Windows.Forms.TabPage();
            this.tabPageQuotaTest = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxSurveyID_Quotas = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.tabPageTaskBatchesInfo = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.mTaskBatchesInfo_ProjectIDs = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.mTaskBatchesInfo_UserIDs = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.mTaskBatchesInfo_Names = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.mTaskBatchesInfo_LocationStoreIDs = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.mTaskBatchesInfo_Status = new System.Windows.Forms.CheckedListBox();
            this.label7 = new System.Windows.Forms.Label();
            this.mTaskBatchesInfo_CreatedDateStart_Enable = new System.Windows.Forms.CheckBox();
            this.mTaskBatchesInfo_CreatedDateStart = new System.Windows.Forms.DateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.mTaskBatchesInfo_CreatedDateEnd_Enable = new System.Windows.Forms.CheckBox();
            this.mTaskBatchesInfo_CreatedDateEnd = new System.Windows.Forms.DateTimePicker();
            this.label11 = new System.Windows.Forms.Label();
            this.mTaskBatchesInfo_CompletedDateStart_Enable = new System.Windows.Forms.CheckBox();
            this.mTaskBatchesInfo_CompletedDateStart = new System.Windows.Forms.DateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.mTaskBatchesInfo_CompletedDateEnd_Enable = new System.Windows.Forms.CheckBox();
            this.mTaskBatchesInfo_CompletedDateEnd = new System.Windows.Forms.DateTimePicker();
            this.tabPageTasksInfo = new System.Windows.Forms.TabPage();
            this.label13 = new System.Windows.Forms.Label();
            this.mTasksInfo_ProjectIDs = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.mTasksInfo_BatchIDs = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.mTasksInfo_SubjectIDs = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.mTasksInfo_RoundIDs = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.mTasksInfo_SurveyIDs = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.mTasksInfo_UserIDs = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.mTasksInfo_LocationStoreIDs = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.mTasksInfo_LocationIDs = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.mTasksInfo_TaskStatus = new System.Windows.Forms.CheckedListBox();
            this.label23 = new System.Windows.Forms.Label();
            this.mTasksInfo_TaskType = new System.Windows.Forms.CheckedListBox();
            this.label24 = new System.Windows.Forms.Label();
            this.mTasksInfo_CompletedDateStart_Enable = new System.Windows.Forms.CheckBox();
            this.mTasksInfo_CompletedDateStart = new System.Windows.Forms.DateTimePicker();
            this.label25 = new System.Windows.Forms.Label();
            this.mTasksInfo_CompletedDateEnd_Enable = new System.Windows.Forms.CheckBox();
            this.mTasksInfo_CompletedDateEnd = new System.Windows.Forms.DateTimePicker();
            this.label26 = new System.Windows.Forms.Label();
            this.mTasksInfo_DueDateStart_Enable = new System.Windows.Forms.CheckBox();
            this.mTasksInfo_DueDateStart = new System.Windows.Forms.DateTimePicker();
            this.label27 = new System.Windows.Forms.Label();
            this.mTasksInfo_DueDateEnd_Enable = new System.Windows.Forms.CheckBox();
            this.mTasksInfo_DueDateEnd = new System.Windows.Forms.DateTimePicker();
            this.tabPageSurveyHeader = new System.Windows.Forms.TabPage();
            this.label30 = new System.Windows.Forms.Label();
            this.surveyHeader_SurveyMode = new System.Windows.Forms.CheckedListBox();
            this.label40 = new System.Windows.Forms.Label();
            this.surveyHeader_StartDate = new System.Windows.Forms.DateTimePicker();
            this.label41 = new System.Windows.Forms.Label();
            this.surveyHeader_EndDate = new System.Windows.Forms.DateTimePicker();
            this.chkOnlyProduction = new System.Windows.Forms.CheckBox();
            this.label39 = new System.Windows.Forms.Label();
            this.surveyHeader_SubjectStatus = new System.Windows.Forms.CheckedListBox();
            this.tabPageSubjectStats = new System.Windows.Forms.TabPage();
            this.label31 = new System.Windows.Forms.Label();
            this.textBox_SubjectStatsSurveyID = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.comboSubjectStats_Query = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.combo_SubjectStatsMode = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.combo_SubjectStatsClients = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.comboBox_SubjectStatsDateMode = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.dateTimePicker_SubjectStatsStart = new System.Windows.Forms.DateTimePicker();
            this.label37 = new System.Windows.Forms.Label();
            this.dateTimePicker_SubjectStatsEnd = new System.Windows.Forms.DateTimePicker();
            this.label38 = new System.Windows.Forms.Label();
            this.checkedListBox_SubjectStatsStatus = new System.Windows.Forms.CheckedListBox();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panelAction.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageSurveyInterviewIDs.SuspendLayout();
            this.tabPageGeneratedLinks.SuspendLayout();
            this.tabPageQuotaTest.SuspendLayout();
            this.tabPageTaskBatchesInfo.SuspendLayout();
            this.tabPageTasksInfo.SuspendLayout();
            this.tabPageSurveyHeader.SuspendLayout();
            this.tabPageSubjectStats.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelServerURL);
            this.panel1.Controls.Add(this.textboxServerURL);
            this.panel1.Controls.Add(this.labelUsername);
            this.panel1.Controls.Add(this.textboxUsername);
            this.panel1.Controls.Add(this.labelPassword);
            this.panel1.Controls.Add(this.textboxPassword);
            this.panel1.Controls.Add(this.labelOutputType);
            this.panel1.Controls.Add(this.comboOutputType);
            this.panel1.Controls.Add(this.labelVersion);
            this.panel1.Controls.Add(this.linkHome);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1000, 62);
            this.panel1.TabIndex = 1;
            // 
            // labelServerURL
            // 
            this.labelServerURL.AutoSize = true;
            this.labelServerURL.Location = new System.Drawing.Point(8, 11);
            this.labelServerURL.Name = "labelServerURL";
            this.labelServerURL.Size = new System.Drawing.Size(62, 13);
            this.labelServerURL.TabIndex = 0;
            this.labelServerURL.Text = "Server URL";
            // 
            // textboxServerURL
            // 
            this.textboxServerURL.Location = new System.Drawing.Point(80, 8);
            this.textboxServerURL.Name = "textboxServerURL";
            this.textboxServerURL.Size = new System.Drawing.Size(300, 20);
            this.textboxServerURL.TabIndex = 1;
            this.textboxServerURL.TextChanged += new System.EventHandler(this.textboxServerURL_TextChanged_1);
            // 
            // labelUsername
            // 
            this.labelUsername.AutoSize = true;
            this.labelUsername.Location = new System.Drawing.Point(395, 11);
            this.labelUsername.Name = "labelUsername";
            this.labelUsername.Size = new System.Drawing.Size(56, 13);
            this.labelUsername.TabIndex = 2;
            this.labelUsername.Text = "User Name";
            // 
            // textboxUsername
            // 
            this.textboxUsername.Location = new System.Drawing.Point(465, 8);
            this.textboxUsername.Name = "textboxUsername";
            this.textboxUsername.Size = new System.Drawing.Size(130, 20);
            this.textboxUsername.TabIndex = 3;
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new System.Drawing.Point(610, 11);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(50, 13);
            this.labelPassword.TabIndex = 4;
            this.labelPassword.Text = "Password";
            // 
            // textboxPassword
            // 
            this.textboxPassword.Location = new System.Drawing.Point(670, 8);
            this.textboxPassword.Name = "textboxPassword";
            this.textboxPassword.Size = new System.Drawing.Size(130, 20);
            this.textboxPassword.TabIndex = 5;
            this.textboxPassword.UseSystemPasswordChar = true;
            // 
            // labelOutputType
            // 
            this.labelOutputType.AutoSize = true;
            this.labelOutputType.Location = new System.Drawing.Point(8, 38);
            this.labelOutputType.Name = "labelOutputType";
            this.labelOutputType.Size = new System.Drawing.Size(68, 13);
            this.labelOutputType.TabIndex = 6;
            this.labelOutputType.Text = "Output Type";
            // 
            // comboOutputType
            // 
            this.comboOutputType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOutputType.FormattingEnabled = true;
            this.comboOutputType.Items.AddRange(new object[] {
            "JSON",
            "XML",
            "CSV"});
            this.comboOutputType.Location = new System.Drawing.Point(80, 35);
            this.comboOutputType.Name = "comboOutputType";
            this.comboOutputType.Size = new System.Drawing.Size(100, 21);
            this.comboOutputType.TabIndex = 7;
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.Location = new System.Drawing.Point(200, 38);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(68, 13);
            this.labelVersion.TabIndex = 8;
            this.labelVersion.Text = "App Version";
            // 
            // linkHome
            // 
            this.linkHome.AutoSize = true;
            this.linkHome.Location = new System.Drawing.Point(820, 38);
            this.linkHome.Name = "linkHome";
            this.linkHome.Size = new System.Drawing.Size(35, 13);
            this.linkHome.TabIndex = 9;
            this.linkHome.TabStop = true;
            this.linkHome.Text = "Home";
            this.linkHome.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkHome_LinkClicked);
            // 
            // splitContainer1
            // 
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panelAction);
            this.splitContainer1.Panel1.Controls.Add(this.panelActionList);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.textboxResponse);
            this.splitContainer1.Panel2.Controls.Add(this.webBrowser1);
            this.splitContainer1.Panel2.Controls.Add(this.labelStatus);
            this.splitContainer1.Panel2.Controls.Add(this.labelStatusValue);
            this.splitContainer1.Panel2.Controls.Add(this.labelResponse);
            this.splitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(0, 44, 0, 0);
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 62);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Size = new System.Drawing.Size(1000, 738);
            this.splitContainer1.SplitterDistance = 460;
            this.splitContainer1.TabIndex = 0;
            // 
            // panelAction
            // 
            this.panelAction.Controls.Add(this.tabControl1);
            this.panelAction.Controls.Add(this.panelBottom);
            this.panelAction.Controls.Add(this.panel2);
            this.panelAction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAction.Location = new System.Drawing.Point(0, 0);
            this.panelAction.Name = "panelAction";
            this.panelAction.Size = new System.Drawing.Size(1000, 460);
            this.panelAction.TabIndex = 0;
            // 
            // panelActionList
            // 
            this.panelActionList.AutoScroll = true;
            this.panelActionList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelActionList.Location = new System.Drawing.Point(0, 0);
            this.panelActionList.Name = "panelActionList";
            this.panelActionList.Size = new System.Drawing.Size(1000, 460);
            this.panelActionList.TabIndex = 1;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageSurveyInterviewIDs);
            this.tabControl1.Controls.Add(this.tabPageGeneratedLinks);
            this.tabControl1.Controls.Add(this.tabPageQuotaTest);
            this.tabControl1.Controls.Add(this.tabPageTaskBatchesInfo);
            this.tabControl1.Controls.Add(this.tabPageTasksInfo);
            this.tabControl1.Controls.Add(this.tabPageSurveyHeader);
            this.tabControl1.Controls.Add(this.tabPageSubjectStats);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 26);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1000, 372);
            this.tabControl1.TabIndex = 0;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.btnExecute);
            this.panelBottom.Controls.Add(this.textPreviewUrl);
            this.panelBottom.Controls.Add(this.mBodyTypeLabel);
            this.panelBottom.Controls.Add(this.mComboBody);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 398);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(1000, 62);
            this.panelBottom.TabIndex = 1;
            // 
            // btnExecute
            // 
            this.btnExecute.Location = new System.Drawing.Point(8, 6);
            this.btnExecute.Name = "btnExecute";
            this.btnExecute.Size = new System.Drawing.Size(75, 23);
            this.btnExecute.TabIndex = 0;
            this.btnExecute.Text = "Execute";
            this.btnExecute.UseVisualStyleBackColor = true;
            this.btnExecute.Click += new System.EventHandler(this.btnExecute_Click);
            // 
            // textPreviewUrl
            // 
            this.textPreviewUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textPreviewUrl.Location = new System.Drawing.Point(90, 8);
            this.textPreviewUrl.Name = "textPreviewUrl";
            this.textPreviewUrl.ReadOnly = true;
            this.textPreviewUrl.Size = new System.Drawing.Size(900, 20);
            this.textPreviewUrl.TabIndex = 1;
            // 
            // mBodyTypeLabel
            // 
            this.mBodyTypeLabel.AutoSize = true;
            this.mBodyTypeLabel.Location = new System.Drawing.Point(8, 37);
            this.mBodyTypeLabel.Name = "mBodyTypeLabel";
            this.mBodyTypeLabel.Size = new System.Drawing.Size(56, 13);
            this.mBodyTypeLabel.TabIndex = 2;
            this.mBodyTypeLabel.Text = "Body Type";
            // 
            // mComboBody
            // 
            this.mComboBody.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComboBody.FormattingEnabled = true;
            this.mComboBody.Items.AddRange(new object[] {
            "JSON",
            "XML"});
            this.mComboBody.Location = new System.Drawing.Point(90, 34);
            this.mComboBody.Name = "mComboBody";
            this.mComboBody.Size = new System.Drawing.Size(100, 21);
            this.mComboBody.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.labelPath);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1000, 26);
            this.panel2.TabIndex = 2;
            // 
            // labelPath
            // 
            this.labelPath.AutoSize = true;
            this.labelPath.Location = new System.Drawing.Point(8, 6);
            this.labelPath.Name = "labelPath";
            this.labelPath.Size = new System.Drawing.Size(26, 13);
            this.labelPath.TabIndex = 0;
            this.labelPath.Text = "Path";
            // 
            // textboxResponse
            // 
            this.textboxResponse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textboxResponse.Location = new System.Drawing.Point(0, 44);
            this.textboxResponse.Multiline = true;
            this.textboxResponse.Name = "textboxResponse";
            this.textboxResponse.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textboxResponse.Size = new System.Drawing.Size(1000, 230);
            this.textboxResponse.TabIndex = 0;
            this.textboxResponse.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textboxResponse_KeyDown);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 44);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(1000, 230);
            this.webBrowser1.TabIndex = 1;
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Location = new System.Drawing.Point(8, 6);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(44, 13);
            this.labelStatus.TabIndex = 2;
            this.labelStatus.Text = "Status:";
            // 
            // labelStatusValue
            // 
            this.labelStatusValue.AutoSize = true;
            this.labelStatusValue.Location = new System.Drawing.Point(60, 6);
            this.labelStatusValue.Name = "labelStatusValue";
            this.labelStatusValue.Size = new System.Drawing.Size(0, 13);
            this.labelStatusValue.TabIndex = 3;
            // 
            // labelResponse
            // 
            this.labelResponse.AutoSize = true;
            this.labelResponse.Location = new System.Drawing.Point(8, 26);
            this.labelResponse.Name = "labelResponse";
            this.labelResponse.Size = new System.Drawing.Size(56, 13);
            this.labelResponse.TabIndex = 4;
            this.labelResponse.Text = "Response:";
            // 
            // tabPageSurveyInterviewIDs
            // 
            this.tabPageSurveyInterviewIDs.Controls.Add(this.label8);
            this.tabPageSurveyInterviewIDs.Controls.Add(this.textBoxProjectID_SurveyInterviewIDs);
            this.tabPageSurveyInterviewIDs.Controls.Add(this.label9);
            this.tabPageSurveyInterviewIDs.Controls.Add(this.textBoxSurveyID_SurveyInterviewIDs);
            this.tabPageSurveyInterviewIDs.Controls.Add(this.labelSubjectIDs);
            this.tabPageSurveyInterviewIDs.Controls.Add(this.textboxSubjectIDs_SurveyInterviewIDs);
            this.tabPageSurveyInterviewIDs.Controls.Add(this.label15);
            this.tabPageSurveyInterviewIDs.Controls.Add(this.textBoxRoundIDs_SurveyInterviewIDs);
            this.tabPageSurveyInterviewIDs.Controls.Add(this.label28);
            this.tabPageSurveyInterviewIDs.Controls.Add(this.textBoxUserIds_SurveyInterviewIDs);
            this.tabPageSurveyInterviewIDs.Controls.Add(this.label29);
            this.tabPageSurveyInterviewIDs.Controls.Add(this.textBoxGroupIDs_SurveyInterviewIDs);
            this.tabPageSurveyInterviewIDs.Controls.Add(this.checkboxTestMode_SurveyInterviewIDs);
            this.tabPageSurveyInterviewIDs.Controls.Add(this.checkboxCompleted_SurveyInterviewIDs);
            this.tabPageSurveyInterviewIDs.Controls.Add(this.checkboxFiltered_SurveyInterviewIDs);
            this.tabPageSurveyInterviewIDs.Controls.Add(this.labelDateType);
            this.tabPageSurveyInterviewIDs.Controls.Add(this.comboBoxDateType_SurveyInterviewIDs);
            this.tabPageSurveyInterviewIDs.Controls.Add(this.labelDateStart);
            this.tabPageSurveyInterviewIDs.Controls.Add(this.dateTimeDateStart_SurveyInterviewIDs);
            this.tabPageSurveyInterviewIDs.Controls.Add(this.labelDateEnd);
            this.tabPageSurveyInterviewIDs.Controls.Add(this.dateTimeDateEnd_SurveyInterviewIDs);
            this.tabPageSurveyInterviewIDs.Controls.Add(this.labelSubjectStatus);
            this.tabPageSurveyInterviewIDs.Controls.Add(this.checkedListSubjectStatus_SurveyInterviewIDs);
            this.tabPageSurveyInterviewIDs.Location = new System.Drawing.Point(4, 22);
            this.tabPageSurveyInterviewIDs.Name = "tabPageSurveyInterviewIDs";
            this.tabPageSurveyInterviewIDs.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSurveyInterviewIDs.Size = new System.Drawing.Size(992, 382);
            this.tabPageSurveyInterviewIDs.TabIndex = 0;
            this.tabPageSurveyInterviewIDs.Text = "SurveyInterviewIDs";
            this.tabPageSurveyInterviewIDs.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(62, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Project ID";
            // 
            // textBoxProjectID_SurveyInterviewIDs
            // 
            this.textBoxProjectID_SurveyInterviewIDs.Location = new System.Drawing.Point(120, 6);
            this.textBoxProjectID_SurveyInterviewIDs.Name = "textBoxProjectID_SurveyInterviewIDs";
            this.textBoxProjectID_SurveyInterviewIDs.Size = new System.Drawing.Size(220, 20);
            this.textBoxProjectID_SurveyInterviewIDs.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 35);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(62, 13);
            this.label9.TabIndex = 2;
            this.label9.Text = "Survey IDs";
            // 
            // textBoxSurveyID_SurveyInterviewIDs
            // 
            this.textBoxSurveyID_SurveyInterviewIDs.Location = new System.Drawing.Point(120, 32);
            this.textBoxSurveyID_SurveyInterviewIDs.Name = "textBoxSurveyID_SurveyInterviewIDs";
            this.textBoxSurveyID_SurveyInterviewIDs.Size = new System.Drawing.Size(220, 20);
            this.textBoxSurveyID_SurveyInterviewIDs.TabIndex = 3;
            // 
            // labelSubjectIDs
            // 
            this.labelSubjectIDs.AutoSize = true;
            this.labelSubjectIDs.Location = new System.Drawing.Point(8, 61);
            this.labelSubjectIDs.Name = "labelSubjectIDs";
            this.labelSubjectIDs.Size = new System.Drawing.Size(68, 13);
            this.labelSubjectIDs.TabIndex = 4;
            this.labelSubjectIDs.Text = "Subject IDs";
            // 
            // textboxSubjectIDs_SurveyInterviewIDs
            // 
            this.textboxSubjectIDs_SurveyInterviewIDs.Location = new System.Drawing.Point(120, 58);
            this.textboxSubjectIDs_SurveyInterviewIDs.Name = "textboxSubjectIDs_SurveyInterviewIDs";
            this.textboxSubjectIDs_SurveyInterviewIDs.Size = new System.Drawing.Size(220, 20);
            this.textboxSubjectIDs_SurveyInterviewIDs.TabIndex = 5;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(8, 87);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(56, 13);
            this.label15.TabIndex = 6;
            this.label15.Text = "Round IDs";
            // 
            // textBoxRoundIDs_SurveyInterviewIDs
            // 
            this.textBoxRoundIDs_SurveyInterviewIDs.Location = new System.Drawing.Point(120, 84);
            this.textBoxRoundIDs_SurveyInterviewIDs.Name = "textBoxRoundIDs_SurveyInterviewIDs";
            this.textBoxRoundIDs_SurveyInterviewIDs.Size = new System.Drawing.Size(220, 20);
            this.textBoxRoundIDs_SurveyInterviewIDs.TabIndex = 7;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(8, 113);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(50, 13);
            this.label28.TabIndex = 8;
            this.label28.Text = "User IDs";
            // 
            // textBoxUserIds_SurveyInterviewIDs
            // 
            this.textBoxUserIds_SurveyInterviewIDs.Location = new System.Drawing.Point(120, 110);
            this.textBoxUserIds_SurveyInterviewIDs.Name = "textBoxUserIds_SurveyInterviewIDs";
            this.textBoxUserIds_SurveyInterviewIDs.Size = new System.Drawing.Size(220, 20);
            this.textBoxUserIds_SurveyInterviewIDs.TabIndex = 9;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(8, 139);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(56, 13);
            this.label29.TabIndex = 10;
            this.label29.Text = "Group IDs";
            // 
            // textBoxGroupIDs_SurveyInterviewIDs
            // 
            this.textBoxGroupIDs_SurveyInterviewIDs.Location = new System.Drawing.Point(120, 136);
            this.textBoxGroupIDs_SurveyInterviewIDs.Name = "textBoxGroupIDs_SurveyInterviewIDs";
            this.textBoxGroupIDs_SurveyInterviewIDs.Size = new System.Drawing.Size(220, 20);
            this.textBoxGroupIDs_SurveyInterviewIDs.TabIndex = 11;
            // 
            // checkboxTestMode_SurveyInterviewIDs
            // 
            this.checkboxTestMode_SurveyInterviewIDs.AutoSize = true;
            this.checkboxTestMode_SurveyInterviewIDs.Checked = true;
            this.checkboxTestMode_SurveyInterviewIDs.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.checkboxTestMode_SurveyInterviewIDs.Location = new System.Drawing.Point(120, 164);
            this.checkboxTestMode_SurveyInterviewIDs.Name = "checkboxTestMode_SurveyInterviewIDs";
            this.checkboxTestMode_SurveyInterviewIDs.Size = new System.Drawing.Size(76, 17);
            this.checkboxTestMode_SurveyInterviewIDs.TabIndex = 12;
            this.checkboxTestMode_SurveyInterviewIDs.Text = "Test Mode";
            this.checkboxTestMode_SurveyInterviewIDs.ThreeState = true;
            this.checkboxTestMode_SurveyInterviewIDs.UseVisualStyleBackColor = true;
            // 
            // checkboxCompleted_SurveyInterviewIDs
            // 
            this.checkboxCompleted_SurveyInterviewIDs.AutoSize = true;
            this.checkboxCompleted_SurveyInterviewIDs.Checked = true;
            this.checkboxCompleted_SurveyInterviewIDs.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.checkboxCompleted_SurveyInterviewIDs.Location = new System.Drawing.Point(210, 164);
            this.checkboxCompleted_SurveyInterviewIDs.Name = "checkboxCompleted_SurveyInterviewIDs";
            this.checkboxCompleted_SurveyInterviewIDs.Size = new System.Drawing.Size(76, 17);
            this.checkboxCompleted_SurveyInterviewIDs.TabIndex = 13;
            this.checkboxCompleted_SurveyInterviewIDs.Text = "Completed";
            this.checkboxCompleted_SurveyInterviewIDs.ThreeState = true;
            this.checkboxCompleted_SurveyInterviewIDs.UseVisualStyleBackColor = true;
            // 
            // checkboxFiltered_SurveyInterviewIDs
            // 
            this.checkboxFiltered_SurveyInterviewIDs.AutoSize = true;
            this.checkboxFiltered_SurveyInterviewIDs.Checked = true;
            this.checkboxFiltered_SurveyInterviewIDs.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.checkboxFiltered_SurveyInterviewIDs.Location = new System.Drawing.Point(300, 164);
            this.checkboxFiltered_SurveyInterviewIDs.Name = "checkboxFiltered_SurveyInterviewIDs";
            this.checkboxFiltered_SurveyInterviewIDs.Size = new System.Drawing.Size(70, 17);
            this.checkboxFiltered_SurveyInterviewIDs.TabIndex = 14;
            this.checkboxFiltered_SurveyInterviewIDs.Text = "Filtered";
            this.checkboxFiltered_SurveyInterviewIDs.ThreeState = true;
            this.checkboxFiltered_SurveyInterviewIDs.UseVisualStyleBackColor = true;
            // 
            // labelDateType
            // 
            this.labelDateType.AutoSize = true;
            this.labelDateType.Location = new System.Drawing.Point(370, 9);
            this.labelDateType.Name = "labelDateType";
            this.labelDateType.Size = new System.Drawing.Size(56, 13);
            this.labelDateType.TabIndex = 15;
            this.labelDateType.Text = "Date Type";
            // 
            // comboBoxDateType_SurveyInterviewIDs
            // 
            this.comboBoxDateType_SurveyInterviewIDs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDateType_SurveyInterviewIDs.FormattingEnabled = true;
            this.comboBoxDateType_SurveyInterviewIDs.Items.AddRange(new object[] {
            "None",
            "Uploaded",
            "LastModified"});
            this.comboBoxDateType_SurveyInterviewIDs.Location = new System.Drawing.Point(470, 6);
            this.comboBoxDateType_SurveyInterviewIDs.Name = "comboBoxDateType_SurveyInterviewIDs";
            this.comboBoxDateType_SurveyInterviewIDs.Size = new System.Drawing.Size(200, 21);
            this.comboBoxDateType_SurveyInterviewIDs.TabIndex = 16;
            // 
            // labelDateStart
            // 
            this.labelDateStart.AutoSize = true;
            this.labelDateStart.Location = new System.Drawing.Point(370, 35);
            this.labelDateStart.Name = "labelDateStart";
            this.labelDateStart.Size = new System.Drawing.Size(62, 13);
            this.labelDateStart.TabIndex = 17;
            this.labelDateStart.Text = "Date Start";
            // 
            // dateTimeDateStart_SurveyInterviewIDs
            // 
            this.dateTimeDateStart_SurveyInterviewIDs.Location = new System.Drawing.Point(470, 32);
            this.dateTimeDateStart_SurveyInterviewIDs.Name = "dateTimeDateStart_SurveyInterviewIDs";
            this.dateTimeDateStart_SurveyInterviewIDs.Size = new System.Drawing.Size(200, 20);
            this.dateTimeDateStart_SurveyInterviewIDs.TabIndex = 18;
            // 
            // labelDateEnd
            // 
            this.labelDateEnd.AutoSize = true;
            this.labelDateEnd.Location = new System.Drawing.Point(370, 61);
            this.labelDateEnd.Name = "labelDateEnd";
            this.labelDateEnd.Size = new System.Drawing.Size(50, 13);
            this.labelDateEnd.TabIndex = 19;
            this.labelDateEnd.Text = "Date End";
            // 
            // dateTimeDateEnd_SurveyInterviewIDs
            // 
            this.dateTimeDateEnd_SurveyInterviewIDs.Location = new System.Drawing.Point(470, 58);
            this.dateTimeDateEnd_SurveyInterviewIDs.Name = "dateTimeDateEnd_SurveyInterviewIDs";
            this.dateTimeDateEnd_SurveyInterviewIDs.Size = new System.Drawing.Size(200, 20);
            this.dateTimeDateEnd_SurveyInterviewIDs.TabIndex = 20;
            // 
            // labelSubjectStatus
            // 
            this.labelSubjectStatus.AutoSize = true;
            this.labelSubjectStatus.Location = new System.Drawing.Point(370, 87);
            this.labelSubjectStatus.Name = "labelSubjectStatus";
            this.labelSubjectStatus.Size = new System.Drawing.Size(86, 13);
            this.labelSubjectStatus.TabIndex = 21;
            this.labelSubjectStatus.Text = "Subject Status";
            // 
            // checkedListSubjectStatus_SurveyInterviewIDs
            // 
            this.checkedListSubjectStatus_SurveyInterviewIDs.CheckOnClick = true;
            this.checkedListSubjectStatus_SurveyInterviewIDs.FormattingEnabled = true;
            this.checkedListSubjectStatus_SurveyInterviewIDs.Items.AddRange(new object[] {
            "ObservationGood",
            "InternalProcess1",
            "InternalProcess2",
            "MoveToReports",
            "PendingReview",
            "ObservationInProgress",
            "Canceled",
            "OfficeHandeling",
            "ReturnedToObserver",
            "Expired",
            "InternalApproved",
            "ObserverHandling",
            "FilledByNonAssignedSurveyor"});
            this.checkedListSubjectStatus_SurveyInterviewIDs.Location = new System.Drawing.Point(470, 84);
            this.checkedListSubjectStatus_SurveyInterviewIDs.Name = "checkedListSubjectStatus_SurveyInterviewIDs";
            this.checkedListSubjectStatus_SurveyInterviewIDs.Size = new System.Drawing.Size(200, 199);
            this.checkedListSubjectStatus_SurveyInterviewIDs.TabIndex = 22;
            this.checkedListSubjectStatus_SurveyInterviewIDs.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListSubjectStatus_ItemCheck);
            // 
            // tabPageGeneratedLinks
            // 
            this.tabPageGeneratedLinks.Location = new System.Drawing.Point(4, 22);
            this.tabPageGeneratedLinks.Name = "tabPageGeneratedLinks";
            this.tabPageGeneratedLinks.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGeneratedLinks.Size = new System.Drawing.Size(992, 382);
            this.tabPageGeneratedLinks.TabIndex = 1;
            this.tabPageGeneratedLinks.Text = "Generated";
            this.tabPageGeneratedLinks.UseVisualStyleBackColor = true;
            // 
            // tabPageQuotaTest
            // 
            this.tabPageQuotaTest.Controls.Add(this.label1);
            this.tabPageQuotaTest.Controls.Add(this.textBoxSurveyID_Quotas);
            this.tabPageQuotaTest.Controls.Add(this.button1);
            this.tabPageQuotaTest.Location = new System.Drawing.Point(4, 22);
            this.tabPageQuotaTest.Name = "tabPageQuotaTest";
            this.tabPageQuotaTest.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageQuotaTest.Size = new System.Drawing.Size(992, 382);
            this.tabPageQuotaTest.TabIndex = 2;
            this.tabPageQuotaTest.Text = "Quotas";
            this.tabPageQuotaTest.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Survey ID";
            // 
            // textBoxSurveyID_Quotas
            // 
            this.textBoxSurveyID_Quotas.Location = new System.Drawing.Point(120, 6);
            this.textBoxSurveyID_Quotas.Name = "textBoxSurveyID_Quotas";
            this.textBoxSurveyID_Quotas.Size = new System.Drawing.Size(250, 20);
            this.textBoxSurveyID_Quotas.TabIndex = 1;
            this.textBoxSurveyID_Quotas.TextChanged += new System.EventHandler(this.textBoxSurveyID_Quotas_TextChanged);
            // 
            // button1
            // 
            this.button1.Enabled = false;
            this.button1.Location = new System.Drawing.Point(380, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "Refresh";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // tabPageTaskBatchesInfo
            // 
            this.tabPageTaskBatchesInfo.Controls.Add(this.label2);
            this.tabPageTaskBatchesInfo.Controls.Add(this.mTaskBatchesInfo_ProjectIDs);
            this.tabPageTaskBatchesInfo.Controls.Add(this.label3);
            this.tabPageTaskBatchesInfo.Controls.Add(this.mTaskBatchesInfo_UserIDs);
            this.tabPageTaskBatchesInfo.Controls.Add(this.label4);
            this.tabPageTaskBatchesInfo.Controls.Add(this.mTaskBatchesInfo_Names);
            this.tabPageTaskBatchesInfo.Controls.Add(this.label5);
            this.tabPageTaskBatchesInfo.Controls.Add(this.mTaskBatchesInfo_LocationStoreIDs);
            this.tabPageTaskBatchesInfo.Controls.Add(this.label6);
            this.tabPageTaskBatchesInfo.Controls.Add(this.mTaskBatchesInfo_Status);
            this.tabPageTaskBatchesInfo.Controls.Add(this.label7);
            this.tabPageTaskBatchesInfo.Controls.Add(this.mTaskBatchesInfo_CreatedDateStart_Enable);
            this.tabPageTaskBatchesInfo.Controls.Add(this.mTaskBatchesInfo_CreatedDateStart);
            this.tabPageTaskBatchesInfo.Controls.Add(this.label10);
            this.tabPageTaskBatchesInfo.Controls.Add(this.mTaskBatchesInfo_CreatedDateEnd_Enable);
            this.tabPageTaskBatchesInfo.Controls.Add(this.mTaskBatchesInfo_CreatedDateEnd);
            this.tabPageTaskBatchesInfo.Controls.Add(this.label11);
            this.tabPageTaskBatchesInfo.Controls.Add(this.mTaskBatchesInfo_CompletedDateStart_Enable);
            this.tabPageTaskBatchesInfo.Controls.Add(this.mTaskBatchesInfo_CompletedDateStart);
            this.tabPageTaskBatchesInfo.Controls.Add(this.label12);
            this.tabPageTaskBatchesInfo.Controls.Add(this.mTaskBatchesInfo_CompletedDateEnd_Enable);
            this.tabPageTaskBatchesInfo.Controls.Add(this.mTaskBatchesInfo_CompletedDateEnd);
            this.tabPageTaskBatchesInfo.Location = new System.Drawing.Point(4, 22);
            this.tabPageTaskBatchesInfo.Name = "tabPageTaskBatchesInfo";
            this.tabPageTaskBatchesInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTaskBatchesInfo.Size = new System.Drawing.Size(992, 382);
            this.tabPageTaskBatchesInfo.TabIndex = 3;
            this.tabPageTaskBatchesInfo.Text = "TaskBatchesInfo";
            this.tabPageTaskBatchesInfo.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Project IDs";
            // 
            // mTaskBatchesInfo_ProjectIDs
            // 
            this.mTaskBatchesInfo_ProjectIDs.Location = new System.Drawing.Point(130, 6);
            this.mTaskBatchesInfo_ProjectIDs.Name = "mTaskBatchesInfo_ProjectIDs";
            this.mTaskBatchesInfo_ProjectIDs.Size = new System.Drawing.Size(220, 20);
            this.mTaskBatchesInfo_ProjectIDs.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "User IDs";
            // 
            // mTaskBatchesInfo_UserIDs
            // 
            this.mTaskBatchesInfo_UserIDs.Location = new System.Drawing.Point(130, 32);
            this.mTaskBatchesInfo_UserIDs.Name = "mTaskBatchesInfo_UserIDs";
            this.mTaskBatchesInfo_UserIDs.Size = new System.Drawing.Size(220, 20);
            this.mTaskBatchesInfo_UserIDs.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 61);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Names";
            // 
            // mTaskBatchesInfo_Names
            // 
            this.mTaskBatchesInfo_Names.Location = new System.Drawing.Point(130, 58);
            this.mTaskBatchesInfo_Names.Name = "mTaskBatchesInfo_Names";
            this.mTaskBatchesInfo_Names.Size = new System.Drawing.Size(220, 20);
            this.mTaskBatchesInfo_Names.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 87);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Location Store IDs";
            // 
            // mTaskBatchesInfo_LocationStoreIDs
            // 
            this.mTaskBatchesInfo_LocationStoreIDs.Location = new System.Drawing.Point(130, 84);
            this.mTaskBatchesInfo_LocationStoreIDs.Name = "mTaskBatchesInfo_LocationStoreIDs";
            this.mTaskBatchesInfo_LocationStoreIDs.Size = new System.Drawing.Size(220, 20);
            this.mTaskBatchesInfo_LocationStoreIDs.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 113);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(38, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Status";
            // 
            // mTaskBatchesInfo_Status
            // 
            this.mTaskBatchesInfo_Status.CheckOnClick = true;
            this.mTaskBatchesInfo_Status.FormattingEnabled = true;
            this.mTaskBatchesInfo_Status.Items.AddRange(new object[] {
            "Active",
            "NonActive",
            "Completed"});
            this.mTaskBatchesInfo_Status.Location = new System.Drawing.Point(130, 110);
            this.mTaskBatchesInfo_Status.Name = "mTaskBatchesInfo_Status";
            this.mTaskBatchesInfo_Status.Size = new System.Drawing.Size(220, 49);
            this.mTaskBatchesInfo_Status.TabIndex = 9;
            this.mTaskBatchesInfo_Status.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.mTaskBatchesInfo_Status_ItemCheck);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(380, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "Created Date Start";
            // 
            // mTaskBatchesInfo_CreatedDateStart_Enable
            // 
            this.mTaskBatchesInfo_CreatedDateStart_Enable.AutoSize = true;
            this.mTaskBatchesInfo_CreatedDateStart_Enable.Location = new System.Drawing.Point(510, 9);
            this.mTaskBatchesInfo_CreatedDateStart_Enable.Name = "mTaskBatchesInfo_CreatedDateStart_Enable";
            this.mTaskBatchesInfo_CreatedDateStart_Enable.Size = new System.Drawing.Size(15, 14);
            this.mTaskBatchesInfo_CreatedDateStart_Enable.TabIndex = 11;
            this.mTaskBatchesInfo_CreatedDateStart_Enable.UseVisualStyleBackColor = true;
            this.mTaskBatchesInfo_CreatedDateStart_Enable.CheckedChanged += new System.EventHandler(this.mTaskBatchesInfo_CreatedDateStart_Enable_CheckedChanged);
            // 
            // mTaskBatchesInfo_CreatedDateStart
            // 
            this.mTaskBatchesInfo_CreatedDateStart.Enabled = false;
            this.mTaskBatchesInfo_CreatedDateStart.Location = new System.Drawing.Point(532, 6);
            this.mTaskBatchesInfo_CreatedDateStart.Name = "mTaskBatchesInfo_CreatedDateStart";
            this.mTaskBatchesInfo_CreatedDateStart.Size = new System.Drawing.Size(200, 20);
            this.mTaskBatchesInfo_CreatedDateStart.TabIndex = 12;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(380, 35);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(98, 13);
            this.label10.TabIndex = 13;
            this.label10.Text = "Created Date End";
            // 
            // mTaskBatchesInfo_CreatedDateEnd_Enable
            // 
            this.mTaskBatchesInfo_CreatedDateEnd_Enable.AutoSize = true;
            this.mTaskBatchesInfo_CreatedDateEnd_Enable.Location = new System.Drawing.Point(510, 35);
            this.mTaskBatchesInfo_CreatedDateEnd_Enable.Name = "mTaskBatchesInfo_CreatedDateEnd_Enable";
            this.mTaskBatchesInfo_CreatedDateEnd_Enable.Size = new System.Drawing.Size(15, 14);
            this.mTaskBatchesInfo_CreatedDateEnd_Enable.TabIndex = 14;
            this.mTaskBatchesInfo_CreatedDateEnd_Enable.UseVisualStyleBackColor = true;
            this.mTaskBatchesInfo_CreatedDateEnd_Enable.CheckedChanged += new System.EventHandler(this.mTaskBatchesInfo_CreatedDateEnd_Enable_CheckedChanged);
            // 
            // mTaskBatchesInfo_CreatedDateEnd
            // 
            this.mTaskBatchesInfo_CreatedDateEnd.Enabled = false;
            this.mTaskBatchesInfo_CreatedDateEnd.Location = new System.Drawing.Point(532, 32);
            this.mTaskBatchesInfo_CreatedDateEnd.Name = "mTaskBatchesInfo_CreatedDateEnd";
            this.mTaskBatchesInfo_CreatedDateEnd.Size = new System.Drawing.Size(200, 20);
            this.mTaskBatchesInfo_CreatedDateEnd.TabIndex = 15;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(380, 61);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(122, 13);
            this.label11.TabIndex = 16;
            this.label11.Text = "Completed Date Start";
            // 
            // mTaskBatchesInfo_CompletedDateStart_Enable
            // 
            this.mTaskBatchesInfo_CompletedDateStart_Enable.AutoSize = true;
            this.mTaskBatchesInfo_CompletedDateStart_Enable.Location = new System.Drawing.Point(510, 61);
            this.mTaskBatchesInfo_CompletedDateStart_Enable.Name = "mTaskBatchesInfo_CompletedDateStart_Enable";
            this.mTaskBatchesInfo_CompletedDateStart_Enable.Size = new System.Drawing.Size(15, 14);
            this.mTaskBatchesInfo_CompletedDateStart_Enable.TabIndex = 17;
            this.mTaskBatchesInfo_CompletedDateStart_Enable.UseVisualStyleBackColor = true;
            this.mTaskBatchesInfo_CompletedDateStart_Enable.CheckedChanged += new System.EventHandler(this.mTaskBatchesInfo_CompletedDateStart_Enable_CheckedChanged);
            // 
            // mTaskBatchesInfo_CompletedDateStart
            // 
            this.mTaskBatchesInfo_CompletedDateStart.Enabled = false;
            this.mTaskBatchesInfo_CompletedDateStart.Location = new System.Drawing.Point(532, 58);
            this.mTaskBatchesInfo_CompletedDateStart.Name = "mTaskBatchesInfo_CompletedDateStart";
            this.mTaskBatchesInfo_CompletedDateStart.Size = new System.Drawing.Size(200, 20);
            this.mTaskBatchesInfo_CompletedDateStart.TabIndex = 18;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(380, 87);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(110, 13);
            this.label12.TabIndex = 19;
            this.label12.Text = "Completed Date End";
            // 
            // mTaskBatchesInfo_CompletedDateEnd_Enable
            // 
            this.mTaskBatchesInfo_CompletedDateEnd_Enable.AutoSize = true;
            this.mTaskBatchesInfo_CompletedDateEnd_Enable.Location = new System.Drawing.Point(510, 87);
            this.mTaskBatchesInfo_CompletedDateEnd_Enable.Name = "mTaskBatchesInfo_CompletedDateEnd_Enable";
            this.mTaskBatchesInfo_CompletedDateEnd_Enable.Size = new System.Drawing.Size(15, 14);
            this.mTaskBatchesInfo_CompletedDateEnd_Enable.TabIndex = 20;
            this.mTaskBatchesInfo_CompletedDateEnd_Enable.UseVisualStyleBackColor = true;
            this.mTaskBatchesInfo_CompletedDateEnd_Enable.CheckedChanged += new System.EventHandler(this.mTaskBatchesInfo_CompletedDateEnd_Enable_CheckedChanged);
            // 
            // mTaskBatchesInfo_CompletedDateEnd
            // 
            this.mTaskBatchesInfo_CompletedDateEnd.Enabled = false;
            this.mTaskBatchesInfo_CompletedDateEnd.Location = new System.Drawing.Point(532, 84);
            this.mTaskBatchesInfo_CompletedDateEnd.Name = "mTaskBatchesInfo_CompletedDateEnd";
            this.mTaskBatchesInfo_CompletedDateEnd.Size = new System.Drawing.Size(200, 20);
            this.mTaskBatchesInfo_CompletedDateEnd.TabIndex = 21;
            // 
            // tabPageTasksInfo
            // 
            this.tabPageTasksInfo.Controls.Add(this.label13);
            this.tabPageTasksInfo.Controls.Add(this.mTasksInfo_ProjectIDs);
            this.tabPageTasksInfo.Controls.Add(this.label14);
            this.tabPageTasksInfo.Controls.Add(this.mTasksInfo_BatchIDs);
            this.tabPageTasksInfo.Controls.Add(this.label16);
            this.tabPageTasksInfo.Controls.Add(this.mTasksInfo_SubjectIDs);
            this.tabPageTasksInfo.Controls.Add(this.label17);
            this.tabPageTasksInfo.Controls.Add(this.mTasksInfo_RoundIDs);
            this.tabPageTasksInfo.Controls.Add(this.label18);
            this.tabPageTasksInfo.Controls.Add(this.mTasksInfo_SurveyIDs);
            this.tabPageTasksInfo.Controls.Add(this.label19);
            this.tabPageTasksInfo.Controls.Add(this.mTasksInfo_UserIDs);
            this.tabPageTasksInfo.Controls.Add(this.label20);
            this.tabPageTasksInfo.Controls.Add(this.mTasksInfo_LocationStoreIDs);
            this.tabPageTasksInfo.Controls.Add(this.label21);
            this.tabPageTasksInfo.Controls.Add(this.mTasksInfo_LocationIDs);
            this.tabPageTasksInfo.Controls.Add(this.label22);
            this.tabPageTasksInfo.Controls.Add(this.mTasksInfo_TaskStatus);
            this.tabPageTasksInfo.Controls.Add(this.label23);
            this.tabPageTasksInfo.Controls.Add(this.mTasksInfo_TaskType);
            this.tabPageTasksInfo.Controls.Add(this.label24);
            this.tabPageTasksInfo.Controls.Add(this.mTasksInfo_CompletedDateStart_Enable);
            this.tabPageTasksInfo.Controls.Add(this.mTasksInfo_CompletedDateStart);
            this.tabPageTasksInfo.Controls.Add(this.label25);
            this.tabPageTasksInfo.Controls.Add(this.mTasksInfo_CompletedDateEnd_Enable);
            this.tabPageTasksInfo.Controls.Add(this.mTasksInfo_CompletedDateEnd);
            this.tabPageTasksInfo.Controls.Add(this.label26);
            this.tabPageTasksInfo.Controls.Add(this.mTasksInfo_DueDateStart_Enable);
            this.tabPageTasksInfo.Controls.Add(this.mTasksInfo_DueDateStart);
            this.tabPageTasksInfo.Controls.Add(this.label27);
            this.tabPageTasksInfo.Controls.Add(this.mTasksInfo_DueDateEnd_Enable);
            this.tabPageTasksInfo.Controls.Add(this.mTasksInfo_DueDateEnd);
            this.tabPageTasksInfo.Location = new System.Drawing.Point(4, 22);
            this.tabPageTasksInfo.Name = "tabPageTasksInfo";
            this.tabPageTasksInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTasksInfo.Size = new System.Drawing.Size(992, 382);
            this.tabPageTasksInfo.TabIndex = 4;
            this.tabPageTasksInfo.Text = "TasksInfo";
            this.tabPageTasksInfo.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 9);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(68, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "Project IDs";
            // 
            // mTasksInfo_ProjectIDs
            // 
            this.mTasksInfo_ProjectIDs.Location = new System.Drawing.Point(130, 6);
            this.mTasksInfo_ProjectIDs.Name = "mTasksInfo_ProjectIDs";
            this.mTasksInfo_ProjectIDs.Size = new System.Drawing.Size(220, 20);
            this.mTasksInfo_ProjectIDs.TabIndex = 1;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 35);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(56, 13);
            this.label14.TabIndex = 2;
            this.label14.Text = "Batch IDs";
            // 
            // mTasksInfo_BatchIDs
            // 
            this.mTasksInfo_BatchIDs.Location = new System.Drawing.Point(130, 32);
            this.mTasksInfo_BatchIDs.Name = "mTasksInfo_BatchIDs";
            this.mTasksInfo_BatchIDs.Size = new System.Drawing.Size(220, 20);
            this.mTasksInfo_BatchIDs.TabIndex = 3;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(8, 61);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(68, 13);
            this.label16.TabIndex = 4;
            this.label16.Text = "Subject IDs";
            // 
            // mTasksInfo_SubjectIDs
            // 
            this.mTasksInfo_SubjectIDs.Location = new System.Drawing.Point(130, 58);
            this.mTasksInfo_SubjectIDs.Name = "mTasksInfo_SubjectIDs";
            this.mTasksInfo_SubjectIDs.Size = new System.Drawing.Size(220, 20);
            this.mTasksInfo_SubjectIDs.TabIndex = 5;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(8, 87);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(56, 13);
            this.label17.TabIndex = 6;
            this.label17.Text = "Round IDs";
            // 
            // mTasksInfo_RoundIDs
            // 
            this.mTasksInfo_RoundIDs.Location = new System.Drawing.Point(130, 84);
            this.mTasksInfo_RoundIDs.Name = "mTasksInfo_RoundIDs";
            this.mTasksInfo_RoundIDs.Size = new System.Drawing.Size(220, 20);
            this.mTasksInfo_RoundIDs.TabIndex = 7;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(8, 113);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(62, 13);
            this.label18.TabIndex = 8;
            this.label18.Text = "Survey IDs";
            // 
            // mTasksInfo_SurveyIDs
            // 
            this.mTasksInfo_SurveyIDs.Location = new System.Drawing.Point(130, 110);
            this.mTasksInfo_SurveyIDs.Name = "mTasksInfo_SurveyIDs";
            this.mTasksInfo_SurveyIDs.Size = new System.Drawing.Size(220, 20);
            this.mTasksInfo_SurveyIDs.TabIndex = 9;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(8, 139);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(50, 13);
            this.label19.TabIndex = 10;
            this.label19.Text = "User IDs";
            // 
            // mTasksInfo_UserIDs
            // 
            this.mTasksInfo_UserIDs.Location = new System.Drawing.Point(130, 136);
            this.mTasksInfo_UserIDs.Name = "mTasksInfo_UserIDs";
            this.mTasksInfo_UserIDs.Size = new System.Drawing.Size(220, 20);
            this.mTasksInfo_UserIDs.TabIndex = 11;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(8, 165);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(110, 13);
            this.label20.TabIndex = 12;
            this.label20.Text = "Location Store IDs";
            // 
            // mTasksInfo_LocationStoreIDs
            // 
            this.mTasksInfo_LocationStoreIDs.Location = new System.Drawing.Point(130, 162);
            this.mTasksInfo_LocationStoreIDs.Name = "mTasksInfo_LocationStoreIDs";
            this.mTasksInfo_LocationStoreIDs.Size = new System.Drawing.Size(220, 20);
            this.mTasksInfo_LocationStoreIDs.TabIndex = 13;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(8, 191);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(74, 13);
            this.label21.TabIndex = 14;
            this.label21.Text = "Location IDs";
            // 
            // mTasksInfo_LocationIDs
            // 
            this.mTasksInfo_LocationIDs.Location = new System.Drawing.Point(130, 188);
            this.mTasksInfo_LocationIDs.Name = "mTasksInfo_LocationIDs";
            this.mTasksInfo_LocationIDs.Size = new System.Drawing.Size(220, 20);
            this.mTasksInfo_LocationIDs.TabIndex = 15;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(380, 9);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(68, 13);
            this.label22.TabIndex = 16;
            this.label22.Text = "Task Status";
            // 
            // mTasksInfo_TaskStatus
            // 
            this.mTasksInfo_TaskStatus.CheckOnClick = true;
            this.mTasksInfo_TaskStatus.FormattingEnabled = true;
            this.mTasksInfo_TaskStatus.Items.AddRange(new object[] {
            "New",
            "InProgress",
            "Assigned",
            "CancelRequest",
            "Completed",
            "Canceled",
            "ReturnToSurveyor",
            "CanceledBySubject"});
            this.mTasksInfo_TaskStatus.Location = new System.Drawing.Point(510, 6);
            this.mTasksInfo_TaskStatus.Name = "mTasksInfo_TaskStatus";
            this.mTasksInfo_TaskStatus.Size = new System.Drawing.Size(200, 124);
            this.mTasksInfo_TaskStatus.TabIndex = 17;
            this.mTasksInfo_TaskStatus.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.mTasksInfo_TaskStatus_ItemCheck);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(380, 139);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(56, 13);
            this.label23.TabIndex = 18;
            this.label23.Text = "Task Type";
            // 
            // mTasksInfo_TaskType
            // 
            this.mTasksInfo_TaskType.CheckOnClick = true;
            this.mTasksInfo_TaskType.FormattingEnabled = true;
            this.mTasksInfo_TaskType.Items.AddRange(new object[] {
            "Assigned",
            "UserInitiated",
            "Alternative"});
            this.mTasksInfo_TaskType.Location = new System.Drawing.Point(510, 136);
            this.mTasksInfo_TaskType.Name = "mTasksInfo_TaskType";
            this.mTasksInfo_TaskType.Size = new System.Drawing.Size(200, 49);
            this.mTasksInfo_TaskType.TabIndex = 19;
            this.mTasksInfo_TaskType.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.mTasksInfo_TaskType_ItemCheck);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(380, 206);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(122, 13);
            this.label24.TabIndex = 20;
            this.label24.Text = "Completed Date Start";
            // 
            // mTasksInfo_CompletedDateStart_Enable
            // 
            this.mTasksInfo_CompletedDateStart_Enable.AutoSize = true;
            this.mTasksInfo_CompletedDateStart_Enable.Location = new System.Drawing.Point(510, 206);
            this.mTasksInfo_CompletedDateStart_Enable.Name = "mTasksInfo_CompletedDateStart_Enable";
            this.mTasksInfo_CompletedDateStart_Enable.Size = new System.Drawing.Size(15, 14);
            this.mTasksInfo_CompletedDateStart_Enable.TabIndex = 21;
            this.mTasksInfo_CompletedDateStart_Enable.UseVisualStyleBackColor = true;
            this.mTasksInfo_CompletedDateStart_Enable.CheckedChanged += new System.EventHandler(this.mTasksInfo_CompletedDateStart_Enable_CheckedChanged);
            // 
            // mTasksInfo_CompletedDateStart
            // 
            this.mTasksInfo_CompletedDateStart.Enabled = false;
            this.mTasksInfo_CompletedDateStart.Location = new System.Drawing.Point(532, 203);
            this.mTasksInfo_CompletedDateStart.Name = "mTasksInfo_CompletedDateStart";
            this.mTasksInfo_CompletedDateStart.Size = new System.Drawing.Size(200, 20);
            this.mTasksInfo_CompletedDateStart.TabIndex = 22;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(380, 232);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(110, 13);
            this.label25.TabIndex = 23;
            this.label25.Text = "Completed Date End";
            // 
            // mTasksInfo_CompletedDateEnd_Enable
            // 
            this.mTasksInfo_CompletedDateEnd_Enable.AutoSize = true;
            this.mTasksInfo_CompletedDateEnd_Enable.Location = new System.Drawing.Point(510, 232);
            this.mTasksInfo_CompletedDateEnd_Enable.Name = "mTasksInfo_CompletedDateEnd_Enable";
            this.mTasksInfo_CompletedDateEnd_Enable.Size = new System.Drawing.Size(15, 14);
            this.mTasksInfo_CompletedDateEnd_Enable.TabIndex = 24;
            this.mTasksInfo_CompletedDateEnd_Enable.UseVisualStyleBackColor = true;
            this.mTasksInfo_CompletedDateEnd_Enable.CheckedChanged += new System.EventHandler(this.mTasksInfo_CompletedDateEnd_Enable_CheckedChanged);
            // 
            // mTasksInfo_CompletedDateEnd
            // 
            this.mTasksInfo_CompletedDateEnd.Enabled = false;
            this.mTasksInfo_CompletedDateEnd.Location = new System.Drawing.Point(532, 229);
            this.mTasksInfo_CompletedDateEnd.Name = "mTasksInfo_CompletedDateEnd";
            this.mTasksInfo_CompletedDateEnd.Size = new System.Drawing.Size(200, 20);
            this.mTasksInfo_CompletedDateEnd.TabIndex = 25;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(380, 258);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(86, 13);
            this.label26.TabIndex = 26;
            this.label26.Text = "Due Date Start";
            // 
            // mTasksInfo_DueDateStart_Enable
            // 
            this.mTasksInfo_DueDateStart_Enable.AutoSize = true;
            this.mTasksInfo_DueDateStart_Enable.Location = new System.Drawing.Point(510, 258);
            this.mTasksInfo_DueDateStart_Enable.Name = "mTasksInfo_DueDateStart_Enable";
            this.mTasksInfo_DueDateStart_Enable.Size = new System.Drawing.Size(15, 14);
            this.mTasksInfo_DueDateStart_Enable.TabIndex = 27;
            this.mTasksInfo_DueDateStart_Enable.UseVisualStyleBackColor = true;
            this.mTasksInfo_DueDateStart_Enable.CheckedChanged += new System.EventHandler(this.mTasksInfo_DueDateStart_Enable_CheckedChanged);
            // 
            // mTasksInfo_DueDateStart
            // 
            this.mTasksInfo_DueDateStart.Enabled = false;
            this.mTasksInfo_DueDateStart.Location = new System.Drawing.Point(532, 255);
            this.mTasksInfo_DueDateStart.Name = "mTasksInfo_DueDateStart";
            this.mTasksInfo_DueDateStart.Size = new System.Drawing.Size(200, 20);
            this.mTasksInfo_DueDateStart.TabIndex = 28;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(380, 284);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(74, 13);
            this.label27.TabIndex = 29;
            this.label27.Text = "Due Date End";
            // 
            // mTasksInfo_DueDateEnd_Enable
            // 
            this.mTasksInfo_DueDateEnd_Enable.AutoSize = true;
            this.mTasksInfo_DueDateEnd_Enable.Location = new System.Drawing.Point(510, 284);
            this.mTasksInfo_DueDateEnd_Enable.Name = "mTasksInfo_DueDateEnd_Enable";
            this.mTasksInfo_DueDateEnd_Enable.Size = new System.Drawing.Size(15, 14);
            this.mTasksInfo_DueDateEnd_Enable.TabIndex = 30;
            this.mTasksInfo_DueDateEnd_Enable.UseVisualStyleBackColor = true;
            this.mTasksInfo_DueDateEnd_Enable.CheckedChanged += new System.EventHandler(this.mTasksInfo_DueDateEnd_Enable_CheckedChanged);
            // 
            // mTasksInfo_DueDateEnd
            // 
            this.mTasksInfo_DueDateEnd.Enabled = false;
            this.mTasksInfo_DueDateEnd.Location = new System.Drawing.Point(532, 281);
            this.mTasksInfo_DueDateEnd.Name = "mTasksInfo_DueDateEnd";
            this.mTasksInfo_DueDateEnd.Size = new System.Drawing.Size(200, 20);
            this.mTasksInfo_DueDateEnd.TabIndex = 31;
            // 
            // tabPageSurveyHeader
            // 
            this.tabPageSurveyHeader.Controls.Add(this.label30);
            this.tabPageSurveyHeader.Controls.Add(this.surveyHeader_SurveyMode);
            this.tabPageSurveyHeader.Controls.Add(this.label40);
            this.tabPageSurveyHeader.Controls.Add(this.surveyHeader_StartDate);
            this.tabPageSurveyHeader.Controls.Add(this.label41);
            this.tabPageSurveyHeader.Controls.Add(this.surveyHeader_EndDate);
            this.tabPageSurveyHeader.Controls.Add(this.chkOnlyProduction);
            this.tabPageSurveyHeader.Controls.Add(this.label39);
            this.tabPageSurveyHeader.Controls.Add(this.surveyHeader_SubjectStatus);
            this.tabPageSurveyHeader.Location = new System.Drawing.Point(4, 22);
            this.tabPageSurveyHeader.Name = "tabPageSurveyHeader";
            this.tabPageSurveyHeader.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSurveyHeader.Size = new System.Drawing.Size(992, 382);
            this.tabPageSurveyHeader.TabIndex = 5;
            this.tabPageSurveyHeader.Text = "SurveyHeader";
            this.tabPageSurveyHeader.UseVisualStyleBackColor = true;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(8, 9);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(74, 13);
            this.label30.TabIndex = 0;
            this.label30.Text = "Survey Modes";
            // 
            // surveyHeader_SurveyMode
            // 
            this.surveyHeader_SurveyMode.CheckOnClick = true;
            this.surveyHeader_SurveyMode.FormattingEnabled = true;
            this.surveyHeader_SurveyMode.Items.AddRange(new object[] {
            "Draft",
            "Test",
            "Production",
            "Closed"});
            this.surveyHeader_SurveyMode.Location = new System.Drawing.Point(130, 6);
            this.surveyHeader_SurveyMode.Name = "surveyHeader_SurveyMode";
            this.surveyHeader_SurveyMode.Size = new System.Drawing.Size(200, 64);
            this.surveyHeader_SurveyMode.TabIndex = 1;
            this.surveyHeader_SurveyMode.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.surveyHeader_SurveyMode_ItemCheck);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(8, 87);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(62, 13);
            this.label40.TabIndex = 2;
            this.label40.Text = "Start Date";
            // 
            // surveyHeader_StartDate
            // 
            this.surveyHeader_StartDate.Location = new System.Drawing.Point(130, 84);
            this.surveyHeader_StartDate.Name = "surveyHeader_StartDate";
            this.surveyHeader_StartDate.Size = new System.Drawing.Size(200, 20);
            this.surveyHeader_StartDate.TabIndex = 3;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(8, 113);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(50, 13);
            this.label41.TabIndex = 4;
            this.label41.Text = "End Date";
            // 
            // surveyHeader_EndDate
            // 
            this.surveyHeader_EndDate.Location = new System.Drawing.Point(130, 110);
            this.surveyHeader_EndDate.Name = "surveyHeader_EndDate";
            this.surveyHeader_EndDate.Size = new System.Drawing.Size(200, 20);
            this.surveyHeader_EndDate.TabIndex = 5;
            // 
            // chkOnlyProduction
            // 
            this.chkOnlyProduction.AutoSize = true;
            this.chkOnlyProduction.Location = new System.Drawing.Point(130, 138);
            this.chkOnlyProduction.Name = "chkOnlyProduction";
            this.chkOnlyProduction.Size = new System.Drawing.Size(178, 17);
            this.chkOnlyProduction.TabIndex = 6;
            this.chkOnlyProduction.Text = "Only Production Interviews";
            this.chkOnlyProduction.UseVisualStyleBackColor = true;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(380, 9);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(86, 13);
            this.label39.TabIndex = 7;
            this.label39.Text = "Subject Status";
            // 
            // surveyHeader_SubjectStatus
            // 
            this.surveyHeader_SubjectStatus.CheckOnClick = true;
            this.surveyHeader_SubjectStatus.FormattingEnabled = true;
            this.surveyHeader_SubjectStatus.Items.AddRange(new object[] {
            "ObservationGood",
            "InternalProcess1",
            "InternalProcess2",
            "MoveToReports",
            "PendingReview",
            "ObservationInProgress",
            "Canceled",
            "OfficeHandeling",
            "ReturnedToObserver",
            "Expired",
            "InternalApproved",
            "ObserverHandling",
            "FilledByNonAssignedSurveyor"});
            this.surveyHeader_SubjectStatus.Location = new System.Drawing.Point(480, 6);
            this.surveyHeader_SubjectStatus.Name = "surveyHeader_SubjectStatus";
            this.surveyHeader_SubjectStatus.Size = new System.Drawing.Size(200, 199);
            this.surveyHeader_SubjectStatus.TabIndex = 8;
            this.surveyHeader_SubjectStatus.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.surveyHeader_SubjectStatus_ItemCheck);
            // 
            // tabPageSubjectStats
            // 
            this.tabPageSubjectStats.Controls.Add(this.label31);
            this.tabPageSubjectStats.Controls.Add(this.textBox_SubjectStatsSurveyID);
            this.tabPageSubjectStats.Controls.Add(this.label32);
            this.tabPageSubjectStats.Controls.Add(this.comboSubjectStats_Query);
            this.tabPageSubjectStats.Controls.Add(this.label33);
            this.tabPageSubjectStats.Controls.Add(this.combo_SubjectStatsMode);
            this.tabPageSubjectStats.Controls.Add(this.label34);
            this.tabPageSubjectStats.Controls.Add(this.combo_SubjectStatsClients);
            this.tabPageSubjectStats.Controls.Add(this.label35);
            this.tabPageSubjectStats.Controls.Add(this.comboBox_SubjectStatsDateMode);
            this.tabPageSubjectStats.Controls.Add(this.label36);
            this.tabPageSubjectStats.Controls.Add(this.dateTimePicker_SubjectStatsStart);
            this.tabPageSubjectStats.Controls.Add(this.label37);
            this.tabPageSubjectStats.Controls.Add(this.dateTimePicker_SubjectStatsEnd);
            this.tabPageSubjectStats.Controls.Add(this.label38);
            this.tabPageSubjectStats.Controls.Add(this.checkedListBox_SubjectStatsStatus);
            this.tabPageSubjectStats.Location = new System.Drawing.Point(4, 22);
            this.tabPageSubjectStats.Name = "tabPageSubjectStats";
            this.tabPageSubjectStats.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSubjectStats.Size = new System.Drawing.Size(992, 382);
            this.tabPageSubjectStats.TabIndex = 6;
            this.tabPageSubjectStats.Text = "SubjectStats";
            this.tabPageSubjectStats.UseVisualStyleBackColor = true;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(8, 9);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(56, 13);
            this.label31.TabIndex = 0;
            this.label31.Text = "Survey ID";
            // 
            // textBox_SubjectStatsSurveyID
            // 
            this.textBox_SubjectStatsSurveyID.Location = new System.Drawing.Point(120, 6);
            this.textBox_SubjectStatsSurveyID.Name = "textBox_SubjectStatsSurveyID";
            this.textBox_SubjectStatsSurveyID.Size = new System.Drawing.Size(220, 20);
            this.textBox_SubjectStatsSurveyID.TabIndex = 1;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(8, 35);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(32, 13);
            this.label32.TabIndex = 2;
            this.label32.Text = "Query";
            // 
            // comboSubjectStats_Query
            // 
            this.comboSubjectStats_Query.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSubjectStats_Query.FormattingEnabled = true;
            this.comboSubjectStats_Query.Items.AddRange(new object[] {
            "ProgressReport"});
            this.comboSubjectStats_Query.Location = new System.Drawing.Point(120, 32);
            this.comboSubjectStats_Query.Name = "comboSubjectStats_Query";
            this.comboSubjectStats_Query.Size = new System.Drawing.Size(220, 21);
            this.comboSubjectStats_Query.TabIndex = 3;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(8, 61);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(26, 13);
            this.label33.TabIndex = 4;
            this.label33.Text = "Mode";
            // 
            // combo_SubjectStatsMode
            // 
            this.combo_SubjectStatsMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_SubjectStatsMode.FormattingEnabled = true;
            this.combo_SubjectStatsMode.Items.AddRange(new object[] {
            "All",
            "Production",
            "Test"});
            this.combo_SubjectStatsMode.Location = new System.Drawing.Point(120, 58);
            this.combo_SubjectStatsMode.Name = "combo_SubjectStatsMode";
            this.combo_SubjectStatsMode.Size = new System.Drawing.Size(220, 21);
            this.combo_SubjectStatsMode.TabIndex = 5;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(8, 87);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(44, 13);
            this.label34.TabIndex = 6;
            this.label34.Text = "Clients";
            // 
            // combo_SubjectStatsClients
            // 
            this.combo_SubjectStatsClients.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_SubjectStatsClients.FormattingEnabled = true;
            this.combo_SubjectStatsClients.Items.AddRange(new object[] {
            "All",
            "Android",
            "iOS",
            "Windows",
            "CAWI"});
            this.combo_SubjectStatsClients.Location = new System.Drawing.Point(120, 84);
            this.combo_SubjectStatsClients.Name = "combo_SubjectStatsClients";
            this.combo_SubjectStatsClients.Size = new System.Drawing.Size(220, 21);
            this.combo_SubjectStatsClients.TabIndex = 7;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(8, 113);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(56, 13);
            this.label35.TabIndex = 8;
            this.label35.Text = "Date Type";
            // 
            // comboBox_SubjectStatsDateMode
            // 
            this.comboBox_SubjectStatsDateMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SubjectStatsDateMode.FormattingEnabled = true;
            this.comboBox_SubjectStatsDateMode.Items.AddRange(new object[] {
            "None",
            "Uploaded",
            "LastModified"});
            this.comboBox_SubjectStatsDateMode.Location = new System.Drawing.Point(120, 110);
            this.comboBox_SubjectStatsDateMode.Name = "comboBox_SubjectStatsDateMode";
            this.comboBox_SubjectStatsDateMode.Size = new System.Drawing.Size(220, 21);
            this.comboBox_SubjectStatsDateMode.TabIndex = 9;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(8, 139);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(62, 13);
            this.label36.TabIndex = 10;
            this.label36.Text = "Date Start";
            // 
            // dateTimePicker_SubjectStatsStart
            // 
            this.dateTimePicker_SubjectStatsStart.Location = new System.Drawing.Point(120, 136);
            this.dateTimePicker_SubjectStatsStart.Name = "dateTimePicker_SubjectStatsStart";
            this.dateTimePicker_SubjectStatsStart.Size = new System.Drawing.Size(220, 20);
            this.dateTimePicker_SubjectStatsStart.TabIndex = 11;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(8, 165);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(50, 13);
            this.label37.TabIndex = 12;
            this.label37.Text = "Date End";
            // 
            // dateTimePicker_SubjectStatsEnd
            // 
            this.dateTimePicker_SubjectStatsEnd.Location = new System.Drawing.Point(120, 162);
            this.dateTimePicker_SubjectStatsEnd.Name = "dateTimePicker_SubjectStatsEnd";
            this.dateTimePicker_SubjectStatsEnd.Size = new System.Drawing.Size(220, 20);
            this.dateTimePicker_SubjectStatsEnd.TabIndex = 13;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(370, 9);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(86, 13);
            this.label38.TabIndex = 14;
            this.label38.Text = "Subject Status";
            // 
            // checkedListBox_SubjectStatsStatus
            // 
            this.checkedListBox_SubjectStatsStatus.CheckOnClick = true;
            this.checkedListBox_SubjectStatsStatus.FormattingEnabled = true;
            this.checkedListBox_SubjectStatsStatus.Items.AddRange(new object[] {
            "ObservationGood",
            "InternalProcess1",
            "InternalProcess2",
            "MoveToReports",
            "PendingReview",
            "ObservationInProgress",
            "Canceled",
            "OfficeHandeling",
            "ReturnedToObserver",
            "Expired",
            "InternalApproved",
            "ObserverHandling",
            "FilledByNonAssignedSurveyor"});
            this.checkedListBox_SubjectStatsStatus.Location = new System.Drawing.Point(470, 6);
            this.checkedListBox_SubjectStatsStatus.Name = "checkedListBox_SubjectStatsStatus";
            this.checkedListBox_SubjectStatsStatus.Size = new System.Drawing.Size(200, 199);
            this.checkedListBox_SubjectStatsStatus.TabIndex = 15;
            this.checkedListBox_SubjectStatsStatus.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListSubjectStatus_ItemCheck);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 800);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.Name = "Form1";
            this.Text = "REST API TestBed";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.panelAction.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPageSurveyInterviewIDs.ResumeLayout(false);
            this.tabPageSurveyInterviewIDs.PerformLayout();
            this.tabPageGeneratedLinks.ResumeLayout(false);
            this.tabPageQuotaTest.ResumeLayout(false);
            this.tabPageQuotaTest.PerformLayout();
            this.tabPageTaskBatchesInfo.ResumeLayout(false);
            this.tabPageTaskBatchesInfo.PerformLayout();
            this.tabPageTasksInfo.ResumeLayout(false);
            this.tabPageTasksInfo.PerformLayout();
            this.tabPageSurveyHeader.ResumeLayout(false);
            this.tabPageSurveyHeader.PerformLayout();
            this.tabPageSubjectStats.ResumeLayout(false);
            this.tabPageSubjectStats.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private void mTaskBatchesInfo_CreatedDateStart_Enable_CheckedChanged(object sender, EventArgs e)
        {
            mTaskBatchesInfo_CreatedDateStart.Enabled = mTaskBatchesInfo_CreatedDateStart_Enable.Checked;
            UpdatePreviewUrl();
        }

        private void mTaskBatchesInfo_CreatedDateEnd_Enable_CheckedChanged(object sender, EventArgs e)
        {
            mTaskBatchesInfo_CreatedDateEnd.Enabled = mTaskBatchesInfo_CreatedDateEnd_Enable.Checked;
            UpdatePreviewUrl();
        }

        private void mTaskBatchesInfo_CompletedDateStart_Enable_CheckedChanged(object sender, EventArgs e)
        {
            mTaskBatchesInfo_CompletedDateStart.Enabled = mTaskBatchesInfo_CompletedDateStart_Enable.Checked;
            UpdatePreviewUrl();
        }

        private void mTaskBatchesInfo_CompletedDateEnd_Enable_CheckedChanged(object sender, EventArgs e)
        {
            mTaskBatchesInfo_CompletedDateEnd.Enabled = mTaskBatchesInfo_CompletedDateEnd_Enable.Checked;
            UpdatePreviewUrl();
        }

        private void mTasksInfo_CompletedDateStart_Enable_CheckedChanged(object sender, EventArgs e)
        {
            mTasksInfo_CompletedDateStart.Enabled = mTasksInfo_CompletedDateStart_Enable.Checked;
            UpdatePreviewUrl();
        }

        private void mTasksInfo_CompletedDateEnd_Enable_CheckedChanged(object sender, EventArgs e)
        {
            mTasksInfo_CompletedDateEnd.Enabled = mTasksInfo_CompletedDateEnd_Enable.Checked;
            UpdatePreviewUrl();
        }

        private void mTasksInfo_DueDateStart_Enable_CheckedChanged(object sender, EventArgs e)
        {
            mTasksInfo_DueDateStart.Enabled = mTasksInfo_DueDateStart_Enable.Checked;
            UpdatePreviewUrl();
        }

        private void mTasksInfo_DueDateEnd_Enable_CheckedChanged(object sender, EventArgs e)
        {
            mTasksInfo_DueDateEnd.Enabled = mTasksInfo_DueDateEnd_Enable.Checked;
            UpdatePreviewUrl();
        }

        private void mTasksInfo_TaskType_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
        {

            System.Collections.Generic.List<string> taskTypes = new System.Collections.Generic.List<string>();

            //get all the currently checked item and add it to our list
            foreach (var item in this.mTasksInfo_TaskType.CheckedItems)
            {
                taskTypes.Add(((int)(eTaskType)Enum.Parse(typeof(eTaskType), item.ToString(), true)).ToString());
            }


            string changedItem = this.mTasksInfo_TaskType.Items[e.Index].ToString();


            //prime our list with the changed item
            if (e.NewValue == System.Windows.Forms.CheckState.Checked)
            {
                taskTypes.Add(((int)(eTaskType)Enum.Parse(typeof(eTaskType), changedItem, true)).ToString());
            }
            else
            {
                taskTypes.Remove(((int)(eTaskType)Enum.Parse(typeof(eTaskType), changedItem, true)).ToString());
            }

            if (taskTypes.Count > 0)
            {
                mTasksInfo_TaskTypes = System.String.Join(",", taskTypes.ToArray());
            }
            else
            {
                mTasksInfo_TaskTypes = string.Empty;
            }

            UpdatePreviewUrl();
        }
         private void mTasksInfo_TaskStatus_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
        {

            System.Collections.Generic.List<string> statuses = new System.Collections.Generic.List<string>();

            foreach (var item in this.mTasksInfo_TaskStatus.CheckedItems)
            {
                statuses.Add(((int)(eTaskStatus)Enum.Parse(typeof(eTaskStatus), item.ToString(), true)).ToString());
            }


            string changedItem = this.mTasksInfo_TaskStatus.Items[e.Index].ToString();

            if (e.NewValue == System.Windows.Forms.CheckState.Checked)
            {
                statuses.Add(((int)(eTaskStatus)Enum.Parse(typeof(eTaskStatus), changedItem, true)).ToString());
            }
            else
            {
                statuses.Remove(((int)(eTaskStatus)Enum.Parse(typeof(eTaskStatus), changedItem, true)).ToString());
            }
            if (statuses.Count > 0)
            {
                mTasksInfo_TaskStatuses = System.String.Join(",", statuses.ToArray());
            }
            else
            {
                mTasksInfo_TaskStatuses = string.Empty;
            }

            UpdatePreviewUrl();
        }
        private void textBoxSurveyID_Quotas_TextChanged(object sender, EventArgs e)
        {
            this.button1.Enabled = false;
        }

        private void surveyHeader_SurveyMode_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            System.Collections.Generic.List<int> SurveyModes = new System.Collections.Generic.List<int>();

            // Start with the items already checked, and set them to existing values
            foreach (var i in this.surveyHeader_SurveyMode.CheckedItems)
            {
                SurveyModes.Add((int)(eSurveyMode)Enum.Parse(typeof(eSurveyMode), i.ToString(), true));
            }

            // Find the item which has been (un)checked
            string changedItem = this.surveyHeader_SurveyMode.Items[e.Index].ToString();

            // We've changed this item to be checked, so add it in
            if (e.NewValue == System.Windows.Forms.CheckState.Checked)
            { SurveyModes.Add((int)(eSurveyMode)Enum.Parse(typeof(eSurveyMode), changedItem, true)); }

            // We've changed this item to be unchecked, so remove it
            else
            { SurveyModes.Remove((int)(eSurveyMode)Enum.Parse(typeof(eSurveyMode), changedItem, true)); }

            // See if we should concatenate any values
            if (SurveyModes.Count > 0)
            {
                mSurveyHeader_SurveyModes = SurveyModes.ToArray();
            }
            else
            {
                mSurveyHeader_SurveyModes = null;
            }

            UpdatePreviewUrl();
        }

        private void surveyHeader_SubjectStatus_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
        {
            // The string to return
            mSurveyHeader_SubjectStatuses = GetSubjectStatus(sender as System.Windows.Forms.CheckedListBox, e);
            UpdatePreviewUrl();
        }
    }
}
