/*
 * Holds the folder paths from which the build handlers form compiler and linker command lines. It
 * exists as one lazily created shared instance whose private constructor fills in default values.
 * Each folder has a settable value and, beside it, a fixed display label in the matching Name
 * property. Most default values carry their own double quotes so callers can append them to a
 * command line unchanged. WorkFolder and MVSBinFolder do not, because callers join them with file
 * names.
 */
namespace AnnotationWizard
{
    public class Settings
    {
        /// <summary>
        /// This stays null until Instance is read for the first time.
        /// </summary>
        private static Settings instance;
        /// <summary>
        /// Creates the shared object on first access, and every later read returns that same
        /// object. As a result, a value set anywhere is what the next Compile or Link click reads.
        /// </summary>
        public static Settings Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new Settings();
                }
                return instance;
            }
        }

        /// <summary>
        /// Each Name property returns a fixed label for the folder property that follows it;
        /// nothing in this class reads these labels.
        /// </summary>
        public string WorkFolderName
        {
            get
            {
                return "Work Folder";
            }
        }
        /// <summary>
        /// Unquoted base folder: callers append a backslash plus a file name to it, and Clean
        /// searches it for .obj files.
        /// </summary>
        private string workFolder;
        public string WorkFolder
        {
            get
            {
                return workFolder;
            }
            set
            {
                workFolder = value;
            }
        }

        public string MVSBinFolderName
        {
            get
            {
                return "Microsoft Visual Studio Bin Folder";
            }
        }
        /// <summary>
        /// Kept unquoted because the compile and link lines add "\cl.exe" or "\link.exe" to it and
        /// wrap the whole path in their own quotes.
        /// </summary>
        private string mVSBinFolder;
        public string MVSBinFolder
        {
            get
            {
                return mVSBinFolder;
            }
            set
            {
                mVSBinFolder = value;
            }
        }

        public string MVSIncludeFolderName
        {
            get
            {
                return "Microsoft Visual Studio Include Folder";
            }
        }
        /// <summary>
        /// Stored with surrounding quotes so Compile can append it after " /I " unchanged. The
        /// remaining include and lib folders below follow the same rule.
        /// </summary>
        private string mVSIncludeFolder;
        public string MVSIncludeFolder
        {
            get
            {
                return mVSIncludeFolder;
            }
            set
            {
                mVSIncludeFolder = value;
            }
        }

        public string MVSLibFolderName
        {
            get
            {
                return "Microsoft Visual Studio Lib Folder";
            }
        }
        /// <summary>
        /// Link uses this as one of its /LIBPATH entries.
        /// </summary>
        private string mVSLibFolder;
        public string MVSLibFolder
        {
            get
            {
                return mVSLibFolder;
            }
            set
            {

                mVSLibFolder = value;
            }
        }

        public string WinSDKIncludeFolderName
        {
            get
            {
                return "Windows SDK Include Folder";
            }
        }
        private string winSDKIncludeFolder;
        public string WinSDKIncludeFolder
        {
            get
            {
                return winSDKIncludeFolder;
            }
            set
            {
                winSDKIncludeFolder = value;
            }
        }

        public string WinSDKLibFolderName
        {
            get
            {
                return "Windows SDK Lib Folder";
            }
        }
        private string winSDKLibFolder;
        public string WinSDKLibFolder
        {
            get
            {
                return winSDKLibFolder;
            }
            set
            {

                winSDKLibFolder = value;
            }
        }

        public string UCRTIncludeFolderName
        {
            get
            {
                return "UCRT Include Folder";
            }
        }
        private string ucrtIncludeFolder;
        public string UCRTIncludeFolder
        {
            get
            {
                return ucrtIncludeFolder;
            }
            set
            {

                ucrtIncludeFolder = value;
            }
        }

        public string UCRTLibFolderName
        {
            get
            {
                return "UCRT Lib Folder";
            }
        }
        private string ucrtLibFolder;
        public string UCRTLibFolder
        {
            get
            {
                return ucrtLibFolder;
            }
            set
            {

                ucrtLibFolder = value;
            }
        }

        public string OpenCVIncludeFolderName
        {
            get
            {
                return "Open CV Include Folder";
            }
        }
        /// <summary>
        /// Compile uses this only as an include folder; Link passes no OpenCV folder.
        /// </summary>
        private string openCVIncludeFolder;
        public string OpenCVIncludeFolder
        {
            get
            {
                return openCVIncludeFolder;
            }
            set
            {

                openCVIncludeFolder = value;
            }
        }

        public string FrameworkIncludeFolderName
        {
            get
            {
                return "Annotation Framework Include Folder";
            }
        }
        private string frameworkIncludeFolder;
        public string FrameworkIncludeFolder
        {
            get
            {
                return frameworkIncludeFolder;
            }
            set
            {

                frameworkIncludeFolder = value;
            }
        }

        public string FrameworkLibFolderName
        {
            get
            {
                return "Annotation Framework Lib Folder";
            }
        }
        /// <summary>
        /// One of the folders Link searches for AnnotationFramework.lib through its /LIBPATH
        /// entries.
        /// </summary>
        private string frameworkLibFolder;
        public string FrameworkLibFolder
        {
            get
            {
                return frameworkLibFolder;
            }
            set
            {

                frameworkLibFolder = value;
            }
        }
        
        public string APIIncludeFolderName
        {
            get
            {
                return "Annotation API Include Folder";
            }
        }
        /// <summary>
        /// Compile uses this only as an include folder, and Settings has no matching library
        /// folder.
        /// </summary>
        private string apiIncludeFolder;
        public string APIIncludeFolder
        {
            get
            {
                return apiIncludeFolder;
            }
            set
            {

                apiIncludeFolder = value;
            }
        }

        /// <summary>
        /// Private, so Instance is the only way to obtain an object. Sets the defaults that stay in
        /// use until a setter replaces them.
        /// </summary>
        private Settings()
        {
            // The default work folder is stored without quotes, unlike the tool and library
            // folders that follow.
            workFolder = "C:\\Users\\devuser\\Documents\\SI2016\\Codes\\AnnotationTools\\AnnotationWizard\\WorkFolder";
            
            mVSBinFolder = "C:\\Program Files (x86)\\Microsoft Visual Studio 14.0\\VC\\bin";
            mVSIncludeFolder = "\"C:\\Program Files (x86)\\Microsoft Visual Studio 14.0\\VC\\include\"";
            mVSLibFolder = "\"C:\\Program Files (x86)\\Microsoft Visual Studio 14.0\\VC\\lib\"";

            winSDKIncludeFolder = "\"C:\\Program Files (x86)\\Microsoft SDKs\\Windows\\v7.1A\\Include\"";
            winSDKLibFolder = "\"C:\\Program Files (x86)\\Microsoft SDKs\\Windows\\v7.1A\\Lib\"";

            ucrtIncludeFolder = "\"C:\\Program Files (x86)\\Windows Kits\\10\\Include\\10.0.10586.0\\ucrt\"";
            ucrtLibFolder = "\"C:\\Program Files (x86)\\Windows Kits\\10\\Lib\\10.0.10586.0\\ucrt\\x86\"";
            
            openCVIncludeFolder = "\"C:\\Program Files (x86)\\opencv_3.0.0\\build\\include\"";
            frameworkIncludeFolder = "\"C:\\Users\\devuser\\Documents\\SI2016\\Codes\\AnnotationTools\\AnnotationFramework\"";
            frameworkLibFolder = "\"C:\\Users\\devuser\\Documents\\SI2016\\Codes\\AnnotationTools\\Release\"";
            
            apiIncludeFolder = "\"C:\\Users\\devuser\\Documents\\SI2016\\Codes\\AnnotationTools\\AnnotationAPI\"";
        }
    }
}
