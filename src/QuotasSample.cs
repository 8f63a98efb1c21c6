using System.Collections.Generic;
using System.Text;
using System.Web;
using Newtonsoft.Json.Linq;

namespace RESTAPITestBed
{
    /// <summary>
    /// Renders the quota example page. Both inputs come from lower-cased replies, so every key
    /// read here is lower case.
    /// </summary>
    static class QuotasSample
    {
        /// <summary>
        /// One table per quota: a row per bucket with its column values and target, one column per
        /// surveyor with that surveyor's count for the bucket (0 when absent), and a total.
        /// </summary>
        public static string CreateHTML(Dictionary<string, Dictionary<int, JObject>> inBucketsBySurveyor, JObject inQuotaStructure)
        {
            StringBuilder html = new StringBuilder("<html><body>");
            foreach (JToken quota in inQuotaStructure["quotas"])
            {
                html.Append("<h2>" + HttpUtility.HtmlEncode((string)quota["name"]) + "</h2><table border=\"1\"><tr>");
                foreach (JToken column in quota["columns"])
                    html.Append("<th>" + HttpUtility.HtmlEncode((string)column) + "</th>");
                html.Append("<th>target</th>");
                foreach (string surveyor in inBucketsBySurveyor.Keys)
                    html.Append("<th>" + HttpUtility.HtmlEncode(surveyor) + "</th>");
                html.Append("<th>total</th></tr>");
                foreach (JToken bucket in quota["buckets"])
                {
                    html.Append("<tr>");
                    foreach (JToken value in bucket["values"])
                        html.Append("<td>" + HttpUtility.HtmlEncode((string)value) + "</td>");
                    html.Append("<td>" + bucket["target"] + "</td>");
                    int total = 0;
                    foreach (Dictionary<int, JObject> perBucket in inBucketsBySurveyor.Values)
                    {
                        JObject status;
                        int count = perBucket.TryGetValue((int)bucket["bucketid"], out status) ? (int)status["count"] : 0;
                        total += count;
                        html.Append("<td>" + count + "</td>");
                    }
                    html.Append("<td>" + total + "</td></tr>");
                }
                html.Append("</table>");
            }
            return html.Append("</body></html>").ToString();
        }
    }
}
