using System;
using System.IO;

namespace landatia
{
   /// <summary>
   /// The scan history file (appstate.scanning_history_database_path, Zalvira.history.db beside the
   /// exe). Each scan is one text line: time, code, lowest price, sales rank, site and market,
   /// separated by tabs. The data download uploads the file as it is and then starts it again
   /// empty.
   /// </summary>
   public static class History
   {
      /// <summary>
      /// With delete_existing_flag true (after the history was uploaded) the earlier scans are
      /// thrown away and an empty file is made. With false (registration) a missing file is
      /// created and an existing one is kept. Returns false when the file cannot be made.
      /// </summary>
      public static bool Recreate_Scanning_History_Database (bool delete_existing_flag)
      {
         try
         {
            string path= Program.app_state.scanning_history_database_path;
            if (delete_existing_flag || !File.Exists (path))
            {
               File.WriteAllText (path, "");
            }
            return true;
         }
         catch
         {
            return false;
         }
      }

      /// <summary>
      /// Adds one line for one scan. 16777215 (no price) and 16383 (no rank) are written as they
      /// come. A failure to write loses that line only.
      /// </summary>
      public static void Save_Scanned_Data_To_History_Database (string code, long lowest_price, long sales_rank, string site_name, string market_name)
      {
         try
         {
            string line= DateTime.Now.ToString ("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "\t" + code + "\t" +
               lowest_price.ToString () + "\t" + sales_rank.ToString () + "\t" + site_name + "\t" + market_name + "\r\n";
            File.AppendAllText (Program.app_state.scanning_history_database_path, line);
         }
         catch
         {
         }
      }

      public static void Delete_Old_Style_History_Database_If_It_Exists ()
      {
         try
         {
            if (File.Exists (Program.app_state.old_scanning_history_database_path))
            {
               File.Delete (Program.app_state.old_scanning_history_database_path);
            }
         }
         catch
         {
         }
      }

      public static void Delete_Old_Style_Sell_Database_If_It_Exists ()
      {
         try
         {
            if (File.Exists (Program.app_state.old_sell_database_path))
            {
               File.Delete (Program.app_state.old_sell_database_path);
            }
         }
         catch
         {
         }
      }
   }
}
