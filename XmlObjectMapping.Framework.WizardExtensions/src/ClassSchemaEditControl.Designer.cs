namespace XmlObjectMapping.Framework.WizardExtensions
{
    partial class ClassSchemaEditControl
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
            this.dgvClassSchema = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvClassSchema)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(3, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(600, 17);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Classes to generate; the class name can be changed:";
            // 
            // dgvClassSchema
            // 
            this.dgvClassSchema.AllowUserToAddRows = false;
            this.dgvClassSchema.AllowUserToDeleteRows = false;
            this.dgvClassSchema.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvClassSchema.Location = new System.Drawing.Point(6, 35);
            this.dgvClassSchema.Name = "dgvClassSchema";
            this.dgvClassSchema.Size = new System.Drawing.Size(1150, 455);
            this.dgvClassSchema.TabIndex = 1;
            // 
            // ClassSchemaEditControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.dgvClassSchema);
            this.Name = "ClassSchemaEditControl";
            this.Size = new System.Drawing.Size(1163, 500);
            ((System.ComponentModel.ISupportInitialize)(this.dgvClassSchema)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.DataGridView dgvClassSchema;
    }
}
