/*
 * Turns generated entity code into a loaded assembly and reads a sample back through it. Compile
 * wraps the code in the entities template under the namespace Shop, compiles it in the language
 * TemplateManager.Language selects, and loads the result. ReadBack then finds the class as Shop
 * plus the class name and calls XmlSerializer<T>.Deserialize on the sample through reflection.
 */
namespace XmlObjectMapping.Tests
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using Microsoft.CodeAnalysis;
    using Microsoft.CodeAnalysis.CSharp;
    using Microsoft.CodeAnalysis.VisualBasic;
    using XmlObjectMapping.Framework.WizardExtensions;
    using XmlObjectMapping.Serialization;
    using Xunit;

    /// <summary>
    /// Test helpers: the sample files, and the generated code wrapped, compiled and used to read a
    /// sample back.
    /// </summary>
    internal static class GeneratedCode
    {
        internal static string Sample(string fileName)
        {
            // Samples are looked up under the test run's base directory, so the sample files must
            // be copied there with the build.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Samples", fileName);
        }

        internal static Assembly Compile(string code)
        {
            string file = TemplateManager.GetEntitiesTemplate()
                .Replace(Constant.NAMESPACE_PLACEHOLDER, "Shop")
                .Replace(Constant.ENTITY_REGION_PLACEHOLDER, code);
            var references = new[] { typeof(object), typeof(Uri), typeof(System.Xml.Serialization.XmlRootAttribute) }
                .Select(type => MetadataReference.CreateFromFile(type.Assembly.Location));
            // A fresh name for each compilation keeps the assemblies loaded in one test run from
            // sharing a name.
            string name = "Generated" + Guid.NewGuid().ToString("N");
            Compilation compilation = TemplateManager.Language == TemplateLanguage.VB
                ? (Compilation)VisualBasicCompilation.Create(name, new[] { VisualBasicSyntaxTree.ParseText(file) }, references, new VisualBasicCompilationOptions(OutputKind.DynamicallyLinkedLibrary).WithEmbedVbCoreRuntime(true))
                : CSharpCompilation.Create(name, new[] { CSharpSyntaxTree.ParseText(file) }, references, new CSharpCompilationOptions(OutputKind.DynamicallyLinkedLibrary));
            using (var stream = new MemoryStream())
            {
                var result = compilation.Emit(stream);
                // On failure, the message holds the whole wrapped source followed by the compiler
                // diagnostics.
                Assert.True(result.Success, file + string.Join(Environment.NewLine, result.Diagnostics));
                return Assembly.Load(stream.ToArray());
            }
        }

        internal static object ReadBack(Assembly assembly, string className, string sampleFile)
        {
            // Passing true makes a missing class throw instead of returning null.
            Type type = assembly.GetType("Shop." + className, true);
            MethodInfo deserialize = typeof(XmlSerializer<>).MakeGenericType(type).GetMethod("Deserialize", new[] { typeof(string) });
            return deserialize.Invoke(null, new object[] { Sample(sampleFile) });
        }

        internal static object Get(object entity, string propertyName)
        {
            // GetProperty returns null for an unknown name, so a wrong name fails here with a
            // NullReferenceException.
            return entity.GetType().GetProperty(propertyName).GetValue(entity, null);
        }
    }
}
