namespace XmlObjectMapping.Framework.WizardExtensions
{
    partial class XmlInfoGetterControl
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblSeparator = new System.Windows.Forms.Label();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.stageControlClassGenerator = new XmlObjectMapping.Framework.WizardExtensions.GeneratingClassesControl();
            this.stageControlPropertiesSchemaEditor = new XmlObjectMapping.Framework.WizardExtensions.PropertiesSchemaEditControl();
            this.stageControlClassSchemaEditor = new XmlObjectMapping.Framework.WizardExtensions.ClassSchemaEditControl();
            this.stageControlFileAcceptance = new XmlObjectMapping.Framework.WizardExtensions.FileAcceptanceControl();
            this.stageControlFileTypeAcceptance = new XmlObjectMapping.Framework.WizardExtensions.XML_Entity_CSharp_Visual_Item_Creator.FileTypeAcceptControl();
            this.generatingClassesControl = new XmlObjectMapping.Framework.WizardExtensions.GeneratingClassesControl();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1056, 527);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(128, 39);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblSeparator
            // 
            this.lblSeparator.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSeparator.Location = new System.Drawing.Point(1, 514);
            this.lblSeparator.Name = "lblSeparator";
            this.lblSeparator.Size = new System.Drawing.Size(1189, 5);
            this.lblSeparator.TabIndex = 1;
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(923, 527);
            this.btnNext.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(128, 39);
            this.btnNext.TabIndex = 0;
            this.btnNext.Text = "&Next >>";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnBack
            // 
            this.btnBack.Location = new System.Drawing.Point(789, 527);
            this.btnBack.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(128, 39);
            this.btnBack.TabIndex = 0;
            this.btnBack.Text = "<< &Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // stageControlClassGenerator
            // 
            this.stageControlClassGenerator.Location = new System.Drawing.Point(15, 9);
            this.stageControlClassGenerator.Margin = new System.Windows.Forms.Padding(5);
            this.stageControlClassGenerator.Name = "stageControlClassGenerator";
            this.stageControlClassGenerator.Size = new System.Drawing.Size(1163, 502);
            this.stageControlClassGenerator.TabIndex = 6;
            // 
            // stageControlPropertiesSchemaEditor
            // 
            this.stageControlPropertiesSchemaEditor.Location = new System.Drawing.Point(16, 11);
            this.stageControlPropertiesSchemaEditor.Margin = new System.Windows.Forms.Padding(5);
            this.stageControlPropertiesSchemaEditor.Name = "stageControlPropertiesSchemaEditor";
            this.stageControlPropertiesSchemaEditor.Size = new System.Drawing.Size(1161, 500);
            this.stageControlPropertiesSchemaEditor.TabIndex = 5;
            // 
            // stageControlClassSchemaEditor
            // 
            this.stageControlClassSchemaEditor.ClassSchemaList = null;
            this.stageControlClassSchemaEditor.Location = new System.Drawing.Point(15, 11);
            this.stageControlClassSchemaEditor.Margin = new System.Windows.Forms.Padding(5);
            this.stageControlClassSchemaEditor.Name = "stageControlClassSchemaEditor";
            this.stageControlClassSchemaEditor.Size = new System.Drawing.Size(1163, 500);
            this.stageControlClassSchemaEditor.TabIndex = 4;
            // 
            // stageControlFileAcceptance
            // 
            this.stageControlFileAcceptance.BackColor = System.Drawing.Color.Transparent;
            this.stageControlFileAcceptance.Location = new System.Drawing.Point(15, 14);
            this.stageControlFileAcceptance.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.stageControlFileAcceptance.Name = "stageControlFileAcceptance";
            this.stageControlFileAcceptance.Size = new System.Drawing.Size(1164, 500);
            this.stageControlFileAcceptance.TabIndex = 3;
            this.stageControlFileAcceptance.Type = XmlObjectMapping.Framework.WizardExtensions.FileType.None;
            // 
            // stageControlFileTypeAcceptance
            // 
            this.stageControlFileTypeAcceptance.BackColor = System.Drawing.Color.Transparent;
            this.stageControlFileTypeAcceptance.Location = new System.Drawing.Point(16, 11);
            this.stageControlFileTypeAcceptance.Margin = new System.Windows.Forms.Padding(5);
            this.stageControlFileTypeAcceptance.Name = "stageControlFileTypeAcceptance";
            this.stageControlFileTypeAcceptance.Size = new System.Drawing.Size(1163, 500);
            this.stageControlFileTypeAcceptance.TabIndex = 2;
            // 
            // generatingClassesControl
            // 
            this.generatingClassesControl.Location = new System.Drawing.Point(12, 8);
            this.generatingClassesControl.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.generatingClassesControl.Name = "generatingClassesControl";
            this.generatingClassesControl.Size = new System.Drawing.Size(1169, 502);
            this.generatingClassesControl.TabIndex = 7;
            // 
            // XmlInfoGetterControl
            // 
            this.AcceptButton = this.btnNext;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1195, 575);
            this.Controls.Add(this.lblSeparator);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.stageControlClassGenerator);
            this.Controls.Add(this.stageControlPropertiesSchemaEditor);
            this.Controls.Add(this.stageControlClassSchemaEditor);
            this.Controls.Add(this.stageControlFileAcceptance);
            this.Controls.Add(this.stageControlFileTypeAcceptance);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "XmlInfoGetterControl";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Generate C# classes from your XML files";
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblSeparator;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnBack;
        private XML_Entity_CSharp_Visual_Item_Creator.FileTypeAcceptControl stageControlFileTypeAcceptance;
        private FileAcceptanceControl stageControlFileAcceptance;
        private ClassSchemaEditControl stageControlClassSchemaEditor;
        private PropertiesSchemaEditControl stageControlPropertiesSchemaEditor;
        private GeneratingClassesControl stageControlClassGenerator;
        private GeneratingClassesControl generatingClassesControl;

    }
}
