namespace XmlObjectMapping.Framework.WizardExtensions.XML_Entity_CSharp_Visual_Item_Creator
{
    partial class FileTypeAcceptControl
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
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            this.lblTitle = new System.Windows.Forms.Label();
            this.rbXml = new System.Windows.Forms.RadioButton();
            this.rbXsd = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(3, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(400, 17);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Choose the type of the files to generate classes from:";
            // 
            // rbXml
            // 
            this.rbXml.AutoSize = true;
            this.rbXml.Checked = true;
            this.rbXml.Location = new System.Drawing.Point(20, 45);
            this.rbXml.Name = "rbXml";
            this.rbXml.Size = new System.Drawing.Size(200, 21);
            this.rbXml.TabIndex = 1;
            this.rbXml.TabStop = true;
            this.rbXml.Text = "&XML files";
            this.rbXml.UseVisualStyleBackColor = true;
            // 
            // rbXsd
            // 
            this.rbXsd.AutoSize = true;
            this.rbXsd.Location = new System.Drawing.Point(20, 75);
            this.rbXsd.Name = "rbXsd";
            this.rbXsd.Size = new System.Drawing.Size(200, 21);
            this.rbXsd.TabIndex = 2;
            this.rbXsd.Text = "XS&D files";
            this.rbXsd.UseVisualStyleBackColor = true;
            // 
            // FileTypeAcceptControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.rbXml);
            this.Controls.Add(this.rbXsd);
            this.Name = "FileTypeAcceptControl";
            this.Size = new System.Drawing.Size(1163, 500);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.RadioButton rbXml;
        private System.Windows.Forms.RadioButton rbXsd;
    }
}
