using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Xml.Serialization;
using System.Windows.Forms;
using Xceed.Compression;
using Xceed.Zip;
using System.Reflection;
using Microsoft.WindowsCE.Forms;

namespace landatia
{
    public class appstate
    {
        /// <summary>
        /// A const is never serialized, whatever its attributes.
        /// </summary>
        [XmlIgnore]
        public const string program_version = "3.22";
        //This number can be checked against to notify users of a new version.

        public string db_location = @"\My Documents";
        //this->zip_file will be prepended with this path.
        public string zip_file = ".zip";
        /// <summary>
        /// XmlIgnore keeps file names out of the state file, so they always take these defaults
        /// after a load.
        /// </summary>
        [XmlIgnore]
        public string catalog = "Zalvira.Catalog.id.db";
        [XmlIgnore]
        public string input_hitlist = "hitlist.txt";
        [XmlIgnore]
        public string white_hitlist = "Zalvira.white.hitlist.lst";
        [XmlIgnore]
        public string black_hitlist = "Zalvira.black.hitlist.lst";

        //These long numbers contain the values of the price, the sales rank, and condition for the latest scan.
        public long long_new_price = melnenix.CONDITION_NOT_IN_DATABASE;
        public long long_average_price = melnenix.CONDITION_NOT_IN_DATABASE;
        public long long_lowest_price = melnenix.CONDITION_NOT_IN_DATABASE;
        public long long_lowest_price2 = melnenix.CONDITION_NOT_IN_DATABASE;
        public long long_lowest_price3 = melnenix.CONDITION_NOT_IN_DATABASE;
        public long long_lowest_price4 = melnenix.CONDITION_NOT_IN_DATABASE;
        public long long_lowest_price5 = melnenix.CONDITION_NOT_IN_DATABASE;
        public long lowest_seller_condition_id1 = 0;
        public long lowest_seller_condition_id2 = 0;
        public long lowest_seller_condition_id3 = 0;
        public long lowest_seller_condition_id4 = 0;
        public long lowest_seller_condition_id5 = 0;
        public long long_sales_rank = 16383;
        public long long_total_offers = 16383;
        public long long_catalog_id = -1;
        public long index = -1;
        public long white_hitlist_index = -1;
        public long black_hitlist_index = -1;
        public long preorder_quantity = 0;
        
        public string title = "";
        public string catalog_name = "";

        public long preorder_condition_id = -1;
        public long preorder_average_asking_price = melnenix.CONDITION_NOT_IN_DATABASE;

        public long long_weight = -1;
        public info_types info_case = info_types.READ_NOT_FOUND;

        //This string holds the value entered via from user input, or decoded barcode.
        public string current_data_entry_value = "--";
        public string last_data_entry_value = "--";

        //This is the site that is being operated on by the zalvira scanner.
        public string site_name = "";

        //Site stats:
        public long total_items_scanned = 0;
        public long total_item_value = 0;

        public long total_filtered_items_scanned = 0;
        public long total_filtered_item_value = 0;

        public long sum_value_ranks = 0;

        //Flag to turn off alerts that indicate a product matched the trigger and was added to the lists.
        public bool turn_off_trigger_alert_flag = false;

        //Prefs

        //Are we handling an account update request, because the user has selected a menu option
        //or because the PDA thinks its time.
        [XmlIgnore]
        public bool busy_account_operation = false;
        //Are we handling a sell operation, and we want to avoid recursion on these sorts of things.
        [XmlIgnore]
        public bool busy_sell_operation = false;
        //Are we handling an inventory, and we want to avoid recursion on these sorts of things.
        [XmlIgnore]
        public bool busy_inventory_operation = false;
        [XmlIgnore]
        public bool export_inventory_file = false;
        public bool sound_on_flag = true;
        public bool registration_required_flag = true;
        public bool ean_to_isbn_private_store_flag = true;
        public bool show_tips_flag = true;
        public bool use_price_in_sku_flag = true;
        public bool use_rank_in_sku_flag = true;
        public bool generate_sku_based_on_time_flag = true;
        public string amazon_marketplace_name = "us";
        public bool trigger_on_average_flag = false;
        public bool include_zero_rank_products_flag = false;
        public bool disable_voice_prompts_flag = false;
        public bool insert_any_code_for_sale_flag = false;
        public bool show_cellphone_style_keypad_flag = false;

