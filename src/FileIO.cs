using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace ObdeVik
{
    public static class FileIO
    {
        /// <summary>The AssemblyTitle of the program.</summary>
        public static readonly string APP_ATTRIBUTE_TITLE =
            ((AssemblyTitleAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyTitleAttribute))).Title;

        /// <summary>Title and version, e.g. "ObdeVik 1.0.0"; the caption of the main window.</summary>
        public static readonly string APP_NAME_AND_VERSION =
            APP_ATTRIBUTE_TITLE + " " + Assembly.GetExecutingAssembly().GetName().Version.ToString(3);

        /// <summary>
        /// The per-user folder of settings.db and the data databases, ending in a separator. Read
        /// from the environment on each use.
        /// </summary>
        public static string PATH_STORE
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), APP_ATTRIBUTE_TITLE) + Path.DirectorySeparatorChar; }
        }

        /// <summary>The folder the file dialogs start in.</summary>
        public static string DIR_START
        {
            get { return Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments); }
        }

        /// <summary>The file SaveFile wrote last.</summary>
        public static string FILEPATH_LASTFILE = "";

        public static void CheckOrCreateDir(string path)
        {
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);
        }

        /// <summary>
        /// The tool writes no temporary files, so there is nothing to remove.
        /// </summary>
        public static void DeleteTemporaryToolFiles()
        {
        }

        /// <summary>
        /// Asks for a file name and writes the bytes there. True when the file was written.
        /// </summary>
        public static bool SaveFile(byte[] data, string ext, string title, string name)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.InitialDirectory = DIR_START;
                dlg.Filter = Filter(ext);
                dlg.DefaultExt = ext;
                dlg.Title = title;
                dlg.FileName = name;
                if (dlg.ShowDialog() != DialogResult.OK)
                    return false;
                try
                {
                    File.WriteAllBytes(dlg.FileName, data);
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                {
                    return false;
                }
                FILEPATH_LASTFILE = dlg.FileName;
                return true;
            }
        }

        /// <summary>Opens the file with the desktop's default program.</summary>
        public static void OpenFile(string path)
        {
            Process.Start(new ProcessStartInfo(path) { UseShellExecute = true });
        }

        /// <summary>Opens the folder with the desktop's file manager.</summary>
        public static void OpenDir(string path)
        {
            Process.Start(new ProcessStartInfo(path) { UseShellExecute = true });
        }

        /// <summary>
        /// Asks for an existing file. The path goes into tb when tb is not null and is returned;
        /// "" when cancelled.
        /// </summary>
        public static string ChooseFile(TextBox tb, string ext, string title)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.InitialDirectory = DIR_START;
                dlg.Filter = Filter(ext);
                dlg.Title = title;
                if (dlg.ShowDialog() != DialogResult.OK)
                    return "";
                if (tb != null)
                    tb.Text = dlg.FileName;
                return dlg.FileName;
            }
        }

        /// <summary>
        /// The file name of "FILE:&lt;path&gt;", e.g. "FILE:/tmp/fw.tar" gives "fw.tar".
        /// </summary>
        public static string ExtractFileName(string content)
        {
            string path = content.StartsWith("FILE:") ? content.Substring(5) : content;
            return Path.GetFileName(path);
        }

        public static string ReadAsString1252(string path)
        {
            return File.ReadAllText(path, Encoding.GetEncoding(1252));
        }

        /// <summary>
        /// E.g. "csv" gives "csv files (*.csv)|*.csv|all files (*.*)|*.*".
        /// </summary>
        private static string Filter(string ext)
        {
            return ext + " files (*." + ext + ")|*." + ext + "|all files (*.*)|*.*";
        }
    }
}
