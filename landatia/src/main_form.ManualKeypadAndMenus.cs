/*
 * Handles taps on an on-screen numeric keypad, the form's menu items, the legend icons, the
 * pricing panel headers and the six rank spinners. Each keypad button shows a "down" image from
 * the assembly's embedded resources on MouseDown and a "full" image on MouseUp, and digit releases
 * append to manual_code. Enter checks that text and passes it to
 * pricing_tab.Evaluate_Data_Entry_String. Menu handlers read flags on the shared
 * Program.app_state, show a message box and stop when a check fails, and otherwise start work on a
 * background thread kept in a slot on threads. Rank spinner changes are written into
 * Program.app_state.trigger_list unless trigger_controls_lock is set.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using Microsoft.Win32;
using System.Web.Services.Protocols;
using Microsoft.WindowsCE.Forms;
using System.Threading;

using Xceed.Zip;
using System.Drawing;
using Microsoft.Win32.SafeHandles;

namespace landatia
{
    /// <summary>
    /// main_form.
    /// </summary>
    public partial class main_form : Form
    {
        #region "9-key data entry"

        /// <summary>
        /// Releasing the 8 key stops the code flasher, appends "8" and restores the released image;
        /// manual_4, manual_1 and manual_7 below work the same way with their own digit and image.
        /// </summary>
        private void manual_8_MouseUp(object sender, MouseEventArgs e)
        {
            timers.Toggle_Manual_Tab_Code_Flasher(false);
            manual_code.Text += "8";

            // The image is an embedded resource named after the executing assembly plus
            // ".Main_Art.full_8.jpg". If no such resource exists, GetManifestResourceStream
            // returns null and the Bitmap constructor throws.
            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            Bitmap imgtmp = new Bitmap(assembly.GetManifestResourceStream(assembly.GetName().Name + ".Main_Art.full_8.jpg"));
            manual_8.Image = imgtmp;

        }

        /// <summary>
        /// Same pattern as manual_8_MouseUp, for digit 1.
        /// </summary>
        private void manual_1_MouseUp(object sender, MouseEventArgs e)
        {
            timers.Toggle_Manual_Tab_Code_Flasher(false);
            manual_code.Text += "1";

            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            Bitmap imgtmp = new Bitmap(assembly.GetManifestResourceStream(assembly.GetName().Name + ".Main_Art.full_1.jpg"));
            manual_1.Image = imgtmp;

        }

        /// <summary>
        /// Same pattern as manual_8_MouseUp, for digit 4.
        /// </summary>
        private void manual_4_MouseUp(object sender, MouseEventArgs e)
        {
            timers.Toggle_Manual_Tab_Code_Flasher(false);
            manual_code.Text += "4";

            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            Bitmap imgtmp = new Bitmap(assembly.GetManifestResourceStream(assembly.GetName().Name + ".Main_Art.full_4.jpg"));
            manual_4.Image = imgtmp;

        }

        /// <summary>
        /// Same pattern as manual_8_MouseUp, for digit 7.
        /// </summary>
        private void manual_7_MouseUp(object sender, MouseEventArgs e)
        {
            timers.Toggle_Manual_Tab_Code_Flasher(false);
            manual_code.Text += "7";

            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            Bitmap imgtmp = new Bitmap(assembly.GetManifestResourceStream(assembly.GetName().Name + ".Main_Art.full_7.jpg"));
            manual_7.Image = imgtmp;

        }

        /// <summary>
        /// Checks the typed code and either rejects it or sends it to pricing. Three outcomes:
        /// empty text closes the keypad panel; a wrong length or a failed barcode check alerts by
        /// voice and stays open; a good code is evaluated, the panel slides out and the text is
        /// cleared.
        /// </summary>
        private void manual_enter_MouseUp(object sender, MouseEventArgs e)
        {

            // Turns off the input panel first, so it is off on every return path below.
            input_panel.Enabled = false;

            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            Bitmap imgtmp = new Bitmap(assembly.GetManifestResourceStream(assembly.GetName().Name + ".Main_Art.full_enter.jpg"));
            manual_enter.Image = imgtmp;

            // Pressing Enter with nothing typed works as a close: the panel slides out and nothing
            // is evaluated or announced.
            if (manual_code.Text.Length == 0)
            {
                timers.Toggle_Manual_Tab_Panel(false);
                return;
            }

            // Only lengths 10 to 13 inclusive go on. For example, 9 digits are rejected and 12
            // digits are accepted. A rejected length also clears the text, so the user starts
            // over.
            if (manual_code.Text.Length < 10 || manual_code.Text.Length > 13)
            {
                Voice_Queue_Class.Invalid_Barcode_Scanned();
                manual_code.Text = "";
                return;
            }

            // A code of the right length that fails Is_Valid_Barode makes the flasher run and
            // plays the voice alert. The text is left in place here, so the user can correct it
            // with the back key instead of retyping it.
            if (Barcode_Works.Is_Valid_Barode(manual_code.Text))
                timers.Toggle_Manual_Tab_Code_Flasher(false);
            else
            {
                timers.Toggle_Manual_Tab_Code_Flasher(true);
                Voice_Queue_Class.Invalid_Barcode_Scanned();
                return;
            }

            //do eval and toggle panel off
            pricing_tab.Evaluate_Data_Entry_String(manual_code.Text);

            // The panel is closed and the text cleared only after evaluation, because
            // Evaluate_Data_Entry_String reads manual_code.Text.
            timers.Toggle_Manual_Tab_Panel(false);
            manual_code.Text = "";

        }

        /// <summary>
        /// Deletes one character from the end of the code. For example, "12345" becomes "1234". On
        /// empty text it does nothing, which avoids calling Substring with length -1.
        /// </summary>
        private void manual_back_MouseUp(object sender, MouseEventArgs e)
        {
            // Any edit stops the flasher that Enter starts when a barcode check fails.
            timers.Toggle_Manual_Tab_Code_Flasher(false);

            if (manual_code.Text.Length != 0)
                manual_code.Text = manual_code.Text.Substring(0, manual_code.Text.Length - 1);

            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            Bitmap imgtmp = new Bitmap(assembly.GetManifestResourceStream(assembly.GetName().Name + ".Main_Art.full_back.jpg"));
            manual_back.Image = imgtmp;

        }

        /// <summary>
        /// Each MouseDown handler from here on only swaps its button to the "down_" image of the
        /// same resource family. Text is never changed here, so a press that is never released adds
        /// no digit.
        /// </summary>
        private void manual_7_MouseDown(object sender, MouseEventArgs e)
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            Bitmap imgtmp = new Bitmap(assembly.GetManifestResourceStream(assembly.GetName().Name + ".Main_Art.down_7.jpg"));
            manual_7.Image = imgtmp;
        }

        private void manual_8_MouseDown(object sender, MouseEventArgs e)
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            Bitmap imgtmp = new Bitmap(assembly.GetManifestResourceStream(assembly.GetName().Name + ".Main_Art.down_8.jpg"));
            manual_8.Image = imgtmp;
        }

        private void manual_9_MouseDown(object sender, MouseEventArgs e)
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            Bitmap imgtmp = new Bitmap(assembly.GetManifestResourceStream(assembly.GetName().Name + ".Main_Art.down_9.jpg"));
            manual_9.Image = imgtmp;
        }

        private void manual_back_MouseDown(object sender, MouseEventArgs e)
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            Bitmap imgtmp = new Bitmap(assembly.GetManifestResourceStream(assembly.GetName().Name + ".Main_Art.down_back.jpg"));
            manual_back.Image = imgtmp;
        }

        private void manual_x_MouseDown(object sender, MouseEventArgs e)
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            Bitmap imgtmp = new Bitmap(assembly.GetManifestResourceStream(assembly.GetName().Name + ".Main_Art.down_x.jpg"));
            manual_x.Image = imgtmp;
        }

        private void manual_enter_MouseDown(object sender, MouseEventArgs e)
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            Bitmap imgtmp = new Bitmap(assembly.GetManifestResourceStream(assembly.GetName().Name + ".Main_Art.down_enter.jpg"));
            manual_enter.Image = imgtmp;
        }

        private void manual_6_MouseDown(object sender, MouseEventArgs e)
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            Bitmap imgtmp = new Bitmap(assembly.GetManifestResourceStream(assembly.GetName().Name + ".Main_Art.down_6.jpg"));
            manual_6.Image = imgtmp;
        }

        private void manual_5_MouseDown(object sender, MouseEventArgs e)
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            Bitmap imgtmp = new Bitmap(assembly.GetManifestResourceStream(assembly.GetName().Name + ".Main_Art.down_5.jpg"));
            manual_5.Image = imgtmp;
        }

        private void manual_4_MouseDown(object sender, MouseEventArgs e)
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            Bitmap imgtmp = new Bitmap(assembly.GetManifestResourceStream(assembly.GetName().Name + ".Main_Art.down_4.jpg"));
            manual_4.Image = imgtmp;
        }

        private void manual_0_MouseDown(object sender, MouseEventArgs e)
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            Bitmap imgtmp = new Bitmap(assembly.GetManifestResourceStream(assembly.GetName().Name + ".Main_Art.down_0.jpg"));
            manual_0.Image = imgtmp;
        }

        private void manual_3_MouseDown(object sender, MouseEventArgs e)
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            Bitmap imgtmp = new Bitmap(assembly.GetManifestResourceStream(assembly.GetName().Name + ".Main_Art.down_3.jpg"));
            manual_3.Image = imgtmp;
        }

        private void manual_2_MouseDown(object sender, MouseEventArgs e)
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            Bitmap imgtmp = new Bitmap(assembly.GetManifestResourceStream(assembly.GetName().Name + ".Main_Art.down_2.jpg"));
            manual_2.Image = imgtmp;
        }

        private void manual_1_MouseDown(object sender, MouseEventArgs e)
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            Bitmap imgtmp = new Bitmap(assembly.GetManifestResourceStream(assembly.GetName().Name + ".Main_Art.down_1.jpg"));
            manual_1.Image = imgtmp;
        }

        /// <summary>
        /// The keyboard button's pressed image. Its MouseUp handler below opens the keypad panel.
        /// </summary>
        private void manual_keyboard_MouseDown(object sender, MouseEventArgs e)
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            Bitmap imgtmp = new Bitmap(assembly.GetManifestResourceStream(assembly.GetName().Name + ".Main_Art.down_keyboard.jpg"));
            manual_keyboard.Image = imgtmp;
        }

        /// <summary>
        /// Opens the manual keypad panel and restores the keyboard button's released image.
        /// </summary>
        private void manual_keyboard_MouseUp(object sender, MouseEventArgs e)
        {
            timers.Toggle_Manual_Tab_Panel(true);//true: slide in, false: slide out
            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            Bitmap imgtmp = new Bitmap(assembly.GetManifestResourceStream(assembly.GetName().Name + ".Main_Art.full_keyboard.jpg"));
            manual_keyboard.Image = imgtmp;
        }

        private void manual_quantity_Click(object sender, EventArgs e)
        {

        }

        #endregion

        /// <summary>
        /// Starts an inventory export on the sell operation thread after four checks, in this
        /// order: the software is registered, no sell operation is running, the first root node of
        /// sell_tree has child products, and the user confirms. Any exception is caught and
        /// ignored, so a failure here ends quietly with no message.
        /// </summary>
        private void export_file_menu_Click(object sender, EventArgs e)
        {
            DialogResult dr;

            try
            {
                if (Program.app_state.registration_required_flag)
                {
                    MessageBox.Show("Please Register Software", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }

                // Only busy_sell_operation is checked here, not the account flag, so an export can
                // start while an account operation thread is running.
                if (Program.app_state.busy_sell_operation)
                {
                    MessageBox.Show("Inventory operation in progress. Please wait.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }

                // Only the children of the first root node count as products for export. A tree
                // with no root node at all throws here, and the outer catch hides that.
                if (sell_tree.Nodes[0].Nodes.Count == 0)
                {
                    MessageBox.Show("No products added for upload. Add new inventory and try again.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }

                dr = MessageBox.Show("Export Inventory?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                if (dr == DialogResult.No)
                {
                    return;
                }


                // The flag is set before the thread starts so the upload thread on sell_tab can
                // read it when it begins.
                Program.app_state.export_inventory_file = true;
                // Replaces the reference in threads.sell_operation_thread with the new thread; the
                // earlier Thread object is not joined or stopped here.
                threads.sell_operation_thread = new Thread(new ThreadStart(sell_tab.Amazon_Upload_Inventory_File_Thread));
                threads.sell_operation_thread.Start();
            }
            catch
            {
            }
        }

        private void label20_ParentChanged(object sender, EventArgs e)
        {

        }

        private void label17_ParentChanged(object sender, EventArgs e)
        {

        }

        private void menuItem9_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Starts the account info download on the shared account operation thread slot, once the
        /// registration and busy_account_operation checks pass.
        /// </summary>
        private void show_account_info_menu_Click(object sender, EventArgs e)
        {
            if (Program.app_state.registration_required_flag)
            {
                MessageBox.Show("Please Register Software", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            if (Program.app_state.busy_account_operation)
            {
                MessageBox.Show("Data download in progress. Please wait.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            try
            {
                // Hitlist loading and manual import use this same account_operation_thread slot,
                // so they are all guarded by the same busy flag.
                threads.account_operation_thread = new Thread(new ThreadStart(account_tab.Show_Account_Info_Thread));
                threads.account_operation_thread.Start();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the price and quantity editor for the selected product in sell_tree. Nothing
        /// happens if no node is selected or if the selection is a root node, which has no Parent.
        /// Only child nodes reach the dialog.
        /// </summary>
        private void edit_menu_Click(object sender, EventArgs e)
        {
            if (Program.app_state.registration_required_flag)
            {
                MessageBox.Show("Please Register Software", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            try
            {

                if (sell_tree.SelectedNode == null)
                    return;

                if (sell_tree.SelectedNode.Parent == null)
                    return;

                try
                {
                    // The node's Tag is unboxed as long and passed to the dialog. A Tag that does
                    // not hold a boxed long throws InvalidCastException, which the inner catch
                    // handles. The using block disposes the modal form after it closes.
                    using (price_quantity_form f = new price_quantity_form((long)sell_tree.SelectedNode.Tag))
                    {
                        f.ShowDialog();
                    }
                }
                catch
                {
                    MessageBox.Show("");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }

        }

        /// <summary>
        /// Tapping any of the legend picture labels opens the same modal icon_legend dialog; it is
        /// disposed when closed. Exceptions while showing it are ignored.
        /// </summary>
        private void lowest_price_picture_label_Click(object sender, EventArgs e)
        {
            try
            {
                using (icon_legend legend = new icon_legend())
                {
                    legend.ShowDialog();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same legend dialog as lowest_price_picture_label_Click.
        /// </summary>
        private void lowest_price2_picture_label_Click(object sender, EventArgs e)
        {
            try
            {
                using (icon_legend legend = new icon_legend())
                {
                    legend.ShowDialog();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same legend dialog as lowest_price_picture_label_Click.
        /// </summary>
        private void lowest_price3_picture_label_Click(object sender, EventArgs e)
        {
            try
            {
                using (icon_legend legend = new icon_legend())
                {
                    legend.ShowDialog();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same legend dialog, opened from the new price icon.
        /// </summary>
        private void new_price_picture_label_Click(object sender, EventArgs e)
        {
            try
            {
                using (icon_legend legend = new icon_legend())
                {
                    legend.ShowDialog();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same legend dialog, opened from the rank icon.
        /// </summary>
        private void rank_picture_label_Click(object sender, EventArgs e)
        {
            try
            {
                using (icon_legend legend = new icon_legend())
                {
                    legend.ShowDialog();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same legend dialog, opened from the product type icon.
        /// </summary>
        private void product_type_picture_label_Click(object sender, EventArgs e)
        {
            try
            {
                using (icon_legend legend = new icon_legend())
                {
                    legend.ShowDialog();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same legend dialog, opened from the code icon.
        /// </summary>
        private void code_picture_label_Click(object sender, EventArgs e)
        {
            try
            {
                using (icon_legend legend = new icon_legend())
                {
                    legend.ShowDialog();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same legend dialog, opened from the offer icon.
        /// </summary>
        private void offer_picture_label_Click(object sender, EventArgs e)
        {
            try
            {
                using (icon_legend legend = new icon_legend())
                {
                    legend.ShowDialog();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same legend dialog, opened from the battery icon.
        /// </summary>
        private void battery_picture_label_Click(object sender, EventArgs e)
        {
            try
            {
                using (icon_legend legend = new icon_legend())
                {
                    legend.ShowDialog();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same legend dialog, opened from the preorder icon.
        /// </summary>
        private void preorder_picture_label_Click(object sender, EventArgs e)
        {
            try
            {
                using (icon_legend legend = new icon_legend())
                {
                    legend.ShowDialog();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Loads the white hit list on the account operation thread. It differs from
        /// load_black_hitlist_menu_Click only in the hitlist_type it sets.
        /// </summary>
        private void load_white_hitlist_menu_Click(object sender, EventArgs e)
        {
            try
            {
                if (Program.app_state.registration_required_flag)
                {
                    MessageBox.Show("Please Register Software", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }

                if (Program.app_state.busy_account_operation)
                {
                    MessageBox.Show("Account operation in progress. Please wait.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }

                // Process_Hitlist_Thread takes no arguments, so the list type goes through the
                // shared app_state. It must be set before Start, or the thread may read the
                // previous value.
                Program.app_state.hitlist_type = hitlist_types.WHITE_LIST;
                threads.account_operation_thread = new Thread(new ThreadStart(account_tab.Process_Hitlist_Thread));
                threads.account_operation_thread.Start();
            }
            catch
            {
            }

        }

        /// <summary>
        /// Black list counterpart of load_white_hitlist_menu_Click; the checks and the thread are
        /// the same.
        /// </summary>
        private void load_black_hitlist_menu_Click(object sender, EventArgs e)
        {
            try
            {
                if (Program.app_state.registration_required_flag)
                {
                    MessageBox.Show("Please Register Software", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }

                if (Program.app_state.busy_account_operation)
                {
                    MessageBox.Show("Account operation in progress. Please wait.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }

                // Set before the thread starts, for the same reason as in the white list handler.
                Program.app_state.hitlist_type = hitlist_types.BLACK_LIST;
                threads.account_operation_thread = new Thread(new ThreadStart(account_tab.Process_Hitlist_Thread));
                threads.account_operation_thread.Start();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same legend dialog, opened from the average price icon.
        /// </summary>
        private void average_price_picture_label_Click(object sender, EventArgs e)
        {
            try
            {
                using (icon_legend legend = new icon_legend())
                {
                    legend.ShowDialog();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes a template hit list to hitlist.txt under app_state.db_location. Any existing file
        /// there is deleted first, so it is overwritten, not appended. It then tells the user where
        /// the file was saved.
        /// </summary>
        private void generate_sample_hitlist_menu_Click(object sender, EventArgs e)
        {
            if (Program.app_state.registration_required_flag)
            {
                MessageBox.Show("Please Register Software", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            if (Program.app_state.busy_account_operation)
            {
                MessageBox.Show("Account operation in progress. Please wait.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            try
            {
                string _path = Path.Combine(Program.app_state.db_location, "hitlist.txt");
                FileInfo fic = new FileInfo(_path);
                if (fic.Exists)
                    fic.Delete();

                // Writes 16 sample lines. Each line is a 10-character code, a tab, and a message
                // text. That tab-separated, two-column layout is the format the template shows.
                using (StreamWriter sw = fic.CreateText())
                {
                    sw.WriteLine("0415355273" + "\t" + "Sample Message 32 Char");
                    sw.WriteLine("1569904022" + "\t" + "Sample Message 32 Char");
                    sw.WriteLine("025619906X" + "\t" + "Sample Message 32 Char");
                    sw.WriteLine("002178003X" + "\t" + "Sample Message 32 Char");
                    sw.WriteLine("0676973779" + "\t" + "Sample Message 32 Char");
                    sw.WriteLine("1852421363" + "\t" + "Sample Message 32 Char");
                    sw.WriteLine("0965022374" + "\t" + "Sample Message 32 Char");
                    sw.WriteLine("0771079559" + "\t" + "Sample Message 32 Char");
                    sw.WriteLine("9684932189" + "\t" + "Sample Message 32 Char");
                    sw.WriteLine("0920770029" + "\t" + "Sample Message 32 Char");
                    sw.WriteLine("0312246528" + "\t" + "Sample Message 32 Char");
                    sw.WriteLine("014101945X" + "\t" + "Sample Message 32 Char");
                    sw.WriteLine("1551923378" + "\t" + "Sample Message 32 Char");
                    sw.WriteLine("0701137398" + "\t" + "Sample Message 32 Char");
                    sw.WriteLine("7900076913" + "\t" + "Sample Message 32 Char");
                    sw.WriteLine("0977720403" + "\t" + "Sample Message 32 Char");

                }

                // The message appears only after the StreamWriter is disposed, so the file is
                // complete when the user is told its path. Write errors reach the empty catch, and
                // then no message is shown.
                MessageBox.Show("Sampe file was saved to:" + _path + " Please use this file as a template to build your own hit list.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the sounds legend dialog. Unlike the other menu handlers, it has no registration
        /// or busy check.
        /// </summary>
        private void menuItem9_Click_1(object sender, EventArgs e)
        {
            using (sounds_legend_form f = new sounds_legend_form())
            {
                f.ShowDialog();
            }

        }

        /// <summary>
        /// Runs a manual database import on the account operation thread after the registration
        /// check, the busy_account_operation check and a Yes/No confirmation.
        /// </summary>
        private void import_data_menu_Click(object sender, EventArgs e)
        {
            if (Program.app_state.registration_required_flag)
            {
                MessageBox.Show("Please Register Software", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            if (Program.app_state.busy_account_operation)
            {
                MessageBox.Show("Data download in progress. Please wait.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            DialogResult qra;

            qra = MessageBox.Show("You have choosen to import the database files manually. Do you want to proceed with this operation?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            if (qra == DialogResult.No)
                return;

            // This start is outside any try block, so an exception here is not caught in this
            // handler, unlike the other thread starts in this file.
            threads.account_operation_thread = new Thread(new ThreadStart(account_tab.Import_Data_Manually_Thread));
            threads.account_operation_thread.Start();

        }

        /// <summary>
        /// Offers an abort only while busy_inventory_operation is set. Otherwise the menu item does
        /// nothing. The stopping itself is done by threads.Abort_Inventory_Tab_Operation.
        /// </summary>
        private void cancel_inventory_operation_menu_Click(object sender, EventArgs e)
        {
            if (Program.app_state.busy_inventory_operation)
            {
                DialogResult qra;

                qra = MessageBox.Show("Inventory operation in progress.  Abort operation?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (qra == DialogResult.Yes)
                    threads.Abort_Inventory_Tab_Operation();
            }
        }

        /// <summary>
        /// Sets the pricing panel's left edge to -237. back_to_pricing_link_Click and
        /// trigger_header_Click put it back at 3.
        /// </summary>
        private void trigger_link_Click(object sender, EventArgs e)
        {
            pricing_panel.Left = -237;
        }

        private void back_to_pricing_link_Click(object sender, EventArgs e)
        {
            pricing_panel.Left = 3;
        }

        private void label9_ParentChanged(object sender, EventArgs e)
        {

        }

        private void label10_ParentChanged(object sender, EventArgs e)
        {

        }

        private void pricing_panel_GotFocus(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns the pricing panel to its home left position of 3, the same as
        /// back_to_pricing_link_Click.
        /// </summary>
        private void trigger_header_Click(object sender, EventArgs e)
        {
            pricing_panel.Left = 3;
        }

        /// <summary>
        /// Starts the panel timer toward the SITE position and updates the action buttons to match.
        /// It also turns off the input panel and moves focus to focus_box, away from any text
        /// entry.
        /// </summary>
        private void site_header_MouseUp(object sender, MouseEventArgs e)
        {
            timers.Toggle_Pricing_Panel_Timer(true, panel_positions.SITE);
            Set_Pricing_Tab_Action_Panel_Buttons_Graphic(panel_positions.SITE);
            input_panel.Enabled = false;
            focus_box.Focus();
        }

        /// <summary>
        /// Focuses the pricing entry box, starts the panel timer toward the PRICE position, and
        /// saves the application state.
        /// </summary>
        private void pricing_header_MouseUp(object sender, MouseEventArgs e)
        {
            // Capture is turned on and off around Focus so the entry text box gets focus before
            // the panel starts moving.
            pricing_entry_text.Capture = true;
            pricing_entry_text.Focus();
            pricing_entry_text.Capture = false;

            timers.Toggle_Pricing_Panel_Timer(true, panel_positions.PRICE);
            Set_Pricing_Tab_Action_Panel_Buttons_Graphic(panel_positions.PRICE);
            // Save_State runs on the UI thread and blocks it, so the wait cursor is shown only for
            // that call.
            Cursor.Current = Cursors.WaitCursor;
            Program.app_state.Save_State();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Starts the panel timer toward the TRIGGERS position and updates the action button
        /// graphics. The Click handler of the same header only resets pricing_panel.Left.
        /// </summary>
        private void trigger_header_MouseUp(object sender, MouseEventArgs e)
        {
            timers.Toggle_Pricing_Panel_Timer(true, panel_positions.TRIGGERS);
            Set_Pricing_Tab_Action_Panel_Buttons_Graphic(panel_positions.TRIGGERS);
        }

        /// <summary>
        /// Starts the panel timer toward the INFO position and updates the action button graphics.
        /// </summary>
        private void info_header_MouseUp(object sender, MouseEventArgs e)
        {
            timers.Toggle_Pricing_Panel_Timer(true, panel_positions.INFO);
            Set_Pricing_Tab_Action_Panel_Buttons_Graphic(panel_positions.INFO);
        }

        /// <summary>
        /// Updates trigger slot 1 when its rank spinner changes. rank2 to rank6 below follow the
        /// same steps with their own controls and slot numbers 2 to 6. First, the rank_text1 label
        /// shows the value returned by melnenix.convert_rank for the spinner's integer value.
        /// </summary>
        private void rank1_updown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                rank_text1.Text = melnenix.convert_rank((int)rank1_updown.Value);

                // Sets the step for the next click from the current value: 100 at 500 or above, 10
                // from 11 to 499, and 1 at 10 or below. For example, stepping up from 10 gives 11,
                // after which the step becomes 10, so the next click gives 21.
                if (rank1_updown.Value >= 500)
                    rank1_updown.Increment = 100;
                else if (rank1_updown.Value < 500 && rank1_updown.Value > 10)
                    rank1_updown.Increment = 10;
                else if (rank1_updown.Value <= 10)
                    rank1_updown.Increment = 1;

                // When trigger_controls_lock is set, only the label and step change and nothing is
                // written to trigger_list. Otherwise the whole slot is written: catalog name, slot
                // number, price, rank and enabled state. If the combobox has no selection,
                // SelectedIndex is -1, Items throws, and the catch swallows it after the label has
                // already changed.
                if (!Program.app_state.trigger_controls_lock)
                    Program.app_state.trigger_list.Update_Trigger(catalog_trigger_combobox.Items[catalog_trigger_combobox.SelectedIndex].ToString(), 1, (int)price1_updown.Value, (int)rank1_updown.Value, trigger_enabled1.Checked);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same as rank1_updown_ValueChanged, for slot 2.
        /// </summary>
        private void rank2_updown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                rank_text2.Text = melnenix.convert_rank((int)rank2_updown.Value);

                if (rank2_updown.Value >= 500)
                    rank2_updown.Increment = 100;
                else if (rank2_updown.Value < 500 && rank2_updown.Value > 10)
                    rank2_updown.Increment = 10;
                else if (rank2_updown.Value <= 10)
                    rank2_updown.Increment = 1;

                if (!Program.app_state.trigger_controls_lock)
                    Program.app_state.trigger_list.Update_Trigger(catalog_trigger_combobox.Items[catalog_trigger_combobox.SelectedIndex].ToString(), 2, (int)price2_updown.Value, (int)rank2_updown.Value, trigger_enabled2.Checked);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same as rank1_updown_ValueChanged, for slot 3.
        /// </summary>
        private void rank3_updown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                rank_text3.Text = melnenix.convert_rank((int)rank3_updown.Value);

                if (rank3_updown.Value >= 500)
                    rank3_updown.Increment = 100;
                else if (rank3_updown.Value < 500 && rank3_updown.Value > 10)
                    rank3_updown.Increment = 10;
                else if (rank3_updown.Value <= 10)
                    rank3_updown.Increment = 1;

                if (!Program.app_state.trigger_controls_lock)
                    Program.app_state.trigger_list.Update_Trigger(catalog_trigger_combobox.Items[catalog_trigger_combobox.SelectedIndex].ToString(), 3, (int)price3_updown.Value, (int)rank3_updown.Value, trigger_enabled3.Checked);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same as rank1_updown_ValueChanged, for slot 4.
        /// </summary>
        private void rank4_updown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                rank_text4.Text = melnenix.convert_rank((int)rank4_updown.Value);

                if (rank4_updown.Value >= 500)
                    rank4_updown.Increment = 100;
                else if (rank4_updown.Value < 500 && rank4_updown.Value > 10)
                    rank4_updown.Increment = 10;
                else if (rank4_updown.Value <= 10)
                    rank4_updown.Increment = 1;

                if (!Program.app_state.trigger_controls_lock)
                    Program.app_state.trigger_list.Update_Trigger(catalog_trigger_combobox.Items[catalog_trigger_combobox.SelectedIndex].ToString(), 4, (int)price4_updown.Value, (int)rank4_updown.Value, trigger_enabled4.Checked);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same as rank1_updown_ValueChanged, for slot 5.
        /// </summary>
        private void rank5_updown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                rank_text5.Text = melnenix.convert_rank((int)rank5_updown.Value);

                if (rank5_updown.Value >= 500)
                    rank5_updown.Increment = 100;
                else if (rank5_updown.Value < 500 && rank5_updown.Value > 10)
                    rank5_updown.Increment = 10;
                else if (rank5_updown.Value <= 10)
                    rank5_updown.Increment = 1;

                if (!Program.app_state.trigger_controls_lock)
                    Program.app_state.trigger_list.Update_Trigger(catalog_trigger_combobox.Items[catalog_trigger_combobox.SelectedIndex].ToString(), 5, (int)price5_updown.Value, (int)rank5_updown.Value, trigger_enabled5.Checked);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same as rank1_updown_ValueChanged, for slot 6. The slot number passed to Update_Trigger
        /// must match the controls read, here price6_updown, rank6_updown and trigger_enabled6.
        /// </summary>
        private void rank6_updown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                rank_text6.Text = melnenix.convert_rank((int)rank6_updown.Value);

                if (rank6_updown.Value >= 500)
                    rank6_updown.Increment = 100;
                else if (rank6_updown.Value < 500 && rank6_updown.Value > 10)
                    rank6_updown.Increment = 10;
                else if (rank6_updown.Value <= 10)
                    rank6_updown.Increment = 1;

                if (!Program.app_state.trigger_controls_lock)
                    Program.app_state.trigger_list.Update_Trigger(catalog_trigger_combobox.Items[catalog_trigger_combobox.SelectedIndex].ToString(), 6, (int)price6_updown.Value, (int)rank6_updown.Value, trigger_enabled6.Checked);
            }
            catch
            {
            }
        }
    }
}
