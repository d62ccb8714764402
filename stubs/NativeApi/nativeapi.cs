// Stand-in for the handheld's native API (Windows CE coredll/aygshell calls behind the class nativeapi), answered from this machine.
using System;
using System.IO;

namespace landatia
{
    public static class nativeapi
    {
        private const int CSIDL_STARTUP = 0x0007;

        /// <summary>
        /// Processor of this machine, as shown by the device-info menu.
        /// </summary>
        public class ProcessorInfo
        {
            private readonly string processor_name;
            private readonly int processor_count;

            internal ProcessorInfo(string processor_name, int processor_count)
            {
                this.processor_name = processor_name;
                this.processor_count = processor_count;
            }

            public override string ToString()
            {
                return "Processor: " + processor_name + "\nProcessors: " + processor_count.ToString();
            }
        }

        /// <summary>
        /// The id of this machine: /etc/machine-id, else the machine name. The same on every call and every run.
        /// </summary>
        public static string GetDeviceID()
        {
            try
            {
                if (File.Exists("/etc/machine-id"))
                {
                    string machine_id = File.ReadAllText("/etc/machine-id").Trim();
                    if (machine_id.Length > 0)
                    {
                        return machine_id;
                    }
                }
            }
            catch
            {
            }
            return Environment.MachineName;
        }

        /// <summary>
        /// Free space of the drive (mount) holding the folder: bytes available to the caller, total size, total free.
        /// </summary>
        public static bool GetDiskFreeSpaceEx(string directory_name, out ulong free_bytes_available, out ulong total_number_of_bytes, out ulong total_number_of_free_bytes)
        {
            free_bytes_available = 0;
            total_number_of_bytes = 0;
            total_number_of_free_bytes = 0;
            try
            {
                string full_path = Path.GetFullPath(directory_name);
                DriveInfo selected_drive = null;
                foreach (DriveInfo drive in DriveInfo.GetDrives())
                {
                    string root = drive.RootDirectory.FullName;
                    if (full_path.StartsWith(root) && (selected_drive == null || root.Length > selected_drive.RootDirectory.FullName.Length))
                    {
                        selected_drive = drive;
                    }
                }
                if (selected_drive == null)
                {
                    return false;
                }
                free_bytes_available = (ulong)selected_drive.AvailableFreeSpace;
                total_number_of_bytes = (ulong)selected_drive.TotalSize;
                total_number_of_free_bytes = (ulong)selected_drive.TotalFreeSpace;
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static ProcessorInfo GetProcessorInfo()
        {
            string processor_name = Environment.Is64BitOperatingSystem ? "64-bit" : "32-bit";
            try
            {
                foreach (string line in File.ReadAllLines("/proc/cpuinfo"))
                {
                    if (line.StartsWith("model name"))
                    {
                        processor_name = line.Substring(line.IndexOf(':') + 1).Trim();
                        break;
                    }
                }
            }
            catch
            {
            }
            return new ProcessorInfo(processor_name, Environment.ProcessorCount);
        }

        /// <summary>
        /// Charge of the first battery under /sys/class/power_supply, in percent; "100" on a machine that runs on mains power only.
        /// </summary>
        public static string Get_Percent_Main_Power_Remaining()
        {
            try
            {
                if (Directory.Exists("/sys/class/power_supply"))
                {
                    foreach (string supply in Directory.GetDirectories("/sys/class/power_supply"))
                    {
                        string capacity_path = Path.Combine(supply, "capacity");
                        if (File.Exists(capacity_path))
                        {
                            return File.ReadAllText(capacity_path).Trim();
                        }
                    }
                }
            }
            catch
            {
            }
            return "100";
        }

        /// <summary>
        /// Writes the folder's path into the caller's buffer in place (as the device's marshalling did), the rest
        /// of the buffer is filled with null characters. The start-up folder is the desktop's autostart folder.
        /// </summary>
        public static unsafe bool SHGetSpecialFolderPath(int hwndOwner, string lpszPath, Enum nFolder, bool fCreate)
        {
            string folder_path;
            int csidl = Convert.ToInt32(nFolder);
            try
            {
                if (csidl == CSIDL_STARTUP)
                {
                    string config_home = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
                    if (string.IsNullOrEmpty(config_home))
                    {
                        config_home = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), ".config");
                    }
                    folder_path = Path.Combine(config_home, "autostart");
                }
                else
                {
                    folder_path = Environment.GetFolderPath((Environment.SpecialFolder)csidl);
                }
                if (fCreate)
                {
                    Directory.CreateDirectory(folder_path);
                }
            }
            catch
            {
                return false;
            }
            if (string.IsNullOrEmpty(folder_path) || folder_path.Length >= lpszPath.Length)
            {
                return false;
            }
            fixed (char* buffer = lpszPath)
            {
                for (int i = 0; i < lpszPath.Length; i++)
                {
                    buffer[i] = i < folder_path.Length ? folder_path[i] : '\0';
                }
            }
            return true;
        }

        /// <summary>
        /// Holding the device's power on (1) or releasing it (0): nothing to hold here.
        /// </summary>
        public static void Set_System_Power_ON_State(int power_on)
        {
        }

        /// <summary>
        /// Showing the soft keyboard: this machine has none.
        /// </summary>
        public static void Show_SIP(IntPtr hwnd)
        {
        }

        /// <summary>
        /// Keeping the device from suspending: nothing suspends here.
        /// </summary>
        public static void SystemIdleTimerReset()
        {
        }

        /// <summary>
        /// Hooking the main window's procedure: the window needs no hook here.
        /// </summary>
        public static void Overwrite_WndProc(IntPtr hwnd)
        {
        }
    }
}
