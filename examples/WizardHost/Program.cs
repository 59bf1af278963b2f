namespace WizardHost
{
    using System;
    using System.IO;
    using XmlObjectMapping.Framework.WizardExtensions;

    /// <summary>
    /// Does the host's part for the wizard, as an IDE's item template would: runs the dialog and
    /// writes the code it returns into the entities file template.
    /// Usage: WizardHost.exe &lt;class namespace&gt; &lt;output file&gt; [CSharp|VB]
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine("Usage: WizardHost.exe <class namespace> <output file> [CSharp|VB]");
                return 2;
            }

            if (args.Length > 2)
            {
                TemplateManager.Language = (TemplateLanguage)Enum.Parse(typeof(TemplateLanguage), args[2], true);
            }

            string code = new CodeManager().Generate();
            if (string.IsNullOrEmpty(code))
            {
                Console.WriteLine("No code was generated; nothing was written.");
                return 1;
            }

            string file = TemplateManager.GetEntitiesTemplate()
                .Replace(Constant.NAMESPACE_PLACEHOLDER, args[0])
                .Replace(Constant.ENTITY_REGION_PLACEHOLDER, code);
            File.WriteAllText(args[1], file);
            Console.WriteLine("Classes written to " + Path.GetFullPath(args[1]));
            return 0;
        }
    }
}
