namespace XmlObjectMapping.Framework.WizardExtensions
{
    partial class GeneratingClassesControl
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
            this.lblStatus = new System.Windows.Forms.Label();
            this.pbGeneration = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(3, 10);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(1150, 17);
            this.lblStatus.TabIndex = 0;
            this.lblStatus.Text = "Generating classes...";
            // 
            // pbGeneration
            // 
            this.pbGeneration.Location = new System.Drawing.Point(6, 40);
            this.pbGeneration.Name = "pbGeneration";
            this.pbGeneration.Size = new System.Drawing.Size(1150, 30);
            this.pbGeneration.TabIndex = 1;
            // 
            // GeneratingClassesControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.pbGeneration);
            this.Name = "GeneratingClassesControl";
            this.Size = new System.Drawing.Size(1163, 502);
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.ProgressBar pbGeneration;
    }
}
