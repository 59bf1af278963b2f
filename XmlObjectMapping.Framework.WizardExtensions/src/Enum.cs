/*
 * Enumerations for the wizard: target language of generated code, input file type, wizard stage
 * order, and whether a property maps a child element or an attribute.
 */
using System;

namespace XmlObjectMapping.Framework.WizardExtensions
{
    public enum TemplateLanguage
    {
        CSharp, VB, FSharp, CPlusPlus, JScript
    }
    public enum FileType
    {
        None, XML, XSD
    }
    public enum ClassGenerationStages
    {
        FileTypeAcceptance,FilesAcceptance, ClassSchemaEditing, ClassPropertiesEditing, GeneratingClasses, ProcessFinished
    }
    public enum XPropertyType
    {
        ChildElement,Attribute
    }
}
