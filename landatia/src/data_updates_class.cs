/*
 * Downloads and imports a prepackaged database on a background thread and reports the outcome
 * through a callback. The constructor wires db_management_class to read the device id and
 * encrypted credentials from Program.app_state whenever it asks for them. launch_update_thread
 * starts data_update_thread, which picks a file name from the market and requested size, calls
 * db_manager.update and hands its result to download_complete_call. Both callbacks run on the
 * worker thread, so any UI work in them has to be marshalled.
 */
using System;
using System.Threading;
using System.Security.Cryptography;
using mivatia;

namespace landatia
{
    public class data_updates_class
    {
        #region Variables
        public db_management_class db_manager = null;
        public delegate void update_db_status_controls_delegate();
        public update_db_status_controls_delegate update_db_status_controls = null;
        public delegate void download_complete_delegate(db_management_class.update_result_enum update_result);
        public download_complete_delegate download_complete_call = null;
        public bool download_in_progress_flag = false;
        /// <summary>
        /// Passed unchanged to update, and read only once the worker runs, so it has to be set
        /// before launch_update_thread.
        /// </summary>
        public string download_import_override_filename = null;
        public Thread updates_thread = null;
        #endregion
        public data_updates_class()
        {
            this.db_manager = new db_management_class();
            this.db_manager.get_device_id_call = new db_management_class.get_device_id_delegate(get_device_id_call);
            this.db_manager.get_encrypted_creds_call = new db_management_class.get_encrypted_creds_delegate(get_encrypted_creds_call);
        }
        /// <summary>
        /// Read at call time, so later changes to app_state reach the next db_manager request.
        /// </summary>
        private string get_device_id_call()
        {
            return Program.app_state.device_id;
        }
        private string get_encrypted_creds_call()
        {
            return Program.app_state.encrypted_credentials;
        }
        public void launch_update_thread()
        {
            // A failure to create or start the thread is swallowed, and download_complete_call is
            // then never called.
            try
            {
                // Each call makes a new thread and overwrites updates_thread, so only the latest
                // one stays reachable through the field.
                this.updates_thread = new Thread(this.data_update_thread);
                this.updates_thread.Start();
            }
            catch (System.Exception) { }
        }
        public void data_update_thread()
        {
            try
            {
                this.db_manager.db_market = Program.app_state.amazon_marketplace;
                this.db_manager.db_type = db_instance_class.db_types.prepackaged;
                //determine db to download
                string selected_file_name = "MWSListedMedium.zip";
                // Markets other than US and UK keep the "us" prefix.
                string code = "us";
                if (Program.app_state.amazon_marketplace == market_class.market_enum.US) { code = "us"; }
                if (Program.app_state.amazon_marketplace == market_class.market_enum.UK) { code = "uk"; }
                // The name is prefix plus suffix: UK with "Landed - Small" gives
                // "ukMWSLandedSmall.zip", and US with "Legacy" gives "usSlim.zip"; any unmatched
                // value, null included, falls to the medium listed file.
                switch (Program.app_state.dbRequested) {
                  case "Legacy":
                    selected_file_name = code + "Slim.zip";
                    break;
                case "Listed - Small":
                    selected_file_name = code + "MWSListedSmall.zip";
                    break;
                case "Listed - Medium":
                    selected_file_name = code + "MWSListedMedium.zip";
                    break;
                case "Listed - Large":
                    selected_file_name = code + "MWSListedLarge.zip";
                    break;
                case "Landed - Small":
                    selected_file_name = code + "MWSLandedSmall.zip";
                    break;
                case "Landed - Medium":
                    selected_file_name = code + "MWSLandedMedium.zip";
                    break;
                case "Landed - Large":
                    selected_file_name = code + "MWSLandedLarge.zip";
                    break;
                default:
                    selected_file_name = code + "MWSListedMedium.zip";
                    break;
                }

                // Call update
                db_management_class.update_result_enum update_result = this.db_manager.update(Program.app_state.device_id, Program.app_state.primary_db_location, Program.app_state.overrideServer, Program.app_state.disk_application_build_version,
                    Program.app_state.disableDLL, true, "Landatia", this.download_import_override_filename, int.Parse(Program.app_state.port),selected_file_name);
                // Reached only when update returns normally, and its result goes to the callback
                // unchanged.
                if (this.download_complete_call != null) { this.download_complete_call.Invoke(update_result); }
                return;
            }
            catch (ThreadAbortException)
            {
                //update log
                this.db_manager.insert_log_message_call("Download cancelled.");
                // An abort of updates_thread lands here: a cancel message is logged and the
                // callback receives failed.
                if (this.download_complete_call != null) { this.download_complete_call.Invoke(db_management_class.update_result_enum.failed); }
            }
            if (this.download_complete_call != null) { this.download_complete_call.Invoke(db_management_class.update_result_enum.failed); }
        }
    }
}
