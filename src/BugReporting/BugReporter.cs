using System.Collections.Specialized;
using System.Net;
using ZalroRex.Properties;

namespace ZalroRex.BugReporting {
    /// <summary>
    /// Sends bug reports to the report server named by the BugReportUrl setting.
    /// </summary>
    public class BugReporter {
        /// <summary>
        /// Posts the report and its subject as a form and blocks until the server answers;
        /// throws a WebException when the server can't be reached or refuses the report.
        /// </summary>
        public void ReportBug(string report, string subject) {
            using (WebClient client = new WebClient()) {
                NameValueCollection form = new NameValueCollection();
                form.Add("subject", subject);
                form.Add("report", report);
                client.UploadValues(Settings.Default.BugReportUrl, form);
            }
        }
    }
}
