/*
 * Tests the account tab of main_form: catalog choices and limits, the menu actions that talk to
 * the server, importing a password-protected price zip, database statistics and hit lists. Each
 * test builds a registered state and a window through Set_Up. It fires the private menu handlers
 * by reflection through Click. For handlers that start a background account thread, Run answers
 * the dialogs from a WinForms timer and pumps messages until the thread ends. Results are read
 * from the top-level texts of the account tree, from Program.app_state and from files under
 * db_location.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Ionic.Zip;
using Xunit;

namespace landatia.Tests
{
    [Collection("Program state")]
    public class AccountTests
    {
        /// <summary>
        /// A registered device with the catalog lists registration makes, and a main window whose
        /// handle exists (its Load, the start-up, does not run).
        /// </summary>
        static main_form Set_Up()
        {
            appstate s = Test_Data.Registered_State();
            // Both the parameter list and the download list are filled, since the tests read
            // limits from the first and selections from the second.
            s.download_param_list.Initialize_Catalog_List();
            s.download_catalog_list.Initialize_Catalog_List();
            // Stored in the static Program.main_form_ptr, because Click and Run invoke handlers on
            // that instance.
            Program.main_form_ptr = new main_form();
            // Detaches the private main_form_Load. The removal matches because a delegate with the
            // same target and method compares equal to the one attached.
            Program.main_form_ptr.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), Program.main_form_ptr, "main_form_Load");
            // With Load detached, the account catalog controls are built here directly.
            Program.main_form_ptr.Load_Account_Catalog_Download_Controls();
            // Reading Handle creates the window handle without showing the form; the value itself
            // is unused.
            IntPtr handle = Program.main_form_ptr.Handle;
            return Program.main_form_ptr;
        }

        static T Control_Of<T>(Form f, string name) where T : Control
        {
            // Searches nested controls too. An unknown name throws on [0], and a wrong type throws
            // on the cast.
            return (T)f.Controls.Find(name, true)[0];
        }

        static void Click(string handler)
        {
            // Calls the private instance handler with a null sender, as a click would. Exceptions
            // arrive wrapped in TargetInvocationException.
            typeof(main_form).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Program.main_form_ptr, new object[] { null, EventArgs.Empty });
        }

        static string[] Tree()
        {
            // Only top-level node texts are returned; child nodes are ignored.
            return Control_Of<TreeView>(Program.main_form_ptr, "account_tree").Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
        }

        /// <summary>
        /// Runs a menu handler, then serves the window while the account thread it starts runs;
        /// file dialogs get file (or are cancelled when null), message boxes get the button answer.
        /// </summary>
        static Thread Run(string handler, string file = null, string answer = "Yes", Action meanwhile = null)
        {
            // A Forms timer ticks on the window's thread, so it still fires inside a modal
            // dialog's message loop or during DoEvents.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                // The most recently opened visible form other than the main window, which is the
                // dialog currently waiting.
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(o => !(o is main_form) && o.Visible);
                if (f == null) return;
                // The editable combo box is the file name box; the drop-down-list one is skipped.
                if (f.Text == "Open" && file != null)
                    f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = file;
                // An "Open" form with file null gets "Cancel", and with a file it gets "Open". Any
                // other form gets answer, for example "Yes".
                string button = f.Text != "Open" ? answer : file == null ? "Cancel" : "Open";
                // Falls back to "OK" for message boxes that have no matching button.
                f.Controls.OfType<Button>().First(b => b.Text == button || b.Text == "OK").PerformClick();
            };
            timer.Start();
            // Cleared first, so a handler that starts no thread leaves t null and the wait below
            // is skipped.
            threads.account_operation_thread = null;
            Click(handler);
            Thread t = threads.account_operation_thread;
            if (meanwhile != null) meanwhile();
            // Joins in 10 ms slices, up to 3000 of them (about 30 s). DoEvents runs between slices
            // so the thread's window updates and the timer ticks can proceed.
            for (int i = 0; i < 3000 && t != null && !t.Join(10); i++) Application.DoEvents();
            timer.Stop();
            // Handles updates posted just before the thread ended.
            Application.DoEvents();
            return t;
        }

        [Fact]
        public void Catalog_Boxes_And_Limits_Update_The_Download_Lists_And_Are_Saved()
        {
            main_form f = Set_Up();
            f.Show();
            Control_Of<TabControl>(f, "main_tab_ctrl").SelectedIndex = 2;
            Click("set_catalog_menu_Click");
            TreeNode root = Control_Of<TreeView>(f, "account_tree").Nodes[0];
            // The assertions show that unchecking node 0 is undone, while checking node 1 selects
            // download_catalog_list[1].
            root.Nodes[1].Checked = true;
            root.Nodes[0].Checked = false;
            Assert.True(root.Nodes[0].Checked);
            Assert.True(Program.app_state.download_catalog_list[1].selected_flag);
            // After checking and then unchecking the root, only Book remains selected.
            root.Checked = true;
            root.Checked = false;
            Assert.Equal(new[] { "Book" }, Program.app_state.download_catalog_list.Cast<catalog_class>().Where(c => c.selected_flag).Select(c => c.catalog_name));

            Control_Of<ComboBox>(f, "account_catalog_combobox").SelectedIndex = 2;
            NumericUpDown price = Control_Of<NumericUpDown>(f, "account_catalog_price"), rank = Control_Of<NumericUpDown>(f, "account_catalog_rank");
            // The box shows the limits of download_param_list[2], which starts at a price of 500.
            Assert.Equal(500, price.Value);
            // Focus moves from box to box, with DoEvents, so each value is committed as focus
            // leaves it.
            price.Focus();
            Application.DoEvents();
            price.Value = 650;
            rank.Focus();
            Application.DoEvents();
            rank.Value = 120;
            root.TreeView.Focus();
            Application.DoEvents();
            f.Hide();
            // Reloads the saved state to prove that both limits and the selection were stored.
            catalog_class video = appstate.Load_State().download_param_list[2];
            Assert.Equal(new object[] { 650, 120, true }, new object[] { video.price, video.rank, video.selected_flag });
        }

        [Theory]
        [InlineData("download_data_menu_Click", "Checking connection with server")]
        [InlineData("show_news_menu_Click", "Invalid security key")]
        [InlineData("show_account_info_menu_Click", "Account info:")]
        public void Download_News_And_Account_Info_End_At_The_Refused_Key(string menu, string first_line)
        {
            Set_Up();
            Run(menu);
            string[] tree = Tree();
            Assert.Equal(first_line, tree[0]);
            Assert.Equal(new[] { "Invalid security key", "Contact info@belrifen.example", "Try again" }, tree.Skip(tree.Length - 3));
            // For every menu, the busy flag is cleared once the refused key ends the run.
            Assert.False(Program.app_state.busy_account_operation);
        }

        [Fact]
        public void Automatic_Download_Starts_At_Its_Time_On_The_Account_Tab()
        {
            main_form f = Set_Up();
            Program.app_state.enable_automatic_data_updates_check = true;
            // Sets the start time five seconds ahead, in the HH:mm:ss form the setting uses.
            Program.app_state.automatic_update_time = DateTime.Now.AddSeconds(5).ToString("HH:mm:ss");
            Control_Of<TabControl>(f, "main_tab_ctrl").SelectedIndex = 2;
            // With the server unreachable the tick returns at once; the tries go on off the window's thread.
            Test_Data.Set_Server("landatia_com_belrifen_bridge3_bridge3", "http://127.0.0.1:" + Test_Data.Free_Port() + "/Main.asmx");
            Thread window = Thread.CurrentThread;
            bool frozen = false;
            // If the tick blocks for 5 s, the timer marks frozen and interrupts this thread so the
            // test cannot hang.
            using (new System.Threading.Timer(_ => { frozen = true; window.Interrupt(); }, null, 5000, Timeout.Infinite))
                timers.Automatic_Updates_Timer(null, EventArgs.Empty);
            Assert.False(frozen);
            // Switches to the servers Test_Data provides, which refuse the key.
            Test_Data.Use_Stand_In_Servers();
            threads.account_operation_thread = null;
            timers.Automatic_Updates_Timer(null, EventArgs.Empty);
            // Waits for a thread to appear and then to finish, sleeping 10 ms per round.
            for (int i = 0; i < 3000 && (threads.account_operation_thread == null || !threads.account_operation_thread.Join(10)); i++) { Thread.Sleep(10); Application.DoEvents(); }
            Application.DoEvents();
            // A run started by the timer is not marked as user-initiated.
            Assert.False(Program.app_state.account_action_is_user_initiated_flag);
            Assert.Equal("Invalid security key", Tree()[2]);
        }

        [Fact]
        public void Cancel_Stops_A_Download_That_Waits_On_The_Server()
        {
            Set_Up();
            // Port 0 picks a free port. The listener accepts connections but never replies, so the
            // download waits on it.
            TcpListener silent = new TcpListener(IPAddress.Loopback, 0);
            silent.Start();
            Test_Data.Set_Server("landatia_com_belrifen_bridge3_bridge3", "http://127.0.0.1:" + ((IPEndPoint)silent.LocalEndpoint).Port + "/Main.asmx");
            try
            {
                // The returned thread must have ended after cancel.
                Assert.False(Run("download_data_menu_Click", meanwhile: () =>
                {
                    // Waits up to 2 s for the first tree line, so that cancel arrives while the
                    // download is under way.
                    for (int i = 0; i < 200 && Tree().Length == 0; i++) { Thread.Sleep(10); Application.DoEvents(); }
                    Click("cancel_account_menu_Click");
                    silent.Stop(); // the error report after the abort then fails at once
                }).IsAlive);
            }
            finally
            {
                silent.Stop();
            }
            Assert.Equal("Operation aborted", Tree().Last());
            Assert.False(Program.app_state.busy_account_operation);
        }

        /// <summary>
        /// A zip of the price files made by Test_Data, in db_location, with the given password.
        /// </summary>
        static string Price_Zip(string password)
        {
            string dir = Path.Combine(Program.app_state.db_location, "src");
            Directory.CreateDirectory(dir);
            // A separate appstate points the price files at src, leaving the live db files
            // untouched.
            appstate files = new appstate();
            files.db_location = dir;
            Test_Data.Write_Price_Files(files,
                new[] { Test_Data.Record(12345678905, new[] { new[] { 1500, 3 } }, 20, 5, 2000, 2, "Some CD") },
                new[] { Test_Data.Record(9780306406157, new[] { new[] { 1000, 3 } }, 120, 5, 2000, 1, "C Programming"),
                        Test_Data.Record(9780415355278, new[] { new[] { 700, 3 } }, 50, 5, 2000, 1, "Sample Book") });
            // The zip is named after its password, inside db_location.
            string zip = Path.Combine(Program.app_state.db_location, password + ".zip");
            using (ZipFile z = new ZipFile())
            {
                // Set before AddDirectory, so the added entries are encrypted with it.
                z.Password = password;
                z.AddDirectory(dir);
                z.Save(zip);
            }
            // Removes src so that only the zip holds the files.
            Directory.Delete(dir, true);
            return zip;
        }

        [Fact]
        public void Import_Unpacks_The_Device_Zip_And_Scanning_Finds_Its_Codes()
        {
            Set_Up();
            // The zip password is the device id, which the import accepts.
            string zip = Price_Zip(nativeapi.GetDeviceID());
            Run("import_data_menu_Click", zip);
            Assert.Equal("Download Catalog", Tree()[0]);
            // After a successful import the zip is deleted.
            Assert.False(File.Exists(zip));
            appstate s = Program.app_state;
            // All three records across both code files pass the integrity check.
            Assert.Equal(3, melnenix.check_db_integrity_and_get_total_records(s.db_location, s.ean_pricing_path, s.ean_index_path, s.upc_pricing_path, s.upc_index_path));
            pricing_tab.Evaluate_Data_Entry_String("9780306406157");
            Assert.Equal(1000, s.long_lowest_price);
            // The title is returned in upper case and padded, hence Trim.
            Assert.Equal("C PROGRAMMING", s.title.Trim());
        }

        [Fact]
        public void Import_With_A_Wrong_Password_Fails_And_Keeps_The_Zip()
        {
            Set_Up();
            string zip = Price_Zip("not the device id");
            // An existing pricing file, which the failed import leaves removed.
            File.WriteAllText(Program.app_state.ean_pricing_path, "");
            Run("import_data_menu_Click", zip);
            Assert.Equal(new[] { "Uncompressing New DB Files", "Unable to decompress files", "Please free up memory", "Try again" }, Tree());
            // A failed import keeps the zip.
            Assert.True(File.Exists(zip));
            Assert.False(File.Exists(Program.app_state.ean_pricing_path));
        }

        [Fact]
        public void Db_Statistics_Count_The_Price_Files_Per_Catalog()
        {
            Set_Up();
            // The record with catalog 0 is not counted, so four of the five records appear.
            Test_Data.Write_Price_Files(Program.app_state,
                new[] { Test_Data.Record(12345678905, new int[0][], 20, 5, 2000, 2, "Some CD"), Test_Data.Record(98765432109, new int[0][], 20, 5, 2000, 4, "Some DVD") },
                new[] { Test_Data.Record(9780306406157, new int[0][], 120, 5, 2000, 1, "C Programming"), Test_Data.Record(9781569904022, new int[0][], 10, 5, 2000, 2, "Sample CD"),
                        Test_Data.Record(9791234567896, new int[0][], 10, 5, 2000, 0, "No Catalog") });
            Run("show_db_stats_menu_Click");
            // Sorted, because the test does not rely on node order.
            Assert.Equal(new[] { "Book-1", "DVD-1", "Music-2" }, Tree().OrderBy(x => x));
        }

        [Fact]
        public void Sample_Hit_List_Loaded_As_Black_List_Stops_A_Listed_Scan_With_Its_Message()
        {
            main_form f = Set_Up();
            Run("generate_sample_hitlist_menu_Click");
            string sample = Path.Combine(Program.app_state.db_location, "hitlist.txt");
            Assert.Equal(16, File.ReadAllLines(sample).Length);
            Run("load_black_hitlist_menu_Click", sample);
            Assert.Equal("16 records loaded", Tree().Last());
            // Each loaded record takes 45 bytes.
            Assert.Equal(16 * 45, new FileInfo(Program.app_state.black_hitlist_path).Length);
            Assert.True(Program.app_state.check_black_hitlist_for_match_flag);
            // The 10-digit scan matches the listed entry; code_label shows its 13-digit form.
            pricing_tab.Evaluate_Data_Entry_String("0415355273");
            Application.DoEvents();
            Assert.Equal("Sample Message 32 Char", Control_Of<Label>(f, "title_label").Text);
            Assert.Equal("9780415355278", Control_Of<Label>(f, "code_label").Text);
            Run("load_black_hitlist_menu_Click"); // cancelled: the loaded list stays
            Assert.Equal(16 * 45, new FileInfo(Program.app_state.black_hitlist_path).Length);
        }

        [Fact]
        public void White_Hit_List_Needs_A_Chosen_File()
        {
            Set_Up();
            // Cancelling the dialog leaves no input file, and matching stays off.
            Run("load_white_hitlist_menu_Click");
            Assert.Equal("No input file available", Tree()[0]);
            Assert.False(Program.app_state.check_white_hitlist_for_match_flag);
        }

        [Fact]
        public void Hit_List_File_Is_Built_Sorted_From_Codes_And_Searched()
        {
            string dir = Test_Data.Registered_State().db_location;
            string input = Path.Combine(dir, "in.txt"), output = Path.Combine(dir, "out.lst");
            // Each line holds a code followed by a space or tab and a title. The line without a
            // valid code is dropped, so n is 3.
            File.WriteAllLines(input, new[] { "012345678905 a CD", "0306406152\tBook, 2nd ed.", "notacode x", "9780415355278 Last" });
            long n;
            Assert.True(melnenix.Process_Hitlist_File_And_Generate_Result(input, output, delegate { }, out n));
            Assert.Equal(3, n);
            string lst = File.ReadAllText(output);
            // Each record is the 13-digit code and title padded to 45 characters. The comma
            // becomes a space, the 12-digit code gains a leading 0 and the 10-digit code becomes
            // 13 digits. Records run in descending code order.
            Assert.Equal("9780415355278Last".PadRight(45) + "9780306406157Book  2nd ed.".PadRight(45) + "0012345678905a CD".PadRight(45), lst);
            long index;
            string title;
            Assert.Equal(db_messages.EVERYTHING_OK, melnenix.find_hitlist_record(13, "9780306406157", output, out index, out title));
            // The index is zero-based: the second record has index 1.
            Assert.Equal(new object[] { 1L, "Book  2nd ed." }, new object[] { index, title });
            // The 11-digit code finds the zero-padded record at index 2.
            melnenix.find_hitlist_record(13, "12345678905", output, out index, out title);
            Assert.Equal(2, index);
            Assert.Equal(db_messages.EVERYTHING_OK, melnenix.find_hitlist_record(13, "9780000000002", output, out index, out title));
            // An absent code still returns EVERYTHING_OK, with index -1.
            Assert.Equal(-1, index);
            // Non-digit input gives INVALID_CODE.
            Assert.Equal(db_messages.INVALID_CODE, melnenix.find_hitlist_record(13, "abc", output, out index, out title));
        }
    }
}
