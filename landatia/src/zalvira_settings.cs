/*
 * Settings dialog that copies the shared Program.app_state flags into check boxes and a time
 * picker across five tabs, and writes them back when the form closes. On load it fills each
 * control from its flag, ticks the one marketplace box that matches amazon_marketplace_name, and
 * pauses the automatic-update timer. On close it copies every control back, asks the main form to
 * refresh the tabs that depend on these flags, saves state and re-arms the timer. Marketplace
 * boxes and the two SKU-style boxes are kept mutually exclusive by their Click handlers. The
 * marketplace handlers and the password-guarded employee-mode handler write into app_state at
 * once, not on close; most other handlers only explain a setting in a message box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace landatia
{
	/// <summary>
	/// Summary description for zalvira_settings.
	/// </summary>
	public class zalvira_settings : System.Windows.Forms.Form
	{
        /// <summary>
        /// Soft input panel created with the form; no code in this class reads or shows it.
        /// </summary>
        private Microsoft.WindowsCE.Forms.InputPanel settings_keyboard;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.LinkLabel add_unknown_isbn_upc_ean_message;
        private System.Windows.Forms.LinkLabel trigger_on_average_price_message;
        private System.Windows.Forms.LinkLabel show_cellphone_keypad_help;
        private System.Windows.Forms.LinkLabel Ean_help;
        /// <summary>
        /// Check boxes declared public can be reached from outside the form; their values still
        /// flow into app_state only through the Closing handler below, or immediately for the
        /// marketplace and employee-mode boxes.
        /// </summary>
        public System.Windows.Forms.CheckBox insert_any_code_for_sale_check;
        public System.Windows.Forms.CheckBox trigger_on_average_price_check;
        public System.Windows.Forms.CheckBox ean_to_isbn_private_store_check;
        public System.Windows.Forms.CheckBox show_cellphone_keypad;
        private System.Windows.Forms.LinkLabel turn_off_price_tab_trigger_alert;
        public System.Windows.Forms.CheckBox turn_off_trigger_alert_check;
        private System.Windows.Forms.LinkLabel expert_mode_help;
        public System.Windows.Forms.CheckBox expert_mode_check;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DateTimePicker automatic_update_time_picker;
        private System.Windows.Forms.LinkLabel search_amazon_if_item_not_found_link;
        public System.Windows.Forms.CheckBox search_amazon_if_item_not_found_check;
        private System.Windows.Forms.LinkLabel always_search_amazon_first_link;
        public System.Windows.Forms.CheckBox always_search_amazon_first_check;
        private System.Windows.Forms.LinkLabel include_zero_rank_books_message;
        public System.Windows.Forms.CheckBox include_zero_rank_products;
        private System.Windows.Forms.LinkLabel email_db_files_to_me_link;
        public System.Windows.Forms.CheckBox email_db_files_to_me_check;
        private System.Windows.Forms.LinkLabel show_tips_link;
        public System.Windows.Forms.CheckBox show_tips_check;
        private System.Windows.Forms.LinkLabel on_sell_tab_search_amazon_first_link;
        public System.Windows.Forms.CheckBox on_sell_tab_search_amazon_first_check;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.LinkLabel generate_incrementing_sku_link;
        private System.Windows.Forms.LinkLabel generate_sku_based_on_time_link;
        private System.Windows.Forms.LinkLabel include_sales_rank_in_sku_list;
        public System.Windows.Forms.CheckBox include_rank_in_sku_check;
        private System.Windows.Forms.LinkLabel include_price_in_sku_link;
        public System.Windows.Forms.CheckBox include_price_in_sku_check;
        public System.Windows.Forms.CheckBox employee_mode_check;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox enable_automatic_data_updates_check;
        private System.Windows.Forms.LinkLabel enable_automatic_data_updates_link;
        private System.Windows.Forms.LinkLabel time_of_day_link;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox generate_sku_based_on_time_check;
        private System.Windows.Forms.CheckBox generate_incrementing_sku_check;
        private System.Windows.Forms.LinkLabel show_tip_for_employee_mode_link;
        private System.Windows.Forms.TabPage tabPage4;
        /// <summary>
        /// Despite the "_check" suffix, this and the other enable_*_marketplace fields are
        /// LinkLabels showing "(?)"; only the US and UK ones have click handlers wired to help
        /// text.
        /// </summary>
        private System.Windows.Forms.LinkLabel enable_us_amazon_marketplace_check;
        public System.Windows.Forms.CheckBox us_amazon_marketplace_check;
        private System.Windows.Forms.LinkLabel enable_uk_marketplace_check;
        public System.Windows.Forms.CheckBox uk_amazon_marketplace_check;
        private System.Windows.Forms.LinkLabel enable_de_amazon_marketplace_check;
        public System.Windows.Forms.CheckBox de_amazon_marketplace_check;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.LinkLabel sounds_on_link;
        public System.Windows.Forms.CheckBox sound_on_off_check;
        private System.Windows.Forms.LinkLabel disable_voice_prompts_message;
        public System.Windows.Forms.CheckBox disable_voice_prompts;
        private System.Windows.Forms.LinkLabel read_product_conditions_message;
        public System.Windows.Forms.CheckBox read_condition_check;
        private System.Windows.Forms.LinkLabel trigger_on_lowest_new_price_link;
        public System.Windows.Forms.CheckBox trigger_on_lowest_new_price_check;
        private System.Windows.Forms.LinkLabel ignore_low_baller_offer_link;
        public System.Windows.Forms.CheckBox ignore_low_baller_offer_check;
        private System.Windows.Forms.LinkLabel enable_ca_amazon_marketplace_check;
        public System.Windows.Forms.CheckBox ca_amazon_marketplace_check;
        private System.Windows.Forms.LinkLabel enable_fr_amazon_marketplace_check;
        public System.Windows.Forms.CheckBox fr_amazon_marketplace_check;
        private System.Windows.Forms.LinkLabel do_not_speak_currency_fractions_message;
        public System.Windows.Forms.CheckBox do_not_speak_currency_fractions_check;
        /// <summary>
        /// Menu bar assigned to the form at the end of InitializeComponent; no items are added to
        /// it here.
        /// </summary>
        private System.Windows.Forms.MainMenu settings_main_menu;

		/// <summary>
		/// Builds every control through InitializeComponent; control values are not set from
		/// app_state until the Load event fires.
		/// </summary>
		public zalvira_settings()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposal is left to the base Form, which disposes the controls held in its Controls
			// collection.
			base.Dispose( disposing );
		}

        /// <summary>
        /// Builds the five tab pages in the order General, Audio, Data, Sell, Market and places
        /// every check box with the same bold 8pt Tahoma and orange text. Each setting box is
        /// paired with a small "(?)" LinkLabel whose Click shows help text. Layout is suspended on
        /// each container while children are added and resumed at the end. Boxes set Visible =
        /// false here (lowest-new-price trigger, low-baller offer, FR market) are still loaded and
        /// saved by the Load and Closing handlers. Load and Closing are wired last, so they run
        /// only after the whole tree exists.
        /// </summary>
        private void InitializeComponent()
        {
            this.settings_keyboard = new Microsoft.WindowsCE.Forms.InputPanel();
            this.settings_main_menu = new System.Windows.Forms.MainMenu();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.ignore_low_baller_offer_link = new System.Windows.Forms.LinkLabel();
            this.ignore_low_baller_offer_check = new System.Windows.Forms.CheckBox();
            this.trigger_on_lowest_new_price_link = new System.Windows.Forms.LinkLabel();
            this.trigger_on_lowest_new_price_check = new System.Windows.Forms.CheckBox();
            this.show_tip_for_employee_mode_link = new System.Windows.Forms.LinkLabel();
            this.employee_mode_check = new System.Windows.Forms.CheckBox();
            this.show_tips_link = new System.Windows.Forms.LinkLabel();
            this.show_tips_check = new System.Windows.Forms.CheckBox();
            this.expert_mode_help = new System.Windows.Forms.LinkLabel();
            this.expert_mode_check = new System.Windows.Forms.CheckBox();
            this.turn_off_price_tab_trigger_alert = new System.Windows.Forms.LinkLabel();
            this.turn_off_trigger_alert_check = new System.Windows.Forms.CheckBox();
            this.add_unknown_isbn_upc_ean_message = new System.Windows.Forms.LinkLabel();
            this.trigger_on_average_price_message = new System.Windows.Forms.LinkLabel();
            this.show_cellphone_keypad_help = new System.Windows.Forms.LinkLabel();
            this.Ean_help = new System.Windows.Forms.LinkLabel();
            this.insert_any_code_for_sale_check = new System.Windows.Forms.CheckBox();
            this.trigger_on_average_price_check = new System.Windows.Forms.CheckBox();
            this.ean_to_isbn_private_store_check = new System.Windows.Forms.CheckBox();
            this.show_cellphone_keypad = new System.Windows.Forms.CheckBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.do_not_speak_currency_fractions_message = new System.Windows.Forms.LinkLabel();
            this.do_not_speak_currency_fractions_check = new System.Windows.Forms.CheckBox();
            this.read_product_conditions_message = new System.Windows.Forms.LinkLabel();
            this.read_condition_check = new System.Windows.Forms.CheckBox();
            this.disable_voice_prompts_message = new System.Windows.Forms.LinkLabel();
            this.disable_voice_prompts = new System.Windows.Forms.CheckBox();
            this.sounds_on_link = new System.Windows.Forms.LinkLabel();
            this.sound_on_off_check = new System.Windows.Forms.CheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.search_amazon_if_item_not_found_link = new System.Windows.Forms.LinkLabel();
            this.search_amazon_if_item_not_found_check = new System.Windows.Forms.CheckBox();
            this.include_zero_rank_books_message = new System.Windows.Forms.LinkLabel();
            this.include_zero_rank_products = new System.Windows.Forms.CheckBox();
            this.email_db_files_to_me_link = new System.Windows.Forms.LinkLabel();
            this.email_db_files_to_me_check = new System.Windows.Forms.CheckBox();
            this.on_sell_tab_search_amazon_first_link = new System.Windows.Forms.LinkLabel();
            this.always_search_amazon_first_link = new System.Windows.Forms.LinkLabel();
            this.on_sell_tab_search_amazon_first_check = new System.Windows.Forms.CheckBox();
            this.always_search_amazon_first_check = new System.Windows.Forms.CheckBox();
            this.automatic_update_time_picker = new System.Windows.Forms.DateTimePicker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.time_of_day_link = new System.Windows.Forms.LinkLabel();
            this.enable_automatic_data_updates_link = new System.Windows.Forms.LinkLabel();
            this.enable_automatic_data_updates_check = new System.Windows.Forms.CheckBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.include_sales_rank_in_sku_list = new System.Windows.Forms.LinkLabel();
            this.include_rank_in_sku_check = new System.Windows.Forms.CheckBox();
            this.include_price_in_sku_link = new System.Windows.Forms.LinkLabel();
            this.include_price_in_sku_check = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.generate_incrementing_sku_check = new System.Windows.Forms.CheckBox();
            this.generate_sku_based_on_time_link = new System.Windows.Forms.LinkLabel();
            this.generate_sku_based_on_time_check = new System.Windows.Forms.CheckBox();
            this.generate_incrementing_sku_link = new System.Windows.Forms.LinkLabel();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.enable_fr_amazon_marketplace_check = new System.Windows.Forms.LinkLabel();
            this.fr_amazon_marketplace_check = new System.Windows.Forms.CheckBox();
            this.enable_ca_amazon_marketplace_check = new System.Windows.Forms.LinkLabel();
            this.ca_amazon_marketplace_check = new System.Windows.Forms.CheckBox();
            this.enable_de_amazon_marketplace_check = new System.Windows.Forms.LinkLabel();
            this.de_amazon_marketplace_check = new System.Windows.Forms.CheckBox();
            this.enable_uk_marketplace_check = new System.Windows.Forms.LinkLabel();
            this.uk_amazon_marketplace_check = new System.Windows.Forms.CheckBox();
            this.enable_us_amazon_marketplace_check = new System.Windows.Forms.LinkLabel();
            this.us_amazon_marketplace_check = new System.Windows.Forms.CheckBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(240, 268);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.ignore_low_baller_offer_link);
            this.tabPage1.Controls.Add(this.ignore_low_baller_offer_check);
            this.tabPage1.Controls.Add(this.trigger_on_lowest_new_price_link);
            this.tabPage1.Controls.Add(this.trigger_on_lowest_new_price_check);
            this.tabPage1.Controls.Add(this.show_tip_for_employee_mode_link);
            this.tabPage1.Controls.Add(this.employee_mode_check);
            this.tabPage1.Controls.Add(this.show_tips_link);
            this.tabPage1.Controls.Add(this.show_tips_check);
            this.tabPage1.Controls.Add(this.expert_mode_help);
            this.tabPage1.Controls.Add(this.expert_mode_check);
            this.tabPage1.Controls.Add(this.turn_off_price_tab_trigger_alert);
            this.tabPage1.Controls.Add(this.turn_off_trigger_alert_check);
            this.tabPage1.Controls.Add(this.add_unknown_isbn_upc_ean_message);
            this.tabPage1.Controls.Add(this.trigger_on_average_price_message);
            this.tabPage1.Controls.Add(this.show_cellphone_keypad_help);
            this.tabPage1.Controls.Add(this.Ean_help);
            this.tabPage1.Controls.Add(this.insert_any_code_for_sale_check);
            this.tabPage1.Controls.Add(this.trigger_on_average_price_check);
            this.tabPage1.Controls.Add(this.ean_to_isbn_private_store_check);
            this.tabPage1.Controls.Add(this.show_cellphone_keypad);
            this.tabPage1.Location = new System.Drawing.Point(0, 0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(240, 245);
            this.tabPage1.Text = "General";
            // 
            // ignore_low_baller_offer_link
            // 
            this.ignore_low_baller_offer_link.Location = new System.Drawing.Point(156, 221);
            this.ignore_low_baller_offer_link.Name = "ignore_low_baller_offer_link";
            this.ignore_low_baller_offer_link.Size = new System.Drawing.Size(32, 20);
            this.ignore_low_baller_offer_link.TabIndex = 33;
            this.ignore_low_baller_offer_link.Text = "(?)";
            this.ignore_low_baller_offer_link.Visible = false;
            // 
            // ignore_low_baller_offer_check
            // 
            this.ignore_low_baller_offer_check.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.ignore_low_baller_offer_check.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(125)), ((System.Byte)(0)));
            this.ignore_low_baller_offer_check.Location = new System.Drawing.Point(4, 219);
            this.ignore_low_baller_offer_check.Name = "ignore_low_baller_offer_check";
            this.ignore_low_baller_offer_check.Size = new System.Drawing.Size(202, 20);
            this.ignore_low_baller_offer_check.TabIndex = 32;
            this.ignore_low_baller_offer_check.Text = "Ignore low-baller offer";
            this.ignore_low_baller_offer_check.Visible = false;
            // 
            // trigger_on_lowest_new_price_link
            // 
            this.trigger_on_lowest_new_price_link.Location = new System.Drawing.Point(187, 197);
            this.trigger_on_lowest_new_price_link.Name = "trigger_on_lowest_new_price_link";
            this.trigger_on_lowest_new_price_link.Size = new System.Drawing.Size(32, 20);
            this.trigger_on_lowest_new_price_link.TabIndex = 31;
            this.trigger_on_lowest_new_price_link.Text = "(?)";
            this.trigger_on_lowest_new_price_link.Visible = false;
            this.trigger_on_lowest_new_price_link.Click += new System.EventHandler(this.trigger_on_lowest_new_price_link_Click);
            // 
            // trigger_on_lowest_new_price_check
            // 
            this.trigger_on_lowest_new_price_check.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.trigger_on_lowest_new_price_check.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(125)), ((System.Byte)(0)));
            this.trigger_on_lowest_new_price_check.Location = new System.Drawing.Point(4, 195);
            this.trigger_on_lowest_new_price_check.Name = "trigger_on_lowest_new_price_check";
            this.trigger_on_lowest_new_price_check.Size = new System.Drawing.Size(202, 20);
            this.trigger_on_lowest_new_price_check.TabIndex = 30;
            this.trigger_on_lowest_new_price_check.Text = "Trigger on lowest New Price";
            this.trigger_on_lowest_new_price_check.Visible = false;
            // 
            // show_tip_for_employee_mode_link
            // 
            this.show_tip_for_employee_mode_link.Location = new System.Drawing.Point(120, 173);
            this.show_tip_for_employee_mode_link.Name = "show_tip_for_employee_mode_link";
            this.show_tip_for_employee_mode_link.Size = new System.Drawing.Size(32, 20);
            this.show_tip_for_employee_mode_link.TabIndex = 29;
            this.show_tip_for_employee_mode_link.Text = "(?)";
            this.show_tip_for_employee_mode_link.Click += new System.EventHandler(this.show_tip_for_employee_mode_link_Click);
            // 
            // employee_mode_check
            // 
            this.employee_mode_check.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.employee_mode_check.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(125)), ((System.Byte)(0)));
            this.employee_mode_check.Location = new System.Drawing.Point(4, 171);
            this.employee_mode_check.Name = "employee_mode_check";
            this.employee_mode_check.Size = new System.Drawing.Size(121, 20);
            this.employee_mode_check.TabIndex = 28;
            this.employee_mode_check.Text = "Employee mode";
            this.employee_mode_check.Click += new System.EventHandler(this.employee_mode_check_Click);
            // 
            // show_tips_link
            // 
            this.show_tips_link.Location = new System.Drawing.Point(84, 149);
            this.show_tips_link.Name = "show_tips_link";
            this.show_tips_link.Size = new System.Drawing.Size(23, 17);
            this.show_tips_link.TabIndex = 26;
            this.show_tips_link.Text = "(?)";
            this.show_tips_link.Click += new System.EventHandler(this.show_tips_link_Click);
            // 
            // show_tips_check
            // 
            this.show_tips_check.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.show_tips_check.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(125)), ((System.Byte)(0)));
            this.show_tips_check.Location = new System.Drawing.Point(4, 147);
            this.show_tips_check.Name = "show_tips_check";
            this.show_tips_check.Size = new System.Drawing.Size(202, 20);
            this.show_tips_check.TabIndex = 25;
            this.show_tips_check.Text = "Show tips";
            // 
            // expert_mode_help
            // 
            this.expert_mode_help.Location = new System.Drawing.Point(102, 125);
            this.expert_mode_help.Name = "expert_mode_help";
            this.expert_mode_help.Size = new System.Drawing.Size(23, 17);
            this.expert_mode_help.TabIndex = 24;
            this.expert_mode_help.Text = "(?)";
            this.expert_mode_help.Click += new System.EventHandler(this.expert_mode_help_Click);
            // 
            // expert_mode_check
            // 
            this.expert_mode_check.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.expert_mode_check.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(125)), ((System.Byte)(0)));
            this.expert_mode_check.Location = new System.Drawing.Point(4, 123);
            this.expert_mode_check.Name = "expert_mode_check";
            this.expert_mode_check.Size = new System.Drawing.Size(202, 20);
            this.expert_mode_check.TabIndex = 23;
            this.expert_mode_check.Text = "Expert mode";
            // 
            // turn_off_price_tab_trigger_alert
            // 
            this.turn_off_price_tab_trigger_alert.Location = new System.Drawing.Point(199, 101);
            this.turn_off_price_tab_trigger_alert.Name = "turn_off_price_tab_trigger_alert";
            this.turn_off_price_tab_trigger_alert.Size = new System.Drawing.Size(23, 17);
            this.turn_off_price_tab_trigger_alert.TabIndex = 22;
            this.turn_off_price_tab_trigger_alert.Text = "(?)";
            this.turn_off_price_tab_trigger_alert.Click += new System.EventHandler(this.turn_off_price_tab_trigger_alert_Click);
            // 
            // turn_off_trigger_alert_check
            // 
            this.turn_off_trigger_alert_check.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.turn_off_trigger_alert_check.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(125)), ((System.Byte)(0)));
            this.turn_off_trigger_alert_check.Location = new System.Drawing.Point(4, 99);
            this.turn_off_trigger_alert_check.Name = "turn_off_trigger_alert_check";
            this.turn_off_trigger_alert_check.Size = new System.Drawing.Size(202, 20);
            this.turn_off_trigger_alert_check.TabIndex = 21;
            this.turn_off_trigger_alert_check.Text = "Turn off price tab trigger alert";
            // 
            // add_unknown_isbn_upc_ean_message
            // 
            this.add_unknown_isbn_upc_ean_message.Location = new System.Drawing.Point(205, 53);
            this.add_unknown_isbn_upc_ean_message.Name = "add_unknown_isbn_upc_ean_message";
            this.add_unknown_isbn_upc_ean_message.Size = new System.Drawing.Size(23, 17);
            this.add_unknown_isbn_upc_ean_message.TabIndex = 13;
            this.add_unknown_isbn_upc_ean_message.Text = "(?)";
            this.add_unknown_isbn_upc_ean_message.Click += new System.EventHandler(this.add_unknown_isbn_upc_ean_message_Click);
            // 
            // trigger_on_average_price_message
            // 
            this.trigger_on_average_price_message.Location = new System.Drawing.Point(169, 29);
            this.trigger_on_average_price_message.Name = "trigger_on_average_price_message";
            this.trigger_on_average_price_message.Size = new System.Drawing.Size(23, 17);
            this.trigger_on_average_price_message.TabIndex = 16;
            this.trigger_on_average_price_message.Text = "(?)";
            this.trigger_on_average_price_message.Click += new System.EventHandler(this.trigger_on_average_price_message_Click);
            // 
            // show_cellphone_keypad_help
            // 
            this.show_cellphone_keypad_help.Location = new System.Drawing.Point(165, 76);
            this.show_cellphone_keypad_help.Name = "show_cellphone_keypad_help";
            this.show_cellphone_keypad_help.Size = new System.Drawing.Size(23, 17);
            this.show_cellphone_keypad_help.TabIndex = 19;
            this.show_cellphone_keypad_help.Text = "(?)";
            this.show_cellphone_keypad_help.Click += new System.EventHandler(this.show_cellphone_keypad_help_Click);
            // 
            // Ean_help
            // 
            this.Ean_help.Location = new System.Drawing.Point(186, 6);
            this.Ean_help.Name = "Ean_help";
            this.Ean_help.Size = new System.Drawing.Size(23, 17);
            this.Ean_help.TabIndex = 17;
            this.Ean_help.Text = "(?)";
            this.Ean_help.Click += new System.EventHandler(this.Ean_help_Click);
            // 
            // insert_any_code_for_sale_check
            // 
            this.insert_any_code_for_sale_check.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.insert_any_code_for_sale_check.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(125)), ((System.Byte)(0)));
            this.insert_any_code_for_sale_check.Location = new System.Drawing.Point(4, 51);
            this.insert_any_code_for_sale_check.Name = "insert_any_code_for_sale_check";
            this.insert_any_code_for_sale_check.Size = new System.Drawing.Size(232, 20);
            this.insert_any_code_for_sale_check.TabIndex = 6;
            this.insert_any_code_for_sale_check.Text = "Add any ISBN/UPC/EAN for sale";
            // 
            // trigger_on_average_price_check
            // 
            this.trigger_on_average_price_check.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.trigger_on_average_price_check.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(125)), ((System.Byte)(0)));
            this.trigger_on_average_price_check.Location = new System.Drawing.Point(4, 27);
            this.trigger_on_average_price_check.Name = "trigger_on_average_price_check";
            this.trigger_on_average_price_check.Size = new System.Drawing.Size(232, 20);
            this.trigger_on_average_price_check.TabIndex = 4;
            this.trigger_on_average_price_check.Text = "Trigger on Average Price";
            // 
            // ean_to_isbn_private_store_check
            // 
            this.ean_to_isbn_private_store_check.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.ean_to_isbn_private_store_check.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(125)), ((System.Byte)(0)));
            this.ean_to_isbn_private_store_check.Location = new System.Drawing.Point(4, 3);
            this.ean_to_isbn_private_store_check.Name = "ean_to_isbn_private_store_check";
            this.ean_to_isbn_private_store_check.Size = new System.Drawing.Size(202, 20);
            this.ean_to_isbn_private_store_check.TabIndex = 8;
            this.ean_to_isbn_private_store_check.Text = "EAN To ISBN (private store)";
            // 
            // show_cellphone_keypad
            // 
            this.show_cellphone_keypad.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.show_cellphone_keypad.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(125)), ((System.Byte)(0)));
            this.show_cellphone_keypad.Location = new System.Drawing.Point(4, 75);
            this.show_cellphone_keypad.Name = "show_cellphone_keypad";
            this.show_cellphone_keypad.Size = new System.Drawing.Size(232, 20);
            this.show_cellphone_keypad.TabIndex = 20;
            this.show_cellphone_keypad.Text = "Show cellphone keypad";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.do_not_speak_currency_fractions_message);
            this.tabPage5.Controls.Add(this.do_not_speak_currency_fractions_check);
            this.tabPage5.Controls.Add(this.read_product_conditions_message);
            this.tabPage5.Controls.Add(this.read_condition_check);
            this.tabPage5.Controls.Add(this.disable_voice_prompts_message);
            this.tabPage5.Controls.Add(this.disable_voice_prompts);
            this.tabPage5.Controls.Add(this.sounds_on_link);
            this.tabPage5.Controls.Add(this.sound_on_off_check);
            this.tabPage5.Location = new System.Drawing.Point(0, 0);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(232, 242);
            this.tabPage5.Text = "Audio";
            // 
            // do_not_speak_currency_fractions_message
            // 
            this.do_not_speak_currency_fractions_message.Location = new System.Drawing.Point(207, 78);
            this.do_not_speak_currency_fractions_message.Name = "do_not_speak_currency_fractions_message";
            this.do_not_speak_currency_fractions_message.Size = new System.Drawing.Size(23, 17);
            this.do_not_speak_currency_fractions_message.TabIndex = 35;
            this.do_not_speak_currency_fractions_message.Text = "(?)";
            this.do_not_speak_currency_fractions_message.Click += new System.EventHandler(this.do_not_speak_currency_fractions_message_Click);
            // 
            // do_not_speak_currency_fractions_check
            // 
            this.do_not_speak_currency_fractions_check.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.do_not_speak_currency_fractions_check.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(125)), ((System.Byte)(0)));
            this.do_not_speak_currency_fractions_check.Location = new System.Drawing.Point(4, 75);
            this.do_not_speak_currency_fractions_check.Name = "do_not_speak_currency_fractions_check";
            this.do_not_speak_currency_fractions_check.Size = new System.Drawing.Size(232, 20);
            this.do_not_speak_currency_fractions_check.TabIndex = 34;
            this.do_not_speak_currency_fractions_check.Text = "Do not speak currency fractions";
            // 
            // read_product_conditions_message
            // 
            this.read_product_conditions_message.Location = new System.Drawing.Point(167, 52);
            this.read_product_conditions_message.Name = "read_product_conditions_message";
            this.read_product_conditions_message.Size = new System.Drawing.Size(23, 17);
            this.read_product_conditions_message.TabIndex = 33;
            this.read_product_conditions_message.Text = "(?)";
            this.read_product_conditions_message.Click += new System.EventHandler(this.read_product_conditions_message_Click);
            // 
            // read_condition_check
            // 
            this.read_condition_check.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.read_condition_check.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(125)), ((System.Byte)(0)));
            this.read_condition_check.Location = new System.Drawing.Point(4, 51);
            this.read_condition_check.Name = "read_condition_check";
            this.read_condition_check.Size = new System.Drawing.Size(232, 20);
            this.read_condition_check.TabIndex = 32;
            this.read_condition_check.Text = "Read product conditions";
            // 
            // disable_voice_prompts_message
            // 
            this.disable_voice_prompts_message.Location = new System.Drawing.Point(155, 29);
            this.disable_voice_prompts_message.Name = "disable_voice_prompts_message";
            this.disable_voice_prompts_message.Size = new System.Drawing.Size(23, 17);
            this.disable_voice_prompts_message.TabIndex = 31;
            this.disable_voice_prompts_message.Text = "(?)";
            this.disable_voice_prompts_message.Click += new System.EventHandler(this.disable_voice_prompts_message_Click);
            // 
            // disable_voice_prompts
            // 
            this.disable_voice_prompts.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.disable_voice_prompts.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(125)), ((System.Byte)(0)));
            this.disable_voice_prompts.Location = new System.Drawing.Point(4, 27);
            this.disable_voice_prompts.Name = "disable_voice_prompts";
            this.disable_voice_prompts.Size = new System.Drawing.Size(232, 20);
            this.disable_voice_prompts.TabIndex = 30;
            this.disable_voice_prompts.Text = "Disable voice prompts";
            // 
            // sounds_on_link
            // 
            this.sounds_on_link.Location = new System.Drawing.Point(88, 5);
            this.sounds_on_link.Name = "sounds_on_link";
            this.sounds_on_link.Size = new System.Drawing.Size(23, 17);
            this.sounds_on_link.TabIndex = 29;
            this.sounds_on_link.Text = "(?)";
            this.sounds_on_link.Click += new System.EventHandler(this.sounds_on_link_Click);
            // 
            // sound_on_off_check
            // 
            this.sound_on_off_check.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.sound_on_off_check.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(125)), ((System.Byte)(0)));
            this.sound_on_off_check.Location = new System.Drawing.Point(4, 3);
            this.sound_on_off_check.Name = "sound_on_off_check";
            this.sound_on_off_check.Size = new System.Drawing.Size(90, 20);
            this.sound_on_off_check.TabIndex = 28;
            this.sound_on_off_check.Text = "Sounds on";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.search_amazon_if_item_not_found_link);
            this.tabPage2.Controls.Add(this.search_amazon_if_item_not_found_check);
            this.tabPage2.Controls.Add(this.include_zero_rank_books_message);
            this.tabPage2.Controls.Add(this.include_zero_rank_products);
            this.tabPage2.Controls.Add(this.email_db_files_to_me_link);
            this.tabPage2.Controls.Add(this.email_db_files_to_me_check);
            this.tabPage2.Controls.Add(this.on_sell_tab_search_amazon_first_link);
            this.tabPage2.Controls.Add(this.always_search_amazon_first_link);
            this.tabPage2.Controls.Add(this.on_sell_tab_search_amazon_first_check);
            this.tabPage2.Controls.Add(this.always_search_amazon_first_check);
            this.tabPage2.Controls.Add(this.automatic_update_time_picker);
            this.tabPage2.Controls.Add(this.panel1);
            this.tabPage2.Location = new System.Drawing.Point(0, 0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(232, 242);
            this.tabPage2.Text = "Data";
            this.tabPage2.Click += new System.EventHandler(this.tabPage2_Click);
            // 
            // search_amazon_if_item_not_found_link
            // 
            this.search_amazon_if_item_not_found_link.Location = new System.Drawing.Point(213, 5);
            this.search_amazon_if_item_not_found_link.Name = "search_amazon_if_item_not_found_link";
            this.search_amazon_if_item_not_found_link.Size = new System.Drawing.Size(23, 17);
            this.search_amazon_if_item_not_found_link.TabIndex = 22;
            this.search_amazon_if_item_not_found_link.Text = "(?)";
            this.search_amazon_if_item_not_found_link.Click += new System.EventHandler(this.search_amazon_if_item_not_found_link_Click);
            // 
            // search_amazon_if_item_not_found_check
            // 
            this.search_amazon_if_item_not_found_check.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.search_amazon_if_item_not_found_check.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(125)), ((System.Byte)(0)));
            this.search_amazon_if_item_not_found_check.Location = new System.Drawing.Point(4, 3);
            this.search_amazon_if_item_not_found_check.Name = "search_amazon_if_item_not_found_check";
            this.search_amazon_if_item_not_found_check.Size = new System.Drawing.Size(218, 20);
            this.search_amazon_if_item_not_found_check.TabIndex = 21;
            this.search_amazon_if_item_not_found_check.Text = "If code is not found check Amzn.";
            // 
            // include_zero_rank_books_message
            // 
            this.include_zero_rank_books_message.Location = new System.Drawing.Point(210, 101);
            this.include_zero_rank_books_message.Name = "include_zero_rank_books_message";
            this.include_zero_rank_books_message.Size = new System.Drawing.Size(23, 17);
            this.include_zero_rank_books_message.TabIndex = 30;
            this.include_zero_rank_books_message.Text = "(?)";
            this.include_zero_rank_books_message.Click += new System.EventHandler(this.include_zero_rank_books_message_Click);
            // 
            // include_zero_rank_products
            // 
            this.include_zero_rank_products.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.include_zero_rank_products.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(125)), ((System.Byte)(0)));
            this.include_zero_rank_products.Location = new System.Drawing.Point(4, 99);
            this.include_zero_rank_products.Name = "include_zero_rank_products";
            this.include_zero_rank_products.Size = new System.Drawing.Size(232, 20);
            this.include_zero_rank_products.TabIndex = 29;
            this.include_zero_rank_products.Text = "Download Non-Ranked Products";
            // 
            // email_db_files_to_me_link
            // 
            this.email_db_files_to_me_link.Location = new System.Drawing.Point(141, 77);
            this.email_db_files_to_me_link.Name = "email_db_files_to_me_link";
            this.email_db_files_to_me_link.Size = new System.Drawing.Size(23, 17);
            this.email_db_files_to_me_link.TabIndex = 28;
            this.email_db_files_to_me_link.Text = "(?)";
            this.email_db_files_to_me_link.Click += new System.EventHandler(this.email_db_files_to_me_link_Click);
            // 
            // email_db_files_to_me_check
            // 
            this.email_db_files_to_me_check.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.email_db_files_to_me_check.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(125)), ((System.Byte)(0)));
            this.email_db_files_to_me_check.Location = new System.Drawing.Point(4, 75);
            this.email_db_files_to_me_check.Name = "email_db_files_to_me_check";
            this.email_db_files_to_me_check.Size = new System.Drawing.Size(202, 20);
            this.email_db_files_to_me_check.TabIndex = 27;
            this.email_db_files_to_me_check.Text = "Email DB Files to me";
            // 
            // on_sell_tab_search_amazon_first_link
            // 
            this.on_sell_tab_search_amazon_first_link.Location = new System.Drawing.Point(205, 53);
            this.on_sell_tab_search_amazon_first_link.Name = "on_sell_tab_search_amazon_first_link";
            this.on_sell_tab_search_amazon_first_link.Size = new System.Drawing.Size(23, 17);
            this.on_sell_tab_search_amazon_first_link.TabIndex = 24;
            this.on_sell_tab_search_amazon_first_link.Text = "(?)";
            this.on_sell_tab_search_amazon_first_link.Click += new System.EventHandler(this.on_sell_tab_search_amazon_first_link_Click);
            // 
            // always_search_amazon_first_link
            // 
            this.always_search_amazon_first_link.Location = new System.Drawing.Point(185, 29);
            this.always_search_amazon_first_link.Name = "always_search_amazon_first_link";
            this.always_search_amazon_first_link.Size = new System.Drawing.Size(23, 17);
            this.always_search_amazon_first_link.TabIndex = 24;
            this.always_search_amazon_first_link.Text = "(?)";
            this.always_search_amazon_first_link.Click += new System.EventHandler(this.always_search_amazon_first_link_Click);
            // 
            // on_sell_tab_search_amazon_first_check
            // 
            this.on_sell_tab_search_amazon_first_check.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.on_sell_tab_search_amazon_first_check.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(125)), ((System.Byte)(0)));
            this.on_sell_tab_search_amazon_first_check.Location = new System.Drawing.Point(4, 51);
            this.on_sell_tab_search_amazon_first_check.Name = "on_sell_tab_search_amazon_first_check";
            this.on_sell_tab_search_amazon_first_check.Size = new System.Drawing.Size(232, 20);
            this.on_sell_tab_search_amazon_first_check.TabIndex = 23;
            this.on_sell_tab_search_amazon_first_check.Text = "On Sell tab search Amazon first";
            // 
            // always_search_amazon_first_check
            // 
            this.always_search_amazon_first_check.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.always_search_amazon_first_check.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(125)), ((System.Byte)(0)));
            this.always_search_amazon_first_check.Location = new System.Drawing.Point(4, 27);
            this.always_search_amazon_first_check.Name = "always_search_amazon_first_check";
            this.always_search_amazon_first_check.Size = new System.Drawing.Size(232, 20);
            this.always_search_amazon_first_check.TabIndex = 23;
            this.always_search_amazon_first_check.Text = "Always search Amazon first";
            // 
            // automatic_update_time_picker
            // 
            this.automatic_update_time_picker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.automatic_update_time_picker.Location = new System.Drawing.Point(6, 148);
            this.automatic_update_time_picker.Name = "automatic_update_time_picker";
            this.automatic_update_time_picker.ShowUpDown = true;
            this.automatic_update_time_picker.Size = new System.Drawing.Size(111, 22);
            this.automatic_update_time_picker.TabIndex = 0;
            this.automatic_update_time_picker.Value = new System.DateTime(2007, 1, 17, 1, 0, 0, 0);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(200)), ((System.Byte)(200)), ((System.Byte)(200)));
            this.panel1.Controls.Add(this.time_of_day_link);
            this.panel1.Controls.Add(this.enable_automatic_data_updates_link);
            this.panel1.Controls.Add(this.enable_automatic_data_updates_check);
            this.panel1.Location = new System.Drawing.Point(2, 119);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(234, 68);
            // 
            // time_of_day_link
            // 
            this.time_of_day_link.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(200)), ((System.Byte)(200)), ((System.Byte)(200)));
            this.time_of_day_link.Location = new System.Drawing.Point(117, 36);
            this.time_of_day_link.Name = "time_of_day_link";
            this.time_of_day_link.Size = new System.Drawing.Size(33, 16);
            this.time_of_day_link.TabIndex = 36;
            this.time_of_day_link.Text = "(?)";
            this.time_of_day_link.Click += new System.EventHandler(this.time_of_day_link_Click);
            // 
            // enable_automatic_data_updates_link
            // 
            this.enable_automatic_data_updates_link.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(200)), ((System.Byte)(200)), ((System.Byte)(200)));
            this.enable_automatic_data_updates_link.Location = new System.Drawing.Point(205, 6);
            this.enable_automatic_data_updates_link.Name = "enable_automatic_data_updates_link";
            this.enable_automatic_data_updates_link.Size = new System.Drawing.Size(24, 15);
            this.enable_automatic_data_updates_link.TabIndex = 34;
            this.enable_automatic_data_updates_link.Text = "(?)";
            this.enable_automatic_data_updates_link.Click += new System.EventHandler(this.enable_automatic_data_updates_link_Click);
            // 
            // enable_automatic_data_updates_check
            // 
            this.enable_automatic_data_updates_check.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.enable_automatic_data_updates_check.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(125)), ((System.Byte)(0)));
            this.enable_automatic_data_updates_check.Location = new System.Drawing.Point(1, 5);
            this.enable_automatic_data_updates_check.Name = "enable_automatic_data_updates_check";
            this.enable_automatic_data_updates_check.Size = new System.Drawing.Size(205, 20);
            this.enable_automatic_data_updates_check.TabIndex = 0;
            this.enable_automatic_data_updates_check.Text = "Enable Automatic Data Updates";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.include_sales_rank_in_sku_list);
            this.tabPage3.Controls.Add(this.include_rank_in_sku_check);
            this.tabPage3.Controls.Add(this.include_price_in_sku_link);
            this.tabPage3.Controls.Add(this.include_price_in_sku_check);
            this.tabPage3.Controls.Add(this.panel2);
            this.tabPage3.Location = new System.Drawing.Point(0, 0);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(232, 242);
            this.tabPage3.Text = "Sell";
            // 
            // include_sales_rank_in_sku_list
            // 
            this.include_sales_rank_in_sku_list.Location = new System.Drawing.Point(175, 28);
            this.include_sales_rank_in_sku_list.Name = "include_sales_rank_in_sku_list";
            this.include_sales_rank_in_sku_list.Size = new System.Drawing.Size(23, 17);
            this.include_sales_rank_in_sku_list.TabIndex = 35;
            this.include_sales_rank_in_sku_list.Text = "(?)";
            this.include_sales_rank_in_sku_list.Click += new System.EventHandler(this.include_sales_rank_in_sku_list_Click);
            // 
            // include_rank_in_sku_check
            // 
            this.include_rank_in_sku_check.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.include_rank_in_sku_check.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(125)), ((System.Byte)(0)));
            this.include_rank_in_sku_check.Location = new System.Drawing.Point(4, 27);
            this.include_rank_in_sku_check.Name = "include_rank_in_sku_check";
            this.include_rank_in_sku_check.Size = new System.Drawing.Size(218, 19);
            this.include_rank_in_sku_check.TabIndex = 34;
            this.include_rank_in_sku_check.Text = "Include Sales Rank in SKU";
            this.include_rank_in_sku_check.CheckStateChanged += new System.EventHandler(this.include_rank_in_sku_check_CheckStateChanged);
            // 
            // include_price_in_sku_link
            // 
            this.include_price_in_sku_link.Location = new System.Drawing.Point(142, 4);
            this.include_price_in_sku_link.Name = "include_price_in_sku_link";
            this.include_price_in_sku_link.Size = new System.Drawing.Size(23, 17);
            this.include_price_in_sku_link.TabIndex = 33;
            this.include_price_in_sku_link.Text = "(?)";
            this.include_price_in_sku_link.Click += new System.EventHandler(this.include_price_in_sku_link_Click);
            // 
            // include_price_in_sku_check
            // 
            this.include_price_in_sku_check.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.include_price_in_sku_check.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(125)), ((System.Byte)(0)));
            this.include_price_in_sku_check.Location = new System.Drawing.Point(4, 3);
            this.include_price_in_sku_check.Name = "include_price_in_sku_check";
            this.include_price_in_sku_check.Size = new System.Drawing.Size(218, 19);
            this.include_price_in_sku_check.TabIndex = 32;
            this.include_price_in_sku_check.Text = "Include Price in SKU";
            this.include_price_in_sku_check.CheckStateChanged += new System.EventHandler(this.include_price_in_sku_check_CheckStateChanged);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(200)), ((System.Byte)(200)), ((System.Byte)(200)));
            this.panel2.Controls.Add(this.generate_incrementing_sku_check);
            this.panel2.Controls.Add(this.generate_sku_based_on_time_link);
            this.panel2.Controls.Add(this.generate_sku_based_on_time_check);
            this.panel2.Controls.Add(this.generate_incrementing_sku_link);
            this.panel2.Location = new System.Drawing.Point(3, 47);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(234, 54);
            // 
            // generate_incrementing_sku_check
            // 
            this.generate_incrementing_sku_check.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.generate_incrementing_sku_check.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(125)), ((System.Byte)(0)));
            this.generate_incrementing_sku_check.Location = new System.Drawing.Point(1, 28);
            this.generate_incrementing_sku_check.Name = "generate_incrementing_sku_check";
            this.generate_incrementing_sku_check.Size = new System.Drawing.Size(183, 20);
            this.generate_incrementing_sku_check.TabIndex = 39;
            this.generate_incrementing_sku_check.Text = "Generate incrementing SKU";
            this.generate_incrementing_sku_check.Click += new System.EventHandler(this.generate_incrementing_sku_check_Click);
            // 
            // generate_sku_based_on_time_link
            // 
            this.generate_sku_based_on_time_link.Location = new System.Drawing.Point(189, 8);
            this.generate_sku_based_on_time_link.Name = "generate_sku_based_on_time_link";
            this.generate_sku_based_on_time_link.Size = new System.Drawing.Size(23, 17);
            this.generate_sku_based_on_time_link.TabIndex = 24;
            this.generate_sku_based_on_time_link.Text = "(?)";
            this.generate_sku_based_on_time_link.Click += new System.EventHandler(this.generate_sku_based_on_time_link_Click);
            // 
            // generate_sku_based_on_time_check
            // 
            this.generate_sku_based_on_time_check.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.generate_sku_based_on_time_check.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(125)), ((System.Byte)(0)));
            this.generate_sku_based_on_time_check.Location = new System.Drawing.Point(1, 5);
            this.generate_sku_based_on_time_check.Name = "generate_sku_based_on_time_check";
            this.generate_sku_based_on_time_check.Size = new System.Drawing.Size(218, 20);
            this.generate_sku_based_on_time_check.TabIndex = 37;
            this.generate_sku_based_on_time_check.Text = "Generate SKU based on time";
            this.generate_sku_based_on_time_check.Click += new System.EventHandler(this.generate_sku_based_on_time_check_Click);
            // 
            // generate_incrementing_sku_link
            // 
            this.generate_incrementing_sku_link.Location = new System.Drawing.Point(189, 31);
            this.generate_incrementing_sku_link.Name = "generate_incrementing_sku_link";
            this.generate_incrementing_sku_link.Size = new System.Drawing.Size(23, 17);
            this.generate_incrementing_sku_link.TabIndex = 26;
            this.generate_incrementing_sku_link.Text = "(?)";
            this.generate_incrementing_sku_link.Click += new System.EventHandler(this.generate_incrementing_sku_link_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.enable_fr_amazon_marketplace_check);
            this.tabPage4.Controls.Add(this.fr_amazon_marketplace_check);
            this.tabPage4.Controls.Add(this.enable_ca_amazon_marketplace_check);
            this.tabPage4.Controls.Add(this.ca_amazon_marketplace_check);
            this.tabPage4.Controls.Add(this.enable_de_amazon_marketplace_check);
            this.tabPage4.Controls.Add(this.de_amazon_marketplace_check);
            this.tabPage4.Controls.Add(this.enable_uk_marketplace_check);
            this.tabPage4.Controls.Add(this.uk_amazon_marketplace_check);
            this.tabPage4.Controls.Add(this.enable_us_amazon_marketplace_check);
            this.tabPage4.Controls.Add(this.us_amazon_marketplace_check);
            this.tabPage4.Location = new System.Drawing.Point(0, 0);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(232, 242);
            this.tabPage4.Text = "Market";
            // 
            // enable_fr_amazon_marketplace_check
            // 
            this.enable_fr_amazon_marketplace_check.Location = new System.Drawing.Point(138, 101);
            this.enable_fr_amazon_marketplace_check.Name = "enable_fr_amazon_marketplace_check";
            this.enable_fr_amazon_marketplace_check.Size = new System.Drawing.Size(32, 20);
            this.enable_fr_amazon_marketplace_check.TabIndex = 39;
            this.enable_fr_amazon_marketplace_check.Text = "(?)";
            this.enable_fr_amazon_marketplace_check.Visible = false;
            // 
            // fr_amazon_marketplace_check
            // 
            this.fr_amazon_marketplace_check.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.fr_amazon_marketplace_check.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(125)), ((System.Byte)(0)));
            this.fr_amazon_marketplace_check.Location = new System.Drawing.Point(4, 99);
            this.fr_amazon_marketplace_check.Name = "fr_amazon_marketplace_check";
            this.fr_amazon_marketplace_check.Size = new System.Drawing.Size(184, 20);
            this.fr_amazon_marketplace_check.TabIndex = 38;
            this.fr_amazon_marketplace_check.Text = "FR Amazon Market";
            this.fr_amazon_marketplace_check.Visible = false;
            this.fr_amazon_marketplace_check.Click += new System.EventHandler(this.fr_amazon_marketplace_check_Click);
            // 
            // enable_ca_amazon_marketplace_check
            // 
            this.enable_ca_amazon_marketplace_check.Location = new System.Drawing.Point(138, 53);
            this.enable_ca_amazon_marketplace_check.Name = "enable_ca_amazon_marketplace_check";
            this.enable_ca_amazon_marketplace_check.Size = new System.Drawing.Size(32, 20);
            this.enable_ca_amazon_marketplace_check.TabIndex = 37;
            this.enable_ca_amazon_marketplace_check.Text = "(?)";
            // 
            // ca_amazon_marketplace_check
            // 
            this.ca_amazon_marketplace_check.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.ca_amazon_marketplace_check.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(125)), ((System.Byte)(0)));
            this.ca_amazon_marketplace_check.Location = new System.Drawing.Point(4, 51);
            this.ca_amazon_marketplace_check.Name = "ca_amazon_marketplace_check";
            this.ca_amazon_marketplace_check.Size = new System.Drawing.Size(184, 20);
            this.ca_amazon_marketplace_check.TabIndex = 36;
            this.ca_amazon_marketplace_check.Text = "CA Amazon Market";
            this.ca_amazon_marketplace_check.Click += new System.EventHandler(this.ca_amazon_marketplace_check_Click);
            // 
            // enable_de_amazon_marketplace_check
            // 
            this.enable_de_amazon_marketplace_check.Location = new System.Drawing.Point(138, 77);
            this.enable_de_amazon_marketplace_check.Name = "enable_de_amazon_marketplace_check";
            this.enable_de_amazon_marketplace_check.Size = new System.Drawing.Size(32, 20);
            this.enable_de_amazon_marketplace_check.TabIndex = 35;
            this.enable_de_amazon_marketplace_check.Text = "(?)";
            // 
            // de_amazon_marketplace_check
            // 
            this.de_amazon_marketplace_check.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.de_amazon_marketplace_check.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(125)), ((System.Byte)(0)));
            this.de_amazon_marketplace_check.Location = new System.Drawing.Point(4, 75);
            this.de_amazon_marketplace_check.Name = "de_amazon_marketplace_check";
            this.de_amazon_marketplace_check.Size = new System.Drawing.Size(184, 20);
            this.de_amazon_marketplace_check.TabIndex = 34;
            this.de_amazon_marketplace_check.Text = "DE Amazon Market";
            this.de_amazon_marketplace_check.Click += new System.EventHandler(this.de_amazon_marketplace_check_Click);
            // 
            // enable_uk_marketplace_check
            // 
            this.enable_uk_marketplace_check.Location = new System.Drawing.Point(138, 29);
            this.enable_uk_marketplace_check.Name = "enable_uk_marketplace_check";
            this.enable_uk_marketplace_check.Size = new System.Drawing.Size(32, 20);
            this.enable_uk_marketplace_check.TabIndex = 33;
            this.enable_uk_marketplace_check.Text = "(?)";
            this.enable_uk_marketplace_check.Click += new System.EventHandler(this.enable_uk_marketplace_check_Click);
            // 
            // uk_amazon_marketplace_check
            // 
            this.uk_amazon_marketplace_check.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.uk_amazon_marketplace_check.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(125)), ((System.Byte)(0)));
            this.uk_amazon_marketplace_check.Location = new System.Drawing.Point(4, 27);
            this.uk_amazon_marketplace_check.Name = "uk_amazon_marketplace_check";
            this.uk_amazon_marketplace_check.Size = new System.Drawing.Size(184, 20);
            this.uk_amazon_marketplace_check.TabIndex = 32;
            this.uk_amazon_marketplace_check.Text = "UK Amazon Market";
            this.uk_amazon_marketplace_check.Click += new System.EventHandler(this.uk_amazon_marketplace_check_Click);
            // 
            // enable_us_amazon_marketplace_check
            // 
            this.enable_us_amazon_marketplace_check.Location = new System.Drawing.Point(138, 5);
            this.enable_us_amazon_marketplace_check.Name = "enable_us_amazon_marketplace_check";
            this.enable_us_amazon_marketplace_check.Size = new System.Drawing.Size(32, 20);
            this.enable_us_amazon_marketplace_check.TabIndex = 31;
            this.enable_us_amazon_marketplace_check.Text = "(?)";
            this.enable_us_amazon_marketplace_check.Click += new System.EventHandler(this.enable_us_amazon_marketplace_check_Click);
            // 
            // us_amazon_marketplace_check
            // 
            this.us_amazon_marketplace_check.Checked = true;
            this.us_amazon_marketplace_check.CheckState = System.Windows.Forms.CheckState.Checked;
            this.us_amazon_marketplace_check.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.us_amazon_marketplace_check.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(125)), ((System.Byte)(0)));
            this.us_amazon_marketplace_check.Location = new System.Drawing.Point(4, 3);
            this.us_amazon_marketplace_check.Name = "us_amazon_marketplace_check";
            this.us_amazon_marketplace_check.Size = new System.Drawing.Size(184, 20);
            this.us_amazon_marketplace_check.TabIndex = 30;
            this.us_amazon_marketplace_check.Text = "US Amazon Market";
            this.us_amazon_marketplace_check.Click += new System.EventHandler(this.us_amazon_marketplace_check_Click);
            // 
            // zalvira_settings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.tabControl1);
            this.Menu = this.settings_main_menu;
            this.Name = "zalvira_settings";
            this.Text = ".settings.";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.zalvira_settings_Closing);
            this.Load += new System.EventHandler(this.zalvira_settings_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
      
        /// <summary>
        /// Runs when the dialog closes and pushes every control value back into Program.app_state.
        /// Some main-form calls depend on flags assigned just above them, so the order of the
        /// assignments matters. The marketplace name is not read from the check boxes here, because
        /// the marketplace Click handlers have already stored it. Ends by persisting state and
        /// re-arming timers that Load paused.
        /// </summary>
        private void zalvira_settings_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // get the state
            Program.app_state.sound_on_flag = sound_on_off_check.Checked;
            // Plain copies of check box states into their matching app_state flags; the names
            // differ between control and flag (for example, trigger_on_average_price_check feeds
            // trigger_on_average_flag).
            Program.app_state.turn_off_trigger_alert_flag = turn_off_trigger_alert_check.Checked;
            Program.app_state.ean_to_isbn_private_store_flag = ean_to_isbn_private_store_check.Checked;
            Program.app_state.trigger_on_average_flag = trigger_on_average_price_check.Checked;
            Program.app_state.include_zero_rank_products_flag = include_zero_rank_products.Checked;
            // Must follow the assignment above, since the main form receives the inverted new
            // value: ticking "Download Non-Ranked Products" passes false.
            Program.main_form_ptr.Toggle_Account_Tab_Download_Rank(!Program.app_state.include_zero_rank_products_flag);
            Program.app_state.disable_voice_prompts_flag = disable_voice_prompts.Checked;
            Program.app_state.insert_any_code_for_sale_flag = insert_any_code_for_sale_check.Checked;
            Program.app_state.expert_mode_flag = expert_mode_check.Checked;
            Program.app_state.email_db_files_flag = email_db_files_to_me_check.Checked;
            // The main form's toggle is called only when the keypad setting actually differs from
            // the stored flag, so closing with no change leaves the Manual tab untouched. The flag
            // is updated before the call, so the main form sees the new value.
            if (Program.app_state.show_cellphone_style_keypad_flag != show_cellphone_keypad.Checked)
            {
                Program.app_state.show_cellphone_style_keypad_flag = show_cellphone_keypad.Checked;
                Program.main_form_ptr.Toggle_Cellphone_Style_Keypad_On_Manual_Tab();
            }
            Program.app_state.enable_automatic_data_updates_check = enable_automatic_data_updates_check.Checked;
            // The time picker's date part is dropped and only the time is kept as a TimeSpan
            // string; a picker set to 1:00 AM stores "01:00:00", which Load later parses back.
            Program.app_state.automatic_update_time = automatic_update_time_picker.Value.TimeOfDay.ToString();
            Program.app_state.lookup_amazon_if_data_not_found_flag = search_amazon_if_item_not_found_check.Checked;
            Program.app_state.always_search_amazon_first_flag = always_search_amazon_first_check.Checked;
            Program.app_state.show_tips_flag = show_tips_check.Checked;
            Program.app_state.on_sell_tab_search_amazon_first_flag = on_sell_tab_search_amazon_first_check.Checked;
            Program.app_state.generate_sku_based_on_time_flag = generate_sku_based_on_time_check.Checked;
            Program.app_state.generate_incrementing_sku_flag = generate_incrementing_sku_check.Checked;
            Program.app_state.use_price_in_sku_flag = include_price_in_sku_check.Checked;
            Program.app_state.use_rank_in_sku_flag = include_rank_in_sku_check.Checked;
            // Assigned before Update_Pricing_Controls below, so the pricing controls are rebuilt
            // with the new employee-mode state.
            Program.app_state.employee_mode_enabled_flag = employee_mode_check.Checked; 
            Program.main_form_ptr.Update_Pricing_Controls(trigger_types.NULL);
            // Uses the name the marketplace Click handlers wrote into app_state while the dialog
            // was open, not the check boxes themselves.
            Program.main_form_ptr.Change_Current_Marketplace(Program.app_state.amazon_marketplace_name, false);
            // These four flags are assigned after the main-form refresh calls above, so those
            // calls still see their old values; they are saved by Save_State below.
            Program.app_state.read_condition_flag = read_condition_check.Checked;
            Program.app_state.do_not_speak_currency_fractions_flag = do_not_speak_currency_fractions_check.Checked;
            Program.app_state.trigger_on_lowest_new_price_flag = trigger_on_lowest_new_price_check.Checked;
            Program.app_state.ignore_low_baller_offer_flag = ignore_low_baller_offer_check.Checked;
            // Persists everything gathered above in one save; the employee-mode handler also saves
            // on its own.
            Program.app_state.Save_State();
            // Re-enables the automatic-update timer that Load turned off, then triggers a database
            // files check with the settings just saved.
            landatia.timers.Toggle_Automatic_Updates_Timer(true);
            landatia.timers.Force_Database_Files_Check();
        }
        /// <summary>
        /// Fills every control from Program.app_state when the dialog opens and pauses automatic
        /// updates while it is shown. It runs after InitializeComponent, so designer defaults such
        /// as the pre-ticked US box are overwritten here.
        /// </summary>
        private void zalvira_settings_Load(object sender, System.EventArgs e)
        {
            // Straight copies from app_state flags into their check boxes, mirroring the
            // assignments in the Closing handler.
            sound_on_off_check.Checked = Program.app_state.sound_on_flag;
            turn_off_trigger_alert_check.Checked = Program.app_state.turn_off_trigger_alert_flag;
            ean_to_isbn_private_store_check.Checked = Program.app_state.ean_to_isbn_private_store_flag;
            trigger_on_average_price_check.Checked = Program.app_state.trigger_on_average_flag;
            include_zero_rank_products.Checked = Program.app_state.include_zero_rank_products_flag;
            disable_voice_prompts.Checked = Program.app_state.disable_voice_prompts_flag;
            insert_any_code_for_sale_check.Checked = Program.app_state.insert_any_code_for_sale_flag;
            show_cellphone_keypad.Checked = Program.app_state.show_cellphone_style_keypad_flag;
            expert_mode_check.Checked = Program.app_state.expert_mode_flag;
            email_db_files_to_me_check.Checked = Program.app_state.email_db_files_flag;
            enable_automatic_data_updates_check.Checked = Program.app_state.enable_automatic_data_updates_check;
            // Parses the "hh:mm:ss" string written on close using the invariant culture; a
            // time-only string gives a DateTime on the current date, and the picker shows only its
            // time part.
            automatic_update_time_picker.Value = System.Convert.ToDateTime( Program.app_state.automatic_update_time, System.Globalization.CultureInfo.InvariantCulture);
            search_amazon_if_item_not_found_check.Checked = Program.app_state.lookup_amazon_if_data_not_found_flag;
            always_search_amazon_first_check.Checked = Program.app_state.always_search_amazon_first_flag;
            show_tips_check.Checked = Program.app_state.show_tips_flag;
            on_sell_tab_search_amazon_first_check.Checked = Program.app_state.on_sell_tab_search_amazon_first_flag;
            generate_sku_based_on_time_check.Checked = Program.app_state.generate_sku_based_on_time_flag;
            generate_incrementing_sku_check.Checked = Program.app_state.generate_incrementing_sku_flag;
            include_price_in_sku_check.Checked = Program.app_state.use_price_in_sku_flag;
            include_rank_in_sku_check.Checked = Program.app_state.use_rank_in_sku_flag;
            employee_mode_check.Checked = Program.app_state.employee_mode_enabled_flag;
            // All five marketplace boxes are cleared first so at most one ends up ticked. If the
            // stored name is none of "us", "uk", "ca", "de" or "fr", the switch matches nothing
            // and all five stay clear.
            us_amazon_marketplace_check.Checked = false;
            uk_amazon_marketplace_check.Checked = false;
            ca_amazon_marketplace_check.Checked = false;
            de_amazon_marketplace_check.Checked = false;
            fr_amazon_marketplace_check.Checked = false;
            switch (Program.app_state.amazon_marketplace_name)
            {
                case "us":
                    us_amazon_marketplace_check.Checked = true;
                    break;
                case "uk":
                    uk_amazon_marketplace_check.Checked = true;
                    break;
                case "ca":
                    ca_amazon_marketplace_check.Checked = true;
                    break;
                case "de":
                    de_amazon_marketplace_check.Checked = true;
                    break;
                case "fr":
                    fr_amazon_marketplace_check.Checked = true;
                    break;
            }
            // Flags for the Audio tab and for the hidden General-tab boxes are restored after the
            // marketplace boxes; their order has no effect on each other.
            read_condition_check.Checked = Program.app_state.read_condition_flag;
            do_not_speak_currency_fractions_check.Checked = Program.app_state.do_not_speak_currency_fractions_flag;
            trigger_on_lowest_new_price_check.Checked = Program.app_state.trigger_on_lowest_new_price_flag;
            ignore_low_baller_offer_check.Checked = Program.app_state.ignore_low_baller_offer_flag;
                     

            // Stops the automatic-update timer while the dialog is open; the Closing handler turns
            // it back on with true.
            landatia.timers.Toggle_Automatic_Updates_Timer(false);
        }

        private void menuItem1_Click(object sender, System.EventArgs e)
        {

        }

        private void turn_off_trigger_alert_check_CheckStateChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Each (?) link's Click handler shows a modal information box with one OK button and
        /// returns; none of these handlers change any setting.
        /// </summary>
        private void Ean_help_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show("Some bookstores and private companies encode ISBN's in their personal EAN numbers for use in invetory tracking.  Typically these organizations print their own stickers and tape over ISBN codes. This flag allows you to decode these EAN values to their ISBN equivalents.  The EAN will be decoded only if an actual EAN number is not found. Check the flag only if you need this feature.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        private void ensure_window_visibility_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show("In rare instances another window may popup over Landatia. This will prevent barcodes from being scanned into Landatia. Enable this feature to force Landatia to always be on top.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        private void email_db_help_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show("Set this flag if you want to receive an email with links to the generated DB files instead of allowing the software to download them directly.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        private void read_new_price_first_flag_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show("Enable this flag to allow the software to read the New price first on the successive scans of a product barcode.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        private void download_new_files_first_message_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show("By default during the download process Landatia deletes old database files.  This is done to avoid taking up a lot of space but this has a down side: If the download process fails the DB files are unavailable because they have been deleted.  Enable this flag to only replace old files when new ones are successfully downloaded.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Help for the average-price trigger box: by default the trigger uses the lowest price,
        /// and with the box ticked it uses the average of the lowest three.
        /// </summary>
        private void trigger_on_average_price_message_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show("By default Landatia will notify you that your scanned item met your trigger criteria based on the lowest price.  Enable this to use the average of the lowest three instead.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Help for the "Download Non-Ranked Products" box, whose value the Closing handler passes,
        /// inverted, to the main form's account-tab rank toggle.
        /// </summary>
        private void include_zero_rank_books_message_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show("Landatia by default only downloads products that have a \"Sales Rank\" on Amazon. If you wish you can enable the software to download entire Amazon database. Amazon contains millions of records and the generated database files may take a long time to download.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        private void disable_voice_prompts_message_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show("Check this flag if you would like to disable voice prompts.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        private void add_unknown_isbn_upc_ean_message_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show("Check this flag if you would like to be able to insert scanned products for sale that are not found in the system.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Help text for turn_off_trigger_alert_check; the link's field name says "price tab
        /// trigger alert".
        /// </summary>
        private void turn_off_price_tab_trigger_alert_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show("Check this flag if you would like to disable alert sounds (for example: Cash Register sound). Basically you immediately hear the pricing information with this flag checked after scanning a product.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        private void show_cellphone_keypad_help_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show("Check this flag if you would like to change how Keypad is displayed on the Manual tab.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        private void expert_mode_help_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show("Check this flag if you don't want to hear extra information on every scan. For example if you would rather hear 'Two $17.99' rather than Lowest Two Price $17.99.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        private void email_db_files_to_me_link_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show("Check this flag if you would rather receive email with instructions on how to download the DB files manually." +
                "  This feature is used for loading the pricing data manually in to the software. ", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Help text for the automatic update box inside the grey panel on the Data tab, which
        /// works together with the time picker saved in the Closing handler.
        /// </summary>
        private void enable_automatic_data_updates_link_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show("Check this flag to enable scheduled automatic data updates. Set the specified time and the application will update daily during those hours. The \"Account\" tab must be visible for the automatic download to begin.  Also the PDA must be connected to the Internet for the auto updates to work.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        private void time_of_day_link_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show("Set time of day when you would like to have the software auto download data for you.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        private void search_amazon_if_item_not_found_link_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show("Check this flag to have application perform direct Amazon ISBN/UPC searches if the item is not found in local databases. Internet must be available on your device for this feature to work. Note: Amazon searches may be slower compared to local database searches.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        private void always_search_amazon_first_link_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show("Check this flag to always perform ISBN/UPC searches on Amazon first. If Amazon search did not go trough the software searches local databases. Device must be connected to the Internet for this feature to work.  If Internet is not present application defaults to searching local databases. Note: Amazon searches maybe slower compared to local database searches.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        private void show_tips_link_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show("Check this flag to always display application tips and messages. ", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        private void sounds_on_link_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show("Check this flag to always hear sounds.  If this flag is unchecked the software will be silent.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        private void on_sell_tab_search_amazon_first_link_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show("Check this flag to always perform ISBN/UPC searches on Amazon first when scanning a product for sale on the \"Sell\" tab." +
                "  Device must be connected to the Internet for this feature to work.  If Internet is not present application defaults to searching local" +
                " databases. Note: Amazon searches maybe slower compared to local database searches.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        private void tabPage2_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Keeps the two SKU-generation boxes in opposite states: after a click has toggled this
        /// box, the other box is set to its inverse. Unticking "based on time" therefore ticks
        /// "incrementing", so after any click on either box exactly one of the pair is ticked.
        /// </summary>
        private void generate_sku_based_on_time_check_Click(object sender, System.EventArgs e)
        {
            generate_incrementing_sku_check.Checked = !generate_sku_based_on_time_check.Checked;
        }

        /// <summary>
        /// Mirror of the handler above. Ticking "incrementing" unticks "based on time", and
        /// unticking it ticks "based on time" again.
        /// </summary>
        private void generate_incrementing_sku_check_Click(object sender, System.EventArgs e)
        {
            generate_sku_based_on_time_check.Checked = !generate_incrementing_sku_check.Checked;
        }

        private void include_price_in_sku_check_CheckStateChanged(object sender, System.EventArgs e)
        {

        }

        private void include_rank_in_sku_check_CheckStateChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Help for the time-based SKU box, which together with the incrementing box forms the
        /// exclusive pair kept in step by the two handlers above.
        /// </summary>
        private void generate_sku_based_on_time_link_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show("Check this flag to generate SKU values for products based on time.  This is the recommended behaviour.  Amazon will not allow uploading products with identical SKU's.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        private void pictureBox2_Click(object sender, System.EventArgs e)
        {

        }

        private void include_price_in_sku_link_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show("Check this flag to include the price of the item in the SKU. This is useful to know at what price the item was listed for sale.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        private void include_sales_rank_in_sku_list_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show("Check this flag to include Amazon Sales Rank of the item in the SKU. This is useful to know the popularity of the item after it sells.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        private void generate_incrementing_sku_link_Click(object sender, System.EventArgs e)
        {
            // The example SKU in this text shows the (location)(index) form that the message
            // describes.
            MessageBox.Show("Check this flag to generate SKU values that are incrementing.  This is NOT recommended behaviour. Amazon will not allow uploading products with identical SKU's. Generated SKU values will be in the form of (location)(index). Example: SHELF12903.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        private void show_tip_for_employee_mode_link_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show("Check this flag to enable \"Employee\" mode where no pricing information is shown or spoken by the software.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Checks or clears employee mode behind a password, and saves state at once instead of
        /// waiting for the form to close. By the time Click runs, the check box already shows the
        /// state the click produced, so Checked tells whether the user is turning the mode on or
        /// off. The typed password is reduced to an int: starting from 1, characters at even
        /// positions are added and those at odd positions multiply. For "ab": 1 + 97 = 98, then 98
        /// * 98 = 9604.
        /// </summary>
        private void employee_mode_check_Click(object sender, System.EventArgs e)
        {
            // Modal dialog; the handler only continues after it closes, and then reads the
            // password field it exposes.
            password_form employee = new password_form();
            employee.ShowDialog();
            string password = employee.password;
            int new_int32_password = 1;
            // Arithmetic is C#'s default unchecked int, so long passwords wrap around and the
            // stored and compared value is the wrapped one. An empty password leaves the value at
            // 1.
            for (int i = 0; i < password.Length; i++)
            {
                if ((i % 2) == 0)
                {
                    new_int32_password += password[i];
                }
                else
                {
                    new_int32_password *= password[i];
                }
            }
            // Turning the mode on stores the new value and enables the flag without any check, so
            // whatever is typed becomes the unlock password.
            if (employee_mode_check.Checked)
            {
                Program.app_state.employee_mode_password_int_hash = new_int32_password;
                Program.app_state.employee_mode_enabled_flag = true;
            }
            else if (Program.app_state.employee_mode_password_int_hash != new_int32_password)
            {
                // A wrong value puts the tick back and leaves the stored value and flag unchanged,
                // so the mode stays on.
                MessageBox.Show("Invalid password to unlock \"Employee\" mode.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                employee_mode_check.Checked = true;
            }
            else
            {
                // A matching value clears the stored value to 0 and turns the mode off.
                Program.app_state.employee_mode_password_int_hash = 0;
                Program.app_state.employee_mode_enabled_flag = false;
            }
            // Saved on every click, whatever the branch, so the employee-mode state survives even
            // if the dialog is never closed normally.
            Program.app_state.Save_State();
        }

        /// <summary>
        /// Makes US the single selected marketplace. Unticking the box of the market that is
        /// already selected is refused: the tick is put back and nothing else changes, so one box
        /// always stays ticked. Otherwise the name is stored straight into app_state, the last data
        /// entry value is cleared, and the other four boxes are set to the inverse of this one,
        /// which unticks them.
        /// </summary>
        private void us_amazon_marketplace_check_Click(object sender, System.EventArgs e)
        {
            if ((!us_amazon_marketplace_check.Checked) && (Program.app_state.amazon_marketplace_name.Equals("us")))
            {
                us_amazon_marketplace_check.Checked = true;
                return;
            }
            Program.app_state.last_data_entry_value = "";
            Program.app_state.amazon_marketplace_name = "us";
            uk_amazon_marketplace_check.Checked = !us_amazon_marketplace_check.Checked;
            ca_amazon_marketplace_check.Checked = !us_amazon_marketplace_check.Checked;
            de_amazon_marketplace_check.Checked = !us_amazon_marketplace_check.Checked;
            fr_amazon_marketplace_check.Checked = !us_amazon_marketplace_check.Checked;
        }

        /// <summary>
        /// Same selection logic as the US handler, applied to UK: a refused untick returns early,
        /// otherwise "uk" is stored and the other four boxes are unticked.
        /// </summary>
        private void uk_amazon_marketplace_check_Click(object sender, System.EventArgs e)
        {
            if ((!uk_amazon_marketplace_check.Checked) && (Program.app_state.amazon_marketplace_name.Equals("uk")))
            {
                uk_amazon_marketplace_check.Checked = true;
                return;
            }
            // Clearing last_data_entry_value on each accepted switch keeps a value typed under the
            // previous marketplace from being reused under the new one.
            Program.app_state.last_data_entry_value = "";
            Program.app_state.amazon_marketplace_name = "uk";
            us_amazon_marketplace_check.Checked = !uk_amazon_marketplace_check.Checked;
            ca_amazon_marketplace_check.Checked = !uk_amazon_marketplace_check.Checked;
            de_amazon_marketplace_check.Checked = !uk_amazon_marketplace_check.Checked;
            fr_amazon_marketplace_check.Checked = !uk_amazon_marketplace_check.Checked;
        }

        /// <summary>
        /// Help for the read-condition box on the Audio tab; its example shows a condition spoken
        /// after an offer price.
        /// </summary>
        private void read_product_conditions_message_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show("Check this flag to hear condition of scanned product after each offer price. For example: \"1st offer 17 dollars 95 cents, used-like new\"", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Help text for the US marketplace link; like the UK link below, it is wired in
        /// InitializeComponent, while the CA and DE links have no handler.
        /// </summary>
        private void enable_us_amazon_marketplace_check_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show("Check this flag to enable software to function in Amazon US marketplace mode. Software downloads and reports prices in American currency.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        private void enable_uk_marketplace_check_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show("Check this flag to enable software to function in Amazon UK marketplace mode. Software downloads and reports prices in British currency.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Same selection logic for CA: a refused untick re-ticks the box, otherwise "ca" becomes
        /// the stored market and US, UK, DE and FR are unticked.
        /// </summary>
        private void ca_amazon_marketplace_check_Click(object sender, System.EventArgs e)
        {
            if ((!ca_amazon_marketplace_check.Checked) && (Program.app_state.amazon_marketplace_name.Equals("ca")))
            {
                ca_amazon_marketplace_check.Checked = true;
                return;
            }
            Program.app_state.last_data_entry_value = "";
            Program.app_state.amazon_marketplace_name = "ca";
            us_amazon_marketplace_check.Checked = !ca_amazon_marketplace_check.Checked;
            uk_amazon_marketplace_check.Checked = !ca_amazon_marketplace_check.Checked;
            de_amazon_marketplace_check.Checked = !ca_amazon_marketplace_check.Checked;
            fr_amazon_marketplace_check.Checked = !ca_amazon_marketplace_check.Checked;
        }

        /// <summary>
        /// Same selection logic for DE: re-tick on a refused untick, otherwise store "de" and
        /// untick the other four.
        /// </summary>
        private void de_amazon_marketplace_check_Click(object sender, System.EventArgs e)
        {
            if ((!de_amazon_marketplace_check.Checked) && (Program.app_state.amazon_marketplace_name.Equals("de")))
            {
                de_amazon_marketplace_check.Checked = true;
                return;
            }
            Program.app_state.last_data_entry_value = "";
            Program.app_state.amazon_marketplace_name = "de";
            us_amazon_marketplace_check.Checked = !de_amazon_marketplace_check.Checked;
            uk_amazon_marketplace_check.Checked = !de_amazon_marketplace_check.Checked;
            ca_amazon_marketplace_check.Checked = !de_amazon_marketplace_check.Checked;
            fr_amazon_marketplace_check.Checked = !de_amazon_marketplace_check.Checked;
        }

        /// <summary>
        /// Same selection logic for FR. This box starts hidden, but Load can still tick it when the
        /// stored name is "fr".
        /// </summary>
        private void fr_amazon_marketplace_check_Click(object sender, System.EventArgs e)
        {
            if ((!fr_amazon_marketplace_check.Checked) && (Program.app_state.amazon_marketplace_name.Equals("fr")))
            {
                fr_amazon_marketplace_check.Checked = true;
                return;
            }
            Program.app_state.last_data_entry_value = "";
            Program.app_state.amazon_marketplace_name = "fr";
            us_amazon_marketplace_check.Checked = !fr_amazon_marketplace_check.Checked;
            uk_amazon_marketplace_check.Checked = !fr_amazon_marketplace_check.Checked;
            ca_amazon_marketplace_check.Checked = !fr_amazon_marketplace_check.Checked;
            de_amazon_marketplace_check.Checked = !fr_amazon_marketplace_check.Checked;
        }

        /// <summary>
        /// Help for do_not_speak_currency_fractions_check; the value it explains is saved in the
        /// Closing handler.
        /// </summary>
        private void do_not_speak_currency_fractions_message_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show("Check this flag to disable the software from speaking minor currency denomination ie: cents, pence, etc.. after reading the major currency denomination. This is designed to speed up the transfer of audio information to the user. Often times minor currency is not important and it's redundant to hear that information.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Help for the lowest-new-price trigger. This link and its box are hidden in
        /// InitializeComponent, but the handler stays wired and the box's value is still loaded and
        /// saved.
        /// </summary>
        private void trigger_on_lowest_new_price_link_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show("Check this flag to have the software perform trigger check of a product based off the lowest new price if the lowest used price did not meet the trigger criteria.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

     }
}
