// The plain stand-in for the survey platform's API server, which cannot be had here: a small
// HttpListener that answers the calls the bench's examples read, from the surveys in data.json,
// and echoes every other call as it was received. It is not the real server.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace StandInApi
{
    public class StandInServer
    {
        const int kMaxIDs = 100;
        const int kSurveyFactor = 100000;

        private JObject mData;
        private HttpListener mListener;

        public StandInServer(string inDataFile)
        {
            mData = JObject.Parse(File.ReadAllText(inDataFile));
        }

        public void Start(int inPort)
        {
            mListener = new HttpListener();
            mListener.Prefixes.Add("http://localhost:" + inPort + "/");
            mListener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            mListener.Close();
        }

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8085;
            new StandInServer(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json")).Start(port);
            Console.WriteLine("Stand-in API listening on http://localhost:" + port + "/");
            Thread.Sleep(Timeout.Infinite);
        }

        private void Listen()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = mListener.GetContext();
                }
                catch (Exception)
                {
                    return; // Stop closed the listener
                }
                ThreadPool.QueueUserWorkItem(state => Answer(context));
            }
        }

        private void Answer(HttpListenerContext inContext)
        {
            HttpListenerRequest request = inContext.Request;
            int status = 200;
            JToken reply;
            string user = GetUser(request.Headers["Authorization"]);
            if (user == null)
                reply = Error(out status, 401, "Authorization has been denied for this request.");
            else
                reply = Route(request, user, out status);
            byte[] bytes = Encoding.UTF8.GetBytes(reply.ToString(Formatting.None));
            inContext.Response.StatusCode = status;
            inContext.Response.ContentType = "application/json; charset=utf-8";
            inContext.Response.ContentLength64 = bytes.Length;
            inContext.Response.OutputStream.Write(bytes, 0, bytes.Length);
            inContext.Response.Close();
        }

        /// <summary>
        /// The user of a basic authentication header that carries the configured user and
        /// password, else null.
        /// </summary>
        private string GetUser(string inHeader)
        {
            if (inHeader == null || !inHeader.StartsWith("Basic "))
                return null;
            string[] pair = Encoding.UTF8.GetString(Convert.FromBase64String(inHeader.Substring(6))).Split(new[] { ':' }, 2);
            bool known = pair.Length == 2 && pair[0] == (string)mData["User"] && pair[1] == (string)mData["Password"];
            return known ? pair[0] : null;
        }

        private JToken Route(HttpListenerRequest inRequest, string inUser, out int outStatus)
        {
            outStatus = 200;
            string path = inRequest.Url.AbsolutePath.Trim('/');
            var query = inRequest.QueryString;
            List<int> ids = (query["subjectIDs"] ?? "").Split(',').Select(s => { int id; return int.TryParse(s, out id) ? id : 0; }).Where(id => id > 0).ToList();
            JObject survey = Surveys().FirstOrDefault(s => (string)s["SurveyID"] == query["surveyID"]);
            switch (path)
            {
                case "SurveyInterviewIDs":
                    var surveyIDs = (query["surveyIDs"] ?? "").Split(',');
                    var found = Surveys().Where(s => surveyIDs.Contains((string)s["SurveyID"])).SelectMany(SubjectIDs);
                    return new JArray(found.Where(id => query["subjectIDs"] == null || ids.Contains(id)).Select(id => id.ToString()));
                case "OperationData":
                    if (ids.Count > kMaxIDs)
                        return Error(out outStatus, 400, "At most " + kMaxIDs + " subjectIDs are accepted.");
                    return new JArray(ids.Where(Known).Select(id => new JObject { ["SubjectID"] = id, ["SurveyID"] = SurveyOf(id)["SurveyID"], ["Surveyor"] = SurveyorOf(id) }));
                case "SimpleExport":
                    if (ids.Count > kMaxIDs)
                        return Error(out outStatus, 400, "At most " + kMaxIDs + " subjectIDs are accepted.");
                    var subjects = ids.Where(id => Known(id) && SurveyOf(id) == survey).Select(id => new JObject { ["SubjectID"] = id, ["Surveyor"] = SurveyorOf(id) });
                    return new JObject { ["SurveyID"] = query["surveyID"], ["Subjects"] = new JArray(subjects) };
                case "Quotas/GetSurveyQuotasStructure":
                    if (survey == null)
                        return Error(out outStatus, 404, "Unknown survey.");
                    return new JObject { ["SurveyID"] = survey["SurveyID"], ["Quotas"] = survey["Quotas"] };
                case "Quotas/GetSurveyQuotasStatus":
                    if (survey == null)
                        return Error(out outStatus, 404, "Unknown survey.");
                    return QuotasStatus(survey);
                default:
                    string body = new StreamReader(inRequest.InputStream, Encoding.UTF8).ReadToEnd();
                    var received = new JObject();
                    foreach (string name in query.AllKeys.Where(k => k != null))
                        received[name] = query[name];
                    return new JObject { ["Method"] = inRequest.HttpMethod, ["Path"] = inRequest.Url.AbsolutePath, ["Query"] = received,
                        ["Accept"] = inRequest.Headers["Accept"], ["ContentType"] = inRequest.ContentType, ["Body"] = body, ["User"] = inUser };
            }
        }

        private static JObject Error(out int outStatus, int inStatus, string inMessage)
        {
            outStatus = inStatus;
            return new JObject { ["Message"] = inMessage };
        }

        private IEnumerable<JObject> Surveys()
        {
            return mData["Surveys"].Children<JObject>();
        }

        /// <summary>
        /// Interview k of the s-th survey (both from 1) has the SubjectID s * kSurveyFactor + k.
        /// </summary>
        private IEnumerable<int> SubjectIDs(JObject inSurvey)
        {
            int s = Surveys().ToList().IndexOf(inSurvey) + 1;
            return Enumerable.Range(1, (int)inSurvey["Interviews"]).Select(k => s * kSurveyFactor + k);
        }

        private JObject SurveyOf(int inSubjectID)
        {
            return Surveys().ElementAtOrDefault(inSubjectID / kSurveyFactor - 1);
        }

        private bool Known(int inSubjectID)
        {
            JObject survey = SurveyOf(inSubjectID);
            return survey != null && inSubjectID % kSurveyFactor >= 1 && inSubjectID % kSurveyFactor <= (int)survey["Interviews"];
        }

        private static JToken Pick(IEnumerable<JToken> inList, int inSubjectID)
        {
            var items = inList.ToList();
            return items[(inSubjectID % kSurveyFactor - 1) % items.Count];
        }

        private string SurveyorOf(int inSubjectID)
        {
            return (string)Pick(SurveyOf(inSubjectID)["Surveyors"], inSubjectID);
        }

        /// <summary>
        /// One object a surveyor and bucket: how many of the survey's interviews that surveyor
        /// made in it. In each quota, interview k falls in bucket (k - 1) mod the bucket count.
        /// </summary>
        private JArray QuotasStatus(JObject inSurvey)
        {
            var counts = new Dictionary<Tuple<string, int>, int>();
            foreach (int id in SubjectIDs(inSurvey))
            {
                foreach (JToken quota in inSurvey["Quotas"])
                {
                    var key = Tuple.Create(SurveyorOf(id), (int)Pick(quota["Buckets"].Select(b => b["BucketID"]), id));
                    counts[key] = (counts.ContainsKey(key) ? counts[key] : 0) + 1;
                }
            }
            return new JArray(counts.Select(c => new JObject { ["UserName"] = c.Key.Item1, ["BucketID"] = c.Key.Item2, ["Count"] = c.Value }));
        }
    }
}
