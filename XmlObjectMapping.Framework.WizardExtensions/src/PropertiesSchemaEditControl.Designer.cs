namespace XmlObjectMapping.Framework.WizardExtensions
{
    partial class PropertiesSchemaEditControl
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
            this.dgvPropertiesSchema = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPropertiesSchema)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(3, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(600, 17);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Properties to generate; the property name and data type can be changed:";
            // 
            // dgvPropertiesSchema
            // 
            this.dgvPropertiesSchema.AllowUserToAddRows = false;
            this.dgvPropertiesSchema.AllowUserToDeleteRows = false;
            this.dgvPropertiesSchema.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPropertiesSchema.Location = new System.Drawing.Point(6, 35);
            this.dgvPropertiesSchema.Name = "dgvPropertiesSchema";
            this.dgvPropertiesSchema.Size = new System.Drawing.Size(1150, 455);
            this.dgvPropertiesSchema.TabIndex = 1;
            // 
            // PropertiesSchemaEditControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.dgvPropertiesSchema);
            this.Name = "PropertiesSchemaEditControl";
            this.Size = new System.Drawing.Size(1163, 500);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPropertiesSchema)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.DataGridView dgvPropertiesSchema;
    }
}
