/*
 * Runs a nine-page wizard inside one maximized window. Seven code editor steps, a settings page
 * and a build page are stacked on the form, and their Previous and Next events move visibility one
 * page at a time. On the build page, Compile saves each editor's text as a header in the work
 * folder and then has a hidden cmd.exe run the Visual C++ compiler over a fixed list of sources.
 * Link runs the linker over the matching object files. Both read every path from the shared
 * Settings instance when clicked, and Link relies on the object files that an earlier Compile left
 * in the work folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using ScintillaNET;

namespace AnnotationWizard
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// These are the seven editor steps, one for each generated header, and each holds the text
        /// that writeSourceCodes saves under a fixed name. All nine page fields stay null until
        /// MainForm_Load runs, so no handler below can work before the form has loaded.
        /// </summary>
        WizardStepControl rawDataEditControl;
        WizardStepControl processedDataEditControl;
        WizardStepControl dataProviderEditControl;
        WizardStepControl dataProcessorEditControl;
        WizardStepControl dataAnnotatorEditControl;
        WizardStepControl dataVisualizerEditControl;
        WizardStepControl dataRecorderEditControl;
        SettingsControl settingsControl;
        /// <summary>
        /// This is the last page, whose Compile and Link buttons drive the external build tools.
        /// </summary>
        BuildControl buildControl;

        public MainForm()
        {
            // This builds only the designer layout; the wizard pages are created later, in
            // MainForm_Load.
            InitializeComponent();
        }

        /// <summary>
        /// Creates all nine pages and docks each one to fill the whole form, so they lie exactly on
        /// top of each other. Only the raw data step starts visible. Each navigation handler below
        /// keeps exactly one page shown by hiding its own page and showing a neighbour.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // The title comes from the assembly's product name and version and replaces the
            // designer's fixed text.
            this.Text = Application.ProductName + " " + Application.ProductVersion;

            // A single template set supplies the starting text for all seven editors.
            SourceCodeTemplates templates = new SourceCodeTemplates();

            // The first step is the only one built with false as the third argument, and it is
            // also the only step with no PreviousClicked handler attached.
            rawDataEditControl = new WizardStepControl("1. Define Raw Data", templates.rawDataTemplate, false);
            rawDataEditControl.Parent = this;
            rawDataEditControl.Dock = DockStyle.Fill;
            rawDataEditControl.NextClicked += new NextClickEventHandler(RawDataEditControl_NextClicked);
            rawDataEditControl.Visible = true;

            // Steps two to seven repeat this pattern: hidden at start, with Previous going one
            // step back and Next going one step on.
            processedDataEditControl = new WizardStepControl("2. Define Processed Data", templates.processedDataTemplate, true);
            processedDataEditControl.Parent = this;
            processedDataEditControl.Dock = DockStyle.Fill;
            processedDataEditControl.PreviousClicked += new PreviousClickEventHandler(ProcessedDataEditControl_PreviousClicked);
            processedDataEditControl.NextClicked += new NextClickEventHandler(ProcessedDataEditControl_NextClicked);
            processedDataEditControl.Visible = false;

            dataProviderEditControl = new WizardStepControl("3. Define Data Provider", templates.dataProviderTemplate, true);
            dataProviderEditControl.Parent = this;
            dataProviderEditControl.Dock = DockStyle.Fill;
            dataProviderEditControl.PreviousClicked += new PreviousClickEventHandler(DataProviderEditControl_PreviousClicked);
            dataProviderEditControl.NextClicked += new NextClickEventHandler(DataProviderEditControl_NextClicked);
            dataProviderEditControl.Visible = false;

            dataProcessorEditControl = new WizardStepControl("4. Define Data Processor", templates.dataProcessorTemplate, true);
            dataProcessorEditControl.Parent = this;
            dataProcessorEditControl.Dock = DockStyle.Fill;
            dataProcessorEditControl.PreviousClicked += new PreviousClickEventHandler(DataProcessorEditControl_PreviousClicked);
            dataProcessorEditControl.NextClicked += new NextClickEventHandler(DataProcessorEditControl_NextClicked);
            dataProcessorEditControl.Visible = false;

            dataAnnotatorEditControl = new WizardStepControl("5. Define Data Annotator", templates.dataAnnotatorTemplate, true);
            dataAnnotatorEditControl.Parent = this;
            dataAnnotatorEditControl.Dock = DockStyle.Fill;
            dataAnnotatorEditControl.PreviousClicked += new PreviousClickEventHandler(DataAnnotatorEditControl_PreviousClicked);
            dataAnnotatorEditControl.NextClicked += new NextClickEventHandler(DataAnnotatorEditControl_NextClicked);
            dataAnnotatorEditControl.Visible = false;

            dataVisualizerEditControl = new WizardStepControl("6. Define Data Visualizer", templates.dataVisualizerTemplate, true);
            dataVisualizerEditControl.Parent = this;
            dataVisualizerEditControl.Dock = DockStyle.Fill;
            dataVisualizerEditControl.PreviousClicked += new PreviousClickEventHandler(DataVisualizerEditControl_PreviousClicked);
            dataVisualizerEditControl.NextClicked += new NextClickEventHandler(DataVisualizerEditControl_NextClicked);
            dataVisualizerEditControl.Visible = false;

            // Next from this last editor leads to the settings page rather than to another editor.
            dataRecorderEditControl = new WizardStepControl("7. Define Data Recorder", templates.dataRecorderTemplate, true);
            dataRecorderEditControl.Parent = this;
            dataRecorderEditControl.Dock = DockStyle.Fill;
            dataRecorderEditControl.PreviousClicked += new PreviousClickEventHandler(DataRecorderEditControl_PreviousClicked);
            dataRecorderEditControl.NextClicked += new NextClickEventHandler(DataRecorderEditControl_NextClicked);
            dataRecorderEditControl.Visible = false;

            // The settings and build pages have their own control types but raise the same
            // Previous and Next events as the editors.
            settingsControl = new SettingsControl();
            settingsControl.Parent = this;
            settingsControl.Dock = DockStyle.Fill;
            settingsControl.PreviousClicked += new PreviousClickEventHandler(SettingsControl_PreviousClicked);
            settingsControl.NextClicked += new NextClickEventHandler(SettingsControl_NextClicked);
            settingsControl.Visible = false;

            // Besides navigation, the build page raises Clean, Compile and Link events, and its
            // Next ends the wizard.
            buildControl = new BuildControl();
            buildControl.Parent = this;
            buildControl.Dock = DockStyle.Fill;
            buildControl.CleanClicked += new CleanClickEventHandler(BuildControl_CleanClicked);
            buildControl.CompileClicked += new CompileClickEventHandler(BuildControl_CompileClicked);
            buildControl.LinkClicked += new LinkClickEventHandler(BuildControl_LinkClicked);
            buildControl.PreviousClicked += new PreviousClickEventHandler(BuildControl_PreviousClicked);
            buildControl.NextClicked += new NextClickEventHandler(BuildControl_NextClicked);
            buildControl.Visible = false;
        }

        private void RawDataEditControl_NextClicked(object sender, EventArgs e)
        {
            rawDataEditControl.Visible = false;
            processedDataEditControl.Visible = true;
        }

        private void ProcessedDataEditControl_PreviousClicked(object sender, EventArgs e)
        {
            processedDataEditControl.Visible = false;
            rawDataEditControl.Visible = true;
        }

        private void ProcessedDataEditControl_NextClicked(object sender, EventArgs e)
        {
            processedDataEditControl.Visible = false;
            dataProviderEditControl.Visible = true;
        }

        private void DataProviderEditControl_PreviousClicked(object sender, EventArgs e)
        {
            dataProviderEditControl.Visible = false;
            processedDataEditControl.Visible = true;
        }

        private void DataProviderEditControl_NextClicked(object sender, EventArgs e)
        {
            dataProviderEditControl.Visible = false;
            dataProcessorEditControl.Visible = true;
        }

        private void DataProcessorEditControl_PreviousClicked(object sender, EventArgs e)
        {
            dataProcessorEditControl.Visible = false;
            dataProviderEditControl.Visible = true;
        }

        private void DataProcessorEditControl_NextClicked(object sender, EventArgs e)
        {
            dataProcessorEditControl.Visible = false;
            dataAnnotatorEditControl.Visible = true;
        }

        private void DataAnnotatorEditControl_PreviousClicked(object sender, EventArgs e)
        {
            dataAnnotatorEditControl.Visible = false;
            dataProcessorEditControl.Visible = true;
        }

        private void DataAnnotatorEditControl_NextClicked(object sender, EventArgs e)
        {
            dataAnnotatorEditControl.Visible = false;
            dataVisualizerEditControl.Visible = true;
        }

        private void DataVisualizerEditControl_PreviousClicked(object sender, EventArgs e)
        {
            dataVisualizerEditControl.Visible = false;
            dataAnnotatorEditControl.Visible = true;
        }

        private void DataVisualizerEditControl_NextClicked(object sender, EventArgs e)
        {
            dataVisualizerEditControl.Visible = false;
            dataRecorderEditControl.Visible = true;
        }

        private void DataRecorderEditControl_PreviousClicked(object sender, EventArgs e)
        {
            dataRecorderEditControl.Visible = false;
            dataVisualizerEditControl.Visible = true;
        }

        /// <summary>
        /// Leaving the editors saves nothing; their text is written to disk only when Compile is
        /// clicked.
        /// </summary>
        private void DataRecorderEditControl_NextClicked(object sender, EventArgs e)
        {
            dataRecorderEditControl.Visible = false;
            settingsControl.Visible = true;
        }

        private void SettingsControl_PreviousClicked(object sender, EventArgs e)
        {
            settingsControl.Visible = false;
            dataRecorderEditControl.Visible = true;
        }

        private void SettingsControl_NextClicked(object sender, EventArgs e)
        {
            settingsControl.Visible = false;
            buildControl.Visible = true;
        }

        /// <summary>
        /// Deletes every .obj file directly inside the work folder, since GetFiles with a pattern
        /// and no search option does not recurse. The message box only announces the deletion and
        /// offers no way to cancel. If the work folder does not exist, GetFiles throws.
        /// </summary>
        private void BuildControl_CleanClicked(object sender, EventArgs e)
        {
            MessageBox.Show("Delete *.obj files");
            foreach (string objectFile in Directory.GetFiles(Settings.Instance.WorkFolder, "*.obj"))
            {
                File.Delete(objectFile);
            }
        }

        /// <summary>
        /// Saves the seven editor texts as headers, then runs cl.exe once over eight .cpp files. In
        /// the command, /c compiles without linking, /MD selects the DLL runtime and /EHsc enables
        /// standard C++ exception handling. /Fo ends in a backslash, so every .obj goes into the
        /// work folder. The finished line is the quoted cl.exe path, then those flags, then " /I "
        /// plus each of the six include folders, then the eight source paths, separated by spaces.
        /// </summary>
        private void BuildControl_CompileClicked(object sender, EventArgs e)
        {
            //cleanup output
            buildControl.cleanOutput();
            
            //write source codes
            writeSourceCodes(Settings.Instance.WorkFolder);

            //create compile string
            string compileString = "\"" + Settings.Instance.MVSBinFolder + "\\cl.exe\" /c /MD /EHsc /Fo" + Settings.Instance.WorkFolder + "\\";

            //add compiler paths
            List<string> compileIncludePaths = new List<string>();
            // The loop below appends these folders without adding quotes, so a value containing
            // spaces must already carry its own quotes, as the Settings defaults do.
            compileIncludePaths.Add(Settings.Instance.MVSIncludeFolder);
            compileIncludePaths.Add(Settings.Instance.WinSDKIncludeFolder);
            compileIncludePaths.Add(Settings.Instance.UCRTIncludeFolder);
            compileIncludePaths.Add(Settings.Instance.OpenCVIncludeFolder);
            compileIncludePaths.Add(Settings.Instance.FrameworkIncludeFolder);
            compileIncludePaths.Add(Settings.Instance.APIIncludeFolder);

            //add source files
            List<string> compileSourceFiles = new List<string>();            
            // Only the seven headers come from the editors. These .cpp files, including
            // MyTests.cpp, which has no editor, are compiled as they are found in the work folder.
            // Each X.cpp yields X.obj, which are the names Link expects.
            compileSourceFiles.Add(Settings.Instance.WorkFolder + "\\MyTests.cpp");
            compileSourceFiles.Add(Settings.Instance.WorkFolder + "\\MyRawData.cpp");
            compileSourceFiles.Add(Settings.Instance.WorkFolder + "\\MyProcessedData.cpp");
            compileSourceFiles.Add(Settings.Instance.WorkFolder + "\\MyDataProvider.cpp");
            compileSourceFiles.Add(Settings.Instance.WorkFolder + "\\MyDataProcessor.cpp");
            compileSourceFiles.Add(Settings.Instance.WorkFolder + "\\MyDataAnnotator.cpp");
            compileSourceFiles.Add(Settings.Instance.WorkFolder + "\\MyDataVisualizer.cpp");
            compileSourceFiles.Add(Settings.Instance.WorkFolder + "\\MyDataRecorder.cpp");

            //compile
            for (int i = 0; i < compileIncludePaths.Count; i++)
            {
                // Each folder becomes " /I <folder>", in list order, which is also the order in
                // which cl searches them.
                compileString = compileString + " /I " + compileIncludePaths[i];
            }
            for (int i = 0; i < compileSourceFiles.Count; i++)
            {
                compileString = compileString + " " + compileSourceFiles[i];
            }

            // The command line is typed into a hidden cmd.exe through redirected standard input
            // instead of starting cl.exe directly. Closing input after that one line lets cmd end
            // once the command finishes.
            Process compileProcess = new Process();
            compileProcess.StartInfo.FileName = "cmd.exe";

            compileProcess.StartInfo.RedirectStandardInput = true;
            compileProcess.StartInfo.RedirectStandardOutput = true;
            compileProcess.StartInfo.RedirectStandardError = true;
            compileProcess.StartInfo.CreateNoWindow = true;
            compileProcess.StartInfo.UseShellExecute = false;

            compileProcess.Start();
            compileProcess.StandardInput.WriteLine(compileString);
            compileProcess.StandardInput.Flush();
            compileProcess.StandardInput.Close();
            // Standard output is read to its end before WaitForExit, so the wait starts only after
            // cmd has finished writing. Only this stream is shown to the user.
            string compileOutput = compileProcess.StandardOutput.ReadToEnd();
            compileProcess.WaitForExit();
            compileProcess.StandardOutput.Close();
            compileProcess.StandardError.Close();
            compileProcess.Dispose();
            // The compiler's messages replace the output box text that was cleared at the start.
            buildControl.OutputBox = compileOutput;
        }

        /// <summary>
        /// Links the eight objects from the last Compile with AnnotationFramework.lib into
        /// MyAnnotator.exe in the work folder. It drives link.exe through cmd.exe the same way
        /// Compile drives cl.exe. /LTCG turns on link-time code generation.
        /// </summary>
        private void BuildControl_LinkClicked(object sender, EventArgs e)
        {
            //cleanup output
            buildControl.cleanOutput();

            //create link string
            string linkString = "\"" + Settings.Instance.MVSBinFolder + "\\link.exe\" /LTCG";

            //add linker path
            List<string> linkLibraryPaths = new List<string>();
            // Each library folder becomes a " /LIBPATH:<folder>" entry and, like the include
            // folders, is appended without added quotes.
            linkLibraryPaths.Add(Settings.Instance.MVSLibFolder);
            linkLibraryPaths.Add(Settings.Instance.WinSDKLibFolder);
            linkLibraryPaths.Add(Settings.Instance.UCRTLibFolder);
            linkLibraryPaths.Add(Settings.Instance.FrameworkLibFolder);

            //add object files
            List<string> linkObjectFiles = new List<string>();
            // These names must match the objects that Compile produces from its source list.
            linkObjectFiles.Add(Settings.Instance.WorkFolder + "\\MyTests.obj");
            linkObjectFiles.Add(Settings.Instance.WorkFolder + "\\MyRawData.obj");
            linkObjectFiles.Add(Settings.Instance.WorkFolder + "\\MyProcessedData.obj");
            linkObjectFiles.Add(Settings.Instance.WorkFolder + "\\MyDataProvider.obj");
            linkObjectFiles.Add(Settings.Instance.WorkFolder + "\\MyDataProcessor.obj");
            linkObjectFiles.Add(Settings.Instance.WorkFolder + "\\MyDataAnnotator.obj");
            linkObjectFiles.Add(Settings.Instance.WorkFolder + "\\MyDataVisualizer.obj");
            linkObjectFiles.Add(Settings.Instance.WorkFolder + "\\MyDataRecorder.obj");

            //add library files
            List<string> linkLibraryFiles = new List<string>();
            // This is a bare file name, which the linker finds through the /LIBPATH folders added
            // above.
            linkLibraryFiles.Add("AnnotationFramework.lib");


            //link
            for(int i = 0; i < linkLibraryPaths.Count; i++)
            {
                linkString = linkString + " /LIBPATH:" + linkLibraryPaths[i];
            }
            for (int i = 0; i < linkObjectFiles.Count; i++)
            {
                linkString = linkString + " " + linkObjectFiles[i];
            }
            for (int i = 0; i < linkLibraryFiles.Count; i++)
            {
                linkString = linkString + " " + linkLibraryFiles[i];
            }
            // For a work folder W, the finished line ends in " AnnotationFramework.lib
            // /OUT:W\MyAnnotator.exe".
            linkString = linkString + " /OUT:" + Settings.Instance.WorkFolder + "\\MyAnnotator.exe";

            Process linkProcess = new Process();
            linkProcess.StartInfo.FileName = "cmd.exe";

            linkProcess.StartInfo.RedirectStandardInput = true;
            linkProcess.StartInfo.RedirectStandardOutput = true;
            linkProcess.StartInfo.RedirectStandardError = true;
            linkProcess.StartInfo.CreateNoWindow = true;
            linkProcess.StartInfo.UseShellExecute = false;

            linkProcess.Start();
            linkProcess.StandardInput.WriteLine(linkString);
            linkProcess.StandardInput.Flush();
            linkProcess.StandardInput.Close();
            // Output is handled as in Compile: read it to the end first, then wait for exit.
            string linkOutput = linkProcess.StandardOutput.ReadToEnd();
            linkProcess.WaitForExit();
            linkProcess.StandardOutput.Close();
            linkProcess.StandardError.Close();
            linkProcess.Dispose();
            buildControl.OutputBox = linkOutput;
        }

        private void BuildControl_PreviousClicked(object sender, EventArgs e)
        {
            buildControl.Visible = false;
            settingsControl.Visible = true;
        }

        /// <summary>
        /// Finishing the wizard closes the main form, which ends Application.Run in Program.Main.
        /// </summary>
        private void BuildControl_NextClicked(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Writes each editor's current text to a fixed header name in the given folder,
        /// overwriting any earlier version. MyTests gets no header from this method.
        /// </summary>
        private void writeSourceCodes(string workFolder)
        {
            writeTextFile(workFolder + "\\MyRawData.h", rawDataEditControl.SourceCode);
            writeTextFile(workFolder + "\\MyProcessedData.h", processedDataEditControl.SourceCode);
            writeTextFile(workFolder + "\\MyDataProvider.h", dataProviderEditControl.SourceCode);
            writeTextFile(workFolder + "\\MyDataProcessor.h", dataProcessorEditControl.SourceCode);
            writeTextFile(workFolder + "\\MyDataAnnotator.h", dataAnnotatorEditControl.SourceCode);
            writeTextFile(workFolder + "\\MyDataVisualizer.h", dataVisualizerEditControl.SourceCode);
            writeTextFile(workFolder + "\\MyDataRecorder.h", dataRecorderEditControl.SourceCode);
        }

        private void writeTextFile(string fileName, string text)
        {
            // WriteAllText creates the file or truncates an existing one; if the folder is missing
            // it throws DirectoryNotFoundException.
            File.WriteAllText(fileName, text);
        }
    }
}
