/*
 * Runs the updater's entry point in this process with the arguments a process id, a zip path and a
 * target folder, then checks the file system and processes. The first test checks four things: the
 * updater waits for the given process, extracts the zip only inside the target folder, starts
 * landatia.exe there and deletes the zip. The other tests check that an already finished process
 * does not block the update and that two arguments change nothing. The tests call sh, chmod, sleep
 * and true, so they need a Unix-like system.
 */
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Ionic.Zip;
using Xunit;

namespace landatia.Tests
{
    public class NUpdaterTests
    {
        /// <summary>
        /// The updater is expected beside the test assembly, in the application base directory.
        /// </summary>
        static readonly string updater = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "NUpdater.exe");

        static void Run_Updater(params string[] args)
        {
            // The arguments are passed as one element of the object array, so the entry point must
            // take a single string[] parameter.
            Assembly.LoadFrom(updater).EntryPoint.Invoke(null, new object[] { args });
        }

        static string Make_Folder()
        {
            // A random folder under the temp path; the app subfolder is the target, and the zip is
            // later saved beside it so that escaping entries would land in dir or its parent.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(dir, "app"));
            return dir;
        }

        static string One_Entry_Zip(string dir, string content)
        {
            string zip_path = Path.Combine(dir, "update.zip");
            using (ZipFile zip = new ZipFile())
            {
                zip.AddEntry("good.txt", content);
                zip.Save(zip_path);
            }
            return zip_path;
        }

        [Fact]
        public void Waits_Extracts_Inside_Folder_Only_Starts_Program_And_Deletes_Zip()
        {
            string dir = Make_Folder(), app = Path.Combine(dir, "app"), zip_path = Path.Combine(dir, "update.zip");
            using (ZipFile zip = new ZipFile())
            {
                zip.AddEntry("data/good.txt", "new content");
                // From app, two levels up is the parent of dir, which is the temp folder; the last
                // assertions look for this entry there and anywhere under dir.
                zip.AddEntry("../../climbed.txt", "outside");
                zip.Save(zip_path);
            }
            string program = Path.Combine(app, "landatia.exe"), started = Path.Combine(app, "started");
            // A shell script named landatia.exe, so that starting it here creates the started
            // file.
            File.WriteAllText(program, "#!/bin/sh\ntouch \"" + started + "\"\n"); // leaves a trace when started
            Process.Start("chmod", "+x " + program).WaitForExit();
            // A process that stays alive for about a second; HasExited being true right after
            // Run_Updater shows the updater waited for it.
            Process waited = Process.Start("sleep", "1");
            Run_Updater(waited.Id.ToString(), zip_path, app);
            Assert.True(waited.HasExited);
            // The started program runs on its own, so the test polls up to 50 times 100 ms, about
            // 5 seconds, for its trace.
            for (int i = 0; i < 50 && !File.Exists(started); i++) System.Threading.Thread.Sleep(100);
            Assert.True(File.Exists(started));
            Assert.Equal("new content", File.ReadAllText(Path.Combine(app, "data", "good.txt")));
            Assert.Empty(Directory.GetFiles(Path.GetDirectoryName(dir), "climbed.txt", SearchOption.TopDirectoryOnly));
            Assert.Empty(Directory.GetFiles(dir, "climbed.txt", SearchOption.AllDirectories));
            Assert.False(File.Exists(zip_path));
        }

        [Fact]
        public void A_Program_Already_Gone_Does_Not_Stop_The_Update()
        {
            string dir = Make_Folder(), zip_path = One_Entry_Zip(dir, "new content");
            // The process has exited before the updater runs, so the id names a process that is
            // already gone.
            Process gone = Process.Start("true");
            gone.WaitForExit();
            Run_Updater(gone.Id.ToString(), zip_path, Path.Combine(dir, "app"));
            Assert.Equal("new content", File.ReadAllText(Path.Combine(dir, "app", "good.txt")));
        }

        [Fact]
        public void Two_Arguments_Leave_Everything_Untouched()
        {
            string dir = Make_Folder(), zip_path = One_Entry_Zip(dir, "x");
            // With no process id the updater must neither extract nor delete: the zip stays and
            // app stays empty.
            Run_Updater(zip_path, Path.Combine(dir, "app"));
            Assert.True(File.Exists(zip_path));
            Assert.Empty(Directory.GetFileSystemEntries(Path.Combine(dir, "app")));
        }
    }
}
