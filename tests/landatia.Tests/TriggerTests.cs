/*
 * Exercises the main form's Price tab as a user would: header clicks slide the pricing panel,
 * scans update site totals, and trigger controls decide the red or green flag. It also covers
 * sound picks, the sounds legend and the database indicator, and calls
 * trigger_list_class.Check_Triggers directly for its result rules. Set_Up writes three EAN records
 * of known price and rank and builds a hidden main form. Handlers are invoked by reflection, and
 * Run answers the dialogs they open and captures the console lines that record each sound played.
 * Dispose removes the state file that the handlers save, so no test sees another's state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace landatia.Tests
{
    [Collection("Program state")]
    public class TriggerTests : IDisposable
    {
        /// <summary>
        /// The value Test_Data.Record writes into an empty offer slot; passed for any price or
        /// offer field that has no value.
        /// </summary>
        const int none = 16777215;

        /// <summary>
        /// A registered device with the default triggers (BOOK level 0: 5.00 at rank 300K), three
        /// books in its price files and a main window (not shown) with the trigger controls loaded.
        /// </summary>
        static appstate Set_Up()
        {
            // Initialize_Trigger_List gives the default triggers described above; the UPC file is
            // written empty.
            appstate s = Test_Data.Registered_State();
            s.trigger_list.Initialize_Trigger_List();
            // Prices are in cents and ranks in thousands: 10.00 at 120K, 8.00 at 900K, and 90.00
            // at 16383, which these tests treat as no rank.
            Test_Data.Write_Price_Files(s, new byte[0][], new[] {
                Test_Data.Record(9780306406157, new[] { new[] { 1000, 3 } }, 120, 3, none, 1, "C PROGRAMMING"),
                Test_Data.Record(9780131103627, new[] { new[] { 800, 2 } }, 900, 3, none, 1, "THE C LANGUAGE"),
                Test_Data.Record(9780201633610, new[] { new[] { 9000, 1 } }, 16383, 3, none, 1, "DESIGN PATTERNS") });
            Program.main_form_ptr = new main_form();
            // Fills the catalog selector that the trigger controls read their catalog from.
            Program.main_form_ptr.Load_Pricing_Catalog_Combobox();
            return s;
        }

        public void Dispose()
        {
            // xUnit disposes each test's instance, so this runs after every test in the class.
            File.Delete(appstate.appstate_path); // the handlers save the state
        }

        static T Control_Of<T>(Form f, string name) where T : Control
        {
            // Find searches nested controls too; [0] throws when the name is missing, failing the
            // test.
            return (T)f.Controls.Find(name, true)[0];
        }

        /// <summary>Runs the event handler of form f named handler, as its control does.</summary>
        static void Call(Form f, string handler)
        {
            // Both sender and event args are null, so only handlers that ignore them can be driven
            // this way.
            f.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, null });
        }

        /// <summary>Types code on the Price tab and taps Go.</summary>
        static void Scan(string code)
        {
            Control_Of<TextBox>(Program.main_form_ptr, "pricing_entry_text").Text = code;
            Call(Program.main_form_ptr, "price_tab_search_image_MouseUp");
        }

        /// <summary>Runs act, answer gets each dialog it opens; returns the clips played.</summary>
        static string Run(Action act, Action<Form> answer = null)
        {
            // This is the WinForms timer, which ticks inside a dialog's modal loop; if a dialog
            // opens with no answer given, the tick throws.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(o => o.Visible && o.Modal);
                if (f != null) answer(f);
            };
            StringWriter sounds = new StringWriter();
            TextWriter out_ = Console.Out;
            // The program reports each sound it plays as a console line, so capturing Console.Out
            // gives the clips in play order.
            Console.SetOut(sounds);
            timer.Start();
            try { act(); }
            finally { timer.Stop(); Console.SetOut(out_); }
            return sounds.ToString().Trim();
        }

        static IEnumerable<Control> All(Control c)
        {
            // Depth first, children before their parent, so nested combo boxes inside panels are
            // found too.
            return c.Controls.Cast<Control>().SelectMany(x => All(x).Concat(new[] { x }));
        }

        /// <summary>
        /// Answers a sound pick: the file dialog gets path, or is cancelled when path is null, and
        /// the question that follows a cancel ("default sound?") gets Yes.
        /// </summary>
        static Action<Form> Pick(string path)
        {
            return f =>
            {
                // Only the file dialog has an editable combo box for the name; any other dialog is
                // taken to be the default-sound question.
                ComboBox name = All(f).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                if (name == null) f.DialogResult = DialogResult.Yes;
                else if (path == null) f.DialogResult = DialogResult.Cancel;
                else { name.Text = path; f.AcceptButton.PerformClick(); }
            };
        }

        [Fact]
        public void Headers_Slide_The_Panel_Site_Totals_Follow_Scans_And_Reset_And_Icons_Open_The_Legend()
        {
            Set_Up();
            main_form f = Program.main_form_ptr;
            // The same four header positions must hold at a wide client size and at a narrow one.
            foreach (int width in new[] { 1024, 240 }) // maximized, then restored: the panel keeps its size
            {
                f.ClientSize = new Size(width, f.ClientSize.Height);
                foreach (var header in new[] { Tuple.Create("site", panel_positions.SITE), Tuple.Create("trigger", panel_positions.TRIGGERS),
                    Tuple.Create("info", panel_positions.INFO), Tuple.Create("pricing", panel_positions.PRICE) })
                {
                    Call(f, header.Item1 + "_header_MouseUp");
                    // The tick handler is called directly until it disables itself, so the slide
                    // completes without a running message loop.
                    while (timers.pricing_pannel_moving_timer.Enabled)
                        timers.Pricing_Panel_Moving_Timer(null, null);
                    // Each header leaves the panel's left edge at its panel_positions value.
                    Assert.Equal((int)header.Item2, Control_Of<Panel>(f, "pricing_panel").Left);
                }
            }
            string[] totals = { "total_items_scanned_label", "total_item_value_label", "total_filtered_items_label", "total_filtered_item_value_label", "average_rank_label" };
            Control_Of<TextBox>(f, "site_name_box").Text = "Garage";
            Scan("9780306406157"); // triggers
            Scan("9780131103627"); // rank too high
            Assert.Equal("Garage", Program.app_state.site_name);
            // Two items scanned at 10.00 + 8.00 = 18.00; only the 10.00 book triggered, and the
            // average rank 120K is that book's rank, not the mean of 120K and 900K.
            Assert.Equal(new[] { "2", "18.00", "1", "10.00", "120K" }, totals.Select(n => Control_Of<Label>(f, n).Text));

            // Yes confirms the reset.
            Run(() => Call(f, "reset_site_button_Click"), d => d.DialogResult = DialogResult.Yes);
            // After reset the counts and values are zero, the average rank shows NAN and the site
            // name is cleared.
            Assert.Equal(new[] { "0", "0.00", "0", "0.00", "NAN", "" }, totals.Concat(new[] { "site_name_box" }).Select(n => Control_Of<Control>(f, n).Text));

            Type legend = null;
            // The dialog's type is recorded before it is cancelled, so only the form that was
            // opened is checked.
            Run(() => Call(f, "rank_picture_label_Click"), d => { legend = d.GetType(); d.DialogResult = DialogResult.Cancel; });
            Assert.Equal(typeof(icon_legend), legend);
        }

        [Fact]
        public void Trigger_Controls_Change_What_A_Scan_Triggers_Per_Catalog_And_Are_Saved()
        {
            appstate s = Set_Up();
            main_form f = Program.main_form_ptr;
            Panel flag = Control_Of<Panel>(f, "pricing_tab_red_green_flag");
            Scan("9780131103627"); // 8.00 at rank 900K
            // Level 0 needs rank 300K or better, so 900K does not trigger.
            Assert.Equal(Color.Red, flag.BackColor);
            Scan("9780201633610"); // 90.00, no rank
            // The no-rank trigger is off by default, so a book with no rank stays red.
            Assert.Equal(Color.Red, flag.BackColor);

            // Unchecking level 0 has no effect, as the saved flag below shows.
            Control_Of<CheckBox>(f, "trigger_enabled0").Checked = false; // level 0 stays on
            Control_Of<CheckBox>(f, "trigger_enabled1").Checked = true;
            // 1000 thousand lets level 1 cover the 900K book.
            Control_Of<NumericUpDown>(f, "rank1_updown").Value = 1000;
            Control_Of<CheckBox>(f, "trigger_enabledN").Checked = true;
            // 8000 cents, 80.00, so the 90.00 book with no rank now triggers.
            Control_Of<NumericUpDown>(f, "priceN_updown").Value = 8000;
            Scan("9780131103627");
            Assert.Equal(Color.Green, flag.BackColor);
            Scan("9780201633610");
            Assert.Equal(Color.Green, flag.BackColor);

            Control_Of<ComboBox>(f, "catalog_trigger_combobox").SelectedItem = "MUSIC";
            // Selecting MUSIC reloads the controls with that catalog's own values, so BOOK's edits
            // do not carry over.
            Assert.Equal(new object[] { 100m, false }, new object[] { Control_Of<NumericUpDown>(f, "rank0_updown").Value, Control_Of<CheckBox>(f, "trigger_enabled1").Checked });
            Assert.True(s.Save_State());
            trigger_class book = appstate.Load_State().trigger_list[0];
            // BOOK's edits were kept in the trigger list and survive a save and reload.
            Assert.Equal(new object[] { "BOOK", true, true, 1000, true, 8000 },
                new object[] { book.catalog_name, book.enabled_level_flag[0], book.enabled_level_flag[1], book.rank[1], book.no_rank_enabled_flag, book.no_rank_price });
        }

        [Fact]
        public void A_Level_Sound_Is_Chosen_Played_And_Sounded_By_A_Match_Or_Reset_To_The_Cash_Register()
        {
            appstate s = Set_Up();
            main_form f = Program.main_form_ptr;
            string wav = Path.Combine(s.db_location, "alarm.wav");
            // 44 zero bytes make a file the picker accepts; only the recorded path is checked, not
            // the audio.
            File.WriteAllBytes(wav, new byte[44]);
            // Picking a file plays it once; the same clip then plays from the play button and from
            // a scan that triggers level 0.
            Assert.Equal("sound: " + wav, Run(() => Call(f, "p0_MouseDown"), Pick(wav)));
            Assert.Equal("sound: " + wav, Run(() => Call(f, "play0_MouseUp")));
            Assert.Equal("sound: " + wav, Run(() => Scan("9780306406157")));
            // Cancelling the picker and answering Yes restores the default cash register clip,
            // plays it, and saves "default" for the level.
            Assert.Equal("sound: voice.gigi.popular.cash.register.wav", Run(() => Call(f, "p0_MouseDown"), Pick(null)));
            Assert.Equal("default", appstate.Load_State().trigger_list.Get_Trigger_Sound("BOOK", 0));
        }

        [Fact]
        public void Sounds_Legend_Plays_Each_Alert_And_One_Is_Replaced_And_Reset()
        {
            appstate s = Set_Up();
            Type opened = null;
            // The menu item opens the sounds legend as a modal dialog.
            Run(() => Call(Program.main_form_ptr, "menuItem9_Click_1"), d => { opened = d.GetType(); d.DialogResult = DialogResult.Cancel; });
            Assert.Equal(typeof(sounds_legend_form), opened);

            string wav = Path.Combine(s.db_location, "gong.wav");
            File.WriteAllBytes(wav, new byte[44]);
            using (sounds_legend_form legend = new sounds_legend_form())
            {
                // Each of the seven buttons plays its alert's default clip, in button order.
                Assert.Equal(new[] { "black.hitlist", "invalid.barcode", "cash.register", "casino.payout", "short.tick", "gong", "breaking.glass" }
                    .Select(n => "sound: voice.gigi.popular." + n + ".wav"),
                    Run(() => { for (int i = 0; i < 7; i++) Call(legend, "sounds_p" + i + "_MouseUp"); }).Split('\n').Select(l => l.Trim()));
                // Button 5 is the gong; the picked file is played and saved as its sound path.
                Assert.Equal("sound: " + wav, Run(() => Call(legend, "browse_p5_MouseDown"), Pick(wav)));
                Assert.Equal(wav, appstate.Load_State().sound_path_gong);
                // Cancelling resets the gong to its default clip and saves "default".
                Assert.Equal("sound: voice.gigi.popular.gong.wav", Run(() => Call(legend, "browse_p5_MouseDown"), Pick(null)));
                Assert.Equal("default", appstate.Load_State().sound_path_gong);
            }
        }

        [Fact]
        public void Database_Indicator_Shows_Unavailable_Without_The_Four_Files_And_The_Record_Count_With_Them()
        {
            appstate s = Set_Up();
            Label text = Control_Of<Label>(Program.main_form_ptr, "total_records_text");
            // Removing one of the four price files is enough for the indicator to report the
            // database unavailable.
            File.Delete(s.upc_index_path);
            timers.Check_Database_Files_Timer(null, null);
            Assert.Equal("DB Unavailable", text.Text);

            s.downloaded_data_time_stamp = "12/13/2026";
            // 1500 EAN records, each with a rank and no offers.
            Test_Data.Write_Price_Files(s, new byte[0][], Enumerable.Range(0, 1500)
                .Select(i => Test_Data.Record(9780000000000 + (ulong)i, new int[0][], 1, 0, none, 1, "T")).ToArray());
            timers.Check_Database_Files_Timer(null, null);
            // 1500 records show as 2K, the count in thousands rounded up from 1.5, followed by two
            // spaces and the stored time stamp in brackets.
            Assert.Equal("2K  (12/13/2026)", text.Text);
        }

        [Fact]
        public void The_First_Level_Matching_Rank_And_Price_Triggers_With_Its_Sound_Else_Price_Only_Else_Nothing()
        {
            Test_Data.Registered_State();
            trigger_list_class t = new trigger_list_class();
            t.Initialize_Trigger_List();
            for (int n = 1; n < 7; n++) // level n: 1.00 up to rank n million
            {
                // Each level n needs at least 100 cents and rank at most n × 1000 thousand, so a
                // scan that fits several levels picks the first one.
                t.Update_Trigger("Book", n, 100, n * 1000, true);
                t.Update_Trigger_Sound("Book", n, n + ".wav");
            }
            // The catalog name is matched regardless of case: "Book" was set and "book" is
            // checked.
            Func<int, int, trigger_result_class> check = (price, rank) => t.Check_Triggers("book", price, none, none, none, none, rank, false, 0, none, false);
            for (int n = 0; n < 7; n++)
            {
                // Level 0 is hit at 500 cents and rank 300; level n at 200 cents and rank n ×
                // 1000, which is beyond every earlier level's rank, so that level and its sound
                // win.
                trigger_result_class r = check(n == 0 ? 500 : 200, n == 0 ? 300 : n * 1000);
                Assert.Equal(new object[] { trigger_types.FULL_MATCH, n == 0 ? "default" : n + ".wav" }, new object[] { r.trigger_result, r.trigger_sound_path });
            }
            Assert.Equal(trigger_types.PRICE_ONLY, check(501, 7000).trigger_result); // dearer than every level, rank beyond all
            // 99 cents is below every level's minimum price.
            Assert.Equal(trigger_types.DUD, check(99, 100).trigger_result);
            Assert.Equal(trigger_types.DUD, check(none, 100).trigger_result); // no price
            // A catalog with no triggers never triggers, whatever the price and rank.
            Assert.Equal(trigger_types.DUD, t.Check_Triggers("Unknown", 9000, none, none, none, none, 1, false, 0, none, false).trigger_result);
            // The result carries the price that was checked.
            Assert.Equal(200, check(200, 6000).triggered_price);
        }

        [Fact]
        public void No_Rank_Uses_The_N_Trigger_Only_When_Enabled_And_A_Preorder_Always_Triggers()
        {
            Test_Data.Registered_State();
            trigger_list_class t = new trigger_list_class();
            t.Initialize_Trigger_List();
            Func<int, trigger_result_class> check = price => t.Check_Triggers("BOOK", price, none, none, none, none, 16383, false, 0, none, false);
            // Rank 16383 is the no-rank value; with the N trigger off, even 90.00 is a dud.
            Assert.Equal(trigger_types.DUD, check(9000).trigger_result); // N is off by default

            t.Update_No_Rank_Trigger("BOOK", 7000, true);
            t.Update_No_Rank_Trigger_Sound("BOOK", "n.wav");
            Assert.Equal(new object[] { trigger_types.FULL_MATCH, "n.wav" }, new object[] { check(7000).trigger_result, check(7000).trigger_sound_path });
            // 7000 cents is the inclusive minimum: 6999 misses and no price misses.
            Assert.Equal(trigger_types.DUD, check(6999).trigger_result);
            Assert.Equal(trigger_types.DUD, check(none).trigger_result);

            // Only the preorder quantity 2 in the ninth argument differs from a dud call; it gives
            // a full match at the offered price with the default sound, even for an unknown
            // catalog and a rank past every level.
            trigger_result_class ordered = t.Check_Triggers("Nothing", 1699, none, none, none, none, 99999, false, 2, none, false);
            Assert.Equal(new object[] { trigger_types.FULL_MATCH, "default", 1699L }, new object[] { ordered.trigger_result, ordered.trigger_sound_path, ordered.triggered_price });
        }
    }
}
