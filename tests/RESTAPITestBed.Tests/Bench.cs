using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using StandInApi;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RESTAPITestBed.Tests
{
    /// <summary>
    /// Drives the real Form1 on one UI thread, against the stand-in API on a free loopback port.
    /// </summary>
    static class Bench
    {
        public static readonly string ServerUrl;
        /// <summary>
        /// Only the UI thread takes from this queue; Windows Forms controls belong to the thread
        /// that created them.
        /// </summary>
        static readonly BlockingCollection<Action> sWork = new BlockingCollection<Action>();

        static Bench()
        {
            // GetConsumingEnumerable blocks while the queue is empty and CompleteAdding is never
            // called, so the loop lasts for the whole test process; IsBackground lets the process
            // exit anyway.
            var ui = new Thread(() => { foreach (Action work in sWork.GetConsumingEnumerable()) work(); }) { IsBackground = true };
            // Must be set before Start; Windows Forms controls such as WebBrowser need a
            // single-threaded apartment.
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            new StandInServer(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json")).Start(port);
            ServerUrl = "http://localhost:" + port;
        }

        /// <summary>
        /// Opens a Form1 as a user would, types the server URL, user and password, and runs the test on it.
        /// </summary>
        public static void Run(Action<Form1> inTest, string inPassword = "demo")
        {
            // Exceptions are caught on the UI thread and rethrown on the test thread, where xUnit
            // sees them.
            Exception error = null;
            var done = new ManualResetEventSlim();
            sWork.Add(() =>
            {
                try
                {
                    using (var form = new Form1())
                    {
                        form.Show();
                        Get(form, "textboxServerURL").Text = ServerUrl;
                        Get(form, "textboxUsername").Text = "demo";
                        Get(form, "textboxPassword").Text = inPassword;
                        // The form sits in a using block, so it is disposed even when the test
                        // throws.
                        inTest(form);
                    }
                }
                catch (Exception e)
                {
                    error = e;
                }
                // Set after the catch, so every outcome releases the waiting test thread.
                done.Set();
            });
            // If a modal dialog blocks the UI thread, the test fails after two minutes instead of
            // hanging, but the UI thread stays blocked, so work queued later never starts.
            Assert.True(done.Wait(TimeSpan.FromMinutes(2)), "the window did not answer (a message box?)");
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static Control Get(Form inForm, string inName)
        {
            // Single throws when the name is missing or is used by more than one control.
            return inForm.Controls.Find(inName, true).Single();
        }

        public static object Call(object inTarget, string inMethod, params object[] inArgs)
        {
            // The argument array is passed to Invoke as it is, so out and ref values come back in
            // it; FeatureTests reads GetActionUrl's first argument that way.
            var method = inTarget.GetType().GetMethod(inMethod, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return method.Invoke(inTarget, inArgs);
        }

        public static object Field(object inTarget, string inField)
        {
            // Only non-public instance fields declared on the runtime type itself are found, not
            // private fields of base classes.
            return inTarget.GetType().GetField(inField, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(inTarget);
        }

        public static void Open(Form1 inForm, string inLinkText)
        {
            // Calls the protected OnClick of the link whose text matches exactly, raising Click as
            // a user's click would.
            Call(Get(inForm, "panelActionList").Controls.Cast<Control>().Single(l => l.Text == inLinkText), "OnClick", EventArgs.Empty);
        }

        /// <summary>
        /// The input of a generated page for the named parameter.
        /// </summary>
        public static Control Input(Form1 inForm, string inParameter)
        {
            // Each parameter's panel holds its label first and its input second; the label text
            // cut at the first '*' or space must equal the name, as "surveyID*" gives "surveyID".
            return Get(inForm, "tabPageGeneratedLinks").Controls.OfType<Panel>().Single(p => p.Controls[0].Text.Split('*', ' ')[0] == inParameter).Controls[1];
        }

        public static void Check(Form1 inForm, string inList, params string[] inItems)
        {
            var list = (CheckedListBox)Get(inForm, inList);
            foreach (string item in inItems)
                list.SetItemChecked(list.Items.IndexOf(item), true);
        }

        public static string Preview(Form1 inForm)
        {
            return Get(inForm, "textPreviewUrl").Text;
        }

        public static JToken Execute(Form1 inForm)
        {
            ((Button)Get(inForm, "btnExecute")).PerformClick();
            // Reads the response box right after PerformClick returns, so the click handler must
            // already have filled it with JSON, or Parse throws.
            return JToken.Parse(Get(inForm, "textboxResponse").Text);
        }
    }
}
