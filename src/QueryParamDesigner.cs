using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RESTAPITestBed
{
    /// <summary>
    /// Lets the user add free name and value rows, which the caller appends to the URL as query
    /// parameters.
    /// </summary>
    public partial class QueryParamDesigner : UserControl
    {
        public QueryParamDesigner()
        {
            InitializeComponent();
        }

        public string Title
        {
            get
            {
                return labelTitle.Text;
            }
            set
            {
                labelTitle.Text = value;
            }
        }

        /// <summary>
        /// One pair for each row whose name is filled, in the order the rows were added.
        /// </summary>
        public List<KeyValuePair<string, string>> Parameters
        {
            get
            {
                List<KeyValuePair<string, string>> parameters = new List<KeyValuePair<string, string>>();
                foreach (NameValueEditor row in panelRows.Controls)
                {
                    if (row.Name.Length > 0)
                        parameters.Add(new KeyValuePair<string, string>(row.Name, row.Value));
                }
                return parameters;
            }
        }

        /// <summary>
        /// Raised whenever a row changes.
        /// </summary>
        public event EventHandler Changed;

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            NameValueEditor row = new NameValueEditor();
            row.Changed += row_Changed;
            panelRows.Controls.Add(row);
            row.FocusEditor();
        }

        private void row_Changed(object sender, EventArgs e)
        {
            if (Changed != null)
            {
                Changed(this, null);
            }
        }
    }
}
