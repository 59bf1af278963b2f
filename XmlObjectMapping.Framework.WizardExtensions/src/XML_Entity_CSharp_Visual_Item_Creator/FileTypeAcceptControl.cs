namespace XmlObjectMapping.Framework.WizardExtensions.XML_Entity_CSharp_Visual_Item_Creator
{
    using System.Windows.Forms;

    /// <summary>
    /// Wizard stage choosing whether the classes are generated from XML or from XSD files.
    /// </summary>
    public partial class FileTypeAcceptControl : UserControl, IStageControl
    {
        public FileTypeAcceptControl()
        {
            this.InitializeComponent();
        }

        public FileType SelectedFileType
        {
            get
            {
                return this.rbXsd.Checked ? FileType.XSD : FileType.XML;
            }
        }

        /// <summary>
        /// One of the two choices is always checked, so the stage is always valid.
        /// </summary>
        public bool ValidateStage()
        {
            return true;
        }
    }
}
