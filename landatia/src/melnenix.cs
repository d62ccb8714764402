/*
 * Reads and formats data held in fixed-width files on the device: index files of 8-byte codes,
 * pricing files of 78-byte records, and hitlist files whose records are a code followed by a
 * 32-byte title. Pricing and hitlist files are binary-searched on a code stored in descending
 * order. find_record and get_index_code each come as a path overload that opens the file and a
 * BinaryReader overload that does the reading, so get_matching_titles can keep both files open
 * while it binary-searches the index by title. The convert_ and calculate_ helpers turn the packed
 * integers into display text or averages, treating CONDITION_NOT_IN_DATABASE and 16383 as "no
 * value". The methods that open files catch their own exceptions and report failure through a
 * bool, -1 or a db_messages value.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Text.RegularExpressions;
using System.IO;

namespace landatia
{
    class melnenix
    {
        /// <summary>
        /// Sentinel for a missing price. It equals the 24-bit mask applied to the packed price
        /// words, so a stored price field of all ones reads back as "not in database".
        /// </summary>
        public const long CONDITION_NOT_IN_DATABASE = 16777215;
        /// <summary>
        /// Calls nativeapi.GetDiskFreeSpaceEx on each child folder of "\\" and keeps the folder
        /// with the largest first out value. If no folder reports more than zero, it falls back to
        /// "\\My Documents". An exception returns whatever path had been chosen so far.
        /// </summary>
        static public string Find_Largest_Space_On_Device()
        {
            const string work_folder_to_use = "\\My Documents";
            string selected_path = work_folder_to_use;
            try
            {
                DirectoryInfo di = new DirectoryInfo("\\");
                DirectoryInfo[] all_root_folders = di.GetDirectories();
                UInt64 total_free_bytes = 0;
                UInt64 useless_bytes = 0;
                UInt64 total_useless_bytes = 0;
                UInt64 largest_free_bytes = 0;
                for(int ii = 0 ; ii < all_root_folders.Length ; ii++)
                {
                    // Only the first out value is compared; the other two are written but never
                    // read.
                    nativeapi.GetDiskFreeSpaceEx(all_root_folders[ii].FullName, out total_free_bytes, out useless_bytes, out total_useless_bytes);
                    if (total_free_bytes > largest_free_bytes) 
                    {
                        selected_path = all_root_folders[ii].FullName;
                        largest_free_bytes = total_free_bytes;
                    }
                }
            }
            catch { }
            return selected_path;
        }
        /// <summary>
        /// Looks up the name for catalog_id in a text file of "id&lt;TAB&gt;name" lines. An id of
        /// -1 returns true at once with an empty name. For other ids the name comes back through
        /// catalog_name, which stays empty when the file is missing or no line matches.
        /// </summary>
        public static bool get_catalog(string file_path, long catalog_id, out string catalog_name)
        {
            bool loaded = false;
            catalog_name = "";

            if (catalog_id == -1)
            {
                return true;
            }
            
            try
            {
                FileInfo fi = new FileInfo(file_path);
                if (false == fi.Exists)
                {
                    return false;
                }
                StreamReader sr = fi.OpenText();
                string contents = sr.ReadToEnd();
                sr.Close();
                // For id 42 this builds "42\t(?<catalog>.*?)\n". The lazy group stops at the first
                // newline, and Trim then strips a trailing '\r' left by CRLF line ends.
                string pattern = catalog_id.ToString() + "\\t(?<catalog>.*?)\\n";
                Match m = Regex.Match(contents, pattern, RegexOptions.Compiled);
                // With no match, Groups["catalog"].Value is empty, so catalog_name ends up "".
                catalog_name = m.Groups["catalog"].Value.Trim();
            }
            catch (Exception)
            {
                loaded = false;
            }
            return loaded;
        }
        /// <summary>
        /// Returns the first column of every tab-separated line in the catalog file, trimmed, in
        /// file order. A missing file gives an empty array, and an exception returns the ids
        /// gathered before it.
        /// </summary>
        public static string[] get_all_catalog_ids(string file_path)
        {
            ArrayList catalog_ids = new ArrayList();
            try
            {
                FileInfo fi = new FileInfo(file_path);
                if (false == fi.Exists)
                {
                    return (string[])catalog_ids.ToArray(typeof(string));
                }
                StreamReader sr = fi.OpenText();
                string contents = sr.ReadToEnd();
                sr.Close();
                // Each match needs a tab and a closing '\n' on the same line, so a last line with
                // no newline after it yields no id.
                string pattern = "(?<id>.*?)\\t(?<catalog>.*?)\\n";
                MatchCollection mm = Regex.Matches(contents, pattern);
                foreach (Match m in mm)
                {
                    catalog_ids.Add(m.Groups["id"].Value.Trim());
                }
            }
            catch (Exception)
            {
                // this should never happen unless the user mucks up the catalog file
            }
            return (string[])catalog_ids.ToArray(typeof(string));
        }
        /// <summary>
        /// Progress is reported as (total, processed) in the caller's own units: records in
        /// get_catalog_item_count, and characters or list entries in
        /// Process_Hitlist_File_And_Generate_Result.
        /// </summary>
        public delegate void Progress_Bar_Handler (int total, int processed);

        /// <summary>
        /// Opens an index file and reads entry index through the BinaryReader overload. The reader
        /// is closed in finally, which also closes its stream. A failure to open returns false and
        /// leaves code unchanged.
        /// </summary>
        public static bool get_index_code(string file_path, UInt64 index, ref UInt64 code)
        {
            bool success = false;
            FileStream fs = null;
            BinaryReader br = null;

            try
            {
                fs = new FileStream(file_path, FileMode.Open, FileAccess.Read);
                br = new BinaryReader(fs);
                success = get_index_code(br, index, ref code);
            }
            catch
            {
                success = false;
            }
            finally
            {
                if (br != null)
                {
                    br.Close();
                }
            }
            return success;
        }

        /// <summary>
        /// Each index entry is 8 bytes, so entry 3 is read from byte offset 24. Seeking past the
        /// end makes ReadUInt64 throw, which returns false with code unchanged. The reader stays
        /// open for the caller.
        /// </summary>
        public static bool get_index_code(BinaryReader br, UInt64 index, ref UInt64 code)
        {
            try
            {
                br.BaseStream.Seek((Int64)index * (Int64)8, SeekOrigin.Begin);
                code = br.ReadUInt64();
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Every out value first gets its "missing" default, so an empty file, an unmatched code or
        /// an error still leaves all of them defined. An empty file counts as EVERYTHING_OK. Open
        /// or read failures give FILE_ERROR.
        /// </summary>
        public static db_messages find_record(UInt64 code, string file_path, out Int64 long_new_price, out Int64 long_lowest_price, out Int64 long_lowest_price2, out Int64 long_lowest_price3, out Int64 long_lowest_price4, out Int64 long_lowest_price5, out Int64 lowest_seller_condition_id1, out Int64 lowest_seller_condition_id2, out Int64 lowest_seller_condition_id3, out Int64 lowest_seller_condition_id4, out Int64 lowest_seller_condition_id5, out Int64 long_sales_rank, out Int64 long_total_offers, out Int64 long_catalog_id, out Int64 index, out Int64 long_preorder_condition_id, out Int64 long_preorder_quantity, out Int64 long_preorder_average_asking_price, out string stitle, out Int64 long_weight)
        {
            db_messages loaded = db_messages.FILE_ERROR;
            FileStream fs = null;
            BinaryReader br = null;
            long_new_price = CONDITION_NOT_IN_DATABASE;
            long_lowest_price = CONDITION_NOT_IN_DATABASE;
            long_lowest_price2 = CONDITION_NOT_IN_DATABASE;
            long_lowest_price3 = CONDITION_NOT_IN_DATABASE;
            long_lowest_price4 = CONDITION_NOT_IN_DATABASE;
            long_lowest_price5 = CONDITION_NOT_IN_DATABASE;
            lowest_seller_condition_id1 = 0;
            lowest_seller_condition_id2 = 0;
            lowest_seller_condition_id3 = 0;
            lowest_seller_condition_id4 = 0;
            lowest_seller_condition_id5 = 0;
            long_sales_rank = 16383;
            long_total_offers = 16383;
            long_catalog_id = -1;
            index = -1;
            long_preorder_condition_id = 0;
            long_preorder_quantity = 0;
            long_preorder_average_asking_price = CONDITION_NOT_IN_DATABASE;
            stitle = "";
            // This weight default of -1 is replaced by 0 whenever the BinaryReader overload runs,
            // since that overload resets every out value itself.
            long_weight = -1;

            try
            {
                fs = new FileStream(file_path, FileMode.Open, FileAccess.Read);
                br = new BinaryReader(fs);
                if (fs.Length > 0)
                {
                    loaded = find_record(code, br, out long_new_price, out long_lowest_price, out long_lowest_price2, out long_lowest_price3, out long_lowest_price4, out long_lowest_price5, out lowest_seller_condition_id1, out lowest_seller_condition_id2, out lowest_seller_condition_id3, out lowest_seller_condition_id4, out lowest_seller_condition_id5, out long_sales_rank, out long_total_offers, out long_catalog_id, out index, out long_preorder_condition_id, out long_preorder_quantity, out long_preorder_average_asking_price, out stitle, out long_weight);
                }
                else
                {
                    loaded = db_messages.EVERYTHING_OK;
                }
            }
            catch (Exception)
            {
                loaded = db_messages.FILE_ERROR;
            }
            finally
            {
                if (br != null)
                {
                    br.Close();
                }
            }
            return loaded;
        }
        /// <summary>
        /// Binary-searches 78-byte records sorted by their leading UInt64 code in descending order.
        /// A match fills the out values and sets index to the record number. No match still returns
        /// EVERYTHING_OK but leaves index at -1, which is how a caller tells the two cases apart. A
        /// length that is not a whole number of records, or any read error, returns FILE_ERROR.
        /// </summary>
        public static db_messages find_record(UInt64 code, BinaryReader br, out Int64 long_new_price, out Int64 long_lowest_price, out Int64 long_lowest_price2, out Int64 long_lowest_price3, out Int64 long_lowest_price4, out Int64 long_lowest_price5, out Int64 lowest_seller_condition_id1, out Int64 lowest_seller_condition_id2, out Int64 lowest_seller_condition_id3, out Int64 lowest_seller_condition_id4, out Int64 lowest_seller_condition_id5, out Int64 long_sales_rank, out Int64 long_total_offers, out Int64 long_catalog_id, out Int64 index, out Int64 long_preorder_condition_id, out Int64 long_preorder_quantity, out Int64 long_preorder_average_asking_price, out string stitle, out Int64 long_weight)
        {

            long_new_price = CONDITION_NOT_IN_DATABASE;
            long_lowest_price = CONDITION_NOT_IN_DATABASE;
            long_lowest_price2 = CONDITION_NOT_IN_DATABASE;
            long_lowest_price3 = CONDITION_NOT_IN_DATABASE;
            long_lowest_price4 = CONDITION_NOT_IN_DATABASE;
            long_lowest_price5 = CONDITION_NOT_IN_DATABASE;
            lowest_seller_condition_id1 = 0;
            lowest_seller_condition_id2 = 0;
            lowest_seller_condition_id3 = 0;
            lowest_seller_condition_id4 = 0;
            lowest_seller_condition_id5 = 0;
            long_sales_rank = 16383;
            long_total_offers = 16383;
            long_catalog_id = -1;
            index = -1;
            stitle = "";
            long_preorder_condition_id = 0;
            long_preorder_quantity = 0;
            long_preorder_average_asking_price = CONDITION_NOT_IN_DATABASE;
            long_weight = 0;

            ASCIIEncoding encoding = new ASCIIEncoding();
            try
            {
                // Record layout: code UInt64 at 0, five packed price words at 8 to 27, rank Int16
                // at 28, offers Int16 at 30, new-price word at 32, weight Int32 at 36, 32-byte
                // ASCII title at 40, preorder quantity Int16 at 72 and preorder price word at 74.
                Int64 size_of_one_record = 78;
                Int64 number_of_records_in_file = br.BaseStream.Length / size_of_one_record;
                // A 156-byte file holds 2 records and passes. For 157 bytes, integer division also
                // gives 2, but 2 * 78 = 156 is not 157, so the file is rejected.
                if (br.BaseStream.Length != (number_of_records_in_file * size_of_one_record))
                {
                    return db_messages.FILE_ERROR;
                }
                Int64 from = 0;
                Int64 to = number_of_records_in_file;
                Int64 middle = 0;
                Int64 seek_value = 0;
                UInt64 itemcode = 0;
                while (true)
                {
                    // While from < to, middle is always below to, so the search never reads at
                    // position number_of_records_in_file, which is past the last record.
                    middle = (to + from) >> 1;
                    seek_value = middle * size_of_one_record;
                    br.BaseStream.Seek(seek_value, SeekOrigin.Begin);
                    itemcode = br.ReadUInt64();
                    // A larger code sits earlier in the file, so the search moves to the lower
                    // half. When to has already shrunk onto middle, nothing is left and the loop
                    // ends without a match.
                    if (code > itemcode)
                    {
                        if (to == middle)
                        {
                            break;
                        }
                        to = middle;
                    }
                    else if (code < itemcode)
                    {
                        // A smaller code lies later in the file. from == middle means the range
                        // has narrowed to this one record, so the code is absent.
                        if (from == middle)
                        {
                            break;
                        }
                        from = middle;
                    }
                    else
                    {
                        Int32 number = 0;
                        number = br.ReadInt32();
                        // Each packed word keeps a price in its low 24 bits and a condition id in
                        // its top 8 bits: 0x05001234 gives price 4660 and id 5. The shift is on a
                        // signed Int32, so a top byte of 128 or more comes out negative.
                        long_lowest_price = number & 16777215;
                        lowest_seller_condition_id1 = (number >> 24);
                        number = br.ReadInt32();
                        long_lowest_price2 = number & 16777215;
                        lowest_seller_condition_id2 = (number >> 24);
                        number = br.ReadInt32();
                        long_lowest_price3 = number & 16777215;
                        lowest_seller_condition_id3 = (number >> 24);
                        number = br.ReadInt32();
                        long_lowest_price4 = number & 16777215;
                        lowest_seller_condition_id4 = (number >> 24);
                        number = br.ReadInt32();
                        long_lowest_price5 = number & 16777215;
                        lowest_seller_condition_id5 = (number >> 24);
                        // Rank and offers are stored as signed 16-bit values, and the 16383
                        // default lies within that range.
                        long_sales_rank = br.ReadInt16();
                        long_total_offers = br.ReadInt16();
                        number = br.ReadInt32();
                        long_new_price = number & 16777215;
                        // The top byte of the new-price word holds the catalog id, the same byte
                        // that get_catalog_item_count counts.
                        long_catalog_id = (number >> 24);
                        long_weight = br.ReadInt32();
                        // All 32 bytes are taken without trimming, so padding stays in stitle;
                        // get_matching_titles compares it character by character.
                        stitle = encoding.GetString(br.ReadBytes(32), 0, 32);
                        long_preorder_quantity = br.ReadInt16();
                        number = br.ReadInt32();
                        long_preorder_average_asking_price = number & 16777215;
                        long_preorder_condition_id = (number >> 24);
                        // index is the record number in the pricing file, not a byte offset.
                        index = middle;
                        break;
                    }
                }
            }
            catch (Exception)
            {
                return db_messages.FILE_ERROR;
            }

            return db_messages.EVERYTHING_OK;
        }
        /// <summary>
        /// Counts records per catalog id in a pricing file of find_record's 78-byte records, where
        /// the id is the top byte of the new-price word at offset 32. Each id from the catalog file
        /// starts at 0. An empty or misaligned file gives an empty table.
        /// </summary>
        public static Hashtable get_catalog_item_count(int code_size, string file_path, melnenix.Progress_Bar_Handler progress)
        {
            FileStream catalog_pricing_file = null;
            Hashtable catalog_count = new Hashtable();

            try
            {
                ASCIIEncoding encoding = new ASCIIEncoding();
                catalog_pricing_file = new FileStream(file_path, FileMode.Open);
                if (catalog_pricing_file.Length == 0)
                {
                    return catalog_count;
                }

                
                int item_size = 78;
                // The buffer holds up to 10000 records (780000 bytes), so counting never loads the
                // whole file at once.
                byte[] data = new byte[item_size * 10000];
                Int64 total_items = catalog_pricing_file.Length / item_size;
                if (catalog_pricing_file.Length != (total_items * item_size))
                {
                    return catalog_count;
                }

                // Initialize data
                string[] catalog_ids = get_all_catalog_ids(Program.app_state.catalog_path);
                for (int jj = 0; jj < catalog_ids.Length; jj++)
                {
                    catalog_count.Add(catalog_ids[jj], 0);
                }


                int catalog_id_offset = 32;
                int items_processed = 0;
                Int64 bytes_read;
                int record_offset = 0;
                string key;
                while (true)
                {
                    // Each pass continues from the current position. The final pass returns fewer
                    // bytes, and the inner loop walks only the bytes actually read.
                    bytes_read = catalog_pricing_file.Read(data, 0, item_size * 10000);
                    if (bytes_read == 0)
                    {
                        break;
                    }
                    record_offset = 0;
                    while (record_offset < bytes_read)
                    {
                        // Takes the top byte of the record's new-price word as a decimal string,
                        // so it matches catalog ids such as "5".
                        key = (BitConverter.ToInt32(data, catalog_id_offset + record_offset) >> 24).ToString();
                        if (catalog_count.ContainsKey(key))
                        {
                            catalog_count[key] = (int)catalog_count[key] + 1;
                        }
                        record_offset += item_size;
                    }
                    // progress is called once per chunk with the total and the running count, e.g.
                    // (25000, 10000) after the first pass over a 25000-record file.
                    items_processed += record_offset / item_size;
                    progress((int)total_items, items_processed);
                    
                }
                
            }
            catch (Exception)
            {
            }
            finally
            {
                if (catalog_pricing_file != null)
                {
                    catalog_pricing_file.Close();
                }
            }
            
            return catalog_count;
        }
        /// <summary>
        /// Binary-searches an index file whose 8-byte codes are ordered so that their titles
        /// descend, fetching each probed code's title from the pricing file. On a prefix match it
        /// appends up to four rows to list, starting at the matching index entry. A search that
        /// runs out of range adds nothing and still returns true; an exception returns false.
        /// </summary>
        public static bool get_matching_titles(Int64 code_size, string index_path, string data_path, string search_string, ref DataTable list)
        {
            const char code_pad_character = '0';
            bool success = true;
            Int64 long_new_price = CONDITION_NOT_IN_DATABASE;
            Int64 long_lowest_price = CONDITION_NOT_IN_DATABASE;
            Int64 long_lowest_price2 = CONDITION_NOT_IN_DATABASE;
            Int64 long_lowest_price3 = CONDITION_NOT_IN_DATABASE;
            Int64 long_lowest_price4 = CONDITION_NOT_IN_DATABASE;
            Int64 long_lowest_price5 = CONDITION_NOT_IN_DATABASE;
            Int64 lowest_seller_condition_id1 = 0;
            Int64 lowest_seller_condition_id2 = 0;
            Int64 lowest_seller_condition_id3 = 0;
            Int64 lowest_seller_condition_id4 = 0;
            Int64 lowest_seller_condition_id5 = 0;
            Int64 long_sales_rank = 16383;
            Int64 long_total_offers = 16383;
            Int64 long_catalog_id = -1;
            Int64 index = -1;
            Int64 long_preorder_condition_id = -1;
            Int64 long_preorder_quantity = 0;
            Int64 long_preorder_average_asking_price = CONDITION_NOT_IN_DATABASE;
            string stitle = "";
            Int64 long_weight = -1;

            // Uppercasing and capping at the 32-byte title width keep every compared position
            // inside a found title.
            search_string = search_string.ToUpper();
            if (search_string.Length > 32)
            {
                search_string = search_string.Substring(0, 32);
            }
            FileStream fs = null;
            FileStream fs_index = null;
            BinaryReader br = null;
            BinaryReader br_index = null;
            try
            {
                fs_index = new FileStream(index_path, FileMode.Open, FileAccess.Read);
                br_index = new BinaryReader(fs_index);
                fs = new FileStream(data_path, FileMode.Open, FileAccess.Read);
                br = new BinaryReader(fs);

                UInt64 from = 0;
                // to starts as the number of 8-byte entries in the index file.
                UInt64 to = (UInt64)(fs_index.Length / 8);
                UInt64 middle = 1;
                UInt64 itemcode = 0;
                bool found = true;
                bool keep_searching = true;
                while (keep_searching)
                {
                    middle = (to + from) >> 1;
                    // An unmatched code leaves stitle empty, so indexing into it below throws and
                    // lands in the catch, which returns false.
                    get_index_code(br_index, middle, ref itemcode);
                    find_record(itemcode, br, out long_new_price, out long_lowest_price, out long_lowest_price2, out long_lowest_price3, out long_lowest_price4, out long_lowest_price5, out lowest_seller_condition_id1, out lowest_seller_condition_id2, out lowest_seller_condition_id3, out lowest_seller_condition_id4, out lowest_seller_condition_id5, out long_sales_rank, out long_total_offers, out long_catalog_id, out index, out long_preorder_condition_id, out long_preorder_quantity, out long_preorder_average_asking_price, out stitle, out long_weight);
                    // The probe ends unless a differing character moves the range. If every
                    // character of the search string equals the title's, the title starts with it,
                    // so keep_searching stays false and found stays true. An empty search string
                    // therefore matches at the first probe.
                    keep_searching = false;
                    for (int ii = 0; ii < search_string.Length; ii++)
                    {
                        if (search_string[ii] != stitle[ii])
                        {
                            // Titles descend through the index, so a larger search character means
                            // the wanted titles come earlier and the upper bound drops to middle.
                            // Hitting a bound that already equals middle ends the search with
                            // found false.
                            if (search_string[ii] > stitle[ii])
                            {
                                if (to == middle)
                                {
                                    found = false;
                                    break;
                                }
                                to = middle;
                                keep_searching = true;
                                break;
                            }
                            else if (search_string[ii] < stitle[ii])
                            {
                                if (from == middle)
                                {
                                    found = false;
                                    break;
                                }
                                from = middle;
                                keep_searching = true;
                                break;
                            }
                        }
                    }
                }

                if (found)
                {
                    // Lists middle and up to three following entries, stopping before to. The
                    // following rows are taken in index order whether or not they share the
                    // prefix.
                    for(UInt64 jj = middle ; jj < middle + 4 && jj < to ; jj++)
                    {
                        get_index_code(br_index, jj, ref itemcode);
                        find_record(itemcode, br, out long_new_price, out long_lowest_price, out long_lowest_price2, out long_lowest_price3, out long_lowest_price4, out long_lowest_price5, out lowest_seller_condition_id1, out lowest_seller_condition_id2, out lowest_seller_condition_id3, out lowest_seller_condition_id4, out lowest_seller_condition_id5, out long_sales_rank, out long_total_offers, out long_catalog_id, out index, out long_preorder_condition_id, out long_preorder_quantity, out long_preorder_average_asking_price, out stitle, out long_weight);
                        DataRow row = list.NewRow();
                        // Column 0 shows the raw title, then the first lowest price and the rank,
                        // e.g. "TITLE($12.34)(1.2M)" with the title's padding before the brackets.
                        row[0] = stitle + "(" + convert_price_as_string(long_lowest_price, true, Program.app_state.amazon_marketplace_name, Program.app_state.employee_mode_enabled_flag) + ")(" + convert_rank(long_sales_rank) + ")";
                        // Only 12- and 13-digit code sizes fill column 1, padded with zeros: code
                        // 12345 with code_size 13 becomes "0000000012345". Other sizes leave
                        // column 1 unset.
                        switch(code_size)
                        {
                            case 12:
                            case 13:
                                row[1] = itemcode.ToString().PadLeft((int)(code_size), code_pad_character);
                                break;
                        }
                        
                        list.Rows.Add(row);
                    }
                }

            }
            catch (Exception e)
            {
                string message = e.Message;
                int length = message.Length;
                success = false;
            }
            finally
            {
                // Closing the FileStreams directly also releases the BinaryReaders wrapped around
                // them.
                if (fs != null)
                {
                    fs.Close();
                }
                if (fs_index != null)
                {
                    fs_index.Close();
                }
            }

            return success;
        }
        /// <summary>
        /// Formats a price held in hundredths: 1234 gives "12.34", 57 gives "0.57" and 7 gives
        /// "0.07". Employee mode hides every price as "...". The missing-price sentinel gives an
        /// empty string with no currency sign.
        /// </summary>
        public static string convert_price_as_string(Int64 value, bool show_currency_sign_flag, string country_code, bool employee_mode_flag)
        {
            const string employee_code_to_show = "...";
            if (employee_mode_flag)
            {
                return employee_code_to_show;
            }
            if (value == CONDITION_NOT_IN_DATABASE)
            {
                return "";
            }
            string price_as_string = value.ToString();
            if (value > 99)
            {
                price_as_string = price_as_string.Insert(price_as_string.Length - 2, ".");
            }
            else if (value > 9 && value < 100)
            {
                price_as_string = "0." + price_as_string;
            }
            else if (value < 10)
            {
                price_as_string = "0.0" + price_as_string;
            }
            if (show_currency_sign_flag)
            {
                // The country code is compared in upper case; any code not listed gets "$".
                switch (country_code.ToUpper())
                {
                    case "US":
                        price_as_string = "$" + price_as_string;
                        break;
                    case "UK":
                        price_as_string = "£" + price_as_string;
                        break;
                    case "CA":
                        price_as_string = "$" + price_as_string;
                        break;
                    case "FR":
                        price_as_string = "€" + price_as_string;
                        break;
                    case "DE":
                        price_as_string = "€" + price_as_string;
                        break;
                    case "JP":
                        price_as_string = "¥" + price_as_string;
                        break;
                    default:
                        price_as_string = "$" + price_as_string;
                        break;
                }
            }
            return price_as_string;
        }
        /// <summary>
        /// Divides hundredths by 100, so 1234 becomes 12.34. The missing-price sentinel is not
        /// treated specially here and would become 167772.15.
        /// </summary>
        public static decimal convert_price_as_decimal(Int64 value)
        {
            decimal actual_value;
            actual_value = ((decimal)value / 100);
            return actual_value;
        }

        /// <summary>
        /// Maps preorder condition ids 1 to 4 to short codes. Any other id, including the default
        /// 0, gives an empty string.
        /// </summary>
        public static string convert_preorder_condition(Int64 value)
        {
            string preorder_condition = "";
            switch(value)
            {
                case 1:
                    preorder_condition = "LN";
                    break;
                case 2:
                    preorder_condition = "VG";
                    break;
                case 3:
                    preorder_condition = "G";
                    break;
                case 4:
                    preorder_condition = "A";
                    break;
            }
            return preorder_condition;
        }

        /// <summary>
        /// Averages only the values that are not the missing-price sentinel. When all five are
        /// missing, the sentinel itself is returned.
        /// </summary>
        public static Int64 calculate_average_price(Int64 value1, Int64 value2, Int64 value3, Int64 value4, Int64 value5)
        {
            decimal count = 0;
            decimal total = 0;
            decimal average = 0;

            if (value1 != CONDITION_NOT_IN_DATABASE)
            {
                count++;
                total += value1;
            }
            if (value2 != CONDITION_NOT_IN_DATABASE)
            {
                count++;
                total += value2;
            }
            if (value3 != CONDITION_NOT_IN_DATABASE)
            {
                count++;
                total += value3;
            }
            if (value4 != CONDITION_NOT_IN_DATABASE)
            {
                count++;
                total += value4;
            }
            if (value5 != CONDITION_NOT_IN_DATABASE)
            {
                count++;
                total += value5;
            }

            if (count != 0)
            {
                average = total / count;
                // Rounding to two decimals and then casting drops the fraction. So 100, 200 and
                // 250 average 183.333..., round to 183.33 and return 183, while 183.999 rounds to
                // 184.00 and returns 184.
                return (Int64)Decimal.Round(average, 2);
            }
            return CONDITION_NOT_IN_DATABASE;
        }

        /// <summary>
        /// Remove Low Ballers from an array of 5 best prices per item dynamically
        /// and return value
        /// This function does NOT remideate the fact that we are sometimes returning
        /// similar but different products (due to missing publisher information
        /// from participating seller offer)
        /// The inherently performs a trim the mean calculation and buy automatically
        /// trimming out the high ballers
        /// </summary>
        public static int get_lowest_price_by_filtering_low_baller(Int64 value1, Int64 value2, Int64 value3, Int64 value4, Int64 value5)
        {
            decimal count = 0;
            decimal total = 0;
            decimal average = 0;

            // count and total cover only values that are not the sentinel, as in
            // calculate_average_price.
            if (value1 != CONDITION_NOT_IN_DATABASE)
            {
                count++;
                total += value1;
            }
            if (value2 != CONDITION_NOT_IN_DATABASE)
            {
                count++;
                total += value2;
            }
            if (value3 != CONDITION_NOT_IN_DATABASE)
            {
                count++;
                total += value3;
            }
            if (value4 != CONDITION_NOT_IN_DATABASE)
            {
                count++;
                total += value4;
            }
            if (value5 != CONDITION_NOT_IN_DATABASE)
            {
                count++;
                total += value5;
            }

            // With exactly one value present, value1 is returned as is.
            if (count == 1)
            {
                return (int)value1;
            }
            else if (count > 1)
            {
                average = total / count;
            }
            else
            {
                return (int)CONDITION_NOT_IN_DATABASE;
            }
            total = 0;
            // total is reused for the sum of squared deviations from the mean, which is divided by
            // count - 1 below to give the sample variance.
            if (value1 != CONDITION_NOT_IN_DATABASE)
            {
                total += ((value1 - average) * (value1 - average));
            }
            if (value2 != CONDITION_NOT_IN_DATABASE)
            {
                total += ((value2 - average) * (value2 - average));
            }
            if (value3 != CONDITION_NOT_IN_DATABASE)
            {
                total += ((value3 - average) * (value3 - average));
            }
            if (value4 != CONDITION_NOT_IN_DATABASE)
            {
                total += ((value4 - average) * (value4 - average));
            }
            if (value5 != CONDITION_NOT_IN_DATABASE)
            {
                total += ((value5 - average) * (value5 - average));
            }

            // Example: 100, 500, 520 and 540 average 415. Their squared deviations sum to 133100;
            // divided by 3 and square-rooted that is about 210.6, truncated to 210. Since 415 -
            // 210 = 205 exceeds 100, value2 (500) is returned. Only the first price can ever be
            // replaced.
            int stdDeviation = (int)Math.Sqrt((double)((total / (count - 1))));
            // The value has to be smaller than standard deviation
            if ((average - stdDeviation) > value1)
            {
                return (int)value2;
            }
            else
            {
                return (int)value1;
            }
        }

        /// <summary>
        /// Treats the rank as thousands: 500 gives "500K", 1050 gives "1M" and 1250 gives "1.2M".
        /// The decimal is the hundreds digit, cut off rather than rounded. 16383, the default when
        /// no record was found, gives an empty string.
        /// </summary>
        public static string convert_rank(Int64 value)
        {
            if (value == 16383)
            {
                return "";
            }
            if (value > 999)
            {
                Int64 integer = value / 1000;
                decimal remainder = (value % 1000);
                if (remainder > 99)
                {
                    return integer.ToString() + "." + remainder.ToString().Substring(0, 1) + "M";
                }
                else
                {
                    return integer.ToString() + "M";
                }
            }
            else
            {
                return value.ToString() + "K";
            }
        }

        /// <summary>
        /// 16383, the no-record default, shows as an empty string; any other count is printed as
        /// is.
        /// </summary>
        public static string convert_offers(Int64 value)
        {
            if (value == 16383)
            {
                return "";
            }
            else
            {
                return value.ToString();
            }
        }

        /// <summary>
        /// Names the code type from its length and digits. Every result begins with a space, and a
        /// wrong length or non-numeric code gives " ?".
        /// </summary>
        public static string get_barcode_type(string code)
        {
            string barcode_type = " ?";
            switch (code.Length)
            {
                case 10:
                    try
                    {
                        // Only the first nine characters must parse, so a final check character
                        // such as 'X' is accepted.
                        UInt64 itemcode = UInt64.Parse(code.Substring(0, code.Length - 1));
                        barcode_type = " ISBN-10";
                    }
                    catch { }
                    break;
                case 12:
                    try
                    {
                        UInt64 itemcode = UInt64.Parse(code);
                        barcode_type = " UPC";
                    }
                    catch { }
                    break;
                case 13:
                    try
                    {
                        UInt64 itemcode = UInt64.Parse(code);
                        // Thirteen-digit codes starting 978 or 979 are reported as ISBN-13, and
                        // all others as EAN.
                        if (code.Substring(0, 3) == "978" || code.Substring(0, 3) == "979")
                        {
                            barcode_type = " ISBN-13";
                        }
                        else
                        {
                            barcode_type = " EAN";
                        }
                    }
                    catch { }
                    break;
            }
            return barcode_type;
        }
        /// <summary>
        /// Returns how many code_size-byte records the file holds, e.g. 800 bytes at size 8 gives
        /// 100. A missing file or a length that is not a whole multiple (801 bytes) gives -1. Any
        /// exception, including one from a code_size of zero, also gives -1.
        /// </summary>
        public static int get_total_records(string path, int code_size)
        {
            int total_records = -1;

            try
            {
                FileInfo fi = new FileInfo(path);
                if (false == fi.Exists)
                {
                    return -1;
                }
                int item_size = code_size;
                // The cast applies to fi.Length before the division.
                int len = (int)fi.Length / item_size;
                if (len * item_size != fi.Length)
                {
                    total_records = -1;
                }
                else
                {
                    total_records = len;
                }
            }
            catch
            {
                // we are already gtracing the return value
            }
            return total_records;
        }
        /// <summary>
        /// Gives the file's creation date as a short date string in the current culture. A missing
        /// or unreadable file gives an empty string.
        /// </summary>
        public static string get_file_timestamp(string path)
        {
            string timestamp = "";

            try
            {
                FileInfo fi = new FileInfo(path);
                if (false == fi.Exists)
                {
                    return "";
                }
                timestamp = fi.CreationTime.ToShortDateString();
            }
            catch
            {
                // we are already gtracing the return value
            }
            return timestamp;
        }
        #region hitlist_processing

        /// <summary>
        /// Turns a text list of "code title" lines into a file of 45-character records sorted by
        /// code in descending order, the shape find_hitlist_record reads with a code size of 13.
        /// total_records counts the lines that parsed and had a numeric code. Any exception returns
        /// false.
        /// </summary>
        static public bool Process_Hitlist_File_And_Generate_Result(string input_path, string output_path, melnenix.Progress_Bar_Handler progress, out Int64 total_records)
        {
            code_list_class isbn_list = new code_list_class();
            bool success = false;
            char[] seperator = {'\r', '\n'};

            total_records = 0;
            StreamReader sr = null;
            StreamWriter sw = null;
            int file_size_in_bytes = 0;
            int read_size_in_bytes = 0;

            try
            {
                FileInfo fi = new FileInfo(input_path);
                file_size_in_bytes = (int)fi.Length;

                sr = fi.OpenText();
                // The first run of word characters is the code; after whitespace, the rest of the
                // line is the title.
                string record_split_pattern = @"(?<isbn>\w+)\s+(?<data>.+)";
                string line = "";
                ASCIIEncoding ascii = new ASCIIEncoding();
                while ((line = sr.ReadLine()) != null)
                {
                    // Counts each line's characters without its line break, so this count stays
                    // below file_size_in_bytes.
                    read_size_in_bytes += line.Length;
                    Match m = Regex.Match(line, record_split_pattern);
                    if (m.Success)
                    {
                        string barcode = m.Groups["isbn"].Value;
                        string title = m.Groups["data"].Value;
                        title = title.TrimEnd(seperator); // Remove last character if it happens to be a CR or a LF
                        // The title is cut to 32 characters first. Any character other than a
                        // letter, digit, '_' or '.' is then replaced by a space, which keeps the
                        // length unchanged.
                        if (title.Length > 32)
                        {
                            title = title.Substring(0, 32);
                        }
                        title = Regex.Replace(title, @"[^A-Za-z0-9_\.]", " ");
                        if (barcode.Length == 10)
                        {
                            // Ten-character codes go through Barcode_Works.Decode_ISBN_To_ISBN13
                            // before parsing. Codes that still do not parse as UInt64 skip the
                            // line.
                            barcode = Barcode_Works.Decode_ISBN_To_ISBN13(barcode);
                        }
                        UInt64 code = 0;
                        try
                        {
                            code = Convert.ToUInt64(barcode);
                        }
                        catch
                        {
                            continue;
                        }

                        // Code 12345 with title "ABC" gives "0000000012345ABC" followed by 29
                        // spaces, 45 characters in all.
                        string value = code.ToString().PadLeft(13, '0') + title.PadRight(32, ' ');
                        code_class code_item = new code_class();
                        code_item.code = code;
                        code_item.data = value;
                        isbn_list.Add(code_item);
                        // progress fires on records 0, 100, 200 and so on, checked before
                        // total_records is incremented.
                        if (total_records % 100 == 0)
                        {
                            progress(file_size_in_bytes, read_size_in_bytes);
                        }
                        total_records++;
                    }
                }
                sr.Close();
                sr = null;
                // Sorting happens before the output file is touched, so a failure up to here
                // leaves any old output in place.
                melnenix.qsort(ref isbn_list, 0, isbn_list.Count - 1);

                fi = new FileInfo(output_path);
                if (true == fi.Exists)
                {
                    fi.Delete();
                }
                sw = fi.CreateText();

                for (int ii = 0; ii < isbn_list.Count; ii++)
                {
                    // A code with more than 13 digits makes the record longer than 45 characters,
                    // so it is cut back to keep every record the same width.
                    if (isbn_list[ii].data.Length != 45)
                    {
                        isbn_list[ii].data = isbn_list[ii].data.Substring(0, 45);
                    }
                    // Records are written back to back with no separators, so readers find them by
                    // position only.
                    sw.Write(isbn_list[ii].data);
                    if (0 == (ii % 100))
                    {
                        progress(isbn_list.Count, ii);
                    }
                }
                sw.Flush();
                sw.Close();
                GC.Collect();
                success = true;
            }
            catch (Exception e)
            {
                string message = e.Message;
                message = message.Substring(0);
                success = false;
            }
            finally
            {
                if (sr != null)
                {
                    sr.Close();
                }
                if (sw != null)
                {
                    sw.Close();
                }
            }
            return success;
        }
        /// <summary>
        /// Sorts items[left..right] in place by code in descending order, using the code at left as
        /// the pivot. l_hold skips values above the pivot and r_hold skips values below it; then
        /// the pair is swapped and both move inward until they cross. Each side is then sorted
        /// recursively. left and right must be valid indices of items.
        /// </summary>
        public static void qsort(ref code_list_class items, int left, int right)
        {
            UInt64 pivot;
            int l_hold, r_hold;

            l_hold = left;
            r_hold = right;
            pivot = items[left].code;

            do
            {
                while (l_hold < right && items[l_hold].code > pivot)
                {
                    l_hold++;
                }
                while (r_hold > left && items[r_hold].code < pivot)
                {
                    r_hold--;
                }
                if (l_hold <= r_hold)
                {
                    items.Swap(l_hold, r_hold);
                    l_hold++;
                    r_hold--;
                }
            }
            while (l_hold <= r_hold);

            if (left < r_hold)
            {
                qsort(ref items, left, r_hold);
            }
            if (l_hold < right)
            {
                qsort(ref items, l_hold, right);
            }
        }
        /// <summary>
        /// Binary-searches a hitlist file of records made of code_size ASCII digits followed by a
        /// 32-byte title, sorted by code in descending order. On a match, stitle gets the trimmed
        /// title and index the record number. No match returns EVERYTHING_OK with index -1 and an
        /// empty title. An empty or non-numeric code, or "-1", gives INVALID_CODE. An empty or
        /// misaligned file, or any read error, gives FILE_ERROR.
        /// </summary>
        public static db_messages find_hitlist_record(Int64 code_size, string scode, string path, out Int64 index, out string stitle)
        {
            stitle = "";
            ASCIIEncoding encoding = new ASCIIEncoding();
            Int64 code = -1;
            index = -1;
            FileStream fs = null;
            try
            {

                if (scode.Length == 0)
                {
                    return db_messages.INVALID_CODE;
                }
                fs = new FileStream(path, FileMode.Open);
                if (fs.Length == 0)
                {
                    return db_messages.FILE_ERROR;
                }
                try
                {
                    code = Convert.ToInt64(scode);
                }
                catch { }
                if (code == -1)
                {
                    return db_messages.INVALID_CODE;
                }
                // With code_size 13 each record is 45 bytes, so a 4500-byte file holds 100
                // records.
                Int32 file_size = 32 + ((int)code_size);
                byte[] data = new byte[32];
                byte[] number = new byte[code_size];
                Int64 total_records = (Int64)(fs.Length / file_size);
                if (fs.Length != ((Int64)total_records * file_size))
                {
                    return db_messages.FILE_ERROR;
                }
                Int64 from = 0;
                Int64 to = total_records;
                Int64 middle = 0;
                Int64 seek_value = 0;
                Int64 isbn_from_file = 0;
                while (true)
                {
                    middle = (to + from) >> 1;
                    seek_value = (middle * file_size);
                    fs.Seek(seek_value, SeekOrigin.Begin);
                    fs.Read(number, 0, number.Length);
                    // The code field is text, so it is decoded and parsed; zero-padded digits such
                    // as "0000000012345" compare as 12345.
                    isbn_from_file = Convert.ToInt64(encoding.GetString(number, 0, number.Length));
                    // Same descending order as find_record: a larger code lies earlier, and a
                    // bound already at middle ends the search without a match.
                    if (code > isbn_from_file)
                    {
                        if (to == middle)
                        {
                            break;
                        }
                        to = middle;
                    }
                    else if (code < isbn_from_file)
                    {
                        if (from == middle)
                        {
                            break;
                        }
                        from = middle;
                    }
                    else
                    {
                        // This read continues right after the code field, so it gets the same
                        // record's 32-byte title.
                        fs.Read(data, 0, data.Length);
                        stitle = encoding.GetString(data, 0, data.Length).Trim();
                        index = middle;
                        break;
                    }
                }
            }
            catch (Exception)
            {
                return db_messages.FILE_ERROR;
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                }
            }

            return db_messages.EVERYTHING_OK;
        }

        /// <summary>
        /// Returns the combined record count of the two pricing files. It returns -1 if the folder
        /// is missing, or if any of the four files is missing or not a whole number of records (8
        /// bytes per index entry, 78 per pricing record). The index counts are checked but do not
        /// enter the result.
        /// </summary>
        static public int check_db_integrity_and_get_total_records(string db_location, string ean_pricing_path, string ean_index_path, string upc_pricing_path, string upc_index_path)
        {
            if (false == Directory.Exists(db_location))
            {
                return -1;
            }
            int upc_index_records = get_total_records(upc_index_path, 8);

            if (-1 == upc_index_records)
            {
                return -1;
            }

            int ean_index_records = get_total_records(ean_index_path, 8);
            if (-1 == ean_index_records)
            {
                return -1;
            }

            int upc_pricing_records = get_total_records(upc_pricing_path, 78);
            if (-1 == upc_pricing_records)
            {
                return -1;
            }
            int ean_pricing_records = get_total_records(ean_pricing_path, 78);
            if (-1 == ean_pricing_records)
            {
                return -1;
            }
            int total_pricing_records = upc_pricing_records + ean_pricing_records;
            
            return total_pricing_records;
        }
        #endregion
    }
}
