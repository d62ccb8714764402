using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace landatia
{
    /// <summary>
    /// The Sell tab's work: scanning an item in for sale, and exporting or uploading the added
    /// listings as an Amazon inventory file.
    /// </summary>
    public class sell_tab
    {
        /// <summary>
        /// The seller's Amazon e-mail and password from credentials_form. After an upload they are
        /// kept for the next one only if save_email_flag / save_password_flag say so.
        /// </summary>
        private static string amazon_email = "";
        private static string amazon_password = "";

        /// <summary>
        /// Looks the code up as the Price tab does (Amazon first when on_sell_tab_search_amazon_first
        /// is set, else the UPC/EAN pricing files and then Amazon if lookup_amazon_if_data_not_found
        /// is set) and adds a listing of quantity 1 priced from the template. A code that is not
        /// found is only added when insert_any_code_for_sale is set.
        /// </summary>
        public static void Evaluate_Data_Entry_String_And_Add_Item_For_Sale(string data)
        {
            if (data.Length == 0)
            {
                return;
            }

            Voice_Queue_Class.play_sounds = Program.app_state.sound_on_flag;

            if (Program.app_state.registration_required_flag)
            {
                MessageBox.Show("Please Register Software", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }
            if (Program.app_state.busy_account_operation)
            {
                MessageBox.Show("Account operation in progress. Product pricing function is currently disabled.", "Message", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            // The code is read as on the Price tab: dashes dropped, an ISBN-10 turned into an
            // ISBN-13, a private-range EAN turned into its ISBN-13 when the store flag is set.
            string code = data.Replace("-", "");
            ulong validate_ean = 0;
            bool valid_code = true;
            try
            {
                switch (code.Length)
                {
                    case 10:
                        if (code[9] == 'X' || code[9] == 'x')
                            System.Convert.ToUInt64(code.Substring(0, 9));
                        else
                            System.Convert.ToUInt64(code);
                        code = Barcode_Works.Decode_ISBN_To_ISBN13(code);
                        break;
                    case 12:
                        break;
                    case 13:
                        if (Program.app_state.ean_to_isbn_private_store_flag)
                        {
                            int prefix = Int32.Parse(code.Substring(0, 3));
                            if ((prefix >= 200) && (prefix <= 299))
                            {
                                code = Barcode_Works.Decode_EAN13_To_ISBN(code);
                                code = Barcode_Works.Decode_ISBN_To_ISBN13(code);
                            }
                        }
                        break;
                    default:
                        valid_code = false;
                        break;
                }
                if (valid_code)
                {
                    validate_ean = System.Convert.ToUInt64(code);
                }
            }
            catch
            {
                valid_code = false;
            }

            long new_price, p1 = melnenix.CONDITION_NOT_IN_DATABASE, p2 = melnenix.CONDITION_NOT_IN_DATABASE, p3 = melnenix.CONDITION_NOT_IN_DATABASE, p4 = melnenix.CONDITION_NOT_IN_DATABASE, p5 = melnenix.CONDITION_NOT_IN_DATABASE;
            long c1, c2, c3, c4, c5, offers, catalog_id = -1, index = -1, pre_condition, pre_quantity, pre_price, weight;
            long rank = 16383;
            string title = "";
            string catalog_name = "";
            bool found = false;

            if (valid_code)
            {
                if (Program.app_state.on_sell_tab_search_amazon_first_flag)
                {
                    found = Amazon.find_record(validate_ean, out new_price, out p1, out p2, out p3, out p4, out p5,
                        out rank, out offers, out catalog_name, out title);
                }
                if (!found)
                {
                    // A 12-character code is looked up in the UPC file and then in the EAN file,
                    // a 13-character code in the EAN file.
                    db_messages dm = db_messages.EVERYTHING_OK;
                    if (code.Length == 12)
                    {
                        dm = melnenix.find_record(validate_ean, Program.app_state.upc_pricing_path, out new_price, out p1, out p2, out p3, out p4, out p5,
                            out c1, out c2, out c3, out c4, out c5, out rank, out offers, out catalog_id, out index,
                            out pre_condition, out pre_quantity, out pre_price, out title, out weight);
                    }
                    if (index == -1 && dm == db_messages.EVERYTHING_OK)
                    {
                        dm = melnenix.find_record(validate_ean, Program.app_state.ean_pricing_path, out new_price, out p1, out p2, out p3, out p4, out p5,
                            out c1, out c2, out c3, out c4, out c5, out rank, out offers, out catalog_id, out index,
                            out pre_condition, out pre_quantity, out pre_price, out title, out weight);
                    }
                    if (dm == db_messages.FILE_ERROR)
                    {
                        Voice_Queue_Class.Hard_Error_Glass_Breaking();
                    }
                    if (index != -1 && dm == db_messages.EVERYTHING_OK)
                    {
                        found = true;
                        melnenix.get_catalog(Program.app_state.catalog_path, catalog_id, out catalog_name);
                    }
                    else if (Program.app_state.lookup_amazon_if_data_not_found_flag && !Program.app_state.on_sell_tab_search_amazon_first_flag)
                    {
                        found = Amazon.find_record(validate_ean, out new_price, out p1, out p2, out p3, out p4, out p5,
                            out rank, out offers, out catalog_name, out title);
                    }
                }
            }
            else
            {
                code = data;
            }

            if (!found)
            {
                if (!Program.app_state.insert_any_code_for_sale_flag)
                {
                    if (valid_code)
                        Voice_Queue_Class.Not_Found();
                    else
                        Voice_Queue_Class.Invalid_Barcode_Scanned();
                    Program.main_form_ptr.Insert_Message_In_Sell_Tree("Not found: " + data);
                    return;
                }
                // An unknown code goes in without title, category, rank or offers.
                title = "";
                catalog_name = "";
                rank = 16383;
                p1 = p2 = p3 = p4 = p5 = melnenix.CONDITION_NOT_IN_DATABASE;
            }

            // The price starts from the lowest offer, or from the average of the five lowest, and
            // takes the template's markdowns: percent off, dollars off, then the cents (a signed
            // amount, -1 by default, one cent under). With no offer it is the unavailable price
            // when that is set, else 0 for the user to fill in.
            long base_price = p1;
            if (Program.app_state.template_base_price_off_lowest_5_flag)
            {
                base_price = melnenix.calculate_average_price(p1, p2, p3, p4, p5);
            }
            decimal price = 0;
            if (base_price == melnenix.CONDITION_NOT_IN_DATABASE)
            {
                if (Program.app_state.template_auto_set_unavailable_price_flag)
                {
                    price = Program.app_state.template_long_unavailable_price;
                }
            }
            else
            {
                price = melnenix.convert_price_as_decimal(base_price);
                if (Program.app_state.template_percent_markdown_flag)
                {
                    price -= Decimal.Round(price * Program.app_state.template_total_markdown_percent / 100, 2);
                }
                if (Program.app_state.template_dollars_markdown_flag)
                {
                    price -= Program.app_state.template_total_markdown_dollars;
                }
                if (Program.app_state.template_cent_markdown_flag)
                {
                    price += Program.app_state.template_total_markdown_cents / 100;
                }
                if (price < 0)
                {
                    price = 0; // markdowns larger than the price stop at zero
                }
            }

            long listing_id = Program.app_state.sell_listings.Add(
                code
                , title.Trim() // the pricing files pad titles to 32 characters
                , catalog_name
                , Program.app_state.template_condition_id
                , Program.app_state.template_full_description
                , false // no_image
                , Program.app_state.template_us_international_flag
                , price
                , rank
                , false // Fullfilled
                , false // Pre-order
                , false // Drop_shipped
                );
            // Each scan is one item.
            Program.app_state.sell_listings.Get_Listing_By_ID(listing_id).quantity = 1;

            Program.main_form_ptr.Load_Sell_Tab_Listings_And_Display_In_Sell_Tree_Control(false, listing_id);
            Program.app_state.Save_State();
            Voice_Queue_Class.Cash();
        }

        /// <summary>
        /// One thread for three menus. Export (export_inventory_file set before Start) writes the
        /// inventory file to the file picked in file_export_form, appending or overwriting. Upload
        /// sends it to Amazon as add/modify with the credentials from credentials_form and moves
        /// the added listings to the uploaded group. Reload inventory, started from the Inventory
        /// tab, sends it as purge-and-replace. Messages go to the sell tree; the busy flag of the
        /// operation is set while it runs.
        /// </summary>
        public static void Amazon_Upload_Inventory_File_Thread()
        {
            bool export_flag = Program.app_state.export_inventory_file;
            bool reload_flag = false;
            int total_listings = 0;

            try
            {
                Program.app_state.export_inventory_file = false;
                if (!export_flag)
                {
                    reload_flag = Is_Inventory_Tab_Selected();
                }
                if (reload_flag)
                {
                    Program.app_state.busy_inventory_operation = true;
                }
                else
                {
                    Program.app_state.busy_sell_operation = true;
                }
                Program.main_form_ptr.Toggle_Sell_Tab_Menus(false, true);
                Program.main_form_ptr.Show_Sell_Tab_Progress_Bar(true);

                foreach (listing l in Program.app_state.sell_listings)
                {
                    if (l.state == selling_item_state.ADDED)
                        total_listings++;
                }

                if (export_flag)
                {
                    Program.main_form_ptr.Insert_Message_In_Sell_Tree("Exporting inventory");
                    Program.main_form_ptr.Invoke(new MethodInvoker(Show_File_Export_Form));
                    Program.main_form_ptr.Update_Sell_Tab_Progress_Bar(3, 1);

                    string file_data = Amazon.Generate_Inventory_File(Program.app_state.amazon_marketplace_name, Program.app_state.sell_listings).ToString();
                    Program.main_form_ptr.Update_Sell_Tab_Progress_Bar(3, 2);

                    // A file that is appended to already has the header line.
                    FileInfo fi = new FileInfo(Program.app_state.current_export_path);
                    if (Program.app_state.current_export_file_append && fi.Exists && fi.Length > 0)
                    {
                        file_data = file_data.Substring(file_data.IndexOf("\r\n") + 2);
                    }
                    // UTF-8 without a byte-order mark, as Manage_Inventory sends it (under Mono Encoding.Default writes one before "sku").
                    using (StreamWriter sw = new StreamWriter(Program.app_state.current_export_path, Program.app_state.current_export_file_append, new UTF8Encoding(false)))
                    {
                        sw.Write(file_data);
                    }
                    Program.main_form_ptr.Update_Sell_Tab_Progress_Bar(3, 3);

                    Program.main_form_ptr.Insert_Message_In_Sell_Tree("File: " + Program.app_state.current_export_path);
                    Program.main_form_ptr.Insert_Message_In_Sell_Tree(total_listings.ToString() + " products exported");
                }
                else
                {
                    if (reload_flag)
                        Program.main_form_ptr.Insert_Message_In_Sell_Tree("Reloading inventory");
                    else
                        Program.main_form_ptr.Insert_Message_In_Sell_Tree("Uploading new listings");

                    Program.main_form_ptr.Invoke(new MethodInvoker(Show_Credentials_Form));
                    Program.main_form_ptr.Update_Sell_Tab_Progress_Bar(3, 1);

                    string file_data = Amazon.Generate_Inventory_File(Program.app_state.amazon_marketplace_name, Program.app_state.sell_listings).ToString();
                    Program.main_form_ptr.Insert_Message_In_Sell_Tree("Sending " + total_listings.ToString() + " products to Amazon");
                    Program.main_form_ptr.Update_Sell_Tab_Progress_Bar(3, 2);

                    string result = Amazon.Manage_Inventory(file_data, reload_flag ? "PurgeAndReplace" : "AddModifyDelete", amazon_email, amazon_password);
                    Program.main_form_ptr.Update_Sell_Tab_Progress_Bar(3, 3);

                    if (!Program.app_state.save_email_flag)
                        amazon_email = "";
                    if (!Program.app_state.save_password_flag)
                        amazon_password = "";

                    // Manage_Inventory gives back the server's reply, or the exception text when
                    // the request failed; those texts speak of an error or a time-out.
                    if (result == null || result.ToLower().IndexOf("error") != -1 || result.ToLower().IndexOf("timed out") != -1)
                    {
                        Program.main_form_ptr.Insert_Message_In_Sell_Tree("Upload failed");
                        Program.main_form_ptr.Insert_Message_In_Sell_Tree(result == null ? "No reply from Amazon" : result);
                        Program.main_form_ptr.Insert_Message_In_Sell_Tree("Check your internet settings and try again");
                    }
                    else
                    {
                        foreach (listing l in Program.app_state.sell_listings)
                        {
                            if (l.state == selling_item_state.ADDED)
                                l.state = selling_item_state.UPLOADED;
                        }
                        Program.app_state.Save_State();
                        Program.main_form_ptr.Load_Sell_Tab_Listings_And_Display_In_Sell_Tree_Control(true, -1);
                        Program.main_form_ptr.Insert_Message_In_Sell_Tree(total_listings.ToString() + " products uploaded");
                        // A tree node shows one line, so the server's report goes in line by line.
                        foreach (string line in result.Split('\n'))
                            if (line.Trim().Length != 0) Program.main_form_ptr.Insert_Message_In_Sell_Tree(line.Trim());
                    }
                }
            }
            catch (ThreadAbortException)
            {
                Program.main_form_ptr.Insert_Message_In_Sell_Tree("Operation aborted");
            }
            catch (Exception ex)
            {
                Program.main_form_ptr.Insert_Message_In_Sell_Tree("Error: " + ex.Message);
            }
            finally
            {
                Program.main_form_ptr.Show_Sell_Tab_Progress_Bar(false);
                Program.main_form_ptr.Toggle_Sell_Tab_Menus(true, false);
                if (reload_flag)
                    Program.app_state.busy_inventory_operation = false;
                else
                    Program.app_state.busy_sell_operation = false;
            }
        }

        /// <summary>
        /// Runs on the UI thread. The form's Closing sets current_export_path and
        /// current_export_file_append.
        /// </summary>
        private static void Show_File_Export_Form()
        {
            using (file_export_form f = new file_export_form())
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Runs on the UI thread. The form shows the kept values as its save flags allow and hands
        /// back what was typed.
        /// </summary>
        private static void Show_Credentials_Form()
        {
            using (credentials_form f = new credentials_form(amazon_email, amazon_password))
            {
                f.ShowDialog();
                amazon_email = f.email;
                amazon_password = f.password;
            }
        }

        /// <summary>
        /// Reload inventory starts this thread like Upload does, from the Inventory tab's menu.
        /// The tab is recognised by its caption, as main_form recognises the Sell tab.
        /// </summary>
        private static bool Is_Inventory_Tab_Selected()
        {
            bool inventory_flag = false;
            Program.main_form_ptr.Invoke(new MethodInvoker(delegate
            {
                foreach (Control c in Program.main_form_ptr.Controls)
                {
                    if (c is TabControl && ((TabControl)c).SelectedTab != null)
                        inventory_flag = ((TabControl)c).SelectedTab.Text.ToUpper() == "INVENTORY";
                }
            }));
            return inventory_flag;
        }
    }
}
