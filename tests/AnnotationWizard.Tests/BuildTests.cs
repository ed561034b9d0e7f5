/*
 * Tests of the Build page that drive a real MainForm. Before each test, a fresh temporary work
 * folder gets one source file per stage plus MyTests.cpp, and Settings is pointed at that folder,
 * at a stubs folder holding cmd.exe, and at an empty lib folder. xUnit builds a new instance for
 * each test, so the constructor and Dispose bracket every test. The page helpers come from
 * WizardTests.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static AnnotationWizard.Tests.WizardTests;

namespace AnnotationWizard.Tests
{
    public class BuildTests : IDisposable
    {
        /// <summary>
        /// Seven stage names give seven headers; with Tests added below, there are eight sources
        /// and so eight objects.
        /// </summary>
        static readonly string[] Stages = { "RawData", "ProcessedData", "DataProvider", "DataProcessor", "DataAnnotator", "DataVisualizer", "DataRecorder" };

        readonly string workFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly string libFolder;
        /// <summary>
        /// Field initializers run before the constructor body, so the form is created before
        /// Settings is changed.
        /// </summary>
        readonly MainForm form = ShowMainForm();

        public BuildTests()
        {
            libFolder = Path.Combine(workFolder, "lib");
            // CreateDirectory also creates the random work folder above lib.
            Directory.CreateDirectory(libFolder);
            foreach (string name in Stages.Concat(new[] { "Tests" }))
            {
                File.WriteAllText(Path.Combine(workFolder, "My" + name + ".cpp"), "#include \"My" + name + ".h\"\n");
            }
            // Walks up from the test binaries' folder to the first ancestor holding stubs/cmd.exe.
            // If no ancestor has it, GetDirectoryName reaches null and Path.Combine throws.
            string stubs = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(stubs, "stubs", "cmd.exe")))
            {
                stubs = Path.GetDirectoryName(stubs);
            }
            Settings.Instance.WorkFolder = workFolder;
            Settings.Instance.MVSBinFolder = Path.Combine(stubs, "stubs");
            Settings.Instance.FrameworkLibFolder = libFolder;
        }

        public void Dispose()
        {
            form.Dispose();
            Directory.Delete(workFolder, true);
        }

        /// <summary>
        /// Eight Next clicks from step 1: the first six reach step 7, the seventh reaches the
        /// Settings page and the eighth reaches the Build page.
        /// </summary>
        BuildControl ShowBuildPage()
        {
            for (int i = 0; i < 8; i++)
            {
                Click(VisiblePage(form), "Next");
            }
            return Assert.IsType<BuildControl>(VisiblePage(form));
        }

        [Fact]
        public void CompileWritesTheEditedHeadersAndCompilesEverySource()
        {
            // Single makes sure the first step has exactly one editor, and the edit is made while
            // that step is still the visible page.
            Descendants(VisiblePage(form)).OfType<ScintillaNET.Scintilla>().Single().Text = "// edited raw data";
            BuildControl build = ShowBuildPage();

            Click(build, "Compile");

            Assert.Equal("// edited raw data", File.ReadAllText(Path.Combine(workFolder, "MyRawData.h")));
            Assert.Equal(new SourceCodeTemplates().dataRecorderTemplate, File.ReadAllText(Path.Combine(workFolder, "MyDataRecorder.h")));
            Assert.Equal(7, Directory.GetFiles(workFolder, "*.h").Length);
            Assert.Equal(8, Directory.GetFiles(workFolder, "*.obj").Length);
            Assert.Contains("MyTests.cpp", build.OutputBox);
            Assert.Contains("MyDataRecorder.cpp", build.OutputBox);
        }

        [Fact]
        public void CompileIntoAMissingWorkFolderThrowsBeforeTheCompilerRuns()
        {
            BuildControl build = ShowBuildPage();
            // Changed only after the page is shown, so the missing folder is picked up when
            // Compile is clicked. The empty output shows that nothing was written before the
            // throw.
            Settings.Instance.WorkFolder = Path.Combine(workFolder, "missing");

            Assert.Throws<DirectoryNotFoundException>(() => Click(build, "Compile"));
            Assert.Equal("", build.OutputBox);
        }

        [Fact]
        public void LinkNeedsTheFrameworkLibraryThenWritesTheAnnotator()
        {
            BuildControl build = ShowBuildPage();
            Click(build, "Compile");
            string annotator = Path.Combine(workFolder, "MyAnnotator.exe");

            // The first Link runs with the lib folder still empty. The output must name the
            // missing library and no executable may appear; the library is then written and Link
            // is tried again.
            Click(build, "Link");
            Assert.Contains("AnnotationFramework.lib", build.OutputBox);
            Assert.False(File.Exists(annotator));

            File.WriteAllText(Path.Combine(libFolder, "AnnotationFramework.lib"), "framework");
            Click(build, "Link");
            Assert.True(File.Exists(annotator));
        }

        [Fact]
        public void CleanDeletesTheObjectsAndKeepsSourcesAndHeaders()
        {
            BuildControl build = ShowBuildPage();
            Click(build, "Compile");
            // If Clean opens another form modally, PerformClick would block. This timer, ticking
            // on the UI thread every 200 ms, closes every open form other than the main one so
            // that the click returns.
            Timer closeMessage = new Timer { Interval = 200 };
            closeMessage.Tick += (sender, e) => Application.OpenForms.Cast<Form>().Where(open => open != form).ToList().ForEach(open => open.Close());
            closeMessage.Start();

            Click(build, "Clean");
            closeMessage.Dispose();

            Assert.Empty(Directory.GetFiles(workFolder, "*.obj"));
            Assert.Equal(8, Directory.GetFiles(workFolder, "*.cpp").Length);
            Assert.Equal(7, Directory.GetFiles(workFolder, "*.h").Length);
        }
    }
}
