/*
 * Takes one code typed or scanned on the pricing tab and turns it into a 12-digit UPC or 13-digit
 * EAN/ISBN-13 string. It checks that code against the black and white hit-lists, looks up prices
 * in the local pricing files or online, and speaks one part of the result through the voice queue.
 * Every result is written into shared Program.app_state fields, which the main form, the trigger
 * list and the history database read afterwards. Scanning the same code again skips the lookup and
 * advances app_state.info_case, so each repeat speaks the next part of the readout. Input that
 * cannot become a code is used as title text to fill a suggestion combobox instead.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.WindowsCE.Forms;


namespace landatia {
    /// <summary>
    /// Holds no state of its own. Everything it reads and writes lives in Program.app_state or on
    /// the main form reached through Program.main_form_ptr.
    /// </summary>
    class pricing_tab {
        /// <summary>
        /// Runs in stages, and most of them can end the call: the gates, barcode normalization, the
        /// hit-list checks, the lookup or readout advance, the spoken readout and the history
        /// record. The caller passes raw text, and data may be rewritten into a converted code
        /// before any lookup. Later in the method data is therefore not always what was entered.
        /// Only the empty string is tested, so data must not be null.
        /// </summary>
        public static void Evaluate_Data_Entry_String(string data)
        {
//If data length of input string is cero, user hit enter. function is just return in such case.
            if (data.Length == 0)
            {
                // An empty entry returns before the sound setting, the combobox or any gate is
                // touched, so pressing enter on an empty box changes nothing on screen.
                return;
            }
            // Starts as FILE_ERROR and is overwritten by each hit-list or pricing lookup that runs
            // before it is tested.
            db_messages dm = db_messages.FILE_ERROR;
            // Numeric form of the normalized code. It is the key passed to melnenix.find_record
            // and Amazon.find_record, while data keeps the string form for the hit-lists, the
            // display and history.
            ulong validate_ean = 0;
            // Set only by Check_Triggers when a code differs from the last one. The READ_KACHING
            // readout plays its trigger_sound_path.
            trigger_result_class tr  = null;
            // Receives the title from find_hitlist_record that is displayed when a hit-list entry
            // matches.
            string title_message = "";
		
            // Copied on every call, so a change to the sound setting takes effect from the next
            // entry on.
            Voice_Queue_Class.play_sounds = Program.app_state.sound_on_flag;
            // Runs before the gates, so even a rejected entry leaves the drop-down hidden.
            Program.main_form_ptr.Hide_Data_Entry_Combobox();

            //If registration is enabled. Software doesn't work until user pays for it.
            if (Program.app_state.registration_required_flag)
            {
                // Checked before any file is opened, so nothing is looked up, spoken or saved
                // while this flag is set.
                MessageBox.Show("Please Register Software", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
                // Returns with the combobox hidden. app_state keeps the previous code's values, so
                // the last readout stays on screen.
                return;
            }
            //If busy_account_opeartion is in progress. Open data files in this function are disabled.
            if (Program.app_state.busy_account_operation)
            {
                // Same shape as the registration gate: a message, then a return before any
                // hit-list or pricing file is read.
                MessageBox.Show("Account operation in progress. Product pricing function is currently disabled.", "Message", MessageBoxButtons.OK, 
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }
            // Becomes true when the input cannot be parsed as a code of its length. A true value
            // sends the input to a second pass with dashes removed and, if that also fails, to the
            // title search.
            bool do_not_check = false;
            // Only lengths 10, 12 and 13 are tried as codes here. For example "0-306-40615-2" has
            // 13 characters but fails the number parse in case 13, so it is handled by the
            // dash-stripping pass below.
            switch (data.Length)
            {
                case 10://a valid isbn-10 code
                    // An 'X' or 'x' is accepted only in the tenth position. In this branch only
                    // the first nine characters are checked as digits.
                    if (data[9] == 'X' || data[9] == 'x')
                    {
                        try
                        {
                            // Parsed only to test the first nine characters. ToUInt64 throws on
                            // letters or dashes, which sends control to the catch; the number
                            // itself is not used.
                            ulong number1 = System.Convert.ToUInt64(data.Substring(0, 9));
                            // first 9 chars are a number but the 10th char is an X
                            // YES!!! it is an ISBN-10 item - convert it to regular coded ISBN 13
                            do_not_check = false;
                            // data is replaced by the converted string, so from here on the method
                            // works with the converted code and not with the ISBN-10 that was
                            // entered.
                            data = Barcode_Works.Decode_ISBN_To_ISBN13(data);
                            // Parsing the converted string checks that it is numeric and gives the
                            // lookup key in one step. A failure here also ends in the catch.
                            validate_ean = System.Convert.ToUInt64(data);
                        }
                        catch
                        {
                            // Any exception in the try, whether from a parse or from the
                            // conversion, marks the entry for the second pass.
                            do_not_check = true;
                            // Leaves the switch at once, so the checks of the dash-stripping pass
                            // decide what happens to this entry.
                            break;
                        }
                    }
                    else 
                    {				
                        // Without an X, all ten characters must parse as one number, so a
                        // ten-character entry that contains dashes fails here and is retried
                        // below.
                        try
                        {
                            ulong number1 = System.Convert.ToUInt64(data);
                            // it is an ISBN-10 item - convert it to regular coded ISBN 13
                            do_not_check = false;
                            // The conversion receives the full ten-character string, and data is
                            // replaced by its result, as in the X branch.
                            data = Barcode_Works.Decode_ISBN_To_ISBN13(data);
                            validate_ean = System.Convert.ToUInt64(data);
                        }
                        catch
                        {
                                do_not_check = true;
                                break;
                        }
                    }		
                    break;
                // A 12-digit UPC needs no conversion. The parse only validates it and produces the
                // key, and data keeps its twelve characters, which later select the UPC lookup.
                case 12://upca
                    try
                    {
                        validate_ean = System.Convert.ToUInt64(data);
                        do_not_check = false;
                    }
                    catch
                    {
                        do_not_check = true;
                        break;
                    }
                    break;
                // A 13-digit code is used as given unless the private-store option rewrites it
                // below.
                case 13: //ean or isbn13
                    try
                    {
                        // The key is parsed before the prefix test, so a non-numeric 13-character
                        // entry throws here and never reaches the rewrite.
                        validate_ean = System.Convert.ToUInt64(data);
                        if (Program.app_state.ean_to_isbn_private_store_flag)
                        {
                            // The first three characters are read as a number. For example
                            // "2051234567890" gives 205, which lies in the 200 to 299 range and is
                            // rewritten, while a code starting "978" gives 978 and is kept as
                            // scanned.
                            int prefix = Int32.Parse(data.Substring(0, 3));
                            if ((prefix >= 200) && (prefix <= 299))
                            {
                                //Is Internal Private Scan check, If prefix of a book is on National Range 200 - 299.
                                //That its internal private use so close not need an ISBN13 check.
                                data = Barcode_Works.Decode_EAN13_To_ISBN(data);
                                // Two decodes run in sequence, first to the ISBN form and then
                                // back to ISBN-13. validate_ean is then parsed again so that the
                                // key matches the rewritten string and not the scanned one.
                                data = Barcode_Works.Decode_ISBN_To_ISBN13(data);
                                validate_ean = System.Convert.ToUInt64(data);
                            }
                        }
                        // Cleared only after every parse and decode in the try has succeeded.
                        do_not_check = false;
                    }
                    catch
                    {
                        do_not_check = true;
                        break;
                    }
                    break;
                // Any other length goes straight to the dash-stripping pass. For example, an
                // 11-character entry or a title typed as text ends up there.
                default: // not a valid code - drop down to generic error processing
                    do_not_check = true;
                    break;
            } //end of switch "barcode / case 10 etc..."

            // Second pass: repeats the ISBN-10 and 13-digit handling on the input with dashes
            // removed. A 12-digit UPC written with dashes is not retried and becomes a title
            // search.
            if (do_not_check)
            {
                // The stripped copy is kept separate from data, so a failed second pass leaves
                // data as typed for the title search.
                string data_without_dashes = data.Replace("-", "");
                // For example, "0-306-40615-2" strips to "0306406152", ten digits, and continues
                // as an ISBN-10.
                if (data_without_dashes.Length == 10)
                {
                    if (data_without_dashes[9] == 'X' || data_without_dashes[9] == 'x')
                    {
                        try
                        {
                            ulong number1 = System.Convert.ToUInt64(data_without_dashes.Substring(0, 9));
                            // first 9 chars are a number but the 10th char is an X
                            // YES!!! it is an ISBN-10 item - convert it to regular coded ISBN 13
                            do_not_check = false;
                            // The conversion receives the stripped copy, and its result replaces
                            // data, so the dashes are gone from everything downstream.
                            data = Barcode_Works.Decode_ISBN_To_ISBN13(data_without_dashes);
                            validate_ean = System.Convert.ToUInt64(data);
                        }
                        catch
                        {
                            do_not_check = true;
                        }
                    }
                    else
                    {
                        try
                        {
                            ulong number1 = System.Convert.ToUInt64(data_without_dashes);
                            // it is an ISBN-10 item - convert it to regular coded ISBN 13
                            do_not_check = false;
                            // Same as the X branch: all ten stripped characters must parse before
                            // the conversion runs.
                            data = Barcode_Works.Decode_ISBN_To_ISBN13(data_without_dashes);
                            validate_ean = System.Convert.ToUInt64(data);
                        }
                        catch
                        {
                            do_not_check = true;
                        }
                    }
                }
                else if (data_without_dashes.Length == 13)// if the size of this has 13 chars it could be an EAN or formatted ISBN-13 code
                {
                    try
                    {
                        // Same steps as case 13 of the first pass, applied to the stripped copy,
                        // including the private-store rewrite for prefixes 200 to 299.
                        validate_ean = System.Convert.ToUInt64(data_without_dashes);
                        if (Program.app_state.ean_to_isbn_private_store_flag)
                        {
                            int prefix = Int32.Parse(data_without_dashes.Substring(0, 3));
                            if ((prefix >= 200) && (prefix <= 299))
                            {
                                //Is Internal Private Scan check, If prefix of a book is on National Range 200 - 299.
                                //That its internal private use so close not need an ISBN13 check.
                                data_without_dashes = Barcode_Works.Decode_EAN13_To_ISBN(data_without_dashes);
                                data_without_dashes = Barcode_Works.Decode_ISBN_To_ISBN13(data_without_dashes);
                                validate_ean = System.Convert.ToUInt64(data_without_dashes);
                            }
                        }
                        do_not_check = false;
                        // Assigned last, so data takes the stripped, and possibly rewritten, code
                        // only when every step before it succeeded.
                        data = data_without_dashes;
                    }
                    catch
                    {
                        do_not_check = true;
                    }
                }
                else
                {
                    // Remains true, so the title-search branch near the end of the method handles
                    // this entry.
                    do_not_check = true; // if length is not 10 or 13 - bad code!!!!
                }
            }
            
            // From here data holds the normalized code string and validate_ean its numeric value.
            if (do_not_check == false)
            {
				// save the data and event they requested to redisplay the data again but the search was not successful
                // remember the lastdatavalue entered so the user can do things like take a different algorithm
                // route to the data using what prefix then? - like hit || and we still will retain the last value!
                Program.app_state.current_data_entry_value = data;
				// Flushing before the hit-list checks drops any sounds still queued for the
				// previous code, so the new code's sounds are not held up behind them.
				Voice_Queue_Class.Flush_Command_Queue(); // empty the queue of pending voice commands if any are outstanding

                // The black hit-list is checked before the white one, so a code on both lists
                // reports as black and never reaches the white check.
                if (Program.app_state.check_black_hitlist_for_match_flag)
                {
                    // The first argument is 13 for both hit-lists, whatever the length of data.
                    // The out index goes straight into app_state and is -1 when the code is not
                    // listed.
                    dm = melnenix.find_hitlist_record(13, data, Program.app_state.black_hitlist_path, out Program.app_state.black_hitlist_index, out title_message);
                    // A file error clears the check flag, so later entries skip the black list
                    // while the flag stays false. This entry continues to the white check and the
                    // price lookup.
                    if (dm == db_messages.FILE_ERROR)
                    { // something is kaput file cannot be accessed or not found!
                        Voice_Queue_Class.Hard_Error_Glass_Breaking();
                        Program.app_state.check_black_hitlist_for_match_flag = false;
                        // The message appears only when tips are on; the glass-breaking sound
                        // plays either way.
                        if (Program.app_state.show_tips_flag)
                        {
                            //Message Box won't affect the data entry and still reading of the code.
                            MessageBox.Show("There was a problem accessing Black Hit-List. Check settings or load Black Hit-List again.", "Error", MessageBoxButtons.OK, 
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                    }
					else if (dm == db_messages.INVALID_CODE)
					{
						// An invalid code only plays the invalid sound here. Processing goes on to
						// the white hit-list and the price lookup.
						if (Program.app_state.turn_off_trigger_alert_flag == false)
						{
							Voice_Queue_Class.Invalid_Barcode_Scanned();
						}
					}
                    else
                    {
                        // A match ends the call, and no price lookup, trigger check or readout
                        // runs. Because the hit-list checks come before the rescan test, scanning
                        // a listed code again repeats this branch.
                        if (Program.app_state.black_hitlist_index != -1)
                        {
							if (Program.app_state.turn_off_trigger_alert_flag == false)
							{
								Voice_Queue_Class.Black_Hitlist_Sound();
							}
                            Program.main_form_ptr.Display_Title_Message(title_message, data);
                            Program.app_state.last_data_entry_value = data;
                            // The history row stores CONDITION_NOT_IN_DATABASE as the price and
                            // 16383L as the rank. The text is "Black item" joined to the code with
                            // no space, e.g. "Black item9780306406157".
                            History.Save_Scanned_Data_To_History_Database(data, melnenix.CONDITION_NOT_IN_DATABASE, 16383L, "Black item" + data, Program.app_state.amazon_marketplace_name);
                            return;
                        }
                    }
                } //end of:  if (Program.app_state.check_black_hitlist_for_match_flag)

                // Runs even when the black check was skipped, failed or found an invalid code. It
                // follows the same pattern with its own flag, path and index.
                if (Program.app_state.check_white_hitlist_for_match_flag)
                {
                    dm = melnenix.find_hitlist_record(13, data, Program.app_state.white_hitlist_path, out Program.app_state.white_hitlist_index, out title_message);
                    if (dm == db_messages.FILE_ERROR) // something is kaput file cannot be accessed or not found!
                    {
                        Voice_Queue_Class.Hard_Error_Glass_Breaking();
                        // As with the black list, a file error turns this check off for later
                        // entries while the flag stays false.
                        Program.app_state.check_white_hitlist_for_match_flag = false;
                        if (Program.app_state.show_tips_flag)
                        {
                            //Message Box won't affect the data entry and still reading of the code.
                            MessageBox.Show("There was a problem accessing White Hit-List. Check settings or load White Hit-List again.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                    }
					else if (dm == db_messages.INVALID_CODE)
					{
						if (Program.app_state.turn_off_trigger_alert_flag == false)
						{
							Voice_Queue_Class.Invalid_Barcode_Scanned();
						}
					}
                    else
                    {
                        if (Program.app_state.white_hitlist_index != -1)
                        {
							if (Program.app_state.turn_off_trigger_alert_flag == false)
							{
								// A white match plays the Slot_Payoff sound, the same sound used
								// for preorders.
								Voice_Queue_Class.Slot_Payoff();
							}
                            Program.main_form_ptr.Display_Title_Message(title_message, data);
                            Program.app_state.last_data_entry_value = data;
                            // Same row shape as the black case, with "White item" as the text
                            // prefix.
                            History.Save_Scanned_Data_To_History_Database(data, melnenix.CONDITION_NOT_IN_DATABASE, 16383L, "White item" + data, Program.app_state.amazon_marketplace_name);
                            return;
                        }
                    }
                }

                // a 12 character code is looked up as UPC, a 13 character code as EAN or ISBN-13.
                if (Program.app_state.last_data_entry_value != data)
                {
                    // An online hit fills no condition, preorder or weight fields, so none is left over from the last item.
                    Program.app_state.lowest_seller_condition_id1 = Program.app_state.lowest_seller_condition_id2 = Program.app_state.lowest_seller_condition_id3 = Program.app_state.lowest_seller_condition_id4 = Program.app_state.lowest_seller_condition_id5 = 0;
                    // Weight goes to -1 and the preorder fields go to 0, matching the values the
                    // default case uses for a code with no data.
                    Program.app_state.preorder_condition_id = Program.app_state.preorder_quantity = 0; Program.app_state.long_weight = -1;
                    // A code that differs from last_data_entry_value gets a full lookup here. The
                    // error and invalid paths clear last_data_entry_value to "", so the next scan
                    // of the same code is looked up again rather than stepped. Any length other
                    // than 12 or 13 falls to the default case and is reported invalid.
                    switch (data.Length)
                    {
                        case 12:
                            try
                            {
                                // With the Amazon-first option, a successful online lookup skips
                                // every local file. The condition ids, preorder fields and weight
                                // keep the values reset above.
                                if (Program.app_state.always_search_amazon_first_flag)
                                {
                                    bool amazon_lookup = Amazon.find_record(validate_ean, out Program.app_state.long_new_price, out Program.app_state.long_lowest_price,
                                    out Program.app_state.long_lowest_price2, out Program.app_state.long_lowest_price3, out Program.app_state.long_lowest_price4, out Program.app_state.long_lowest_price5,
                                    out Program.app_state.long_sales_rank, out Program.app_state.long_total_offers, out Program.app_state.catalog_name, out Program.app_state.title);
                                    if (amazon_lookup)
                                    {
                                        // Index 0 and catalog id 0 stand in for a found record, so
                                        // the index -1 test before the readout does not report an
                                        // online hit as not found.
                                        Program.app_state.index = 0;
                                        Program.app_state.long_catalog_id = 0;
                                        // This break leaves the switch and not only the if, so
                                        // execution continues at Check_Triggers with the online
                                        // values.
                                        break;
                                    }
                                }
                                // Every pricing field is written directly into app_state through
                                // out parameters. An index of -1 means not found and selects the
                                // EAN retry below.
                                dm = melnenix.find_record(validate_ean, Program.app_state.upc_pricing_path, out Program.app_state.long_new_price, out Program.app_state.long_lowest_price,
                                    out Program.app_state.long_lowest_price2, out Program.app_state.long_lowest_price3, out Program.app_state.long_lowest_price4, out Program.app_state.long_lowest_price5,
                                    out Program.app_state.lowest_seller_condition_id1, out Program.app_state.lowest_seller_condition_id2,
									out Program.app_state.lowest_seller_condition_id3, out Program.app_state.lowest_seller_condition_id4, out Program.app_state.lowest_seller_condition_id5,
									out Program.app_state.long_sales_rank, out Program.app_state.long_total_offers,
                                    out Program.app_state.long_catalog_id, out Program.app_state.index, out Program.app_state.preorder_condition_id, out Program.app_state.preorder_quantity, out Program.app_state.preorder_average_asking_price,
                                    out Program.app_state.title, out Program.app_state.long_weight);
                                // A file error ends the call with an error title and a history
                                // row, but no trigger check or readout. Clearing
                                // last_data_entry_value makes the next scan of this code try the
                                // lookup again.
                                if (dm == db_messages.FILE_ERROR)
                                {
                                    Voice_Queue_Class.Hard_Error_Glass_Breaking();
                                    Program.main_form_ptr.Display_Title_Message("!!Error Resolving Code!!", data);
                                    Program.app_state.last_data_entry_value = "";
                                    if (Program.app_state.show_tips_flag)
                                    {
                                        MessageBox.Show("Data reading problem occurred. Did you take out the memory card? " +
                                            "Try soft-resetting the PDA and see if the issue goes away. Contact support@pricing-help.example",
                                            "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                                    }
                                    History.Save_Scanned_Data_To_History_Database(data, melnenix.CONDITION_NOT_IN_DATABASE, 16383L,
                                        "!!Error Resolving Code!!", Program.app_state.amazon_marketplace_name);
									return;
                                }

                                else if (dm == db_messages.INVALID_CODE)
                                {
                                    // goto default reuses the reset-and-announce code of the
                                    // default case, so an invalid code leaves no field from an
                                    // earlier item behind.
                                    Program.app_state.last_data_entry_value = "";
                                    goto default;
                                } 
                                // A 12-digit key missing from the UPC file is searched in the EAN
                                // file with the same numeric key. Its file errors and invalid
                                // codes are handled as in the UPC lookup.
                                if (Program.app_state.index == -1)
                                {
                                    //If record is not found on UPC pricing data. Search it again on EAN pricing data.
                                    dm = melnenix.find_record(validate_ean, Program.app_state.ean_pricing_path, out Program.app_state.long_new_price, out Program.app_state.long_lowest_price,
                                        out Program.app_state.long_lowest_price2, out Program.app_state.long_lowest_price3, out Program.app_state.long_lowest_price4, out Program.app_state.long_lowest_price5,
                                        out Program.app_state.lowest_seller_condition_id1, out Program.app_state.lowest_seller_condition_id2,
                                        out Program.app_state.lowest_seller_condition_id3, out Program.app_state.lowest_seller_condition_id4, out Program.app_state.lowest_seller_condition_id5,
                                        out Program.app_state.long_sales_rank, out Program.app_state.long_total_offers,
                                        out Program.app_state.long_catalog_id, out Program.app_state.index, out Program.app_state.preorder_condition_id, out Program.app_state.preorder_quantity, out Program.app_state.preorder_average_asking_price,
                                        out Program.app_state.title, out Program.app_state.long_weight);
                                    if (dm == db_messages.FILE_ERROR)
                                    {
                                        Voice_Queue_Class.Hard_Error_Glass_Breaking();
                                        Program.main_form_ptr.Display_Title_Message("!!Error Resolving Code!!", data);
                                        Program.app_state.last_data_entry_value = "";
                                        if (Program.app_state.show_tips_flag)
                                        {
                                            MessageBox.Show("Data reading problem occurred. Did you take out the memory card? " +
                                                "Try soft-resetting the PDA and see if the issue goes away. Contact support@pricing-help.example",
                                                "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                                        }
                                        History.Save_Scanned_Data_To_History_Database(data, melnenix.CONDITION_NOT_IN_DATABASE, 16383L,
                                            "!!Error Resolving Code!!", Program.app_state.amazon_marketplace_name);
                                        return;
                                    }
                                    else if (dm == db_messages.INVALID_CODE)
                                    {
                                        Program.app_state.last_data_entry_value = "";
                                        goto default;
                                    }
                                    // The online fallback runs only when both files miss and the
                                    // option is on. Otherwise the catalog name is read from the
                                    // catalog file by long_catalog_id, even when no record was
                                    // found.
                                    if ((Program.app_state.index == -1) && Program.app_state.lookup_amazon_if_data_not_found_flag)
                                    {
                                        //If record based on UPC and EAN is not found. If Check next code is true. Then procced to lookup in Amazon Web Page.
                                        bool amazon_online_lookup_if_needed = Amazon.find_record(validate_ean, out Program.app_state.long_new_price,
                                            out Program.app_state.long_lowest_price, out Program.app_state.long_lowest_price2, out Program.app_state.long_lowest_price3, out Program.app_state.long_lowest_price4,
                                            out Program.app_state.long_lowest_price5, out Program.app_state.long_sales_rank, out Program.app_state.long_total_offers, out Program.app_state.catalog_name,
                                            out Program.app_state.title);
                                        // On an online miss index stays -1, so the readout reports
                                        // not found. catalog_name and the prices keep whatever
                                        // Amazon.find_record wrote to its out parameters.
                                        if (amazon_online_lookup_if_needed)
                                        {
                                            Program.app_state.index = 0;
                                            Program.app_state.long_catalog_id = 0;
                                        }
                                    }
                                    else
                                    {
                                        melnenix.get_catalog(Program.app_state.catalog_path, Program.app_state.long_catalog_id, out Program.app_state.catalog_name);
                                    }
                                }
                                else
                                {
                                    // A record found in the UPC file gets its catalog name here;
                                    // the EAN retry above is skipped.
                                    melnenix.get_catalog(Program.app_state.catalog_path, Program.app_state.long_catalog_id, out Program.app_state.catalog_name);
                                }
                            }
                            catch (Exception ex)
                            {
                                //Exception is generated. Data won't be there. No need of Message Box to be shown.
                                goto default;
                            }
                            // An exception during lookup resets all pricing fields through the
                            // default case, as an invalid code does.
                            break;
                        // Follows the same sequence as case 12, but starts with the EAN file and
                        // has no second file to try. Its file-error branch shows no tips message
                        // box.
                        case 13:
                            try
                            {
                                if (Program.app_state.always_search_amazon_first_flag)
                                {
                                    bool amazon_lookup = Amazon.find_record(validate_ean, out Program.app_state.long_new_price, out Program.app_state.long_lowest_price,
                                    out Program.app_state.long_lowest_price2, out Program.app_state.long_lowest_price3, out Program.app_state.long_lowest_price4, out Program.app_state.long_lowest_price5,
                                    out Program.app_state.long_sales_rank, out Program.app_state.long_total_offers, out Program.app_state.catalog_name, out Program.app_state.title);
                                    if (amazon_lookup)
                                    {
                                        Program.app_state.index = 0;
                                        Program.app_state.long_catalog_id = 0;
                                        break;
                                    }
                                }
                                dm = melnenix.find_record(validate_ean, Program.app_state.ean_pricing_path, out Program.app_state.long_new_price, out Program.app_state.long_lowest_price,
                                    out Program.app_state.long_lowest_price2, out Program.app_state.long_lowest_price3, out Program.app_state.long_lowest_price4, out Program.app_state.long_lowest_price5,
                                    out Program.app_state.lowest_seller_condition_id1, out Program.app_state.lowest_seller_condition_id2,
                                    out Program.app_state.lowest_seller_condition_id3, out Program.app_state.lowest_seller_condition_id4, out Program.app_state.lowest_seller_condition_id5,
                                    out Program.app_state.long_sales_rank, out Program.app_state.long_total_offers,
                                    out Program.app_state.long_catalog_id, out Program.app_state.index, out Program.app_state.preorder_condition_id, out Program.app_state.preorder_quantity, out Program.app_state.preorder_average_asking_price,
                                    out Program.app_state.title, out Program.app_state.long_weight);
                                // Ends the call the same way as the UPC file error: an error
                                // title, a cleared last value so the next scan retries, and a
                                // history row.
                                if (dm == db_messages.FILE_ERROR)
                                {
                                    Voice_Queue_Class.Hard_Error_Glass_Breaking();
                                    Program.main_form_ptr.Display_Title_Message("!!Error Resolving Code!!", data);
                                    Program.app_state.last_data_entry_value = "";
                                    History.Save_Scanned_Data_To_History_Database(data, melnenix.CONDITION_NOT_IN_DATABASE, 16383L,
                                        "!!Error Resolving Code!!", Program.app_state.amazon_marketplace_name);
									return;
                                }
                                else if (dm == db_messages.INVALID_CODE)
                                {
                                    Program.app_state.last_data_entry_value = "";
                                    goto default;
                                }
                                // With no record and the online option on, Amazon is asked.
                                // Otherwise the catalog name comes from the catalog file,
                                // including when the record was not found.
                                if ((Program.app_state.index == -1) && Program.app_state.lookup_amazon_if_data_not_found_flag)
                                {
                                    //If record based on EAN is not found. If Check next code is true. Then procced to lookup in Amazon Web Page.
                                    bool amazon_online_lookup_if_needed = Amazon.find_record(validate_ean, out Program.app_state.long_new_price,
                                        out Program.app_state.long_lowest_price, out Program.app_state.long_lowest_price2, out Program.app_state.long_lowest_price3, out Program.app_state.long_lowest_price4,
                                        out Program.app_state.long_lowest_price5, out Program.app_state.long_sales_rank, out Program.app_state.long_total_offers, out Program.app_state.catalog_name,
                                        out Program.app_state.title);
                                    if (amazon_online_lookup_if_needed)
                                    {
                                        Program.app_state.index = 0;
                                        Program.app_state.long_catalog_id = 0;
                                    }
                                }
                                else
                                {
                                    melnenix.get_catalog(Program.app_state.catalog_path, Program.app_state.long_catalog_id, out Program.app_state.catalog_name);
                                }
                            }
                            catch (Exception ex)
                            {
                                //Exception is generated. Data won't be there. No need of Message Box to be shown.
                                goto default;
                            }
                            // An exception during lookup resets all pricing fields through the
                            // default case, as an invalid code does.
                            break;
                        // Reached for lengths other than 12 or 13, and by goto default from an
                        // invalid code or from an exception in either lookup. It resets every
                        // field that the readout and the controls use.
                        default: // code shouldn't be anything but 12 or 13 at this point - otherwise interprate it as invalid
                            if (Program.app_state.turn_off_trigger_alert_flag == false)
							{
								Voice_Queue_Class.Invalid_Barcode_Scanned();
							}
                            // CONDITION_NOT_IN_DATABASE is the value each price readout compares
                            // against to decide that a price is missing.
                            Program.app_state.long_new_price = melnenix.CONDITION_NOT_IN_DATABASE;
                            Program.app_state.long_lowest_price = melnenix.CONDITION_NOT_IN_DATABASE;
                            Program.app_state.long_lowest_price2 = melnenix.CONDITION_NOT_IN_DATABASE;
                            Program.app_state.long_lowest_price3 = melnenix.CONDITION_NOT_IN_DATABASE;
                            Program.app_state.long_lowest_price4 = melnenix.CONDITION_NOT_IN_DATABASE;
                            Program.app_state.long_lowest_price5 = melnenix.CONDITION_NOT_IN_DATABASE;
                            Program.app_state.lowest_seller_condition_id1 = 0;
                            Program.app_state.lowest_seller_condition_id2 = 0;
                            Program.app_state.lowest_seller_condition_id3 = 0;
                            Program.app_state.lowest_seller_condition_id4 = 0;
                            Program.app_state.lowest_seller_condition_id5 = 0;
                            // The total-offers and sales-rank readouts compare against 16383L, so
                            // these values make both readouts treat the counts as absent.
                            Program.app_state.long_sales_rank = 16383L;
                            Program.app_state.long_total_offers = 16383L;
                            // A catalog id of -1 and an index of -1 mark the item as not found.
                            Program.app_state.long_catalog_id = -1;
                            Program.app_state.index = -1;
                            Program.app_state.title = "<Unknown barcode...>";
                            Program.app_state.catalog_name = "";
                            Program.app_state.preorder_condition_id = -1;
                            Program.app_state.preorder_average_asking_price = melnenix.CONDITION_NOT_IN_DATABASE;
                            Program.app_state.preorder_quantity = 0;
                            // The hit-list indexes are reset too, so no match index from an
                            // earlier code stays in app_state.
                            Program.app_state.white_hitlist_index = -1;
                            Program.app_state.black_hitlist_index = -1;
                            Program.app_state.long_weight = -1;
                            // Passing NULL as the trigger result refreshes the controls with no
                            // match state for the invalid code.
                            Program.main_form_ptr.Update_Pricing_Controls(trigger_types.NULL);
                            Program.app_state.last_data_entry_value = "";
                            // Returns before the trigger check, the readout and the history save,
                            // so an invalid code leaves no history row.
                            return;

                    }//end of switch case

                    // The prices and rank are cast from long to int for Check_Triggers. Its result
                    // picks the first readout part for this code.
                    tr = Program.app_state.trigger_list.Check_Triggers(Program.app_state.catalog_name, (int)Program.app_state.long_lowest_price,
                        (int)Program.app_state.long_lowest_price2, (int)Program.app_state.long_lowest_price3, (int)Program.app_state.long_lowest_price4,
                        (int)Program.app_state.long_lowest_price5, (int)Program.app_state.long_sales_rank, Program.app_state.trigger_on_average_flag,
                        Program.app_state.preorder_condition_id, (int)Program.app_state.long_new_price, Program.app_state.trigger_on_lowest_new_price_flag);
                    // Not found takes precedence: index -1 selects READ_NOT_FOUND whatever
                    // Check_Triggers returned.
                    if (Program.app_state.index == -1)
                    {
                        Program.app_state.info_case = info_types.READ_NOT_FOUND;
                        Program.app_state.Update_Site_Statistics_After_Scan(tr);
                    }
                    else if (tr.trigger_result == trigger_types.FULL_MATCH)
                    {
                        // FULL_MATCH starts the readout at READ_KACHING, which plays the trigger's
                        // sound.
                        Program.app_state.info_case = info_types.READ_KACHING;
                        Program.app_state.Update_Site_Statistics_After_Scan(tr);
                    }
                    else if (tr.trigger_result == trigger_types.PRICE_ONLY)
                    {
                        // PRICE_ONLY plays the gentle sound at once and starts the readout at the
                        // average price part.
                        Program.app_state.info_case = info_types.READ_AVERAGE_PRICE;
						if (Program.app_state.turn_off_trigger_alert_flag == false)
						{
							Voice_Queue_Class.Gentle_Record_Present_But_Doesnt_Meet_Trigger_Criteria_Error();
						}
                        Program.app_state.Update_Site_Statistics_After_Scan(tr);
                    }
                    else if (tr.trigger_result == trigger_types.NEW_PRICE)
                    {
                        // NEW_PRICE starts at the new-price part. Any other result is handled in
                        // the else branch as a gentle error.
                        Program.app_state.info_case = info_types.READ_NEW_PRICE;
                        Program.app_state.Update_Site_Statistics_After_Scan(tr);
                    }
                    else
                    {
                        Program.app_state.info_case = info_types.READ_GENTLE_ERROR;
                        Program.app_state.Update_Site_Statistics_After_Scan(tr);
                    }
                    // The controls are refreshed only for a new lookup. A rescan keeps the screen
                    // as it is and changes only the part that is spoken.
                    Program.main_form_ptr.Update_Pricing_Controls(tr.trigger_result);
                }
                else
                {
                    // A not-found code is not stepped, so each rescan repeats the not-found sound.
                    if (Program.app_state.info_case != info_types.READ_NOT_FOUND)
                    {
                        // Stepping goes by the info_types values, not by the order of the cases in
                        // the readout switch: READ_SALES_RANK (6) follows READ_LOWEST_PRICE. Each
                        // info_case++ followed by a goto goes to the next value in the same way.
                        Program.app_state.info_case++; // just do the next step!!! but start over at beginning if get a rescan
                        // Once the counter passes READ_CATALOG_NAME it restarts at
                        // READ_BUYER_WAITING, so repeated scans of one code cycle through the
                        // readout parts.
                        if (Program.app_state.info_case > info_types.READ_CATALOG_NAME)
                            Program.app_state.info_case = info_types.READ_BUYER_WAITING;
                    }
                }
            }
            else
            {
                //Suggestion pricing data entry box code is here.
                Program.main_form_ptr.Enable_Pricing_Tab_Suggestion_Combo_Events(false);
                // The cursor is reset after the try, so it is restored even when the title search
                // throws.
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    // The title and code string columns form the table that the form's suggestion
                    // combobox is filled from.
                    DataTable matches_paired_array = new DataTable();
                    DataColumn title_column = new DataColumn("title", typeof(String));
                    DataColumn code_column = new DataColumn("code", typeof(String));
                    matches_paired_array.Columns.Add(title_column);
                    matches_paired_array.Columns.Add(code_column);
                    // BeginLoadData suspends notifications, index maintenance and constraints
                    // while rows are added; EndLoadData after the fill restores them.
                    matches_paired_array.BeginLoadData();
                    // The 12 and 13 arguments pair with the UPC and EAN index and pricing files.
                    // Both searches add to the same table and use the text as entered, including
                    // any dashes.
                    melnenix.get_matching_titles(12, Program.app_state.upc_index_path, Program.app_state.upc_pricing_path, data, ref matches_paired_array);
                    melnenix.get_matching_titles(13, Program.app_state.ean_index_path, Program.app_state.ean_pricing_path, data, ref matches_paired_array);                    
                    if (matches_paired_array != null)
                    {
                        Program.main_form_ptr.Populate_Pricing_Suggestion_Combobox(matches_paired_array);
                    }
                    matches_paired_array.EndLoadData();
                }
                catch
                {
                }
                Cursor.Current = Cursors.Default;
                // The drop-down opens whether or not any title matched.
                Program.main_form_ptr.Drop_Down_Pricing_Data_Entry_Combobox();
                // Combo events stay off while the list is filled and are switched back on only
                // after the drop-down has opened.
                Program.main_form_ptr.Enable_Pricing_Tab_Suggestion_Combo_Events(true);
                // Returns before the readout and the history save, so a title search leaves
                // last_data_entry_value and the history unchanged.
                return;
            }

            // Speaks one part of the readout per call. A part with nothing to say advances
            // info_case and jumps with goto case to a following part, so one scan still speaks
            // something. The info_case left stored is where the next rescan continues from.
            switch (Program.app_state.info_case)
            {
                case info_types.READ_NOT_FOUND:
                    if (Program.app_state.turn_off_trigger_alert_flag == false)
                    {
                        Voice_Queue_Class.Not_Found();
                    }
                    break;
                // With alerts on, a preorder (preorder_condition_id above 0) plays Slot_Payoff
                // instead of the trigger's own sound.
                case info_types.READ_KACHING:
                    if (Program.app_state.turn_off_trigger_alert_flag == false)
                    {
                        if (Program.app_state.preorder_condition_id > 0) // a pre-order!
                        {
                            Voice_Queue_Class.Slot_Payoff();
                        }
                        else
                        {
                            Voice_Queue_Class.Play_Trigger_Sound(tr.trigger_sound_path);
                        }
                    }
                    else
                    {
                        // With trigger alerts off, the match sound is skipped and the
                        // buyer-waiting part runs in the same call.
                        Program.app_state.info_case++;
                        goto case info_types.READ_BUYER_WAITING;
                    }
                    break;
                case info_types.READ_BUYER_WAITING:
                    // Preorder items speak the preorder count and "offer available" or "offers
                    // available". For example, preorder_quantity 1 selects Offer, and any other
                    // count selects Offers.
                    if (Program.app_state.preorder_condition_id > 0) // a pre-order!
                    {
                        if (Program.app_state.disable_voice_prompts_flag == false)
                        {
                            Voice_Queue_Class.Speak_Number(Program.app_state.preorder_quantity);
                            if (Program.app_state.preorder_quantity == 1)
                            {
                                Voice_Queue_Class.Offer();
                            }
                            else
                            {
                                Voice_Queue_Class.Offers();
                            }
                            Voice_Queue_Class.Available();
                            // Employee mode stops after the count, so the average asking price is
                            // not spoken in that mode.
                            if (Program.app_state.employee_mode_enabled_flag == true)
                            {
                                break;
                            }
                            Voice_Queue_Class.Insert_Sound("average.wav");
                            Voice_Queue_Class.Product();
                            Voice_Queue_Class.Insert_Sound("price.wav");
                            Voice_Queue_Class.Parse_And_Read_Number(melnenix.convert_price_as_string(Program.app_state.preorder_average_asking_price, false,
                                Program.app_state.amazon_marketplace_name, Program.app_state.employee_mode_enabled_flag), true, false, Program.app_state.amazon_marketplace_name, true);
                        }
                        // For a preorder this break ends the readout even with voice prompts off,
                        // and info_case stays on this part.
                        break;
                    }
                    else
                    {
                        // Non-preorder items skip this part and fall through to the average price
                        // in the same call.
                        Program.app_state.info_case++;
                    }
                    goto case info_types.READ_AVERAGE_PRICE;
                case info_types.READ_AVERAGE_PRICE:
                    // The average part applies only with trigger_on_average_flag. Otherwise it is
                    // skipped and the lowest price is spoken in its place.
                    if (Program.app_state.trigger_on_average_flag)
                    {
                        // Averages the five lowest prices. A result of CONDITION_NOT_IN_DATABASE
                        // means no average could be formed and selects the "not available" phrase.
                        long average_price = melnenix.calculate_average_price(Program.app_state.long_lowest_price, Program.app_state.long_lowest_price2,
                            Program.app_state.long_lowest_price3, Program.app_state.long_lowest_price4, Program.app_state.long_lowest_price5);
                        if (average_price != melnenix.CONDITION_NOT_IN_DATABASE)
                        {
                            if (Program.app_state.disable_voice_prompts_flag == false)
                            {
                                // Expert mode drops the "average price" words and speaks only the
                                // number.
                                if (Program.app_state.expert_mode_flag == false)
                                {
                                    Voice_Queue_Class.Insert_Sound("average.wav");
                                    Voice_Queue_Class.Insert_Sound("price.wav");
                                    Voice_Queue_Class.Parse_And_Read_Number(melnenix.convert_price_as_string(average_price, false, Program.app_state.amazon_marketplace_name, false),
                                        true, false, Program.app_state.amazon_marketplace_name, Program.app_state.do_not_speak_currency_fractions_flag);
                                }
                                else
                                {
                                    Voice_Queue_Class.Parse_And_Read_Number(melnenix.convert_price_as_string(average_price, false, Program.app_state.amazon_marketplace_name, false),
                                        true, false, Program.app_state.amazon_marketplace_name, Program.app_state.do_not_speak_currency_fractions_flag);
                                }
                            }
                        }
                        else
                        {
                            // Expert mode also shortens the missing-average phrase to "not
                            // available".
                            if (Program.app_state.disable_voice_prompts_flag == false)
                            {
                                if (Program.app_state.expert_mode_flag == false)
                                {
                                    Voice_Queue_Class.Insert_Sound("average.wav");
                                    Voice_Queue_Class.Insert_Sound("price.wav");
                                    Voice_Queue_Class.Insert_Sound("not.wav");
                                    Voice_Queue_Class.Insert_Sound("available.wav");
                                }
                                else
                                {
                                    Voice_Queue_Class.Insert_Sound("not.wav");
                                    Voice_Queue_Class.Insert_Sound("available.wav");
                                }
                            }
                        }
                        break;
                    }
                    else
                    {
                        Program.app_state.info_case++;
                    }
                    goto case info_types.READ_LOWEST_PRICE;

                case info_types.READ_LOWEST_PRICE:

                    // A present lowest price is prefixed with "1st offer" only when averages are
                    // on and expert mode is off.
                    if (Program.app_state.long_lowest_price != melnenix.CONDITION_NOT_IN_DATABASE)
                    {
                        if (Program.app_state.disable_voice_prompts_flag == false)
                        {
                            if (Program.app_state.trigger_on_average_flag && (Program.app_state.expert_mode_flag == false))
                            {
                                Voice_Queue_Class.Insert_Sound("1st.wav");
                                Voice_Queue_Class.Insert_Sound("offer.wav");
                            }
                            Voice_Queue_Class.Parse_And_Read_Number(melnenix.convert_price_as_string(Program.app_state.long_lowest_price, false, Program.app_state.amazon_marketplace_name, 
                                false), true, false, Program.app_state.amazon_marketplace_name, Program.app_state.do_not_speak_currency_fractions_flag);
                            // read_condition_flag adds the condition of the seller holding this
                            // price. After an online lookup the condition id is still the 0 set
                            // before the lookup.
                            if (Program.app_state.read_condition_flag == true)
                            {
                                Voice_Queue_Class.Play_Product_Condition(Program.app_state.lowest_seller_condition_id1);
                            }
                        }
                        break;
                    }
                    else
                    {
                        // Unlike parts two to five, a missing lowest price is announced as not
                        // available, and the readout stops here instead of moving on to the next
                        // price.
                        if (Program.app_state.disable_voice_prompts_flag == false)
                        {
                            if (Program.app_state.expert_mode_flag == false)
                            {
                                if (Program.app_state.trigger_on_average_flag)
                                {
                                    Voice_Queue_Class.Insert_Sound("lowest.wav");
                                }
                                Voice_Queue_Class.Insert_Sound("price.wav");
                            }
                            Voice_Queue_Class.Insert_Sound("not.wav");
                            Voice_Queue_Class.Insert_Sound("available.wav");
                        }
                    }
                    break;
                // Parts two to five share one shape: the ordinal, "offer", the price and,
                // optionally, the condition. A missing price advances info_case and jumps to the
                // next part.
                case info_types.READ_LOWEST_PRICE2: // try 2nd price as an option
                    if (Program.app_state.long_lowest_price2 != melnenix.CONDITION_NOT_IN_DATABASE)
                    {
                        if (Program.app_state.disable_voice_prompts_flag == false)
                        {
                            if (Program.app_state.expert_mode_flag == false)
                            {
                                Voice_Queue_Class.Insert_Sound("2nd.wav");
                                Voice_Queue_Class.Insert_Sound("offer.wav");
                            }
                            Voice_Queue_Class.Parse_And_Read_Number(melnenix.convert_price_as_string(Program.app_state.long_lowest_price2, false, Program.app_state.amazon_marketplace_name, 
                                false), true, false, Program.app_state.amazon_marketplace_name, Program.app_state.do_not_speak_currency_fractions_flag);
                            if (Program.app_state.read_condition_flag == true)
                            {
                                Voice_Queue_Class.Play_Product_Condition(Program.app_state.lowest_seller_condition_id2);
                            }
                        }
                        break;
                    }
                    else
                    {
                        Program.app_state.info_case++;
                    }
                    goto case info_types.READ_LOWEST_PRICE3;
                case info_types.READ_LOWEST_PRICE3: // try 3rd price as an option
                    if (Program.app_state.long_lowest_price3 != melnenix.CONDITION_NOT_IN_DATABASE)
                    {
                        if (Program.app_state.disable_voice_prompts_flag == false)
                        {
                            if (Program.app_state.expert_mode_flag == false)
                            {
                                Voice_Queue_Class.Insert_Sound("3rd.wav");
                                Voice_Queue_Class.Insert_Sound("offer.wav");
                            }
                            Voice_Queue_Class.Parse_And_Read_Number(melnenix.convert_price_as_string(Program.app_state.long_lowest_price3, false, Program.app_state.amazon_marketplace_name, 
                                false), true, false, Program.app_state.amazon_marketplace_name, Program.app_state.do_not_speak_currency_fractions_flag);
                            if (Program.app_state.read_condition_flag == true)
                            {
                                Voice_Queue_Class.Play_Product_Condition(Program.app_state.lowest_seller_condition_id3);
                            }
                        }
                        break;
                    }
                    else
                    {
                        Program.app_state.info_case++;
                    }
                    goto case info_types.READ_LOWEST_PRICE4;
                case info_types.READ_LOWEST_PRICE4: // try 4th price as an option
                    if (Program.app_state.long_lowest_price4 != melnenix.CONDITION_NOT_IN_DATABASE)
                    {
                        if (Program.app_state.disable_voice_prompts_flag == false)
                        {
                            if (Program.app_state.expert_mode_flag == false)
                            {
                                Voice_Queue_Class.Insert_Sound("4th.wav");
                                Voice_Queue_Class.Insert_Sound("offer.wav");
                            }
                            Voice_Queue_Class.Parse_And_Read_Number(melnenix.convert_price_as_string(Program.app_state.long_lowest_price4, false, Program.app_state.amazon_marketplace_name,
                                false), true, false, Program.app_state.amazon_marketplace_name, Program.app_state.do_not_speak_currency_fractions_flag);
                            if (Program.app_state.read_condition_flag == true)
                            {
                                Voice_Queue_Class.Play_Product_Condition(Program.app_state.lowest_seller_condition_id4);
                            }
                        }
                        break;
                    }
                    else
                    {
                        Program.app_state.info_case++;
                    }
                    goto case info_types.READ_LOWEST_PRICE5;
                case info_types.READ_LOWEST_PRICE5: // try 5th price as an option
                    if (Program.app_state.long_lowest_price5 != melnenix.CONDITION_NOT_IN_DATABASE)
                    {
                        if (Program.app_state.disable_voice_prompts_flag == false)
                        {
                            if (Program.app_state.expert_mode_flag == false)
                            {
                                Voice_Queue_Class.Insert_Sound("5th.wav");
                                Voice_Queue_Class.Insert_Sound("offer.wav");
                            }
                            Voice_Queue_Class.Parse_And_Read_Number(melnenix.convert_price_as_string(Program.app_state.long_lowest_price5, false, Program.app_state.amazon_marketplace_name,
                                false), true, false, Program.app_state.amazon_marketplace_name, Program.app_state.do_not_speak_currency_fractions_flag);
                            if (Program.app_state.read_condition_flag == true)
                            {
                                Voice_Queue_Class.Play_Product_Condition(Program.app_state.lowest_seller_condition_id5);
                            }
                        }
                        break;
                    }
                    else
                    {
                        Program.app_state.info_case++;
                    }
                    goto case info_types.READ_NEW_PRICE;
                // Speaks "new", then "price" unless expert mode is on, then the amount. A missing
                // new price moves on to the offer count.
                case info_types.READ_NEW_PRICE: // try new price call play here
                    if (Program.app_state.long_new_price != melnenix.CONDITION_NOT_IN_DATABASE)
                    {
                        if (Program.app_state.disable_voice_prompts_flag == false)
                        {
                            Voice_Queue_Class.New();
                            if (Program.app_state.expert_mode_flag == false)
                            {
                                Voice_Queue_Class.Price();
                            }
                            Voice_Queue_Class.Parse_And_Read_Number(melnenix.convert_price_as_string(Program.app_state.long_new_price, false, Program.app_state.amazon_marketplace_name, 
                                false), true, false, Program.app_state.amazon_marketplace_name, Program.app_state.do_not_speak_currency_fractions_flag);
                        }
                        break;
                    }
                    else
                    {
                        Program.app_state.info_case++;
                    }
                    // Reaches the offer count in the same call when no new price is known.
                    goto case info_types.READ_TOTAL_OFFERS;
                case info_types.READ_TOTAL_OFFERS:
                    // 16383L is the value the default case stores, so it counts as no offer count.
                    if (Program.app_state.long_total_offers != 16383L)
                    {
                        if (Program.app_state.disable_voice_prompts_flag == false)
                        {
                            Voice_Queue_Class.Speak_Number(Program.app_state.long_total_offers);
                            // For example, 1 selects Offer, while 0 or 2 select Offers.
                            if (Program.app_state.long_total_offers == 1)
                            {
                                Voice_Queue_Class.Offer();
                            }
                            else
                            {
                                Voice_Queue_Class.Offers();
                            }
                        }
                        break;
                    }
                    else
                    {
                        Program.app_state.info_case++;
                    }
                    // The goto targets READ_CATALOG_NAME directly. READ_SALES_RANK has no goto
                    // leading into it and is spoken only when info_case holds that value at the
                    // start of a call.
                    goto case info_types.READ_CATALOG_NAME;
                case info_types.READ_SALES_RANK:
                    if (Program.app_state.long_sales_rank != 16383L)
                    {
                        if (Program.app_state.disable_voice_prompts_flag == false)
                        {
                            // The stored rank is multiplied by 1000 before it is spoken. For
                            // example, 850 becomes 850000, which is below a million and is spoken
                            // as a full number.
                            long actual_sales_rank = Program.app_state.long_sales_rank * 1000;
                            Voice_Queue_Class.Rank();
                            if (actual_sales_rank < 1000000)
                            {
                                Voice_Queue_Class.Speak_Number(actual_sales_rank);
                            }
                            else
                            {
                                // From one million up, the rank is split into whole millions and a
                                // remainder below one million.
                                long millions = actual_sales_rank / 1000000;
                                decimal remainder = actual_sales_rank % 1000000;
                                // When the remainder is 99999 or less, only whole millions are
                                // spoken. For example, 3050 becomes 3050000, giving millions 3 and
                                // remainder 50000, so just "3" is read, followed by
                                // Speak_Number_Grade(7).
                                if (remainder > 99999)
                                {
                                    // Ranks of one million or more are read as millions with one
                                    // decimal: 2,345,000 gives millions 2 and a remainder of 345000,
                                    // which is "2.3". The remainder is over 99999 here, so it has
                                    // six digits and its first digit is the tenths.
                                    string rank_in_millions = millions.ToString() + "." + remainder.ToString().Substring(0, 1);
                                    Voice_Queue_Class.Parse_And_Read_Number(rank_in_millions, false, true, Program.app_state.amazon_marketplace_name, true);
                                }
                                else
                                {
                                    Voice_Queue_Class.Parse_And_Read_Number(millions.ToString(), false, true, Program.app_state.amazon_marketplace_name, true);
                                }
                                Voice_Queue_Class.Speak_Number_Grade(7);
                            }
                        }
                        break;
                    }
                    else
                    {
						// A missing rank says "no rank" and, like the lowest price, does not
						// advance to another part.
						if (Program.app_state.disable_voice_prompts_flag == false)
						{
                            Voice_Queue_Class.No();
                            Voice_Queue_Class.Rank();
                        }
                    }
                    break;
                case info_types.READ_CATALOG_NAME:
                    // catalog_name becomes a sound file name; for example "Books" plays
                    // "books.wav". A null name from a lookup plays nothing.
                    if ((Program.app_state.catalog_name != null) && (Program.app_state.disable_voice_prompts_flag == false))
                    {
                        Voice_Queue_Class.Insert_Sound(Program.app_state.catalog_name.ToLower() + ".wav");
                        if (Program.app_state.expert_mode_flag == false)
                        {
                            Voice_Queue_Class.Product();
                        }
                    }
                    break;
				// With alerts on, plays the gentle sound, or Slot_Payoff for a preorder. With
				// alerts off, it jumps to buyer waiting so the scan still speaks.
				case info_types.READ_GENTLE_ERROR: // start over!
					if (Program.app_state.turn_off_trigger_alert_flag == false)
					{
                        if (Program.app_state.preorder_condition_id > 0) // a pre-order!
                        {
                            Voice_Queue_Class.Slot_Payoff();
                        }
                        else
                        {
                            Voice_Queue_Class.Gentle_Record_Present_But_Doesnt_Meet_Trigger_Criteria_Error();
                        }
					}
					else
					{
						// info_case is set directly rather than incremented, so the next rescan
						// steps on from buyer waiting.
						Program.app_state.info_case = info_types.READ_BUYER_WAITING;
						goto case info_types.READ_BUYER_WAITING;
					}
					break;
            }
			
			// In employee mode last_data_entry_value is not updated here, so rescanning the same
			// code normally runs a full lookup each time instead of stepping the readout.
			if (!Program.app_state.employee_mode_enabled_flag) //Employee Mode Enabled would hide last price ID so user won't use generated barcode.
            {
                Program.app_state.last_data_entry_value = data;
            }
            // Every path that reaches the readout ends here. Each scan and each rescan adds a
            // history row with the lowest price, sales rank and site name currently held in
            // app_state.
            History.Save_Scanned_Data_To_History_Database(data, Program.app_state.long_lowest_price, Program.app_state.long_sales_rank, Program.app_state.site_name,
                Program.app_state.amazon_marketplace_name);
        }
    }
}
