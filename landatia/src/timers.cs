/*
 * Runs the application's periodic work on Windows Forms timers, all held in static fields and
 * driven from the UI thread: keeping the idle timer reset, a one-shot startup registration and
 * version check, battery polling, database record counts, panel slide and flash animations, and a
 * daily scheduled data download. Initialize_Timers attaches every handler and starts four timers
 * at once; the other four stay off until their Toggle_ or Force_ methods turn them on. Handlers
 * change their own Interval as they go, so a timer's period depends on what it last did. Most
 * handlers read and write shared state through Program.app_state and Program.main_form_ptr.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using Timer = System.Windows.Forms.Timer;

namespace landatia
{
    public static class timers
    {
        public static bool show_site_panel_flag = false;
        /// <summary>
        /// Sets the slide direction read by Move_Manual_Tab_Panel: true snaps the panel to the
        /// keyboard position, false slides it back to top 1.
        /// </summary>
        public static bool show_manual_panel_keyboard_flag = true;
        public static string last_checked_data = "";
        public static bool show_trigger_panel_falg = false;
        /// <summary>
        /// Pixel positions for the pricing panel slide; the current value is stepped toward the
        /// target on each tick of pricing_pannel_moving_timer.
        /// </summary>
        public static int pricing_panel_target_possition = 0;
        public static int pricing_panel_current_possition = 0;

        public static Timer idle_reset_timer = new Timer();
        public static Timer registration_timer = new Timer();
        public static Timer battery_power_timer = new Timer();

        public static Timer db_check_timer = new Timer();
        
        public static Timer manual_tab_panel_moving_timer = new Timer();
        public static Timer manual_flashing_code_timer = new Timer();
        public static Timer automatic_updates_timer = new Timer();
        public static Timer pricing_pannel_moving_timer = new Timer();


        /// <summary>
        /// Each call adds one more handler to every timer, so a second call would make each tick
        /// run its handler twice.
        /// </summary>
        public static void Initialize_Timers()
        {
            try
            {
                idle_reset_timer.Tick += new EventHandler(Reset_Idle_Timeout);
                idle_reset_timer.Interval = 30 * 1000;
                // The idle, registration, battery and database timers start here; the rest wait
                // for their Toggle_ or Force_ methods.
                idle_reset_timer.Enabled = true;

                registration_timer.Tick += new EventHandler(Check_Startup_Settings);
                registration_timer.Interval = 5 * 1000;
                registration_timer.Enabled = true;

                battery_power_timer.Tick += new EventHandler(Update_Power_Level);
                battery_power_timer.Interval = 1 * 1000;
                battery_power_timer.Enabled = true;

                db_check_timer.Tick += new EventHandler(Check_Database_Files_Timer);
                db_check_timer.Interval = 1 * 1000;
                db_check_timer.Enabled = true;

                manual_tab_panel_moving_timer.Tick += new EventHandler(Move_Manual_Tab_Panel);
                manual_tab_panel_moving_timer.Interval = 100;
                manual_tab_panel_moving_timer.Enabled = false;

                manual_flashing_code_timer.Tick += new EventHandler(Flash_Manual_Timer);
                manual_flashing_code_timer.Interval = 500;
                manual_flashing_code_timer.Enabled = false;

                automatic_updates_timer.Tick += new EventHandler(Automatic_Updates_Timer);
                automatic_updates_timer.Interval = 1 * 1000;
                automatic_updates_timer.Enabled = false;

                pricing_pannel_moving_timer.Tick += new EventHandler(Pricing_Panel_Moving_Timer);
                // This interval is replaced with 1 ms by Toggle_Pricing_Panel_Timer before the
                // timer is ever enabled.
                pricing_pannel_moving_timer.Interval = 1 * 1000;
                pricing_pannel_moving_timer.Enabled = false;

            }
            catch (Exception)
            {
            }
        }

        public static void Shutdown_Timers()
        {
            try
            {
                idle_reset_timer.Dispose();
                registration_timer.Dispose();
                battery_power_timer.Dispose();
                manual_tab_panel_moving_timer.Dispose();
                manual_flashing_code_timer.Dispose();
                automatic_updates_timer.Dispose();
                pricing_pannel_moving_timer.Dispose();
                db_check_timer.Dispose();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Pauses or resumes the battery and database polling together.
        /// </summary>
        public static void Enable_Data_Monitoring_Timers(bool flag)
        {
            try
            {
                battery_power_timer.Enabled = flag;
                db_check_timer.Enabled = flag;
            }
            catch
            {
            }
        }

        public static void Reset_Idle_Timeout(Object myObject, EventArgs myEventArgs)
        {
            nativeapi.SystemIdleTimerReset();
        }

        public static void Toggle_Manual_Tab_Panel(bool visible_flag)
        {
            show_manual_panel_keyboard_flag = visible_flag;
            // Move_Manual_Tab_Panel turns this timer back off once the panel reaches its end
            // position.
            manual_tab_panel_moving_timer.Enabled = true;
        }

        /// <summary>
        /// Runs once, 5 seconds after start; it re-arms itself only after resetting the stored
        /// state, so the checks then run again against the new state.
        /// </summary>
        public static void Check_Startup_Settings(Object myObject, EventArgs myEventArgs)
        {
            // Turned off before any MessageBox, because the box keeps pumping messages and a
            // running timer would call this handler again underneath it.
            registration_timer.Enabled = false;

            Program.app_state.Check_If_All_Required_Files_Are_Present();

            if ((Program.app_state.device_id != nativeapi.GetDeviceID()) && !Program.app_state.registration_required_flag && double.Parse("3.22", System.Globalization.CultureInfo.InvariantCulture) > 3.21)
            {
                Track_Works.Launch(true, "DeviceID Missmatch");
                // The stored state is replaced by a fresh appstate and saved before the timer is
                // re-armed, so the next pass sees the new state.
                Program.app_state = new appstate();
                Program.app_state.Save_State();
                registration_timer.Enabled = true;

                return;
            }

            if (Program.app_state.registration_required_flag)
            {
                Track_Works.Launch(Program.app_state.registration_required_flag, "Register Message");
                MessageBox.Show("Please register software.\nClick File->Register", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;

            }

            // A state that claims registration without any stored credentials is reset in the same
            // way as a device ID mismatch.
            if (!Program.app_state.registration_required_flag && (Program.app_state.encrypted_credentials.Length == 0))
            {
                Track_Works.Launch(true, "Hacking Attempt");
                Program.app_state = new appstate();
                Program.app_state.Save_State();
                registration_timer.Enabled = true;

                return;
            }

            // When the saved build differs from "3.22", the version is written first and the
            // trigger list rebuilt, so the upgrade runs only once; any exception in this block is
            // swallowed.
            if (Program.app_state.disk_application_build_version != "3.22")
            {
                try
                {
                    Program.app_state.disk_application_build_version = "3.22";
                    Program.app_state.trigger_list.Initialize_Trigger_List();

                    Program.main_form_ptr.Load_Pricing_Catalog_Combobox();    // Need this to load SKU correctly into combo box
                    Program.app_state.Save_State();

                    if (MessageBox.Show("Application update was successful.  This software version contains Multiple Trigger Points feature that changes how triggering is performed. Please familiarize yourself with new features before deploying software in production environment. Would you like to perform data update now?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        Program.main_form_ptr.Show_Account_Tab();
                        threads.Launch_Account_Tab_Data_Download_Operation(true);
                    }

                }
                catch
                {
                }
            }
        }

        public static void Update_Power_Level(Object myObject, EventArgs myEventArgs)
        {
            // The first reading comes 1 second after start, and every later one 5 minutes apart.
            battery_power_timer.Interval = 5 * 60 * 1000;  // 5 Minutes
            Program.app_state.power_level = nativeapi.Get_Percent_Main_Power_Remaining();
            Program.main_form_ptr.Set_Power();
        }

        /// <summary>
        /// Sets a 10 ms interval so Check_Database_Files_Timer runs almost at once rather than
        /// after a full second.
        /// </summary>
        public static void Force_Database_Files_Check()
        {
            // The account jobs call this from their worker threads; a timer enabled there would
            // never tick, so it is enabled on the main form's thread.
            if (Program.main_form_ptr.InvokeRequired)
            {
                Program.main_form_ptr.BeginInvoke(new System.Windows.Forms.MethodInvoker(Force_Database_Files_Check));
                return;
            }
            db_check_timer.Interval = 10;
            db_check_timer.Enabled = true;
        }

        /// <summary>
        /// Polls every second while an account operation is busy or the database returns -1, then
        /// shows the totals and timestamp and stops; the re-arm lines also put back the 1 s
        /// interval after a forced 10 ms check.
        /// </summary>
        public static void Check_Database_Files_Timer(Object myObject, EventArgs myEventArgs)
        {
            if (Program.app_state.busy_account_operation)
            {
                Program.main_form_ptr.Update_Total_Record_Controls(false, -1, "Busy, Please Wait");
                db_check_timer.Interval = 1 * 1000;
                db_check_timer.Enabled = true;
                return;
            }

            int total_records = melnenix.check_db_integrity_and_get_total_records(
            Program.app_state.db_location,
            Program.app_state.ean_pricing_path,
            Program.app_state.ean_index_path,
            Program.app_state.upc_pricing_path,
            Program.app_state.upc_index_path);

            if (total_records == -1)
            {
                Program.main_form_ptr.Update_Total_Record_Controls(false, total_records, "DB Unavailable");
                db_check_timer.Interval = 1 * 1000;
                db_check_timer.Enabled = true;

                return;
            }

            Program.main_form_ptr.Update_Total_Record_Controls(true, total_records, Program.app_state.downloaded_data_time_stamp);

            db_check_timer.Enabled = false;
        }

        public static void Move_Manual_Tab_Panel(Object myObject, EventArgs myEventArgs)
        {
            if (show_manual_panel_keyboard_flag)
            {
                // Shown means the panel jumps straight to the header offset in one tick, with no
                // slide.
                Program.main_form_ptr.Set_Manual_Tab_Panel_Position(-Program.main_form_ptr.manual_key_header.Top + 1);
                manual_tab_panel_moving_timer.Enabled = false;
            }
            else
            {
                // Hiding eases the panel down by a third of its remaining distance each 100 ms
                // tick, at least 1 pixel; from Top -90 the steps are -60, -40, -27, -18 and so on,
                // until the new top reaches 1 and the timer stops.
                int slide_increment = (System.Math.Abs(Program.main_form_ptr.manual_panel.Top)) / 3;

                if (slide_increment < 1) slide_increment = 1;

                int new_top = (int)Program.main_form_ptr.manual_panel.Top + slide_increment;

                if (new_top >= 1)
                {
                    new_top = 1;
                    manual_tab_panel_moving_timer.Enabled = false;
                }

                Program.main_form_ptr.Set_Manual_Tab_Panel_Position(new_top);
            }
            // Lets the form handle queued messages, including repaints, so each step shows before
            // the next tick.
            System.Windows.Forms.Application.DoEvents();
        }

        public static void Flash_Manual_Timer(Object myObject, EventArgs myEventArgs)
        {
            try
            {
                // Alternates red and black every 500 ms; any colour other than black turns black.
                if (Program.main_form_ptr.manual_code.ForeColor == System.Drawing.Color.Black)
                {
                    Program.main_form_ptr.manual_code.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    Program.main_form_ptr.manual_code.ForeColor = System.Drawing.Color.Black;
                }
            }
            catch
            {
            }
        }

        public static void Toggle_Manual_Tab_Code_Flasher(bool flag)
        {
            try
            {
                manual_flashing_code_timer.Enabled = flag;
                // Resetting to black means flashing always stops on black and restarts from black.
                Program.main_form_ptr.manual_code.ForeColor = System.Drawing.Color.Black;
            }
            catch
            {
            }
        }

        public static void Toggle_Automatic_Updates_Timer(bool flag)
        {
            // The first tick comes 10 seconds after enabling; the handler then sets the real wait
            // until the scheduled time.
            automatic_updates_timer.Interval = 10 * 1000;
            automatic_updates_timer.Enabled = flag;
        }

        /// <summary>
        /// Waits until about 10 seconds before the daily automatic_update_time, then, if the
        /// account tab is shown and not busy, starts a download on a worker thread and sets the
        /// next tick 24 hours away.
        /// </summary>
        public static void Automatic_Updates_Timer(Object myObject, EventArgs myEventArgs)
        {
            try
            {
                
                if (!Program.app_state.enable_automatic_data_updates_check)
                {
                    automatic_updates_timer.Enabled = false;
                    return;
                }
                
                long timer_interval = -1;

                DateTime now = System.DateTime.Now;
                // A time-only string is given today's date, so diff is negative once today's time
                // has passed.
                DateTime scheduled_update_time = Convert.ToDateTime(Program.app_state.automatic_update_time, System.Globalization.CultureInfo.InvariantCulture);
                System.TimeSpan diff;
                diff = scheduled_update_time.Subtract(now); // get the difference between the two dates
                diff.Duration();

                // A past time is rolled to tomorrow: with a 02:00 schedule at 23:00, diff is -21
                // h, so 24 h - 21 h = 3 h, less 10 s, which gives 10,790,000 ms.
                if (diff.Hours < 0 || diff.Minutes < 0 || diff.Seconds < 0)
                {
                    TimeSpan final = new TimeSpan(24, 0, 0);
                    diff = diff.Duration();
                    diff = final.Subtract(diff);
                    timer_interval = (long)diff.TotalMilliseconds - 10000;  // Fire 10 seconds before..
                }
                else
                {
                    timer_interval = (long)diff.TotalMilliseconds - 10000;  // Fire 10 seconds before
                }

                if (timer_interval < 0)
                {
                    timer_interval = 0;
                }

                // Waits longer than 10 s are slept out in a single tick. A schedule 0 to 10 s away
                // clamps to 0 and falls through to the download.
                if (timer_interval > 10000)
                {
                    automatic_updates_timer.Interval = (int)timer_interval;
                    return;
                }

                // If the tab is hidden or busy, the interval is left unchanged, so the check
                // repeats on the next tick.
                if (Program.main_form_ptr.Is_Account_Tab_Visible() && !Program.app_state.busy_account_operation)
                {
                    automatic_updates_timer.Interval = 24 * 60 * 60 * 1000;  // 24 Hours in mSec
                    com.belrifen.bridge3.bridge3 server = new com.belrifen.bridge3.bridge3();
                    System.Net.ServicePointManager.DefaultConnectionLimit = 2;
                    System.Net.ServicePointManager.Expect100Continue = true;
                    System.Net.ServicePointManager.CertificatePolicy = new MyPolicy();
                    Uri uri = new Uri(server.Url);
                    System.Net.ServicePointManager.FindServicePoint(uri);

                    // The server is tried on a worker thread, so the minute between tries does not
                    // freeze the window.
                    Thread check_thread = new Thread(delegate()
                    {
                        // Up to 10 tries, 1 minute apart; a failing Is_Server_Running call throws
                        // and skips to the sleep, while the first success starts the download and
                        // ends the loop.
                        for (int i = 0; i < 10; i++)
                        {

                            try
                            {
                                server.Is_Server_Running();

                                if (!Program.app_state.disable_voice_prompts_flag)
                                {
                                    Voice_Queue_Class.Flush_Command_Queue();
                                    Voice_Queue_Class.Play_Sound("auto.wav");
                                    Voice_Queue_Class.Play_Sound("download.wav");
                                }
                                threads.Launch_Account_Tab_Data_Download_Operation(false);
                                break;

                            }
                            catch
                            {
                            }
                            Thread.Sleep(60 * 1000);
                        }
                    });
                    // A background thread does not keep the process alive at exit if it is still
                    // sleeping between tries.
                    check_thread.IsBackground = true;
                    check_thread.Start();
                }

            }
            catch
            {
            }
        }

        public static void Toggle_Pricing_Panel_Timer(bool flag, panel_positions possition)
        {
            pricing_panel_target_possition = (int)possition;
            pricing_panel_current_possition = Program.main_form_ptr.Get_Price_Tab_Pricing_Panel_Position();
            // Returns at once when the panel already sits at the target, leaving the timer as it
            // was.
            if (pricing_panel_target_possition == pricing_panel_current_possition) return;

            // Trigger controls are shown only when the panel is headed for the NOF position, and
            // hidden for every other target.
            if (possition == panel_positions.NOF)
            {
                Program.main_form_ptr.Toggle_Trigger_Controls_Visibility(true);
            }
            else
            {
                Program.main_form_ptr.Toggle_Trigger_Controls_Visibility(false);
            }


            pricing_pannel_moving_timer.Interval = 1;
            pricing_pannel_moving_timer.Enabled = flag;
        }

        public static void Pricing_Panel_Moving_Timer(Object myObject, EventArgs myEventArgs)
        {
            try
            {
                int interval = 0;
                int interval_divisor = 3;
                // Each tick moves a third of the remaining distance, at least 1 pixel, so it lands
                // exactly on the target; from 0 toward 90 the positions are 30, 50, 63, 72, 78,
                // and so on.
                if (pricing_panel_target_possition > pricing_panel_current_possition)
                {
                    interval = pricing_panel_target_possition - pricing_panel_current_possition;

                    interval /= interval_divisor;
                    if (interval < 1) interval = 1;
                    pricing_panel_current_possition += interval;
                }
                else
                {
                    interval = pricing_panel_current_possition - pricing_panel_target_possition;
                    
                    interval /= interval_divisor;
                    if (interval < 1) interval = 1;
                    pricing_panel_current_possition -= interval;

                }

                Program.main_form_ptr.Set_Price_Tab_Pricing_Panel_Position(pricing_panel_current_possition);


                if (pricing_panel_current_possition == pricing_panel_target_possition)
                {
                    Toggle_Pricing_Panel_Timer(false, panel_positions.NOF);
                }
            }
            catch
            {
            }

        }
    }
}
