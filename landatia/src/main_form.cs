/*
 * Fills the main form's controls from the shared Program.app_state and runs the form's startup
 * sequence. Most public methods can be called from any thread: when InvokeRequired is true they
 * call themselves again on the UI thread through a matching delegate and return. Pricing values
 * are shown twice, once on the pricing tab and once in the matching manual_* controls, and many
 * public methods swallow any exception. main_form_Load must assign Program.app_state before any
 * other member here runs, because every member reads it. The catalog_values_loading field is
 * shared between Load_Account_Catalog_Download_Controls and account_catalog_price_ValueChanged, so
 * that values loaded by code are not written back as if the user had changed them.
 */
namespace landatia
{
  using System;
  using System.Drawing;
  using System.Windows.Forms;
  using Microsoft.WindowsCE.Forms;

  public partial class main_form : System.Windows.Forms.Form
  {

    /// <summary>
    /// Refreshes every pricing, rank, offer, title, catalog, weight and total control from
    /// Program.app_state, and sets the two flag colours from the trigger. Prices are long values in
    /// hundredths. A value equal to melnenix.CONDITION_NOT_IN_DATABASE or to -1 blanks its label.
    /// The whole body sits in one try with an empty catch, so a throw part way through leaves every
    /// later control showing its previous content.
    /// </summary>
    public void Update_Pricing_Controls(trigger_types trigger)
    {
      try
      {
        // Invoke blocks the worker thread until the UI thread has run this method with the same
        // trigger. The return keeps the body from also running on the calling thread.
        if (this.InvokeRequired)
        {
          Update_Pricing_Controls_Delegate call = new Update_Pricing_Controls_Delegate(Update_Pricing_Controls);
          object[] args = new object[1];
          args[0] = trigger;
          this.Invoke(call, args);
          return;
        }//if

        // The five lowest-price slots all follow the same rule: format the value, copy the text
        // into the manual field, or blank both when the value is a sentinel.
        if (Program.app_state.long_lowest_price != melnenix.CONDITION_NOT_IN_DATABASE && Program.app_state.long_lowest_price != -1)
        {
          low_price_label.Text = melnenix.convert_price_as_string(Program.app_state.long_lowest_price, false, Program.app_state.amazon_marketplace_name, Program.app_state.employee_mode_enabled_flag);
          manual_low_price1.Text = low_price_label.Text;
          // The cast to decimal happens before the division, so cents are kept: 1999 becomes
          // 19.99. Integer division would give 19. If the result lies outside the control's
          // Minimum..Maximum, the setter throws and the outer catch skips every remaining update.
          inventory_price_control.Value = (decimal)Program.app_state.long_lowest_price / 100;
        }
        else
        {
          low_price_label.Text = "";
          manual_low_price1.Text = "";
          inventory_price_control.Value = 0;
        }//else

        if (Program.app_state.long_lowest_price2 != melnenix.CONDITION_NOT_IN_DATABASE && Program.app_state.long_lowest_price2 != -1)
        {
          low_price_label2.Text = melnenix.convert_price_as_string(Program.app_state.long_lowest_price2, false, Program.app_state.amazon_marketplace_name, Program.app_state.employee_mode_enabled_flag);
          manual_low_price2.Text = low_price_label2.Text;
        }
        else
        {
          low_price_label2.Text = "";
          manual_low_price2.Text = "";
        }//else

        if (Program.app_state.long_lowest_price3 != melnenix.CONDITION_NOT_IN_DATABASE && Program.app_state.long_lowest_price3 != -1)
        {
          low_price_label3.Text = melnenix.convert_price_as_string(Program.app_state.long_lowest_price3, false, Program.app_state.amazon_marketplace_name, Program.app_state.employee_mode_enabled_flag);
          manual_low_price3.Text = low_price_label3.Text;
        }
        else
        {
          low_price_label3.Text = "";
          manual_low_price3.Text = "";
        }//else

        if (Program.app_state.long_lowest_price4 != melnenix.CONDITION_NOT_IN_DATABASE && Program.app_state.long_lowest_price4 != -1)
        {
          low_price_label4.Text = melnenix.convert_price_as_string(Program.app_state.long_lowest_price4, false, Program.app_state.amazon_marketplace_name, Program.app_state.employee_mode_enabled_flag);
          manual_low_price4.Text = low_price_label4.Text;
        }
        else
        {
          low_price_label4.Text = "";
          manual_low_price4.Text = "";
        }//else

        if (Program.app_state.long_lowest_price5 != melnenix.CONDITION_NOT_IN_DATABASE && Program.app_state.long_lowest_price5 != -1)
        {
          low_price_label5.Text = melnenix.convert_price_as_string(Program.app_state.long_lowest_price5, false, Program.app_state.amazon_marketplace_name, Program.app_state.employee_mode_enabled_flag);
          manual_low_price5.Text = low_price_label5.Text;
        }
        else
        {
          low_price_label5.Text = "";
          manual_low_price5.Text = "";
        }//else

        // Each manual image control is given the same Image object as its pricing-tab picture. It
        // is not a separate copy.
        lowest_price1_picture.Image = Condition_Works.Get_Condition_Image(Program.app_state.lowest_seller_condition_id1);
        manual_lowest_price1_image.Image = lowest_price1_picture.Image;
        lowest_price2_picture.Image = Condition_Works.Get_Condition_Image(Program.app_state.lowest_seller_condition_id2);
        manual_lowest_price2_image.Image = lowest_price2_picture.Image;
        lowest_price3_picture.Image = Condition_Works.Get_Condition_Image(Program.app_state.lowest_seller_condition_id3);
        manual_lowest_price3_image.Image = lowest_price3_picture.Image;
        lowest_price4_picture.Image = Condition_Works.Get_Condition_Image(Program.app_state.lowest_seller_condition_id4);
        manual_lowest_price4_image.Image = lowest_price4_picture.Image;
        lowest_price5_picture.Image = Condition_Works.Get_Condition_Image(Program.app_state.lowest_seller_condition_id5);
        manual_lowest_price5_image.Image = lowest_price5_picture.Image;

        // The preorder line appears only for a positive condition id. It takes the form "Qty: 3 -
        // <average price> - <condition text>".
        if (Program.app_state.preorder_condition_id > 0)
        {
          preorder_label.Text = "Qty: " + Program.app_state.preorder_quantity + " - " + melnenix.convert_price_as_string(Program.app_state.preorder_average_asking_price,true,Program.app_state.amazon_marketplace_name,Program.app_state.employee_mode_enabled_flag) + " - " + melnenix.convert_preorder_condition(Program.app_state.preorder_condition_id);
        }
        else
        {
          preorder_label.Text = "";
        }//else

        // The average is computed from the five raw values, sentinels included. Only a
        // CONDITION_NOT_IN_DATABASE result blanks the label; a -1 result would still be formatted.
        long average_price = melnenix.calculate_average_price(Program.app_state.long_lowest_price, Program.app_state.long_lowest_price2, Program.app_state.long_lowest_price3, Program.app_state.long_lowest_price4, Program.app_state.long_lowest_price5);
        if (average_price != melnenix.CONDITION_NOT_IN_DATABASE)
        {
          average_price_label.Text = melnenix.convert_price_as_string(average_price, true, Program.app_state.amazon_marketplace_name, Program.app_state.employee_mode_enabled_flag);
        }
        else
        {
          average_price_label.Text = "";
        }//else

        if (Program.app_state.long_new_price != melnenix.CONDITION_NOT_IN_DATABASE && Program.app_state.long_new_price != -1)
        {
          new_price_label.Text = melnenix.convert_price_as_string(Program.app_state.long_new_price, false, Program.app_state.amazon_marketplace_name, Program.app_state.employee_mode_enabled_flag);
          manual_new_price.Text = new_price_label.Text;
        }
        else
        {
          new_price_label.Text = "";
          manual_new_price.Text = "";
        }//else

        if (Program.app_state.long_sales_rank != melnenix.CONDITION_NOT_IN_DATABASE && Program.app_state.long_sales_rank != -1)
        {
          rank_label.Text = melnenix.convert_rank(Program.app_state.long_sales_rank);
          manual_rank.Text = rank_label.Text;
        }
        else
        {
          rank_label.Text = "";
          manual_rank.Text = "";
        }//else

        if (Program.app_state.long_total_offers != melnenix.CONDITION_NOT_IN_DATABASE && Program.app_state.long_total_offers != -1)
        {
          offers_label.Text = melnenix.convert_offers(Program.app_state.long_total_offers);
          manual_offers.Text = offers_label.Text;
        }
        else
        {
          offers_label.Text = "";
          manual_offers.Text = "";
        }//else

        // A null title makes Trim throw, and the catch then blanks all three title controls. Any
        // other title is shown with "..." appended, even when it is short.
        try
        {
          title_label.Text = Program.app_state.title.Trim() + "...";
          manual_title.Text = title_label.Text;
          info_title.Text = title_label.Text;
        }
        catch
        {
          title_label.Text = "";
          manual_title.Text = "";
          info_title.Text = "";
        }//catch

        // FULL_MATCH turns both flags green, DUD and PRICE_ONLY turn them red, and NULL turns them
        // white. Any other trigger value leaves the colours as they were.
        switch (trigger)
        {
          case trigger_types.FULL_MATCH:
            red_green_flag2.BackColor = System.Drawing.Color.Green;
            pricing_tab_red_green_flag.BackColor = System.Drawing.Color.Green;
            break;
          case trigger_types.DUD:
          case trigger_types.PRICE_ONLY:
            red_green_flag2.BackColor = System.Drawing.Color.Red;
            pricing_tab_red_green_flag.BackColor = System.Drawing.Color.Red;
            break;
          case trigger_types.NULL:
            red_green_flag2.BackColor = System.Drawing.Color.White;
            pricing_tab_red_green_flag.BackColor = System.Drawing.Color.White;
            break;
        }//switch

        try
        {
          // A catalog id of -1 means no catalog, so the name is not shown.
          if (Program.app_state.long_catalog_id != -1)
          {
            catalog_label.Text = Program.app_state.catalog_name;
          }
          else
          {
            catalog_label.Text = "";
          }//else
        }
        catch
        {
          catalog_label.Text = "";
        }//catch

        try
        {
          // The code label shows the entered value followed directly by whatever suffix
          // get_barcode_type returns for it. A throw in that call blanks the label.
          code_label.Text = Program.app_state.current_data_entry_value + melnenix.get_barcode_type(Program.app_state.current_data_entry_value);
        }
        catch
        {
          code_label.Text = "";
        }//catch

        if (Program.app_state.long_weight > 0)
        {
          // Weight is also stored in hundredths: 250 becomes 2.5 and is shown as "2.5 Lbs". A zero
          // or negative weight blanks the field.
          decimal dec_weight = (System.Convert.ToDecimal(Program.app_state.long_weight) / 100);
          weight_field_text.Text = dec_weight.ToString() + " Lbs";
        }//if
        else
        {
          weight_field_text.Text = "";
        }//else

        total_items_scanned_label.Text = Program.app_state.total_items_scanned.ToString();
        total_item_value_label.Text = melnenix.convert_price_as_string(Program.app_state.total_item_value, false, Program.app_state.amazon_marketplace_name, Program.app_state.employee_mode_enabled_flag);
        total_filtered_items_label.Text = Program.app_state.total_filtered_items_scanned.ToString();
        total_filtered_item_value_label.Text = melnenix.convert_price_as_string(Program.app_state.total_filtered_item_value, false, Program.app_state.amazon_marketplace_name, Program.app_state.employee_mode_enabled_flag);

        // The average rank uses integer division. For example, a sum of 350000 over 4 filtered
        // items gives 87500. The zero check avoids a DivideByZeroException and shows "NAN"
        // instead.
        if (Program.app_state.total_filtered_items_scanned != 0)
        {
          long average_rank = Program.app_state.sum_value_ranks / Program.app_state.total_filtered_items_scanned;
          average_rank_label.Text = melnenix.convert_rank(average_rank);
        }//if
        else
        {
          average_rank_label.Text = "NAN";
        }//else

        // If this text differs from the box's current text, site_name_box_TextChanged fires and
        // writes the same value back into app_state.site_name.
        site_name_box.Text = Program.app_state.site_name;
      }
      catch
      {
      }//catch
    }//Update_Pricing_Controls

