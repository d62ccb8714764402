using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace landatia.Tests
{
    /// <summary>
    /// Tests in one xUnit collection never run in parallel; these replace Program.main_form_ptr and
    /// change Program.app_state, which are static.
    /// </summary>
    [Collection("Program state")]
    public class PricingTests
    {
        /// <summary>
        /// A registered device with its default triggers, price files for us, uk, ca and de (the
        /// title of the first book names the market) and a main window that is not shown.
        /// </summary>
        static main_form Set_Up()
        {
            appstate state = Test_Data.Registered_State();
            state.trigger_list.Initialize_Trigger_List();
            state.show_tips_flag = false;
            foreach (string market in new[] { "de", "ca", "uk", "us" })
            {
                // Write_Price_Files writes for the current marketplace, so each pass switches it
                // first; us comes last and stays selected. The market goes into the first book's
                // title in lower case, and the tests expect it in upper case on screen.
                state.amazon_marketplace_name = market;
                Test_Data.Write_Price_Files(state,
                    new[] { Test_Data.Record(36000291452, new[] { new[] { 799, 1 } }, 45, 6, 1299, 2, "CLASSIC HITS") },
                    new[] { Test_Data.Record(9780306406157, new[] { new[] { 1000, 3 }, new[] { 1250, 2 }, new[] { 1500, 1 } }, 120, 17, 3999, 1,
                                "C PROGRAMMING " + market, weight: 150),
                            Test_Data.Record(9780131103627, new[] { new[] { 450, 3 } }, 900, 4, 1200, 1, "THE C LANGUAGE") });
            }
            // A fresh form for every test, so no labels or timers carry over from an earlier test.
            Program.main_form_ptr = new main_form();
            return Program.main_form_ptr;
        }

        static string Text(string name)
        {
            // The true argument searches nested controls too; [0] throws if no control has that
            // name.
            return Program.main_form_ptr.Controls.Find(name, true)[0].Text;
        }

        /// <summary>
        /// The clips played while action runs (the sound device stand-in writes them to standard output).
        /// </summary>
        static string Sounds(Action action)
        {
            // Console.Out is process-wide, so it is put back in finally even when the action
            // throws.
            TextWriter old = Console.Out;
            StringWriter sounds = new StringWriter();
            Console.SetOut(sounds);
            try { action(); }
            finally { Console.SetOut(old); }
            return sounds.ToString();
        }

        static void Price(string code)
        {
            pricing_tab.Evaluate_Data_Entry_String(code);
        }

        static void Call(string handler)
        {
            // The handlers are private instance methods taking sender and event arguments; both
            // are passed as null.
            typeof(main_form).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Program.main_form_ptr, new object[] { null, null });
        }

        [Fact]
        public void Scan_Prices_Triggers_Logs_And_Steps_And_Reports_Unknown_Code_And_Missing_File()
        {
            Set_Up();
            string history = Program.app_state.scanning_history_database_path;
            // The history is cleared before and after, so the asserted lines come only from this
            // test.
            File.Delete(history);
            try
            {
                // The ISBN-10 0306406152 is looked up as 9780306406157, as code_label shows. Its
                // three lowest prices 1000, 1250 and 1500 cents show as 10.00, 12.50 and 15.00,
                // rank 120 as 120K and weight 150 as 1.5 Lbs.
                Assert.Contains("cash.register", Sounds(() => Price("0306406152")));
                Assert.Equal("C PROGRAMMING US...", Text("title_label"));
                Assert.Equal(new[] { "10.00", "12.50", "15.00", "$12.50", "39.99", "120K", "17", "Book", "9780306406157 ISBN-13", "1.5 Lbs" },
                    new[] { "low_price_label", "low_price_label2", "low_price_label3", "average_price_label", "new_price_label", "rank_label",
                        "offers_label", "catalog_label", "code_label", "weight_field_text" }.Select(Text));
                Assert.Equal(Color.Green, Program.main_form_ptr.Controls.Find("pricing_tab_red_green_flag", true)[0].BackColor);
                // The history line holds the code, the lowest price in cents and the rank,
                // tab-separated.
                Assert.Contains("\t9780306406157\t1000\t120\t", File.ReadAllText(history));
                // the same code again reads the next piece: lowest price, then sales rank
                Price("9780306406157");
                Assert.Equal(info_types.READ_LOWEST_PRICE, Program.app_state.info_case);
                Price("9780306406157");
                Assert.Equal(info_types.READ_SALES_RANK, Program.app_state.info_case);

                // A valid code missing from the price file ticks, sets READ_NOT_FOUND and shows
                // "..." as title.
                Assert.Contains("short.tick", Sounds(() => Price("9781234567897")));
                Assert.Equal(info_types.READ_NOT_FOUND, Program.app_state.info_case);
                Assert.Equal("...", Text("title_label"));

                // Without the price file the lookup fails: glass breaks, the title shows the error
                // and the history logs 16777215 and 16383, the values that the last test formats
                // as empty.
                File.Delete(Program.app_state.ean_pricing_path);
                Assert.Contains("breaking.glass", Sounds(() => Price("9780131103627")));
                Assert.Equal("!!Error Resolving Code!!", Text("title_label"));
                Assert.Contains("\t9780131103627\t16777215\t16383\t!!Error Resolving Code!!", File.ReadAllText(history));
            }
            finally
            {
                File.Delete(history);
            }
        }

        [Fact]
        public void Title_Text_Lists_Suggestions_And_Picking_One_Prices_It()
        {
            Set_Up();
            // The lower-case text finds THE C LANGUAGE; its row pads the title with 18 spaces and
            // appends the lowest price (450 cents as $4.50) and the rank (900 as 900K).
            Price("the c");
            ComboBox box = (ComboBox)Program.main_form_ptr.Controls.Find("suggestion_combobox", true)[0];
            DataRow row = ((DataTable)box.DataSource).Rows.Cast<DataRow>().Single();
            Assert.Equal("THE C LANGUAGE" + new string(' ', 18) + "($4.50)(900K)", row["title"]);
            Assert.Equal("9780131103627", row["code"]);
            box.SelectedIndex = 0;
            // a pick by the user raises SelectedValueChanged; a pick from code does not under Mono
            Assert.Contains("gong", Sounds(() => Call("price_tab_data_entry_combobox_SelectedValueChanged")));
            Assert.Equal("THE C LANGUAGE...", Text("title_label"));
        }

        [Fact]
        public void Manual_Keypad_Flashes_An_Invalid_Code_And_Prices_A_Valid_One()
        {
            Set_Up();
            // Only three digits: enter rejects the code and clears the field.
            foreach (char key in "123") Call("manual_" + key + "_MouseUp");
            Assert.Contains("invalid.barcode", Sounds(() => Call("manual_enter_MouseUp")));
            Assert.Equal("", Program.main_form_ptr.manual_code.Text);

            // 0306406153 has the wrong check digit, so enter starts the flashing timer. Back
            // removes the 3 and 2 completes 0306406152, which stops the timer and prices the code
            // into the manual labels.
            foreach (char key in "0306406153") Call("manual_" + key + "_MouseUp");
            Assert.Contains("invalid.barcode", Sounds(() => Call("manual_enter_MouseUp")));
            Assert.True(timers.manual_flashing_code_timer.Enabled);
            Call("manual_back_MouseUp");
            Call("manual_2_MouseUp");
            Assert.False(timers.manual_flashing_code_timer.Enabled);
            Assert.Contains("cash.register", Sounds(() => Call("manual_enter_MouseUp")));
            Assert.Equal("C PROGRAMMING US...", Text("manual_title"));
            Assert.Equal("120K", Text("manual_rank"));
            Assert.Equal("", Program.main_form_ptr.manual_code.Text);
        }

        [Fact]
        public void Codes_Missing_Locally_Are_Priced_By_The_Amazon_Lookup()
        {
            IWebProxy old_proxy = WebRequest.DefaultWebProxy;
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", Test_Data.Stand_In_Port());
            try
            {
                Set_Up();
                // 1555551017 is in no local file, so with this flag it is priced online.
                Program.app_state.lookup_amazon_if_data_not_found_flag = true;
                Price("1555551017");
                Assert.Equal(new[] { "FIELD GUIDE TO HARBOUR BIRDS...", "3.50", "45K", "Book", "12" },
                    new[] { "title_label", "low_price_label", "rank_label", "catalog_label", "offers_label" }.Select(Text));
                Program.app_state.lookup_amazon_if_data_not_found_flag = false;
                Program.app_state.always_search_amazon_first_flag = true;
                Price("0306406152");
                Assert.Equal("1.5 Lbs", Text("weight_field_text"));
                Price("712345000019");
                // nothing of the local item before (condition, weight) is left on an online hit
                Assert.Equal(new[] { "QUIET EVENINGS PIANO COLLECTION...", "4.99", "Music", "" },
                    new[] { "title_label", "low_price_label", "catalog_label", "weight_field_text" }.Select(Text));
                // The condition left over from the local item is reset to 0 by the online hit.
                Assert.Equal(0, Program.app_state.lowest_seller_condition_id1);
                Price("000123456784"); // a UPC with leading zeros is asked for with its 12 digits
                Assert.Equal("4.25", Text("low_price_label"));
            }
            finally
            {
                WebRequest.DefaultWebProxy = old_proxy;
            }
        }

        [Fact]
        public void Flag_Cycles_Us_Uk_Ca_De_And_Prices_The_Last_Code_Again()
        {
            Set_Up();
            Price("0306406152");
            foreach (string market in new[] { "uk", "ca", "de", "us" })
            {
                // Each click advances us, uk, ca, de and back to us, and prices the last code
                // again from that market's file, whose title names the market.
                Call("market_image_MouseUp");
                Assert.Equal(market, Program.app_state.amazon_marketplace_name);
                Assert.Equal("C PROGRAMMING " + market.ToUpper() + "...", Text("title_label"));
            }
        }

        [Fact]
        public void Entries_Are_Normalised_To_The_Code_Looked_Up()
        {
            Set_Up();
            // Hyphens are dropped and ISBN-10s become 978 EAN-13s with a new check digit:
            // 030640615 gets 978 in front, and the weighted sum 93 (weights 1 and 3) gives check
            // digit 7. With the private store flag on, 290 replaces 978 in the same way
            // (2900306406150 to 9780306406157); a 12-digit UPC stays as it is.
            foreach (string[] entry in new[] {
                new[] { "0-306-40615-2", "9780306406157" }, new[] { "080442957X", "9780804429573" },
                new[] { "978-0-306-40615-7", "9780306406157" }, new[] { "2900306406150", "9780306406157" }, new[] { "036000291452", "036000291452" } })
            {
                // Clearing the last entry keeps a repeated code from being read as a step to the
                // next piece of information.
                Program.app_state.last_data_entry_value = "";
                Price(entry[0]);
                Assert.Equal(entry[1], Program.app_state.current_data_entry_value);
            }
            Assert.Equal("CLASSIC HITS...", Text("title_label"));
            Program.app_state.ean_to_isbn_private_store_flag = false;
            // With the flag off the 290 code is kept unchanged.
            Price("2900306406150");
            Assert.Equal("2900306406150", Program.app_state.current_data_entry_value);
        }

        [Fact]
        public void Check_Digits_Decide_Which_Codes_Are_Valid()
        {
            // ISBN-10 digits weighted 10 down to 1 must sum to a multiple of 11, with X as 10:
            // 0306406152 gives 132, 11 times 12. UPC and EAN use the mod 10 check. Changing a last
            // digit breaks each code, and an 11-digit string is rejected.
            Assert.Equal(new[] { true, true, true, true, false, false, false, false },
                new[] { "0306406152", "080442957X", "036000291452", "9780306406157", "0306406153", "036000291453", "9780306406158", "12345678901" }
                    .Select(Barcode_Works.Is_Valid_Barode));
        }

        static long Find(ulong code, string path, out string title)
        {
            long index;
            long rank;
            // Of all the outputs only rank, index and title are kept; a file error maps to -2,
            // otherwise the index is returned, which is -1 on a miss.
            db_messages dm = melnenix.find_record(code, path, out _, out _, out _, out _, out _, out _, out _, out _, out _, out _, out _,
                out rank, out _, out _, out index, out _, out _, out _, out title, out _);
            return dm == db_messages.FILE_ERROR ? -2 : index;
        }

        [Fact]
        public void Record_Search_Finds_First_Middle_And_Last_And_Misses_Between_And_Outside()
        {
            string path = Path.GetTempFileName();
            // Three records back to back, with codes in descending order.
            File.WriteAllBytes(path, new ulong[] { 9780306406157, 9780131103627, 36000291452 }
                .SelectMany(c => Test_Data.Record(c, new[] { new[] { 100, 1 } }, 1, 1, 100, 1, "T" + c)).ToArray());
            string title;
            Assert.Equal(0, Find(9780306406157, path, out title));
            // The title comes back padded with spaces to 32 characters.
            Assert.Equal("T9780306406157".PadRight(32), title);
            // 9780200000000 lies between the first two codes, 9999999999999 above all and 12 below
            // all; each misses with -1.
            Assert.Equal(new long[] { 1, 2, -1, -1, -1 },
                new ulong[] { 9780131103627, 36000291452, 9780200000000, 9999999999999, 12 }.Select(c => Find(c, path, out title)));
            // An empty file is a plain miss, while 77 zero bytes and a missing file both give a
            // file error.
            File.WriteAllBytes(path, new byte[0]);
            Assert.Equal(-1, Find(36000291452, path, out title));
            File.WriteAllBytes(path, new byte[77]);
            Assert.Equal(-2, Find(36000291452, path, out title));
            File.Delete(path);
            Assert.Equal(-2, Find(36000291452, path, out title));
        }

        [Fact]
        public void Prices_And_Ranks_Are_Formatted_For_Display()
        {
            // Prices are in cents with the market's currency symbol; 16777215 gives an empty
            // string and a true last argument gives "...".
            Assert.Equal(new[] { "$12.34", "£0.45", "€0.07", "", "..." }, new[] {
                melnenix.convert_price_as_string(1234, true, "us", false), melnenix.convert_price_as_string(45, true, "uk", false),
                melnenix.convert_price_as_string(7, true, "de", false), melnenix.convert_price_as_string(16777215, true, "us", false),
                melnenix.convert_price_as_string(1234, true, "us", true) });
            // Ranks are in thousands: 2500 gives 2.5M, 1050 gives 1M with the small rest dropped,
            // and 16383 gives an empty string.
            Assert.Equal(new[] { "120K", "2.5M", "1M", "" }, new long[] { 120, 2500, 1050, 16383 }.Select(melnenix.convert_rank));
        }
    }
}
