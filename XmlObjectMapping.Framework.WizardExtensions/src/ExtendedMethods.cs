/*
 * Extension method deciding whether an XML element is complex enough to become a class.
 */
using System;
using System.Linq;
using System.Xml.Linq;

namespace XmlObjectMapping.Framework.WizardExtensions
{
    public static class ExtendedMethods
    {
        internal static bool IsComplexDataType(this XElement element)
        {
            bool isComplex = true;
            // Descendants counts only elements, so <note>x</note> with text alone is simple.
            if (element.Attributes().Count() == 0 && element.Descendants().Count() == 0)
            {
                isComplex = false;
            }
            return isComplex;
        }
    }
}
