namespace XmlObjectMapping.Framework.WizardExtensions
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Wizard stage showing one row per class to generate; only the class name can be changed.
    /// </summary>
    public partial class ClassSchemaEditControl : UserControl, IStageControl
    {
        private List<XClassSchema> classSchemaList;

        public ClassSchemaEditControl()
        {
            this.InitializeComponent();
        }

        public List<XClassSchema> ClassSchemaList
        {
            get
            {
                return this.classSchemaList;
            }

            set
            {
                this.classSchemaList = value;
                this.dgvClassSchema.DataSource = value;
                foreach (DataGridViewColumn column in this.dgvClassSchema.Columns)
                {
                    column.ReadOnly = column.DataPropertyName != "ClassName";
                }
            }
        }

        /// <summary>
        /// Properties are linked to their class by ClassName, so every name must be given and
        /// unique.
        /// </summary>
        public bool ValidateStage()
        {
            this.dgvClassSchema.EndEdit();
            string message = null;
            if (this.classSchemaList.Any(m => string.IsNullOrWhiteSpace(m.ClassName)))
            {
                message = "Every class needs a name.";
            }
            else if (this.classSchemaList.Select(m => m.ClassName).Distinct().Count() < this.classSchemaList.Count)
            {
                message = "Each class needs a name of its own.";
            }

            if (message != null)
            {
                MessageBox.Show(message, "XOM");
            }
            return message == null;
        }
    }
}
