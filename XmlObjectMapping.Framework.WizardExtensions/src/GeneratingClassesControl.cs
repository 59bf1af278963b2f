namespace XmlObjectMapping.Framework.WizardExtensions
{
    using System.Windows.Forms;

    /// <summary>
    /// Wizard stage showing the progress of the generation thread, one step per property, and
    /// then whether the classes were generated.
    /// </summary>
    public partial class GeneratingClassesControl : UserControl
    {
        public GeneratingClassesControl()
        {
            this.InitializeComponent();
        }

        public int Minimum
        {
            get
            {
                return this.pbGeneration.Minimum;
            }

            set
            {
                this.pbGeneration.Minimum = value;
            }
        }

        public int Maximum
        {
            get
            {
                return this.pbGeneration.Maximum;
            }

            set
            {
                this.pbGeneration.Maximum = value;
            }
        }

        /// <summary>
        /// The progress bar's value; one outside Minimum and Maximum throws.
        /// </summary>
        public int Step
        {
            get
            {
                return this.pbGeneration.Value;
            }

            set
            {
                this.pbGeneration.Value = value;
            }
        }

        public void ProcessFinished(bool result)
        {
            this.lblStatus.Text = result ? "The classes were generated. Click Finish to take the code." : "The classes could not be generated.";
        }
    }
}