        public bool check_white_hitlist_for_match_flag = false;
        public bool check_black_hitlist_for_match_flag = false;
        public bool expert_mode_flag = false;

        public bool email_db_files_flag = false;
        public string downloaded_data_time_stamp = "";

        //The computed checksum based on a per unit sort of information.
        //we then check this against the data in the appstate file, and if it differs, we delete the downloaded database files.
        public long data_integrity_checksum = 0;

        //Used to request the original id from Amazon web site if it is not loaded from db.
        public bool lookup_amazon_if_data_not_found_flag = false;
        //Used to always query Amazon first, or reverse, always query the local database first.
        public bool always_search_amazon_first_flag = false;

        //Stores what hitlist we want to use when the user presses the menu item for get hitlist,
        [XmlIgnore]
        public hitlist_types hitlist_type;

        //The sell tab, and the scan tab to some extent, this flag determines the data gathering operation.
        public bool on_sell_tab_search_amazon_first_flag = false;

        [XmlIgnore]
        public bool trigger_controls_lock = false;

        public bool generate_incrementing_sku_flag = false;
        public bool employee_mode_enabled_flag = false;
        public int employee_mode_password_int_hash = 0;

        /// <summary>
        /// Static fields are never serialized.
        /// </summary>
        [XmlIgnore]
        public static string text_entry_accumulator = "";
        [XmlIgnore]
        public static string scan_card_accumulator = "";

        public bool read_condition_flag = false;

        //more prefs
        public bool trigger_on_lowest_new_price_flag = false;

        //other prefs
        public bool ignore_low_baller_offer_flag = false;
        public bool do_not_speak_currency_fractions_flag = false;

        //even more prefs, system sound prefences
        public string sound_path_black_hitlist = "default";
        public string sound_path_invalid_barcode = "default";
        public string sound_path_cash_register = "default";
        public string sound_path_casino_payout = "default";
        public string sound_path_short_tick = "default";
        public string sound_path_gong = "default";
        public string sound_path_breaking_glass = "default";

        public bool enable_automatic_data_updates_check = false;

        /// <summary>
        /// This field is serialized, so a saved value replaces this default on load.
        /// </summary>
        public string exchange_rate_string = "CACA1CADE0.7202CAFR0.7202CAJP119.23CAUK0.4988CAUS1.0183DECA1.3885DEDE1DEFR1DEJP165.57DEUK0.6926DEUS1.4137FRCA1.3885FRDE1FRFR1FRJP165.57FRUK0.6926FRUS1.4137JPCA0.008381JPDE0.006038JPFR0.006038JPJP1JPUK0.004182JPUS0.008537UKCA2.0046UKDE1.4437UKFR1.4437UKJP238.99UKUK1UKUS2.0412USCA0.9822USDE0.7073USFR0.7073USJP117.08USUK0.4899USUS1";

        public string automatic_update_time = "11:40:00PM";

        //this is kinda convoluted
        [XmlIgnore]
        public bool account_action_is_user_initiated_flag = true;

        //NOT TO BE USED DIRECTLY. THESE ARE STRINGS THAT ARE OBFUSCATED TO STORE USERNAME AND PASSWORD
        public string encrypted_credentials = "";

        public string device_id = "";
        /// <summary>
        /// This field is serialized, so after a load it holds the version that wrote the file. The
        /// const holds the version now running.
        /// </summary>
        public string disk_application_build_version = program_version;

        //This is the fully qualified path to the current installation cab file. When the app starts, it deletes it.
        public string delete_cab_file_path = "";
        //This is the path to a local cab file that exists after every intstallation with these prefs, we are trying
        //to replace hard reset requirements.
        [XmlIgnore]
        public string local_cab_file_name = "Landatia.cabs.CAB";

        //This is the base download path. It should only end in a slash.
        [XmlIgnore]
        public string db_files_base_download_location = "http://db.pricedata.example/";

        public trigger_list_class trigger_list = new trigger_list_class();
        public catalog_list_class download_param_list = new catalog_list_class();
        public catalog_list_class download_catalog_list = new catalog_list_class();

