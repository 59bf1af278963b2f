/*
 * Generator for XSD input built on BasicClassGenerator; its constructor creates an empty list of
 * XmlSchemaSet objects, and its three generation overrides contain no statements.
 */
using System.Collections.Generic;
using System.Xml.Schema;

namespace XmlObjectMapping.Framework.WizardExtensions
{
    internal class XsdToClass : BasicClassGenerator
    {
        List<XmlSchemaSet> xsdDocList;
        public XsdToClass()
        {
            xsdDocList = new List<XmlSchemaSet>();
        }
        internal override void GenerateClass()
        {
        }

        internal override void GenerateClassSchemaList()
        {
        }

        internal override void GeneratePropertySchemaList()
        {
        }
    }
}