    /// <summary>
    /// Replaces the title with a message and shows the given code, blanking the main pricing
    /// labels. Only the first three low-price labels and only the first manual price field are
    /// cleared here. Labels 4 and 5, manual fields 2 to 5, the condition images, the flags and the
    /// totals keep their previous content.
    /// </summary>
    public void Display_Title_Message(string msg, string code)
    {
      try
      {
        if (this.InvokeRequired)
        {
          Display_Title_Message_Delegate call = new Display_Title_Message_Delegate(Display_Title_Message);
          object[] args = new object[2];
          args[0] = msg;
          args[1] = code;
          this.Invoke(call, args);
          return;
        }//if

        // Clearing the suggestion combobox text first means a scan shown earlier no longer appears
        // in the entry box while the message is displayed.
        suggestion_combobox.Text = "";
        low_price_label.Text = "";
        low_price_label2.Text = "";
        low_price_label3.Text = "";
        average_price_label.Text = "";
        new_price_label.Text = "";
        rank_label.Text = "";
        offers_label.Text = "";

        title_label.Text = msg;
        manual_title.Text = msg;
        catalog_label.Text = "";
        code_label.Text = code;
        manual_low_price1.Text = "";
        manual_new_price.Text = "";
        manual_rank.Text = "";
        manual_offers.Text = "";
        preorder_label.Text = "";
      }
      catch
      {
      }//catch
    }//Display_Title_Message

