namespace XmlObjectMapping.Framework.WizardExtensions
{
    /// <summary>
    /// One generated property: the class it belongs to (by ClassName), whether it maps an
    /// attribute or a child element, the source's local name and namespace, and its name and type.
    /// </summary>
    public class XClassPropertiesSchema
    {
        public string ParentClassName { get; set; }
        public XPropertyType PropertyType { get; set; }
        public string PropertyName { get; set; }
        public string XmlName { get; set; }
        public string XmlNamespace { get; set; }
        public string DataType { get; set; }
    }
}
