/*
 * Drives the program's startup check, exit menu, battery timer, registration form, settings form,
 * data path form and SocketScan install through their private handlers, reached by reflection.
 * Set_Up builds a registered state, its history file and a hidden main form before each test.
 * Answering runs the action while a WinForms timer answers each modal dialog it opens and records
 * the message texts, so each test can assert on the exact prompts. All tests share Program's
 * static state, so the collection runs them one at a time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace landatia.Tests
{
    [Collection("Program state")]
    public class SystemTests
    {
        /// <summary>
        /// A registered device with its history file and a main window that is not shown.
        /// </summary>
        static appstate Set_Up()
        {
            // Registered_State also makes this the current Program.app_state, with a new empty
            // db_location folder.
            appstate s = Test_Data.Registered_State();
            // The startup check reports a missing history database, so a passing registered set-up
            // needs this file to exist.
            History.Recreate_Scanning_History_Database(false);
            Program.main_form_ptr = new main_form();
            return s;
        }

        static T Control_Of<T>(Form f, string name) where T : Control
        {
            // Find searches nested controls too; indexing [0] throws if no control has that name,
            // which fails the test at once.
            return (T)f.Controls.Find(name, true)[0];
        }

        static void Click(string handler)
        {
            // Handlers are private, so they are called by reflection with a null sender and empty
            // EventArgs.
            typeof(main_form).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Program.main_form_ptr, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Runs act while a timer answers the dialogs it opens: message boxes get button (their
        /// texts are returned), the password form gets password.
        /// </summary>
        static List<string> Answering(string button, Action act, string password = null)
        {
            List<string> shown = new List<string>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            // A WinForms timer ticks only while a message loop runs; a modal dialog runs its own
            // loop, so this fires while act is blocked inside the dialog.
            timer.Tick += delegate
            {
                // The last visible modal form is the topmost dialog, so nested prompts are
                // answered innermost first.
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(o => o.Visible && o.Modal);
                if (f is password_form)
                {
                    Control_Of<TextBox>(f, "password_box").Text = password;
                    f.Close();
                }
                else if (f != null && f.GetType().Name == "MessageBoxForm")
                {
                    // The message text comes from a private field of the message box form, so
                    // texts are recorded in the order they appeared.
                    shown.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    // Falls back to OK for boxes that have no button with the requested text.
                    f.Controls.OfType<Button>().First(b => b.Text == button || b.Text == "OK").PerformClick();
                }
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                // Stopping in finally keeps the timer from answering dialogs opened by later code
                // or tests.
                timer.Stop();
            }
            return shown;
        }

        static List<string> Start_Up_Check()
        {
            try
            {
                // Every prompt of the check is answered No, so questions such as the data update
                // offer are declined.
                return Answering("No", () => timers.Check_Startup_Settings(null, EventArgs.Empty));
            }
            finally
            {
                // Disabling the timer keeps the check from firing again on its own after the test;
                // later calls are made directly.
                timers.registration_timer.Enabled = false;
            }
        }

        [Fact]
        public void Start_Up_Check_After_An_Update_Asks_For_A_Data_Update_And_Saves_The_Version()
        {
            appstate s = Set_Up();
            // A stored build older than the running one makes the check treat this start as the
            // first after an update.
            s.disk_application_build_version = "3.21";
            Assert.StartsWith("Application update was successful.", Start_Up_Check().Single());
            // The saved version now equals the running build, which the test expects to be 3.22,
            // so the next start does not repeat the message.
            Assert.Equal("3.22", appstate.Load_State().disk_application_build_version);
            Assert.False(Program.app_state.registration_required_flag);
        }

        [Theory]
        [InlineData("another device", "test credentials")]
        [InlineData(null, "")]
        public void Start_Up_Check_Unregisters_Another_Devices_State_Or_One_Without_Credentials(string device_id, string credentials)
        {
            appstate s = Set_Up();
            // With null the real device id is kept, so that case differs only by its empty
            // credentials.
            s.device_id = device_id ?? s.device_id;
            s.encrypted_credentials = credentials;
            // The first check shows nothing; it only marks the state unregistered and saves it.
            Assert.Empty(Start_Up_Check());
            Assert.True(appstate.Load_State().registration_required_flag);
            // the timer is armed again: its next check asks the now unregistered user to register
            Assert.Equal("Please register software.\nClick File->Register", Start_Up_Check().Single());
        }

        [Fact]
        public void Start_Up_Check_Without_History_File_Sets_Registration_Required()
        {
            Set_Up();
            File.Delete(Program.app_state.scanning_history_database_path);
            // First, because further messages may follow the missing-file one.
            Assert.Equal("Missing history database.\n", Start_Up_Check().First());
            Assert.True(appstate.Load_State().registration_required_flag);
        }

        [Fact]
        public void Exit_Confirms_Stops_Threads_And_Timers_And_Saves_The_State()
        {
            Set_Up().site_name = "exit site";
            // A thread that never ends on its own, so the join below only succeeds if the exit
            // handler stops it.
            Thread worker = new Thread(() => Thread.Sleep(Timeout.Infinite));
            worker.IsBackground = true;
            worker.Start();
            threads.account_operation_thread = worker;
            timers.idle_reset_timer.Enabled = true;
            // Answering No must leave the worker running.
            Assert.Equal("Exit application?", Answering("No", () => Click("exit_menu_Click")).Single());
            Assert.True(worker.IsAlive);
            Answering("Yes", () => Click("exit_menu_Click"));
            // After Yes the worker has to end within 5 seconds, the timer must be off and the
            // state must be saved to disk.
            Assert.True(worker.Join(5000));
            Assert.False(timers.idle_reset_timer.Enabled);
            Assert.Equal("exit site", appstate.Load_State().site_name);
        }

        [Fact]
        public void Battery_Timer_Shows_The_Charge_Then_Waits_Five_Minutes()
        {
            Set_Up();
            timers.Update_Power_Level(null, EventArgs.Empty);
            Assert.Equal(nativeapi.Get_Percent_Main_Power_Remaining() + "%", Control_Of<Label>(Program.main_form_ptr, "battery_label").Text);
            // 5 × 60 × 1000 = 300000 ms, the five-minute wait between readings.
            Assert.Equal(5 * 60 * 1000, timers.battery_power_timer.Interval);
        }

        /// <summary>
        /// Fills the form, presses Register and serves the form until its thread has ended.
        /// </summary>
        static string[] Register(registration f, string user, string pass)
        {
            Control_Of<TextBox>(f, "user_name_field").Text = user;
            Control_Of<TextBox>(f, "password_field").Text = pass;
            Control_Of<Button>(f, "register_button").PerformClick();
            // The form keeps its worker in a private field that is null when no registration is
            // running.
            FieldInfo running = typeof(registration).GetField("registration_thread", BindingFlags.NonPublic | BindingFlags.Instance);
            // Up to 3000 rounds of 10 ms, about 30 seconds; DoEvents processes pending messages
            // between polls while the worker runs.
            for (int i = 0; i < 3000 && running.GetValue(f) != null; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // The status tree's top-level node texts are the messages the registration produced.
            return Control_Of<TreeView>(f, "registration_status_list").Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
        }

        [Fact]
        public void Register_Refuses_Empty_Fields_And_Ends_At_The_Servers_Refusal()
        {
            Program.app_state = new appstate();
            Program.main_form_ptr = new main_form();
            registration f = new registration();
            f.Show();
            // A user name of only a space counts as invalid, so the value is checked after
            // trimming or as blank.
            Assert.Equal("Invalid value for user_name", Register(f, " ", "secret")[0]);
            Assert.Equal("Invalid value for password", Register(f, "newuser", "")[0]);
            Test_Data.Use_Stand_In_Servers();
            Assert.Contains("Unable to authenticate user", Register(f, "newuser", "secret"));
            // Free_Port returns a port that was just released, so nothing is listening there and
            // the connection attempt fails.
            Test_Data.Set_Server("landatia_com_belrifen_bridge3_bridge3", "http://127.0.0.1:" + Test_Data.Free_Port() + "/Main.asmx");
            Assert.Contains("Connection unavailable", Register(f, "newuser", "secret"));
            f.Close();
            // No attempt succeeded, so the device is still flagged as needing registration.
            Assert.True(Program.app_state.registration_required_flag);
        }

        static List<string> Check(zalvira_settings f, string box, string password)
        {
            CheckBox c = Control_Of<CheckBox>(f, box);
            // Flipping the box by hand first, then calling its click handler with the box as
            // sender, mirrors what a user's click does.
            c.Checked = !c.Checked;
            return Answering("OK", () => typeof(zalvira_settings).GetMethod(box + "_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { c, EventArgs.Empty }), password);
        }

        [Fact]
        public void Settings_Show_Change_And_Save_And_Employee_Mode_Is_Locked_By_Its_Password()
        {
            Set_Up().expert_mode_flag = true;
            zalvira_settings f = new zalvira_settings();
            f.Show();
            Assert.True(Control_Of<CheckBox>(f, "expert_mode_check").Checked);
            Assert.True(Control_Of<CheckBox>(f, "us_amazon_marketplace_check").Checked);
            Control_Of<CheckBox>(f, "expert_mode_check").Checked = false;
            // Checking the UK marketplace must uncheck the US one, so only one marketplace is
            // selected at a time.
            Check(f, "uk_amazon_marketplace_check", null);
            Assert.False(Control_Of<CheckBox>(f, "us_amazon_marketplace_check").Checked);

            // Turning employee mode on with the right password shows no message and saves at once,
            // before the form closes.
            Assert.Empty(Check(f, "employee_mode_check", "4321"));
            Assert.True(appstate.Load_State().employee_mode_enabled_flag);
            // In employee mode a price is shown as dots instead of its amount.
            Assert.Equal("...", melnenix.convert_price_as_string(1000, true, "uk", Program.app_state.employee_mode_enabled_flag));
            // Turning it off with the wrong password shows one message and leaves the box checked.
            Assert.Equal("Invalid password to unlock \"Employee\" mode.", Check(f, "employee_mode_check", "1234").Single());
            Assert.True(Control_Of<CheckBox>(f, "employee_mode_check").Checked);
            f.Close();
            appstate saved = appstate.Load_State();
            // Closing saves all three changes: expert mode off, marketplace uk, employee mode
            // still on.
            Assert.Equal(new object[] { false, "uk", true }, new object[] { saved.expert_mode_flag, saved.amazon_marketplace_name, saved.employee_mode_enabled_flag });

            f = new zalvira_settings();
            f.Show();
            // On a fresh form the right password turns employee mode off again.
            Assert.Empty(Check(f, "employee_mode_check", "4321"));
            f.Close();
            Assert.False(appstate.Load_State().employee_mode_enabled_flag);
        }

        [Fact]
        public void Data_Location_Lists_This_Machines_Folders_And_Takes_A_Writable_One()
        {
            string old = Set_Up().db_location;
            // A file in the old folder shows whether the move to a new location empties it.
            File.WriteAllText(Path.Combine(old, "old.db"), "");
            data_path f = new data_path();
            f.Show();
            TreeView tree = Control_Of<TreeView>(f, "main_path_tree");
            // The tree fills after the form is shown, so the test pumps messages for up to about 5
            // seconds until nodes appear.
            for (int i = 0; i < 500 && tree.Nodes.Count == 0; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            TextBox field = Control_Of<TextBox>(f, "location_field");
            // Setting SelectedNode from code counts as no user action, so the location field keeps
            // the old path.
            tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "/tmp"); // not the user's pick
            Assert.Equal(old, field.Text);
            // Raising AfterSelect with a mouse action is what makes the form copy the node's path
            // into the field.
            typeof(TreeView).GetMethod("OnAfterSelect", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tree, new object[] { new TreeViewEventArgs(tree.SelectedNode, TreeViewAction.ByMouse) });
            Assert.Equal("/tmp", field.Text);
            Assert.Equal("Change Path To:\n/tmp", Answering("Yes", f.Close).Single());
            Assert.Equal("/tmp", appstate.Load_State().db_location);
            // After the change the old folder no longer holds its database files.
            Assert.False(File.Exists(Path.Combine(old, "old.db")));
            // A folder where files cannot be written fails the location test.
            Assert.False(f.Test_DB_Location("/proc"));
        }

        [Fact]
        public void Install_SocketScan_Asks_Then_Writes_Its_Cab_And_Hands_It_To_The_System()
        {
            string dir = Set_Up().db_location;
            // Answering No must write nothing, so no CAB file appears in the data folder.
            Assert.StartsWith("SocketScan software", Answering("No", () => Click("install_socket_scan_menu_Click")).Single());
            Assert.Empty(Directory.GetFiles(dir, "*.CAB"));
            bool written = false;
            // The watcher sees the CAB being written even if something opens and removes it right
            // away, which File.Exists could miss.
            using (FileSystemWatcher watcher = new FileSystemWatcher(dir, "SocketScan.PPC2003ARMV4.CAB"))
            {
                watcher.Changed += delegate { written = true; };
                watcher.EnableRaisingEvents = true;
                // Only the question is shown, whether or not a program here opens (and then deletes) the CAB.
                Assert.Single(Answering("Yes", () => Click("install_socket_scan_menu_Click")));
                // Waits up to 5 seconds for the write to be seen.
                for (int i = 0; i < 50 && !written; i++) Thread.Sleep(100);
            }
            Assert.True(written);
        }
    }
}
