/*
 * Transfers one project folder into a destination folder, keeping the folder's name unless that
 * name is taken. When it is taken, a numeric suffix is added or bumped until the name is free.
 * Move first tries to rename the whole folder with Directory.Move, and falls back to creating the
 * target and copying file by file. Copy always creates the target and copies. After a renamed
 * transfer, the Name key in the [Project] section of the .cpj is rewritten, and the file takes the
 * new folder name. WasRenamed, NewProjectName and SourceProjectName are meant to be read after the
 * transfer.
 */
using System;
using System.Text;
using System.IO;
using System.Runtime.InteropServices;

namespace PelvaRio
{
    public class ProjectMover
    {
        private string mSrcDir;
        private string mDstDir;
        /// <summary>
        /// An empty string means not looked up yet; SourceProjectName fills it from the source
        /// folder's first .cpj.
        /// </summary>
        private string mOriginalProjectName = "";
        private string mNewProjectName = "";
        /// <summary>
        /// Set only when a suffixed destination name was chosen.
        /// </summary>
        private bool mWasRenamed;
        
        private enum Actions { Copy, Move, MoveOrCopy};

        /// <summary>
        /// These are Win32 INI-file functions; the .cpj is edited through them as an INI file.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern bool WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName);
        [DllImport("kernel32.dll")]
        private static extern uint GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, System.Text.StringBuilder lpReturnedString, uint nSize, string lpFileName);

        public string SourceProjectName
        {
            get
            {
                // If the source has no .cpj, GetProjectName returns "", so the lookup runs again
                // on each read.
                if (mOriginalProjectName == "")
                {
                    // src directory name will be the CT Soft 'Symbol Name' while project name is CPJ file name
                    mOriginalProjectName = GetProjectName(mSrcDir);
                }
                return mOriginalProjectName;
            }
        }

        public bool WasRenamed
        {
            get { 
                return mWasRenamed; 
            }
        }

        public string NewProjectName
        {
            get { 
                return mNewProjectName; 
            }
        }

        /// <summary>
        /// Only the paths are stored here; nothing on disk changes until Move or Copy is called.
        /// </summary>
        public ProjectMover (string SourceLocation, string DestinationLocation)
        {
            mSrcDir = SourceLocation;
            mDstDir = DestinationLocation;
        }

        // Try MoveTo of whole folder, if that fails (because files within are locked for example)
        // we can then fall back to the slower file by file move
        public bool Move()
        {
            return InternalTransfer(Actions.MoveOrCopy);
        }

        public bool Copy()
        {
            return InternalTransfer(Actions.Copy);
        }

        private bool InternalTransfer(ProjectMover.Actions action)
        {
            bool Result = true;
            DirectoryInfo dir = new DirectoryInfo(mSrcDir);
            int DirIndex = 1;
            // The destination is the source folder's own name placed under mDstDir.
            String DstPathnameNoIndex = Path.Combine(mDstDir, dir.Name);
            String DstPathname = DstPathnameNoIndex;

            // if destination exists then try appending a number until we have a unique project name
            if (Directory.Exists(DstPathname))
            {
                // Example: "D\Proj" exists, DirIndex is 1, and the path does not end in "1", so it
                // becomes "D\Proj-1". If that exists too, it ends in "1", so DirIndex becomes 2
                // and the path "D\Proj-2". A taken name like "D\Proj1" becomes "D\Proj2" with no
                // hyphen.
                do
                {
                    String sDirIndex = DirIndex.ToString();
                    if (DstPathname.Substring(DstPathname.Length - sDirIndex.Length) == sDirIndex)
                    {
                        DirIndex++;
                        DstPathname = DstPathname.Substring(0, DstPathname.Length - sDirIndex.Length) + DirIndex.ToString();
                    }
                    else
                    {
                        DstPathname = DstPathname + "-" + sDirIndex;
                    }
                }
                while (Directory.Exists(DstPathname) && DirIndex < 1000);

                // After 999 taken names, the transfer gives up and returns false with nothing
                // copied or moved.
                if (DirIndex < 1000)
                {
                    dir = new DirectoryInfo(DstPathname);
                    mNewProjectName = dir.Name;
                    mWasRenamed = true;
                    // The project name is read from the source now, because after Directory.Move
                    // the source folder no longer exists.
                    mOriginalProjectName = GetProjectName(mSrcDir);
                }
                else
                {
                    Result = false;
                }
            }

            // Copy needs the target folder to exist first; if it cannot be created, the transfer
            // stops with false.
            if (Result && action == Actions.Copy)
            {
                try
                {
                    Directory.CreateDirectory(DstPathname);
                }
                catch (Exception e1)
                {
                    Result = false;
                }
            }

            if (Result)
            {
                if (action == Actions.Copy)
                {
                    // CopyFiles skips files it cannot copy, so Result stays true even when some
                    // files were left behind.
                    CopyFiles(mSrcDir, DstPathname, true);
                }
                else // Move or Fallback position
                {
                    try
                    {
                        // can't Move a Dir to be 'under' itself. And we call Move on the all projects folder!
                        Directory.Move(mSrcDir, DstPathname);
                    }
                    catch (Exception e)
                    {
                        // Only MoveOrCopy falls back. The fallback copies and leaves the source
                        // folder in place.
                        if (action == Actions.MoveOrCopy)
                        {
                            // Move of whole directory failed, fallback to file by file copy 
                            try
                            {
                                Directory.CreateDirectory(DstPathname);
                                CopyFiles(mSrcDir, DstPathname, true);
                            }
                            catch (Exception e2)
                            {
                                // nothing more we can do. Both methods failed
                                Result = false;
                            }
                        }
                    }
                }

                // Update the project name in cpj file if we have renamed this project
                if (Result && mWasRenamed)
                {
                    // SourceProjectName returns the name captured before the transfer, since the
                    // source may be gone.
                    UpdateProjectName(DstPathname, SourceProjectName, mNewProjectName);
                }
            }

            return Result;
        }

