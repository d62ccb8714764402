// Stand-in for Xceed.Zip.ZipArchive (Xceed Zip for .NET CF): extracting a (password-protected) zip is handed on to DotNetZip.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Ionic.Zip;
using Xceed.FileSystem;

namespace Xceed.Zip
{
    public class ZipArchive
    {
        private readonly DiskFile zip_file;
        private string default_decryption_password = "";

        public ZipArchive(DiskFile zipFile)
        {
            zip_file = zipFile;
        }

        /// <summary>
        /// The password used for every encrypted entry.
        /// </summary>
        public string DefaultDecryptionPassword
        {
            get
            {
                return default_decryption_password;
            }
            set
            {
                default_decryption_password = value;
            }
        }

        /// <summary>
        /// Extracts the entries whose names match one of the wildcard filters into the destination folder
        /// (sub-folders too when recursive), reporting the bytes written over all files through events.ByteProgression.
        /// </summary>
        public void CopyFilesTo(FileSystemEvents events, object userData, AbstractFolder destinationFolder, bool recursive, bool replaceExistingFiles, params object[] filters)
        {
            ExtractExistingFileAction existing_action = replaceExistingFiles ? ExtractExistingFileAction.OverwriteSilently : ExtractExistingFileAction.Throw;
            using (ZipFile zip = ZipFile.Read(zip_file.FullName))
            {
                List<ZipEntry> selected_entries = new List<ZipEntry>();
                long total_bytes = 0;
                foreach (ZipEntry entry in zip)
                {
                    string entry_name = entry.FileName.TrimEnd('/');
                    if (!recursive && entry_name.IndexOf('/') != -1)
                    {
                        continue;
                    }
                    if (!entry.IsDirectory && filters.Length > 0 && !Name_Matches_Filters(entry_name.Substring(entry_name.LastIndexOf('/') + 1), filters))
                    {
                        continue;
                    }
                    selected_entries.Add(entry);
                    total_bytes += entry.UncompressedSize;
                }

                long done_bytes = 0;
                zip.ExtractProgress += delegate(object sender, ExtractProgressEventArgs e)
                {
                    if (events != null && e.EventType == ZipProgressEventType.Extracting_EntryBytesWritten)
                    {
                        events.Raise_Byte_Progression(this, done_bytes + e.BytesTransferred, total_bytes);
                    }
                };
                foreach (ZipEntry entry in selected_entries)
                {
                    if (entry.UsesEncryption)
                    {
                        entry.ExtractWithPassword(destinationFolder.FullName, existing_action, default_decryption_password);
                    }
                    else
                    {
                        entry.Extract(destinationFolder.FullName, existing_action);
                    }
                    done_bytes += entry.UncompressedSize;
                }
            }
        }

        private static bool Name_Matches_Filters(string name, object[] filters)
        {
            foreach (object filter in filters)
            {
                string pattern = "^" + Regex.Escape(filter.ToString()).Replace("\\*", ".*").Replace("\\?", ".") + "$";
                if (Regex.IsMatch(name, pattern, RegexOptions.IgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
