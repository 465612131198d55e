/*
 * Each test builds project folders, each holding one .cpj file, under a temp root of its own and
 * writes registry values under HKCU\Software\PelvaRioTests. It then calls StateData.Init, sets a
 * transfer flag and runs a Worker, sometimes followed by FormResults and StateData.Finish. The
 * checks cover the files, the registry, the last progress status and Environment.ExitCode. The
 * constructor resets every StateData field the tests touch, and Dispose removes the registry tree,
 * the temp root and anything named after the company in Documents.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using PelvaRio;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The Project Migrator's jobs through StateData, Worker and the pages, on folders made here and
    /// registry values under a company name of the tests' own. StateData is static: one class.
    /// </summary>
    public class MigratorTests : IDisposable
    {
        private const string Company = "PelvaRioTests";
        private const string App = "Suite";
        /// <summary>
        /// A GUID in the name gives each test instance its own root, so one test never sees the
        /// projects of another.
        /// </summary>
        private readonly string mRoot = Path.Combine(Path.GetTempPath(), "migrator-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The Advised tests expect projects under Documents\PelvaRioTests\Suite, so this path is
        /// needed both to assert and to clean up.
        /// </summary>
        private readonly string mDocuments = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

        public MigratorTests()
        {
            Directory.CreateDirectory(mRoot);
            // Each field is reset because the static state would otherwise carry over from the
            // previous test.
            StateData.CompanyName = Company;
            StateData.AlneViaName = App;
            StateData.AlneViaProjectPath = "";
            StateData.C4DDetected = StateData.TransferC4DProjects = StateData.TransferAlneViaProjects = false;
            StateData.JobDone = StateData.AlneViaProjectsMoved = false;
            StateData.RenamedProjects.Clear();
        }

        public void Dispose()
        {
            // With false, no exception is thrown when a test wrote nothing to the registry.
            Registry.CurrentUser.DeleteSubKeyTree("Software\\" + Company, false);
            Directory.Delete(mRoot, true);
            // Both a folder and a file are checked, since one test puts a file at this path.
            if (Directory.Exists(Path.Combine(mDocuments, Company)))
                Directory.Delete(Path.Combine(mDocuments, Company), true);
            if (File.Exists(Path.Combine(mDocuments, Company)))
                File.Delete(Path.Combine(mDocuments, Company));
            // Finish sets the process exit code in two tests, and without this reset the test
            // runner would end with that code.
            Environment.ExitCode = 0;
        }

        /// <summary>
        /// Creates root\folder\name holding name.cpj, a small ini-style text whose [Project]
        /// section carries the name, and returns the project folder.
        /// </summary>
        private string Project(string folder, string name)
        {
            string dir = Path.Combine(mRoot, folder, name);
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, name + ".cpj"), "[General]\r\nVersion=2\r\n[Project]\r\nName=" + name + "\r\n");
            return dir;
        }

        /// <summary>
        /// CreateSubKey opens the key or makes it and any missing parents, and the using block
        /// closes it after the write.
        /// </summary>
        private static void Register(string app, string name, string value)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\" + Company + "\\" + app))
                key.SetValue(name, value);
        }

        /// <summary>
        /// The handler keeps only the latest status. The result is the status of the last report
        /// DoIt made before returning, or null if it made none.
        /// </summary>
        private static string LastStatus(Worker worker)
        {
            string last = null;
            worker.OnProgress += delegate(int pct, string status) { last = status; };
            worker.DoIt();
            return last;
        }

        [Fact]
        public void ResponseFiles_LaterFileWins_MissingProjDirIgnored_NothingToDo()
        {
            // The first file sets the project folder and names. The second, read later, changes
            // AppName and points ProjDir at a folder that is never created.
            string first = Path.Combine(mRoot, "first.rsp"), second = Path.Combine(mRoot, "second.rsp");
            File.WriteAllText(first, "ProjDir=" + mRoot + "\nAppName=One\nCompanyName=" + Company + "\n");
            File.WriteAllText(second, "AppName=" + App + "\nProjDir=" + Path.Combine(mRoot, "none") + "\n");

            // The middle path does not exist, and parsing is expected to pass over it.
            CommandLine.Parse(new[] { first, Path.Combine(mRoot, "absent.rsp"), second });
            StateData.Init();

            Assert.True(StateData.LaunchedFromAlneVia);
            Assert.Equal(App, StateData.AlneViaName);
            // ProjDir from the first file is kept, since the second one names a missing folder,
            // and it comes back with a trailing backslash.
            Assert.Equal(mRoot + "\\", StateData.AlneViaProjectPath);
            // The registry holds nothing under the test company here, and AnythingToDo is expected
            // to be false.
            Assert.False(StateData.AnythingToDo());
        }

        [Fact]
        public void Program_WithNothingToDo_ExitsAtOnceWithCodeZero()
        {
            // The program's assembly is run as a separate mono process, so its exit code can be
            // read.
            string exe = typeof(StateData).Assembly.Location;
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false };
            // HOME points at the empty temp root, so the child process sees an empty home folder.
            start.EnvironmentVariables["HOME"] = mRoot;
            using (Process program = Process.Start(start))
            {
                // The 30-second limit makes a window that never closes fail the test instead of
                // blocking the run.
                Assert.True(program.WaitForExit(30000));
                Assert.Equal(0, program.ExitCode);
            }
        }

        [Fact]
        public void ProjectFinder_CountAfterHasProjects_ListsEachFolderOnce()
        {
            Project("old", "Alpha");
            Project("old", "Beta");
            ProjectFinder finder = new ProjectFinder(Path.Combine(mRoot, "old"));

            // HasProjects is read first, and Count afterwards must still be 2 with no folder
            // listed twice.
            Assert.True(finder.HasProjects);
            Assert.Equal(2, finder.Count);
            Assert.Equal(2, finder.Cast<string>().Distinct().Count());
        }

        [Fact]
        public void Mandatory_CopiesOldProjectsIntoNewFolder()
        {
            Project("old", "Alpha");
            Directory.CreateDirectory(Path.Combine(mRoot, "new"));
            // OldProjectDir and ProjectDir name different folders, and Init is expected to report
            // MANDATORY.
            Register(App, "OldProjectDir", Path.Combine(mRoot, "old"));
            Register(App, "ProjectDir", Path.Combine(mRoot, "new"));

            StateData.Init();
            Assert.Equal(StateData.AlneViaProjectMoveValue.MANDATORY, StateData.MoveAlneViaProject);
            // Init only detects; the test sets the transfer flag itself before the Worker runs.
            StateData.TransferAlneViaProjects = true;
            Assert.Equal(PelvaRio.Properties.Resources.COMPLETED, LastStatus(new Worker()));

            Assert.True(File.Exists(Path.Combine(mRoot, "new", "Alpha", "Alpha.cpj")));
            // In the mandatory case the project is copied, so the old one stays in place.
            Assert.True(File.Exists(Path.Combine(mRoot, "old", "Alpha", "Alpha.cpj")));
        }

        [Fact]
        public void Advised_MovesProjectsToRegisteredDocumentsFolder_ExitCodeTwo()
        {
            Project("prog", "Alpha");
            // Both values name the same folder, which is expected to give ADVISED and a move to
            // Documents\PelvaRioTests\Suite.
            Register(App, "OldProjectDir", Path.Combine(mRoot, "prog"));
            Register(App, "ProjectDir", Path.Combine(mRoot, "prog"));

            StateData.Init();
            Assert.Equal(StateData.AlneViaProjectMoveValue.ADVISED, StateData.MoveAlneViaProject);
            StateData.TransferAlneViaProjects = true;
            new Worker().DoIt();
            // Finish runs with JobDone set and is expected to write Completed = 1 under
            // ProjectMigrator and to set exit code 2.
            StateData.JobDone = true;
            StateData.Finish();

            string target = Path.Combine(mDocuments, Company, App);
            Assert.True(File.Exists(Path.Combine(target, "Alpha", "Alpha.cpj")));
            // In the advised case the project is moved, so the old folder is gone.
            Assert.False(Directory.Exists(Path.Combine(mRoot, "prog", "Alpha")));
            Assert.Equal(target, AlneViaDetector.GetNewAlneViaProjectPath(Company, App));
            Assert.Equal(2, Environment.ExitCode);
            Assert.Equal(1, Registry.CurrentUser.OpenSubKey("Software\\" + Company + "\\" + App + "\\ProjectMigrator").GetValue("Completed"));
        }

        [Fact]
        public void Advised_FolderNotCreated_StatusKeepsError()
        {
            Project("prog", "Alpha");
            Register(App, "OldProjectDir", Path.Combine(mRoot, "prog"));
            Register(App, "ProjectDir", Path.Combine(mRoot, "prog"));
            // A file at Documents\PelvaRioTests takes the place where the target folder would be
            // created.
            File.WriteAllText(Path.Combine(mDocuments, Company), "a file where the folder would go");

            StateData.Init();
            StateData.TransferAlneViaProjects = true;

            // The last status must still be the error, not a later success, and the project stays
            // where it was.
            Assert.Equal(PelvaRio.Properties.Resources.ERR_UNABLE_TO_CREATE_PRJ_DIR, LastStatus(new Worker()));
            Assert.True(Directory.Exists(Path.Combine(mRoot, "prog", "Alpha")));
        }

        [Fact]
        public void Digitax_MovedIn_NameClashRenamesFolderAndProject_ResultsListIt()
        {
            // Alpha exists in both the Digitax folder and the AlneVia folder, while Delta exists
            // only in the first.
            Project("dgx", "Alpha");
            Project("dgx", "Delta");
            Project("prog", "Alpha");
            Register("Digitax", "ProjectDir", Path.Combine(mRoot, "dgx"));
            // The AlneVia project folder is set directly instead of through the registry.
            StateData.AlneViaProjectPath = Path.Combine(mRoot, "prog");

            StateData.Init();
            Assert.True(StateData.AnythingToDo());
            StateData.TransferC4DProjects = true;
            // Only the Digitax transfer is on; the AlneVia flag stays false from the constructor.
            new Worker().DoIt();
            FormResults results = new FormResults();
            // The results form is filled after DoIt, once the rename has been recorded.
            results.UpdateResults();
            StateData.JobDone = true;
            StateData.Finish();

            // The clash renames both the folder and the .cpj file to Alpha-1 and rewrites the Name
            // line inside.
            string renamed = Path.Combine(mRoot, "prog", "Alpha-1", "Alpha-1.cpj");
            Assert.Contains("Name=Alpha-1", File.ReadAllText(renamed));
            Assert.True(Directory.Exists(Path.Combine(mRoot, "prog", "Delta")));
            // The Digitax folder is left empty, so these projects are moved, not copied.
            Assert.Empty(Directory.GetDirectories(Path.Combine(mRoot, "dgx")));
            ListBox list = (ListBox)results.Controls.Find("lstRenamed", false).Single();
            Assert.Equal("Alpha -> Alpha-1", list.Items[0]);
            // Exit code 1 here, against 2 in the advised case.
            Assert.Equal(1, Environment.ExitCode);
        }
    }
}
