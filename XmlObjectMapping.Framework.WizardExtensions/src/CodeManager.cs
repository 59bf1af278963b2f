/*
 * Runs the class-generation wizard dialog and passes each stage's output to a class generator. The
 * dialog raises an event as each stage is entered. Each handler here pushes that stage's data into
 * the generator and feeds the generator's result back into the dialog for the next stage. The
 * generator is created when a file type is accepted, so the later handlers depend on that event
 * having fired first. Generation runs on a separate thread, and its progress and completion are
 * marshalled back onto the dialog.
 */
namespace XmlObjectMapping.Framework.WizardExtensions
{
    using System;
    using System.Collections.Generic;
    using System.Threading;

    public class CodeManager
    {
        /// <summary>
        /// Runs GenerateClass off the dialog's thread, so the modal message loop can still process
        /// the Invoke calls from the progress handlers.
        /// </summary>
        private Thread threadClassGeneration;

        private BasicClassGenerator classGenerator;

        private XmlInfoGetterControl wizard;

        public CodeManager()
        {
            this.wizard = new XmlInfoGetterControl();
            this.wizard.FileTypeAccepted += this.wizard_FileTypeAccepted;
            this.wizard.FilesAccepted += this.wizard_FilesAccepted;
            this.wizard.ClassSchemaEdited += this.wizard_ClassSchemaEdited;
            this.wizard.PropertySchemaEdited += this.wizard_PropertySchemaEdited;
        }

        public string Generate()
        {
            // Starts at file selection, so the file type stage is skipped; entering that stage
            // still raises FileTypeAccepted with the selected type, which creates the generator.
            this.wizard.Stages = ClassGenerationStages.FilesAcceptance;
            // ShowDialog returns only once the form closes, and ResultantCode is then read without
            // checking the dialog result.
            this.wizard.ShowDialog();

            return this.classGenerator.ResultantCode;
        }

        private void wizard_FileTypeAccepted(FileType fileType)
        {
            this.classGenerator = ClassGenerationAdapter.GetClassGenerator(fileType);
            this.classGenerator.ProcessFinished += this.classGenerator_ProcessFinished;
            this.classGenerator.ProcessStepUp += this.classGenerator_ProcessStepUp;
            // The thread is created per accepted type and started once: Back is disabled from
            // generation on, so generation is not reached again without a new type event.
            this.threadClassGeneration = new Thread(this.classGenerator.GenerateClass);
        }

        private void classGenerator_ProcessStepUp()
        {
            // These handlers may run on the generation thread. WinForms controls may only be
            // changed from the thread that created them, so Invoke runs the change on the form's
            // thread.
            this.wizard.Invoke(new Action(() => this.wizard.GenerationStep++));
        }

        private void classGenerator_ProcessFinished(bool result)
        {
            // The form then advances its stage and hands the outcome to the progress control.
            this.wizard.Invoke(new Action<bool>(this.wizard.ProcessFinished), result);
        }

        private void wizard_FilesAccepted(HashSet<string> filePathList)
        {
            this.classGenerator.FilePathList = filePathList;
            this.classGenerator.GenerateClassSchemaList();
            this.wizard.ClassSchemaList = this.classGenerator.ClassSchemaList;
        }

        private void wizard_ClassSchemaEdited(List<XClassSchema> classSchemaList)
        {
            this.classGenerator.ClassSchemaList = classSchemaList;
            this.classGenerator.GeneratePropertySchemaList();
            this.wizard.PropertiesSchemaList = this.classGenerator.PropertiesSchemaList;
        }

        private void wizard_PropertySchemaEdited(List<XClassPropertiesSchema> propertySchemaList)
        {
            this.classGenerator.PropertiesSchemaList = propertySchemaList;
            // There is one progress step per property schema entry: with 4 entries the bar runs
            // from 0 to 4 as ProcessStepUp fires.
            this.wizard.GenerationMaximumStep = this.classGenerator.PropertiesSchemaList.Count;
            this.wizard.GenerationMinimumStep = 0;
            this.wizard.GenerationStep = 0;
            // Returns at once, and completion arrives later through
            // classGenerator_ProcessFinished.
            threadClassGeneration.Start();
        }
    }
}
