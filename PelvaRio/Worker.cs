using System;
using System.IO;

namespace PelvaRio
{
    /// <summary>
    /// Runs the migration and reports progress through OnProgress and OnCompleted.
    /// </summary>
    public class Worker
    {
        public delegate void SetProgressHandler(int Percent, string Status);
        public event SetProgressHandler OnProgress;
        public event EventHandler OnCompleted;



        // Here's the meat of the Project Migrator.

        // To deal with multiple sources merging into one and to deal with CPJ existing with different names to there
        // directory name we do a copy from one directory to another. The make this a fast directory rename where possible
        // using the System.Directory.Move() method. If that fails we, then use a file by file copy if it fails, we
        // silently fail. There are plenty of reasons why we could fail to copy a project, such as lack of rights,
        // unloadable project leaving files locked etc.

        public void DoIt()
        {
            int DoneSoFar = 0;
            int TaskCount = 0;
            bool UpdatePermitted = true;

            // Get list of project directories
            ProjectFinder C4DProjectFinder = new ProjectFinder(StateData.C4DProjectsPath);

            ProjectFinder CTProjectFinder = null;
            if (StateData.TransferAlneViaProjects)
            {
                if (StateData.MoveAlneViaProject == StateData.AlneViaProjectMoveValue.ADVISED)
                {
                    // An advised move first creates and registers a new folder under Documents. If
                    // that fails, no project is transferred.
                    UpdatePermitted = StateData.ChangeCurrentProjectDirectory();
                    if (!UpdatePermitted)
                    {
                        UpdateStatus(0, Properties.Resources.ERR_UNABLE_TO_CREATE_PRJ_DIR);
                    }
                }
                if (UpdatePermitted)
                {
                    UpdateStatus(0, Properties.Resources.CHECKING_FOR_ALNEVIA_PROJECTS);
                    CTProjectFinder = new ProjectFinder(StateData.OldAlneViaProjectPath);
                    // This assignment overwrites TaskCount, so it must run before the Digitax
                    // count is added.
                    TaskCount = CTProjectFinder.Count;
                }
            }
            if (StateData.TransferC4DProjects)
            {
                UpdateStatus(0, Properties.Resources.CHECKING_FOR_C4D_PROJECTS);
                // Count does the full scan that the foreach below relies on.
                TaskCount += C4DProjectFinder.Count;
            }
            
            if (UpdatePermitted)
            {
                bool Mandatory = StateData.MoveAlneViaProject == StateData.AlneViaProjectMoveValue.MANDATORY;
                if (CTProjectFinder != null)
                {
                    // handle each project individually
                    foreach (string sPath in CTProjectFinder)
                    {
                        DirectoryInfo dir = new DirectoryInfo(sPath);
                        // Progress is measured before each item, so it runs from 0 to below 100.
                        // For 4 tasks it shows 0, 25, 50 and 75. TaskCount is not zero here,
                        // because each loop runs only if its count found projects.
                        UpdateStatus((DoneSoFar++ * 100) / TaskCount, dir.Name);

                        // Move Project directory and update if necessary. Just a rename or copy if no moving to do
                        ProjectMover Project = new ProjectMover(sPath, StateData.AlneViaProjectPath);
                        // When MANDATORY the old folder is copied and left in place. Otherwise it
                        // is moved.
                        if ( Mandatory ? Project.Copy() : Project.Move())
                        {
                            if (Project.WasRenamed)
                            {
                                StateData.RenamedProjects[Project.SourceProjectName] = Project.NewProjectName;
                            }
                        }
                    }
                }
                // handle each project individually
                foreach (string sPath in C4DProjectFinder)
                {
                    DirectoryInfo dir = new DirectoryInfo(sPath);
                    UpdateStatus((DoneSoFar++ * 100) / TaskCount, dir.Name);

                    // Move Project directory and update if necessary
                    ProjectMover Project = new ProjectMover(sPath, StateData.AlneViaProjectPath);
                    if (Project.Move())
                    {
                        if (Project.WasRenamed)
                        {
                            StateData.RenamedProjects[Project.SourceProjectName] = Project.NewProjectName;
                        }
                    }
                }
            }
            // Skipped when the folder change was refused, so the final status keeps the error message.
            if (UpdatePermitted && DoneSoFar == TaskCount)
            {
                UpdateStatus(100, Properties.Resources.COMPLETED);
            }

            if (OnCompleted != null)
            {
                OnCompleted(this, EventArgs.Empty);
            }
        }

        private void UpdateStatus(int pct, string status)
        {
            if (OnProgress != null)
                OnProgress(pct, status);
        }
    }
}
