namespace landatia
{
    partial class main_form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(main_form));
            this.main_menu = new System.Windows.Forms.MainMenu();
            this.register_menu = new System.Windows.Forms.MenuItem();
            this.set_settings_menu = new System.Windows.Forms.MenuItem();
            this.db_location_menu = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItem9 = new System.Windows.Forms.MenuItem();
            this.get_device_id_menu = new System.Windows.Forms.MenuItem();
            this.device_info_menu = new System.Windows.Forms.MenuItem();
            this.install_socket_scan_menu = new System.Windows.Forms.MenuItem();
            this.menuItem15 = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.menuItem10 = new System.Windows.Forms.MenuItem();
            this.exit_menu = new System.Windows.Forms.MenuItem();
            this.file_menu = new System.Windows.Forms.MenuItem();
            this.set_catalog_menu = new System.Windows.Forms.MenuItem();
            this.download_data_menu = new System.Windows.Forms.MenuItem();
            this.cancel_account_menu = new System.Windows.Forms.MenuItem();
            this.download_menu_item = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.show_news_menu = new System.Windows.Forms.MenuItem();
            this.show_account_info_menu = new System.Windows.Forms.MenuItem();
            this.show_db_stats_menu = new System.Windows.Forms.MenuItem();
            this.menuItem12 = new System.Windows.Forms.MenuItem();
            this.import_data_menu = new System.Windows.Forms.MenuItem();
            this.load_white_hitlist_menu = new System.Windows.Forms.MenuItem();
            this.load_black_hitlist_menu = new System.Windows.Forms.MenuItem();
            this.generate_sample_hitlist_menu = new System.Windows.Forms.MenuItem();
            this.hitlist_menu = new System.Windows.Forms.MenuItem();
            this.menuItem7 = new System.Windows.Forms.MenuItem();
            this.template_menu = new System.Windows.Forms.MenuItem();
            this.view_item_menu = new System.Windows.Forms.MenuItem();
            this.edit_menu = new System.Windows.Forms.MenuItem();
            this.remove_item_menu = new System.Windows.Forms.MenuItem();
            this.remove_all_items_menu = new System.Windows.Forms.MenuItem();
            this.upload_to_amazon_menu = new System.Windows.Forms.MenuItem();
            this.export_file_menu = new System.Windows.Forms.MenuItem();
            this.export_menu = new System.Windows.Forms.MenuItem();
            this.cancel_sell_menu = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.reload_inventory_menu = new System.Windows.Forms.MenuItem();
            this.repricing_inventory_template_menu = new System.Windows.Forms.MenuItem();
            this.cancel_inventory_operation_menu = new System.Windows.Forms.MenuItem();
            this.inventory_menu = new System.Windows.Forms.ContextMenu();
            this.input_panel = new Microsoft.WindowsCE.Forms.InputPanel();
            this.catalogs_image_list = new System.Windows.Forms.ImageList(this.components);
            this.main_tab_ctrl = new System.Windows.Forms.TabControl();
            this.pricing_tab_ctr = new System.Windows.Forms.TabPage();
            this.manual_pricing_tab_ctr = new System.Windows.Forms.TabPage();
            this.account_tab_ctr = new System.Windows.Forms.TabPage();
            this.sell_tab_ctr = new System.Windows.Forms.TabPage();
            this.inventory_tab_ctr = new System.Windows.Forms.TabPage();
            this.sold_tab_ctr = new System.Windows.Forms.TabPage();
            this.site_header = new System.Windows.Forms.PictureBox();
            this.pricing_header = new System.Windows.Forms.PictureBox();
            this.trigger_header = new System.Windows.Forms.PictureBox();
            this.info_header = new System.Windows.Forms.PictureBox();
            this.focus_box = new System.Windows.Forms.TextBox();
            this.pricing_panel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.site_name_box = new System.Windows.Forms.TextBox();
            this.site_help_link = new System.Windows.Forms.LinkLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.total_items_scanned_label = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.total_item_value_label = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.total_filtered_items_label = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.total_filtered_item_value_label = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.average_rank_label = new System.Windows.Forms.Label();
            this.reset_site_button = new System.Windows.Forms.LinkLabel();
            this.pricing_entry_text = new System.Windows.Forms.TextBox();
            this.price_tab_search_image = new System.Windows.Forms.PictureBox();
            this.market_image = new System.Windows.Forms.PictureBox();
            this.suggestion_combobox = new System.Windows.Forms.ComboBox();
            this.pricing_tab_red_green_flag = new System.Windows.Forms.Panel();
            this.title_label = new System.Windows.Forms.Label();
            this.code_picture_label = new System.Windows.Forms.PictureBox();
            this.code_label = new System.Windows.Forms.Label();
            this.product_type_picture_label = new System.Windows.Forms.PictureBox();
            this.catalog_label = new System.Windows.Forms.Label();
            this.lowest_price1_picture = new System.Windows.Forms.PictureBox();
            this.low_price_label = new System.Windows.Forms.Label();
            this.lowest_price2_picture = new System.Windows.Forms.PictureBox();
            this.low_price_label2 = new System.Windows.Forms.Label();
            this.lowest_price3_picture = new System.Windows.Forms.PictureBox();
            this.low_price_label3 = new System.Windows.Forms.Label();
            this.lowest_price4_picture = new System.Windows.Forms.PictureBox();
            this.low_price_label4 = new System.Windows.Forms.Label();
            this.lowest_price5_picture = new System.Windows.Forms.PictureBox();
            this.low_price_label5 = new System.Windows.Forms.Label();
            this.new_price_picture_label = new System.Windows.Forms.PictureBox();
            this.new_price_label = new System.Windows.Forms.Label();
            this.average_price_picture_label = new System.Windows.Forms.PictureBox();
            this.average_price_label = new System.Windows.Forms.Label();
            this.rank_picture_label = new System.Windows.Forms.PictureBox();
            this.rank_label = new System.Windows.Forms.Label();
            this.offer_picture_label = new System.Windows.Forms.PictureBox();
            this.offers_label = new System.Windows.Forms.Label();
            this.preorder_picture_label = new System.Windows.Forms.PictureBox();
            this.preorder_label = new System.Windows.Forms.Label();
            this.battery_picture_label = new System.Windows.Forms.PictureBox();
            this.battery_label = new System.Windows.Forms.Label();
            this.dot_picture_control = new System.Windows.Forms.PictureBox();
            this.total_records_text = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.inventory_price_control = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.inventory_quantity_control = new System.Windows.Forms.NumericUpDown();
            this.inventory_add_control = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.catalog_trigger_combobox = new System.Windows.Forms.ComboBox();
            this.trigger_enabled0 = new System.Windows.Forms.CheckBox();
            this.p0 = new System.Windows.Forms.PictureBox();
            this.price_text0 = new System.Windows.Forms.TextBox();
            this.price0_updown = new System.Windows.Forms.NumericUpDown();
            this.r0 = new System.Windows.Forms.PictureBox();
            this.rank_text0 = new System.Windows.Forms.TextBox();
            this.rank0_updown = new System.Windows.Forms.NumericUpDown();
            this.play0 = new System.Windows.Forms.PictureBox();
            this.trigger_enabled1 = new System.Windows.Forms.CheckBox();
            this.p1 = new System.Windows.Forms.PictureBox();
            this.price_text1 = new System.Windows.Forms.TextBox();
            this.price1_updown = new System.Windows.Forms.NumericUpDown();
            this.r1 = new System.Windows.Forms.PictureBox();
            this.rank_text1 = new System.Windows.Forms.TextBox();
            this.rank1_updown = new System.Windows.Forms.NumericUpDown();
            this.play1 = new System.Windows.Forms.PictureBox();
            this.trigger_enabled2 = new System.Windows.Forms.CheckBox();
            this.p2 = new System.Windows.Forms.PictureBox();
            this.price_text2 = new System.Windows.Forms.TextBox();
            this.price2_updown = new System.Windows.Forms.NumericUpDown();
            this.r2 = new System.Windows.Forms.PictureBox();
            this.rank_text2 = new System.Windows.Forms.TextBox();
            this.rank2_updown = new System.Windows.Forms.NumericUpDown();
            this.play2 = new System.Windows.Forms.PictureBox();
            this.trigger_enabled3 = new System.Windows.Forms.CheckBox();
            this.p3 = new System.Windows.Forms.PictureBox();
            this.price_text3 = new System.Windows.Forms.TextBox();
            this.price3_updown = new System.Windows.Forms.NumericUpDown();
            this.r3 = new System.Windows.Forms.PictureBox();
            this.rank_text3 = new System.Windows.Forms.TextBox();
            this.rank3_updown = new System.Windows.Forms.NumericUpDown();
            this.play3 = new System.Windows.Forms.PictureBox();
            this.trigger_enabled4 = new System.Windows.Forms.CheckBox();
            this.p4 = new System.Windows.Forms.PictureBox();
            this.price_text4 = new System.Windows.Forms.TextBox();
            this.price4_updown = new System.Windows.Forms.NumericUpDown();
            this.r4 = new System.Windows.Forms.PictureBox();
            this.rank_text4 = new System.Windows.Forms.TextBox();
            this.rank4_updown = new System.Windows.Forms.NumericUpDown();
            this.play4 = new System.Windows.Forms.PictureBox();
            this.trigger_enabled5 = new System.Windows.Forms.CheckBox();
            this.p5 = new System.Windows.Forms.PictureBox();
            this.price_text5 = new System.Windows.Forms.TextBox();
            this.price5_updown = new System.Windows.Forms.NumericUpDown();
            this.r5 = new System.Windows.Forms.PictureBox();
            this.rank_text5 = new System.Windows.Forms.TextBox();
            this.rank5_updown = new System.Windows.Forms.NumericUpDown();
            this.play5 = new System.Windows.Forms.PictureBox();
            this.trigger_enabled6 = new System.Windows.Forms.CheckBox();
            this.p6 = new System.Windows.Forms.PictureBox();
            this.price_text6 = new System.Windows.Forms.TextBox();
            this.price6_updown = new System.Windows.Forms.NumericUpDown();
            this.r6 = new System.Windows.Forms.PictureBox();
            this.rank_text6 = new System.Windows.Forms.TextBox();
            this.rank6_updown = new System.Windows.Forms.NumericUpDown();
            this.play6 = new System.Windows.Forms.PictureBox();
            this.trigger_enabledN = new System.Windows.Forms.CheckBox();
            this.pn = new System.Windows.Forms.PictureBox();
            this.price_textN = new System.Windows.Forms.TextBox();
            this.priceN_updown = new System.Windows.Forms.NumericUpDown();
            this.no_rank_trigger_link = new System.Windows.Forms.LinkLabel();
            this.playN = new System.Windows.Forms.PictureBox();
            this.info_title = new System.Windows.Forms.Label();
            this.weight_field_text = new System.Windows.Forms.Label();
            this.manual_panel = new System.Windows.Forms.Panel();
            this.red_green_flag2 = new System.Windows.Forms.Panel();
            this.manual_title = new System.Windows.Forms.Label();
            this.manual_lowest_price1_image = new System.Windows.Forms.PictureBox();
            this.manual_low_price1 = new System.Windows.Forms.Label();
            this.manual_lowest_price2_image = new System.Windows.Forms.PictureBox();
            this.manual_low_price2 = new System.Windows.Forms.Label();
            this.manual_lowest_price3_image = new System.Windows.Forms.PictureBox();
            this.manual_low_price3 = new System.Windows.Forms.Label();
            this.manual_lowest_price4_image = new System.Windows.Forms.PictureBox();
            this.manual_low_price4 = new System.Windows.Forms.Label();
            this.manual_lowest_price5_image = new System.Windows.Forms.PictureBox();
            this.manual_low_price5 = new System.Windows.Forms.Label();
            this.manual_lowest_new_price_label = new System.Windows.Forms.PictureBox();
            this.manual_new_price = new System.Windows.Forms.Label();
            this.manual_sales_rank_label = new System.Windows.Forms.PictureBox();
            this.manual_rank = new System.Windows.Forms.Label();
            this.manual_offers_label = new System.Windows.Forms.PictureBox();
            this.manual_offers = new System.Windows.Forms.Label();
            this.manual_keyboard = new System.Windows.Forms.PictureBox();
            this.manual_key_header = new System.Windows.Forms.PictureBox();
            this.manual_code = new System.Windows.Forms.Label();
            this.manual_7 = new System.Windows.Forms.PictureBox();
            this.manual_8 = new System.Windows.Forms.PictureBox();
            this.manual_9 = new System.Windows.Forms.PictureBox();
            this.manual_4 = new System.Windows.Forms.PictureBox();
            this.manual_5 = new System.Windows.Forms.PictureBox();
            this.manual_6 = new System.Windows.Forms.PictureBox();
            this.manual_1 = new System.Windows.Forms.PictureBox();
            this.manual_2 = new System.Windows.Forms.PictureBox();
            this.manual_3 = new System.Windows.Forms.PictureBox();
            this.manual_x = new System.Windows.Forms.PictureBox();
            this.manual_0 = new System.Windows.Forms.PictureBox();
            this.manual_back = new System.Windows.Forms.PictureBox();
            this.manual_enter = new System.Windows.Forms.PictureBox();
            this.label20 = new System.Windows.Forms.Label();
            this.account_catalog_combobox = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.account_catalog_price_text = new System.Windows.Forms.TextBox();
            this.account_catalog_price = new System.Windows.Forms.NumericUpDown();
            this.max_rank_label = new System.Windows.Forms.Label();
            this.account_catalog_rank_text = new System.Windows.Forms.TextBox();
            this.account_catalog_rank = new System.Windows.Forms.NumericUpDown();
            this.account_progress = new System.Windows.Forms.ProgressBar();
            this.account_tree = new System.Windows.Forms.TreeView();
            this.sell_tab_entry_field = new System.Windows.Forms.TextBox();
            this.sell_tab_search_image = new System.Windows.Forms.PictureBox();
            this.sell_progress = new System.Windows.Forms.ProgressBar();
            this.sell_tree = new System.Windows.Forms.TreeView();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.main_tab_ctrl.SuspendLayout();
            this.pricing_tab_ctr.SuspendLayout();
            this.manual_pricing_tab_ctr.SuspendLayout();
            this.account_tab_ctr.SuspendLayout();
            this.sell_tab_ctr.SuspendLayout();
            this.inventory_tab_ctr.SuspendLayout();
            this.pricing_panel.SuspendLayout();
            this.manual_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // main_menu
            // 
            this.main_menu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.file_menu,
            this.menuItem7,
            this.menuItem3});
            // 
            // file_menu
            // 
            this.file_menu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.register_menu,
            this.set_settings_menu,
            this.db_location_menu,
            this.menuItem2,
            this.menuItem9,
            this.get_device_id_menu,
            this.device_info_menu,
            this.install_socket_scan_menu,
            this.menuItem15,
            this.menuItem5,
            this.menuItem10,
            this.exit_menu});
            this.file_menu.Index = 0;
            this.file_menu.Text = "File";
            this.file_menu.Click += new System.EventHandler(this.file_menu_Click);
            // 
            // register_menu
            // 
            this.register_menu.Index = 0;
            this.register_menu.Text = "Register";
            this.register_menu.Click += new System.EventHandler(this.register_menu_Click);
            // 
            // set_settings_menu
            // 
            this.set_settings_menu.Index = 1;
            this.set_settings_menu.Text = "Settings";
            this.set_settings_menu.Click += new System.EventHandler(this.set_settings_menu_Click);
            // 
            // db_location_menu
            // 
            this.db_location_menu.Index = 2;
            this.db_location_menu.Text = "DB Location";
            this.db_location_menu.Click += new System.EventHandler(this.db_location_menu_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 3;
            this.menuItem2.Text = "-";
            // 
            // menuItem9
            // 
            this.menuItem9.Index = 4;
            this.menuItem9.Text = "Sounds Legend";
            this.menuItem9.Click += new System.EventHandler(this.menuItem9_Click_1);
            // 
            // get_device_id_menu
            // 
            this.get_device_id_menu.Index = 5;
            this.get_device_id_menu.Text = "Device ID";
            this.get_device_id_menu.Click += new System.EventHandler(this.get_device_id_menu_Click);
            // 
            // device_info_menu
            // 
            this.device_info_menu.Index = 6;
            this.device_info_menu.Text = "Device Info";
            this.device_info_menu.Click += new System.EventHandler(this.device_info_menu_Click);
            // 
            // install_socket_scan_menu
            // 
            this.install_socket_scan_menu.Index = 7;
            this.install_socket_scan_menu.Text = "Install SocketScan";
            this.install_socket_scan_menu.Click += new System.EventHandler(this.install_socket_scan_menu_Click);
            // 
            // menuItem15
            // 
            this.menuItem15.Index = 8;
            this.menuItem15.Text = "Support";
            this.menuItem15.Click += new System.EventHandler(this.menuItem15_Click);
            // 
            // menuItem5
            // 
            this.menuItem5.Index = 9;
            this.menuItem5.Text = "About";
            this.menuItem5.Click += new System.EventHandler(this.menuItem5_Click);
            // 
            // menuItem10
            // 
            this.menuItem10.Index = 10;
            this.menuItem10.Text = "-";
            // 
            // exit_menu
            // 
            this.exit_menu.Index = 11;
            this.exit_menu.Text = "Exit";
            this.exit_menu.Click += new System.EventHandler(this.exit_menu_Click);
            // 
            // menuItem7
            // 
            this.menuItem7.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.download_menu_item,
            this.menuItem1,
            this.show_news_menu,
            this.show_account_info_menu,
            this.show_db_stats_menu,
            this.menuItem12,
            this.import_data_menu,
            this.hitlist_menu});
            this.menuItem7.Index = 1;
            this.menuItem7.Text = "Account";
            // 
            // download_menu_item
            // 
            this.download_menu_item.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.set_catalog_menu,
            this.download_data_menu,
            this.cancel_account_menu});
            this.download_menu_item.Index = 0;
            this.download_menu_item.Text = "Download";
            this.download_menu_item.Click += new System.EventHandler(this.download_menu_item_Click);
            // 
            // set_catalog_menu
            // 
            this.set_catalog_menu.Index = 0;
            this.set_catalog_menu.Text = "Set Catalog";
            this.set_catalog_menu.Click += new System.EventHandler(this.set_catalog_menu_Click);
            // 
            // download_data_menu
            // 
            this.download_data_menu.Index = 1;
            this.download_data_menu.Text = "Download Data";
            this.download_data_menu.Click += new System.EventHandler(this.download_data_menu_Click);
            // 
            // cancel_account_menu
            // 
            this.cancel_account_menu.Index = 2;
            this.cancel_account_menu.Text = "Cancel Operation";
            this.cancel_account_menu.Click += new System.EventHandler(this.cancel_account_menu_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 1;
            this.menuItem1.Text = "-";
            // 
            // show_news_menu
            // 
            this.show_news_menu.Index = 2;
            this.show_news_menu.Text = "News";
            this.show_news_menu.Click += new System.EventHandler(this.show_news_menu_Click);
            // 
            // show_account_info_menu
            // 
            this.show_account_info_menu.Index = 3;
            this.show_account_info_menu.Text = "Account Info";
            this.show_account_info_menu.Click += new System.EventHandler(this.show_account_info_menu_Click);
            // 
            // show_db_stats_menu
            // 
            this.show_db_stats_menu.Index = 4;
            this.show_db_stats_menu.Text = "DB Statistics";
            this.show_db_stats_menu.Click += new System.EventHandler(this.show_db_stats_menu_Click);
            // 
            // menuItem12
            // 
            this.menuItem12.Index = 5;
            this.menuItem12.Text = "-";
            // 
            // import_data_menu
            // 
            this.import_data_menu.Index = 6;
            this.import_data_menu.Text = "Import Data";
            this.import_data_menu.Click += new System.EventHandler(this.import_data_menu_Click);
            // 
            // hitlist_menu
            // 
            this.hitlist_menu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.load_white_hitlist_menu,
            this.load_black_hitlist_menu,
            this.generate_sample_hitlist_menu});
            this.hitlist_menu.Index = 7;
            this.hitlist_menu.Text = "Hit List";
            this.hitlist_menu.Click += new System.EventHandler(this.hitlist_menu_Click);
            // 
            // load_white_hitlist_menu
            // 
            this.load_white_hitlist_menu.Index = 0;
            this.load_white_hitlist_menu.Text = "Load White Hit List";
            this.load_white_hitlist_menu.Click += new System.EventHandler(this.load_white_hitlist_menu_Click);
            // 
            // load_black_hitlist_menu
            // 
            this.load_black_hitlist_menu.Index = 1;
            this.load_black_hitlist_menu.Text = "Load Black Hit List";
            this.load_black_hitlist_menu.Click += new System.EventHandler(this.load_black_hitlist_menu_Click);
            // 
            // generate_sample_hitlist_menu
            // 
            this.generate_sample_hitlist_menu.Index = 2;
            this.generate_sample_hitlist_menu.Text = "Generate Sample Hit List";
            this.generate_sample_hitlist_menu.Click += new System.EventHandler(this.generate_sample_hitlist_menu_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.template_menu,
            this.view_item_menu,
            this.edit_menu,
            this.remove_item_menu,
            this.remove_all_items_menu,
            this.export_menu,
            this.cancel_sell_menu});
            this.menuItem3.Index = 2;
            this.menuItem3.Text = "Sell";
            this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click_1);
            // 
            // template_menu
            // 
            this.template_menu.Index = 0;
            this.template_menu.Text = "Template";
            this.template_menu.Click += new System.EventHandler(this.template_menu_Click);
            // 
            // view_item_menu
            // 
            this.view_item_menu.Index = 1;
            this.view_item_menu.Text = "View Item";
            this.view_item_menu.Click += new System.EventHandler(this.view_item_menu_Click);
            // 
            // edit_menu
            // 
            this.edit_menu.Index = 2;
            this.edit_menu.Text = "Edit";
            this.edit_menu.Click += new System.EventHandler(this.edit_menu_Click);
            // 
            // remove_item_menu
            // 
            this.remove_item_menu.Index = 3;
            this.remove_item_menu.Text = "Remove Item";
            this.remove_item_menu.Click += new System.EventHandler(this.remove_item_menu_Click);
            // 
            // remove_all_items_menu
            // 
            this.remove_all_items_menu.Index = 4;
            this.remove_all_items_menu.Text = "Remove All Items";
            this.remove_all_items_menu.Click += new System.EventHandler(this.remove_all_items_menu_Click);
            // 
            // export_menu
            // 
            this.export_menu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.upload_to_amazon_menu,
            this.export_file_menu});
            this.export_menu.Index = 5;
            this.export_menu.Text = "Export";
            // 
            // upload_to_amazon_menu
            // 
            this.upload_to_amazon_menu.Index = 0;
            this.upload_to_amazon_menu.Text = "Upload to Amazon";
            this.upload_to_amazon_menu.Click += new System.EventHandler(this.upload_to_amazon_menu_Click);
            // 
            // export_file_menu
            // 
            this.export_file_menu.Index = 1;
            this.export_file_menu.Text = "Export File";
            this.export_file_menu.Click += new System.EventHandler(this.export_file_menu_Click);
            // 
            // cancel_sell_menu
            // 
            this.cancel_sell_menu.Index = 6;
            this.cancel_sell_menu.Text = "Cancel Operation";
            this.cancel_sell_menu.Click += new System.EventHandler(this.cancel_sell_menu_Click);
            // 
            // inventory_menu
            // 
            this.inventory_menu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.reload_inventory_menu,
            this.repricing_inventory_template_menu,
            this.cancel_inventory_operation_menu});
            // 
            // reload_inventory_menu
            // 
            this.reload_inventory_menu.Index = 0;
            this.reload_inventory_menu.Text = "Reload Inventory";
            this.reload_inventory_menu.Click += new System.EventHandler(this.reload_inventory_menu_Click);
            // 
            // repricing_inventory_template_menu
            // 
            this.repricing_inventory_template_menu.Index = 1;
            this.repricing_inventory_template_menu.Text = "Repricing Template";
            this.repricing_inventory_template_menu.Click += new System.EventHandler(this.repricing_inventory_template_menu_Click);
            // 
            // cancel_inventory_operation_menu
            // 
            this.cancel_inventory_operation_menu.Index = 2;
            this.cancel_inventory_operation_menu.Text = "Cancel Operation";
            this.cancel_inventory_operation_menu.Click += new System.EventHandler(this.cancel_inventory_operation_menu_Click);
            // 
            // input_panel
            // 
            this.input_panel.EnabledChanged += new System.EventHandler(this.input_panel_EnabledChanged);
            // 
            // catalogs_image_list
            // 
            this.catalogs_image_list.ImageSize = new System.Drawing.Size(16, 16);
            this.catalogs_image_list.Images.Add(((System.Drawing.Image)(resources.GetObject("resource"))));
            this.catalogs_image_list.Images.Add(((System.Drawing.Image)(resources.GetObject("resource1"))));
            this.catalogs_image_list.Images.Add(((System.Drawing.Image)(resources.GetObject("resource2"))));
            this.catalogs_image_list.Images.Add(((System.Drawing.Image)(resources.GetObject("resource3"))));
            this.catalogs_image_list.Images.Add(((System.Drawing.Image)(resources.GetObject("resource4"))));
            this.catalogs_image_list.Images.Add(((System.Drawing.Image)(resources.GetObject("resource5"))));
            this.catalogs_image_list.Images.Add(((System.Drawing.Image)(resources.GetObject("resource6"))));
            this.catalogs_image_list.Images.Add(((System.Drawing.Image)(resources.GetObject("resource7"))));
            this.catalogs_image_list.Images.Add(((System.Drawing.Image)(resources.GetObject("resource8"))));
            this.catalogs_image_list.Images.Add(((System.Drawing.Image)(resources.GetObject("resource9"))));
            this.catalogs_image_list.Images.Add(((System.Drawing.Image)(resources.GetObject("resource10"))));
            this.catalogs_image_list.Images.Add(((System.Drawing.Image)(resources.GetObject("resource11"))));
            this.catalogs_image_list.Images.Add(((System.Drawing.Image)(resources.GetObject("resource12"))));
            this.catalogs_image_list.Images.Add(((System.Drawing.Image)(resources.GetObject("resource13"))));
            this.catalogs_image_list.Images.Add(((System.Drawing.Image)(resources.GetObject("resource14"))));
            this.catalogs_image_list.Images.Add(((System.Drawing.Image)(resources.GetObject("resource15"))));
            this.catalogs_image_list.Images.Add(((System.Drawing.Image)(resources.GetObject("resource16"))));
            this.catalogs_image_list.Images.Add(((System.Drawing.Image)(resources.GetObject("resource17"))));
            this.catalogs_image_list.Images.Add(((System.Drawing.Image)(resources.GetObject("resource18"))));
            this.catalogs_image_list.Images.Add(((System.Drawing.Image)(resources.GetObject("resource19"))));
            this.catalogs_image_list.Images.Add(((System.Drawing.Image)(resources.GetObject("resource20"))));
            this.catalogs_image_list.Images.Add(((System.Drawing.Image)(resources.GetObject("resource21"))));
            // 
            // main_tab_ctrl
            // 
            this.main_tab_ctrl.Controls.Add(this.pricing_tab_ctr);
            this.main_tab_ctrl.Controls.Add(this.manual_pricing_tab_ctr);
            this.main_tab_ctrl.Controls.Add(this.account_tab_ctr);
            this.main_tab_ctrl.Controls.Add(this.sell_tab_ctr);
            this.main_tab_ctrl.Controls.Add(this.inventory_tab_ctr);
            this.main_tab_ctrl.Controls.Add(this.sold_tab_ctr);
            this.main_tab_ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.main_tab_ctrl.Name = "main_tab_ctrl";
            this.main_tab_ctrl.SelectedIndex = 0;
            this.main_tab_ctrl.TabIndex = 0;
            this.main_tab_ctrl.SelectedIndexChanged += new System.EventHandler(this.main_tab_ctrl_SelectedIndexChanged);
            // 
            // pricing_tab_ctr
            // 
            this.pricing_tab_ctr.Controls.Add(this.site_header);
            this.pricing_tab_ctr.Controls.Add(this.pricing_header);
            this.pricing_tab_ctr.Controls.Add(this.trigger_header);
            this.pricing_tab_ctr.Controls.Add(this.info_header);
            this.pricing_tab_ctr.Controls.Add(this.focus_box);
            this.pricing_tab_ctr.Controls.Add(this.pricing_panel);
            this.pricing_tab_ctr.Name = "pricing_tab_ctr";
            this.pricing_tab_ctr.TabIndex = 0;
            this.pricing_tab_ctr.Text = "Price";
            // 
            // manual_pricing_tab_ctr
            // 
            this.manual_pricing_tab_ctr.Controls.Add(this.manual_panel);
            this.manual_pricing_tab_ctr.Name = "manual_pricing_tab_ctr";
            this.manual_pricing_tab_ctr.TabIndex = 1;
            this.manual_pricing_tab_ctr.Text = "Manual";
            // 
            // account_tab_ctr
            // 
            this.account_tab_ctr.Controls.Add(this.label20);
            this.account_tab_ctr.Controls.Add(this.account_catalog_combobox);
            this.account_tab_ctr.Controls.Add(this.label18);
            this.account_tab_ctr.Controls.Add(this.account_catalog_price_text);
            this.account_tab_ctr.Controls.Add(this.account_catalog_price);
            this.account_tab_ctr.Controls.Add(this.max_rank_label);
            this.account_tab_ctr.Controls.Add(this.account_catalog_rank_text);
            this.account_tab_ctr.Controls.Add(this.account_catalog_rank);
            this.account_tab_ctr.Controls.Add(this.account_progress);
            this.account_tab_ctr.Controls.Add(this.account_tree);
            this.account_tab_ctr.Name = "account_tab_ctr";
            this.account_tab_ctr.TabIndex = 2;
            this.account_tab_ctr.Text = "Account";
            // 
            // sell_tab_ctr
            // 
            this.sell_tab_ctr.Controls.Add(this.sell_tab_entry_field);
            this.sell_tab_ctr.Controls.Add(this.sell_tab_search_image);
            this.sell_tab_ctr.Controls.Add(this.sell_progress);
            this.sell_tab_ctr.Controls.Add(this.sell_tree);
            this.sell_tab_ctr.Name = "sell_tab_ctr";
            this.sell_tab_ctr.TabIndex = 3;
            this.sell_tab_ctr.Text = "Sell";
            // 
            // inventory_tab_ctr
            // 
            this.inventory_tab_ctr.Controls.Add(this.progressBar1);
            this.inventory_tab_ctr.Controls.Add(this.treeView1);
            this.inventory_tab_ctr.Name = "inventory_tab_ctr";
            this.inventory_tab_ctr.TabIndex = 4;
            this.inventory_tab_ctr.Text = "Inventory";
            // 
            // sold_tab_ctr
            // 
            this.sold_tab_ctr.Name = "sold_tab_ctr";
            this.sold_tab_ctr.TabIndex = 5;
            this.sold_tab_ctr.Text = "Sold";
            // 
            // site_header
            // 
            this.site_header.Image = ((System.Drawing.Image)(resources.GetObject("site_header.Image")));
            this.site_header.Location = new System.Drawing.Point(0, 0);
            this.site_header.Name = "site_header";
            this.site_header.Size = new System.Drawing.Size(58, 20);
            this.site_header.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.site_header.TabIndex = 0;
            this.site_header.MouseDown += new System.Windows.Forms.MouseEventHandler(this.site_header_MouseDown);
            this.site_header.MouseUp += new System.Windows.Forms.MouseEventHandler(this.site_header_MouseUp);
            // 
            // pricing_header
            // 
            this.pricing_header.Image = ((System.Drawing.Image)(resources.GetObject("pricing_header.Image")));
            this.pricing_header.Location = new System.Drawing.Point(58, 0);
            this.pricing_header.Name = "pricing_header";
            this.pricing_header.Size = new System.Drawing.Size(58, 20);
            this.pricing_header.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pricing_header.TabIndex = 1;
            this.pricing_header.Click += new System.EventHandler(this.pricing_header_Click);
            this.pricing_header.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pricing_header_MouseDown);
            this.pricing_header.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pricing_header_MouseUp);
            // 
            // trigger_header
            // 
            this.trigger_header.Image = ((System.Drawing.Image)(resources.GetObject("trigger_header.Image")));
            this.trigger_header.Location = new System.Drawing.Point(116, 0);
            this.trigger_header.Name = "trigger_header";
            this.trigger_header.Size = new System.Drawing.Size(58, 20);
            this.trigger_header.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.trigger_header.TabIndex = 2;
            this.trigger_header.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trigger_header_MouseDown);
            this.trigger_header.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trigger_header_MouseUp);
            // 
            // info_header
            // 
            this.info_header.Image = ((System.Drawing.Image)(resources.GetObject("info_header.Image")));
            this.info_header.Location = new System.Drawing.Point(174, 0);
            this.info_header.Name = "info_header";
            this.info_header.Size = new System.Drawing.Size(58, 20);
            this.info_header.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.info_header.TabIndex = 3;
            this.info_header.MouseDown += new System.Windows.Forms.MouseEventHandler(this.info_header_MouseDown);
            this.info_header.MouseUp += new System.Windows.Forms.MouseEventHandler(this.info_header_MouseUp);
            // 
            // focus_box
            // 
            this.focus_box.Location = new System.Drawing.Point(-60, 0);
            this.focus_box.Name = "focus_box";
            this.focus_box.Size = new System.Drawing.Size(40, 21);
            this.focus_box.TabIndex = 4;
            // 
            // pricing_panel
            // 
            this.pricing_panel.Controls.Add(this.label1);
            this.pricing_panel.Controls.Add(this.site_name_box);
            this.pricing_panel.Controls.Add(this.site_help_link);
            this.pricing_panel.Controls.Add(this.label2);
            this.pricing_panel.Controls.Add(this.total_items_scanned_label);
            this.pricing_panel.Controls.Add(this.label4);
            this.pricing_panel.Controls.Add(this.total_item_value_label);
            this.pricing_panel.Controls.Add(this.label5);
            this.pricing_panel.Controls.Add(this.total_filtered_items_label);
            this.pricing_panel.Controls.Add(this.label7);
            this.pricing_panel.Controls.Add(this.total_filtered_item_value_label);
            this.pricing_panel.Controls.Add(this.label8);
            this.pricing_panel.Controls.Add(this.average_rank_label);
            this.pricing_panel.Controls.Add(this.reset_site_button);
            this.pricing_panel.Controls.Add(this.pricing_entry_text);
            this.pricing_panel.Controls.Add(this.price_tab_search_image);
            this.pricing_panel.Controls.Add(this.market_image);
            this.pricing_panel.Controls.Add(this.suggestion_combobox);
            this.pricing_panel.Controls.Add(this.pricing_tab_red_green_flag);
            this.pricing_panel.Controls.Add(this.title_label);
            this.pricing_panel.Controls.Add(this.code_picture_label);
            this.pricing_panel.Controls.Add(this.code_label);
            this.pricing_panel.Controls.Add(this.product_type_picture_label);
            this.pricing_panel.Controls.Add(this.catalog_label);
            this.pricing_panel.Controls.Add(this.lowest_price1_picture);
            this.pricing_panel.Controls.Add(this.low_price_label);
            this.pricing_panel.Controls.Add(this.lowest_price2_picture);
            this.pricing_panel.Controls.Add(this.low_price_label2);
            this.pricing_panel.Controls.Add(this.lowest_price3_picture);
            this.pricing_panel.Controls.Add(this.low_price_label3);
            this.pricing_panel.Controls.Add(this.lowest_price4_picture);
            this.pricing_panel.Controls.Add(this.low_price_label4);
            this.pricing_panel.Controls.Add(this.lowest_price5_picture);
            this.pricing_panel.Controls.Add(this.low_price_label5);
            this.pricing_panel.Controls.Add(this.new_price_picture_label);
            this.pricing_panel.Controls.Add(this.new_price_label);
            this.pricing_panel.Controls.Add(this.average_price_picture_label);
            this.pricing_panel.Controls.Add(this.average_price_label);
            this.pricing_panel.Controls.Add(this.rank_picture_label);
            this.pricing_panel.Controls.Add(this.rank_label);
            this.pricing_panel.Controls.Add(this.offer_picture_label);
            this.pricing_panel.Controls.Add(this.offers_label);
            this.pricing_panel.Controls.Add(this.preorder_picture_label);
            this.pricing_panel.Controls.Add(this.preorder_label);
            this.pricing_panel.Controls.Add(this.battery_picture_label);
            this.pricing_panel.Controls.Add(this.battery_label);
            this.pricing_panel.Controls.Add(this.dot_picture_control);
            this.pricing_panel.Controls.Add(this.total_records_text);
            this.pricing_panel.Controls.Add(this.label9);
            this.pricing_panel.Controls.Add(this.inventory_price_control);
            this.pricing_panel.Controls.Add(this.label3);
            this.pricing_panel.Controls.Add(this.inventory_quantity_control);
            this.pricing_panel.Controls.Add(this.inventory_add_control);
            this.pricing_panel.Controls.Add(this.pictureBox1);
            this.pricing_panel.Controls.Add(this.catalog_trigger_combobox);
            this.pricing_panel.Controls.Add(this.trigger_enabled0);
            this.pricing_panel.Controls.Add(this.p0);
            this.pricing_panel.Controls.Add(this.price_text0);
            this.pricing_panel.Controls.Add(this.price0_updown);
            this.pricing_panel.Controls.Add(this.r0);
            this.pricing_panel.Controls.Add(this.rank_text0);
            this.pricing_panel.Controls.Add(this.rank0_updown);
            this.pricing_panel.Controls.Add(this.play0);
            this.pricing_panel.Controls.Add(this.trigger_enabled1);
            this.pricing_panel.Controls.Add(this.p1);
            this.pricing_panel.Controls.Add(this.price_text1);
            this.pricing_panel.Controls.Add(this.price1_updown);
            this.pricing_panel.Controls.Add(this.r1);
            this.pricing_panel.Controls.Add(this.rank_text1);
            this.pricing_panel.Controls.Add(this.rank1_updown);
            this.pricing_panel.Controls.Add(this.play1);
            this.pricing_panel.Controls.Add(this.trigger_enabled2);
            this.pricing_panel.Controls.Add(this.p2);
            this.pricing_panel.Controls.Add(this.price_text2);
            this.pricing_panel.Controls.Add(this.price2_updown);
            this.pricing_panel.Controls.Add(this.r2);
            this.pricing_panel.Controls.Add(this.rank_text2);
            this.pricing_panel.Controls.Add(this.rank2_updown);
            this.pricing_panel.Controls.Add(this.play2);
            this.pricing_panel.Controls.Add(this.trigger_enabled3);
            this.pricing_panel.Controls.Add(this.p3);
            this.pricing_panel.Controls.Add(this.price_text3);
            this.pricing_panel.Controls.Add(this.price3_updown);
            this.pricing_panel.Controls.Add(this.r3);
            this.pricing_panel.Controls.Add(this.rank_text3);
            this.pricing_panel.Controls.Add(this.rank3_updown);
            this.pricing_panel.Controls.Add(this.play3);
            this.pricing_panel.Controls.Add(this.trigger_enabled4);
            this.pricing_panel.Controls.Add(this.p4);
            this.pricing_panel.Controls.Add(this.price_text4);
            this.pricing_panel.Controls.Add(this.price4_updown);
            this.pricing_panel.Controls.Add(this.r4);
            this.pricing_panel.Controls.Add(this.rank_text4);
            this.pricing_panel.Controls.Add(this.rank4_updown);
            this.pricing_panel.Controls.Add(this.play4);
            this.pricing_panel.Controls.Add(this.trigger_enabled5);
            this.pricing_panel.Controls.Add(this.p5);
            this.pricing_panel.Controls.Add(this.price_text5);
            this.pricing_panel.Controls.Add(this.price5_updown);
            this.pricing_panel.Controls.Add(this.r5);
            this.pricing_panel.Controls.Add(this.rank_text5);
            this.pricing_panel.Controls.Add(this.rank5_updown);
            this.pricing_panel.Controls.Add(this.play5);
            this.pricing_panel.Controls.Add(this.trigger_enabled6);
            this.pricing_panel.Controls.Add(this.p6);
            this.pricing_panel.Controls.Add(this.price_text6);
            this.pricing_panel.Controls.Add(this.price6_updown);
            this.pricing_panel.Controls.Add(this.r6);
            this.pricing_panel.Controls.Add(this.rank_text6);
            this.pricing_panel.Controls.Add(this.rank6_updown);
            this.pricing_panel.Controls.Add(this.play6);
            this.pricing_panel.Controls.Add(this.trigger_enabledN);
            this.pricing_panel.Controls.Add(this.pn);
            this.pricing_panel.Controls.Add(this.price_textN);
            this.pricing_panel.Controls.Add(this.priceN_updown);
            this.pricing_panel.Controls.Add(this.no_rank_trigger_link);
            this.pricing_panel.Controls.Add(this.playN);
            this.pricing_panel.Controls.Add(this.info_title);
            this.pricing_panel.Controls.Add(this.weight_field_text);
            this.pricing_panel.Location = new System.Drawing.Point(-240, 20);
            this.pricing_panel.Name = "pricing_panel";
            this.pricing_panel.Size = new System.Drawing.Size(960, 248);
            this.pricing_panel.TabIndex = 5;
            this.pricing_panel.Click += new System.EventHandler(this.pricing_panel_Click);
            this.pricing_panel.GotFocus += new System.EventHandler(this.pricing_panel_GotFocus);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(2, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Site:";
            // 
            // site_name_box
            // 
            this.site_name_box.Location = new System.Drawing.Point(44, 2);
            this.site_name_box.Name = "site_name_box";
            this.site_name_box.Size = new System.Drawing.Size(150, 21);
            this.site_name_box.TabIndex = 1;
            this.site_name_box.GotFocus += new System.EventHandler(this.site_name_box_GotFocus);
            this.site_name_box.LostFocus += new System.EventHandler(this.site_name_box_LostFocus);
            this.site_name_box.TextChanged += new System.EventHandler(this.site_name_box_TextChanged);
            // 
            // site_help_link
            // 
            this.site_help_link.Location = new System.Drawing.Point(198, 5);
            this.site_help_link.Name = "site_help_link";
            this.site_help_link.Size = new System.Drawing.Size(28, 16);
            this.site_help_link.TabIndex = 2;
            this.site_help_link.Text = "(?)";
            this.site_help_link.Click += new System.EventHandler(this.site_help_link_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(2, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "Items scanned:";
            // 
            // total_items_scanned_label
            // 
            this.total_items_scanned_label.Location = new System.Drawing.Point(114, 32);
            this.total_items_scanned_label.Name = "total_items_scanned_label";
            this.total_items_scanned_label.Size = new System.Drawing.Size(110, 16);
            this.total_items_scanned_label.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(2, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 16);
            this.label4.TabIndex = 5;
            this.label4.Text = "Total value:";
            // 
            // total_item_value_label
            // 
            this.total_item_value_label.Location = new System.Drawing.Point(114, 52);
            this.total_item_value_label.Name = "total_item_value_label";
            this.total_item_value_label.Size = new System.Drawing.Size(110, 16);
            this.total_item_value_label.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(2, 72);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 16);
            this.label5.TabIndex = 7;
            this.label5.Text = "Filtered items:";
            this.label5.ParentChanged += new System.EventHandler(this.label5_ParentChanged);
            // 
            // total_filtered_items_label
            // 
            this.total_filtered_items_label.Location = new System.Drawing.Point(114, 72);
            this.total_filtered_items_label.Name = "total_filtered_items_label";
            this.total_filtered_items_label.Size = new System.Drawing.Size(110, 16);
            this.total_filtered_items_label.TabIndex = 8;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(2, 92);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 16);
            this.label7.TabIndex = 9;
            this.label7.Text = "Filtered value:";
            // 
            // total_filtered_item_value_label
            // 
            this.total_filtered_item_value_label.Location = new System.Drawing.Point(114, 92);
            this.total_filtered_item_value_label.Name = "total_filtered_item_value_label";
            this.total_filtered_item_value_label.Size = new System.Drawing.Size(110, 16);
            this.total_filtered_item_value_label.TabIndex = 10;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(2, 112);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(110, 16);
            this.label8.TabIndex = 11;
            this.label8.Text = "Average rank:";
            // 
            // average_rank_label
            // 
            this.average_rank_label.Location = new System.Drawing.Point(114, 112);
            this.average_rank_label.Name = "average_rank_label";
            this.average_rank_label.Size = new System.Drawing.Size(110, 16);
            this.average_rank_label.TabIndex = 12;
            // 
            // reset_site_button
            // 
            this.reset_site_button.Location = new System.Drawing.Point(2, 138);
            this.reset_site_button.Name = "reset_site_button";
            this.reset_site_button.Size = new System.Drawing.Size(120, 16);
            this.reset_site_button.TabIndex = 13;
            this.reset_site_button.Text = "Reset Statistics";
            this.reset_site_button.Click += new System.EventHandler(this.reset_site_button_Click);
            // 
            // pricing_entry_text
            // 
            this.pricing_entry_text.Location = new System.Drawing.Point(242, 2);
            this.pricing_entry_text.Name = "pricing_entry_text";
            this.pricing_entry_text.Size = new System.Drawing.Size(160, 21);
            this.pricing_entry_text.TabIndex = 14;
            this.pricing_entry_text.TextChanged += new System.EventHandler(this.pricing_entry_text_TextChanged);
            // 
            // price_tab_search_image
            // 
            this.price_tab_search_image.Image = ((System.Drawing.Image)(resources.GetObject("price_tab_search_image.Image")));
            this.price_tab_search_image.Location = new System.Drawing.Point(404, 2);
            this.price_tab_search_image.Name = "price_tab_search_image";
            this.price_tab_search_image.Size = new System.Drawing.Size(21, 21);
            this.price_tab_search_image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.price_tab_search_image.TabIndex = 15;
            this.price_tab_search_image.MouseDown += new System.Windows.Forms.MouseEventHandler(this.price_tab_search_image_MouseDown);
            this.price_tab_search_image.MouseUp += new System.Windows.Forms.MouseEventHandler(this.price_tab_search_image_MouseUp);
            // 
            // market_image
            // 
            this.market_image.Location = new System.Drawing.Point(428, 4);
            this.market_image.Name = "market_image";
            this.market_image.Size = new System.Drawing.Size(24, 16);
            this.market_image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.market_image.TabIndex = 16;
            this.market_image.MouseUp += new System.Windows.Forms.MouseEventHandler(this.market_image_MouseUp);
            // 
            // suggestion_combobox
            // 
            this.suggestion_combobox.Location = new System.Drawing.Point(242, 25);
            this.suggestion_combobox.Name = "suggestion_combobox";
            this.suggestion_combobox.Size = new System.Drawing.Size(210, 22);
            this.suggestion_combobox.TabIndex = 17;
            // 
            // pricing_tab_red_green_flag
            // 
            this.pricing_tab_red_green_flag.BackColor = System.Drawing.Color.White;
            this.pricing_tab_red_green_flag.Location = new System.Drawing.Point(242, 49);
            this.pricing_tab_red_green_flag.Name = "pricing_tab_red_green_flag";
            this.pricing_tab_red_green_flag.Size = new System.Drawing.Size(6, 30);
            this.pricing_tab_red_green_flag.TabIndex = 18;
            // 
            // title_label
            // 
            this.title_label.Location = new System.Drawing.Point(250, 49);
            this.title_label.Name = "title_label";
            this.title_label.Size = new System.Drawing.Size(202, 30);
            this.title_label.TabIndex = 19;
            // 
            // code_picture_label
            // 
            this.code_picture_label.Image = ((System.Drawing.Image)(resources.GetObject("code_picture_label.Image")));
            this.code_picture_label.Location = new System.Drawing.Point(242, 81);
            this.code_picture_label.Name = "code_picture_label";
            this.code_picture_label.Size = new System.Drawing.Size(16, 16);
            this.code_picture_label.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.code_picture_label.TabIndex = 20;
            this.code_picture_label.Click += new System.EventHandler(this.code_picture_label_Click);
            // 
            // code_label
            // 
            this.code_label.Location = new System.Drawing.Point(260, 81);
            this.code_label.Name = "code_label";
            this.code_label.Size = new System.Drawing.Size(112, 16);
            this.code_label.TabIndex = 21;
            this.code_label.ParentChanged += new System.EventHandler(this.code_label_ParentChanged);
            // 
            // product_type_picture_label
            // 
            this.product_type_picture_label.Image = ((System.Drawing.Image)(resources.GetObject("product_type_picture_label.Image")));
            this.product_type_picture_label.Location = new System.Drawing.Point(374, 81);
            this.product_type_picture_label.Name = "product_type_picture_label";
            this.product_type_picture_label.Size = new System.Drawing.Size(16, 16);
            this.product_type_picture_label.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.product_type_picture_label.TabIndex = 22;
            this.product_type_picture_label.Click += new System.EventHandler(this.product_type_picture_label_Click);
            // 
            // catalog_label
            // 
            this.catalog_label.Location = new System.Drawing.Point(392, 81);
            this.catalog_label.Name = "catalog_label";
            this.catalog_label.Size = new System.Drawing.Size(60, 16);
            this.catalog_label.TabIndex = 23;
            // 
            // lowest_price1_picture
            // 
            this.lowest_price1_picture.Location = new System.Drawing.Point(242, 99);
            this.lowest_price1_picture.Name = "lowest_price1_picture";
            this.lowest_price1_picture.Size = new System.Drawing.Size(16, 16);
            this.lowest_price1_picture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.lowest_price1_picture.TabIndex = 24;
            this.lowest_price1_picture.Click += new System.EventHandler(this.lowest_price_picture_label_Click);
            // 
            // low_price_label
            // 
            this.low_price_label.Location = new System.Drawing.Point(260, 99);
            this.low_price_label.Name = "low_price_label";
            this.low_price_label.Size = new System.Drawing.Size(56, 16);
            this.low_price_label.TabIndex = 25;
            // 
            // lowest_price2_picture
            // 
            this.lowest_price2_picture.Location = new System.Drawing.Point(318, 99);
            this.lowest_price2_picture.Name = "lowest_price2_picture";
            this.lowest_price2_picture.Size = new System.Drawing.Size(16, 16);
            this.lowest_price2_picture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.lowest_price2_picture.TabIndex = 26;
            this.lowest_price2_picture.Click += new System.EventHandler(this.lowest_price2_picture_label_Click);
            // 
            // low_price_label2
            // 
            this.low_price_label2.Location = new System.Drawing.Point(336, 99);
            this.low_price_label2.Name = "low_price_label2";
            this.low_price_label2.Size = new System.Drawing.Size(56, 16);
            this.low_price_label2.TabIndex = 27;
            // 
            // lowest_price3_picture
            // 
            this.lowest_price3_picture.Location = new System.Drawing.Point(394, 99);
            this.lowest_price3_picture.Name = "lowest_price3_picture";
            this.lowest_price3_picture.Size = new System.Drawing.Size(16, 16);
            this.lowest_price3_picture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.lowest_price3_picture.TabIndex = 28;
            this.lowest_price3_picture.Click += new System.EventHandler(this.lowest_price3_picture_label_Click);
            // 
            // low_price_label3
            // 
            this.low_price_label3.Location = new System.Drawing.Point(412, 99);
            this.low_price_label3.Name = "low_price_label3";
            this.low_price_label3.Size = new System.Drawing.Size(40, 16);
            this.low_price_label3.TabIndex = 29;
            // 
            // lowest_price4_picture
            // 
            this.lowest_price4_picture.Location = new System.Drawing.Point(242, 117);
            this.lowest_price4_picture.Name = "lowest_price4_picture";
            this.lowest_price4_picture.Size = new System.Drawing.Size(16, 16);
            this.lowest_price4_picture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.lowest_price4_picture.TabIndex = 30;
            // 
            // low_price_label4
            // 
            this.low_price_label4.Location = new System.Drawing.Point(260, 117);
            this.low_price_label4.Name = "low_price_label4";
            this.low_price_label4.Size = new System.Drawing.Size(56, 16);
            this.low_price_label4.TabIndex = 31;
            // 
            // lowest_price5_picture
            // 
            this.lowest_price5_picture.Location = new System.Drawing.Point(318, 117);
            this.lowest_price5_picture.Name = "lowest_price5_picture";
            this.lowest_price5_picture.Size = new System.Drawing.Size(16, 16);
            this.lowest_price5_picture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.lowest_price5_picture.TabIndex = 32;
            // 
            // low_price_label5
            // 
            this.low_price_label5.Location = new System.Drawing.Point(336, 117);
            this.low_price_label5.Name = "low_price_label5";
            this.low_price_label5.Size = new System.Drawing.Size(56, 16);
            this.low_price_label5.TabIndex = 33;
            // 
            // new_price_picture_label
            // 
            this.new_price_picture_label.Image = ((System.Drawing.Image)(resources.GetObject("new_price_picture_label.Image")));
            this.new_price_picture_label.Location = new System.Drawing.Point(242, 135);
            this.new_price_picture_label.Name = "new_price_picture_label";
            this.new_price_picture_label.Size = new System.Drawing.Size(16, 16);
            this.new_price_picture_label.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.new_price_picture_label.TabIndex = 34;
            this.new_price_picture_label.Click += new System.EventHandler(this.new_price_picture_label_Click);
            // 
            // new_price_label
            // 
            this.new_price_label.Location = new System.Drawing.Point(260, 135);
            this.new_price_label.Name = "new_price_label";
            this.new_price_label.Size = new System.Drawing.Size(56, 16);
            this.new_price_label.TabIndex = 35;
            // 
            // average_price_picture_label
            // 
            this.average_price_picture_label.Image = ((System.Drawing.Image)(resources.GetObject("average_price_picture_label.Image")));
            this.average_price_picture_label.Location = new System.Drawing.Point(318, 135);
            this.average_price_picture_label.Name = "average_price_picture_label";
            this.average_price_picture_label.Size = new System.Drawing.Size(16, 16);
            this.average_price_picture_label.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.average_price_picture_label.TabIndex = 36;
            this.average_price_picture_label.Click += new System.EventHandler(this.average_price_picture_label_Click);
            // 
            // average_price_label
            // 
            this.average_price_label.Location = new System.Drawing.Point(336, 135);
            this.average_price_label.Name = "average_price_label";
            this.average_price_label.Size = new System.Drawing.Size(56, 16);
            this.average_price_label.TabIndex = 37;
            // 
            // rank_picture_label
            // 
            this.rank_picture_label.Image = ((System.Drawing.Image)(resources.GetObject("rank_picture_label.Image")));
            this.rank_picture_label.Location = new System.Drawing.Point(242, 153);
            this.rank_picture_label.Name = "rank_picture_label";
            this.rank_picture_label.Size = new System.Drawing.Size(16, 16);
            this.rank_picture_label.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.rank_picture_label.TabIndex = 38;
            this.rank_picture_label.Click += new System.EventHandler(this.rank_picture_label_Click);
            // 
            // rank_label
            // 
            this.rank_label.Location = new System.Drawing.Point(260, 153);
            this.rank_label.Name = "rank_label";
            this.rank_label.Size = new System.Drawing.Size(56, 16);
            this.rank_label.TabIndex = 39;
            // 
            // offer_picture_label
            // 
            this.offer_picture_label.Image = ((System.Drawing.Image)(resources.GetObject("offer_picture_label.Image")));
            this.offer_picture_label.Location = new System.Drawing.Point(318, 153);
            this.offer_picture_label.Name = "offer_picture_label";
            this.offer_picture_label.Size = new System.Drawing.Size(16, 16);
            this.offer_picture_label.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.offer_picture_label.TabIndex = 40;
            this.offer_picture_label.Click += new System.EventHandler(this.offer_picture_label_Click);
            // 
            // offers_label
            // 
            this.offers_label.Location = new System.Drawing.Point(336, 153);
            this.offers_label.Name = "offers_label";
            this.offers_label.Size = new System.Drawing.Size(56, 16);
            this.offers_label.TabIndex = 41;
            // 
            // preorder_picture_label
            // 
            this.preorder_picture_label.Image = ((System.Drawing.Image)(resources.GetObject("preorder_picture_label.Image")));
            this.preorder_picture_label.Location = new System.Drawing.Point(242, 171);
            this.preorder_picture_label.Name = "preorder_picture_label";
            this.preorder_picture_label.Size = new System.Drawing.Size(16, 16);
            this.preorder_picture_label.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.preorder_picture_label.TabIndex = 42;
            this.preorder_picture_label.Click += new System.EventHandler(this.preorder_picture_label_Click);
            // 
            // preorder_label
            // 
            this.preorder_label.Location = new System.Drawing.Point(260, 171);
            this.preorder_label.Name = "preorder_label";
            this.preorder_label.Size = new System.Drawing.Size(192, 16);
            this.preorder_label.TabIndex = 43;
            // 
            // battery_picture_label
            // 
            this.battery_picture_label.Image = ((System.Drawing.Image)(resources.GetObject("battery_picture_label.Image")));
            this.battery_picture_label.Location = new System.Drawing.Point(242, 189);
            this.battery_picture_label.Name = "battery_picture_label";
            this.battery_picture_label.Size = new System.Drawing.Size(16, 16);
            this.battery_picture_label.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.battery_picture_label.TabIndex = 44;
            this.battery_picture_label.Click += new System.EventHandler(this.battery_picture_label_Click);
            // 
            // battery_label
            // 
            this.battery_label.Location = new System.Drawing.Point(260, 189);
            this.battery_label.Name = "battery_label";
            this.battery_label.Size = new System.Drawing.Size(56, 16);
            this.battery_label.TabIndex = 45;
            // 
            // dot_picture_control
            // 
            this.dot_picture_control.Location = new System.Drawing.Point(320, 191);
            this.dot_picture_control.Name = "dot_picture_control";
            this.dot_picture_control.Size = new System.Drawing.Size(12, 12);
            this.dot_picture_control.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.dot_picture_control.TabIndex = 46;
            this.dot_picture_control.Click += new System.EventHandler(this.dot_picture_control_Click);
            // 
            // total_records_text
            // 
            this.total_records_text.Location = new System.Drawing.Point(336, 189);
            this.total_records_text.Name = "total_records_text";
            this.total_records_text.Size = new System.Drawing.Size(116, 16);
            this.total_records_text.TabIndex = 47;
            this.total_records_text.ParentChanged += new System.EventHandler(this.total_records_text_ParentChanged);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(242, 212);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(34, 16);
            this.label9.TabIndex = 48;
            this.label9.Text = "Price:";
            this.label9.ParentChanged += new System.EventHandler(this.label9_ParentChanged);
            // 
            // inventory_price_control
            // 
            this.inventory_price_control.DecimalPlaces = 2;
            this.inventory_price_control.Location = new System.Drawing.Point(276, 210);
            this.inventory_price_control.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.inventory_price_control.Name = "inventory_price_control";
            this.inventory_price_control.Size = new System.Drawing.Size(64, 20);
            this.inventory_price_control.TabIndex = 49;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(342, 212);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(28, 16);
            this.label3.TabIndex = 50;
            this.label3.Text = "Qty:";
            // 
            // inventory_quantity_control
            // 
            this.inventory_quantity_control.Location = new System.Drawing.Point(370, 210);
            this.inventory_quantity_control.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.inventory_quantity_control.Name = "inventory_quantity_control";
            this.inventory_quantity_control.Size = new System.Drawing.Size(40, 20);
            this.inventory_quantity_control.TabIndex = 51;
            this.inventory_quantity_control.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // inventory_add_control
            // 
            this.inventory_add_control.Location = new System.Drawing.Point(412, 209);
            this.inventory_add_control.Name = "inventory_add_control";
            this.inventory_add_control.Size = new System.Drawing.Size(40, 22);
            this.inventory_add_control.TabIndex = 52;
            this.inventory_add_control.Text = "Add";
            this.inventory_add_control.Click += new System.EventHandler(this.inventory_add_control_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(240, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(240, 248);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 53;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // catalog_trigger_combobox
            // 
            this.catalog_trigger_combobox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.catalog_trigger_combobox.Location = new System.Drawing.Point(482, 2);
            this.catalog_trigger_combobox.Name = "catalog_trigger_combobox";
            this.catalog_trigger_combobox.Size = new System.Drawing.Size(226, 22);
            this.catalog_trigger_combobox.TabIndex = 54;
            this.catalog_trigger_combobox.SelectedIndexChanged += new System.EventHandler(this.catalog_trigger_combobox_SelectedIndexChanged);
            // 
            // trigger_enabled0
            // 
            this.trigger_enabled0.Location = new System.Drawing.Point(482, 30);
            this.trigger_enabled0.Name = "trigger_enabled0";
            this.trigger_enabled0.Size = new System.Drawing.Size(16, 16);
            this.trigger_enabled0.TabIndex = 55;
            this.trigger_enabled0.CheckStateChanged += new System.EventHandler(this.trigger_enabled0_CheckStateChanged);
            // 
            // p0
            // 
            this.p0.Image = ((System.Drawing.Image)(resources.GetObject("p0.Image")));
            this.p0.Location = new System.Drawing.Point(500, 30);
            this.p0.Name = "p0";
            this.p0.Size = new System.Drawing.Size(16, 16);
            this.p0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.p0.TabIndex = 56;
            this.p0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.p0_MouseDown);
            // 
            // price_text0
            // 
            this.price_text0.Location = new System.Drawing.Point(518, 28);
            this.price_text0.Name = "price_text0";
            this.price_text0.ReadOnly = true;
            this.price_text0.Size = new System.Drawing.Size(52, 21);
            this.price_text0.TabIndex = 57;
            // 
            // price0_updown
            // 
            this.price0_updown.Location = new System.Drawing.Point(518, 28);
            this.price0_updown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.price0_updown.Name = "price0_updown";
            this.price0_updown.Size = new System.Drawing.Size(70, 21);
            this.price0_updown.TabIndex = 58;
            this.price0_updown.ValueChanged += new System.EventHandler(this.price0_updown_ValueChanged);
            // 
            // r0
            // 
            this.r0.Image = ((System.Drawing.Image)(resources.GetObject("r0.Image")));
            this.r0.Location = new System.Drawing.Point(590, 30);
            this.r0.Name = "r0";
            this.r0.Size = new System.Drawing.Size(16, 16);
            this.r0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.r0.TabIndex = 59;
            // 
            // rank_text0
            // 
            this.rank_text0.Location = new System.Drawing.Point(608, 28);
            this.rank_text0.Name = "rank_text0";
            this.rank_text0.ReadOnly = true;
            this.rank_text0.Size = new System.Drawing.Size(52, 21);
            this.rank_text0.TabIndex = 60;
            // 
            // rank0_updown
            // 
            this.rank0_updown.Location = new System.Drawing.Point(608, 28);
            this.rank0_updown.Maximum = new decimal(new int[] {
            16000,
            0,
            0,
            0});
            this.rank0_updown.Name = "rank0_updown";
            this.rank0_updown.Size = new System.Drawing.Size(72, 21);
            this.rank0_updown.TabIndex = 61;
            this.rank0_updown.ValueChanged += new System.EventHandler(this.rank0_updown_ValueChanged);
            // 
            // play0
            // 
            this.play0.Image = ((System.Drawing.Image)(resources.GetObject("play0.Image")));
            this.play0.Location = new System.Drawing.Point(682, 30);
            this.play0.Name = "play0";
            this.play0.Size = new System.Drawing.Size(16, 16);
            this.play0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.play0.TabIndex = 62;
            this.play0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.play0_MouseDown);
            this.play0.MouseUp += new System.Windows.Forms.MouseEventHandler(this.play0_MouseUp);
            // 
            // trigger_enabled1
            // 
            this.trigger_enabled1.Location = new System.Drawing.Point(482, 54);
            this.trigger_enabled1.Name = "trigger_enabled1";
            this.trigger_enabled1.Size = new System.Drawing.Size(16, 16);
            this.trigger_enabled1.TabIndex = 63;
            this.trigger_enabled1.CheckStateChanged += new System.EventHandler(this.trigger_enabled1_CheckStateChanged);
            // 
            // p1
            // 
            this.p1.Image = ((System.Drawing.Image)(resources.GetObject("p1.Image")));
            this.p1.Location = new System.Drawing.Point(500, 54);
            this.p1.Name = "p1";
            this.p1.Size = new System.Drawing.Size(16, 16);
            this.p1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.p1.TabIndex = 64;
            this.p1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.p1_MouseDown);
            // 
            // price_text1
            // 
            this.price_text1.Location = new System.Drawing.Point(518, 52);
            this.price_text1.Name = "price_text1";
            this.price_text1.ReadOnly = true;
            this.price_text1.Size = new System.Drawing.Size(52, 21);
            this.price_text1.TabIndex = 65;
            // 
            // price1_updown
            // 
            this.price1_updown.Location = new System.Drawing.Point(518, 52);
            this.price1_updown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.price1_updown.Name = "price1_updown";
            this.price1_updown.Size = new System.Drawing.Size(70, 21);
            this.price1_updown.TabIndex = 66;
            this.price1_updown.ValueChanged += new System.EventHandler(this.price1_updown_ValueChanged);
            // 
            // r1
            // 
            this.r1.Image = ((System.Drawing.Image)(resources.GetObject("r1.Image")));
            this.r1.Location = new System.Drawing.Point(590, 54);
            this.r1.Name = "r1";
            this.r1.Size = new System.Drawing.Size(16, 16);
            this.r1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.r1.TabIndex = 67;
            // 
            // rank_text1
            // 
            this.rank_text1.Location = new System.Drawing.Point(608, 52);
            this.rank_text1.Name = "rank_text1";
            this.rank_text1.ReadOnly = true;
            this.rank_text1.Size = new System.Drawing.Size(52, 21);
            this.rank_text1.TabIndex = 68;
            // 
            // rank1_updown
            // 
            this.rank1_updown.Location = new System.Drawing.Point(608, 52);
            this.rank1_updown.Maximum = new decimal(new int[] {
            16000,
            0,
            0,
            0});
            this.rank1_updown.Name = "rank1_updown";
            this.rank1_updown.Size = new System.Drawing.Size(72, 21);
            this.rank1_updown.TabIndex = 69;
            this.rank1_updown.ValueChanged += new System.EventHandler(this.rank1_updown_ValueChanged);
            // 
            // play1
            // 
            this.play1.Image = ((System.Drawing.Image)(resources.GetObject("play1.Image")));
            this.play1.Location = new System.Drawing.Point(682, 54);
            this.play1.Name = "play1";
            this.play1.Size = new System.Drawing.Size(16, 16);
            this.play1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.play1.TabIndex = 70;
            this.play1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.play1_MouseDown);
            this.play1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.play1_MouseUp);
            // 
            // trigger_enabled2
            // 
            this.trigger_enabled2.Location = new System.Drawing.Point(482, 78);
            this.trigger_enabled2.Name = "trigger_enabled2";
            this.trigger_enabled2.Size = new System.Drawing.Size(16, 16);
            this.trigger_enabled2.TabIndex = 71;
            this.trigger_enabled2.CheckStateChanged += new System.EventHandler(this.trigger_enabled2_CheckStateChanged);
            // 
            // p2
            // 
            this.p2.Image = ((System.Drawing.Image)(resources.GetObject("p2.Image")));
            this.p2.Location = new System.Drawing.Point(500, 78);
            this.p2.Name = "p2";
            this.p2.Size = new System.Drawing.Size(16, 16);
            this.p2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.p2.TabIndex = 72;
            this.p2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.p2_MouseDown);
            // 
            // price_text2
            // 
            this.price_text2.Location = new System.Drawing.Point(518, 76);
            this.price_text2.Name = "price_text2";
            this.price_text2.ReadOnly = true;
            this.price_text2.Size = new System.Drawing.Size(52, 21);
            this.price_text2.TabIndex = 73;
            // 
            // price2_updown
            // 
            this.price2_updown.Location = new System.Drawing.Point(518, 76);
            this.price2_updown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.price2_updown.Name = "price2_updown";
            this.price2_updown.Size = new System.Drawing.Size(70, 21);
            this.price2_updown.TabIndex = 74;
            this.price2_updown.ValueChanged += new System.EventHandler(this.price2_updown_ValueChanged);
            // 
            // r2
            // 
            this.r2.Image = ((System.Drawing.Image)(resources.GetObject("r2.Image")));
            this.r2.Location = new System.Drawing.Point(590, 78);
            this.r2.Name = "r2";
            this.r2.Size = new System.Drawing.Size(16, 16);
            this.r2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.r2.TabIndex = 75;
            // 
            // rank_text2
            // 
            this.rank_text2.Location = new System.Drawing.Point(608, 76);
            this.rank_text2.Name = "rank_text2";
            this.rank_text2.ReadOnly = true;
            this.rank_text2.Size = new System.Drawing.Size(52, 21);
            this.rank_text2.TabIndex = 76;
            // 
            // rank2_updown
            // 
            this.rank2_updown.Location = new System.Drawing.Point(608, 76);
            this.rank2_updown.Maximum = new decimal(new int[] {
            16000,
            0,
            0,
            0});
            this.rank2_updown.Name = "rank2_updown";
            this.rank2_updown.Size = new System.Drawing.Size(72, 21);
            this.rank2_updown.TabIndex = 77;
            this.rank2_updown.ValueChanged += new System.EventHandler(this.rank2_updown_ValueChanged);
            // 
            // play2
            // 
            this.play2.Image = ((System.Drawing.Image)(resources.GetObject("play2.Image")));
            this.play2.Location = new System.Drawing.Point(682, 78);
            this.play2.Name = "play2";
            this.play2.Size = new System.Drawing.Size(16, 16);
            this.play2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.play2.TabIndex = 78;
            this.play2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.play2_MouseDown);
            this.play2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.play2_MouseUp);
            // 
            // trigger_enabled3
            // 
            this.trigger_enabled3.Location = new System.Drawing.Point(482, 102);
            this.trigger_enabled3.Name = "trigger_enabled3";
            this.trigger_enabled3.Size = new System.Drawing.Size(16, 16);
            this.trigger_enabled3.TabIndex = 79;
            this.trigger_enabled3.CheckStateChanged += new System.EventHandler(this.trigger_enabled3_CheckStateChanged);
            // 
            // p3
            // 
            this.p3.Image = ((System.Drawing.Image)(resources.GetObject("p3.Image")));
            this.p3.Location = new System.Drawing.Point(500, 102);
            this.p3.Name = "p3";
            this.p3.Size = new System.Drawing.Size(16, 16);
            this.p3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.p3.TabIndex = 80;
            this.p3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.p3_MouseDown);
            // 
            // price_text3
            // 
            this.price_text3.Location = new System.Drawing.Point(518, 100);
            this.price_text3.Name = "price_text3";
            this.price_text3.ReadOnly = true;
            this.price_text3.Size = new System.Drawing.Size(52, 21);
            this.price_text3.TabIndex = 81;
            // 
            // price3_updown
            // 
            this.price3_updown.Location = new System.Drawing.Point(518, 100);
            this.price3_updown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.price3_updown.Name = "price3_updown";
            this.price3_updown.Size = new System.Drawing.Size(70, 21);
            this.price3_updown.TabIndex = 82;
            this.price3_updown.ValueChanged += new System.EventHandler(this.price3_updown_ValueChanged);
            // 
            // r3
            // 
            this.r3.Image = ((System.Drawing.Image)(resources.GetObject("r3.Image")));
            this.r3.Location = new System.Drawing.Point(590, 102);
            this.r3.Name = "r3";
            this.r3.Size = new System.Drawing.Size(16, 16);
            this.r3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.r3.TabIndex = 83;
            // 
            // rank_text3
            // 
            this.rank_text3.Location = new System.Drawing.Point(608, 100);
            this.rank_text3.Name = "rank_text3";
            this.rank_text3.ReadOnly = true;
            this.rank_text3.Size = new System.Drawing.Size(52, 21);
            this.rank_text3.TabIndex = 84;
            // 
            // rank3_updown
            // 
            this.rank3_updown.Location = new System.Drawing.Point(608, 100);
            this.rank3_updown.Maximum = new decimal(new int[] {
            16000,
            0,
            0,
            0});
            this.rank3_updown.Name = "rank3_updown";
            this.rank3_updown.Size = new System.Drawing.Size(72, 21);
            this.rank3_updown.TabIndex = 85;
            this.rank3_updown.ValueChanged += new System.EventHandler(this.rank3_updown_ValueChanged);
            // 
            // play3
            // 
            this.play3.Image = ((System.Drawing.Image)(resources.GetObject("play3.Image")));
            this.play3.Location = new System.Drawing.Point(682, 102);
            this.play3.Name = "play3";
            this.play3.Size = new System.Drawing.Size(16, 16);
            this.play3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.play3.TabIndex = 86;
            this.play3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.play3_MouseDown);
            this.play3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.play3_MouseUp);
            // 
            // trigger_enabled4
            // 
            this.trigger_enabled4.Location = new System.Drawing.Point(482, 126);
            this.trigger_enabled4.Name = "trigger_enabled4";
            this.trigger_enabled4.Size = new System.Drawing.Size(16, 16);
            this.trigger_enabled4.TabIndex = 87;
            this.trigger_enabled4.CheckStateChanged += new System.EventHandler(this.trigger_enabled4_CheckStateChanged);
            // 
            // p4
            // 
            this.p4.Image = ((System.Drawing.Image)(resources.GetObject("p4.Image")));
            this.p4.Location = new System.Drawing.Point(500, 126);
            this.p4.Name = "p4";
            this.p4.Size = new System.Drawing.Size(16, 16);
            this.p4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.p4.TabIndex = 88;
            this.p4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.p4_MouseDown);
            // 
            // price_text4
            // 
            this.price_text4.Location = new System.Drawing.Point(518, 124);
            this.price_text4.Name = "price_text4";
            this.price_text4.ReadOnly = true;
            this.price_text4.Size = new System.Drawing.Size(52, 21);
            this.price_text4.TabIndex = 89;
            // 
            // price4_updown
            // 
            this.price4_updown.Location = new System.Drawing.Point(518, 124);
            this.price4_updown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.price4_updown.Name = "price4_updown";
            this.price4_updown.Size = new System.Drawing.Size(70, 21);
            this.price4_updown.TabIndex = 90;
            this.price4_updown.ValueChanged += new System.EventHandler(this.price4_updown_ValueChanged);
            // 
            // r4
            // 
            this.r4.Image = ((System.Drawing.Image)(resources.GetObject("r4.Image")));
            this.r4.Location = new System.Drawing.Point(590, 126);
            this.r4.Name = "r4";
            this.r4.Size = new System.Drawing.Size(16, 16);
            this.r4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.r4.TabIndex = 91;
            // 
            // rank_text4
            // 
            this.rank_text4.Location = new System.Drawing.Point(608, 124);
            this.rank_text4.Name = "rank_text4";
            this.rank_text4.ReadOnly = true;
            this.rank_text4.Size = new System.Drawing.Size(52, 21);
            this.rank_text4.TabIndex = 92;
            // 
            // rank4_updown
            // 
            this.rank4_updown.Location = new System.Drawing.Point(608, 124);
            this.rank4_updown.Maximum = new decimal(new int[] {
            16000,
            0,
            0,
            0});
            this.rank4_updown.Name = "rank4_updown";
            this.rank4_updown.Size = new System.Drawing.Size(72, 21);
            this.rank4_updown.TabIndex = 93;
            this.rank4_updown.ValueChanged += new System.EventHandler(this.rank4_updown_ValueChanged);
            // 
            // play4
            // 
            this.play4.Image = ((System.Drawing.Image)(resources.GetObject("play4.Image")));
            this.play4.Location = new System.Drawing.Point(682, 126);
            this.play4.Name = "play4";
            this.play4.Size = new System.Drawing.Size(16, 16);
            this.play4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.play4.TabIndex = 94;
            this.play4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.play4_MouseDown);
            this.play4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.play4_MouseUp);
            // 
            // trigger_enabled5
            // 
            this.trigger_enabled5.Location = new System.Drawing.Point(482, 150);
            this.trigger_enabled5.Name = "trigger_enabled5";
            this.trigger_enabled5.Size = new System.Drawing.Size(16, 16);
            this.trigger_enabled5.TabIndex = 95;
            this.trigger_enabled5.CheckStateChanged += new System.EventHandler(this.trigger_enabled5_CheckStateChanged);
            // 
            // p5
            // 
            this.p5.Image = ((System.Drawing.Image)(resources.GetObject("p5.Image")));
            this.p5.Location = new System.Drawing.Point(500, 150);
            this.p5.Name = "p5";
            this.p5.Size = new System.Drawing.Size(16, 16);
            this.p5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.p5.TabIndex = 96;
            this.p5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.p5_MouseDown);
            // 
            // price_text5
            // 
            this.price_text5.Location = new System.Drawing.Point(518, 148);
            this.price_text5.Name = "price_text5";
            this.price_text5.ReadOnly = true;
            this.price_text5.Size = new System.Drawing.Size(52, 21);
            this.price_text5.TabIndex = 97;
            // 
            // price5_updown
            // 
            this.price5_updown.Location = new System.Drawing.Point(518, 148);
            this.price5_updown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.price5_updown.Name = "price5_updown";
            this.price5_updown.Size = new System.Drawing.Size(70, 21);
            this.price5_updown.TabIndex = 98;
            this.price5_updown.ValueChanged += new System.EventHandler(this.price5_updown_ValueChanged);
            // 
            // r5
            // 
            this.r5.Image = ((System.Drawing.Image)(resources.GetObject("r5.Image")));
            this.r5.Location = new System.Drawing.Point(590, 150);
            this.r5.Name = "r5";
            this.r5.Size = new System.Drawing.Size(16, 16);
            this.r5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.r5.TabIndex = 99;
            // 
            // rank_text5
            // 
            this.rank_text5.Location = new System.Drawing.Point(608, 148);
            this.rank_text5.Name = "rank_text5";
            this.rank_text5.ReadOnly = true;
            this.rank_text5.Size = new System.Drawing.Size(52, 21);
            this.rank_text5.TabIndex = 100;
            // 
            // rank5_updown
            // 
            this.rank5_updown.Location = new System.Drawing.Point(608, 148);
            this.rank5_updown.Maximum = new decimal(new int[] {
            16000,
            0,
            0,
            0});
            this.rank5_updown.Name = "rank5_updown";
            this.rank5_updown.Size = new System.Drawing.Size(72, 21);
            this.rank5_updown.TabIndex = 101;
            this.rank5_updown.ValueChanged += new System.EventHandler(this.rank5_updown_ValueChanged);
            // 
            // play5
            // 
            this.play5.Image = ((System.Drawing.Image)(resources.GetObject("play5.Image")));
            this.play5.Location = new System.Drawing.Point(682, 150);
            this.play5.Name = "play5";
            this.play5.Size = new System.Drawing.Size(16, 16);
            this.play5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.play5.TabIndex = 102;
            this.play5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.play5_MouseDown);
            this.play5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.play5_MouseUp);
            // 
            // trigger_enabled6
            // 
            this.trigger_enabled6.Location = new System.Drawing.Point(482, 174);
            this.trigger_enabled6.Name = "trigger_enabled6";
            this.trigger_enabled6.Size = new System.Drawing.Size(16, 16);
            this.trigger_enabled6.TabIndex = 103;
            this.trigger_enabled6.CheckStateChanged += new System.EventHandler(this.trigger_enabled6_CheckStateChanged);
            // 
            // p6
            // 
            this.p6.Image = ((System.Drawing.Image)(resources.GetObject("p6.Image")));
            this.p6.Location = new System.Drawing.Point(500, 174);
            this.p6.Name = "p6";
            this.p6.Size = new System.Drawing.Size(16, 16);
            this.p6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.p6.TabIndex = 104;
            this.p6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.p6_MouseDown);
            // 
            // price_text6
            // 
            this.price_text6.Location = new System.Drawing.Point(518, 172);
            this.price_text6.Name = "price_text6";
            this.price_text6.ReadOnly = true;
            this.price_text6.Size = new System.Drawing.Size(52, 21);
            this.price_text6.TabIndex = 105;
            // 
            // price6_updown
            // 
            this.price6_updown.Location = new System.Drawing.Point(518, 172);
            this.price6_updown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.price6_updown.Name = "price6_updown";
            this.price6_updown.Size = new System.Drawing.Size(70, 21);
            this.price6_updown.TabIndex = 106;
            this.price6_updown.ValueChanged += new System.EventHandler(this.price6_updown_ValueChanged);
            // 
            // r6
            // 
            this.r6.Image = ((System.Drawing.Image)(resources.GetObject("r6.Image")));
            this.r6.Location = new System.Drawing.Point(590, 174);
            this.r6.Name = "r6";
            this.r6.Size = new System.Drawing.Size(16, 16);
            this.r6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.r6.TabIndex = 107;
            // 
            // rank_text6
            // 
            this.rank_text6.Location = new System.Drawing.Point(608, 172);
            this.rank_text6.Name = "rank_text6";
            this.rank_text6.ReadOnly = true;
            this.rank_text6.Size = new System.Drawing.Size(52, 21);
            this.rank_text6.TabIndex = 108;
            // 
            // rank6_updown
            // 
            this.rank6_updown.Location = new System.Drawing.Point(608, 172);
            this.rank6_updown.Maximum = new decimal(new int[] {
            16000,
            0,
            0,
            0});
            this.rank6_updown.Name = "rank6_updown";
            this.rank6_updown.Size = new System.Drawing.Size(72, 21);
            this.rank6_updown.TabIndex = 109;
            this.rank6_updown.ValueChanged += new System.EventHandler(this.rank6_updown_ValueChanged);
            // 
            // play6
            // 
            this.play6.Image = ((System.Drawing.Image)(resources.GetObject("play6.Image")));
            this.play6.Location = new System.Drawing.Point(682, 174);
            this.play6.Name = "play6";
            this.play6.Size = new System.Drawing.Size(16, 16);
            this.play6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.play6.TabIndex = 110;
            this.play6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.play6_MouseDown);
            this.play6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.play6_MouseUp);
            // 
            // trigger_enabledN
            // 
            this.trigger_enabledN.Location = new System.Drawing.Point(482, 198);
            this.trigger_enabledN.Name = "trigger_enabledN";
            this.trigger_enabledN.Size = new System.Drawing.Size(16, 16);
            this.trigger_enabledN.TabIndex = 111;
            this.trigger_enabledN.CheckStateChanged += new System.EventHandler(this.trigger_enabledN_CheckStateChanged);
            // 
            // pn
            // 
            this.pn.Image = ((System.Drawing.Image)(resources.GetObject("pn.Image")));
            this.pn.Location = new System.Drawing.Point(500, 198);
            this.pn.Name = "pn";
            this.pn.Size = new System.Drawing.Size(16, 16);
            this.pn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pn.TabIndex = 112;
            this.pn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pn_MouseDown);
            // 
            // price_textN
            // 
            this.price_textN.Location = new System.Drawing.Point(518, 196);
            this.price_textN.Name = "price_textN";
            this.price_textN.ReadOnly = true;
            this.price_textN.Size = new System.Drawing.Size(52, 21);
            this.price_textN.TabIndex = 113;
            // 
            // priceN_updown
            // 
            this.priceN_updown.Location = new System.Drawing.Point(518, 196);
            this.priceN_updown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.priceN_updown.Name = "priceN_updown";
            this.priceN_updown.Size = new System.Drawing.Size(70, 21);
            this.priceN_updown.TabIndex = 114;
            this.priceN_updown.ValueChanged += new System.EventHandler(this.priceN_updown_ValueChanged);
            // 
            // no_rank_trigger_link
            // 
            this.no_rank_trigger_link.Location = new System.Drawing.Point(590, 198);
            this.no_rank_trigger_link.Name = "no_rank_trigger_link";
            this.no_rank_trigger_link.Size = new System.Drawing.Size(88, 16);
            this.no_rank_trigger_link.TabIndex = 115;
            this.no_rank_trigger_link.Text = "No rank (?)";
            this.no_rank_trigger_link.Click += new System.EventHandler(this.no_rank_trigger_link_Click);
            // 
            // playN
            // 
            this.playN.Image = ((System.Drawing.Image)(resources.GetObject("playN.Image")));
            this.playN.Location = new System.Drawing.Point(682, 198);
            this.playN.Name = "playN";
            this.playN.Size = new System.Drawing.Size(16, 16);
            this.playN.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.playN.TabIndex = 116;
            this.playN.MouseDown += new System.Windows.Forms.MouseEventHandler(this.playN_MouseDown);
            this.playN.MouseUp += new System.Windows.Forms.MouseEventHandler(this.playN_MouseUp);
            // 
            // info_title
            // 
            this.info_title.Location = new System.Drawing.Point(722, 2);
            this.info_title.Name = "info_title";
            this.info_title.Size = new System.Drawing.Size(228, 60);
            this.info_title.TabIndex = 117;
            // 
            // weight_field_text
            // 
            this.weight_field_text.Location = new System.Drawing.Point(722, 66);
            this.weight_field_text.Name = "weight_field_text";
            this.weight_field_text.Size = new System.Drawing.Size(228, 16);
            this.weight_field_text.TabIndex = 118;
            // 
            // manual_panel
            // 
            this.manual_panel.Controls.Add(this.red_green_flag2);
            this.manual_panel.Controls.Add(this.manual_title);
            this.manual_panel.Controls.Add(this.manual_lowest_price1_image);
            this.manual_panel.Controls.Add(this.manual_low_price1);
            this.manual_panel.Controls.Add(this.manual_lowest_price2_image);
            this.manual_panel.Controls.Add(this.manual_low_price2);
            this.manual_panel.Controls.Add(this.manual_lowest_price3_image);
            this.manual_panel.Controls.Add(this.manual_low_price3);
            this.manual_panel.Controls.Add(this.manual_lowest_price4_image);
            this.manual_panel.Controls.Add(this.manual_low_price4);
            this.manual_panel.Controls.Add(this.manual_lowest_price5_image);
            this.manual_panel.Controls.Add(this.manual_low_price5);
            this.manual_panel.Controls.Add(this.manual_lowest_new_price_label);
            this.manual_panel.Controls.Add(this.manual_new_price);
            this.manual_panel.Controls.Add(this.manual_sales_rank_label);
            this.manual_panel.Controls.Add(this.manual_rank);
            this.manual_panel.Controls.Add(this.manual_offers_label);
            this.manual_panel.Controls.Add(this.manual_offers);
            this.manual_panel.Controls.Add(this.manual_keyboard);
            this.manual_panel.Controls.Add(this.manual_key_header);
            this.manual_panel.Controls.Add(this.manual_code);
            this.manual_panel.Controls.Add(this.manual_7);
            this.manual_panel.Controls.Add(this.manual_8);
            this.manual_panel.Controls.Add(this.manual_9);
            this.manual_panel.Controls.Add(this.manual_4);
            this.manual_panel.Controls.Add(this.manual_5);
            this.manual_panel.Controls.Add(this.manual_6);
            this.manual_panel.Controls.Add(this.manual_1);
            this.manual_panel.Controls.Add(this.manual_2);
            this.manual_panel.Controls.Add(this.manual_3);
            this.manual_panel.Controls.Add(this.manual_x);
            this.manual_panel.Controls.Add(this.manual_0);
            this.manual_panel.Controls.Add(this.manual_back);
            this.manual_panel.Controls.Add(this.manual_enter);
            this.manual_panel.Location = new System.Drawing.Point(0, -263);
            this.manual_panel.Name = "manual_panel";
            this.manual_panel.Size = new System.Drawing.Size(240, 528);
            this.manual_panel.TabIndex = 0;
            this.manual_panel.Click += new System.EventHandler(this.manual_panel_Click);
            // 
            // red_green_flag2
            // 
            this.red_green_flag2.BackColor = System.Drawing.Color.White;
            this.red_green_flag2.Location = new System.Drawing.Point(2, 2);
            this.red_green_flag2.Name = "red_green_flag2";
            this.red_green_flag2.Size = new System.Drawing.Size(6, 40);
            this.red_green_flag2.TabIndex = 0;
            // 
            // manual_title
            // 
            this.manual_title.Location = new System.Drawing.Point(10, 2);
            this.manual_title.Name = "manual_title";
            this.manual_title.Size = new System.Drawing.Size(222, 40);
            this.manual_title.TabIndex = 1;
            // 
            // manual_lowest_price1_image
            // 
            this.manual_lowest_price1_image.Location = new System.Drawing.Point(2, 46);
            this.manual_lowest_price1_image.Name = "manual_lowest_price1_image";
            this.manual_lowest_price1_image.Size = new System.Drawing.Size(16, 16);
            this.manual_lowest_price1_image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.manual_lowest_price1_image.TabIndex = 2;
            // 
            // manual_low_price1
            // 
            this.manual_low_price1.Location = new System.Drawing.Point(20, 46);
            this.manual_low_price1.Name = "manual_low_price1";
            this.manual_low_price1.Size = new System.Drawing.Size(76, 16);
            this.manual_low_price1.TabIndex = 3;
            // 
            // manual_lowest_price2_image
            // 
            this.manual_lowest_price2_image.Location = new System.Drawing.Point(100, 46);
            this.manual_lowest_price2_image.Name = "manual_lowest_price2_image";
            this.manual_lowest_price2_image.Size = new System.Drawing.Size(16, 16);
            this.manual_lowest_price2_image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.manual_lowest_price2_image.TabIndex = 4;
            // 
            // manual_low_price2
            // 
            this.manual_low_price2.Location = new System.Drawing.Point(118, 46);
            this.manual_low_price2.Name = "manual_low_price2";
            this.manual_low_price2.Size = new System.Drawing.Size(76, 16);
            this.manual_low_price2.TabIndex = 5;
            // 
            // manual_lowest_price3_image
            // 
            this.manual_lowest_price3_image.Location = new System.Drawing.Point(2, 66);
            this.manual_lowest_price3_image.Name = "manual_lowest_price3_image";
            this.manual_lowest_price3_image.Size = new System.Drawing.Size(16, 16);
            this.manual_lowest_price3_image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.manual_lowest_price3_image.TabIndex = 6;
            // 
            // manual_low_price3
            // 
            this.manual_low_price3.Location = new System.Drawing.Point(20, 66);
            this.manual_low_price3.Name = "manual_low_price3";
            this.manual_low_price3.Size = new System.Drawing.Size(76, 16);
            this.manual_low_price3.TabIndex = 7;
            // 
            // manual_lowest_price4_image
            // 
            this.manual_lowest_price4_image.Location = new System.Drawing.Point(100, 66);
            this.manual_lowest_price4_image.Name = "manual_lowest_price4_image";
            this.manual_lowest_price4_image.Size = new System.Drawing.Size(16, 16);
            this.manual_lowest_price4_image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.manual_lowest_price4_image.TabIndex = 8;
            // 
            // manual_low_price4
            // 
            this.manual_low_price4.Location = new System.Drawing.Point(118, 66);
            this.manual_low_price4.Name = "manual_low_price4";
            this.manual_low_price4.Size = new System.Drawing.Size(76, 16);
            this.manual_low_price4.TabIndex = 9;
            // 
            // manual_lowest_price5_image
            // 
            this.manual_lowest_price5_image.Location = new System.Drawing.Point(2, 86);
            this.manual_lowest_price5_image.Name = "manual_lowest_price5_image";
            this.manual_lowest_price5_image.Size = new System.Drawing.Size(16, 16);
            this.manual_lowest_price5_image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.manual_lowest_price5_image.TabIndex = 10;
            // 
            // manual_low_price5
            // 
            this.manual_low_price5.Location = new System.Drawing.Point(20, 86);
            this.manual_low_price5.Name = "manual_low_price5";
            this.manual_low_price5.Size = new System.Drawing.Size(76, 16);
            this.manual_low_price5.TabIndex = 11;
            // 
            // manual_lowest_new_price_label
            // 
            this.manual_lowest_new_price_label.Image = ((System.Drawing.Image)(resources.GetObject("manual_lowest_new_price_label.Image")));
            this.manual_lowest_new_price_label.Location = new System.Drawing.Point(2, 110);
            this.manual_lowest_new_price_label.Name = "manual_lowest_new_price_label";
            this.manual_lowest_new_price_label.Size = new System.Drawing.Size(16, 16);
            this.manual_lowest_new_price_label.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.manual_lowest_new_price_label.TabIndex = 12;
            // 
            // manual_new_price
            // 
            this.manual_new_price.Location = new System.Drawing.Point(20, 110);
            this.manual_new_price.Name = "manual_new_price";
            this.manual_new_price.Size = new System.Drawing.Size(76, 16);
            this.manual_new_price.TabIndex = 13;
            // 
            // manual_sales_rank_label
            // 
            this.manual_sales_rank_label.Image = ((System.Drawing.Image)(resources.GetObject("manual_sales_rank_label.Image")));
            this.manual_sales_rank_label.Location = new System.Drawing.Point(100, 110);
            this.manual_sales_rank_label.Name = "manual_sales_rank_label";
            this.manual_sales_rank_label.Size = new System.Drawing.Size(16, 16);
            this.manual_sales_rank_label.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.manual_sales_rank_label.TabIndex = 14;
            // 
            // manual_rank
            // 
            this.manual_rank.Location = new System.Drawing.Point(118, 110);
            this.manual_rank.Name = "manual_rank";
            this.manual_rank.Size = new System.Drawing.Size(76, 16);
            this.manual_rank.TabIndex = 15;
            // 
            // manual_offers_label
            // 
            this.manual_offers_label.Image = ((System.Drawing.Image)(resources.GetObject("manual_offers_label.Image")));
            this.manual_offers_label.Location = new System.Drawing.Point(2, 130);
            this.manual_offers_label.Name = "manual_offers_label";
            this.manual_offers_label.Size = new System.Drawing.Size(16, 16);
            this.manual_offers_label.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.manual_offers_label.TabIndex = 16;
            // 
            // manual_offers
            // 
            this.manual_offers.Location = new System.Drawing.Point(20, 130);
            this.manual_offers.Name = "manual_offers";
            this.manual_offers.Size = new System.Drawing.Size(76, 16);
            this.manual_offers.TabIndex = 17;
            // 
            // manual_keyboard
            // 
            this.manual_keyboard.Image = ((System.Drawing.Image)(resources.GetObject("manual_keyboard.Image")));
            this.manual_keyboard.Location = new System.Drawing.Point(2, 156);
            this.manual_keyboard.Name = "manual_keyboard";
            this.manual_keyboard.Size = new System.Drawing.Size(76, 42);
            this.manual_keyboard.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.manual_keyboard.TabIndex = 18;
            this.manual_keyboard.MouseDown += new System.Windows.Forms.MouseEventHandler(this.manual_keyboard_MouseDown);
            this.manual_keyboard.MouseUp += new System.Windows.Forms.MouseEventHandler(this.manual_keyboard_MouseUp);
            // 
            // manual_key_header
            // 
            this.manual_key_header.Image = ((System.Drawing.Image)(resources.GetObject("manual_key_header.Image")));
            this.manual_key_header.Location = new System.Drawing.Point(0, 264);
            this.manual_key_header.Name = "manual_key_header";
            this.manual_key_header.Size = new System.Drawing.Size(240, 20);
            this.manual_key_header.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.manual_key_header.TabIndex = 19;
            // 
            // manual_code
            // 
            this.manual_code.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.manual_code.ForeColor = System.Drawing.Color.Black;
            this.manual_code.Location = new System.Drawing.Point(2, 286);
            this.manual_code.Name = "manual_code";
            this.manual_code.Size = new System.Drawing.Size(228, 26);
            this.manual_code.TabIndex = 20;
            this.manual_code.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // manual_7
            // 
            this.manual_7.Image = ((System.Drawing.Image)(resources.GetObject("manual_7.Image")));
            this.manual_7.Location = new System.Drawing.Point(2, 314);
            this.manual_7.Name = "manual_7";
            this.manual_7.Size = new System.Drawing.Size(75, 42);
            this.manual_7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.manual_7.TabIndex = 21;
            this.manual_7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.manual_7_MouseDown);
            this.manual_7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.manual_7_MouseUp);
            // 
            // manual_8
            // 
            this.manual_8.Image = ((System.Drawing.Image)(resources.GetObject("manual_8.Image")));
            this.manual_8.Location = new System.Drawing.Point(79, 314);
            this.manual_8.Name = "manual_8";
            this.manual_8.Size = new System.Drawing.Size(75, 42);
            this.manual_8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.manual_8.TabIndex = 22;
            this.manual_8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.manual_8_MouseDown);
            this.manual_8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.manual_8_MouseUp);
            // 
            // manual_9
            // 
            this.manual_9.Image = ((System.Drawing.Image)(resources.GetObject("manual_9.Image")));
            this.manual_9.Location = new System.Drawing.Point(156, 314);
            this.manual_9.Name = "manual_9";
            this.manual_9.Size = new System.Drawing.Size(75, 42);
            this.manual_9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.manual_9.TabIndex = 23;
            this.manual_9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.manual_9_MouseDown);
            this.manual_9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.manual_9_MouseUp);
            // 
            // manual_4
            // 
            this.manual_4.Image = ((System.Drawing.Image)(resources.GetObject("manual_4.Image")));
            this.manual_4.Location = new System.Drawing.Point(2, 358);
            this.manual_4.Name = "manual_4";
            this.manual_4.Size = new System.Drawing.Size(75, 42);
            this.manual_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.manual_4.TabIndex = 24;
            this.manual_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.manual_4_MouseDown);
            this.manual_4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.manual_4_MouseUp);
            // 
            // manual_5
            // 
            this.manual_5.Image = ((System.Drawing.Image)(resources.GetObject("manual_5.Image")));
            this.manual_5.Location = new System.Drawing.Point(79, 358);
            this.manual_5.Name = "manual_5";
            this.manual_5.Size = new System.Drawing.Size(75, 42);
            this.manual_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.manual_5.TabIndex = 25;
            this.manual_5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.manual_5_MouseDown);
            this.manual_5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.manual_5_MouseUp);
            // 
            // manual_6
            // 
            this.manual_6.Image = ((System.Drawing.Image)(resources.GetObject("manual_6.Image")));
            this.manual_6.Location = new System.Drawing.Point(156, 358);
            this.manual_6.Name = "manual_6";
            this.manual_6.Size = new System.Drawing.Size(75, 42);
            this.manual_6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.manual_6.TabIndex = 26;
            this.manual_6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.manual_6_MouseDown);
            this.manual_6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.manual_6_MouseUp);
            // 
            // manual_1
            // 
            this.manual_1.Image = ((System.Drawing.Image)(resources.GetObject("manual_1.Image")));
            this.manual_1.Location = new System.Drawing.Point(2, 402);
            this.manual_1.Name = "manual_1";
            this.manual_1.Size = new System.Drawing.Size(75, 42);
            this.manual_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.manual_1.TabIndex = 27;
            this.manual_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.manual_1_MouseDown);
            this.manual_1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.manual_1_MouseUp);
            // 
            // manual_2
            // 
            this.manual_2.Image = ((System.Drawing.Image)(resources.GetObject("manual_2.Image")));
            this.manual_2.Location = new System.Drawing.Point(79, 402);
            this.manual_2.Name = "manual_2";
            this.manual_2.Size = new System.Drawing.Size(75, 42);
            this.manual_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.manual_2.TabIndex = 28;
            this.manual_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.manual_2_MouseDown);
            this.manual_2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.manual_2_MouseUp);
            // 
            // manual_3
            // 
            this.manual_3.Image = ((System.Drawing.Image)(resources.GetObject("manual_3.Image")));
            this.manual_3.Location = new System.Drawing.Point(156, 402);
            this.manual_3.Name = "manual_3";
            this.manual_3.Size = new System.Drawing.Size(75, 42);
            this.manual_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.manual_3.TabIndex = 29;
            this.manual_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.manual_3_MouseDown);
            this.manual_3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.manual_3_MouseUp);
            // 
            // manual_x
            // 
            this.manual_x.Image = ((System.Drawing.Image)(resources.GetObject("manual_x.Image")));
            this.manual_x.Location = new System.Drawing.Point(2, 446);
            this.manual_x.Name = "manual_x";
            this.manual_x.Size = new System.Drawing.Size(75, 42);
            this.manual_x.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.manual_x.TabIndex = 30;
            this.manual_x.MouseDown += new System.Windows.Forms.MouseEventHandler(this.manual_x_MouseDown);
            this.manual_x.MouseUp += new System.Windows.Forms.MouseEventHandler(this.manual_x_MouseUp);
            // 
            // manual_0
            // 
            this.manual_0.Image = ((System.Drawing.Image)(resources.GetObject("manual_0.Image")));
            this.manual_0.Location = new System.Drawing.Point(79, 446);
            this.manual_0.Name = "manual_0";
            this.manual_0.Size = new System.Drawing.Size(75, 42);
            this.manual_0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.manual_0.TabIndex = 31;
            this.manual_0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.manual_0_MouseDown);
            this.manual_0.MouseUp += new System.Windows.Forms.MouseEventHandler(this.manual_0_MouseUp);
            // 
            // manual_back
            // 
            this.manual_back.Image = ((System.Drawing.Image)(resources.GetObject("manual_back.Image")));
            this.manual_back.Location = new System.Drawing.Point(156, 446);
            this.manual_back.Name = "manual_back";
            this.manual_back.Size = new System.Drawing.Size(75, 42);
            this.manual_back.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.manual_back.TabIndex = 32;
            this.manual_back.MouseDown += new System.Windows.Forms.MouseEventHandler(this.manual_back_MouseDown);
            this.manual_back.MouseUp += new System.Windows.Forms.MouseEventHandler(this.manual_back_MouseUp);
            // 
            // manual_enter
            // 
            this.manual_enter.Image = ((System.Drawing.Image)(resources.GetObject("manual_enter.Image")));
            this.manual_enter.Location = new System.Drawing.Point(2, 490);
            this.manual_enter.Name = "manual_enter";
            this.manual_enter.Size = new System.Drawing.Size(229, 36);
            this.manual_enter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.manual_enter.TabIndex = 33;
            this.manual_enter.MouseDown += new System.Windows.Forms.MouseEventHandler(this.manual_enter_MouseDown);
            this.manual_enter.MouseUp += new System.Windows.Forms.MouseEventHandler(this.manual_enter_MouseUp);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(2, 5);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(54, 16);
            this.label20.TabIndex = 0;
            this.label20.Text = "Catalog:";
            this.label20.ParentChanged += new System.EventHandler(this.label20_ParentChanged);
            // 
            // account_catalog_combobox
            // 
            this.account_catalog_combobox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.account_catalog_combobox.Location = new System.Drawing.Point(58, 2);
            this.account_catalog_combobox.Name = "account_catalog_combobox";
            this.account_catalog_combobox.Size = new System.Drawing.Size(172, 22);
            this.account_catalog_combobox.TabIndex = 1;
            this.account_catalog_combobox.LostFocus += new System.EventHandler(this.account_catalog_combobox_LostFocus);
            this.account_catalog_combobox.SelectedIndexChanged += new System.EventHandler(this.account_catalog_combobox_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(2, 30);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(54, 16);
            this.label18.TabIndex = 2;
            this.label18.Text = "Price:";
            // 
            // account_catalog_price_text
            // 
            this.account_catalog_price_text.Location = new System.Drawing.Point(58, 27);
            this.account_catalog_price_text.Name = "account_catalog_price_text";
            this.account_catalog_price_text.ReadOnly = true;
            this.account_catalog_price_text.Size = new System.Drawing.Size(100, 21);
            this.account_catalog_price_text.TabIndex = 3;
            // 
            // account_catalog_price
            // 
            this.account_catalog_price.Location = new System.Drawing.Point(162, 27);
            this.account_catalog_price.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.account_catalog_price.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.account_catalog_price.Name = "account_catalog_price";
            this.account_catalog_price.Size = new System.Drawing.Size(68, 21);
            this.account_catalog_price.TabIndex = 4;
            this.account_catalog_price.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.account_catalog_price.KeyUp += new System.Windows.Forms.KeyEventHandler(this.account_catalog_price_KeyUp);
            this.account_catalog_price.LostFocus += new System.EventHandler(this.account_catalog_price_LostFocus);
            this.account_catalog_price.ValueChanged += new System.EventHandler(this.account_catalog_price_ValueChanged);
            // 
            // max_rank_label
            // 
            this.max_rank_label.Location = new System.Drawing.Point(2, 54);
            this.max_rank_label.Name = "max_rank_label";
            this.max_rank_label.Size = new System.Drawing.Size(54, 16);
            this.max_rank_label.TabIndex = 5;
            this.max_rank_label.Text = "Rank:";
            // 
            // account_catalog_rank_text
            // 
            this.account_catalog_rank_text.Location = new System.Drawing.Point(58, 51);
            this.account_catalog_rank_text.Name = "account_catalog_rank_text";
            this.account_catalog_rank_text.ReadOnly = true;
            this.account_catalog_rank_text.Size = new System.Drawing.Size(100, 21);
            this.account_catalog_rank_text.TabIndex = 6;
            // 
            // account_catalog_rank
            // 
            this.account_catalog_rank.Location = new System.Drawing.Point(162, 51);
            this.account_catalog_rank.Maximum = new decimal(new int[] {
            16000,
            0,
            0,
            0});
            this.account_catalog_rank.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.account_catalog_rank.Name = "account_catalog_rank";
            this.account_catalog_rank.Size = new System.Drawing.Size(68, 21);
            this.account_catalog_rank.TabIndex = 7;
            this.account_catalog_rank.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.account_catalog_rank.LostFocus += new System.EventHandler(this.account_catalog_rank_LostFocus);
            this.account_catalog_rank.ValueChanged += new System.EventHandler(this.account_catalog_rank_ValueChanged);
            // 
            // account_progress
            // 
            this.account_progress.Enabled = false;
            this.account_progress.Location = new System.Drawing.Point(2, 246);
            this.account_progress.Name = "account_progress";
            this.account_progress.Size = new System.Drawing.Size(228, 16);
            this.account_progress.TabIndex = 8;
            this.account_progress.Visible = false;
            // 
            // account_tree
            // 
            this.account_tree.Location = new System.Drawing.Point(2, 76);
            this.account_tree.Name = "account_tree";
            this.account_tree.Size = new System.Drawing.Size(228, 186);
            this.account_tree.TabIndex = 9;
            this.account_tree.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.account_tree_AfterCheck);
            this.account_tree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.account_tree_AfterSelect);
            // 
            // sell_tab_entry_field
            // 
            this.sell_tab_entry_field.Location = new System.Drawing.Point(2, 2);
            this.sell_tab_entry_field.Name = "sell_tab_entry_field";
            this.sell_tab_entry_field.Size = new System.Drawing.Size(200, 21);
            this.sell_tab_entry_field.TabIndex = 0;
            // 
            // sell_tab_search_image
            // 
            this.sell_tab_search_image.Image = ((System.Drawing.Image)(resources.GetObject("sell_tab_search_image.Image")));
            this.sell_tab_search_image.Location = new System.Drawing.Point(206, 2);
            this.sell_tab_search_image.Name = "sell_tab_search_image";
            this.sell_tab_search_image.Size = new System.Drawing.Size(21, 21);
            this.sell_tab_search_image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.sell_tab_search_image.TabIndex = 1;
            this.sell_tab_search_image.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sell_tab_search_image_MouseDown);
            this.sell_tab_search_image.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sell_tab_search_image_MouseUp);
            // 
            // sell_progress
            // 
            this.sell_progress.Enabled = false;
            this.sell_progress.Location = new System.Drawing.Point(2, 246);
            this.sell_progress.Name = "sell_progress";
            this.sell_progress.Size = new System.Drawing.Size(228, 16);
            this.sell_progress.TabIndex = 2;
            this.sell_progress.Visible = false;
            // 
            // sell_tree
            // 
            this.sell_tree.Location = new System.Drawing.Point(2, 26);
            this.sell_tree.Name = "sell_tree";
            this.sell_tree.Size = new System.Drawing.Size(228, 236);
            this.sell_tree.TabIndex = 3;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(2, 246);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(228, 16);
            this.progressBar1.TabIndex = 0;
            this.progressBar1.Visible = false;
            this.progressBar1.ParentChanged += new System.EventHandler(this.progressBar1_ParentChanged);
            // 
            // treeView1
            // 
            this.treeView1.ContextMenu = this.inventory_menu;
            this.treeView1.Location = new System.Drawing.Point(2, 2);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(228, 260);
            this.treeView1.TabIndex = 1;
            // 
            // main_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.main_tab_ctrl);
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 0);
            this.Menu = this.main_menu;
            this.Name = "main_form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Landatia";
            this.Activated += new System.EventHandler(this.main_form_Activated);
            this.Deactivate += new System.EventHandler(this.main_form_Deactivate);
            this.GotFocus += new System.EventHandler(this.main_form_GotFocus);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.main_form_KeyPress);
            this.Load += new System.EventHandler(this.main_form_Load);
            this.LostFocus += new System.EventHandler(this.main_form_LostFocus);
            this.Resize += new System.EventHandler(this.main_form_Resize);
            this.main_tab_ctrl.ResumeLayout(false);
            this.pricing_tab_ctr.ResumeLayout(false);
            this.manual_pricing_tab_ctr.ResumeLayout(false);
            this.account_tab_ctr.ResumeLayout(false);
            this.sell_tab_ctr.ResumeLayout(false);
            this.inventory_tab_ctr.ResumeLayout(false);
            this.pricing_panel.ResumeLayout(false);
            this.manual_panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
