/*
 * Reads code templates embedded as manifest resources in this assembly. Every getter builds a
 * resource name from a prefix picked by the static Language setting plus a template file name
 * constant, then returns the resource's full text. Language is process-wide state, so it should be
 * set before any template is fetched; XmlToClass also reads it to choose list syntax.
 */
using System.IO;
using System.Reflection;

namespace XmlObjectMapping.Framework.WizardExtensions
{
    public static class TemplateManager
    {
        /// <summary>
        /// Unset, this holds CSharp, the enum's first member.
        /// </summary>
        static TemplateLanguage language;
        public static TemplateLanguage Language
        {
            get { return TemplateManager.language; }
            set { TemplateManager.language = value; }
        }

        public static string GetEntitiesTemplate()
        {
            string templateName = GetResourceNamePrefix();
            templateName += Constant.FILE_ENTITIES;
            return GetTemplateContent(templateName);
        }

        internal static string GetEntityTemplate()
        {
            string templateName = GetResourceNamePrefix();
            templateName += Constant.FILE_ENTITY;
            return GetTemplateContent(templateName);
        }

        internal static string GetEntityWithNamespaceTemplate()
        {
            string templateName = GetResourceNamePrefix();
            templateName += Constant.FILE_ENTITY_WITH_NAMESPACE;
            return GetTemplateContent(templateName);
        }

        internal static string GetXmlAttributeTemplate()
        {
            string templateName = GetResourceNamePrefix();
            templateName += Constant.FILE_XML_ATTRIBUTE;
            return GetTemplateContent(templateName);
        }

        internal static string GetXmlAttributeWithNamespaceTemplate()
        {
            string templateName = GetResourceNamePrefix();
            templateName += Constant.FILE_XML_ATTRIBUTE_WITH_NAMESPACE;
            return GetTemplateContent(templateName);
        }

        internal static string GetXmlElementTemplate()
        {
            string templateName = GetResourceNamePrefix();
            templateName += Constant.FILE_XML_ELEMENT;
            return GetTemplateContent(templateName);
        }

        internal static string GetXmlElementWithNamespaceTemplate()
        {
            string templateName = GetResourceNamePrefix();
            templateName += Constant.FILE_XML_ELEMENT_WITH_NAMESPACE;
            return GetTemplateContent(templateName);
        }

        private static string GetTemplateContent(string templateName)
        {
            string templateContent = string.Empty;
            // GetManifestResourceStream returns null when no resource has that name, and the
            // StreamReader constructor then throws ArgumentNullException; the using block disposes
            // the reader and the stream it wraps.
            Stream stream = Assembly.GetAssembly(typeof(TemplateManager)).GetManifestResourceStream(templateName);
            using (StreamReader sr = new StreamReader(stream))
            {
                templateContent = sr.ReadToEnd();
            }
            return templateContent;
        }

        private static string GetResourceNamePrefix()
        {
            string prefix = string.Empty;
            // Example: CSharp with Entity.txt gives
            // XmlObjectMapping.Framework.WizardExtensions.CSharp_Templates.Entity.txt. FSharp,
            // CPlusPlus and JScript leave the prefix empty, so the lookup uses the bare file name.
            if (Language == TemplateLanguage.CSharp)
            {
                prefix = "XmlObjectMapping.Framework.WizardExtensions.CSharp_Templates.";
            }
            else if (Language == TemplateLanguage.VB)
            {
                prefix = "XmlObjectMapping.Framework.WizardExtensions.VB_Templates.";
            }
            return prefix;
        }
    }
}
