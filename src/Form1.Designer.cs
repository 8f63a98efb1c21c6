using System;
using System.Windows.Forms;

namespace RESTAPITestBed
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void checkedListBox1_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
        {
            System.Collections.Generic.List<string> statuses = new System.Collections.Generic.List<string>();

            foreach (var item in this.checkedListSubjectStatus_SurveyInterviewIDs.CheckedItems)
            {
                statuses.Add(((int)(eTaskBatchStatus)Enum.Parse(typeof(eTaskBatchStatus), item.ToString(), true)).ToString());
            }

            string changedItem = ((System.Collections.IList)(this.mTaskBatchesInfo_Status.Items))[e.Index].ToString();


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
                mTaskBatchesInfo_Statuses = System.String.Join(",", statuses.ToArray()); ;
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

        private void mTasksInfo_CreatedDateStart_Enable_CheckedChanged(object sender, EventArgs e)
        {
            mTasksInfo_CompletedDateStart.Enabled = mTasksInfo_CreatedDateStart_Enable.Checked;
            UpdatePreviewUrl();
        }

        private void mTasksInfo_CreatedDateEnd_Enable_CheckedChanged(object sender, EventArgs e)
        {
            mTasksInfo_CompletedDateEnd.Enabled = mTasksInfo_CreatedDateEnd_Enable.Checked;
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


            string changedItem = ((System.Collections.IList)(this.mTasksInfo_TaskType.Items))[e.Index].ToString();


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
                mTasksInfo_TaskTypes = System.String.Join(",", taskTypes.ToArray()); ;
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


            string changedItem = ((System.Collections.IList)(this.mTasksInfo_TaskStatus.Items))[e.Index].ToString();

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
                mTasksInfo_TaskStatuses = System.String.Join(",", statuses.ToArray()); ;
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

        private void CheckedListBox1_ItemCheck_1(object sender, ItemCheckEventArgs e)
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
                mSurveyHeader_SurveyModes = SurveyModes.ToArray(); ;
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
