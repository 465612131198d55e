using System;
using System.Collections.Generic;
using System.IO;

namespace PelvaRio
{
    /// <summary>
    /// Global state that is shared by the forms, the worker and the startup code.
    /// </summary>
    static class StateData
    {
        #region Constants
        public static string AlneViaName = "AlneVia";
        public static string CompanyName = "FenveZa";
        #endregion


        #region Flags
        public static bool C4DDetected = false;
        public static bool TransferC4DProjects = false;
        public static bool TransferAlneViaProjects = false;
        public static bool JobDone = false;
        public static bool AlneViaProjectsMoved = false;
        public static bool LaunchedFromAlneVia = false;
        #endregion

        #region Paths
        public static string C4DProjectsPath = "";
        private static string mAlneViaProjectPath = "";
        public static string AlneViaProjectPath
        {
            get
            {
                return mAlneViaProjectPath;
            }
            // A trailing backslash is always added to a non-empty path, so "C:\P" is stored as
            // "C:\P\".
            set
            {
                if (value != "" && ! value.EndsWith("\\"))
                {
                    mAlneViaProjectPath = value + "\\";
                }
                else
                {
                    mAlneViaProjectPath = value;
                }
            }
        }
        public static string OldAlneViaProjectPath = "";
        #endregion

        #region DataStructures
        public static Dictionary<string, string> RenamedProjects = new Dictionary<string, string>();
        public enum AlneViaProjectMoveValue { NO, MANDATORY, ADVISED };
        public static AlneViaProjectMoveValue MoveAlneViaProject = AlneViaProjectMoveValue.NO; 
        #endregion

        #region Methods
        // This method gathers the undisputed facts about the system's state
        public static void Init()
        {
            OldAlneViaProjectPath = AlneViaDetector.GetOldAlneViaProjectPath(CompanyName, AlneViaName);
            // A ProjDir from a response file takes precedence over the detected path.
            if (AlneViaProjectPath == "")
            {
                AlneViaProjectPath = AlneViaDetector.GetNewAlneViaProjectPath(CompanyName, AlneViaName);
            }

            if (AlneViaProjectPath != "" && OldAlneViaProjectPath != "")
            {
                // transfer makes no sense if the projectdir is the same in both
                if (String.Compare(OldAlneViaProjectPath, AlneViaProjectPath, true) == 0)
                {
                    if (IsMoveOfProjectFolderRecommended())
                    {
                        MoveAlneViaProject = AlneViaProjectMoveValue.ADVISED;
                    }
                    else
                    {
                        MoveAlneViaProject = AlneViaProjectMoveValue.NO;
                    }
                }
                else
                {
                    MoveAlneViaProject = AlneViaProjectMoveValue.MANDATORY;
                }

                // ignore result if there are no CT Soft projects to move.
                ProjectFinder CTProjectFinder = new ProjectFinder(OldAlneViaProjectPath);
                // Whatever was decided above, nothing is offered if the old folder holds no
                // projects.
                if (!CTProjectFinder.HasProjects)
                {
                    MoveAlneViaProject = AlneViaProjectMoveValue.NO;
                }
            }
            else
            {
                MoveAlneViaProject = AlneViaProjectMoveValue.NO;
            }

            // Fetch Drives4 Project Path and determine if there are projects available
            C4DProjectsPath = AlneViaDetector.GetC4DProjectPath();
            if (C4DProjectsPath.Length > 0)
            {
                ProjectFinder C4DProjectFinder = new ProjectFinder(C4DProjectsPath);
                C4DDetected = C4DProjectFinder.HasProjects;
            }
        }

        public static void Finish()
        {
            if (JobDone)
            {
                // Record that we've done our job to the registry
                string key = "Software\\" + CompanyName + "\\" + AlneViaName + "\\ProjectMigrator";
                Microsoft.Win32.RegistryKey regKey = Microsoft.Win32.Registry.CurrentUser;
                // CreateSubKey can return null; then nothing is recorded.
                regKey = regKey.CreateSubKey(key);
                if (regKey != null)
                {
                    regKey.SetValue("Completed", 1, Microsoft.Win32.RegistryValueKind.DWord);
                    regKey.Close();
                }

                
                // Inform the caller that CT Soft projects have been moved (2) or not (1), but something has been accomplished
                if (AlneViaProjectsMoved)
                {
                    Environment.ExitCode = 2;
                }
                else
                {
                    Environment.ExitCode = 1;
                }
            }
        }

        public static bool AnythingToDo()
        {
            bool Result = false;

            if (C4DDetected || MoveAlneViaProject != AlneViaProjectMoveValue.NO)
            {
                Result = true;
            }

            return Result;
        }

        public static bool IsMoveOfProjectFolderRecommended()
        {
            bool Advised = false;
            // Advised only on a Windows major version of 6 or higher, and only when the project
            // folder lies outside My Documents.
            if (! IsProjectFolderInMyDocuments() && Environment.OSVersion.Version.Major >= 6)
            {
                Advised = true;
            }

            return Advised;
        }

        public static bool IsProjectFolderInMyDocuments()
        {
            bool IsInMyDocuments = false;
            string MyDocumentsPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // A prefix test on whole folder names, so a sibling folder whose name starts with the
            // Documents folder's name does not match.
            IsInMyDocuments = (AlneViaProjectPath.TrimEnd('\\') + Path.DirectorySeparatorChar).StartsWith(MyDocumentsPath.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase);
            return IsInMyDocuments;
        }

        // Given a non-administator account the Resolver fails to update the alnevia directory as it's stored in 'Program Files'
        // This little ditty detects this situation and gets the user out of it by: creating a new directory, updating registry, 
        // and resetting global directory state variables. The worker can then do all the work.
        public static bool ChangeCurrentProjectDirectory()
        {
            bool Result = false;
            // The new path is <Documents>\<CompanyName>\<AlneViaName>.
            String NewPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + Path.DirectorySeparatorChar + CompanyName + Path.DirectorySeparatorChar + AlneViaName;
            try
            {
                Directory.CreateDirectory(NewPath);
                Result = AlneViaDetector.SetNewAlneViaProjectPath(CompanyName, AlneViaName, NewPath);
                // Sets the "projects moved" exit status whenever the registry update succeeds,
                // even if no project is later copied.
                AlneViaProjectsMoved = Result;
                if (Result)
                {
                    // The current folder becomes the source and the new folder becomes the target
                    // for the worker.
                    OldAlneViaProjectPath = AlneViaProjectPath;
                    AlneViaProjectPath = NewPath;
                }
            }
            catch (Exception e)
            {
                Result = false;
            }
            return Result;
        }
        #endregion

    }
}