    /// <summary>
    /// The settings dialog is refused while registration_required_flag is set. Otherwise it is
    /// shown modally, and the using block disposes it once ShowDialog returns.
    /// </summary>
    private void set_settings_menu_Click(object sender, System.EventArgs e)
    {
      if (Program.app_state.registration_required_flag)
      {
        MessageBox.Show("Please Register Software", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
        return;
      }//if

      using (zalvira_settings set_form = new zalvira_settings())
      {
        set_form.ShowDialog();
      }//using set_form
    }//set_settings_menu_Click

    private void register_menu_Click(object sender, System.EventArgs e)
    {
      using (registration reg_form = new registration())
      {
        reg_form.ShowDialog();
      }//using reg_form
    }//register_menu_Click

    /// <summary>
    /// Keeps app_state.site_name equal to whatever is in the box. This covers both user typing and
    /// the assignment made in Update_Pricing_Controls.
    /// </summary>
    private void site_name_box_TextChanged(object sender, System.EventArgs e)
    {
      Program.app_state.site_name = site_name_box.Text;
    }//site_name_box_TextChanged

    /// <summary>
    /// Runs whenever the input panel's Enabled value changes. The tab is chosen by its caption
    /// text, so renaming the "Price" or "Sell" tab page stops this routing, and any other tab does
    /// nothing. Enabling the panel moves focus to that tab's entry field. Disabling it clears the
    /// field.
    /// </summary>
    private void input_panel_EnabledChanged(object sender, System.EventArgs e)
    {
      switch (this.main_tab_ctrl.TabPages[this.main_tab_ctrl.SelectedIndex].Text)
      {
        case "Price":
          if (input_panel.Enabled)
          {
            // The pricing tab shows one of two panels. The position value picks which entry
            // control gets focus: pricing_entry_text when the pricing panel is showing,
            // site_name_box otherwise.
            int x = Program.main_form_ptr.Get_Price_Tab_Pricing_Panel_Position();

            if (x == (int)panel_positions.PRICING_PANEL)
            {
              // Capture is set only around the Focus call and is released straight after, so the
              // control does not keep mouse capture.
              pricing_entry_text.Capture = true;
              pricing_entry_text.Focus();
              pricing_entry_text.Capture = false;
            }
            else
            {
              site_name_box.Capture = true;
              site_name_box.Focus();
              site_name_box.Capture = false;
            }//else
          }//if
          else
          {
            // Leaving input mode on the Price tab discards any partial entry and hides the
            // data-entry combobox as well.
            pricing_entry_text.Text = "";
            Hide_Data_Entry_Combobox();
          }//else
          break;
        case "Sell":
          if (input_panel.Enabled)
          {
            sell_tab_entry_field.Capture = true;
            sell_tab_entry_field.Focus();
            sell_tab_entry_field.Capture = false;
          }//if
          else
          {
            sell_tab_entry_field.Text = "";
          }//else
          break;
      }//switch
    }//input_panel_EnabledChanged

    /// <summary>
    /// Rebuilds the catalog combobox from download_param_list, in list order, so combobox index i
    /// matches list entry i. This is what account_catalog_price_ValueChanged relies on when it
    /// writes back at SelectedIndex. For each selected entry, the stored price and rank selectors
    /// are loaded into the two numeric controls. If several entries are selected, the last one's
    /// values remain in the controls.
    /// </summary>
    public void Load_Account_Catalog_Download_Controls()
    {
      try
      {
        if (this.InvokeRequired)
        {
          Load_Account_Catalog_Download_Controls_Delegate call = new Load_Account_Catalog_Download_Controls_Delegate(Load_Account_Catalog_Download_Controls);
          this.Invoke(call);
          return;
        }//if

        // BeginUpdate suspends repainting while the items are rebuilt. The matching EndUpdate sits
        // after the try/catch, so it still runs when an exception is reported. The worker-thread
        // path returns before either call is made.
        account_catalog_combobox.BeginUpdate();
        account_catalog_combobox.Items.Clear();

        for (int i=0; i<Program.app_state.download_param_list.Count; ++i)
        {
          account_catalog_combobox.Items.Insert(i,Program.app_state.download_param_list[i].catalog_name);
          
          if (Program.app_state.download_param_list[i].selected_flag)
          {
            int price_selector = Program.app_state.download_param_list.Get_Catalog_Price(i);
            int rank_selector = Program.app_state.download_param_list.Get_Catalog_Rank(i);

            // If both selectors are zero, the first write stores (1, 0) and the second stores (1,
            // 1). Both end up persisted in the list.
            if (price_selector == 0)
            {//do this as a workaround to the click event that processes when switching tabs
              price_selector = 1;
              Program.app_state.download_param_list.Update_Catalog_Values(i, price_selector, rank_selector);
            }//if

            if (rank_selector == 0)
            {//do this as a workaround to the click event that processes when switching tabs
              rank_selector = 1;
              Program.app_state.download_param_list.Update_Catalog_Values(i,price_selector, rank_selector);
            }//if

            // Raising catalog_values_loading around these two assignments makes
            // account_catalog_price_ValueChanged skip its text update, increment change and
            // write-back for them.
            catalog_values_loading = true;
            account_catalog_price.Value = price_selector;
            account_catalog_rank.Value = rank_selector;
            catalog_values_loading = false;
          }//if
        }//for i

        // Selecting index 0 always shows the first catalog, whichever entry the numeric values
        // were loaded from.
        if (account_catalog_combobox.Items.Count != 0)
        {
          account_catalog_combobox.SelectedIndex = 0;
        }//if

        // The texts are formatted from the numeric controls' current values. If no entry was
        // selected, those are whatever values the controls held before. Employee mode is always
        // passed as false here.
        account_catalog_price_text.Text = melnenix.convert_price_as_string((int)account_catalog_price.Value, false, Program.app_state.amazon_marketplace_name,false);
        account_catalog_rank_text.Text = melnenix.convert_rank((int)account_catalog_rank.Value);
      }//try
      catch (System.Exception e) {MessageBox.Show(e.Message);}//catch

      account_catalog_combobox.EndUpdate();
    }//Load_Account_Catalog_Download_Controls

    /// <summary>
    /// Attaches catalogs_image_list to the account tree when flag is true and detaches it when flag
    /// is false, which leaves the tree nodes without images.
    /// </summary>
    public void Toggle_Account_Tab_Catalog_Images(bool flag)
    {
      try
      {
        if (this.InvokeRequired)
        {
          Toggle_Account_Tab_Catalog_Images_Delegate call = new Toggle_Account_Tab_Catalog_Images_Delegate(Toggle_Account_Tab_Catalog_Images);
          object[] args = new object[1];
          args[0] = flag;
          this.Invoke(call, args);
          return;
        }//if

        if (flag)
        {
          account_tree.ImageList = catalogs_image_list;
        }//if
        else
        {
          account_tree.ImageList = null;
        }//else
      }//try
      catch {}//catch
    }//Toggle_Account_Tab_Catalog_Images

    /// <summary>
    /// Rebuilds the account tree as one "Download Catalog" root with a checkbox child for each
    /// entry of download_catalog_list. Each child is checked when its entry's selected_flag is set.
    /// </summary>
    public void Show_Account_Tab_Download_Catalog()
    {
      try
      {
        if (this.InvokeRequired)
        {
          Show_Account_Tab_Download_Catalog_Delegate call = new Show_Account_Tab_Download_Catalog_Delegate(Show_Account_Tab_Download_Catalog);
          this.Invoke(call);
          return;
        }//if

        account_tree.BeginUpdate();

        // This call is made on the UI thread, so the toggle runs directly without a second Invoke.
        Toggle_Account_Tab_Catalog_Images(true);
        account_tree.Nodes.Clear();
        account_tree.CheckBoxes = true;
        account_tree.ShowLines = false;
        account_tree.ShowPlusMinus = false;
        TreeNode root_node = new TreeNode("Download Catalog");
        root_node.Tag = "root";
        // The root uses image 0, and catalog i uses image i+1. For example, the third catalog (i =
        // 2) uses image 3. The image list therefore needs Count+1 images for every catalog to get
        // its own.
        root_node.ImageIndex = 0;
        root_node.SelectedImageIndex = 0;

        for (int i=0; i<Program.app_state.download_catalog_list.Count; ++i)
        {
          TreeNode new_node = new TreeNode();
          new_node.Text = Program.app_state.download_catalog_list[i].catalog_name;
          // The tag holds the catalog's list index as a string, such as "2" for the third entry.
          // The root's tag is "root", which tells it apart from any catalog node.
          new_node.Tag = i.ToString();
          new_node.ImageIndex = i+1;
          new_node.SelectedImageIndex = i+1;

          if (Program.app_state.download_catalog_list[i].selected_flag)
          {
            new_node.Checked = true;
          }//if

          root_node.Nodes.Insert(i, new_node);
        }//for i

        account_tree.Nodes.Add(root_node);
        account_tree.Nodes[0].ExpandAll();

        // The first catalog is selected only when at least one exists. With an empty list,
        // indexing Nodes[0] would throw.
        if (account_tree.Nodes[0].Nodes.Count != 0)
        {
          account_tree.SelectedNode = account_tree.Nodes[0].Nodes[0];
        }//if
      }//try
      catch (System.Exception e) {MessageBox.Show(e.Message);}//catch

      account_tree.EndUpdate();
    }//Show_Account_Tab_Download_Catalog

    /// <summary>
    /// Makes the catalog named by the chosen item current in trigger_list and loads its trigger
    /// controls. If the load reports failure, the trigger list is initialized and loaded once more;
    /// the second result is not checked. A SelectedIndex of -1 throws on the Items indexer and is
    /// swallowed by the catch.
    /// </summary>
    private void catalog_trigger_combobox_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      try
      {
        Program.app_state.trigger_list.Set_Selected_Catalog(catalog_trigger_combobox.Items [catalog_trigger_combobox.SelectedIndex].ToString());
        
        if (!Program.main_form_ptr.Load_Multiple_Trigger_Controls())
        {
          Program.app_state.trigger_list.Initialize_Trigger_List();
          Program.main_form_ptr.Load_Multiple_Trigger_Controls();
        }//if
      }//try
      catch  {}//catch
    }//catalog_trigger_combobox_SelectedIndexChanged

