/*
 * Starts the form after raising the HTTP connection limit and requesting TLS 1.2.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace RESTAPITestBed
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Math.Max only raises the limit: 2 becomes 177, while 200 stays 200.
            System.Net.ServicePointManager.DefaultConnectionLimit = Math.Max(System.Net.ServicePointManager.DefaultConnectionLimit, 177);
            try
            {
                // Assigning replaces the allowed protocols; the empty catch lets startup continue
                // if this is rejected.
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            }
            catch { }

            Application.Run(new Form1());
        }
    }
}
