namespace XmlObjectMapping.Framework.WizardExtensions
{
    /// <summary>
    /// Represents an interface class to validate wizard stage
    /// </summary>
    public interface IStageControl
    {
        /// <summary>
        /// Validate caller form contents
        /// </summary>
        /// <returns>Returns true if the contents are valid</returns>
        bool ValidateStage();
    }
}
