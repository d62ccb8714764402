/*
 * Collects a user name, password and optional info text, checks them on the UI thread, then runs a
 * worker thread that uses a bridge3 client to check the server, authenticate, confirm the account
 * is active and register this device's ID. The worker never touches controls directly; it reports
 * through four helpers that re-run themselves on the UI thread via Invoke when called from another
 * thread. The entered values reach the worker through static fields, so they are set before the
 * thread starts. On success the worker stores encrypted credentials, rebuilds local lists in
 * Program.app_state, saves that state and closes the form; on each failure it writes status lines
 * and re-enables the inputs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using Xceed.Compression;
using Xceed.Zip;
using Xceed.FileSystem;
using System.Threading;
using System.Diagnostics;
using landatia.com.belrifen.bridge3;
using System.Data.Common; 
using System.Net;

namespace landatia
{
	/// <summary>
	/// Registration form; its status tree is the only feedback channel, filled both by the click
	/// handler and by the worker thread.
	/// </summary>
	public class registration : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox user_name_field;
		private System.Windows.Forms.TextBox password_field;
		private Microsoft.WindowsCE.Forms.InputPanel registration_input_keyboard;
		private System.Windows.Forms.MainMenu registration_menu;
		private System.Windows.Forms.Button register_button;
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// Non-null only while a registration attempt is running; registration_Closing reads it to
		/// decide whether closing must first ask the user and abort the worker.
		/// </summary>
		private Thread registration_thread;
		private System.Windows.Forms.TreeView registration_status_list;



		//delegates used for thread safe form access
        //---
        public delegate void Update_Status_Window_Delegate(string msg);
        public delegate void Clear_Status_Window_Delegate();
        public delegate void Close_Registration_Form_Delegate();
        public delegate void Toggle_Controls_Delegate(bool flag);
        //---


        public bool registration_successful=false;
        /// <summary>
        /// Set by register_button_Click just before the worker starts and read by
        /// Registration_Thread, so the worker never reads the text boxes from its own thread.
        /// </summary>
        public static string user_name;
        /// <summary>
        /// Hidden text box used only as a focus target: registration_Click moves focus here so the
        /// visible text fields lose focus.
        /// </summary>
        private TextBox cap_box;

        private TextBox info_field;
        private Label label4;
        public static string user_pass;
        public static string user_info;
		
		/// <summary>
		/// Builds the controls and wires every event handler below through InitializeComponent.
		/// </summary>
		public registration()
		{
			InitializeComponent();
		}


        /// <summary>
        /// From the worker thread, InvokeRequired is true, so the same method is queued on the UI
        /// thread with msg and Invoke blocks until the node is added. Any exception, such as Invoke
        /// on a form that is already disposed, is caught and the line is dropped.
        /// </summary>
        public void Update_Status_Window(string msg)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    Update_Status_Window_Delegate d = new Update_Status_Window_Delegate(Update_Status_Window);
                    this.Invoke(d, new object[] { msg });
                    return;
                }

                registration_status_list.Nodes.Add(msg);
                return;
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Unlike Update_Status_Window, the Invoke call sits outside the try, so an exception from
        /// marshalling reaches the caller; in Registration_Thread that lands in its outer catch.
        /// </summary>
        public void Clear_Status_Window()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Clear_Status_Window_Delegate(this.Clear_Status_Window));
                return;
            }

            try
            {
                registration_status_list.Nodes.Clear();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Close runs on the UI thread and raises registration_Closing, which prompts only while
        /// registration_thread is still set.
        /// </summary>
        public void Close_Registration_Form()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Close_Registration_Form_Delegate(this.Close_Registration_Form));
                return;
            }

            try
            {
                this.Close();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Called with false before any work so a second Register click cannot start another
        /// attempt, and with true on every failure path so the user can retry; the success path
        /// leaves them disabled because the form closes.
        /// </summary>
        public void Toggle_Controls(bool flag) 
        {
            try
            {
                if (this.InvokeRequired)
                {
                    Toggle_Controls_Delegate d = new Toggle_Controls_Delegate(this.Toggle_Controls);
                    this.Invoke(d, new object[] { flag });
                    return;
                } 

                register_button.Enabled = flag;
                user_name_field.Enabled = flag;
                password_field.Enabled = flag;
                info_field.Enabled = flag;
                return;
            }
            catch (Exception) { return; }
        }

		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.user_name_field = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.password_field = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.registration_input_keyboard = new Microsoft.WindowsCE.Forms.InputPanel();
            this.registration_menu = new System.Windows.Forms.MainMenu();
            this.register_button = new System.Windows.Forms.Button();
            this.registration_status_list = new System.Windows.Forms.TreeView();
            this.cap_box = new System.Windows.Forms.TextBox();
            this.info_field = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // user_name_field
            // 
            this.user_name_field.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.user_name_field.Location = new System.Drawing.Point(3, 16);
            this.user_name_field.MaxLength = 255;
            this.user_name_field.Name = "user_name_field";
            this.user_name_field.Size = new System.Drawing.Size(115, 19);
            this.user_name_field.TabIndex = 4;
            this.user_name_field.LostFocus += new System.EventHandler(this.user_name_field_LostFocus);
            this.user_name_field.GotFocus += new System.EventHandler(this.user_name_field_GotFocus);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(125)))), ((int)(((byte)(0)))));
            this.label1.Location = new System.Drawing.Point(4, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 13);
            this.label1.Text = "User Name";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(125)))), ((int)(((byte)(0)))));
            this.label2.Location = new System.Drawing.Point(122, 1);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(115, 12);
            this.label2.Text = "Password ";
            // 
            // password_field
            // 
            this.password_field.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.password_field.Location = new System.Drawing.Point(122, 16);
            this.password_field.MaxLength = 255;
            this.password_field.Name = "password_field";
            this.password_field.Size = new System.Drawing.Size(115, 19);
            this.password_field.TabIndex = 6;
            this.password_field.LostFocus += new System.EventHandler(this.password_field_LostFocus);
            this.password_field.GotFocus += new System.EventHandler(this.password_field_GotFocus);
            this.password_field.TextChanged += new System.EventHandler(this.password_field_TextChanged);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(125)))), ((int)(((byte)(0)))));
            this.label3.Location = new System.Drawing.Point(3, 102);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(224, 14);
            this.label3.Text = "Registration Status";
            // 
            // register_button
            // 
            this.register_button.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.register_button.ForeColor = System.Drawing.Color.Black;
            this.register_button.Location = new System.Drawing.Point(174, 81);
            this.register_button.Name = "register_button";
            this.register_button.Size = new System.Drawing.Size(63, 21);
            this.register_button.TabIndex = 0;
            this.register_button.Text = "Register";
            this.register_button.Click += new System.EventHandler(this.register_button_Click);
            // 
            // registration_status_list
            // 
            this.registration_status_list.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.registration_status_list.Location = new System.Drawing.Point(3, 116);
            this.registration_status_list.Name = "registration_status_list";
            this.registration_status_list.ShowLines = false;
            this.registration_status_list.ShowRootLines = false;
            this.registration_status_list.Size = new System.Drawing.Size(234, 149);
            this.registration_status_list.TabIndex = 8;
            // 
            // cap_box
            // 
            this.cap_box.Location = new System.Drawing.Point(112, 81);
            this.cap_box.Name = "cap_box";
            this.cap_box.Size = new System.Drawing.Size(54, 21);
            this.cap_box.TabIndex = 12;
            this.cap_box.Text = "cap text";
            this.cap_box.Visible = false;
            // 
            // info_field
            // 
            this.info_field.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.info_field.Location = new System.Drawing.Point(3, 51);
            this.info_field.MaxLength = 255;
            this.info_field.Name = "info_field";
            this.info_field.Size = new System.Drawing.Size(234, 19);
            this.info_field.TabIndex = 16;
            this.info_field.Text = "your-email@fill-in-domain.com";
            this.info_field.LostFocus += new System.EventHandler(this.info_field_LostFocus);
            this.info_field.GotFocus += new System.EventHandler(this.info_field_GotFocus);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(125)))), ((int)(((byte)(0)))));
            this.label4.Location = new System.Drawing.Point(3, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(234, 12);
            this.label4.Text = "Info (Optional)";
            // 
            // registration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(242, 270);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.info_field);
            this.Controls.Add(this.cap_box);
            this.Controls.Add(this.registration_status_list);
            this.Controls.Add(this.register_button);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.user_name_field);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.password_field);
            this.Controls.Add(this.label3);
            this.Menu = this.registration_menu;
            this.Name = "registration";
            this.Text = ".registration form.";
            this.Closed += new System.EventHandler(this.registration_Closed);
            this.Click += new System.EventHandler(this.registration_Click);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.registration_Closing);
            this.GotFocus += new System.EventHandler(this.registration_GotFocus);
            this.ResumeLayout(false);
        }
		#endregion


		/// <summary>
		/// Runs on the UI thread: validates the input, copies it into the static fields, then hands
		/// the network work to a new thread so the form stays responsive.
		/// </summary>
		private void register_button_Click(object sender, System.EventArgs e)
		{
            this.Toggle_Controls(false);

            // Trimmed values are written back into the boxes, so the user sees exactly what will
            // be checked and sent.
            this.user_name_field.Text = this.user_name_field.Text.Trim();
            this.password_field.Text = this.password_field.Text.Trim();
            this.info_field.Text = this.info_field.Text.Trim();

            this.Clear_Status_Window();
          
            
            // Length is tested after trimming, so an entry of only spaces becomes empty and is
            // rejected; accepted values are 1 to 255 characters.
            if ( user_name_field.Text.Length > 255  ||  user_name_field.Text.Length==0)
			{
				Update_Status_Window("Invalid value for user_name");
                Update_Status_Window("Check username and password");
                Update_Status_Window("Try again");
                this.Toggle_Controls(true);
				return;			
			}

            if (password_field.Text.Length > 255 || password_field.Text.Length == 0)
			{
				Update_Status_Window("Invalid value for password");
                Update_Status_Window("Check username and password");
                Update_Status_Window("Try again");
                this.Toggle_Controls(true); 
				return;
			}

            // These statics are the worker's only input, so they must be assigned before Start
            // below.
            registration.user_name = user_name_field.Text;
            registration.user_pass = password_field.Text;
            // Apostrophes in the optional info are replaced with backticks, for example "it's"
            // becomes "it`s", before it is passed to Register_Device2.
            registration.user_info = info_field.Text.Replace("'", "`");
         
            // Hides the on-screen keyboard before the worker runs.
            this.registration_input_keyboard.Enabled = false;
            // Kept in a field so registration_Closing can detect an attempt in progress and abort
            // it.
            this.registration_thread = new Thread(new ThreadStart(this.Registration_Thread));
            this.registration_thread.Start();
        }



        /// <summary>
        /// Worker body. Each step must succeed before the next: server reachable, non-empty device
        /// ID, valid session hash, active account, non-null secret key, and the key read back for
        /// the device matching it. Only then is local state rebuilt and saved. Each early return
        /// re-enables the controls, and the finally clears registration_thread on every exit.
        /// </summary>
        public void Registration_Thread()
        {
            try
            {

                this.Toggle_Controls(false);
                this.Clear_Status_Window();
                Update_Status_Window("Registering user: " + registration.user_name);
                Update_Status_Window("Please wait");
                // ServicePointManager settings are process-wide, so they also apply to every later
                // request made anywhere in the application.
                System.Net.ServicePointManager.DefaultConnectionLimit = 2;
                System.Net.ServicePointManager.Expect100Continue = true;
                bridge3 s = new bridge3();
                s.Timeout = 600000; // 10 minutes

                try
                {
                    Update_Status_Window("Checking connection with server");
                    // Any exception from this call counts as no connection; the message is shown
                    // and the attempt ends before the device ID is read.
                    s.Is_Server_Running();
                    Update_Status_Window("Connection to server is ready");
                }
                catch (Exception s_ex)
                {
                    Update_Status_Window(s_ex.Message);
                    Update_Status_Window("Connection unavailable");
                    Update_Status_Window("Check internet connection settings");
                    Update_Status_Window("Try again");
                    Voice_Queue_Class.Gentle_Record_Present_But_Doesnt_Meet_Trigger_Criteria_Error();
                    this.Toggle_Controls(true);
                    return;
                }

                // A null or empty ID means the device cannot be registered, so the attempt stops
                // here.
                string device_id = nativeapi.GetDeviceID();

                if (device_id == null || device_id.Length == 0)
                {
                    Update_Status_Window("Unable to get device ID");
                    Update_Status_Window("Unsupported PDA device");
                    Update_Status_Window("Contact info@pricer-support.example");
                    Voice_Queue_Class.Gentle_Record_Present_But_Doesnt_Meet_Trigger_Criteria_Error();
                    try
                    {
                        // Remote logging is wrapped in an empty catch so that a logging failure
                        // cannot replace the message already shown to the user.
                        s.Write_Down_Client_Device_Action_History(registration.user_name, "User:" + registration.user_name + " Unable to get device id current software version:3.22");
                    }
                    catch { }
                    this.Toggle_Controls(true);
                    return;
                }

                Update_Status_Window("Authenticating client");
                // The returned hash is not checked locally; its validity is decided by the server
                // through Is_Session_Hash_Valid, and the same hash is then used for the account
                // and registration calls.
                string session_hash = s.Authenticate_Client(registration.user_name,registration.user_pass, "Registering: " + registration.user_name);
                
                if (!s.Is_Session_Hash_Valid(session_hash))
                {
                    Update_Status_Window("Unable to authenticate user");
                    Update_Status_Window("Check Username/Password");
                    Update_Status_Window("Contact info@pricer-support.example");
                    Voice_Queue_Class.Gentle_Record_Present_But_Doesnt_Meet_Trigger_Criteria_Error();
                    try
                    {
                        s.Write_Down_Client_Device_Action_History(
                            registration.user_name, 
                            "User:" + registration.user_name + " Unable to authenticate user. current software version:3.22");
                    }
                    catch { }
                    this.Toggle_Controls(true);
                    return;
                }

                if (!s.Is_User_Account_Active(session_hash))
                {
                    Update_Status_Window("Account:" + registration.user_name + " is inactive");
                    Update_Status_Window("Contact info@pricer-support.example");
                    Voice_Queue_Class.Gentle_Record_Present_But_Doesnt_Meet_Trigger_Criteria_Error();
                    try
                    {
                        s.Write_Down_Client_Device_Action_History(registration.user_name, "User:" + registration.user_name + " attempted to register but his account is inactive User`s current software version:3.22");
                    }
                    catch { }
                    this.Toggle_Controls(true);
                    return;
                }

                Update_Status_Window("Registering device");
                // A null key is the only failure signal tested here; any non-null string continues
                // to the read-back check.
                string secret_key = s.Register_Device2(session_hash, device_id, registration.user_info, "3.22");
                if (secret_key == null)
                {
                    Update_Status_Window("Registration failed");
                    Update_Status_Window("Check username and password");
                    Update_Status_Window("Try again");
                    Voice_Queue_Class.Gentle_Record_Present_But_Doesnt_Meet_Trigger_Criteria_Error();
                    try
                    {
                        s.Write_Down_Client_Device_Action_History(registration.user_name, "User:" + registration.user_name + " (secret_key == null) returned by Register_Device. Device id:" + device_id + " current software version:");
                    }
                    catch { }
                    this.Toggle_Controls(true);
                    return;
                }

                //
                // test to make sure that the device is the device that we just registered
                //
                string chk_secret_key = s.Get_Security_Key2(device_id);

                // String != compares values, so any difference between the two keys, including a
                // null returned by Get_Security_Key2, takes this branch.
                if (chk_secret_key != secret_key)
                {
                    Update_Status_Window("Unable to register device");
                    Update_Status_Window("Account already registered to another device");
                    Update_Status_Window("Contact info@pricer-support.example");
                    Voice_Queue_Class.Gentle_Record_Present_But_Doesnt_Meet_Trigger_Criteria_Error();
                    try
                    {
                        s.Write_Down_Client_Device_Action_History(registration.user_name, "User:" + registration.user_name+" attempted to register device to an account that is already registed to another device. Device id:" + device_id + " current software version:3.22");
                    }
                    catch { }
                    this.Toggle_Controls(true);
                    return;
                }


                // The encrypted credentials are kept in the shared application state and persisted
                // by Save_State further down.
                Program.app_state.encrypted_credentials = s.Encrypt_User_Credentials(
                    secret_key,
                    secret_key,
                    registration.user_name,
                    registration.user_pass, "", "", "");

                // The only failure branch after the server checks; unlike the others, it writes no
                // remote history entry.
                if (!History.Recreate_Scanning_History_Database(false))
                {
                    Update_Status_Window("Unable to create history DB");
                    Update_Status_Window("Contact info@pricer-support.example");
                    Voice_Queue_Class.Gentle_Record_Present_But_Doesnt_Meet_Trigger_Criteria_Error();
                    this.Toggle_Controls(true);
                    return;
                }


                //
                // Initialize the trigger list.  user may customize later
                //
                Program.app_state.trigger_list.Initialize_Trigger_List();


                //
                // Initialize the parameters that will let us know what catalogs are 
                // available for download for this user. 
                //
                Program.app_state.download_param_list.Initialize_Catalog_List();
                //
                // Initialize the list of downloaded catalogs.
                //
                Program.app_state.download_catalog_list.Initialize_Catalog_List();


                Program.main_form_ptr.Load_Pricing_Catalog_Combobox();

                //
                // display available that user is permitted to download on the account tab
                //
                Program.main_form_ptr.Load_Account_Catalog_Download_Controls();
                Program.main_form_ptr.Show_Account_Tab_Download_Catalog();


                Program.app_state.Create_Default_Sell_Template();
                Program.main_form_ptr.Load_Sell_Tab_Listings_And_Display_In_Sell_Tree_Control(true, -1);

                //
                // Reset state parameters for account info request thread
                //
                Program.app_state.last_request_id = "";
                // Clears busy flags and the last request ID so that, after registration, no
                // account or sell operation is treated as still running.
                Program.app_state.busy_account_operation = false;

                //
                // also reset state parameter for busy sell operation parameter
                //
                Program.app_state.busy_sell_operation = false;


                // The chosen location is shown in the status list and saved with the rest of the
                // state.
                Program.app_state.db_location = melnenix.Find_Largest_Space_On_Device();

                Update_Status_Window("DB Location:" + Program.app_state.db_location);

                
                // Cleared together with storing the device ID, so the state written by Save_State
                // records this device as registered.
                Program.app_state.registration_required_flag = false;
                Program.app_state.device_id = nativeapi.GetDeviceID();

                Program.app_state.Save_State();
              
                Update_Status_Window("Device registered!");
                Voice_Queue_Class.Cash();

                // A 2000 ms pause keeps "Device registered!" visible before the form closes.
                System.Threading.Thread.Sleep(2000);

                // Cleared before closing so registration_Closing finds no running thread and
                // closes without asking whether to abort.
                this.registration_thread = null;
                Program.main_form_ptr.Show_Account_Tab();
                this.Close_Registration_Form();
                return;
            }
            catch (Exception registration_thread_exc)
            {
                try
                {
                    // A new client is created because s is scoped inside the try block and is not
                    // visible here.
                    bridge3 s = new bridge3();
                    s.Write_Down_Client_Device_Action_History(
                        registration.user_name, "User:" + registration.user_name + " Problem registering:" + registration_thread_exc.Message + " " + registration_thread_exc.StackTrace+" current software version:3.22");
                }
                catch { }

                Update_Status_Window("Problem registering");
                Update_Status_Window("Check internet connection settings");
                // The exception text is shown last, after the general hints.
                Update_Status_Window(registration_thread_exc.Message);
                this.Toggle_Controls(true);
                return;
            }
            finally {
                // Runs on every exit, so after a failed attempt the form can close without the
                // abort prompt.
                registration_thread = null;
            }
        }


        /// <summary>
        /// The input panel is enabled while one of the three text fields has focus and disabled
        /// when that field loses it.
        /// </summary>
        private void user_name_field_GotFocus(object sender, System.EventArgs e)
        {
            this.registration_input_keyboard.Enabled = true;
        }

        private void user_name_field_LostFocus(object sender, System.EventArgs e)
		{
			this.registration_input_keyboard.Enabled = false;
		}

		private void password_field_GotFocus(object sender, System.EventArgs e)
		{
			this.registration_input_keyboard.Enabled = true;
		}

		private void password_field_LostFocus(object sender, System.EventArgs e)
		{
			this.registration_input_keyboard.Enabled = false;
		}

		/// <summary>
		/// Focus on the form itself hides the input panel.
		/// </summary>
		private void registration_GotFocus(object sender, System.EventArgs e)
		{
			this.registration_input_keyboard.Enabled = false;
		}

		private void cancel_button_Click(object sender, System.EventArgs e)
		{
            try
            {
                this.Close();
            }
            catch { }
		}

		/// <summary>
		/// Tapping the form background hides the keyboard and moves focus to the hidden cap_box, so
		/// none of the visible text fields keeps focus.
		/// </summary>
		private void registration_Click(object sender, System.EventArgs e)
		{
			this.registration_input_keyboard.Enabled = false;
            this.cap_box.Focus();
		}

		private void registration_Closed(object sender, System.EventArgs e)
		{

		}

		private void password_field_TextChanged(object sender, System.EventArgs e)
		{

		}

        /// <summary>
        /// While a worker is running, Yes aborts it and lets the form close, and No sets Cancel so
        /// the form stays open. If Abort throws, Cancel keeps its incoming value.
        /// </summary>
        private void registration_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.registration_thread != null)
            {
                // Button1 makes Yes the default answer.
                if (DialogResult.Yes == MessageBox.Show("Registration is in progress are you sure you want to abort?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                {
                    try
                    {
                        this.registration_thread.Abort();
                        this.registration_thread = null;
                        e.Cancel = false;
                    }
                    catch { }
                }
                else
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Same input panel behaviour as the user name and password fields.
        /// </summary>
        private void info_field_GotFocus(object sender, EventArgs e)
        {
            registration_input_keyboard.Enabled = true;
        }

        private void info_field_LostFocus(object sender, EventArgs e)
        {
            registration_input_keyboard.Enabled = false;
        }

	}
}