    /// <summary>
    /// Focus is sent straight to the suggestion combobox when the form gets focus. The same is done
    /// for clicks on the pricing panel and on pictureBox1.
    /// </summary>
    private void main_form_GotFocus(object sender, EventArgs e)
    {
      suggestion_combobox.Focus ();
    }//main_form_GotFocus

    private void pricing_panel_Click(object sender, EventArgs e)
    {
      suggestion_combobox.Focus ();
    }//pricing_panel_Click

    private void pictureBox1_Click(object sender, EventArgs e)
    {
      suggestion_combobox.Focus ();
    }//pictureBox1_Click

    /// <summary>
    /// Runs the startup sequence behind a splash screen whose progress rises from 10 to 100.
    /// Program.app_state is loaded first, and a new appstate is used when loading returns null,
    /// because every later step reads it. A throw at any step skips all remaining steps without a
    /// message. The finally block still completes the progress bar and closes the splash screen.
    /// </summary>
    private void main_form_Load(object sender, EventArgs e)
    {
      splash_form.Start_Splash_Screen();

      try
      {
        input_panel.Enabled = false;

        Program.app_state = appstate.Load_State();

        if (Program.app_state == null)
        {
          Program.app_state = new appstate();
        }//if

        splash_form.Progress_Splash_Progress(10,100);

        Program.app_state.Delete_Installation_Cab_File_And_Link_File();

        splash_form.Progress_Splash_Progress(20,100);

        timers.Initialize_Timers();
        nativeapi.Overwrite_WndProc(this.Handle);

        splash_form.Progress_Splash_Progress(30,100);

        Voice_Queue_Class.Initialize_Voice_Queue();

        splash_form.Progress_Splash_Progress(40,100);

        Program.main_form_ptr.Load_Pricing_Catalog_Combobox();

        splash_form.Progress_Splash_Progress(50,100);

        Program.main_form_ptr.Load_Account_Catalog_Download_Controls();

        splash_form.Progress_Splash_Progress(60,100);

        Program.main_form_ptr.Show_Account_Tab_Download_Catalog();
        // The NULL trigger starts both pricing flags out white.
        Program.main_form_ptr.Update_Pricing_Controls(trigger_types.NULL);
        Program.main_form_ptr.Update_Market_Image_Control(Program.app_state.amazon_marketplace_name);

        // History and Sell data are touched only once the software is registered, matching the
        // registration checks in the menu handlers.
        if (!Program.app_state.registration_required_flag)
        {
          Program.main_form_ptr.Load_Sell_Tab_Listings_And_Display_In_Sell_Tree_Control(true, -1);
      
          History.Delete_Old_Style_History_Database_If_It_Exists();
          History.Delete_Old_Style_Sell_Database_If_It_Exists();
        }//if

        splash_form.Progress_Splash_Progress(70,100);

        // Both busy flags are cleared at startup, so a value saved in the loaded state cannot
        // block download_data_menu_Click.
        Program.app_state.busy_account_operation = false;
        Program.app_state.busy_sell_operation = false;

        /*remove the sell and account tabs temporarily until the autoscale algorythm
         * is fixed.*/
        main_tab_ctrl.TabPages.RemoveAt(5);
        // The higher index is removed first, so index 4 still refers to the same page afterwards.
        // In the reverse order, the original pages 4 and 6 would be removed. Both calls need at
        // least six pages; with fewer, the indexer throws and the rest of startup is skipped.
        main_tab_ctrl.TabPages.RemoveAt(4);

        Program.main_form_ptr.Show_Pricing_Tab();

        if (Program.app_state.show_cellphone_style_keypad_flag)
        {
          Program.main_form_ptr.Toggle_Cellphone_Style_Keypad_On_Manual_Tab();
        }//if

        splash_form.Progress_Splash_Progress(80,100);

        /*handle downloading the rank by default on start b/c for some reason the
         * app will lock up while waiting for the amazon blocking control to be checked*/
        if (Program.app_state.include_zero_rank_products_flag)
        {
          // The mapping is inverted: including zero-rank products turns the download-rank option
          // off, and excluding them turns it on.
          Program.main_form_ptr.Toggle_Account_Tab_Download_Rank(false);
        }//if
        else
        {
          Program.main_form_ptr.Toggle_Account_Tab_Download_Rank(true);
        }//else

        splash_form.Progress_Splash_Progress(90,100);

        Stretch_All_Graphic_Controls_In_Landatia_If_Device_Has_Abnormal_Screen_Resolution();

        pricing_entry_text.Capture = true;
        pricing_entry_text.Focus();
        pricing_entry_text.Capture = false;
      }//try
      catch {}//catch
      finally
      {
        // The finally block guarantees the splash screen is closed even when startup stops early.
        splash_form.Progress_Splash_Progress(100,100);
        splash_form.Kill_Splash_Screen();
      }//finally
    }//main_form_Load

