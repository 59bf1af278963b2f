/*
 * Tests the class-generation wizard in two ways. The first test drives the real dialog from a
 * WinForms timer. Its ticks run only while `CodeManager.Generate` is pumping messages for the
 * dialog, so the tick handler clicks through the stages while `Generate` is still blocked. The
 * second test checks that each refused stage, and broken XML, shows one message box titled "XOM".
 * A polling timer counts and closes those boxes.
 */
namespace XmlObjectMapping.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using System.Xml;
    using XmlObjectMapping.Framework.WizardExtensions;
    using Xunit;

    public class WizardTests
    {
        [Fact]
        public void Generate_TakesTheChosenFilesThroughTheDialogToCode()
        {
            // Counts ticks so the test gives up after 300 ticks, about 30 seconds at 100 ms,
            // instead of hanging.
            int ticks = 0;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                XmlInfoGetterControl wizard = Application.OpenForms.OfType<XmlInfoGetterControl>().Single();
                // The dialog's accept button acts as the Next button for every stage.
                Button next = (Button)wizard.AcceptButton;
                if (wizard.Stages == ClassGenerationStages.FilesAcceptance)
                {
                    // Loads two sample files, then three clicks move the wizard three stages past
                    // file acceptance.
                    wizard.Controls.OfType<FileAcceptanceControl>().Single().AddFiles(new[] { GeneratedCode.Sample("order.xml"), GeneratedCode.Sample("catalog.xml") });
                    next.PerformClick();
                    next.PerformClick();
                    next.PerformClick();
                }
                else if (wizard.Stages == ClassGenerationStages.ProcessFinished || ++ticks > 300)
                {
                    // Disposing the timer first keeps later ticks from acting on a wizard that is
                    // closing.
                    timer.Dispose();
                    next.PerformClick();
                    wizard.Close();
                }
            };
            timer.Start();

            var manager = new CodeManager();
            // Makes any touch of a control from a thread other than the one that created it throw,
            // instead of passing silently.
            Control.CheckForIllegalCrossThreadCalls = true;
            string code = manager.Generate();

            Assert.Contains("public class Catalog", code);
            // Checks that the generated source also builds, not just that it contains the class.
            GeneratedCode.Compile(code);
        }

        [Fact]
        public void Refusals_TellTheUserWhy()
        {
            var files = new FileAcceptanceControl();
            var classes = new ClassSchemaEditControl { ClassSchemaList = new List<XClassSchema> { new XClassSchema { ClassName = "Order" }, new XClassSchema { ClassName = "Order" } } };
            var properties = new PropertiesSchemaEditControl { PropertiesSchemaList = new List<XClassPropertiesSchema> { new XClassPropertiesSchema { PropertyName = "Id", DataType = " " } } };

            int messages = CountMessages(() =>
            {
                Assert.False(files.ValidateStage());
                Assert.False(classes.ValidateStage());
                // Once the duplicate is gone, an empty class name must also be refused.
                classes.ClassSchemaList[1].ClassName = string.Empty;
                Assert.False(classes.ValidateStage());
                Assert.False(properties.ValidateStage());
                // Outlining malformed XML both throws and shows a box, so this call adds to the
                // count.
                Assert.Throws<XmlException>(() => XmlToClassTests.Outline("broken.xml"));
            });

            // Five calls above refuse, so five boxes are expected.
            Assert.Equal(5, messages);
        }

        private static int CountMessages(Action action)
        {
            int count = 0;
            // The `using` block stops the timer when the action ends, so only boxes shown during
            // the action are counted.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    // `ToList` copies the matches first, because closing a form removes it from
                    // `OpenForms` while it is being enumerated.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(m => m.Text == "XOM").ToList())
                    {
                        count++;
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            return count;
        }
    }
}
