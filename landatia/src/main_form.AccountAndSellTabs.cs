/*
 * Handles the account and sell tabs of the main form: catalog price and rank editing, the catalog
 * checkbox tree, menu commands that start background news, upload and reload threads, and setters
 * that worker threads call to change menus, trees and the progress bar. Catalog edits flow from
 * the up-downs into Program.app_state.download_param_list, and catalog_values_loading stops
 * code-driven loads from writing back. Public UI setters call themselves again through Invoke when
 * called off the UI thread, so worker code can call them directly. Commands that change listings
 * or start work check registration_required_flag and the busy flags in Program.app_state first.
 * The manual-code handlers append a character to manual_code and swap in an embedded picture.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace landatia
{
	public partial class main_form : System.Windows.Forms.Form
	{
        #region Event Handlers and main_form specific functions.

        // Set while code loads the catalog's price and rank into their up-downs.
        private bool catalog_values_loading = false;

        /// <summary>
        /// Runs when the user or code, such as account_tree_AfterSelect, changes the catalog
        /// selection. It selects the catalog in download_param_list, reads its price and rank, and
        /// raises any zero to 1, storing the corrected pair. It then shows both values in the
        /// up-downs and in their text labels.
        /// </summary>
        private void account_catalog_combobox_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{

                Program.app_state.download_param_list.Select_Catalog(account_catalog_combobox.SelectedIndex);

                int price = Program.app_state.download_param_list.Get_Catalog_Price(account_catalog_combobox.SelectedIndex);
                int rank  = Program.app_state.download_param_list.Get_Catalog_Rank(account_catalog_combobox.SelectedIndex);

                // A zero is replaced by 1 and saved before display. Example: price 0 and rank 5
                // stores (1, 5); if both are zero it stores (1, 0) and then (1, 1), because each
                // branch writes the pair as it stands.
                if (price == 0)
                {
                    price = 1;
                    Program.app_state.download_param_list.Update_Catalog_Values(account_catalog_combobox.SelectedIndex, price, rank); 
                }

                if (rank == 0)
                {
                    rank = 1;
                    Program.app_state.download_param_list.Update_Catalog_Values(account_catalog_combobox.SelectedIndex, price, rank); 
                }

                // These assignments raise ValueChanged on the rank and price controls. Those
                // handlers write nothing here because catalog_values_loading is set.
                catalog_values_loading = true;
                account_catalog_price.Value = (decimal) price;
				account_catalog_rank.Value  = (decimal) rank;
                catalog_values_loading = false;

				// The labels are built from the up-down values after assignment. A value outside
				// an up-down's range makes the assignment throw, and the catch shows the message.
				account_catalog_rank_text.Text = melnenix.convert_rank( (int) account_catalog_rank.Value);
                // Formatting is left to melnenix, with the marketplace name taken from
                // Program.app_state.
                account_catalog_price_text.Text = melnenix.convert_price_as_string((int)account_catalog_price.Value, false, Program.app_state.amazon_marketplace_name, false);
			}
			catch (Exception E)
			{
				// A failure in selecting, reading, writing or displaying ends the handler with a
				// message box.
				MessageBox.Show( E.Message );
			}
		}

		/// <summary>
		/// On a user edit, updates the rank label, adapts the step size to the new rank, and stores
		/// price and rank for the selected catalog.
		/// </summary>
		private void account_catalog_rank_ValueChanged(object sender, EventArgs e)
		{
			// Assigning Value from code, as the combobox handler does, also raises ValueChanged.
			// Only the user's edits change the step size or write back to download_param_list.
			if ( !catalog_values_loading )
			{
				account_catalog_rank_text.Text = melnenix.convert_rank( (int) account_catalog_rank.Value);

                // Step size grows with rank. 750 gives steps of 100, 200 gives steps of 10, and 10
                // or less gives steps of 1. The value 10 itself lands in the last branch, because
                // the middle branch needs more than 10.
                if (account_catalog_rank.Value >= 500)
                {
                    account_catalog_rank.Increment = 100;
                }
                else if (account_catalog_rank.Value < 500 && account_catalog_rank.Value > 10)
                {
                    account_catalog_rank.Increment = 10;
                }
                else if (account_catalog_rank.Value <= 10)
                {
                    account_catalog_rank.Increment = 1;
                }

                // Both values are written together; the price is whatever the price up-down holds
                // at this moment.
                Program.app_state.download_param_list.Update_Catalog_Values(account_catalog_combobox.SelectedIndex, (int) account_catalog_price.Value, (int) account_catalog_rank.Value);
			}
		}
		
		/// <summary>
		/// Saves the whole app state when the rank control loses focus, unless focus has moved to
		/// the catalog combobox or the price up-down. The wait cursor is shown while Save_State
		/// runs.
		/// </summary>
		private void account_catalog_rank_LostFocus(object sender, EventArgs e)
		{
			if ( account_catalog_combobox.Focused == false && account_catalog_price.Focused == false )
			{
				Cursor.Current = Cursors.WaitCursor;
				Program.app_state.Save_State();	
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Starts the news fetch on a background thread stored in threads.account_operation_thread.
		/// It refuses with a message while registration is required or an account operation is
		/// busy. An exception while creating or starting the thread is dropped.
		/// </summary>
		private void show_news_menu_Click(object sender, System.EventArgs e)
		{
            if (Program.app_state.registration_required_flag)
            {
                MessageBox.Show("Please Register Software", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }

            if (Program.app_state.busy_account_operation == true)
            {
                MessageBox.Show("Data download in progress. Please wait.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }

            try
            {
                threads.account_operation_thread = new Thread(new ThreadStart(account_tab.News_Fetching_Thread));
                threads.account_operation_thread.Start();
            }

            catch
            {

            }
        }

        /// <summary>
        /// Opens the catalog download view through Program.main_form_ptr. When registration is
        /// required it returns without a message, unlike the other commands in this file.
        /// </summary>
        private void set_catalog_menu_Click(object sender, System.EventArgs e)
		{
            if (Program.app_state.registration_required_flag)
                return;

			Program.main_form_ptr.Show_Account_Tab_Download_Catalog();
		}

		/// <summary>
		/// Keeps catalog selection in step with the tree's checkboxes. Checking the root copies its
		/// state to every child except BOOK, which is forced on. Each child assignment raises
		/// AfterCheck again, and that call reaches the else branch, which stores the child's flag.
		/// </summary>
		private void account_tree_AfterCheck(object sender, TreeViewEventArgs e)
		{
			try
			{
				// Tag is cast to string, so a tag that is not a string throws and the empty catch
				// ends the handler.
				if ( (string) e.Node.Tag == "root" )
				{
					// BeginUpdate and EndUpdate hold off repainting while the children change.
					account_tree.BeginUpdate();
					for ( int i = 0; i < e.Node.Nodes.Count; i++)
					{
						// ToUpper makes the match case-insensitive, so Book or book also stay
						// checked.
						if ( e.Node.Nodes[i].Text.ToUpper() != "BOOK")
							e.Node.Nodes[i].Checked = e.Node.Checked;
						else
							e.Node.Nodes[i].Checked = true;

					}
					account_tree.EndUpdate();
				}
				else
				{
                    if (e.Node.Text.ToUpper() != "BOOK")
                    {
                        // A child's Tag holds its index into download_catalog_list as text; for
                        // example, "3" updates entry 3.
                        Program.app_state.download_catalog_list[Convert.ToInt32(e.Node.Tag)].selected_flag = e.Node.Checked;
                    }
                    else
                    {
                        // BOOK cannot be unchecked. Unchecking sets it back, which raises
                        // AfterCheck once more with Checked true and stops there. Its
                        // selected_flag is not written on this path.
                        if (e.Node.Checked != true)
                            e.Node.Checked = true;
                    }
				}
			}
			catch
			{
			}
        }

		/// <summary>
		/// Writes price and rank on each key release while the price up-down has focus, so typed
		/// values reach download_param_list as they are entered.
		/// </summary>
		private void account_catalog_price_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if ( account_catalog_price.Focused )
			{
				Program.app_state.download_param_list.Update_Catalog_Values(account_catalog_combobox.SelectedIndex, (int) account_catalog_price.Value, (int) account_catalog_rank.Value);
			}
		}

		/// <summary>
		/// Asks before aborting, and only while an account operation is busy; otherwise the click
		/// does nothing.
		/// </summary>
		private void cancel_account_menu_Click(object sender, System.EventArgs e)
		{
			if (Program.app_state.busy_account_operation  == true )
			{
				if ( DialogResult.Yes == MessageBox.Show("Account operation in progress.  Abort operation?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
				{		
					threads.Abort_Account_Tab_Operation();
				}
			}
		}

		/// <summary>
		/// Each Toggle_ method below follows one pattern. Off the UI thread it calls itself again
		/// through Invoke with the same argument, which blocks the caller until the UI thread has
		/// run it. On the UI thread it sets the menu's Enabled. Exceptions are dropped.
		/// </summary>
		public void Toggle_News_Menu( bool flag )
		{
			try 
			{

				if ( InvokeRequired == true )
				{
					Toggle_News_Menu_Delegate del = new Toggle_News_Menu_Delegate( Toggle_News_Menu );
 
					this.Invoke( del, new object[] { flag } );

					return;
				}

				show_news_menu.Enabled = flag;
			}

			catch
			{
			}

		}
       

        /// <summary>
        /// Enables or disables show_account_info_menu, handling threads as Toggle_News_Menu does.
        /// </summary>
        public void Toggle_Account_Info_Menu(bool flag)
        {
            try 
            {

                if (InvokeRequired == true)
                {
                    Toggle_Account_Info_Menu_Delegate del = new Toggle_Account_Info_Menu_Delegate(Toggle_Account_Info_Menu);

                    this.Invoke(del, new object[] { flag });

                    return;
                }

                show_account_info_menu.Enabled = flag;
            }

            catch
            {
            }

        }

		/// <summary>
		/// Enables or disables set_catalog_menu, which leads to set_catalog_menu_Click.
		/// </summary>
		public void Toggle_Set_Catalog_Menu( bool flag )
		{
			try 
			{

				if ( InvokeRequired == true )
				{
					Toggle_Set_Catalog_Menu_Delegate del = new Toggle_Set_Catalog_Menu_Delegate( Toggle_Set_Catalog_Menu );
 
					this.Invoke( del, new object[] { flag } );

					return;
				}

				set_catalog_menu.Enabled = flag;
			}

			catch
			{
			}

		}

		/// <summary>
		/// Controls download_data_menu; download_menu_item is a separate item, handled by
		/// Toggle_Download_Menu below.
		/// </summary>
		public void Toggle_Download_Data_Menu( bool flag )
		{
			try 
			{

				if ( InvokeRequired == true )
				{
					Toggle_Download_Data_Menu_Delegate del = new Toggle_Download_Data_Menu_Delegate( Toggle_Download_Data_Menu );
 
					this.Invoke( del, new object[] { flag } );

					return;
				}

				download_data_menu.Enabled = flag;
			}

			catch
			{
			}

        }
        
        public void Toggle_Download_Menu( bool flag )
        {
            try
            {
                if (InvokeRequired == true)
                {
                    Toggle_Download_Menu_Delegate del = new Toggle_Download_Menu_Delegate(Toggle_Download_Menu);

                    this.Invoke(del, new object[] { flag });

                    return;
                }

                download_menu_item.Enabled = flag;
            }

            catch
            {
            }
        }

		/// <summary>
		/// Controls hitlist_menu here; Toggle_Sell_Tab_Menus also sets the same item.
		/// </summary>
		public void Toggle_Hitlist_Menu( bool flag )
		{
			try 
			{

				if ( InvokeRequired == true )
				{
					Toggle_Hitlist_Menu_Delegate del = new Toggle_Hitlist_Menu_Delegate( Toggle_Hitlist_Menu );
 
					this.Invoke( del, new object[] { flag } );

					return;
				}

				hitlist_menu.Enabled = flag;
			}

			catch
			{
			}

		}

		public void Toggle_Import_Menu( bool flag )
		{
			try 
			{

				if ( InvokeRequired == true )
				{
					Toggle_Import_Menu_Delegate del = new Toggle_Import_Menu_Delegate( Toggle_Import_Menu );
 
					this.Invoke( del, new object[] { flag } );

					return;
				}

				import_data_menu.Enabled = flag;
			}

			catch
			{
			}

		}

		public void Toggle_Show_DB_Statistics_Menu( bool flag )
		{
			try 
			{

				if ( InvokeRequired == true )
				{
					Toggle_Show_DB_Statistics_Menu_Delegate del = new Toggle_Show_DB_Statistics_Menu_Delegate( Toggle_Show_DB_Statistics_Menu );
 
					this.Invoke( del, new object[] { flag } );

					return;
				}

				show_db_stats_menu.Enabled = flag;
			}

			catch
			{
			}

		}

		/// <summary>
		/// Controls the account cancel command handled by cancel_account_menu_Click.
		/// </summary>
		public void Toggle_Cancel_Account_Operation_Menu( bool flag )
		{
			try 
			{

				if ( InvokeRequired == true )
				{
					Toggle_Cancel_Account_Operation_Menu_Delegate del = new Toggle_Cancel_Account_Operation_Menu_Delegate( Toggle_Cancel_Account_Operation_Menu );
 
					this.Invoke( del, new object[] { flag } );

					return;
				}

				cancel_account_menu.Enabled = flag;
			}

			catch
			{
			}

		}

		/// <summary>
		/// Shows aggregator progress in account_tree, moving to the UI thread first if needed.
		/// Nodes 0 to 3 get a heading, the amount downloaded, the record count and a hint.
		/// Megabytes come from integer division by 1,000,000, so 2,500,000 bytes shows as 2Mb.
		/// </summary>
		public void Update_Aggregator_Stats(ulong total_downloaded_bytes, ulong total_records_downloaded)
		{
			try
			{
				if ( InvokeRequired == true )
				{
					Update_Aggregator_Stats_Delegate del = new Update_Aggregator_Stats_Delegate( Update_Aggregator_Stats );

					this.Invoke( del, new object[] { total_downloaded_bytes, total_records_downloaded } );

					return;
			
				}
				account_tree.BeginUpdate();	
				// With fewer than four nodes, five empty ones are added so that indexes 0 to 3
				// exist; starting from an empty tree this leaves five nodes, the last one blank.
				// With four or more nodes, the existing ones are overwritten.
				if ( account_tree.Nodes.Count < 4 )
				{
					account_tree.Nodes.Add("");
					account_tree.Nodes.Add("");
					account_tree.Nodes.Add("");
					account_tree.Nodes.Add("");
					account_tree.Nodes.Add("");
				}

				account_tree.Nodes[0].Text = "Data Aggregator Stats";
				account_tree.Nodes[1].Text = "Total Downloaded: " + Convert.ToString( total_downloaded_bytes/1000000) + "Mb";
				account_tree.Nodes[2].Text = "Records Updated: "  + total_records_downloaded.ToString();
				account_tree.Nodes[3].Text = "Press 'Aggregate'->'Stop' To Abort";
				account_tree.EndUpdate();	
			}
			catch
			{
			}
		}

		
		/// <summary>
		/// Shows the template dialog modally after the registration check. The finally block
		/// disposes it whether ShowDialog returns or throws.
		/// </summary>
		private void template_menu_Click(object sender, System.EventArgs e)
		{
            if (Program.app_state.registration_required_flag)
            {
                MessageBox.Show("Please Register Software", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
            template_form template_form_ptr = null;  

            try 
            {
                Cursor.Current = Cursors.WaitCursor;
                template_form_ptr = new template_form();
                template_form_ptr.ShowDialog();
            } 
            catch 
            {
                MessageBox.Show(""); 
            }
            finally 
            {
                if (template_form_ptr != null) 
                {
                    template_form_ptr.Dispose();
                }
            }
		}
        
		/// <summary>
		/// On any tab change, resets appstate.text_entry_accumulator to empty and focuses sell_tree
		/// when the Sell tab is selected. It then asks timers for a database files check.
		/// </summary>
		private void main_tab_ctrl_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			appstate.text_entry_accumulator = "";

			// The Sell tab is matched by its caption text, so the match depends on that exact
			// caption.
			if ( main_tab_ctrl.TabPages[main_tab_ctrl.SelectedIndex].Text == "Sell")
			{
				sell_tree.Focus();
			}
            timers.Force_Database_Files_Check();
		}

		/// <summary>
		/// Selects tab page 0 by index, moving to the UI thread first if needed; Show_Account_Tab
		/// does the same for page 2.
		/// </summary>
		public void Show_Pricing_Tab()
		{
			try 
			{
				if ( InvokeRequired == true )
				{
					this.Invoke( new Show_Pricing_Tab_Delegate( Show_Pricing_Tab ));
					return;
				}

				main_tab_ctrl.TabPages[0].BringToFront();
				main_tab_ctrl.TabPages[0].Show();
				main_tab_ctrl.SelectedIndex = 0;
			}
			catch
			{
			}
		}


		/// <summary>
		/// Returns whether the selected tab's caption is ACCOUNT, ignoring case. Off the UI thread,
		/// Invoke returns the result as object and it is cast to bool. Any exception yields false.
		/// </summary>
		public bool Is_Account_Tab_Visible()
		{
			try
			{
				if ( InvokeRequired == true )
				{
					return (bool) this.Invoke( new Is_Account_Tab_Visible_Delegate( Is_Account_Tab_Visible ));
					
				}

				if ( main_tab_ctrl.TabPages[main_tab_ctrl.SelectedIndex].Text.ToUpper() == "ACCOUNT")
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			catch{}

			return false;
		}

		public void Show_Account_Tab()
		{

			try 
			{
				if ( InvokeRequired == true )
				{
					this.Invoke( new Show_Account_Tab_Delegate( Show_Account_Tab ));
					return;
				}

				main_tab_ctrl.TabPages[2].BringToFront();
				main_tab_ctrl.TabPages[2].Show();
				main_tab_ctrl.SelectedIndex = 2;
			}
			catch
			{
			}
		}

		/// <summary>
		/// Shows a fixed About message box.
		/// </summary>
		private void menuItem5_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show( "Belrifen Inc. 2007\nVisit: belrifen.example\n\nApplication Version:3.22", "About", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Clears sell_tab_entry_field, moving to the UI thread when needed.
        /// </summary>
        public void Clear_Sell_Tab_Entry_Text()
		{
			try 
			{
				if ( InvokeRequired == true )
				{
					this.Invoke( new Clear_Sell_Tab_Entry_Text_Delegate( Clear_Sell_Tab_Entry_Text ));
					return;
				}

				sell_tab_entry_field.Text = "";
			}
			catch
			{
			}
		}

		/// <summary>
		/// Rebuilds the sell tree from Program.app_state.sell_listings. With show_all, node 0
		/// becomes the ADDED listings and node 1 the UPLOADED ones. Otherwise only node 0 is
		/// replaced, by ADDED listings built with id, and node 1 stays as it was. The removal
		/// commands in this file pass false and -1.
		/// </summary>
		public void Load_Sell_Tab_Listings_And_Display_In_Sell_Tree_Control(bool show_all, long id)
		{
			try 
			{
				if ( InvokeRequired == true )
				{
					this.Invoke( new Load_Sell_Tab_Listings_And_Display_In_Sell_Tree_Control_Delegate( Load_Sell_Tab_Listings_And_Display_In_Sell_Tree_Control ),  new object[] { show_all, id} );
					return;
				}

				sell_tree.BeginUpdate();

				if ( show_all == true )
				{

					// Both roots are built before the tree is cleared.
					TreeNode root_node = Program.app_state.sell_listings.Get_Listings_By_State_Return_Tree_Nodes(selling_item_state.ADDED, 0);
					TreeNode uploaded_node = Program.app_state.sell_listings.Get_Listings_By_State_Return_Tree_Nodes(selling_item_state.UPLOADED, 0);

                    sell_tree.Nodes.Clear();
			
					sell_tree.Nodes.Add( root_node );			
					sell_tree.Nodes.Add( uploaded_node );			
                    
					// Scrolling runs to the first uploaded child, then the first added child, then
					// root 0. The last EnsureVisible decides where the view ends up. The first
					// added listing becomes the selection when one exists.
					if ( sell_tree.Nodes[1].Nodes.Count > 0)
					{				
						sell_tree.Nodes[1].Nodes[0].EnsureVisible();
					}

					if ( sell_tree.Nodes[0].Nodes.Count > 0 )
					{
						sell_tree.Nodes[0].Nodes[0].EnsureVisible();
						sell_tree.SelectedNode = sell_tree.Nodes[0].Nodes[0];
					}
                    
					if ( sell_tree.Nodes.Count != 0)
						sell_tree.Nodes[0].EnsureVisible();
				}
				else
				{
					TreeNode root_node = Program.app_state.sell_listings.Get_Listings_By_State_Return_Tree_Nodes(selling_item_state.ADDED, id);

					// This branch needs an existing node at index 0; on an empty tree Remove
					// throws and the catch shows the message.
					sell_tree.Nodes[0].Remove();
					sell_tree.Nodes.Insert(0, root_node);

					if ( sell_tree.Nodes[0].Nodes.Count > 0 )
					{
						sell_tree.Nodes[0].Nodes[0].EnsureVisible();
						sell_tree.SelectedNode = sell_tree.Nodes[0].Nodes[0];
					}
					if ( sell_tree.Nodes.Count != 0)
						sell_tree.Nodes[0].EnsureVisible();
				}
				sell_tree.EndUpdate();
			}

			catch (Exception E)
			{
				MessageBox.Show(E.Message);
			}
		}

		/// <summary>
		/// Removes the selected listing. Only child nodes count: with no selection or a root
		/// selected, it returns quietly. The child's Tag must hold the listing's key as a long.
		/// </summary>
		private void remove_item_menu_Click(object sender, System.EventArgs e)
		{
            if (Program.app_state.registration_required_flag)
            {
                MessageBox.Show("Please Register Software", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
			try
			{
				if ( sell_tree.SelectedNode == null )
					return;

				if ( sell_tree.SelectedNode.Parent == null )
					return;

				Program.app_state.sell_listings.Remove( (long) sell_tree.SelectedNode.Tag);
				// Only node 0 is rebuilt after the removal.
				Program.main_form_ptr.Load_Sell_Tab_Listings_And_Display_In_Sell_Tree_Control( false, -1 );
			}
			catch (Exception E)
			{
				MessageBox.Show( E.Message );
			}
		}

		/// <summary>
		/// Removes every ADDED listing after the user answers yes. It does nothing when node 0 has
		/// no children.
		/// </summary>
		private void remove_all_items_menu_Click(object sender, System.EventArgs e)
		{
            if (Program.app_state.registration_required_flag)
            {
                MessageBox.Show("Please Register Software", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
			try
			{
				// Reads node 0 directly, so an empty tree throws and the catch reports it.
				if ( sell_tree.Nodes[0].Nodes.Count == 0 ) 
			     return;   
    
				if ( DialogResult.No == MessageBox.Show("Are you sure?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
					return;
			
				Cursor.Current = Cursors.WaitCursor;
				Program.app_state.sell_listings.Remove( selling_item_state.ADDED);
				Program.main_form_ptr.Load_Sell_Tab_Listings_And_Display_In_Sell_Tree_Control( false, -1 );
				Cursor.Current = Cursors.Default;
			}
			catch (Exception E )
			{
				MessageBox.Show( E.Message );
			}
		}

        /// <summary>
        /// Starts the upload thread in threads.sell_operation_thread once four checks pass:
        /// registration, the busy check, a non-empty added list, and the user's yes. The busy check
        /// here reads busy_account_operation.
        /// </summary>
        public void upload_to_amazon_menu_Click(object sender, System.EventArgs e)
        {
            try
            {

                if (Program.app_state.registration_required_flag)
                {
                    MessageBox.Show("Please Register Software", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    return;
                }

                if (Program.app_state.busy_account_operation == true)
                {
                    MessageBox.Show("Data download in progress. Please wait.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    return;
                }

                if (sell_tree.Nodes[0].Nodes.Count == 0)
                {
                    MessageBox.Show("No products added for upload. Add new inventory and try again.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    return;
                }

                if (DialogResult.No == MessageBox.Show("Are you ready to upload new listings?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                {
                    return;
                }

                threads.sell_operation_thread = new Thread(new ThreadStart(sell_tab.Amazon_Upload_Inventory_File_Thread));
                threads.sell_operation_thread.Start();
            }

            catch
            {
            }
        }


        /// <summary>
        /// Shows or hides sell_progress by resizing sell_tree. Showing takes the bar height plus 4
        /// pixels off the tree and resets the bar to 0. Hiding adds the same amount back.
        /// </summary>
        public void Show_Sell_Tab_Progress_Bar(bool visibility_flag)
        {
            try
            {

                if (InvokeRequired == true)
                {
                    Show_Sell_Tab_Progress_Bar_Delegate del = new Show_Sell_Tab_Progress_Bar_Delegate(Show_Sell_Tab_Progress_Bar);

                    this.Invoke(del, new object[] { visibility_flag });

                    return;
                }
                if (visibility_flag == true)
                {
                    sell_tree.Height -= sell_progress.Height + 4;
                    sell_progress.Enabled = true;
                    sell_progress.Visible = true;
                    sell_progress.Value = 0;
                }
                else
                {
                    // Hiding acts only while the bar is visible, so a second hide leaves the tree
                    // height alone.
                    if (sell_progress.Visible == true)
                    {
                        sell_progress.Enabled = false;
                        sell_progress.Visible = false;
                        sell_tree.Height += sell_progress.Height + 4;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Asks before aborting the sell operation, and only while one is busy.
        /// </summary>
        private void cancel_sell_menu_Click(object sender, System.EventArgs e)
        {
            if (Program.app_state.busy_sell_operation == true)
            {
                if (DialogResult.Yes == MessageBox.Show("Inventory exporing operation in progress.  Abort operation?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                {
                    threads.Abort_Sell_Tab_Operation();
                }
            }
        }

        /// <summary>
        /// Adds msg as a new top-level node, selects it and scrolls to it. Invoke lets worker
        /// threads call it directly.
        /// </summary>
        public void Insert_Message_In_Sell_Tree(string msg)
        {
            try
            {
                if (InvokeRequired == true)
                {
                    Insert_Message_In_Sell_Tree_Delegate del = new Insert_Message_In_Sell_Tree_Delegate(Insert_Message_In_Sell_Tree);

                    this.Invoke(del, new object[] { msg });

                    return;
                }

                sell_tree.SelectedNode = sell_tree.Nodes.Add(msg);
                sell_tree.SelectedNode.EnsureVisible();

            }

            catch
            {

            }
        }
        /// <summary>
        /// Removes every node from sell_tree. Invoke gets null because the method takes no
        /// arguments.
        /// </summary>
        public void Clear_Sell_Tree()
        {
            try
            {
                if (InvokeRequired == true)
                {
                    Clear_Sell_Tree_Delegate del = new Clear_Sell_Tree_Delegate(Clear_Sell_Tree);

                    this.Invoke(del, null);

                    return;
                }

                sell_tree.Nodes.Clear();

            }

            catch
            {

            }
        }

        /// <summary>
        /// Turns tree lines and plus-minus buttons on or off together.
        /// </summary>
        public void Show_Sell_Tree_Visible_Cues(bool flag)
        {
            try
            {

                if (InvokeRequired == true)
                {
                    Show_Sell_Tree_Visible_Cues_Delegate del = new Show_Sell_Tree_Visible_Cues_Delegate(Show_Sell_Tree_Visible_Cues);

                    this.Invoke(del, new object[] { flag });

                    return;
                }

                sell_tree.ShowLines = flag;
                sell_tree.ShowPlusMinus = flag;
            }

            catch
            {

            }
        }

		/// <summary>
		/// Opens product_form for the selected child listing, using the node's Tag as the key. The
		/// inner catch drops any error from creating or showing the dialog, including a Tag that is
		/// not a boxed long. The finally block disposes the form either way.
		/// </summary>
		private void view_item_menu_Click(object sender, System.EventArgs e)
		{
            if (Program.app_state.registration_required_flag)
            {
                MessageBox.Show("Please Register Software", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
			try
			{
				if ( sell_tree.SelectedNode == null )
					return;

				if ( sell_tree.SelectedNode.Parent == null)
					return;

                product_form product_form_ptr = null; 
                try
                {
                    product_form_ptr = new product_form((long) sell_tree.SelectedNode.Tag);
                    product_form_ptr.ShowDialog();
                }
                catch
                {

                }
                finally
                {
                    if ( product_form_ptr != null )
                    {
                        product_form_ptr.Dispose();
                    }

                }
			}
			catch ( Exception E)
			{
				MessageBox.Show( E.Message );
			}
		}

		/// <summary>
		/// Copies a user's click in account_tree into the catalog combobox. Code-driven selections
		/// arrive with TreeViewAction.Unknown and are ignored. Setting SelectedIndex raises
		/// account_catalog_combobox_SelectedIndexChanged, which loads that catalog's price and
		/// rank.
		/// </summary>
		private void account_tree_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			try 
			{
				if ( e.Action != TreeViewAction.Unknown )
				{
					// Nodes with no Tag, such as the stat lines, return here. A non-numeric tag
					// such as "root" makes Convert.ToInt32 throw, and the catch ignores it.
					if ( (string) account_tree.SelectedNode.Tag == null )
						return;

					account_catalog_combobox.SelectedIndex =Convert.ToInt32((string) account_tree.SelectedNode.Tag);
				}
			}
			catch
			{
			}
		}

        /// <summary>
        /// Scales current against max into a 0 to 100 bar. Example: max 200 and current 50 give a
        /// step of 2 and a value of 25. With max 0 the decimal division throws; with current above
        /// max the value exceeds 100 and the bar rejects it. In both cases the catch leaves the bar
        /// unchanged.
        /// </summary>
        public void Update_Sell_Tab_Progress_Bar(int max, int current)
        {
            try
            {
                if (InvokeRequired == true)
                {
                    Update_Sell_Tab_Progress_Bar_Delegate del = new Update_Sell_Tab_Progress_Bar_Delegate(Update_Sell_Tab_Progress_Bar);
                    this.Invoke(del, new object[] { max, current });
                    return;
                }

                decimal pbr_max_increment_amt = ((decimal)max) / 100.0m;
                decimal pbr_current_value = ((decimal)current) / pbr_max_increment_amt;
                
                sell_progress.Maximum = 100;
                sell_progress.Minimum = 0;
                // The int cast truncates, so 33.9 shows as 33.
                sell_progress.Value = (int)pbr_current_value;
            }

            catch
            {

            }
        }

        /// <summary>
        /// Enables or disables the sell tab commands together. The cancel command follows its own
        /// flag, so callers can turn the rest off while leaving cancel on.
        /// </summary>
        public void Toggle_Sell_Tab_Menus(bool flag, bool show_cancel_flag)
        {
            try
            {
                if (InvokeRequired == true)
                {
                    Toggle_Sell_Tab_Menus_Delegate del = new Toggle_Sell_Tab_Menus_Delegate(Toggle_Sell_Tab_Menus);
                    this.Invoke(del, new object[] { flag, show_cancel_flag });
                    return;
                }

                template_menu.Enabled = flag;

                view_item_menu.Enabled = flag;
                edit_menu.Enabled = flag;
                remove_item_menu.Enabled = flag;
                remove_all_items_menu.Enabled = flag;
                upload_to_amazon_menu.Enabled = flag;
                edit_menu.Enabled = flag;
                export_menu.Enabled = flag;
                hitlist_menu.Enabled = flag;
                cancel_sell_menu.Enabled = show_cancel_flag;
            }

            catch
            {

            }
        }

        /// <summary>
        /// The data monitoring timers run only while the form is active: Deactivate turns them off
        /// and Activated turns them back on.
        /// </summary>
        private void main_form_Deactivate(object sender, System.EventArgs e)
        {
            timers.Enable_Data_Monitoring_Timers(false);
        }

        private void main_form_LostFocus(object sender, System.EventArgs e)
        {
        }

        private void main_form_Activated(object sender, System.EventArgs e)
        {
            timers.Enable_Data_Monitoring_Timers(true);
        }

        /// <summary>
        /// Starts the same upload thread as upload_to_amazon_menu_Click, with the same guards,
        /// except that the busy check reads busy_inventory_operation.
        /// </summary>
        private void reload_inventory_menu_Click(object sender, System.EventArgs e)
        {

            try
            {
                if (Program.app_state.registration_required_flag)
                {
                    MessageBox.Show("Please Register Software", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    return;
                }

                if (Program.app_state.busy_inventory_operation == true)
                {
                    MessageBox.Show("Inventory operation in progress. Please wait.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    return;
                }

                // The thread sends the added listings as purge-and-replace, which takes every other
                // listing off Amazon, so it needs listings and a yes, as Upload does.
                if (sell_tree.Nodes[0].Nodes.Count == 0)
                {
                    MessageBox.Show("No products added for reload. Add new inventory and try again.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    return;
                }

                if (DialogResult.No == MessageBox.Show("Are you ready to reload inventory?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                {
                    return;
                }

                threads.sell_operation_thread = new Thread(new ThreadStart(sell_tab.Amazon_Upload_Inventory_File_Thread));
                threads.sell_operation_thread.Start();
            }

            catch
            {

            }

        }

        private void button3_Click(object sender, System.EventArgs e)
        {

        }

        private void panel1_GotFocus(object sender, System.EventArgs e)
        {

        }

        private void pictureBox9_Click(object sender, System.EventArgs e)
        {

        }

        private void label35_ParentChanged(object sender, System.EventArgs e)
        {

        }

        private void label31_ParentChanged(object sender, System.EventArgs e)
        {

        }

        private void label32_ParentChanged(object sender, System.EventArgs e)
        {

        }

        private void manual_panel_Click(object sender, System.EventArgs e)
        {

        }
        #endregion

        #region Manual Code Handlers
        /// <summary>
        /// Each manual key handler stops the code flasher and appends its character to manual_code.
        /// It then loads the key's picture from the embedded resource named after the assembly plus
        /// .Main_Art.full_ and the key. A missing resource gives a null stream, and the Bitmap
        /// constructor throws.
        /// </summary>
        private void manual_0_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timers.Toggle_Manual_Tab_Code_Flasher(false);

            manual_code.Text = manual_code.Text + "0";

            System.Reflection.Assembly myAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            // A new Bitmap is created on every release and replaces the key's image.
            System.Drawing.Bitmap image = new System.Drawing.Bitmap(myAssembly.GetManifestResourceStream(myAssembly.GetName().Name + ".Main_Art.full_0.jpg"));
            manual_0.Image = image;
        }

        /// <summary>
        /// Appends the letter X rather than a digit; the other steps match manual_0_MouseUp.
        /// </summary>
        private void manual_x_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timers.Toggle_Manual_Tab_Code_Flasher(false);

            manual_code.Text = manual_code.Text + "X";

            System.Reflection.Assembly myAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            System.Drawing.Bitmap image = new System.Drawing.Bitmap(myAssembly.GetManifestResourceStream(myAssembly.GetName().Name + ".Main_Art.full_x.jpg"));
            manual_x.Image = image;
        }

        private void manual_3_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timers.Toggle_Manual_Tab_Code_Flasher(false);

            manual_code.Text = manual_code.Text + "3";

            System.Reflection.Assembly myAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            System.Drawing.Bitmap image = new System.Drawing.Bitmap(myAssembly.GetManifestResourceStream(myAssembly.GetName().Name + ".Main_Art.full_3.jpg"));
            manual_3.Image = image;
        }

        private void manual_6_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timers.Toggle_Manual_Tab_Code_Flasher(false);

            manual_code.Text = manual_code.Text + "6";

            System.Reflection.Assembly myAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            System.Drawing.Bitmap image = new System.Drawing.Bitmap(myAssembly.GetManifestResourceStream(myAssembly.GetName().Name + ".Main_Art.full_6.jpg"));
            manual_6.Image = image;
        }

        private void manual_9_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timers.Toggle_Manual_Tab_Code_Flasher(false);

            manual_code.Text = manual_code.Text + "9";

            System.Reflection.Assembly myAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            System.Drawing.Bitmap image = new System.Drawing.Bitmap(myAssembly.GetManifestResourceStream(myAssembly.GetName().Name + ".Main_Art.full_9.jpg"));
            manual_9.Image = image;
        }

        private void manual_2_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timers.Toggle_Manual_Tab_Code_Flasher(false);

            manual_code.Text = manual_code.Text + "2";

            System.Reflection.Assembly myAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            System.Drawing.Bitmap image = new System.Drawing.Bitmap(myAssembly.GetManifestResourceStream(myAssembly.GetName().Name + ".Main_Art.full_2.jpg"));
            manual_2.Image = image;
        }

        /// <summary>
        /// Same steps as manual_0_MouseUp, for key 5 and its picture.
        /// </summary>
        private void manual_5_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            timers.Toggle_Manual_Tab_Code_Flasher(false);

            manual_code.Text = manual_code.Text + "5";

            System.Reflection.Assembly myAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            System.Drawing.Bitmap image = new System.Drawing.Bitmap(myAssembly.GetManifestResourceStream(myAssembly.GetName().Name + ".Main_Art.full_5.jpg"));
            manual_5.Image = image;
        }
        #endregion

    }
}
