using System;
using Microsoft.Win32;

namespace PelvaRio
{
    /// <summary>
    /// Finds the project folders in the registry. The values lie beside the ProjectMigrator key
    /// under HKCU\Software\&lt;Company&gt;\&lt;App&gt;: "ProjectDir" holds the current project
    /// folder and "OldProjectDir" the folder of the older install. The Digitax project folder is
    /// "ProjectDir" under HKCU\Software\&lt;Company&gt;\Digitax. An absent value reads as "".
    /// </summary>
    static class AlneViaDetector
    {
        private const string PROJECT_DIR = "ProjectDir";
        private const string OLD_PROJECT_DIR = "OldProjectDir";
        private const string DIGITAX_APP = "Digitax";

        /// <summary>
        /// Ends in '\' like StateData.AlneViaProjectPath, so that the two compare alike.
        /// </summary>
        public static string GetOldAlneViaProjectPath(string company, string app)
        {
            string Path = ReadValue(company, app, OLD_PROJECT_DIR);
            return (Path != "" && !Path.EndsWith("\\")) ? Path + "\\" : Path;
        }

        public static string GetNewAlneViaProjectPath(string company, string app)
        {
            return ReadValue(company, app, PROJECT_DIR);
        }

        public static string GetC4DProjectPath()
        {
            return ReadValue(StateData.CompanyName, DIGITAX_APP, PROJECT_DIR);
        }

        public static bool SetNewAlneViaProjectPath(string company, string app, string path)
        {
            bool Result = false;
            try
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyName(company, app)))
                {
                    if (key != null)
                    {
                        key.SetValue(PROJECT_DIR, path, RegistryValueKind.String);
                        Result = true;
                    }
                }
            }
            catch (Exception e)
            {
                Result = false;
            }
            return Result;
        }

        private static string KeyName(string company, string app)
        {
            return "Software\\" + company + "\\" + app;
        }

        private static string ReadValue(string company, string app, string name)
        {
            string Value = "";
            try
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KeyName(company, app)))
                {
                    if (key != null)
                    {
                        Value = key.GetValue(name, "").ToString();
                    }
                }
            }
            catch (Exception e)
            {
                Value = "";
            }
            return Value;
        }
    }
}
