/*
 * Tests `XmlToClass`, which outlines class and property schemas from sample XML and then generates
 * C# or VB source. `Outline` sets `FilePathList` and then builds class schemas before property
 * schemas. `Generate` subscribes to `ProcessFinished` before calling `GenerateClass` and returns
 * `ResultantCode`. The generated code is compiled and used to read `order.xml` back, to show that
 * the mapping works end to end. Other tests cover merging the same root from two files, one
 * progress step per property, and a second run that takes properties only from the new files.
 */
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace XmlObjectMapping.Tests
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using XmlObjectMapping.Framework.WizardExtensions;
    using Xunit;

    public class XmlToClassTests
    {
        [Fact]
        public void Outlines_OneClassPerComplexName_AttributesAsStrings_ChildrenAsLists()
        {
            XmlToClass generator = Outline("order.xml");

            // Each entry reads class name, XML name and namespace. For example, the root `order`
            // in `urn:shop` becomes the class `Order`.
            Assert.Equal(new[] { "Order:order:urn:shop", "Item:item:urn:shop" }, generator.ClassSchemaList.Select(m => m.ClassName + ":" + m.XmlName + ":" + m.XmlNamespace));
            // Attributes such as `id` become `string` properties. A child element such as `item`
            // becomes `ItemList` of type `List<Item>`, and a text-only child such as `note`
            // becomes `List<string>`.
            Assert.Equal(
                new[] { "Order.Id:id:string", "Order.Customer:customer:string", "Order.ItemList:item:List<Item>", "Order.NoteList:note:List<string>", "Item.Sku:sku:string", "Item.NameList:name:List<string>" },
                generator.PropertiesSchemaList.Select(m => m.ParentClassName + "." + m.PropertyName + ":" + m.XmlName + ":" + m.DataType));
        }

        [Fact]
        public void CSharpFile_CompilesAndReadsTheSampleBack()
        {
            AssertReadsOrderBack(Generate(Outline("order.xml")));
        }

        [Fact]
        public void VisualBasicFile_CompilesAndReadsTheSampleBack()
        {
            // The language setting is static, so the `finally` block resets it to C# for the tests
            // that follow.
            TemplateManager.Language = TemplateLanguage.VB;
            try
            {
                string code = Generate(Outline("order.xml"));
                Assert.Contains("As List(Of Item)", code);
                AssertReadsOrderBack(code);
            }
            finally
            {
                TemplateManager.Language = TemplateLanguage.CSharp;
            }
        }

        [Fact]
        public void SameRootInTwoFiles_GivesOneClassAndOneStepPerProperty()
        {
            XmlToClass generator = Outline("order.xml", "order2.xml");
            int steps = 0;
            // `ProcessStepUp` is expected to fire once for each property schema during generation.
            generator.ProcessStepUp += () => steps++;

            string code = Generate(generator);

            // Both files share the `order` root, yet it yields a single `Order` class.
            Assert.Equal(new[] { "Order", "Item" }, generator.ClassSchemaList.Select(m => m.ClassName));
            Assert.Equal(generator.PropertiesSchemaList.Count, steps);
            GeneratedCode.Compile(code);
        }

        [Fact]
        public void SecondRun_TakesPropertiesFromTheNewFilesOnly()
        {
            XmlToClass generator = Outline("order.xml");
            // Reruns both outline steps on `order2.xml` alone. The expected `Order` properties are
            // `Id`, `ItemList` and `GiftList`, so `Customer` and `NoteList`, which come only from
            // `order.xml`, are dropped.
            generator.FilePathList = new HashSet<string> { GeneratedCode.Sample("order2.xml") };
            generator.GenerateClassSchemaList();
            generator.GeneratePropertySchemaList();

            Assert.Equal(new[] { "Id", "ItemList", "GiftList" }, generator.PropertiesSchemaList.Where(m => m.ParentClassName == "Order").Select(m => m.PropertyName));
        }

        internal static XmlToClass Outline(params string[] sampleFiles)
        {
            var generator = new XmlToClass();
            // A `HashSet` collapses a sample named twice into one path.
            generator.FilePathList = new HashSet<string>(sampleFiles.Select(GeneratedCode.Sample));
            generator.GenerateClassSchemaList();
            generator.GeneratePropertySchemaList();
            return generator;
        }

        private static string Generate(XmlToClass generator)
        {
            // Stays null if `ProcessFinished` is never raised before `GenerateClass` returns, so
            // `Assert.True` fails both on a false result and on a missing event.
            bool? result = null;
            generator.ProcessFinished += finished => result = finished;
            generator.GenerateClass();
            Assert.True(result);
            return generator.ResultantCode;
        }

        private static void AssertReadsOrderBack(string code)
        {
            // Compiles the source and deserializes `order.xml` into an instance of the generated
            // `Order` type.
            object order = GeneratedCode.ReadBack(GeneratedCode.Compile(code), "Order", "order.xml");

            Assert.Equal("7", GeneratedCode.Get(order, "Id"));
            Assert.Equal(new[] { "fast", "gift" }, (IEnumerable<string>)GeneratedCode.Get(order, "NoteList"));
            IList items = (IList)GeneratedCode.Get(order, "ItemList");
            // Index 1 is the second `item` element, whose `Sku` is `B2` and whose two `name`
            // elements fill `NameList`.
            Assert.Equal("B2", GeneratedCode.Get(items[1], "Sku"));
            Assert.Equal(new[] { "Ink", "Blue ink" }, (IEnumerable<string>)GeneratedCode.Get(items[1], "NameList"));
        }
    }
}