        public string power_level = "";

        /// <summary>
        /// 10000000 bytes is the 10MB the note refers to. This value is not stored in the state
        /// file.
        /// </summary>
        [XmlIgnore]
        public long max_size_of_history_file = 10000000;// or 10MB
        public string last_request_id = "";

        public listing_list_class sell_listings = new listing_list_class();
        public long sell_listing_unique_id = 0;

        //This is where you save all the advanced template variables.
        public bool template_priority_flag = false;
        public bool template_us_international_flag = false;
        public string template_condition_id;
        public string template_selected_location;
        public int template_selected_location_id = 0;
        /// <summary>
        /// Save_State keeps it through template_locations_data (XmlSerializer cannot write a
        /// TreeNode), and the per-location counters are stored in its node Tags.
        /// </summary>
        [XmlIgnore]
        public TreeNode template_locations;
        public template_tree_node template_locations_data { get { return template_tree_node.From_Tree_Node(template_locations); } set { template_locations = template_tree_node.To_Tree_Node(value); } }
        public bool template_auto_set_unavailable_price_flag = false;
        public decimal template_long_unavailable_price = 49;
        public bool template_base_price_off_lowest_5_flag = false;

        public string template_full_description = "";

        [XmlIgnore]
        public TreeNode template_options = new TreeNode();
        public template_tree_node template_options_data { get { return template_tree_node.From_Tree_Node(template_options); } set { template_options = template_tree_node.To_Tree_Node(value); } }

        public bool template_cent_markdown_flag = true;
        public decimal template_total_markdown_cents = -1;

        public bool template_dollars_markdown_flag = false;
        public decimal template_total_markdown_dollars = 5;

        public bool template_percent_markdown_flag = true;
        public decimal template_total_markdown_percent = 12;

        //Used to clear password cache on timeout to amazon
        public bool save_password_flag = false;
        //save email so users dont have to type it in every time.
        public bool save_email_flag = true;

        public bool current_export_file_append = false;
        public string current_export_path = "";

        public static string local_path
        {
            get
            {
                return Path.GetDirectoryName( //from the executing assembly, get the directory's path
                            Assembly.GetExecutingAssembly().Location);
            }
        }
        public static string old_appstate_path
        {
            get
            {
                // This is the plain XML state file, read only as a fallback by Load_State.
                return Path.Combine(local_path, "Zalvira.state.xml");
            }
        }
        public static string appstate_path
        {
            get
            {
                // This is the compressed state file written by Save_State.
                return Path.Combine(local_path, "Zalvira.state.sav");
            }
        }
        public string zip_file_path
        {
            get
            {
                return Path.Combine(db_location, zip_file);
            }
        }
        [XmlIgnore]
        public string xceed_compression_dll_path
        {
            get
            {
                return Path.Combine(local_path, "xceed.compression.dll");
            }
        }
        [XmlIgnore]
        public string xceed_filesystem_dll_path
        {
            get
            {
                return Path.Combine(local_path, "xceed.filesystem.dll");
            }
        }
        [XmlIgnore]
        public string xceed_zip_dll_path
        {
            get
            {
                return Path.Combine(local_path, "xceed.zip.dll");
            }
        }
        [XmlIgnore]
        public string upc_index_path
        {
            get
            {
                // Changing amazon_marketplace_name points these paths at a different set of files.
                // With "us" this path is "\My Documents\Zalvira.us.upc.index.db".
                return Path.Combine(db_location, "Zalvira." + amazon_marketplace_name + ".upc.index.db");
            }
        }
        [XmlIgnore]
        public string upc_pricing_path
        {
            get
            {
                return Path.Combine(db_location, "Zalvira." + amazon_marketplace_name + ".upc.db");
            }
        }
        [XmlIgnore]
        public string ean_index_path
        {
            get
            {
                return Path.Combine(db_location, "Zalvira." + amazon_marketplace_name + ".ean.index.db");
            }
        }
        [XmlIgnore]
        public string ean_pricing_path
        {
            get
            {
                return Path.Combine(db_location, "Zalvira." + amazon_marketplace_name + ".ean.db");
            }
        }
        public string catalog_path
        {
            get
            {
                return Path.Combine(db_location, catalog);
            }
        }
        public string input_hitlist_path
        {
            get
            {
                return Path.Combine(db_location, input_hitlist);
            }
        }
        public string white_hitlist_path
        {
            get
            {
                return Path.Combine(db_location, white_hitlist);
            }
        }
        public string black_hitlist_path
        {
            get
            {
                return Path.Combine(db_location, black_hitlist);
            }
        }
        public string old_scanning_history_database_path
        {
            get
            {
                return Path.Combine(local_path, "Zalvira.history.sdf");
            }
        }
        public string scanning_history_database_path
        {
            get
            {
                return Path.Combine(local_path, "Zalvira.history.db");
            }
        }
        public string old_sell_database_path
        {
            get
            {
                return Path.Combine(local_path, "Zalvira.sell.sdf");
            }
        }
        public string inventory_database_path
        {
            get
            {
                return Path.Combine(local_path, "Zalvira.inventory.sdf");
            }
        }
        [XmlIgnore]
        public string cab_start_up_link_file_path
        {
            get
            {
                bool bresult = false;
                string startup_path = "";
                // The buffer is padded to 260 characters so the native call has room to write the
                // path. The null characters and the padding spaces are stripped afterwards.
                startup_path = startup_path.PadRight((int)dir.MAX_PATH);
                ceFolders csidl = ceFolders.CSIDL_STARTUP;
                bresult = nativeapi.SHGetSpecialFolderPath(0, startup_path, csidl, false);
                if (!bresult)
                {
                    // Callers of this property get an exception rather than an empty path when the
                    // folder cannot be found.
                    throw new Exception("Unable to get StartUp path");
                }
                startup_path = startup_path.Replace("\0", "").Trim();
                string link_path = Path.Combine(startup_path, "Landatia.cabs.cab.lnk");
                return link_path;
            }
        }

