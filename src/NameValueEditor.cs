/*
 * Pairs a name box and a value box in one control and turns an edit in either box into a single
 * Changed event.
 */
using System;
using System.Windows.Forms;

namespace RESTAPITestBed
{
    public partial class NameValueEditor : UserControl
    {
        public NameValueEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Without new, this hides Control.Name, so code using the editor as a Control, like the
        /// designer's base.Name, reads the control name, not the box text.
        /// </summary>
        public string Name
        {
            get
            {
                return textName.Text;
            }
            set
            {
                textName.Text = value;
            }
        }

        public string Value
        {
            get
            {
                return textValue.Text;
            }
            set
            {
                textValue.Text = value;
            }
        }

        /// <summary>
        /// Raised with null EventArgs, including when Name or Value is set in code.
        /// </summary>
        public event EventHandler Changed;
        private void textName_TextChanged(object sender, EventArgs e)
        {
            if (Changed != null)
            {
                Changed(this, null);
            }
        }

        private void textValue_TextChanged(object sender, EventArgs e)
        {
            if (Changed != null)
            {
                Changed(this, null);
            }
        }

        public void FocusEditor()
        {
            textName.Focus();
        }
    }
}
