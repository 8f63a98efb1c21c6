namespace RESTAPITestBed
{
    partial class NameValueEditor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.textName = new System.Windows.Forms.TextBox();
            this.textValue = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textName
            // 
            this.textName.Location = new System.Drawing.Point(3, 0);
            this.textName.Name = "textName";
            this.textName.Size = new System.Drawing.Size(168, 20);
            this.textName.TabIndex = 1;
            this.textName.TextChanged += new System.EventHandler(this.textName_TextChanged);
            // 
            // textValue
            // 
            this.textValue.Location = new System.Drawing.Point(197, 0);
            this.textValue.Name = "textValue";
            this.textValue.Size = new System.Drawing.Size(168, 20);
            this.textValue.TabIndex = 3;
            this.textValue.TextChanged += new System.EventHandler(this.textValue_TextChanged);
            // 
            // NameValueEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textValue);
            this.Controls.Add(this.textName);
            base.Name = "NameValueEditor";
            this.Size = new System.Drawing.Size(404, 24);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox textName;
        private System.Windows.Forms.TextBox textValue;
    }
}
