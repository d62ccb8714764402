/*
 * Applies an update once another process exits: waits for the process whose id is the first
 * argument, extracts the zip named by the second argument into the folder named by the third, then
 * starts landatia.exe there and deletes the zip. Any exception silently ends the program.
 */
using System;
using System.Diagnostics;
using System.IO;
using Ionic.Zip;

namespace NUpdater
{
    class Program
    {
        static void Main(string[] args)
        {
            // Any other argument count exits without doing anything.
            if(args.Length != 3)
                return;
            try
            {
                int procId = Convert.ToInt32(args[0]); //wait for program to exit
                Process proc = null;
                try { proc = Process.GetProcessById(procId); }
                catch (ArgumentException) { } // the process has already exited: go on
                if (proc != null)
                {
                    proc.WaitForExit();
                    // Mono returns from WaitForExit at once for a process that is not its own child.
                    while (!proc.HasExited)
                        System.Threading.Thread.Sleep(100);
                }
                FileInfo file = new FileInfo(args[1]); //check if update file exists
                if (file.Exists)
                {
                    using (ZipFile zip = new ZipFile(file.FullName))
                        foreach (ZipEntry en in zip) //unzip
                            if (IsInsideFolder(args[2], en.FileName))
                                en.Extract(args[2], ExtractExistingFileAction.OverwriteSilently);
                    // The zip is deleted only after the launch succeeds, because a failed start
                    // jumps to the catch and leaves the file in place.
                    Process.Start(Path.Combine(args[2],"landatia.exe"),"");
                    file.Delete();
                }
            }
            catch
            {
            }
        }

        private static bool IsInsideFolder(string baseFolder, string entryName)
        {
            string root = Path.GetFullPath(string.IsNullOrEmpty(baseFolder) ? "." : baseFolder);
            // The trailing separator keeps a sibling folder such as app2 from matching the root
            // app.
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
                root += Path.DirectorySeparatorChar;
            string target = Path.GetFullPath(Path.Combine(root, entryName));
            // An entry such as ../x resolves above root, fails this prefix test and is skipped.
            return target.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }
    }
}