    /// <summary>
    /// Handles a choice in the suggestion combobox. Disabling the input panel first runs
    /// input_panel_EnabledChanged (when the value actually changes), which on the Price tab clears
    /// the entry text and hides the data-entry combobox. The chosen value is then evaluated as
    /// entry text. A null SelectedValue does nothing.
    /// </summary>
    private void price_tab_data_entry_combobox_SelectedValueChanged(object sender, System.EventArgs e)
    {
      try
      {
        if (suggestion_combobox.SelectedValue != null)
        {
          input_panel.Enabled = false;
          pricing_tab.Evaluate_Data_Entry_String(suggestion_combobox.SelectedValue.ToString());
        }//if
      }//try
      catch {}//catch
    }//price_tab_data_entry_combobox_SelectedValueChanged

    /// <summary>
    /// Attaches or detaches the suggestion combobox's SelectedValueChanged handler. Removal works
    /// with a new delegate instance because delegates compare equal by target and method. Each true
    /// call adds one more subscription, so two true calls in a row make the handler run twice per
    /// change. Every true call should therefore be paired with a false call.
    /// </summary>
    public void Enable_Pricing_Tab_Suggestion_Combo_Events(bool flag)
    {
      try
      {
        if (this.InvokeRequired)
        {
          Enable_Pricing_Tab_Suggestion_Combo_Events_Delegate call = new Enable_Pricing_Tab_Suggestion_Combo_Events_Delegate(Enable_Pricing_Tab_Suggestion_Combo_Events);
          object[] args = new object[1];
          args[0] = flag;
          this.Invoke(call, args);
          return;
        }//if

        if (flag)
        {
          suggestion_combobox.SelectedValueChanged += new System.EventHandler(this.price_tab_data_entry_combobox_SelectedValueChanged);
        }//if
        else
        {
          suggestion_combobox.SelectedValueChanged -= new System.EventHandler(this.price_tab_data_entry_combobox_SelectedValueChanged);
        }//else
      }//try
      catch {}//catch
    }//Enable_Pricing_Tab_Suggestion_Combo_Events

