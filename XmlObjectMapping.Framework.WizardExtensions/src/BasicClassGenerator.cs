using System;
using System.Collections.Generic;

namespace XmlObjectMapping.Framework.WizardExtensions
{
    /// <summary>
    /// Base of the generators driven by CodeManager: the chosen files, the class and property
    /// outlines built from them, and the code generated from those outlines.
    /// </summary>
    internal abstract class BasicClassGenerator
    {
        public event Action<bool> ProcessFinished;

        public event Action ProcessStepUp;

        public HashSet<string> FilePathList { get; set; }

        public List<XClassSchema> ClassSchemaList { get; set; }

        public List<XClassPropertiesSchema> PropertiesSchemaList { get; set; }

        public string ResultantCode { get; set; }

        /// <summary>
        /// Generates ResultantCode from the outlines; run on its own thread by CodeManager.
        /// </summary>
        internal abstract void GenerateClass();

        internal abstract void GenerateClassSchemaList();

        internal abstract void GeneratePropertySchemaList();

        protected void RaiseProcessFinished(bool result)
        {
            if (this.ProcessFinished != null)
            {
                this.ProcessFinished(result);
            }
        }

        protected void RaiseStepUp()
        {
            if (this.ProcessStepUp != null)
            {
                this.ProcessStepUp();
            }
        }
    }
}
