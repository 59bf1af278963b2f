/*
 * Turns XML sample files into class source text in three passes that must run in order.
 * GenerateClassSchemaList loads every file into docList and registers a class for each root and
 * each complex descendant, keyed by local name across all files. GeneratePropertySchemaList then
 * finds one element per class and derives attribute and child-element properties, typing a child
 * as a list of a class only if its name was registered. GenerateClass fills the templates per
 * class, joins them into ResultantCode and reports success or failure through
 * RaiseProcessFinished, with RaiseStepUp fired once per property written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Windows.Forms;

namespace XmlObjectMapping.Framework.WizardExtensions
{
    internal class XmlToClass: BasicClassGenerator
    {
        /// <summary>
        /// Loaded documents kept so GeneratePropertySchemaList can find each class's element again;
        /// refilled from FilePathList by each GenerateClassSchemaList.
        /// </summary>
        List<XDocument> docList;

        public XmlToClass()
        {
            docList = new List<XDocument>();
        }

        /// <summary>
        /// Each class block is followed by two newlines; any exception from a template lookup or
        /// replacement empties ResultantCode and reports false instead of propagating.
        /// </summary>
        internal override void GenerateClass()
        {
            ResultantCode = string.Empty;
            try
            {
                foreach (XClassSchema schema in ClassSchemaList)
                {
                    ResultantCode += GenerateClass(schema);
                    ResultantCode += Environment.NewLine;
                    ResultantCode += Environment.NewLine;
                }
                // Trim drops the blank lines after the last class.
                ResultantCode = ResultantCode.Trim();
                RaiseProcessFinished(true);
            }
            catch
            {
                ResultantCode = string.Empty;
                RaiseProcessFinished(false);
            }
        }
        internal override void GenerateClassSchemaList()
        {
            ClassSchemaList = new List<XClassSchema>();
            docList.Clear();
            foreach (string filePath in FilePathList)
            {
                XDocument doc = LoadXDocument(filePath);
                XElement root = doc.Root;
                // A load failure rethrows, leaving the lists holding only the files read so far.
                // A root whose local name is already a class is not registered again.
                if (ClassSchemaList.FirstOrDefault(m => m.XmlName == root.Name.LocalName) == null)
                {
                    GenerateClassSchemaList(root);
                }
                // Added even when the root was already a class, so FindXDocument can still search
                // it.
                docList.Add(doc);
            }
        }

        /// <summary>
        /// On failure shows the message in a dialog titled XOM, then rethrows the same exception,
        /// which stops GenerateClassSchemaList.
        /// </summary>
        private XDocument LoadXDocument(string filePath)
        {
            XDocument doc = null;
            try
            {
                doc = XDocument.Load(filePath);
            }
            catch (Exception exp)
            {
                MessageBox.Show("Xml file could not be loaded. See below for details error message: " + Environment.NewLine + exp.Message, "XOM");
                throw exp;
            }
            return doc;
        }

        /// <summary>
        /// Properties come from the first element found with the class's local name; other
        /// occurrences of that name, even with different attributes or children, add nothing.
        /// </summary>
        internal override void GeneratePropertySchemaList()
        {
            PropertiesSchemaList = new List<XClassPropertiesSchema>();
            foreach (XClassSchema schema in ClassSchemaList)
            {
                // Every class name was taken from an element of some document in docList, so a
                // matching document is expected here.
                XDocument doc = FindXDocument(schema);
                IEnumerable<XElement> subElementList = doc.Descendants();
                XElement subElement = subElementList.FirstOrDefault(m => m.Name.LocalName == schema.XmlName);
                PropertiesSchemaList.AddRange(GetAttributePropertySchema(subElement, schema));
                PropertiesSchemaList.AddRange(GetSubElementPropertySchema(subElement, schema));
            }
        }

        private XDocument FindXDocument(XClassSchema schema)
        {
            // Returned as is, with no elements, when no document has a match.
            XDocument foundDoc = new XDocument();
            foreach (XDocument doc in docList)
            {
                IEnumerable<XElement> subElementList = doc.Descendants();
                XElement subElement = subElementList.FirstOrDefault(m => m.Name.LocalName == schema.XmlName);
                if (subElement != null)
                {
                    foundDoc = doc;
                    break;
                }
            }
            return foundDoc;
        }
        /// <summary>
        /// The with-namespace entity template is used for every class; a class without a namespace
        /// puts an empty string in its namespace token. Properties are matched to the class by
        /// ClassName.
        /// </summary>
        private string GenerateClass(XClassSchema classSchema)
        {
            string resultantCode = TemplateManager.GetEntityWithNamespaceTemplate();
            resultantCode = resultantCode.Replace(Constant.XML_NAME_PLACEHOLDER, classSchema.XmlName);
            resultantCode = resultantCode.Replace(Constant.NAMESPACE, classSchema.XmlNamespace);
            resultantCode = resultantCode.Replace(Constant.ENTITY_NAME_PLACEHOLDER, classSchema.ClassName);
            var filteredPropertySchemaList = this.PropertiesSchemaList.Where(m => m.ParentClassName == classSchema.ClassName);
            resultantCode = resultantCode.Replace(Constant.SUB_ELEMENT_PROPERTY_REGION, CreateSubElementProperties(classSchema,filteredPropertySchemaList));
            return resultantCode;
        }

        private string CreateSubElementProperties(XClassSchema classSchema, IEnumerable<XClassPropertiesSchema> filteredPropertySchemaList)
        {
            string resultantCode = string.Empty;
            foreach (XClassPropertiesSchema schema in filteredPropertySchemaList)
            {
                // Both branches below replace this value.
                string templateText = Environment.NewLine;
                // Four templates, chosen by element versus attribute and by whether the XML name
                // has a namespace.
                if (schema.PropertyType == XPropertyType.ChildElement)
                {
                    if (string.IsNullOrEmpty(schema.XmlNamespace))
                    {
                        templateText = TemplateManager.GetXmlElementTemplate();
                    }
                    else
                    {
                        templateText = TemplateManager.GetXmlElementWithNamespaceTemplate();
                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(schema.XmlNamespace))
                    {
                        templateText = TemplateManager.GetXmlAttributeTemplate();
                    }
                    else
                    {
                        templateText = TemplateManager.GetXmlAttributeWithNamespaceTemplate();
                    }
                }
                // Example: attribute id without namespace uses XmlAttribute.txt, with $XmlName$
                // set to id, $DataType$ to string and $TypeName$ to Id.
                templateText = templateText.Replace(Constant.XML_NAME_PLACEHOLDER, schema.XmlName);
                templateText = templateText.Replace(Constant.NAMESPACE, schema.XmlNamespace);
                templateText = templateText.Replace(Constant.DATA_TYPE, schema.DataType);
                templateText = templateText.Replace(Constant.TYPE_NAME, schema.PropertyName);
                templateText += Environment.NewLine;
                templateText += Environment.NewLine;
                resultantCode += templateText;
                // Advances progress once per property written.
                RaiseStepUp();
            }
            return resultantCode.Trim();
        }

        /// <summary>
        /// Registers the element as a class, then walks all its descendants at every depth; an
        /// element nested twice is met both here and in the recursive call, and the name check
        /// keeps it to one entry. Example: &lt;order id="1"&gt;&lt;item
        /// sku="a"&gt;&lt;note/&gt;&lt;/item&gt;&lt;/order&gt; registers Order, then Item; note has
        /// neither attributes nor children, so it stays a property.
        /// </summary>
        private void GenerateClassSchemaList(XElement element)
        {
            XClassSchema classSchmea = new XClassSchema();
            // The class name is the local name with its first character upper-cased, so order
            // becomes Order.
            classSchmea.ClassName = element.Name.LocalName[0].ToString().ToUpper();
            classSchmea.ClassName += element.Name.LocalName.Substring(1);
            classSchmea.XmlName = element.Name.LocalName;
            classSchmea.XmlNamespace = element.Name.NamespaceName;
            ClassSchemaList.Add(classSchmea);
            IEnumerable<XElement> subElementList = element.Descendants();
            foreach (XElement subElement in subElementList)
            {
                if (subElement.IsComplexDataType())
                {
                    if (ClassSchemaList.FirstOrDefault(m => m.XmlName == subElement.Name.LocalName) == null)
                    {
                        GenerateClassSchemaList(subElement);
                    }
                }
            }
        }
        private IEnumerable<XClassPropertiesSchema> GetAttributePropertySchema(XElement element, XClassSchema classSchema)
        {
            List<XClassPropertiesSchema> propertySchemaList = new List<XClassPropertiesSchema>();
            IEnumerable<XAttribute> attribueList = element.Attributes();
            foreach (XAttribute attribute in attribueList)
            {
                // Skips the default namespace declaration xmlns; a prefixed declaration such as
                // xmlns:a has local name a and is not matched by this test.
                if (attribute.Name.LocalName != Constant.XMLNS)
                {
                    XClassPropertiesSchema propertyschema = new XClassPropertiesSchema();
                    propertyschema.ParentClassName = classSchema.ClassName;
                    propertyschema.PropertyType = XPropertyType.Attribute;
                    propertyschema.PropertyName = attribute.Name.LocalName[0].ToString().ToUpper();
                    propertyschema.PropertyName += attribute.Name.LocalName.Substring(1);
                    propertyschema.XmlName = attribute.Name.LocalName;
                    propertyschema.XmlNamespace = attribute.Name.NamespaceName;
                    // Attribute values are always typed as string; the property name follows the
                    // same capitalization rule as class names.
                    propertyschema.DataType = "string";
                    propertySchemaList.Add(propertyschema);
                }
            }
            return propertySchemaList;
        }

        /// <summary>
        /// Reads direct children only and makes one list property per distinct local name, so
        /// repeated children collapse into one. Example: &lt;order&gt;&lt;item sku="a"/&gt;&lt;item
        /// sku="b"/&gt;&lt;note&gt;x&lt;/note&gt;&lt;/order&gt; gives ItemList of type
        /// List&lt;Item&gt; and NoteList of type List&lt;string&gt;, or List(Of Item) and List(Of
        /// string) under VB.
        /// </summary>
        private IEnumerable<XClassPropertiesSchema> GetSubElementPropertySchema(XElement element, XClassSchema classSchema)
        {
            List<XClassPropertiesSchema> propertySchemaList = new List<XClassPropertiesSchema>();
            HashSet<string> uniqueList = new HashSet<string>();
            string listFormat = TemplateManager.Language == TemplateLanguage.VB ? "List(Of {0})" : "List<{0}>";
            IEnumerable<XElement> subElementList = element.Elements();
            foreach (XElement subElement in subElementList)
            {
                if (!uniqueList.Contains(subElement.Name.LocalName))
                {
                    uniqueList.Add(subElement.Name.LocalName);
                    XClassPropertiesSchema propertyschema = new XClassPropertiesSchema();                    
                    propertyschema.ParentClassName = classSchema.ClassName;
                    propertyschema.PropertyType = XPropertyType.ChildElement;
                    propertyschema.PropertyName = subElement.Name.LocalName[0].ToString().ToUpper();
                    // A List suffix is appended, so item becomes ItemList.
                    propertyschema.PropertyName = propertyschema.PropertyName + subElement.Name.LocalName.Substring(1) + "List";
                    propertyschema.XmlName = subElement.Name.LocalName;
                    propertyschema.XmlNamespace = subElement.Name.NamespaceName;
                    // Children that were registered as classes get a typed list; simple children
                    // become a list of string, in the syntax of the language generated.
                    XClassSchema nestedClassSchema = ClassSchemaList.FirstOrDefault(m => m.XmlName == subElement.Name.LocalName);
                    if (nestedClassSchema == null)
                    {
                        propertyschema.DataType = string.Format(listFormat, "string");
                    }
                    else
                    {
                        propertyschema.DataType = string.Format(listFormat, nestedClassSchema.ClassName);
                    }
                    propertySchemaList.Add(propertyschema);
                }
            }
            return propertySchemaList;
        }
    }
}
