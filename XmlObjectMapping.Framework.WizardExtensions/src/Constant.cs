/*
 * Shared string constants for code generation: the $-delimited tokens that template text contains
 * and that are swapped for real values with string.Replace, the file names of the embedded
 * templates, and the xmlns name used to skip namespace declarations.
 */
namespace XmlObjectMapping.Framework.WizardExtensions
{
    public static class Constant
    {
        /// <summary>
        /// string.Replace matches case-sensitively, so tokens such as $entitiesRegion$ here and
        /// $EntitiesRegion$ below match different text in a template.
        /// </summary>
        public const string ENTITY_NAME = "$entityName$";
        public const string ATTIBUTE_NAME = "$attributeName$";
        public const string ATTIBUTE_NAMESPACE = "$attributeNamespace$";
        public const string TYPE = "$type$";
        public const string ELEMENT_NAME = "$elementName$";
        public const string ENTITIES_REGION = "$entitiesRegion$";
        public const string PRIVATE_MEMBER_REGION = "$privateMemberRegion$";
        public const string ATTRIBUTE_PROPERTY_REGION = "$AttributePropertyRegion$";
        public const string XMLNAMESPACE_REGION = "$XmlNamespaceRegion$";
        public const string SUB_ELEMENT_PROPERTY_REGION = "$SubElementPropertyRegion$";
        public const string CONSTRUCTORS_REGION = "$constructorsRegion$";
        public const string EVENT_REGION = "$eventRegion$";
        public const string XMLNAMESPACE_SUFFIX = "$suffix$";
        public const string XMLNAMESPACE_URL = "$XmlNamespaceUrl$";

        /// <summary>
        /// TemplateManager appends these to a language prefix to form manifest resource names; the
        /// WithNamespace variants are chosen when an XML name has a non-empty namespace.
        /// </summary>
        public const string FILE_ENTITIES = "Entities.txt";
        public const string FILE_ENTITY = "Entity.txt";
        public const string FILE_ENTITY_WITH_NAMESPACE = "EntityWithNamespace.txt";
        public const string FILE_XML_ATTRIBUTE = "XmlAttribute.txt";
        public const string FILE_XML_ATTRIBUTE_WITH_NAMESPACE = "XmlAttributeWithNamespace.txt";
        public const string FILE_XML_ELEMENT = "XmlElement.txt";
        public const string FILE_XML_ELEMENT_WITH_NAMESPACE = "XmlElementWithNamespace.txt";

        public const string NAMESPACE_PLACEHOLDER = "$ClassNamespace$";
        public const string ENTITY_REGION_PLACEHOLDER = "$EntitiesRegion$";
        /// <summary>
        /// Entity template tokens; XmlToClass replaces the first two, and the properties go in
        /// SUB_ELEMENT_PROPERTY_REGION.
        /// </summary>
        public const string XML_NAME_PLACEHOLDER = "$XmlName$";
        public const string ENTITY_NAME_PLACEHOLDER = "$EntityName$";
        public const string ATTRIBUTE_REGION_PLACEHOLDER = "$XmlAttributePropertyRegion$";
        public const string ELEMENT_REGION_PLACEHOLDER = "$XmlElementPropertyRegion$";

        /// <summary>
        /// Property template tokens: XmlToClass puts the namespace URI in $Namespace$, a type such
        /// as string or List&lt;Item&gt; in $DataType$, and the property name in $TypeName$;
        /// $Namespace$ is also replaced in the entity template.
        /// </summary>
        public const string NAMESPACE = "$Namespace$";
        public const string DATA_TYPE = "$DataType$";
        public const string TYPE_NAME = "$TypeName$";
        /// <summary>
        /// XmlToClass compares attribute local names with this exactly.
        /// </summary>
        public const string XMLNS = "xmlns";
    }
}