        //This function is the one that saves the appstate object to below path.
        public bool Save_State()
        {
            bool retval = false;
            FileStream fstream = null;
            MemoryStream mstream = null;
            // Writing to a temporary file first leaves the previous state file untouched if
            // compression or writing fails. It is replaced only by the copy below.
            string tmp_appstate_path = appstate_path + "~tmp";
            try
            {
                // The power-on state is held for the whole save and released in finally, on
                // success and on failure alike.
                nativeapi.Set_System_Power_ON_State(1);
                mstream = new MemoryStream();

                // Only public non-static fields and properties without XmlIgnore are written.
                // XmlIgnore members take their initializer values again on every load.
                XmlSerializer serializer = new XmlSerializer(typeof(appstate));
                System.Xml.XmlWriter writer = new System.Xml.XmlTextWriter(mstream, Encoding.Default);
                serializer.Serialize(writer, this);
                mstream = (MemoryStream)((System.Xml.XmlTextWriter)writer).BaseStream;

                Licenser.LicenseKey = "<XCEED-LICENSE-KEY>";
                byte[] byte_array_compressed = QuickCompression.Compress(mstream.ToArray());

                FileInfo fi = new FileInfo(tmp_appstate_path);
                fstream = fi.Create();
                fstream.Write(byte_array_compressed, 0, byte_array_compressed.Length);
                fstream.Flush();
                fstream.Close();
                mstream.Close();
                fstream = null;
                mstream = null;

                // The copy overwrites the existing state file. The copy is marked hidden, and the
                // temporary file is removed only after the copy has succeeded.
                FileInfo newfi = fi.CopyTo(appstate_path, true);
                newfi.Attributes = FileAttributes.Hidden;

                //since copy succeeded (if we got here) we no longer need the old instance
                fi.Delete();
                retval=true;
            }
            catch (Exception e)
            {
                // Every failure is reported to the user and turned into a false return, so callers
                // must check the result.
                MessageBox.Show("Crap, unable to save application state. Here is the error: " + e.Message,
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                retval = false;
            }
            finally
            {
                if (fstream != null)
                {
                    fstream.Close();
                }
                if (mstream != null)
                {
                    mstream.Close();
                }
                nativeapi.Set_System_Power_ON_State(0);
            }
            return retval;
        }

        //IMPORTANT: After deserializing the object, check to make sure that the trigger value is valid,
        //and threshold, and other limited variables, as these can get out of range easily by writing to the XML state file.
        public static appstate Load_State()
        {
            appstate retval = null;
            FileStream fstream = null;
            XmlSerializer serializer = null;
            MemoryStream mstream = null;

            try
            {
                nativeapi.Set_System_Power_ON_State(1);
                FileInfo fi = new FileInfo(appstate_path);
                if (!fi.Exists)
                {
                    //if the old app state file exists, we can try and load, if not, return no object
                    TextReader textReader = null;
                    try
                    {
                        fi = new FileInfo(old_appstate_path);
                        if (!fi.Exists)
                        {
                            // The return still runs the finally block below, so the power state is
                            // released on this path too.
                            return null;
                        }
                        serializer = new XmlSerializer(typeof(appstate));

                        textReader = new StreamReader(old_appstate_path);
                        retval = (appstate)serializer.Deserialize(textReader);
                    }
                    catch
                    {
                    }
                    finally
                    {
                        if (textReader != null)
                        {
                            textReader.Close();
                        }
                    }
                    if (retval.Save_State())
                    {
                        fi.Delete();
                    }
                    return retval;// return the old xml file
                }

                // The whole file is read into one buffer, so its length must fit in an int.
                Byte[] byte_array_compressed = new Byte[fi.Length];
                fstream = fi.OpenRead();
                fstream.Read(byte_array_compressed, 0, (int)fi.Length);
                Licenser.LicenseKey = "<XCEED-LICENSE-KEY>";
                byte[] byte_array_decompressed = QuickCompression.Decompress(byte_array_compressed);
                serializer = new XmlSerializer(typeof(appstate));
                mstream = new MemoryStream(byte_array_decompressed);
                retval = (appstate)serializer.Deserialize(mstream);
            }
            catch (Exception e)
            {
                MessageBox.Show("Crap, unable to load application state. Here is the error: " + e.Message,
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                if (fstream != null)
                {
                    fstream.Close();
                }
                if (mstream != null)
                {
                    mstream.Close();
                }
                nativeapi.Set_System_Power_ON_State(0);
            }
            return retval;
        }

        //Note - this is really dependednt on get latest data do not call if that is not good.
        public void Update_Site_Statistics_After_Scan(trigger_result_class tr)
        {
            total_items_scanned++;
            // 16777215 is skipped here and never added to the totals. 16383 is likewise skipped
            // for ranks below.
            if (tr.triggered_price != melnenix.CONDITION_NOT_IN_DATABASE)
            {
                total_item_value += tr.triggered_price;
            }
            if (tr.trigger_result == trigger_types.LOWEST_PRICE)
            {
                total_filtered_items_scanned++;
                if (tr.triggered_price != melnenix.CONDITION_NOT_IN_DATABASE)
                {
                    total_filtered_item_value += long_lowest_price;
                }
                if (long_sales_rank != 16383)
                {
                    sum_value_ranks += long_sales_rank;
                }
            }
            else if (tr.trigger_result == trigger_types.NEW_PRICE)
            {
                total_filtered_items_scanned++;
                if (long_new_price != melnenix.CONDITION_NOT_IN_DATABASE)
                {
                    total_filtered_item_value += long_new_price;
                }
                if (long_sales_rank != 16383)
                {
                    sum_value_ranks += long_sales_rank;
                }
            }
        }
        /// <summary>
        /// site_name is cleared along with the totals, so the next site starts with both empty.
        /// </summary>
        public void Reset_Site_Statistics()
        {
            total_items_scanned = 0;
            total_item_value = 0;
            total_filtered_items_scanned = 0;
            total_filtered_item_value = 0;
            sum_value_ranks = 0;
            site_name = "";
        }
        /// <summary>
        /// Returns false without checking anything while registration_required_flag is set. When
        /// the computed checksum differs from the stored one, every *.db file in the global
        /// instance's db_location is deleted. It returns true only if at least one file was
        /// removed, and any exception also returns true.
        /// </summary>
        public bool Are_People_Screwing_With_Us_By_Copying_Data_From_Another_PDA()
        {
            if (registration_required_flag)
            {
                return false;
            }

            try
            {
                //If we added up a bunch of a data aggregates ( TotalLoad) of the data files and checked against that with a
                //current device id, we could provide amodest amount of protection for copying our datafiles between PDAs.

                long checksum = Calculate_Data_Checksum_From_Data_And_Current_Device_ID();

                bool thereWasDBData = false;

                if (checksum != data_integrity_checksum)
                {
                    //delete all the database files.

                    DirectoryInfo directory = new DirectoryInfo(Program.app_state.db_location);
                    // This covers every *.db file, so both the index and pricing files for all
                    // marketplaces are removed, along with the catalog.
                    FileInfo[] files = directory.GetFiles("*.db");
                    {
                        foreach (FileInfo file in files)
                        {
                            if (file.Exists)
                            {
                                thereWasDBData = true;
                                file.Delete();
                            }
                        }
                        if (!thereWasDBData)
                        {
                            return false;//they dont need registration, there was no data to destroy...
                        }

                        return true;
                    }
                }
            }
            catch
            {
                return true;
            }
            return false;
        }

        //b 170535100 - We need to make this checksum dependent on something that doesn't change between power levels, because when 
        //the PDA drops to USB power, it is a soft reset, and then we think there is a copy cheat going on.
        public long Calculate_Data_Checksum_From_Data_And_Current_Device_ID()
        {
            long retval = 0;
            try
            {
                DirectoryInfo directory = new DirectoryInfo(Program.app_state.db_location);
                FileInfo[] files = directory.GetFiles("*.db");
                {
                    foreach (FileInfo file in files)
                    {
                        if (file.Exists)
                        {
                            FileStream fstream = file.OpenRead();

                            // The loop is bounded by the file length, so ReadByte never reaches
                            // end of stream. Files longer than 10000 bytes add only their first
                            // 10000 bytes and their length.
                            for (int i = 0; ((i < file.Length) && (i < 10000)); i++)
                            {
                                retval = retval ^ fstream.ReadByte();
                            }
                            retval = retval ^ file.Length;
                            fstream.Close();
                        }
                    }
                }
                {
                    string device_id = nativeapi.GetDeviceID();
                    {
                        for (int i = 0; i < device_id.Length; i++)
                        {
                            retval = retval * (int)device_id[i];
                        }
                    }
                }
            }
            catch
            {
                retval = -1;
            }
            return retval;
        }

        /// <summary>
        /// Any missing Xceed DLL shows an error and closes the main form. Nothing after that runs.
        /// </summary>
        public void Check_If_All_Required_Files_Are_Present()
        {
            if (!File.Exists(Program.app_state.xceed_compression_dll_path) ||
                !File.Exists(Program.app_state.xceed_filesystem_dll_path) ||
                !File.Exists(Program.app_state.xceed_zip_dll_path))
            {
                MessageBox.Show("Landatia detected that some application components are missing. Please reinstall.\n",
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                registration_required_flag = false;
                Program.main_form_ptr.Close();
                //As long as the main form doesn't die, the program still goes through the normal checks, including main_timer_tick,
                //so do everything we can to stop that.
                return;
            }
            //A way to fail out quickly, is to check to see if landatia is in the trial phase.
            if (registration_required_flag)
            {
                return;
            }
            //check to see that the history file exists. If it is not there we have a problem.
            FileInfo fi = new FileInfo(Program.app_state.scanning_history_database_path);
            if (!fi.Exists)
            {
                MessageBox.Show("Missing history database.\n", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                // The flag is saved at once so it is still set on the next start, and the
                // registration timer takes over from here.
                registration_required_flag = true;//this makes it not even think about
                //downloading the db files, because they are downloading them below.
                Program.app_state.Save_State();
                timers.registration_timer.Enabled = true;
            }
        }
        /// <summary>
        /// The startup link is deleted first, even when no cab path is stored.
        /// </summary>
        public void Delete_Installation_Cab_File_And_Link_File()
        {
            try
            {
                FileInfo fi = new FileInfo(Program.app_state.cab_start_up_link_file_path);
                if (fi.Exists)
                {
                    fi.Delete();

                }
                if (Program.app_state.delete_cab_file_path == null)
                {
                    return;
                }
                // A cab path is deleted only if it contains local_cab_file_name. The match is
                // case-sensitive. Any other path is cleared without deleting anything.
                if (Program.app_state.delete_cab_file_path.IndexOf(Program.app_state.local_cab_file_name) == -1)//does this contain a reference to the local cab file
                {
                    Program.app_state.delete_cab_file_path = null;
                    return;
                }
                fi = new FileInfo(Program.app_state.delete_cab_file_path);
                if (fi.Exists)
                {
                    fi.Delete();
                    // The path is cleared only when the file existed. If the file is not found,
                    // the path stays stored and is checked again on the next call.
                    Program.app_state.delete_cab_file_path = null;//tell setup cab never to execute again
                }
            }
            catch (Exception)
            {
            }
        }

        public void Create_Default_Sell_Template()
        {
            try
            {
                template_full_description = "";
                template_priority_flag = false;
                template_us_international_flag = false;
                template_condition_id = "2";
                // Each location node's Tag holds that location's next SKU index. It starts at 0
                // and is read and advanced by Get_New_SKU_Index_For_Current_Selected_Location.
                string[] pricerLocations = new string[] {"Washington","Ohio","NewYork","Texas","Chicago","ShelfA","ShelfB","ShelfC","A1","B1","C1"};

                int i;
                template_locations = new TreeNode();
                for (i = 0; i < pricerLocations.Length; i++)
                {
                    TreeNode tn = new TreeNode(pricerLocations[i]);
                    tn.Tag = 0;
                    template_locations.Nodes.Add(tn);
                }
                // The first location is both checked and selected, and its id 0 matches its
                // position in Nodes.
                template_locations.Nodes[0].Checked = true;
                template_selected_location = template_locations.Nodes[0].Text;//Washington
                template_selected_location_id = 0;


                string[,,] item_options = new string[1, 27, 3] {
										{
										{"Standard Phrase","*Fast Shipping","Fast shipping from Minnesota."},
										{"Standard Phrase","*Secure Packaging","Secure bubble mailer packaging."},
										{"Standard Phrase","*Tracking Number","Tracking number with every order."},
										{"Standard Phrase","Add Your Own Phrase","Modify this item to change or add your own phrase."},
												

										{"Wear","Slight Wear","Slight wear around edges and covers."},
										{"Wear","Markings","May have markings or highlighting."},
										{"Wear","Covers","Worn Covers."},
										{"Wear","Binding Creases","Binding contains crease lines."},
										{"Wear","Worn Edges/Covers","Worn edges and covers."},
										{"Wear","Moisture","Moisture history present but doesn't affect overall quality."},
										{"Wear","Missing Software","Software is not included with this item."},

										{"Item Source","Ex-Library","Ex-Library, may have typical stickers and markings."},
										{"Item Source","Ex-Rental","Ex-Rental, may have typical stickers and markings."},
										{"Item Source","Ex-School","Ex-School, may have typical stickers and markings."},

										{"Accessories","CD Included","CD is included."},
										{"Accessories","Autographed","Author autographed."},
										{"Accessories","Shrink wrapped","Shrink wrapped."},
										{"Accessories","Factory Sealed","Factory Sealed, never opened."},
										{"Accessories","CD Never Opened","CD never opened."},
										{"Accessories","Clam Shell","Housed in plastic clam shell."},
										{"Accessories","NO CD","CD not included."},

										{"Finalizer","Brand New","Brand New."},
										{"Finalizer","Excellent Condition","Excellent condition. Like New."},
										{"Finalizer","*Very Good, Otherwise","Otherwise the item is in very good condition."},
										{"Finalizer","Good, Otherwise","Otherwise item is in good condition."},
										{"Finalizer","Acceptable, Otherwise","Otherwise the item is in acceptable condition."},
										{"Finalizer","Acceptable, Return","Item is in acceptable condition. If item doesn't meet quality expectations return for a full refund."},

										}
										};

                TreeNode tn_sub_directory = new TreeNode();
                template_options = new TreeNode();
                template_full_description = "";

                // The bound is the row count: Length is 1 × 27 × 3 = 81 elements, and 81 / Rank 3
                // = 27 rows. This holds only while the first dimension stays 1 and each row keeps
                // exactly 3 columns.
                for (i = 0; i < item_options.Length / item_options.Rank; i++)
                {
                    // A new folder starts whenever the category in column 0 changes from the
                    // previous row. Rows of one category must stay adjacent, or that category is
                    // split into two folders.
                    if (tn_sub_directory.Text != item_options[0, i, 0])
                    {
                        if (tn_sub_directory.Text.Length != 0)
                        {//create a new subdir; add to the end of list
                            template_options.Nodes.Add(tn_sub_directory);
                        }
                        tn_sub_directory = new TreeNode(item_options[0, i, 0]);
                        // This tag marks the node as a folder. Option nodes instead carry their
                        // full phrase in Tag.
                        tn_sub_directory.Tag = "<Options Folder>";
                    }
                    TreeNode tn_option_value = new TreeNode();
                    // A leading "*" marks an option as checked by default. The star is removed
                    // from the shown text, and the text is added to the description. With the
                    // table above, the description becomes "Fast Shipping Secure Packaging
                    // Tracking Number Very Good, Otherwise ", with a trailing space.
                    if (item_options[0, i, 1].IndexOf("*") != -1)
                    {//set it checked
                        tn_option_value.Text = item_options[0, i, 1].Replace("*", "");
                        tn_option_value.Checked = true;
                        template_full_description += tn_option_value.Text + " ";
                    }
                    else
                    {
                        tn_option_value.Text = item_options[0, i, 1];
                        tn_option_value.Checked = false;
                    }
                    tn_option_value.Tag = item_options[0, i, 2];
                    tn_sub_directory.Nodes.Add(tn_option_value);
                }
                // The last folder is added after the loop, because inside the loop a folder is
                // only added when the next category begins.
                if (tn_sub_directory.Text.Length != 0)
                {//create a new subdir; add to the end of list
                    template_options.Nodes.Add(tn_sub_directory);
                }

                template_auto_set_unavailable_price_flag = false;
                template_long_unavailable_price = 49;

                template_base_price_off_lowest_5_flag = false;

                template_cent_markdown_flag = true;
                template_total_markdown_cents = -1;

                template_dollars_markdown_flag = false;
                template_total_markdown_dollars = 5L;

                template_percent_markdown_flag = false;
                template_total_markdown_percent = 12;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Returns the current counter of the selected location and stores counter + 1, so the
        /// first call for a location returns 0. If the locations tree is null, it builds the
        /// default template and tries again. An out-of-range location id or a non-int Tag ends in
        /// the catch block and returns 0 without incrementing.
        /// </summary>
        public int Get_New_SKU_Index_For_Current_Selected_Location()
        {
            int retval = 0;
            try
            {
                if (Program.app_state.template_locations == null)
                {
                    Program.app_state.Create_Default_Sell_Template();
                    return Get_New_SKU_Index_For_Current_Selected_Location();
                }
                if (Program.app_state.template_locations.Nodes == null)
                {
                    Program.app_state.Create_Default_Sell_Template();
                    return Get_New_SKU_Index_For_Current_Selected_Location();
                }
                // A missing Tag is treated as a counter of 0.
                if (Program.app_state.template_locations.Nodes[Program.app_state.template_selected_location_id].Tag == null)
                {
                    Program.app_state.template_locations.Nodes[Program.app_state.template_selected_location_id].Tag = 0;
                }
                retval = (int)Program.app_state.template_locations.Nodes[Program.app_state.template_selected_location_id].Tag;
                Program.app_state.template_locations.Nodes[Program.app_state.template_selected_location_id].Tag = retval + 1;
            }
            catch { }
            return retval;
        }
        /// <summary>
        /// The array initializer builds a new array on every call, so callers may change the
        /// returned array without affecting later calls.
        /// </summary>
        public static string[] Get_Available_Catalog_List()
        {
            string[] catalogs = {
            "Book" ,"Music" ,"Video" ,"DVD" ,"CE" ,"Video Games" ,"Software" ,"Personal Computer" ,"Toy" ,"Kitchen" ,"Baby Product" ,
            "Sports" ,"Musical Instruments" ,"Watch" ,"Home" ,"Automotive Parts and Accessories" ,"Home Improvement" ,"Classical" ,
            "Wireless" ,"Photography" ,"Office Product"};
            return catalogs;
        }
    }
}
