using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace PelvaRio
{
    /// <summary>
    /// Lists the immediate subfolders of a location that hold at least one *.cpj file. Nested
    /// folders are not searched.
    /// </summary>
    public class ProjectFinder : IEnumerable
    {
        private List<string> mProjectDirs;
        private String mProjectLocation;
        private bool mScanned;

        public ProjectFinder(string Location)
        {
            mProjectDirs = new List<string>();

            mProjectLocation = Location;
        }

        public int Count
        {
            get
            {
                // Both properties scan lazily. Count does a full scan, from an empty list, and only
                // a full scan sets mScanned.
                if (!mScanned)
                {
                    mProjectDirs.Clear();
                    ScanDir(mProjectLocation, false);
                }
                return mProjectDirs.Count;
            }
        }

        public bool HasProjects
        {
            get
            {
                if (!mScanned)
                {
                    // A quick scan stops at the first project and leaves mScanned false. A later
                    // Count then scans again from the start.
                    ScanDir(mProjectLocation, true);
                }
                return mProjectDirs.Count > 0;
            }
        }

        private int ScanDir(string Location, bool CheckForOneOnly)
        {
            int DirCount = 0;
            try
            {
                // A missing or unreadable location, or an unreadable subfolder, is skipped
                // silently and counts as holding no projects.
                string[] dirs = Directory.GetDirectories(Location);
                foreach (string d in dirs)
                {
                    try
                    {
                        if (Directory.GetFiles(d, "*.cpj").Length > 0)
                        {
                            mProjectDirs.Add(d);
                            DirCount++;
                            if (CheckForOneOnly)
                            {
                                break;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // ignore
                    }
                }
            }
            catch (Exception e)
            {
                // ignore
            }

            if (!CheckForOneOnly)
            {
                mScanned = true;
            }

            return DirCount;
        }

        /// <summary>
        /// Enumerates whatever has been scanned so far. Read Count first, or the list may be empty
        /// or partial.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return mProjectDirs.GetEnumerator();
        }
    }
}
