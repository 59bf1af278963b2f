namespace XmlObjectMapping.Framework.WizardExtensions
{
    /// <summary>
    /// Picks the generator for the file type accepted in the wizard.
    /// </summary>
    internal static class ClassGenerationAdapter
    {
        internal static BasicClassGenerator GetClassGenerator(FileType fileType)
        {
            BasicClassGenerator classGenerator = null;
            if (fileType == FileType.XML)
            {
                classGenerator = new XmlToClass();
            }
            else if (fileType == FileType.XSD)
            {
                classGenerator = new XsdToClass();
            }
            return classGenerator;
        }
    }
}