        private void CopyFiles(string sSource, string sDest, Boolean bRecurse)
        {
            // Each subfolder is created under sDest and filled recursively before this level's
            // files are copied.
            if (bRecurse)
            {
                string[] directories = Directory.GetDirectories(sSource);
                foreach (string sDir in directories)
                {
                    DirectoryInfo source = new DirectoryInfo(sDir);
                    source = Directory.CreateDirectory(Path.Combine(sDest, source.Name));

                    CopyFiles(sDir, source.FullName, true);
                }
            }

            string[] cFiles = Directory.GetFiles(sSource);
            foreach (string sFile in cFiles)
            {
                try
                {
                    // No overwrite is allowed, so a file already at the destination throws and is
                    // skipped like a locked one.
                    File.Copy(sFile, Path.Combine(sDest, Path.GetFileName(sFile)));
                }
                catch (Exception e)
                {
                    // some files are locked  so just skip
                }
            }
        }

        private void UpdateProjectName(string sProjDir, string sOrigName, string sNewName)
        {
            // The .cpj named after the original project is tried first, then the first .cpj found.
            // With none, nothing is updated.
            string sCpjName = Path.Combine(sProjDir, sOrigName + ".cpj");
            if (!File.Exists(sCpjName))
            {
                sCpjName = "";
                string[] cpjFiles = Directory.GetFiles(sProjDir, "*.cpj");
                if (cpjFiles.Length >= 1)
                {
                    sCpjName = cpjFiles[0];
                }
            }
            if (sCpjName != "")
            {
                // The Name key is written before the rename, so it goes to the file at its current
                // path.
                WritePrivateProfileString("Project", "Name", sNewName, sCpjName);

                // The renamed .cpj takes the new folder name, e.g. folder "Proj-1" gets
                // "Proj-1.cpj".
                string sNewCpjName = sProjDir + Path.DirectorySeparatorChar + sNewName + ".cpj";
                try
                {
                    // If the rename fails, the file keeps its old name but still holds the updated
                    // Name key.
                    File.Move(sCpjName, sNewCpjName);
                }
                catch (Exception e)
                {
                    // Ignore
                }
            }
        }

        /// <summary>
        /// Returns the first .cpj's file name without its extension, or "" when there is none or
        /// the folder cannot be read.
        /// </summary>
        private string GetProjectName(string sProjDir)
        {
            string ProjectName = "";
            try
            {
                string[] cpjFiles = Directory.GetFiles(sProjDir, "*.cpj");
                if (cpjFiles.Length >= 1)
                {
                    ProjectName = Path.GetFileNameWithoutExtension(cpjFiles[0]);
                }
            }
            catch (Exception e)
            {
            }
            return ProjectName;
        }

    }
}
