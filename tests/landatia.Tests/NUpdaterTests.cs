using System.Diagnostics;
using System.IO;
using System.Reflection;
using Ionic.Zip;
using Xunit;

namespace landatia.Tests
{
    public class NUpdaterTests
    {
        static readonly string updater = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "NUpdater.exe");

        static void Run_Updater(params string[] args)
        {
            Assembly.LoadFrom(updater).EntryPoint.Invoke(null, new object[] { args });
        }

        static string Make_Folder()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(dir, "app"));
            return dir;
        }

        [Fact]
        public void Waits_Extracts_Inside_Folder_Only_Starts_Program_And_Deletes_Zip()
        {
            string dir = Make_Folder(), app = Path.Combine(dir, "app"), zip_path = Path.Combine(dir, "update.zip");
            using (ZipFile zip = new ZipFile())
            {
                zip.AddEntry("data/good.txt", "new content");
                zip.AddEntry("../../climbed.txt", "outside");
                zip.AddFile(updater, "").FileName = "landatia.exe";
                zip.Save(zip_path);
            }
            Process waited = Process.Start("sleep", "1");
            Run_Updater(waited.Id.ToString(), zip_path, app);
            Assert.True(waited.HasExited);
            Assert.Equal("new content", File.ReadAllText(Path.Combine(app, "data", "good.txt")));
            Assert.Empty(Directory.GetFiles(Path.GetDirectoryName(dir), "climbed.txt", SearchOption.TopDirectoryOnly));
            Assert.Empty(Directory.GetFiles(dir, "climbed.txt", SearchOption.AllDirectories));
            Assert.False(File.Exists(zip_path));
        }

        [Fact]
        public void Two_Arguments_Leave_Everything_Untouched()
        {
            string dir = Make_Folder(), zip_path = Path.Combine(dir, "update.zip");
            using (ZipFile zip = new ZipFile())
            {
                zip.AddEntry("good.txt", "x");
                zip.Save(zip_path);
            }
            Run_Updater(zip_path, Path.Combine(dir, "app"));
            Assert.True(File.Exists(zip_path));
            Assert.Empty(Directory.GetFileSystemEntries(Path.Combine(dir, "app")));
        }
    }
}