    private void file_menu_Click(object sender, System.EventArgs e)
    {
      MessageBox.Show("Click?");
    }//file_menu_Click

    private void pricing_entry_text_TextChanged(object sender, System.EventArgs e)
    {
    }//pricing_entry_text_TextChanged

    private void download_menu_item_Click(object sender, System.EventArgs e)
    {
    }//download_menu_item_Click

    private void progressBar1_ParentChanged(object sender, System.EventArgs e)
    {
    }//progressBar1_ParentChanged

    /// <summary>
    /// Showing the bar shortens the tree by the bar's height plus 4 pixels. For example, a
    /// 200-pixel tree with a 20-pixel bar becomes 176 pixels. Hiding restores that height only when
    /// the bar is visible, so repeated false calls do nothing. Each true call shrinks the tree
    /// again, so true and false calls need to alternate.
    /// </summary>
    public void Show_Account_Tab_Progress_Bar(bool visibility_flag)
    {
      try
      {
        if (this.InvokeRequired)
        {
          Show_Account_Tab_Progress_Bar_Delegate call = new Show_Account_Tab_Progress_Bar_Delegate(Show_Account_Tab_Progress_Bar);
          object[] args = new object[1];
          args[0] = visibility_flag;
          this.Invoke(call, args);
          return;
        }//if

        if (visibility_flag)
        {
          account_tree.Height -= account_progress.Height + 4;
          account_progress.Enabled = true;
          account_progress.Visible = true;
          account_progress.Value = 0;
        }//if
        else if (account_progress.Visible)
        {
          account_progress.Enabled = false;
          account_progress.Visible = false;
          account_tree.Height += account_progress.Height + 4;
        }//else
      }//try
      catch {}//catch
    }//Show_Account_Tab_Progress_Bar

    /// <summary>
    /// Converts current out of max into a percentage for a bar fixed at 0 to 100. For example, max
    /// 250 and current 50 give step 2.5 and a value of 20. The int cast drops fractions, so 19.9
    /// shows as 19. A max of 0 throws DivideByZeroException, and a current above max gives a value
    /// over 100 that the setter rejects. Both are swallowed and leave the bar unchanged.
    /// </summary>
    public void Update_Account_Tab_Progress_Bar(int max, int current)
    {
      try
      {
        if (this.InvokeRequired)
        {
          Update_Account_Tab_Progress_Bar_Delegate call = new Update_Account_Tab_Progress_Bar_Delegate(Update_Account_Tab_Progress_Bar);
          object[] args = new object[2];
          args[0] = max;
          args[1] = current;
          this.Invoke (call, args);
          return;
        }//if

        decimal step = (decimal)(max) / 100;
        decimal new_val = (((decimal)(current) / (step)));

        account_progress.Maximum = 100;
        account_progress.Minimum = 0;
        account_progress.Value = (int)new_val;
      }//try
      catch {}//catch
    }//Update_Account_Tab_Progress_Bar

    public void Clear_Account_Tree()
    {
      try
      {
        if (this.InvokeRequired)
        {
          Clear_Account_Tree_Delegate call = new Clear_Account_Tree_Delegate(Clear_Account_Tree);
          this.Invoke (call);
          return;
        }//if

        account_tree.Nodes.Clear();
      }//try
      catch {}//catch
    }//Clear_Account_Tree

