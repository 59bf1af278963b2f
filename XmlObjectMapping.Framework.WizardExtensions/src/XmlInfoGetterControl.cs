/*
 * A modal WinForms wizard that steps through file type, file selection, class schema editing,
 * property editing and generation, showing one stage control at a time. Setting Stages swaps the
 * visible control and enables that stage's buttons. It also raises an event carrying the data
 * gathered so far, so a subscriber can compute what the new stage displays. Next validates the
 * current stage before advancing, while Back steps back without validation, and both move the
 * stage by one enum value. Generation progress and completion are driven from outside through the
 * Generation properties and ProcessFinished.
 */
namespace XmlObjectMapping.Framework.WizardExtensions
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public partial class XmlInfoGetterControl : Form
    {
        /// <summary>
        /// Current stage, read by ValidateStage and by the ++ and -- on Stages.
        /// </summary>
        private ClassGenerationStages stages;

        public event Action<FileType> FileTypeAccepted;

        public event Action<HashSet<string>> FilesAccepted;

        public event Action<List<XClassSchema>> ClassSchemaEdited;

        public event Action<List<XClassPropertiesSchema>> PropertySchemaEdited;

        internal ClassGenerationStages Stages
        {
            get
            {
                return this.stages;
            }

            // The events fire after the new control is shown but before this.stages is assigned,
            // so a handler reading Stages still sees the old stage. Going Back into a stage raises
            // its event again, so the subscriber rebuilds that stage's data.
            set
            {
                this.SetStageControlsVisibility(value);

                switch (value)
                {
                    case ClassGenerationStages.FileTypeAcceptance:
                        this.SetButtonAccessbility(false, true, true);

                        break;

                    case ClassGenerationStages.FilesAcceptance:
                        // Back stays disabled here, so FileTypeAccepted is raised only when this
                        // stage is entered forward.
                        this.SetButtonAccessbility(false, true, true);
                        // Each event is raised only when it has a subscriber; without one, the
                        // stage is entered with no data pushed in.
                        if (FileTypeAccepted != null)
                        FileTypeAccepted(SelectedFileType);

                        break;

                    case ClassGenerationStages.ClassSchemaEditing:
                        this.SetButtonAccessbility(true, true, true);
                        if (FilesAccepted != null)
                        FilesAccepted(FilePathList);

                        break;

                    case ClassGenerationStages.ClassPropertiesEditing:
                        this.SetButtonAccessbility(true, true, true);
                        if (ClassSchemaEdited != null)
                        ClassSchemaEdited(ClassSchemaList);

                        break;

                    case ClassGenerationStages.GeneratingClasses:
                        // All buttons are disabled while generation runs, so the user can neither
                        // cancel nor go back until ProcessFinished moves the stage on.
                        this.SetButtonAccessbility(false, false, false);
                        if (PropertySchemaEdited != null)
                        PropertySchemaEdited(PropertiesSchemaList);

                        break;

                    case ClassGenerationStages.ProcessFinished:
                        this.SetButtonAccessbility(false, true, false);
                        this.btnNext.Text = "&Finish";
                        // Next is rewired as Finish rather than replaced. Removing btnNext_Click
                        // first keeps a click from also trying to advance the stage.
                        this.btnNext.Click -= this.btnNext_Click;
                        this.btnNext.Click += this.btnFinish_Click;
                        break;
                }

                this.stages = value;
            }
        }

        internal HashSet<string> FilePathList
        {
            get
            {
                return this.stageControlFileAcceptance.FilePathList;
            }
        }

        internal List<XClassPropertiesSchema> PropertiesSchemaList
        {
            get
            {
                return this.stageControlPropertiesSchemaEditor.PropertiesSchemaList;
            }

            set
            {
                this.stageControlPropertiesSchemaEditor.PropertiesSchemaList = value;
            }
        }

        internal List<XClassSchema> ClassSchemaList
        {
            get
            {
                return this.stageControlClassSchemaEditor.ClassSchemaList;
            }

            set
            {
                this.stageControlClassSchemaEditor.ClassSchemaList = value;
            }
        }

        internal FileType SelectedFileType
        {
            get
            {
                return this.stageControlFileTypeAcceptance.SelectedFileType;
            }
        }

        internal int GenerationMaximumStep
        {
            get
            {
                return this.stageControlClassGenerator.Maximum;
            }

            set
            {
                this.stageControlClassGenerator.Maximum = value;
            }
        }

        internal int GenerationMinimumStep
        {
            get
            {
                return this.stageControlClassGenerator.Minimum;
            }

            set
            {
                this.stageControlClassGenerator.Minimum = value;
            }
        }

        internal int GenerationStep
        {
            get
            {
                return this.stageControlClassGenerator.Step;
            }

            set
            {
                this.stageControlClassGenerator.Step = value;
            }
        }

        public XmlInfoGetterControl()
        {
            InitializeComponent();
        }

        internal void ProcessFinished(bool result)
        {
            // Called on the form's thread through Invoke. The increment goes through the Stages
            // setter, which updates the buttons and the visible control for the new stage.
            this.Stages++;
            this.stageControlClassGenerator.ProcessFinished(result);
        }

        private void SetStageControlsVisibility(ClassGenerationStages classGenerationStages)
        {
            // Every stage control is hidden first, so at most one is visible after the switch, and
            // a stage value matching no case leaves all of them hidden.
            this.stageControlFileTypeAcceptance.Visible = false;
            this.stageControlFileAcceptance.Visible = false;
            this.stageControlClassSchemaEditor.Visible = false;
            this.stageControlPropertiesSchemaEditor.Visible = false;
            this.stageControlClassGenerator.Visible = false;

            switch (classGenerationStages)
            {
                case ClassGenerationStages.FileTypeAcceptance:
                    this.stageControlFileTypeAcceptance.Visible = true;
                    break;

                case ClassGenerationStages.FilesAcceptance:
                    // The file control receives the type chosen in the first stage before it is
                    // shown.
                    this.stageControlFileAcceptance.Type = SelectedFileType;
                    this.stageControlFileAcceptance.Visible = true;
                    break;

                case ClassGenerationStages.ClassSchemaEditing:
                    this.stageControlClassSchemaEditor.Visible = true;
                    break;

                case ClassGenerationStages.ClassPropertiesEditing:
                    this.stageControlPropertiesSchemaEditor.Visible = true;
                    break;

                case ClassGenerationStages.GeneratingClasses:
                // Generation and the finished state share one progress control, so the bar stays
                // on screen after completion.
                case ClassGenerationStages.ProcessFinished:
                    this.stageControlClassGenerator.Visible = true;
                    break;
            }
        }

        private void SetButtonAccessbility(bool back, bool next, bool cancel)
        {
            this.btnBack.Enabled = back;
            this.btnNext.Enabled = next;
            this.btnCancel.Enabled = cancel;
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // Back skips validation, so input on the current stage is left unchecked.
            this.Stages--;
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (this.ValidateStage())
            {
                this.Stages++;
            }
        }

        private bool ValidateStage()
        {
            // Stays false for the generation and finished stages, so Next cannot advance from
            // them.
            var result = false;

            switch (this.Stages)
            {
                case ClassGenerationStages.FileTypeAcceptance:
                    result = this.stageControlFileTypeAcceptance.ValidateStage();
                    break;
                case ClassGenerationStages.FilesAcceptance:
                    result = this.stageControlFileAcceptance.ValidateStage();
                    break;
                case ClassGenerationStages.ClassSchemaEditing:
                    result = this.stageControlClassSchemaEditor.ValidateStage();
                    break;
                case ClassGenerationStages.ClassPropertiesEditing:
                    result = this.stageControlPropertiesSchemaEditor.ValidateStage();
                    break;
            }

            return result;
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            // Setting DialogResult makes ShowDialog return OK to its caller once the form closes.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
