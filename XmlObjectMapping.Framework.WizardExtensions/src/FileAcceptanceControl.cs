/*
 * Keeps the chosen file paths in a set and shows each new one in the list box, so the set and the
 * list hold the same paths. A path added twice appears once, and Remove takes the selected path
 * out of both. Setting Type changes only the dialog's filter, not the paths already held.
 * ValidateStage passes once at least one path is held.
 */
namespace XmlObjectMapping.Framework.WizardExtensions
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    /// <summary>
    /// Wizard stage collecting the files that classes are generated from; Type picks the
    /// open-file dialog's filter.
    /// </summary>
    public partial class FileAcceptanceControl : UserControl, IStageControl
    {
        private FileType type;

        /// <summary>
        /// The default comparer is case-sensitive, so two spellings of one path that differ only in
        /// case are both kept. The set keeps no order, but the list box shows paths in the order
        /// they were added.
        /// </summary>
        private HashSet<string> filePathList = new HashSet<string>();

        public FileAcceptanceControl()
        {
            this.InitializeComponent();
        }

        public FileType Type
        {
            get
            {
                return this.type;
            }

            set
            {
                this.type = value;
                // Any value other than XML or XSD falls back to a filter showing all files.
                switch (value)
                {
                    case FileType.XML:
                        this.openFileDialog.Filter = "XML files (*.xml)|*.xml";
                        break;
                    case FileType.XSD:
                        this.openFileDialog.Filter = "XSD files (*.xsd)|*.xsd";
                        break;
                    default:
                        this.openFileDialog.Filter = "All files (*.*)|*.*";
                        break;
                }
            }
        }

        public HashSet<string> FilePathList
        {
            get
            {
                return this.filePathList;
            }
        }

        public bool ValidateStage()
        {
            bool isValid = this.filePathList.Count > 0;
            if (!isValid)
            {
                MessageBox.Show("Add at least one file to generate classes from.", "XOM");
            }
            return isValid;
        }

        internal void AddFiles(IEnumerable<string> filePaths)
        {
            foreach (string filePath in filePaths)
            {
                // HashSet.Add returns false for a path already held, so a duplicate never reaches
                // the list box a second time.
                if (this.filePathList.Add(filePath))
                {
                    this.lstFiles.Items.Add(filePath);
                }
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (this.openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                this.AddFiles(this.openFileDialog.FileNames);
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // SelectedItem is null when no row is selected, and then nothing is removed.
            string filePath = this.lstFiles.SelectedItem as string;
            if (filePath != null)
            {
                this.filePathList.Remove(filePath);
                this.lstFiles.Items.Remove(filePath);
            }
        }
    }
}