    public void Set_Account_Tree_Settings(bool show_lines, bool show_plus_signs, bool show_checkboxes)
    {
      try
      {
        if (this.InvokeRequired)
        {
          Set_Account_Tree_Settings_Delegate call = new Set_Account_Tree_Settings_Delegate(Set_Account_Tree_Settings);
          object[] args = new object[3];
          args[0] = show_lines;
          args[1] = show_plus_signs;
          args[2] = show_checkboxes;
          this.Invoke (call, args);
          return;
        }//if

        account_tree.ShowLines = show_lines;
        account_tree.CheckBoxes = show_checkboxes;
        account_tree.ShowPlusMinus = show_plus_signs;
      }//try
      catch {}//catch
    }//Set_Account_Tree_Settings

    /// <summary>
    /// Nodes.Add returns the new node. Selecting it and calling EnsureVisible scrolls the tree so
    /// the newest message at the bottom is always in view.
    /// </summary>
    public void Insert_Message_In_Account_Tree(string msg)
    {
      try
      {
        if (this.InvokeRequired)
        {
          Insert_Message_In_Account_Tree_Delegate call = new Insert_Message_In_Account_Tree_Delegate(Insert_Message_In_Account_Tree);
          object[] args = new object[1];
          args[0] = msg;
          this.Invoke(call, args);
          return;
        }//if

        account_tree.SelectedNode = account_tree.Nodes.Add(msg);
        account_tree.SelectedNode.EnsureVisible();
      }//try
      catch {}//catch
    }//Insert_Message_In_Account_Tree

    private void menuItem3_Click_1(object sender, System.EventArgs e)
    {
    }//menuItem3_Click_1

    private void button1_Click(object sender, System.EventArgs e)
    {
    }//button1_Click

