/*
 * Builds the list of API actions the form offers, one ApiAction per entry, most named by an
 * endpoint path and carrying their parameters, fixed value choices and sample request bodies.
 * GenerateActions is an iterator, so each ApiAction is created only when the caller's enumeration
 * reaches it. The assignments to the form's m-prefixed fields happen at that same point, not up
 * front. Enumerating again builds fresh instances and overwrites those fields. The nested enums
 * feed EnumToOptions, whose result is passed where byColumn gets a literal list of strings.
 */
using RestSharp;
using System;
using System.Collections.Generic;
using System.Web;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Security.Cryptography;
using System.Collections;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace RESTAPITestBed
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Passed to EnumToOptions for the GroupBy parameter of Account/GetUsageByPeriod, so
        /// changing its members changes that parameter's five choices.
        /// </summary>
        public enum eBillingAccountGroupBy { Year, Quarter, Month, Week, Day };
        /// <summary>
        /// Passed to EnumToOptions for the GroupType parameter of
        /// Account/GetResultAttachmentSummary.
        /// </summary>
        public enum eResultAttachmentSummaryGroup {Month, MonthSurvey, MonthType}

        /// <summary>
        /// Supplies the LinkType choices of CAWI/Links.
        /// </summary>
        public enum eCAWILinkType { AccessAll, Manual, AnonymousUnique, AnonymousUniqueAccessed }
        
        /// <summary>
        /// Supplies the Status choices of both CAWI link actions at the end of the list.
        /// </summary>
        public enum eCAWIStatus { NotStarted, Canceled, Completed, Filtered, Partial, IncompleteSubjectDeleted }

        /// <summary>
        /// Members take default numbering from zero: Active is 0, NonActive 1, Completed 2.
        /// </summary>
        enum eTaskBatchStatus
        {
            Active,
            NonActive,
            Completed
        }

        public enum eTaskType
        {
            Assigned,
            UserInitiated, 
            Alternative
        }

        /// <summary>
        /// The names match, in the same order, the Status choices written into the Tasks/Task
        /// sample body; by default numbering New is 0 and CanceledBySubject is 7.
        /// </summary>
        public enum eTaskStatus
        {
            New, 
            InProgress, 
            Assigned, 
            CancelRequest,
            Completed,
            Canceled,
            ReturnToSurveyor,
            CanceledBySubject
        }

        /// <summary>
        /// The names match the Modes choices in the Surveys/FindSurvey sample body; Draft is 0
        /// through Closed 3, and the trailing comma after Closed is allowed by C#.
        /// </summary>
        enum eSurveyMode
        {
            Draft,
            Test,
            Production,
            Closed,
        }
        /// <summary>
        /// Numbering starts at 1, so InternalProcess1 is 2, InternalProcess2 is 3, MoveToReports is
        /// 4 and FilledByNonAssignedSurveyor is 13; no member has 0, so default(eSubjectStatus)
        /// matches no name.
        /// </summary>
        enum eSubjectStatus
        {
            ObservationGood  =1,
            InternalProcess1 , 
            InternalProcess2 ,
            MoveToReports,
            PendingReview ,
            ObservationInProgress,
            Canceled,
            OfficeHandeling,
            ReturnedToObserver,
            Expired,
            InternalApproved,
            ObserverHandling,
            FilledByNonAssignedSurveyor
        }


        /// <summary>
        /// Yields actions in the order consumers see them, with the four example entries first. A
        /// caller that stops early leaves the later fields unassigned.
        /// </summary>
        IEnumerable<ApiAction> GenerateActions()
        {
            // The field is set before the yield, so a caller that has just received this item can
            // already reach it through mQuotasFullTest.
            mQuotasFullTest = new ApiAction("Quotas/*Handling Example", false);
            yield return mQuotasFullTest;
            mDownloadInterviewsTest = new ApiAction("Interviews/*Download All Example", false);
            yield return mDownloadInterviewsTest;
            mSimpleExportInterviewsTest = new ApiAction("Interview/*Simple Export All Example", false);
            yield return mSimpleExportInterviewsTest;
            mInterviewDataTest = new ApiAction("Interviews/*Download All Survey Interview Data Example", false);
            yield return mInterviewDataTest;

            // Only surveyID is given without a type; the three flags are typed bool with a
            // trailing true, the same shape used for the other optional switches further down.
            yield return new ApiAction("Quotas/GetSurveyQuotasStatus", false,true, new ApiParameter("surveyID"),new ApiParameter("withQAResp", typeof(bool), true),new ApiParameter("includeBucketNames", typeof(bool), true),new ApiParameter("onlyCaptured", typeof(bool), true));
            yield return new ApiAction("Quotas/GetSurveyQuotasStructure", false,true, new ApiParameter("surveyID"),new ApiParameter("includeColumns", typeof(bool), true));


            yield return new ApiAction("ProjectSurveys", false,new ApiParameter("projectID"));
            yield return new ApiAction("Test", false);
            yield return new ApiAction("Version", false);

            yield return  new ApiAction("Surveys", false, new ApiParameter("surveyID")) ;
            yield return new ApiAction("Surveys/GetSurveyXML", false, new ApiParameter("surveyID"));
            // The object initializer runs after the constructor, so IsOptional is set on the
            // finished parameter; byColumn may only be Uploaded or LastModified.
            yield return new ApiAction("Surveys/GetActiveSurveys", false,true, new ApiParameter("daysBack", typeof(int)), new ApiParameter("byColumn", new List<string>{"Uploaded", "LastModified"}) {IsOptional = true} );
            // A regular string, so line breaks are written as \r\n escapes. Each angle-bracket
            // entry describes its field, and PartialName needs at least two letters when given.
            yield return new ApiAction("Surveys/FindSurvey", Method.POST,false, new APIBody("{ \r\n\"PartialName\": \"<optional, name to look for, must be at least two letters>\",\r\n\"Modes\":[\"<optional, an array of Draft, Test, Production or Closed>\"],\r\n\"OnlyProductionInterviews\": \"<boolean, optional>\"}"));

            // These four are kept in fields and declared with no parameters here.
            mSurveyHeaderAction = new ApiAction("Surveys/GetSurveyHeaderReport", false);
            yield return mSurveyHeaderAction;
            mSurveyInterviewIdsAction = new ApiAction("SurveyInterviewIDs", false);
            yield return mSurveyInterviewIdsAction;
            mTaskBatchesIdsAction = new ApiAction("Tasks/TaskBatchesIDs", false);
            yield return mTaskBatchesIdsAction;
            mTaskIdsAction = new ApiAction("Tasks/TaskIDs", false);
            yield return mTaskIdsAction;


            // The plural parameter names take several IDs in one value.
            yield return new ApiAction("Tasks/TaskBatchesData", false,false, new ApiParameter("batchIDs"));
            yield return new ApiAction("Tasks/TaskData", false,false, new ApiParameter("taskIDs"));

            // In this verbatim string each doubled quote stands for one quote. The two Locations
            // entries are concrete samples, and the unquoted placeholder after LocationStoreID
            // must be replaced by a number before the text parses as JSON.
            yield return new ApiAction("Tasks/Batches", Method.POST,false, new APIBody(@"{
  ""ProjectID"":""<ProjectID Guid>"",
  ""Name"":""Batch Test"",
  ""StartDate"":""2020-10-01"",
  ""DueDate"":""2020-11-01"",
  ""Description"":""This is the description"",
  ""SurveyID"":""<Assigned Survey Guid, can be left blank>"",
  ""LocationStoreID"":<ID, int>,
  ""Locations"":[
      {
        ""LocationID"":2,
        ""NumberOfVisits"":1,
        ""DoNotAssignFilter"":false,
        ""CancelTaskIfCanceled"":false
      },
      {
        ""LocationID"":3,
        ""NumberOfVisits"":2,
        ""DoNotAssignFilter"":false,
        ""CancelTaskIfCanceled"":true
      }
    ]  
}"));
            // Combines a projectID parameter with an array body. The first two entries are
            // concrete updates, and the third lists each field with its status, where only TaskID
            // is mandatory.
            yield return new ApiAction("Tasks/Task", Method.PUT,true, new ApiParameter("projectID"), new APIBody(@"[
  {
    ""TaskID"":1633,
    ""SurveyID"":""survey guid"",
    ""Surveyor"":""b5000188-3d94-47fd-9bf5-9108676a1975/Surveyor12""
  },
  {
    ""TaskID"":1634,
    ""DueDate"":""2018-11-11"",
    ""Status"":""ReturnToSurveyor""
  }
  ,
  {
    ""TaskID"":<int, mandatory>,
    ""Surveyor"":""<user id, optional>""
	""Status"":""<optional, one of: New,InProgress,Assigned,CancelRequest,Completed,Canceled,ReturnToSurveyor,CanceledBySubject"",
	""SurveyID"":""<Guid, optional>"",
	""StartDate"":""<date string, optional>"",
	""DueDate"":""<date string, optional>"",    
    ""CancelTaskIfCanceled"":<boolean, optional>,
	""DoNotAssignFilter"":<boolean, optional>,    
  }
]
"));


            // Needs subjectIDs, surveyID and the two bool switches; the remaining seven parameters
            // carry a trailing true like the other optional ones.
            yield return new ApiAction("SurveyInterviewData", false,true, new ApiParameter("subjectIDs"), new ApiParameter("surveyID"), new ApiParameter("onlyHeaders", typeof(bool)), new ApiParameter("includeNulls", typeof(bool)), new ApiParameter("variableNames", true), new ApiParameter("flattenChapters", typeof(bool), true), new ApiParameter("noAnswerData", typeof(bool), true),new ApiParameter("cmdLine", typeof(string), true),new ApiParameter("userIDs", typeof(string), true),new ApiParameter("groupIDs", typeof(string), true));
            yield return new ApiAction("SurveyInterviewData/InterviewLog", false,true, new ApiParameter("subjectID"));
            // Passes Method.GET explicitly and names the attachment by both subjectID and
            // attachID.
            yield return new ApiAction("SurveyInterviewData/Attachment", Method.GET,true, new ApiParameter("subjectID"), new ApiParameter("attachID"));
            // Both bounds of the last-modified window are typed DateTime.
            yield return new ApiAction("SurveyInterviewIDsByLastModified", false, true, new ApiParameter("surveyID"), new ApiParameter("lastModifiedStart", typeof(DateTime)), new ApiParameter("lastModifiedEnd", typeof(DateTime)));
            
            
            // The three Simple exports share surveyID, subjectIDs and most switches; only this one
            // adds includeSurveyHeader and includeAttachments.
            yield return new ApiAction("SimpleExport", false, true, new ApiParameter("surveyID"), new ApiParameter("subjectIDs"), new ApiParameter("dontCreateEmptyColumns", typeof(bool), true), new ApiParameter("includeNulls", typeof(bool), true), new ApiParameter("variableNames", true), new ApiParameter("includeSurveyHeader", typeof(bool), true), new ApiParameter("includeAttachments", typeof(bool), true), new ApiParameter("noAnswerData", typeof(bool), true), new ApiParameter("cmdLine", typeof(string), true));
            yield return new ApiAction("SimpleCSVExport", false, true, new ApiParameter("surveyID"), new ApiParameter("subjectIDs"), new ApiParameter("dontCreateEmptyColumns", typeof(bool), true), new ApiParameter("includeNulls", typeof(bool), true), new ApiParameter("variableNames", true), new ApiParameter("noAnswerData", typeof(bool), true), new ApiParameter("cmdLine", typeof(string), true));
            yield return new ApiAction("SimpleTabExport", false, true, new ApiParameter("surveyID"), new ApiParameter("subjectIDs"), new ApiParameter("dontCreateEmptyColumns", typeof(bool), true), new ApiParameter("includeNulls", typeof(bool), true), new ApiParameter("variableNames", true), new ApiParameter("noAnswerData", typeof(bool), true), new ApiParameter("cmdLine", typeof(string), true));
            // Takes just the survey, unlike the per-subject exports above it.
            yield return new ApiAction("SimpleSurveyExport", false, true, new ApiParameter("surveyID"));

            yield return new ApiAction("Customers", false); 
            yield return new ApiAction("CustomerProjects", false, new ApiParameter("customerID"));

            // subjectIDs here carries several subjects in one value, as in the export entries.
            yield return new ApiAction("OperationData", false, true, new ApiParameter("subjectIDs"));
            yield return new ApiAction("Admin/GetUserDetails", false, true, new ApiParameter("userIDs"));

            yield return new ApiAction("Admin/AddSurveyorUser", true, new ApiParameter("userName"), new ApiParameter("password"), new ApiParameter("externalRefID", true));
            yield return new ApiAction("Admin/DeleteSurveyorUser", true, new ApiParameter("userName"));
            yield return new ApiAction("Admin/AssignSurveyorUserToProject", true, new ApiParameter("userName"), new ApiParameter("projectID"));
            yield return new ApiAction("Admin/UnassignSurveyorUserFromProject", true, new ApiParameter("userName"), new ApiParameter("projectID"));
            // Group membership is keyed by userID and groupID, while the surveyor entries above
            // use userName.
            yield return new ApiAction("Admin/AddUserToGroup", true, true, new ApiParameter("userID"), new ApiParameter("groupID"));
            yield return new ApiAction("Admin/RemoveUserFromGroup", true, true, new ApiParameter("userID"), new ApiParameter("groupID"));

            yield return new ApiAction("Admin/GetSurveyorUsers", false);
            yield return new ApiAction("Admin/GetProjectSurveyorUsers", false, new ApiParameter("projectID"), new ApiParameter("directAssociationsOnly", typeof(bool), true));

            yield return new ApiAction("Admin/GetSurveyorGroups", false);
            yield return new ApiAction("Admin/GetProjectSurveyorGroups", false, new ApiParameter("projectID"));

            yield return new ApiAction("Admin/GetStudioUsers", false);
            yield return new ApiAction("Admin/GetStudioGroups", false);
            yield return new ApiAction("Admin/GetGroupUsers", false, new ApiParameter("groupID"));

            yield return new ApiAction("Projects/CreateCustomer", true, new ApiParameter("displayName"), new ApiParameter("latinName"), new ApiParameter("description", true));
            yield return new ApiAction("Projects/CreateProject", true, new ApiParameter("customerID"), new ApiParameter("name"), new ApiParameter("description", true));
            // KeepSharedAttachments is an optional bool; surveyID and targetProjectID name the
            // source survey and the destination project.
            yield return new ApiAction("Projects/CloneSurvey", true, new ApiParameter("surveyID"), new ApiParameter("targetProjectID"), new ApiParameter("KeepSharedAttachments", typeof(bool), true));

            // newStatus offers choices built from three members, InternalProcess1 (2),
            // InternalProcess2 (3) and MoveToReports (4) by the numbering of eSubjectStatus.
            yield return new ApiAction("Subjects/ChangeStatus", true, new ApiParameter("surveyID"), new ApiParameter("subjectID"), new ApiParameter("newStatus", EnumToOptions(typeof(eSubjectStatus), eSubjectStatus.InternalProcess1, eSubjectStatus.InternalProcess2, eSubjectStatus.MoveToReports)));
            yield return new ApiAction("Subjects/ChangeSurveyor", true, new ApiParameter("surveyID"), new ApiParameter("subjectID"), new ApiParameter("userName"));
            // Kept in mSubjectStats so the form can reach this action after enumeration.
            mSubjectStats = new ApiAction("Subjects/ProgressReport", false);
            yield return mSubjectStats;

            // Held in a local so the initializer can set AllowQueryParam and
            // QueryParamsDescription before the item is yielded.
            var rowAction = new ApiAction("SubjectStores/AddRow", true, new ApiParameter("storeID")) { AllowQueryParam = true, QueryParamsDescription = "Column Values" };
            yield return rowAction;    
            // A row is identified by its storeID together with userTag.
            yield return new ApiAction("SubjectStores/DeleteRow", true, new ApiParameter("storeID"), new ApiParameter("userTag")); 

            yield return new ApiAction("Account/GetCreditBalance", false);
            yield return new ApiAction("Account/GetStorageStatus", false);
            // The two dates carry a trailing true and sit beside the FilterByDates switch.
            yield return new ApiAction("Account/GetStorageUsageSummary", false, true, new ApiParameter("FilterByDates", typeof(bool)), new ApiParameter("StartDate", typeof(DateTime), true), new ApiParameter("EndDate", typeof(DateTime), true));
            // Year and Month are plain ints.
            yield return new ApiAction("Account/GetDetailedAccountBalance", false, true, new ApiParameter("Year", typeof(int)), new ApiParameter("Month", typeof(int)));
            // Both dates pass false explicitly, while GroupBy offers Year, Quarter, Month, Week
            // and Day from eBillingAccountGroupBy.
            yield return new ApiAction("Account/GetUsageByPeriod", false, true, new ApiParameter("StartDate", typeof(DateTime), false), new ApiParameter("EndDate", typeof(DateTime), false), new ApiParameter("GroupBy", EnumToOptions(typeof(eBillingAccountGroupBy)), true));
            yield return new ApiAction("Account/GetConnectorsBalance", false);
            yield return new ApiAction("Account/GetConnectorsUsageByPeriod", false, true, new ApiParameter("StartDate", typeof(DateTime), false), new ApiParameter("EndDate", typeof(DateTime), false));
            // SurveyIDs is one optional string, and GroupType offers Month, MonthSurvey and
            // MonthType.
            yield return new ApiAction("Account/GetResultAttachmentSummary", false, true, new ApiParameter("StartDate", typeof(DateTime), false), new  ApiParameter("EndDate", typeof(DateTime), false), new ApiParameter("SurveyIDs", typeof(string), true), new ApiParameter("GroupType", EnumToOptions(typeof(eResultAttachmentSummaryGroup)), true));

            // The date range is required; project, surveyors and groups are optional string
            // filters.
            yield return new ApiAction("GPSTracking/GetSurveyorsRoute", false, true, new ApiParameter("StartDate", typeof(DateTime)), new ApiParameter("EndDate", typeof(DateTime)), new ApiParameter("ProjectID", typeof(string), true), new ApiParameter("Surveyors", typeof(string), true), new ApiParameter("Groups", typeof(string), true));

            // LinkType offers the four eCAWILinkType names and Status offers the six eCAWIStatus
            // names; both are optional, as is Date.
            yield return new ApiAction("CAWI/Links", false, true, new ApiParameter("SurveyID", typeof(string)), new ApiParameter("LinkType", EnumToOptions(typeof(eCAWILinkType)), true), new ApiParameter("Date", typeof(DateTime), true) , new ApiParameter("Status", EnumToOptions(typeof(eCAWIStatus)), true));
            // Adds an int StoreID and an optional UniqueID string to the CAWI/Links parameters,
            // without LinkType.
            yield return new ApiAction("CAWI/LinksCAWIParticipants", false, true, new ApiParameter("SurveyID", typeof(string)),new ApiParameter("StoreID", typeof(int)), new ApiParameter("Date", typeof(DateTime), true), new ApiParameter("Status", EnumToOptions(typeof(eCAWIStatus)), true), new ApiParameter("UniqueID", typeof(string),true));
        }
    }
}
