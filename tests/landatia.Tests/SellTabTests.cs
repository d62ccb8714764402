/*
 * UI tests for the sell tab, driven through the static Program.main_form_ptr and Program.app_state
 * without showing the main window. Set_Up registers a device, writes price files holding one book
 * and builds the window. Private menu handlers are called by reflection through Click. Answering
 * uses a Windows Forms timer to fill in each modal dialog that opens while the action runs.
 * Sell-thread tests start the background thread and pump messages on the test thread, so its
 * Invokes and the dialogs it opens are served there.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace landatia.Tests
{
    /// <summary>
    /// The static program state is shared, so these tests must not run alongside others in the same
    /// collection.
    /// </summary>
    [Collection("Program state")]
    public class SellTabTests
    {
        const string isbn = "9780306406157";

        /// <summary>
        /// A registered device with the default sell template, a main window that is not shown, and
        /// price files holding one book: lowest offer 10.00, rank 45, title "C PROGRAMMING".
        /// </summary>
        static void Set_Up()
        {
            appstate state = Test_Data.Registered_State();
            // The default template sets the expectations below: Washington location, condition 2,
            // and a price a cent under the lowest offer.
            state.Create_Default_Sell_Template();
            Test_Data.Write_Price_Files(state, new byte[0][], new[] { Test_Data.Record(ulong.Parse(isbn), new[] { new[] { 1000, 2 } }, 45, 3, 16777215, 1, "C Programming") });
            Program.main_form_ptr = new main_form();
            // Set_Up must run before each test: Added and the tree assertions read the tree filled
            // here.
            Program.main_form_ptr.Load_Sell_Tab_Listings_And_Display_In_Sell_Tree_Control(true, -1);
        }

        static T Control_Of<T>(Form f, string name) where T : Control
        {
            // The search covers nested controls. The named control must exist, or indexing [0]
            // throws.
            return (T)f.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Runs act while a timer hands answer each dialog that opens (any form but the main window).
        /// </summary>
        static void Answering(Action<Form> answer, Action act)
        {
            // A Windows Forms timer ticks on this thread's message loop, so it fires only while
            // act pumps messages, such as inside a modal dialog's loop or Application.DoEvents.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                // The most recently opened visible form other than the main window is taken as the
                // dialog to answer.
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(o => o != Program.main_form_ptr && o.Visible);
                if (f != null) answer(f);
            };
            timer.Start();
            act();
            timer.Stop();
        }

        static void Click(string handler, Action<Form> answer = null)
        {
            // Handlers are private instance methods, called with a null sender and empty event
            // args, as a menu click would pass them.
            Answering(answer, () => typeof(main_form).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Program.main_form_ptr, new object[] { null, EventArgs.Empty }));
        }

        /// <summary>
        /// Runs the sell thread while this thread serves the main window's Invokes; answer fills in
        /// each dialog the thread opens (a close is posted, since the timer does not tick again
        /// until its handler returns).
        /// </summary>
        static void Run_Sell_Thread(Action<Form> answer)
        {
            // Reading Handle creates the window handle, so Invokes from the sell thread have a
            // window to post to.
            IntPtr handle = Program.main_form_ptr.Handle;
            Thread t = new Thread(sell_tab.Amazon_Upload_Inventory_File_Thread);
            Answering(answer, () =>
            {
                t.Start();
                // Joining 10 ms at a time, up to 3000 times, lets DoEvents run the thread's
                // Invokes and the answering timer between waits.
                for (int i = 0; i < 3000 && !t.Join(10); i++) Application.DoEvents();
            });
        }

        static listing Added(int i)
        {
            // Each child of the first tree group carries its listing's ID in Tag, and i picks the
            // child by display order.
            return Program.app_state.sell_listings.Get_Listing_By_ID((long)Program.main_form_ptr.sell_tree.Nodes[0].Nodes[i].Tag);
        }

        [Fact]
        public void Scan_Adds_The_Found_Item_For_Sale_As_The_Template_Makes_It()
        {
            Set_Up();
            // The dashed ISBN-10 is stored as the 13-digit code. The title is upper-cased, and the
            // price is one cent under the 10.00 lowest offer.
            sell_tab.Evaluate_Data_Entry_String_And_Add_Item_For_Sale("0-306-40615-2");
            listing l = Added(0);
            Assert.Equal(new object[] { isbn, "C PROGRAMMING", "Book", 1L, 45L, "2", Program.app_state.template_full_description, 9.99m },
                new object[] { l.code, l.title, l.category, l.quantity, l.rank, l.condition_id, l.note, l.price });
            // The SKU begins with the template location, the price in parentheses and "45K" for
            // this rank of 45.
            Assert.StartsWith("Washington(9.99)45K", l.sku);
        }

        [Fact]
        public void Template_Set_In_Its_Form_Makes_The_Next_Added_Item()
        {
            Set_Up();
            Click("template_menu_Click", f =>
            {
                Control_Of<ComboBox>(f, "condition_combo").SelectedIndex = 0; // New
                Control_Of<ComboBox>(f, "location_combo").SelectedIndex = 5; // ShelfA
                Control_Of<TextBox>(f, "description_field").Text = "Like new.";
                Control_Of<CheckBox>(f, "percent_check").Checked = true; // 12% off, then the cent under
                f.Menu.MenuItems[0].PerformClick(); // Done
            });
            sell_tab.Evaluate_Data_Entry_String_And_Add_Item_For_Sale(isbn);
            listing l = Added(0);
            // The New condition is stored as "11". 10.00 less 12% is 8.80, and a cent under gives
            // 8.79.
            Assert.Equal(new object[] { "11", "Like new.", 8.79m }, new object[] { l.condition_id, l.note, l.price });
            Assert.StartsWith("ShelfA(8.79)45K", l.sku);
        }

        [Fact]
        public void Unknown_Code_Goes_In_Only_When_Any_Code_Is_Allowed()
        {
            Set_Up();
            // The code is not in the price files, so with the default flags nothing is added.
            sell_tab.Evaluate_Data_Entry_String_And_Add_Item_For_Sale("9780000000002");
            Assert.Empty(Program.app_state.sell_listings);
            Program.app_state.insert_any_code_for_sale_flag = true;
            Program.app_state.template_auto_set_unavailable_price_flag = true;
            sell_tab.Evaluate_Data_Entry_String_And_Add_Item_For_Sale("9780000000002");
            // With both flags on, the unknown code is added, priced at 49.
            Assert.Equal(49m, Added(0).price);
        }

        [Fact]
        public void Add_From_Price_Tab_Makes_An_Inventory_Listing()
        {
            Set_Up();
            // The price-tab handler takes the code and title from the app state, not from a fresh
            // scan, so both are set by hand.
            Program.app_state.last_data_entry_value = isbn;
            Program.app_state.title = "C PROGRAMMING";
            Control_Of<NumericUpDown>(Program.main_form_ptr, "inventory_price_control").Value = 12.50m;
            Click("inventory_add_control_Click");
            listing l = Added(0);
            Assert.Equal("Inventory", l.category);
            Assert.Equal("11", l.condition_id);
            Assert.Equal(12.50m, l.price);
            Assert.Equal(1, l.quantity); // the Qty box as the form gives it
        }

        [Fact]
        public void Edit_Saves_The_Price_And_Quantity_Of_The_Selected_Listing()
        {
            Set_Up();
            sell_tab.Evaluate_Data_Entry_String_And_Add_Item_For_Sale(isbn);
            Click("edit_menu_Click", f =>
            {
                Control_Of<NumericUpDown>(f, "price_control").Value = 7.25m;
                Control_Of<NumericUpDown>(f, "quantity_control").Value = 4;
                f.Menu.MenuItems[0].PerformClick(); // Save
            });
            // The listing is read back through Load_State, which shows the edit was saved and not
            // only changed in memory.
            listing l = appstate.Load_State().sell_listings[0];
            Assert.Equal(new object[] { 7.25m, 4L }, new object[] { l.price, l.quantity });
        }

        [Fact]
        public void Remove_Takes_The_Selected_Listing_And_Remove_All_Keeps_Uploaded_Ones()
        {
            Set_Up();
            for (int i = 0; i < 3; i++) sell_tab.Evaluate_Data_Entry_String_And_Add_Item_For_Sale(isbn);
            // The listing is marked uploaded and the tree is rebuilt, so the tree shows the new
            // state before the removals.
            Program.app_state.sell_listings[0].state = selling_item_state.UPLOADED;
            Program.main_form_ptr.Load_Sell_Tab_Listings_And_Display_In_Sell_Tree_Control(true, -1);
            TreeView tree = Program.main_form_ptr.sell_tree;
            long selected = (long)tree.SelectedNode.Tag;
            Click("remove_item_menu_Click");
            Assert.Null(Program.app_state.sell_listings.Get_Listing_By_ID(selected));
            Assert.Single(tree.Nodes[0].Nodes);
            Click("remove_all_items_menu_Click", f => f.Controls.OfType<Button>().First(b => b.Text == "Yes").PerformClick());
            Assert.Empty(tree.Nodes[0].Nodes);
            // Remove all leaves only the uploaded listing in sell_listings.
            Assert.Equal(selling_item_state.UPLOADED, Assert.Single(Program.app_state.sell_listings.Cast<listing>()).state);
        }

        [Fact]
        public void Export_Writes_The_Inventory_File()
        {
            Set_Up();
            sell_tab.Evaluate_Data_Entry_String_And_Add_Item_For_Sale(isbn);
            string path = Path.Combine(Program.app_state.db_location, "Inventory1.txt");
            // A file already at the export path makes the export ask whether to append. The answer
            // below chooses overwrite.
            File.WriteAllText(path, "old");
            Program.app_state.export_inventory_file = true;
            bool listed = false;
            Run_Sell_Thread(f =>
            {
                // The form lists the device root first; a listing error shows a message box.
                if (!(f is file_export_form))
                {
                    listed = true;
                    f.DialogResult = DialogResult.No; // then "Append instead?": overwrite
                    return;
                }
                TreeView tv = Control_Of<TreeView>(f, "export_tree_view");
                // Until a message box has been seen or the form has listed its root, the tree is
                // still empty, so this tick waits.
                if (!listed && tv.Nodes.Count == 0) return;
                tv.SelectedNode = tv.Nodes[tv.Nodes.Add(new TreeNode("Inventory1.txt") { Tag = path })];
                // The close is posted rather than called, so it runs after this tick's handler
                // returns.
                f.BeginInvoke(new MethodInvoker(f.Close));
            });
            string[] lines = File.ReadAllLines(path);
            Assert.StartsWith("sku\tproduct-id\tproduct-id-type\tprice", lines[0]);
            // A header and one row show that the old contents were replaced, not appended to.
            Assert.Equal(2, lines.Length);
            Assert.Contains("\t" + isbn + "\t2\t9.99\t1\t2\t", lines[1]);
        }

        [Fact]
        public void Reload_Needs_Added_Listings_And_A_Yes()
        {
            Set_Up();
            // Clearing the thread field first lets the test show that neither answer starts a sell
            // operation.
            threads.sell_operation_thread = null;
            foreach (string expected in new[] { "Error", "Question" }) // no listings, then one: answered No
            {
                string asked = null;
                // The last button is clicked: it dismisses the Error box, and the comment above
                // says it answers No to the Question box.
                Click("reload_inventory_menu_Click", f => { asked = f.Text; f.Controls.OfType<Button>().Last().PerformClick(); });
                Assert.Equal(expected, asked);
                Assert.Null(threads.sell_operation_thread);
                // The listing added after the first round is what turns the second click's dialog
                // into a question.
                sell_tab.Evaluate_Data_Entry_String_And_Add_Item_For_Sale(isbn);
            }
        }

        [Fact]
        public void Upload_Reaches_The_Seller_Stand_In_And_Moves_The_Listings()
        {
            Set_Up();
            sell_tab.Evaluate_Data_Entry_String_And_Add_Item_For_Sale(isbn);
            Run_Sell_Thread(f =>
            {
                // Only the credentials form is filled in. Other dialogs are left for the thread's
                // own handling.
                if (!(f is credentials_form)) return;
                Control_Of<TextBox>(f, "email_field").Text = "seller@example.com";
                Control_Of<TextBox>(f, "password_field").Text = "secret";
                Control_Of<TextBox>(f, "reenter_password_field").Text = "secret";
                f.BeginInvoke(new MethodInvoker(f.Close));
            });
            Assert.Equal(selling_item_state.UPLOADED, Program.app_state.sell_listings[0].state);
            // After a successful upload, the first group of the tree has no children left. A tree
            // node reports one successful record.
            Assert.Empty(Program.main_form_ptr.sell_tree.Nodes[0].Nodes);
            Assert.Contains(Program.main_form_ptr.sell_tree.Nodes.Cast<TreeNode>(), n => n.Text.Contains("Number of records successful\t\t1"));
        }
    }
}