    private void db_location_menu_Click(object sender, System.EventArgs e)
    {
      /*If the registration is set to true, then someone is trying to circumvent the
       *registration process or they want to register and they're out of luck. Registering
       *the software will change the field to false.*/

      if (Program.app_state.registration_required_flag)
      {
        MessageBox.Show("Please Register Software", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
        return;
      }//if

      using (data_path path_form = new data_path())
      {
        path_form.ShowDialog();
      }//using path_form
    }//db_location_menu_Click

    /// <summary>
    /// Starts an account data download only when three conditions hold: the software is registered,
    /// no download is already running, and at least one catalog is selected.
    /// </summary>
    private void download_data_menu_Click(object sender, System.EventArgs e)
    {
      /*If the registration is set to true, then someone is trying to circumvent the
       *registration process or they want to register and they're out of luck. Registering
       *the software will change the field to false.*/

      if (Program.app_state.registration_required_flag)
      {
        MessageBox.Show("Please Register Software", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
        return;
      }//if

      if (Program.app_state.busy_account_operation)
      {
        MessageBox.Show("Data download in progress. Please wait.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
        return;
      }//if

      bool selected_flag = false;

      // The loop runs over every entry and keeps selected_flag true once any entry is selected.
      for (int i=0; i<Program.app_state.download_catalog_list.Count; ++i)
      {
        if (Program.app_state.download_catalog_list[i].selected_flag)
        {
          selected_flag = true;
        }//if
      }//for i

      if (!selected_flag)
      {
        MessageBox.Show("Select at least one catalog line.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
        // The tree is rebuilt from download_catalog_list, so its checkboxes show the list's
        // current selection again.
        Program.main_form_ptr.Show_Account_Tab_Download_Catalog();
        return;
      }//if

      // The download runs through threads.Launch_Account_Tab_Data_Download_Operation. The
      // UI-thread-safe methods above are how such code updates these controls.
      threads.Launch_Account_Tab_Data_Download_Operation(true);
    }//download_data_menu_Click

    /// <summary>
    /// Enables or disables the register, database-location and settings menus together.
    /// </summary>
    public void Toggle_System_Menus(bool flag)
    {
      try
      {
        if (this.InvokeRequired)
        {
          Toggle_System_Menus_Delegate call = new Toggle_System_Menus_Delegate(Toggle_System_Menus);
          object[] args = new object[1];
          args[0] = flag;
          this.Invoke(call, args);
          return;
        }//if

        register_menu.Enabled = flag;
        db_location_menu.Enabled = flag;
        set_settings_menu.Enabled = flag;
      }//try
      catch {}//catch
    }//Toggle_System_Menus

    /// <summary>
    /// Enables or disables the pricing entry text box and the suggestion combobox together.
    /// </summary>
    public void Toggle_Pricing_Controls(bool flag)
    {
      try
      {
        if (this.InvokeRequired)
        {
          Toggle_Pricing_Controls_Delegate call = new Toggle_Pricing_Controls_Delegate(Toggle_Pricing_Controls);
          object[] args = new object[1];
          args[0] = flag;
          this.Invoke(call, args);
          return;
        }//if

        pricing_entry_text.Enabled = flag;
        suggestion_combobox.Enabled = flag;
      }//try
      catch {}//catch
    }//Toggle_Pricing_Controls

    /// <summary>
    /// Enables or disables all five catalog download-parameter controls together.
    /// </summary>
    public void Toggle_Account_Tab_Catalog_Param_Controls(bool flag)
    {
      try
      {
        if (this.InvokeRequired)
        {
          Toggle_Account_Tab_Catalog_Param_Controls_Delegate call = new Toggle_Account_Tab_Catalog_Param_Controls_Delegate(Toggle_Account_Tab_Catalog_Param_Controls);
          object[] args = new object[1];
          args[0] = flag;
          this.Invoke(call, args);
          return;
        }//if

        account_catalog_price.Enabled = flag;
        account_catalog_combobox.Enabled = flag;
        account_catalog_rank.Enabled = flag;
        account_catalog_price_text.Enabled = flag;
        account_catalog_rank_text.Enabled = flag;
      }//try
      catch {}//catch
    }//Toggle_Account_Tab_Catalog_Param_Controls

    /// <summary>
    /// Shows the database status as an embedded image plus a record-count text. Each resource name
    /// is built from the assembly's own name, so renaming the assembly or moving the .png files
    /// changes the names that GetManifestResourceStream must find.
    /// </summary>
    public void Update_Total_Record_Controls(bool all_ok_flag, int length, string message)
    {
      try
      {
        if (this.InvokeRequired)
        {
          Update_Total_Record_Controls_Delegate call = new Update_Total_Record_Controls_Delegate (Update_Total_Record_Controls);
          object[] args = new object[3];
          args[0] = all_ok_flag;
          args[1] = length;
          args[2] = message;
          this.Invoke(call, args);
          return;
        }//if

        System.Reflection.Assembly a = System.Reflection.Assembly.GetExecutingAssembly();
        string res_name = a.GetName().Name;

        // When all_ok_flag is false, the message is shown as it is, without any count.
        if (!all_ok_flag)
        {
          Bitmap temp_image = new System.Drawing.Bitmap(a.GetManifestResourceStream(res_name + ".Main_Art.price.screen.database.down.png"));
          dot_picture_control.Image = temp_image;
          dot_picture_control.Update();
          total_records_text.Text = message;
          total_records_text.Update();
        }//if
        else
        {
          Bitmap temp_image = new System.Drawing.Bitmap(a.GetManifestResourceStream(res_name + ".Main_Art.price.screen.database.ready.png"));
          dot_picture_control.Image = temp_image;
          dot_picture_control.Update();
          
          // A non-empty message is wrapped as " (message)". Combined with the space added below,
          // this gives text such as "46K  (msg)" with two spaces. A null message throws on Length,
          // and the catch leaves the new image in place with the old text.
          if (message.Length != 0)
          {
            message = " (" + message + ")";
          }//if

          // Counts of a million or more show in millions to two places, so 1234567 gives "1.23M".
          // Smaller counts show in thousands with no decimal places, so 45600 gives "46K".
          // decimal.Round rounds halves to even: 2500 gives 2.5, which becomes "2K", while 3500
          // gives "4K".
          if (length >= 1000000)
          {
            decimal print_value = ((decimal)(length) / 1000000);
            print_value = decimal.Round(print_value, 2);
            total_records_text.Text = print_value.ToString() + "M " + message;
          }//if
          else
          {
            decimal print_value = ((decimal)(length) / 1000);
            print_value = decimal.Round(print_value, 0);
            total_records_text.Text = print_value.ToString() + "K " + message;
          }//else

          // Update forces an immediate repaint, so the new status appears even while the UI thread
          // stays busy.
          total_records_text.Update();
        }//else
      }//try
      catch (System.Exception) {}//catch
    }//Update_Total_Record_Controls

    /// <summary>
    /// Saves the whole state only when focus is not moving to the price or rank control. This way,
    /// stepping between the three catalog controls does not save on each move, and the wait cursor
    /// marks the save.
    /// </summary>
    private void account_catalog_combobox_LostFocus(object sender, System.EventArgs e)
    {
      if (!account_catalog_price.Focused && !account_catalog_rank.Focused)
      {
        Cursor.Current = Cursors.WaitCursor;
        Program.app_state.Save_State();
        Cursor.Current = Cursors.Default;
      }//if
    }//account_catalog_combobox_LostFocus

    private void account_catalog_price_ValueChanged(object sender, System.EventArgs e)
    {
      // Only a value typed or stepped by the user is saved. When
      // Load_Account_Catalog_Download_Controls sets Value, the text and the download parameters
      // are left alone.
      if (!catalog_values_loading)
      {
        account_catalog_price_text.Text = melnenix.convert_price_as_string((int)account_catalog_price.Value, false, Program.app_state.amazon_marketplace_name,false);

        // The step grows with the value. From 5000 up it is 500, from 200 to 4999 it is 100, from
        // 20 to 199 it is 5, and below 20 it is 1. For example, stepping up from 195 by 5 reaches
        // 200, the step becomes 100, and the next step reaches 300.
        if (account_catalog_price.Value >= 5000)
        {
          account_catalog_price.Increment = 500;
        }//if
        else if ((account_catalog_price.Value < 5000) && (account_catalog_price.Value >= 200))
        {
          account_catalog_price.Increment = 100;
        }//else if
        else if ((account_catalog_price.Value < 200) && (account_catalog_price.Value >= 20))
        {
          account_catalog_price.Increment = 5;
        }//if
        else
        {
          account_catalog_price.Increment =  1;
        }//else

        // The values are written to the entry at the combobox's SelectedIndex. This matches list
        // order because Load_Account_Catalog_Download_Controls inserted the names in list order.
        // Only the in-memory list changes here; the LostFocus handlers persist it with Save_State.
        Program.app_state.download_param_list.Update_Catalog_Values(account_catalog_combobox.SelectedIndex, (int) account_catalog_price.Value, (int) account_catalog_rank.Value);
      }//if
    }//account_catalog_price_ValueChanged

    /// <summary>
    /// Uses the same save rule as the combobox: the save is skipped while focus stays among the
    /// catalog controls.
    /// </summary>
    private void account_catalog_price_LostFocus(object sender, System.EventArgs e)
    {
      if (!account_catalog_combobox.Focused && !account_catalog_rank.Focused)
      {
        Cursor.Current = Cursors.WaitCursor;
        Program.app_state.Save_State();
        Cursor.Current = Cursors.Default;
      }//if
    }//account_catalog_price_LostFocus
  }//main_form
}//nameapace
