/*
 * Shows the property outlines in a grid bound directly to the list, so edits in the grid change
 * the list's items in place. ValidateStage first commits the cell still being edited, then fails
 * if any property lacks a name or a data type.
 */
namespace XmlObjectMapping.Framework.WizardExtensions
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Wizard stage showing one row per property to generate; the property name and data type
    /// can be changed.
    /// </summary>
    public partial class PropertiesSchemaEditControl : UserControl, IStageControl
    {
        private List<XClassPropertiesSchema> propertiesSchemaList;

        public PropertiesSchemaEditControl()
        {
            this.InitializeComponent();
        }

        public List<XClassPropertiesSchema> PropertiesSchemaList
        {
            get
            {
                return this.propertiesSchemaList;
            }

            set
            {
                this.propertiesSchemaList = value;
                this.dgvPropertiesSchema.DataSource = value;
                foreach (DataGridViewColumn column in this.dgvPropertiesSchema.Columns)
                {
                    // Columns are generated from the bound type's properties when DataSource is
                    // set, so this loop has to run after that assignment. Every column except
                    // PropertyName and DataType is made read-only.
                    column.ReadOnly = column.DataPropertyName != "PropertyName" && column.DataPropertyName != "DataType";
                }
            }
        }

        public bool ValidateStage()
        {
            this.dgvPropertiesSchema.EndEdit();
            bool isValid = !this.propertiesSchemaList.Any(m => string.IsNullOrWhiteSpace(m.PropertyName) || string.IsNullOrWhiteSpace(m.DataType));
            if (!isValid)
            {
                MessageBox.Show("Every property needs a name and a data type.", "XOM");
            }
            return isValid;
        }
    }
}
