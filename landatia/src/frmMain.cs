/*
 * Main window of a Windows CE Forms app: the field list holds the controls behind its tabs
 * (pricing, manual pricing, account, sell, inventory and sold), and the methods let background
 * threads update those controls safely. Each public setter checks InvokeRequired; when it is
 * called off the UI thread, it re-invokes itself through a matching delegate and returns, so the
 * real work always runs on the thread that owns the controls. Most setters swallow exceptions, so
 * a failed update leaves the control as it was. The exit menu handler asks for confirmation, then
 * stops threads, timers and the voice queue, saves the application state and closes the form, in
 * that order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using System.Data;
using System.ComponentModel;
using System.Drawing.Imaging;
using Microsoft.Win32;

namespace landatia
{
	public partial class main_form : System.Windows.Forms.Form
	{

		#region Desingner Created	Code

		/// <summary>
		/// Builds the controls declared below through InitializeComponent, so no field may be used
		/// before this constructor has run.
		/// </summary>
		public main_form()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		
		/// <summary>
		/// Container for the non-visual components that the form's components are registered with.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TabControl main_tab_ctrl;
		private System.Windows.Forms.TabPage pricing_tab_ctr;
		private System.Windows.Forms.TabPage account_tab_ctr;
		private System.Windows.Forms.MenuItem file_menu;
		private System.Windows.Forms.MenuItem register_menu;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.PictureBox logo_picture_box;
		private System.Windows.Forms.MenuItem exit_menu;
		/// <summary>
		/// Public so other classes can reach the soft keyboard; Hide_Input_Panel closes it by
		/// clearing Enabled.
		/// </summary>
		public Microsoft.WindowsCE.Forms.InputPanel input_panel;
		private System.Windows.Forms.MenuItem set_settings_menu;
		private System.Windows.Forms.MenuItem db_location_menu;
		private System.Windows.Forms.ContextMenu account_menu;
		private System.Windows.Forms.MenuItem download_menu_item;
		private System.Windows.Forms.ProgressBar account_progress;
		private System.Windows.Forms.TreeView account_tree;
		/// <summary>
		/// Rank up/down on the account tab; Toggle_Account_Tab_Download_Rank enables or disables it
		/// together with account_catalog_rank_text.
		/// </summary>
		private System.Windows.Forms.NumericUpDown account_catalog_rank;
		private System.Windows.Forms.NumericUpDown account_catalog_price;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label max_rank_label;
		private System.Windows.Forms.ComboBox account_catalog_combobox;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.MenuItem menuItem7;
		private System.Windows.Forms.MenuItem set_catalog_menu;
		private System.Windows.Forms.MenuItem download_data_menu;
		private System.Windows.Forms.MenuItem cancel_account_menu;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.ContextMenu sell_menu;
		private System.Windows.Forms.MenuItem menuItem12;
		private System.Windows.Forms.MenuItem menuItem10;
		private System.Windows.Forms.MenuItem export_menu;
		private System.Windows.Forms.MenuItem show_news_menu;
		private System.Windows.Forms.TabPage sell_tab_ctr;
		private System.Windows.Forms.ProgressBar sell_progress;
		private System.Windows.Forms.TextBox sell_tab_entry_field;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label23;
		public System.Windows.Forms.TreeView sell_tree;
		public System.Windows.Forms.MainMenu main_menu;
		public System.Windows.Forms.MenuItem upload_to_amazon_menu;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem cancel_sell_menu;
		public System.Windows.Forms.MenuItem template_menu;
		public System.Windows.Forms.MenuItem view_item_menu;
		public System.Windows.Forms.MenuItem remove_item_menu;
		public System.Windows.Forms.MenuItem remove_all_items_menu;
		private System.Windows.Forms.TabPage inventory_tab_ctr;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.ProgressBar progressBar1;
		public System.Windows.Forms.TreeView treeView1;
		private System.Windows.Forms.Label label25;
		public System.Windows.Forms.ContextMenu inventory_menu;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem menuItem6;
		private System.Windows.Forms.MenuItem menuItem8;
		private System.Windows.Forms.MenuItem menuItem11;
		private System.Windows.Forms.MenuItem menuItem13;
		private System.Windows.Forms.MenuItem menuItem14;
		private System.Windows.Forms.MenuItem view_listing_menu;
		private System.Windows.Forms.MenuItem menuItem21;
		private System.Windows.Forms.TabPage sold_tab_ctr;
		private System.Windows.Forms.ProgressBar progressBar2;
		public System.Windows.Forms.TreeView treeView2;
		private System.Windows.Forms.Label label27;
		public System.Windows.Forms.ContextMenu sold_menu;
		private System.Windows.Forms.MenuItem menuItem27;
		private System.Windows.Forms.MenuItem menuItem22;
		private System.Windows.Forms.MenuItem menuItem28;
		private System.Windows.Forms.MenuItem menuItem29;
		private System.Windows.Forms.MenuItem menuItem30;
		private System.Windows.Forms.MenuItem menuItem31;
		private System.Windows.Forms.MenuItem menuItem33;
		private System.Windows.Forms.MenuItem menuItem34;
		private System.Windows.Forms.MenuItem menuItem23;
		private System.Windows.Forms.MenuItem menuItem25;
		private System.Windows.Forms.MenuItem menuItem24;
		private System.Windows.Forms.MenuItem menuItem26;
		public System.Windows.Forms.MenuItem close_selected_listings_menu;
		public System.Windows.Forms.MenuItem menuItem32;
		public System.Windows.Forms.MenuItem reprice_selected_listings_menu;
		public System.Windows.Forms.MenuItem menuItem17;
		public System.Windows.Forms.MenuItem cancel_inventory_operation_menu;
		public System.Windows.Forms.MenuItem reload_inventory_menu;
		private System.Windows.Forms.TabPage manual_pricing_tab_ctr;
		private System.Windows.Forms.Label manual_low_price1;
		private System.Windows.Forms.Label manual_title;
		public System.Windows.Forms.PictureBox manual_key_header;
		public System.Windows.Forms.PictureBox manual_price_header;
		public System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.PictureBox manual_7;
		/// <summary>
		/// The digit keys manual_1..manual_9 are placed by position only;
		/// Toggle_Cellphone_Style_Keypad_On_Manual_Tab swaps the 7/8/9 row with the 1/2/3 row by
		/// exchanging their Left and Top values.
		/// </summary>
		private System.Windows.Forms.PictureBox manual_1;
		private System.Windows.Forms.PictureBox manual_4;
		private System.Windows.Forms.PictureBox manual_0;
		private System.Windows.Forms.PictureBox manual_3;
		private System.Windows.Forms.PictureBox manual_2;
		private System.Windows.Forms.PictureBox manual_x;
		private System.Windows.Forms.PictureBox manual_enter;
		private System.Windows.Forms.PictureBox manual_back;
		private System.Windows.Forms.PictureBox manual_6;
		private System.Windows.Forms.PictureBox manual_9;
		private System.Windows.Forms.PictureBox manual_5;
		private System.Windows.Forms.PictureBox manual_8;
		private System.Windows.Forms.Label manual_rank;
		private System.Windows.Forms.Label manual_new_price;
		private System.Windows.Forms.Label manual_offers;
		/// <summary>
		/// Panel on the manual pricing tab; Set_Manual_Tab_Panel_Position moves it up and down by
		/// setting Top directly.
		/// </summary>
		public System.Windows.Forms.Panel manual_panel;
		private System.Windows.Forms.PictureBox manual_keyboard;
		private System.Windows.Forms.MenuItem export_file_menu;
		public System.Windows.Forms.MenuItem edit_menu;
		private System.Windows.Forms.MenuItem show_account_info_menu;
		private System.Windows.Forms.MenuItem hitlist_menu;
		private System.Windows.Forms.MenuItem menuItem9;
		private System.Windows.Forms.MenuItem generate_sample_hitlist_menu;
		public System.Windows.Forms.Label manual_code;
		private System.Windows.Forms.MenuItem import_data_menu;
		private System.Windows.Forms.MenuItem load_white_hitlist_menu;
		private System.Windows.Forms.MenuItem load_black_hitlist_menu;
		private System.Windows.Forms.MenuItem repricing_inventory_template_menu;
		private System.Windows.Forms.MenuItem menuItem16;
		private System.Windows.Forms.MenuItem menuItem18;
		public System.Windows.Forms.PictureBox info_header;
		public System.Windows.Forms.PictureBox trigger_header;
		public System.Windows.Forms.PictureBox site_header;
		public System.Windows.Forms.PictureBox pricing_header;
		/// <summary>
		/// Pricing panel whose Left is written and read only through the width-based divider in
		/// Set_ and Get_Price_Tab_Pricing_Panel_Position.
		/// </summary>
		public System.Windows.Forms.Panel pricing_panel;
		private System.Windows.Forms.CheckBox trigger_enabled6;
		private System.Windows.Forms.TextBox rank_text0;
		private System.Windows.Forms.TextBox price_text6;
		public System.Windows.Forms.NumericUpDown rank0_updown;
		private System.Windows.Forms.TextBox rank_text6;
		private System.Windows.Forms.TextBox price_text5;
		public System.Windows.Forms.NumericUpDown rank6_updown;
		private System.Windows.Forms.PictureBox offer_picture_label;
		private System.Windows.Forms.Label offers_label;
		/// <summary>
		/// Public text field on the pricing tab; Clear_Pricing_Entry_Text empties it from any
		/// thread.
		/// </summary>
		public System.Windows.Forms.TextBox pricing_entry_text;
		/// <summary>
		/// Suggestion list bound to a DataTable by Populate_Pricing_Suggestion_Combobox; its
		/// drop-down is opened and closed with window messages rather than through a property.
		/// </summary>
		private System.Windows.Forms.ComboBox suggestion_combobox;
		private System.Windows.Forms.TextBox price_textN;
		private System.Windows.Forms.TextBox focus_box;
		private System.Windows.Forms.LinkLabel site_help_link;
		private System.Windows.Forms.LinkLabel reset_site_button;
		private System.Windows.Forms.Label average_rank_label;
		private System.Windows.Forms.TextBox site_name_box;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label total_filtered_item_value_label;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label total_item_value_label;
		private System.Windows.Forms.Label total_filtered_items_label;
		private System.Windows.Forms.Label total_items_scanned_label;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.LinkLabel no_rank_trigger_link;
		public System.Windows.Forms.NumericUpDown priceN_updown;
		private System.Windows.Forms.CheckBox trigger_enabled4;
		private System.Windows.Forms.CheckBox trigger_enabled2;
		private System.Windows.Forms.CheckBox trigger_enabled1;
		private System.Windows.Forms.CheckBox trigger_enabled0;
		private System.Windows.Forms.TextBox rank_text5;
		private System.Windows.Forms.TextBox rank_text4;
		private System.Windows.Forms.TextBox rank_text3;
		private System.Windows.Forms.TextBox rank_text2;
		private System.Windows.Forms.TextBox rank_text1;
		private System.Windows.Forms.TextBox price_text4;
		private System.Windows.Forms.ComboBox catalog_trigger_combobox;
		private System.Windows.Forms.TextBox price_text3;
		private System.Windows.Forms.TextBox price_text2;
		private System.Windows.Forms.TextBox price_text0;
		private System.Windows.Forms.PictureBox battery_picture_label;
		private System.Windows.Forms.PictureBox average_price_picture_label;
		private System.Windows.Forms.Label average_price_label;
		private System.Windows.Forms.Label low_price_label2;
		private System.Windows.Forms.Label preorder_label;
		/// <summary>
		/// Shows the battery level as text; Set_Power refreshes it from the application state.
		/// </summary>
		private System.Windows.Forms.Label battery_label;
		private System.Windows.Forms.Label rank_label;
		private System.Windows.Forms.PictureBox rank_picture_label;
		private System.Windows.Forms.PictureBox new_price_picture_label;
		private System.Windows.Forms.PictureBox lowest_price3_picture;
		private System.Windows.Forms.PictureBox lowest_price2_picture;
		private System.Windows.Forms.PictureBox lowest_price1_picture;
		private System.Windows.Forms.Label low_price_label3;
		private System.Windows.Forms.Label low_price_label;
		private System.Windows.Forms.Label new_price_label;
		public System.Windows.Forms.NumericUpDown price0_updown;
		public System.Windows.Forms.NumericUpDown price2_updown;
		public System.Windows.Forms.NumericUpDown price1_updown;
		public System.Windows.Forms.NumericUpDown price3_updown;
		public System.Windows.Forms.NumericUpDown rank1_updown;
		public System.Windows.Forms.NumericUpDown rank3_updown;
		public System.Windows.Forms.NumericUpDown rank5_updown;
		public System.Windows.Forms.NumericUpDown rank2_updown;
		public System.Windows.Forms.NumericUpDown rank4_updown;
		private System.Windows.Forms.Label title_label;
		private System.Windows.Forms.PictureBox p3;
		private System.Windows.Forms.PictureBox p2;
		private System.Windows.Forms.PictureBox p1;
		private System.Windows.Forms.PictureBox p0;
		private System.Windows.Forms.PictureBox r3;
		private System.Windows.Forms.PictureBox r2;
		private System.Windows.Forms.PictureBox r1;
		private System.Windows.Forms.PictureBox r0;
		private System.Windows.Forms.PictureBox pn;
		private System.Windows.Forms.PictureBox p6;
		private System.Windows.Forms.PictureBox p5;
		private System.Windows.Forms.PictureBox p4;
		private System.Windows.Forms.PictureBox r6;
		private System.Windows.Forms.PictureBox r5;
		private System.Windows.Forms.PictureBox r4;
		private System.Windows.Forms.TextBox price_text1;
		private System.Windows.Forms.CheckBox trigger_enabled3;
		private System.Windows.Forms.CheckBox trigger_enabled5;
		private System.Windows.Forms.CheckBox trigger_enabledN;
		public System.Windows.Forms.NumericUpDown price4_updown;
		public System.Windows.Forms.NumericUpDown price6_updown;
		public System.Windows.Forms.NumericUpDown price5_updown;
		private System.Windows.Forms.PictureBox price_tab_search_image;
		private System.Windows.Forms.TextBox account_catalog_price_text;
		private System.Windows.Forms.MenuItem menuItem15;
		private System.Windows.Forms.PictureBox manual_lowest_new_price_label;
		private System.Windows.Forms.PictureBox manual_lowest_price1_image;
		private System.Windows.Forms.PictureBox manual_sales_rank_label;
		private System.Windows.Forms.Panel red_green_flag2;
		private System.Windows.Forms.PictureBox sell_tab_search_image;
		private System.Windows.Forms.Panel pricing_tab_red_green_flag;
		private System.Windows.Forms.MenuItem show_db_stats_menu;
		private System.Windows.Forms.PictureBox manual_offers_label;
		/// <summary>
		/// Rank text box that is always enabled and disabled in step with account_catalog_rank.
		/// </summary>
		private System.Windows.Forms.TextBox account_catalog_rank_text;
		private System.Windows.Forms.MenuItem get_device_id_menu;
		public System.Windows.Forms.MenuItem install_socket_scan_menu;
		public System.Windows.Forms.ImageList catalogs_image_list;
		private System.Windows.Forms.Label low_price_label4;
		private System.Windows.Forms.PictureBox lowest_price5_picture;
		private System.Windows.Forms.PictureBox lowest_price4_picture;
		private System.Windows.Forms.Label low_price_label5;
		private System.Windows.Forms.PictureBox dot_picture_control;
		private System.Windows.Forms.Label total_records_text;
		private System.Windows.Forms.PictureBox preorder_picture_label;
		private System.Windows.Forms.PictureBox code_picture_label;
		private System.Windows.Forms.PictureBox product_type_picture_label;
		private System.Windows.Forms.Label code_label;
		private System.Windows.Forms.Label catalog_label;
		/// <summary>
		/// Shows the flag image for the current market; Update_Market_Image_Control replaces it.
		/// </summary>
		private System.Windows.Forms.PictureBox market_image;
		private System.Windows.Forms.Label info_title;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label manual_low_price2;
		private System.Windows.Forms.PictureBox manual_lowest_price2_image;
		private System.Windows.Forms.PictureBox manual_lowest_price5_image;
		private System.Windows.Forms.PictureBox manual_lowest_price4_image;
		private System.Windows.Forms.Label manual_low_price3;
		private System.Windows.Forms.PictureBox manual_lowest_price3_image;
		private System.Windows.Forms.Label manual_low_price5;
		private System.Windows.Forms.Label manual_low_price4;
		private System.Windows.Forms.PictureBox playN;
		private System.Windows.Forms.PictureBox play6;
		private System.Windows.Forms.PictureBox play5;
		private System.Windows.Forms.PictureBox play4;
		private System.Windows.Forms.PictureBox play3;
		private System.Windows.Forms.PictureBox play2;
		private System.Windows.Forms.PictureBox play1;
		private System.Windows.Forms.PictureBox play0;
		private System.Windows.Forms.Label weight_field_text;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.NumericUpDown inventory_price_control;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.NumericUpDown inventory_quantity_control;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button inventory_add_control;
		private System.Windows.Forms.MenuItem device_info_menu;
		#endregion
        		
        /// <summary>
        /// Binds the suggestion list to a table whose "title" column is displayed and whose "code"
        /// column is the value. A null list leaves the current binding and items unchanged. Unlike
        /// most setters here, an exception is shown to the user in a message box instead of being
        /// ignored.
        /// </summary>
        public void Populate_Pricing_Suggestion_Combobox(DataTable list)
        {
        	try
        	{
        		// Called from a worker thread, Invoke blocks that thread until the UI thread has
        		// run this same method with the same list. The return stops the worker from then
        		// touching the control itself.
        		if (this.InvokeRequired)
        		{
        			Populate_Pricing_Suggestion_Combobox_Delegate d = new Populate_Pricing_Suggestion_Combobox_Delegate(Populate_Pricing_Suggestion_Combobox);
        			this.Invoke(d, new object[] {list});
        			return;
        		}
        		
        		// Takes the combobox's monitor, so any other code that locks on
        		// suggestion_combobox waits while the binding is being replaced.
        		lock (suggestion_combobox)
        		{
        			
	        	if (list != null)
	        	{
	        		// DisplayMember and ValueMember are set before DataSource, so the new binding
	        		// uses these columns from the start.
	        		suggestion_combobox.DisplayMember = "title";
	        		suggestion_combobox.ValueMember = "code";
	        		suggestion_combobox.DataSource = list;
	        		// Clears the selection that binding can leave on the first row, so no
	        		// suggestion looks chosen until the user picks one.
	        		suggestion_combobox.SelectedIndex = -1;
	        	}
	        	
        		}
        	}
        	catch (Exception ex)
        	{
        		// The exception's message is shown on the UI thread, since a call from a worker
        		// has already been marshalled by this point.
        		MessageBox.Show(ex.Message);
        	}
        	}
        	
        
        /// <summary>
        /// Swaps the top and bottom digit rows of the manual tab keypad: 7 trades places with 1, 8
        /// with 2 and 9 with 3. The 4/5/6 row and the 0, x, enter and back keys do not move.
        /// Because each call is a pure swap, calling it twice restores the first layout. Any
        /// exception is ignored, which can leave some pairs swapped and others not.
        /// </summary>
        public void Toggle_Cellphone_Style_Keypad_On_Manual_Tab()
      {
      try
      {
      	if (this.InvokeRequired)
      	{
      		// This delegate takes no arguments, so Invoke is called without an argument array.
      		Toggle_Cellphone_Style_Keypad_On_Manual_Tab_Delegate d = new Toggle_Cellphone_Style_Keypad_On_Manual_Tab_Delegate(Toggle_Cellphone_Style_Keypad_On_Manual_Tab);
      		this.Invoke(d);
      		return;
      	}
      	
      	// Scratch holders for one key's position while its partner's position is copied over it.
      	int left = 0;
      	int top = 0;
      	
      		// Example: if manual_7 sits at (10, 40) and manual_1 at (10, 160), manual_7 ends at
      		// (10, 160) and manual_1 at (10, 40).
      		left	= manual_7.Left;
      	  	top		= manual_7.Top;
      	
      	  	manual_7.Left 	= manual_1.Left;
      	  	manual_7.Top	= manual_1.Top;
      	  	
      	  	manual_1.Left 	= left;
      	  	manual_1.Top	= top;
      	  	
      	  	// The same three-step exchange for 8 and 2, reusing the scratch variables.
      	  	left	= manual_8.Left;
      	  	top		= manual_8.Top;
      	  	
      	  	manual_8.Left 	= manual_2.Left;
      	  	manual_8.Top	= manual_2.Top;
      	  	
      	  	manual_2.Left 	= left;
      	  	manual_2.Top	= top;
      	  	
      	  	// The same exchange for 9 and 3.
      	  	left	= manual_9.Left;
      	  	top		= manual_9.Top;
      	  	
      	  	manual_9.Left 	= manual_3.Left;
      	  	manual_9.Top	= manual_3.Top;
      	  	
      	  	manual_3.Left 	= left;
      	  	manual_3.Top	= top;
       }
       catch
       {
       }
      }
        
        #region User Code
        #region threadsafe functions
        /// <summary>
        /// Enables or disables both rank controls on the account tab with one flag, so the text box
        /// and the up/down can never disagree. Exceptions are ignored.
        /// </summary>
        public void Toggle_Account_Tab_Download_Rank(bool flag)
        {
        	try
        	{
        	if (this.InvokeRequired)
        	{

        		
        		Toggle_Account_Tab_Download_Rank_Delegate d = new Toggle_Account_Tab_Download_Rank_Delegate(Toggle_Account_Tab_Download_Rank);
        		// The bool is boxed into the argument array and passed back to this method on the
        		// UI thread.
        		this.Invoke(d, new object [] {flag});
        		return;
        		
        	}
        	
        	account_catalog_rank_text.Enabled 	= flag;
        	account_catalog_rank.Enabled 		= flag;
        	}
        	catch
        	{

        	}
        }
        //********************************************
        //* Set the pricing combobox to dropdown
        //********************************************
        public void Drop_Down_Pricing_Data_Entry_Combobox()
        {
        	
        	// Opens the suggestion list without a click. Exceptions, including a failed handle
        	// lookup, are ignored.
        	try
        	{
        	if (this.InvokeRequired)
        	{
        		
        		this.Invoke(new Drop_Down_Data_Entry_Combobox_Delegate(Drop_Down_Pricing_Data_Entry_Combobox));
        		return;
        	}
        	
        	

        		// CB_SHOWDROPDOWN with wParam 1 asks the combobox window to show its list; lParam
        		// is unused by that message and is passed as 0.
        		Microsoft.WindowsCE.Forms.Message m = Microsoft.WindowsCE.Forms.Message.Create(suggestion_combobox.Handle, (int)window_message.CB_SHOWDROPDOWN, (System.IntPtr)1, (System.IntPtr)0);
        		// SendMessage is synchronous, so the list is already open when this returns.
        		MessageWindow.SendMessage(ref m);

        	
        	}
        	catch
        	{

        	}
        }
        
        
        //********************************************
        //* Hides pricing dataentry combobox
        //********************************************
        public void Hide_Data_Entry_Combobox()
        {
        	
        	// Closes the suggestion list opened by Drop_Down_Pricing_Data_Entry_Combobox.
        	try
        	{
        	if (this.InvokeRequired)
        	{
        		
        		this.Invoke(new Hide_Down_Data_Entry_Combobox_Delegate(Hide_Data_Entry_Combobox));
        		return;
        	}
        	
        	

        		// The same message as the drop-down method, but wParam 0 asks the combobox to hide
        		// its list.
        		Microsoft.WindowsCE.Forms.Message m = Microsoft.WindowsCE.Forms.Message.Create(suggestion_combobox.Handle, (int)window_message.CB_SHOWDROPDOWN, (System.IntPtr)0, (System.IntPtr)0);
        		MessageWindow.SendMessage(ref m);

        	
        	}
        	catch
        	{

        	}
        }
        
        //********************************************
        //* Clear the pricing entry text field
        //********************************************
        public void Clear_Pricing_Entry_Text()
        {
        	
        	// Empties the pricing entry field. Exceptions are ignored.
        	try
        	{
        	if (this.InvokeRequired)
        	{
        		
        		this.Invoke(new Clear_Pricing_Entry_Text_Delegate(Clear_Pricing_Entry_Text));
        		return;
        	}
        	
        	pricing_entry_text.Text = "";
        	}
        	catch
        	{

        	}
        }
        
        
        //********************************************
        //* Close the input panel if open
        //********************************************        
        public void Hide_Input_Panel()
        {
        	// Closes the soft input panel from any thread. Exceptions are ignored.
        	try
        	{
        	if (this.InvokeRequired)
        	{
        		this.Invoke(new Hide_Input_Panel_Delegate(Hide_Input_Panel));
        		return;
        	}
        	
        	// For an InputPanel, Enabled controls whether the soft keyboard is shown, so false
        	// closes it.
        	input_panel.Enabled = false;
        	}
        	catch
        	{

        	}
        }
        
        
        //**************************************
        //* Position for y (top) of manual tab.
        //**************************************
        public void Set_Manual_Tab_Panel_Position(int y)
        {
        	// Moves the manual pricing panel vertically. Exceptions are ignored.
        	try
        	{
        	if (this.InvokeRequired)
        	{
        		this.Invoke(new Set_Manual_Tab_Panel_Position_Delegate(Set_Manual_Tab_Panel_Position), new object[] {y});
        		return;
        	}
        	
        	// Unlike the pricing panel's Left, Top is taken in raw pixels with no scaling, so
        	// callers pass the final coordinate.
        	manual_panel.Top = y;
        	}
        	catch
        	{

        	}
        }
        
        //**************************************
        //* Position for x (left) of pricing panel.
        //**************************************
        public void Set_Price_Tab_Pricing_Panel_Position(int x)
        {
        	// Sets the pricing panel's horizontal position in design units. Exceptions are
        	// ignored, which leaves the panel where it was.
        	try
        	{
        	if (this.InvokeRequired)
        	{
        		this.Invoke(new Set_Price_Tab_Pricing_Panel_Position_Delegate(Set_Price_Tab_Pricing_Panel_Position), new object[] {x});
        		return;
        	}
        	
        	// The panel's x is kept in 240-pixel-wide units and scaled by whole multiples of the
        	// panel's own 960-pixel design width. A panel scaled to 1920 pixels gives a divider of
        	// 2, so x = 10 sets Left to 20. A panel at its design width or narrower keeps 1.
        	int xdivider = 1;
		    if (pricing_panel.Width > 960)
    		{
       			// Integer division truncates, so only whole multiples count: a 1500-pixel panel
       			// gives 1500 / 960 = 1 and is not scaled, while 2880 gives 3.
       			xdivider = pricing_panel.Width / 960; 
   			}
        	
        	// A negative x is multiplied the same way, which moves the panel left past the form's
        	// edge.
        	pricing_panel.Left = x * xdivider;
        	}
        	catch
        	{

        	}
        }

        //**************************************
        //* Get the pricing panel left location
        //**************************************
		public int Get_Price_Tab_Pricing_Panel_Position()
        {
        	// Stays 0 if anything below throws, so callers get 0 and not an exception when the
        	// read fails.
        	int x = 0;
        
        	try
        	{
        	if (this.InvokeRequired)
        	{
        		// Invoke returns the UI thread's int result boxed as an object, and the cast
        		// unboxes it for the worker thread.
        		return (int)this.Invoke(new Get_Price_Tab_Pricing_Panel_Position_Delegate(Get_Price_Tab_Pricing_Panel_Position));
        	}
        	
        	// This must use the same divider as Set_Price_Tab_Pricing_Panel_Position, or the round
        	// trip drifts. The divider is at least 1, so the division cannot be by zero. A Left
        	// set elsewhere is truncated: Left 21 on a 1920-pixel panel reads back as 10.
        	int xdivider = 1;
        	if (pricing_panel.Width > 960)
    		{
       			xdivider = pricing_panel.Width / 960; 
   			}
        	
        	// Example: Left -40 on a 1920-pixel panel gives -20, the x that
        	// Set_Price_Tab_Pricing_Panel_Position needs to restore it.
        	x = pricing_panel.Left / xdivider;
        	}
        	catch
        	{

        	}
        	return x;
        }
        
        
        
        /// <summary>
        /// Copies Program.app_state.power_level into the battery label, so a level of 75 shows as
        /// "75%". It shows the value already stored in the application state and does not read the
        /// battery itself. Exceptions are ignored.
        /// </summary>
        public void Set_Power()
        {
        	try
        	{
        	if (this.InvokeRequired)
        	{
        		this.Invoke(new Set_Power_Delegate(Set_Power));
        		return;
        	}

        	
        	battery_label.Text = Program.app_state.power_level.ToString() + "%";
        	}
        	catch
        	{

        	}
        }
        
        #endregion
        
        private void main_tab_Click(object sender, EventArgs e)
        {
      
        }
        
        	void label5_ParentChanged(object sender, EventArgs e)
        {
        
        }
        /// <summary>
        /// Exit handler. Choosing No returns before anything changes. Choosing Yes stops the
        /// background work, saves state and closes the form. If any step throws, the remaining
        /// steps, including Close, are skipped and the form stays open.
        /// </summary>
        void exit_menu_Click(object sender, EventArgs e)
        {
        	try
        	{
        	// Button1, the Yes button, is the default, so confirming the prompt exits.
        	if (MessageBox.Show("Exit application?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
        	{
        		return;
        	}
        	
        		// The wait cursor is shown while the shutdown steps run and reset just before
        		// Close.
        		Cursor.Current = Cursors.WaitCursor;

        		// Threads stop first, then timers, then the voice queue; the state is saved only
        		// after all three calls return.
        		threads.Shutdown_Threads();
        	
        		timers.Shutdown_Timers();
        	
        		Voice_Queue_Class.Shutdown_Voice_Queue();

        		// Saving comes before Close, so the state is stored while the form and its
        		// controls still exist.
        		Program.app_state.Save_State();
        	
				Cursor.Current = Cursors.Default;
        		Close();
        	}
        	catch
        	{
        		
        	}
        	
        	
        }
        /// <summary>
        /// Closes the form directly, without the confirmation, shutdown steps or state save that
        /// exit_menu_Click performs.
        /// </summary>
        void label_pricing_(object sender, EventArgs e)
        {
        	
          Close();
        }
        
        
        
        void pricing_header_Click(object sender, EventArgs e)
        {
        }
        
        #region Display Current Market Condition
        /// <summary>
        /// Replaces the market flag image with the one Market_Works returns for market_name,
        /// marshalling to the UI thread first. If the lookup or the assignment throws, the previous
        /// image stays.
        /// </summary>
        public void Update_Market_Image_Control(string market_name)
        {
        	try
        	{
        		if (InvokeRequired)
        		{
        			// market_name is passed through the argument array, so the UI thread repeats
        			// the call with the same name.
        			this.Invoke(new Update_Market_Image_Control_Delegate(Update_Market_Image_Control), new object[] {market_name});
        			return;
        		}
        		
        		market_image.Image = Market_Works.Get_Market_Flag_Image(market_name);

        	}
        	catch
        	{
        		
        	}
        }
        
        
        #endregion

        #region Multi-threaded Code
        
        //********************************
        //* Delegate for Account
        //********************************
 
        
        //******************************
        //* Pricing lookup delegates
        //******************************
      
   
        #endregion
        #endregion
	}
}
