/*
 * Describes one class to generate: the XML local name, the derived class name and the namespace
 * URI.
 */
namespace XmlObjectMapping.Framework.WizardExtensions
{
    public class XClassSchema
    {
        public string XmlName { get; set; }
        public string ClassName { get; set; }
        public string XmlNamespace { get; set; }
    }
}
