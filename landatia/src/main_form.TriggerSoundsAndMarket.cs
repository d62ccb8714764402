/*
 * Handles the main form's trigger, image-button, menu and marketplace events, working mostly on
 * the shared Program.app_state. The trigger screen has seven ranked rows, indexed 0 to 6, plus one
 * no-rank row N. Every read or write of a row is keyed by the catalog currently selected in
 * catalog_trigger_combobox, and each sound edit is followed by Save_State so the change persists.
 * The image buttons swap a pressed bitmap on MouseDown and restore the released one on MouseUp,
 * where the actual work happens. Toggle_Trigger_Controls_Visibility and
 * Stretch_All_Graphic_Controls_In_Landatia_If_Device_Has_Abnormal_Screen_Resolution re-post
 * themselves through Invoke so they can be called from any thread. Changing the marketplace resets
 * the site statistics, reloads the trigger rows and can repeat the last lookup.
 */
using System;
using System.Xml.Schema;
using System.Xml.XPath;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;

using landatia;

namespace landatia
{
	public partial class main_form : System.Windows.Forms.Form
	{     
		/// <summary>
		/// Losing focus on the site name box turns the whole input panel off, so its controls stop
		/// taking input until something re-enables it.
		/// </summary>
		private void site_name_box_LostFocus(
			object sender
			,System.EventArgs e)
		{
			this.input_panel.Enabled = false;
		}


		/// <summary>
		/// Shows or hides every trigger-screen control at once: the seven ranked rows and the
		/// no-rank row N, plus the no-rank link.
		/// </summary>
		public void Toggle_Trigger_Controls_Visibility(
			bool flag)
		{
			try
			{
				// Controls may only be touched on the thread that created them, so a call from
				// another thread is re-posted synchronously through Invoke with the same flag.
				if(this.InvokeRequired == true)
				{
					this.Invoke(new Toggle_Trigger_Controls_Visibility_Delegate(
						this.Toggle_Trigger_Controls_Visibility)
						, new object[] {flag}     
						);
					// The marshalled call has already applied the flag on the UI thread; falling
					// through would touch the controls from the wrong thread.
					return;
				}
			
				// Each ranked row has a rank spinner and label, a price spinner and label, a sound
				// picture (pN), an r picture, an enabled check box and a play button; row N has
				// everything except the rank parts.
				this.rank0_updown.Visible = flag;
				this.rank1_updown.Visible = flag;
				this.rank2_updown.Visible = flag;
				this.rank3_updown.Visible = flag;
				this.rank4_updown.Visible = flag;
				this.rank5_updown.Visible = flag;
				this.rank6_updown.Visible = flag;
				this.rank_text0.Visible = flag;
				this.rank_text1.Visible = flag;
				this.rank_text2.Visible = flag;
				this.rank_text3.Visible = flag;
				this.rank_text4.Visible = flag;
				this.rank_text5.Visible = flag;
				this.rank_text6.Visible = flag;
				this.price0_updown.Visible = flag;
				this.price1_updown.Visible = flag;
				this.price2_updown.Visible = flag;
				this.price3_updown.Visible = flag;
				this.price4_updown.Visible = flag;
				this.price5_updown.Visible = flag;
				this.price6_updown.Visible = flag;
				this.price_text0.Visible = flag;
				this.price_text1.Visible = flag;
				this.price_text2.Visible = flag;
				this.price_text3.Visible = flag;
				this.price_text4.Visible = flag;
				this.price_text5.Visible = flag;
				this.price_text6.Visible = flag;
				this.priceN_updown.Visible = flag;
				this.price_textN.Visible = flag;
				this.p0.Visible = flag;
				this.p1.Visible = flag;
				this.p2.Visible = flag;
				this.p3.Visible = flag;
				this.p4.Visible = flag;
				this.p5.Visible = flag;
				this.p6.Visible = flag;
				this.pn.Visible = flag;
				this.r0.Visible = flag;
				this.r1.Visible = flag;
				this.r2.Visible = flag;
				this.r3.Visible = flag;
				this.r4.Visible = flag;
				this.r5.Visible = flag;
				this.r6.Visible = flag;
				this.trigger_enabled0.Visible = flag;
				this.trigger_enabled1.Visible = flag;
				this.trigger_enabled2.Visible = flag;
				this.trigger_enabled3.Visible = flag;
				this.trigger_enabled4.Visible = flag;
				this.trigger_enabled5.Visible = flag;
				this.trigger_enabled6.Visible = flag;
				this.trigger_enabledN.Visible = flag;
				this.play0.Visible = flag;
				this.play1.Visible = flag;
				this.play2.Visible = flag;
				this.play3.Visible = flag;
				this.play4.Visible = flag;
				this.play5.Visible = flag;
				this.play6.Visible = flag;
				this.playN.Visible = flag;
				this.no_rank_trigger_link.Visible = flag;
			}
			catch
			{}
		}


		/// <summary>
		/// Saves the no-rank trigger when its check box changes and makes the row's price controls
		/// follow the box.
		/// </summary>
		private void trigger_enabledN_CheckStateChanged(object sender, System.EventArgs e)
		{
			try
			{
				// trigger_controls_lock is tested so that code filling the controls from stored
				// data does not write those same values straight back to the trigger list.
				if(Program.app_state.trigger_controls_lock == false)
				{
					// The price spinner's decimal is cast to int, which truncates toward zero, so
					// 12.75 is stored as 12.
					Program.app_state.trigger_list.Update_No_Rank_Trigger(
						this.catalog_trigger_combobox.Items[this.catalog_trigger_combobox.SelectedIndex].ToString()
						,(int)this.priceN_updown.Value
						,this.trigger_enabledN.Checked);
				}
				// These two lines sit outside the lock test, so the price controls grey out or
				// enable themselves even while the controls are being loaded.
				this.price_textN.Enabled = this.trigger_enabledN.Checked;
				this.priceN_updown.Enabled = this.trigger_enabledN.Checked;
			}
			catch
			{}
		}


		/// <summary>
		/// Shows a fixed support-contact message in an information box; nothing else happens.
		/// </summary>
		private void menuItem15_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show(
				"Tech support is available 9AM to 7PM central time: (555) 555-0100. Or by email support@pricer.example."
				,"Info"
				,MessageBoxButtons.OK
				,MessageBoxIcon.Information
				,MessageBoxDefaultButton.Button1);
		}


		/// <summary>
		/// Releasing the pricing search button restores its released image, then evaluates the
		/// typed code.
		/// </summary>
		private void price_tab_search_image_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Assembly a = Assembly.GetExecutingAssembly();
			Bitmap bitmap = new System.Drawing.Bitmap(a.GetManifestResourceStream(a.GetName().Name + ".Main_Art.search.button.up.jpg"));
			this.price_tab_search_image.Image = bitmap;

			// The wait cursor is reset after the try block, so it returns to the default even when
			// the evaluation throws.
			Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			try
			{
				// Surrounding spaces are trimmed before evaluation; for example "  9780 " is
				// evaluated as "9780".
				pricing_tab.Evaluate_Data_Entry_String(
					Program.main_form_ptr.pricing_entry_text.Text.Trim());
				// The entry box is cleared only after the evaluation returns; if it throws, the
				// text stays for the user to correct.
				Program.main_form_ptr.pricing_entry_text.Text = "";
			}
			catch
			{}
			Cursor.Current = System.Windows.Forms.Cursors.Default;     
		}


		/// <summary>
		/// Releasing the sell-tab search button restores its image and turns the entered text into
		/// an item for sale.
		/// </summary>
		private void sell_tab_search_image_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Assembly a = Assembly.GetExecutingAssembly();
			Bitmap bitmap = new System.Drawing.Bitmap(a.GetManifestResourceStream(a.GetName().Name + ".Main_Art.search.button.up.jpg"));
			this.sell_tab_search_image.Image = bitmap;

			Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			try
			{
				// Unlike the pricing tab, the text is passed without trimming.
				sell_tab.Evaluate_Data_Entry_String_And_Add_Item_For_Sale(
					Program.main_form_ptr.sell_tab_entry_field.Text);
				Program.main_form_ptr.sell_tab_entry_field.Text = "";
				// The shared keystroke accumulator is emptied together with the entry field, so
				// the next entry starts from nothing.
				appstate.text_entry_accumulator = "";
			}
			catch
			{}
			Cursor.Current = System.Windows.Forms.Cursors.Default;     
		}


		/// <summary>
		/// Shows the pressed search-button image; the matching MouseUp puts back the released one
		/// and does the search.
		/// </summary>
		private void price_tab_search_image_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Assembly a = Assembly.GetExecutingAssembly();
			// Manifest resource names are the assembly name followed by the resource's folder path
			// joined with dots.
			Bitmap bitmap = new System.Drawing.Bitmap(a.GetManifestResourceStream(a.GetName().Name + ".Main_Art.search.button.down.jpg"));
			this.price_tab_search_image.Image = bitmap;
		}


		private void sell_tab_search_image_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Assembly a = Assembly.GetExecutingAssembly();
			Bitmap bitmap = new System.Drawing.Bitmap(a.GetManifestResourceStream(a.GetName().Name + ".Main_Art.search.button.down.jpg"));
			this.sell_tab_search_image.Image = bitmap;
		}


		/// <summary>
		/// Starts the database statistics report, refusing while registration is required or while
		/// an account operation is already running.
		/// </summary>
		private void show_db_stats_menu_Click(object sender, System.EventArgs e)
		{		
			if (Program.app_state.registration_required_flag == true)
			{
				System.Windows.Forms.MessageBox.Show(
					"Please Register Software"
					,"Error"
					,MessageBoxButtons.OK
					,MessageBoxIcon.Error
					,MessageBoxDefaultButton.Button1);
				return;
			}
			
			// This handler only reads busy_account_operation and does not set it, so the flag has
			// to be managed by the account operation itself.
			if(Program.app_state.busy_account_operation == true)
			{ 
				MessageBox.Show(
					"Data download in progress. Please wait."
					,"Message"
					,MessageBoxButtons.OK
					,MessageBoxIcon.Error
					,MessageBoxDefaultButton.Button1);
				return;
			}
			try
			{	
				// The report runs on a new thread held in threads.account_operation_thread, so the
				// menu handler returns at once instead of blocking the form.
				threads.account_operation_thread = new Thread(new ThreadStart(account_tab.Show_DB_Statistics));
				threads.account_operation_thread.Start();
			}
			catch
			{}
		}


		/// <summary>
		/// Adapts the picture-based layout to screens whose width is not the native one.
		/// </summary>
		public void Stretch_All_Graphic_Controls_In_Landatia_If_Device_Has_Abnormal_Screen_Resolution()
		{
			try
			{
				if(this.InvokeRequired == true)
				{
					// The same cross-thread re-posting as in Toggle_Trigger_Controls_Visibility.
					this.Invoke(new Stretch_All_Graphic_Controls_In_Landatia_If_Device_Has_Abnormal_Screen_Resolution_Delegate(
						this.Stretch_All_Graphic_Controls_In_Landatia_If_Device_Has_Abnormal_Screen_Resolution));
					return;
				}

				// A 240-pixel-wide form (the device's full screen) is the layout's native size and
				// is left alone. Any other width, narrower or wider, gets stretched images and a
				// doubled image list.
				if(this.ClientSize.Width == (int)screen_resolution_types.NORMAL_240_WIDTH)
				{
					return;
				}
				
				// StretchImage scales each bitmap to its control's bounds, so art drawn for the
				// native width fills the resized controls.
				this.lowest_price1_picture.SizeMode = PictureBoxSizeMode.StretchImage;
				this.lowest_price2_picture.SizeMode = PictureBoxSizeMode.StretchImage;
				this.lowest_price3_picture.SizeMode = PictureBoxSizeMode.StretchImage;
				this.new_price_picture_label.SizeMode = PictureBoxSizeMode.StretchImage;
				this.average_price_picture_label.SizeMode = PictureBoxSizeMode.StretchImage;
				this.rank_picture_label.SizeMode = PictureBoxSizeMode.StretchImage;
				this.preorder_picture_label.SizeMode = PictureBoxSizeMode.StretchImage;
				this.product_type_picture_label.SizeMode = PictureBoxSizeMode.StretchImage;
				this.code_picture_label.SizeMode = PictureBoxSizeMode.StretchImage;
				this.dot_picture_control.SizeMode = PictureBoxSizeMode.StretchImage;
				this.offer_picture_label.SizeMode = PictureBoxSizeMode.StretchImage;
				this.battery_picture_label.SizeMode = PictureBoxSizeMode.StretchImage;
				this.price_tab_search_image.SizeMode = PictureBoxSizeMode.StretchImage;
				this.manual_lowest_price1_image.SizeMode = PictureBoxSizeMode.StretchImage;
				this.manual_lowest_new_price_label.SizeMode = PictureBoxSizeMode.StretchImage;
				this.manual_sales_rank_label.SizeMode = PictureBoxSizeMode.StretchImage;
				this.manual_offers_label.SizeMode = PictureBoxSizeMode.StretchImage;
				this.sell_tab_search_image.SizeMode = PictureBoxSizeMode.StretchImage;
				this.p0.SizeMode = PictureBoxSizeMode.StretchImage;
				this.p1.SizeMode = PictureBoxSizeMode.StretchImage;
				this.p2.SizeMode = PictureBoxSizeMode.StretchImage;
				this.p3.SizeMode = PictureBoxSizeMode.StretchImage;
				this.p4.SizeMode = PictureBoxSizeMode.StretchImage;
				this.p5.SizeMode = PictureBoxSizeMode.StretchImage;
				this.p6.SizeMode = PictureBoxSizeMode.StretchImage;
				this.pn.SizeMode = PictureBoxSizeMode.StretchImage;
				this.r0.SizeMode = PictureBoxSizeMode.StretchImage;
				this.r1.SizeMode = PictureBoxSizeMode.StretchImage;
				this.r2.SizeMode = PictureBoxSizeMode.StretchImage;
				this.r3.SizeMode = PictureBoxSizeMode.StretchImage;
				this.r4.SizeMode = PictureBoxSizeMode.StretchImage;
				this.r5.SizeMode = PictureBoxSizeMode.StretchImage;
				this.r6.SizeMode = PictureBoxSizeMode.StretchImage;

				// The image list size is doubled from its current value rather than set outright,
				// so a second call would double it again: 16x16 becomes 32x32, then 64x64. This
				// method therefore has to run only once per form.
				this.catalogs_image_list.ImageSize =
					new Size(
					this.catalogs_image_list.ImageSize.Width * 2
					,this.catalogs_image_list.ImageSize.Height * 2);
			}
			catch
			{}
		}


		private void main_form_Resize(object sender, System.EventArgs e)
		{
		}


		private void repricing_inventory_template_menu_Click(object sender, System.EventArgs e)
		{
		}


		private void hitlist_menu_Click(object sender, System.EventArgs e)
		{
		}


		/// <summary>
		/// Shows the device identifier returned by the native call in a message box.
		/// </summary>
		private void get_device_id_menu_Click(object sender, System.EventArgs e)
		{
			String deviceid = nativeapi.GetDeviceID();
			MessageBox.Show(deviceid
				,"Device ID"
				,MessageBoxButtons.OK
				,MessageBoxIcon.Information
				,MessageBoxDefaultButton.Button1);
		}


		/// <summary>
		/// Asks for confirmation, writes the embedded barcode-scanner cabinet file to the database
		/// folder, opens it with the shell and deletes it afterwards.
		/// </summary>
		private void install_socket_scan_menu_Click(object sender, System.EventArgs e)
		{
			// Yes is the default button; answering No leaves before any file is touched.
			if(MessageBox.Show("SocketScan software is used to connect Socket Communications barcode scanners to your PDA/Phone device.  If SocketScan is already installed, reinstalling it will reset all settings to factory defaults. Install SocketScan now?"
				,"Question"
				,MessageBoxButtons.YesNo
				,MessageBoxIcon.Question
				,MessageBoxDefaultButton.Button1) == DialogResult.No)
			{
				return;
			}

			FileStream target = null;
			Stream source = null;
			// The file path is built outside both try blocks because the extraction step and the
			// launch step both use it.
			string cab_file_name = Path.Combine(Program.app_state.db_location,"SocketScan.PPC2003ARMV4.CAB");
			try
			{
				Assembly this_assembly = Assembly.GetExecutingAssembly();
				string resource_name = this_assembly.GetName().Name + ".Resources." + "SocketScan.PPC2003ARMV4.CAB";
				source = this_assembly.GetManifestResourceStream(resource_name);
				if(source == null)
				{
					// A missing resource is turned into an exception so control jumps straight to
					// the finally block without creating the file.
					throw new Exception();
				}
      
				FileInfo cab_file = new FileInfo(cab_file_name);
				// Any earlier copy is deleted first so the new file is written from scratch.
				if(cab_file.Exists == true)
				{
					cab_file.Delete();    
				}
				target = cab_file.Create();

				// Copies in 1024-byte chunks until Read returns 0, which marks the end of the
				// stream; only bytes_read bytes are written, so a short final chunk is not padded.
				byte[] buffer = new byte[1024];
				int bytes_read = 0;
				while (true)
				{
					bytes_read = source.Read(buffer, 0, buffer.Length);
					
					if (bytes_read == 0)
					{
						break;
					}
					target.Write(buffer, 0, bytes_read);
				}									
				target.Flush();
			}
			catch
			{
			}
			finally
			{
				// Both streams are closed in the finally block so the file is released before the
				// shell opens it and before it is deleted.
				if (source != null)
				{
					source.Close();
				}

				if (target != null)
				{
					target.Close();
				}
			}
			// The launch runs in its own try block and runs even if extraction failed; a missing
			// file then makes Process.Start throw, and the exception is swallowed.
			try
			{
				System.Diagnostics.ProcessStartInfo pinfo = new System.Diagnostics.ProcessStartInfo();
				pinfo.FileName = cab_file_name;
				pinfo.Arguments = "";
				pinfo.UseShellExecute = true;
				// The shell "Open" verb hands the cabinet file to whatever handler is registered
				// for it.
				pinfo.Verb = "Open";
				System.Diagnostics.Process new_process =
					System.Diagnostics.Process.Start(pinfo);
				// The code waits for that handler to exit before deleting the file, because the
				// file is still in use until then.
				new_process.WaitForExit();
				
				FileInfo cab_file = new FileInfo(cab_file_name);
				if(cab_file.Exists == true)
				{
					cab_file.Delete();    
				}
			}
			catch
			{
			}
		}

		private void code_label_ParentChanged(object sender, System.EventArgs e)
		{    
		}


		private void dot_picture_control_Click(object sender, System.EventArgs e)
		{
		}


		private void total_records_text_ParentChanged(object sender, System.EventArgs e)
		{    
		}
		

		/// <summary>
		/// Returns a .wav path, the string "default", or null. Callers treat null as "keep the
		/// current sound".
		/// </summary>
		public string Let_User_Pick_Trigger_Sound(
			string current_sound)
		{
			try
			{
				OpenFileDialog opdlg = new OpenFileDialog();
				opdlg.InitialDirectory = Program.app_state.db_location;
				opdlg.Filter = "Sound files (*.wav)|*.wav";
				// Cancelling the dialog does not always mean no change. If the trigger already
				// uses "default", that value is returned without asking.
				if(opdlg.ShowDialog() != DialogResult.OK)
				{
					if(current_sound == "default")
					{
						return "default";
					}
					// Otherwise the user is asked whether to fall back to the default sound. For
					// example, with current_sound "C:\a.wav", cancelling and answering Yes gives
					// "default", and answering No gives null.
					if(MessageBox.Show(
						"Would you like to set a default \"Cash Register\" sound for this trigger?"
						,"Question"
						,MessageBoxButtons.YesNo
						,MessageBoxIcon.Question
						,MessageBoxDefaultButton.Button1) == DialogResult.Yes)
					{ 
						return "default";
					}
					return null;
				}
				return opdlg.FileName;
			}
			catch
			{}
			// Reached only when something inside the try throws, such as the dialog failing to
			// open; the trigger then gets the default sound.
			return "default";
		}


		/// <summary>
		/// Clicking row 0's sound picture lets the user choose that trigger's sound.
		/// </summary>
		private void p0_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			//Edit this trigger's sound
			string catalog_name = this.catalog_trigger_combobox.Items[this.catalog_trigger_combobox.SelectedIndex].ToString();
			string old_sound = Program.app_state.trigger_list.Get_Trigger_Sound(
				catalog_name
				,0);
			// The old sound is passed in so that cancelling can keep a default sound without
			// asking.
			string sound = Let_User_Pick_Trigger_Sound(old_sound);
			// A null result leaves the stored sound untouched and skips both the preview and the
			// save.
			if(sound == null)
			{
				return;
			}
			Program.app_state.trigger_list.Update_Trigger_Sound(
				catalog_name
				,0
				,sound);
			// The chosen sound is played as a preview, and the state is saved so the choice
			// survives a restart.
			Voice_Queue_Class.Play_Trigger_Sound(sound);
			Program.app_state.Save_State();
		}


		/// <summary>
		/// Row index 1; apart from this index, the handler matches row 0.
		/// </summary>
		private void p1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			//Edit this trigger's sound
			string catalog_name = this.catalog_trigger_combobox.Items[this.catalog_trigger_combobox.SelectedIndex].ToString();
			string old_sound = Program.app_state.trigger_list.Get_Trigger_Sound(
				catalog_name
				,1);
			string sound = Let_User_Pick_Trigger_Sound(old_sound);
			if(sound == null)
			{
				return;
			}
			Program.app_state.trigger_list.Update_Trigger_Sound(
				catalog_name
				,1
				,sound);
			Voice_Queue_Class.Play_Trigger_Sound(sound);
			Program.app_state.Save_State();
		}


		/// <summary>
		/// Row index 2; apart from this index, the handler matches row 0.
		/// </summary>
		private void p2_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			//Edit this trigger's sound
			string catalog_name = this.catalog_trigger_combobox.Items[this.catalog_trigger_combobox.SelectedIndex].ToString();
			string old_sound = Program.app_state.trigger_list.Get_Trigger_Sound(
				catalog_name
				,2);
			string sound = Let_User_Pick_Trigger_Sound(old_sound);
			if(sound == null)
			{
				return;
			}
			Program.app_state.trigger_list.Update_Trigger_Sound(
				catalog_name
				,2
				,sound);
			Voice_Queue_Class.Play_Trigger_Sound(sound);
			Program.app_state.Save_State();
		}


		/// <summary>
		/// Row index 3; apart from this index, the handler matches row 0.
		/// </summary>
		private void p3_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			//Edit this trigger's sound
			string catalog_name = this.catalog_trigger_combobox.Items[this.catalog_trigger_combobox.SelectedIndex].ToString();
			string old_sound = Program.app_state.trigger_list.Get_Trigger_Sound(
				catalog_name
				,3);
			string sound = Let_User_Pick_Trigger_Sound(old_sound);
			if(sound == null)
			{
				return;
			}
			Program.app_state.trigger_list.Update_Trigger_Sound(
				catalog_name
				,3
				,sound);
			Voice_Queue_Class.Play_Trigger_Sound(sound);
			Program.app_state.Save_State();
		}


		/// <summary>
		/// Row index 4; apart from this index, the handler matches row 0.
		/// </summary>
		private void p4_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			//Edit this trigger's sound
			string catalog_name = this.catalog_trigger_combobox.Items[this.catalog_trigger_combobox.SelectedIndex].ToString();
			string old_sound = Program.app_state.trigger_list.Get_Trigger_Sound(
				catalog_name
				,4);
			string sound = Let_User_Pick_Trigger_Sound(old_sound);
			if(sound == null)
			{
				return;
			}
			Program.app_state.trigger_list.Update_Trigger_Sound(
				catalog_name
				,4
				,sound);
			Voice_Queue_Class.Play_Trigger_Sound(sound);
			Program.app_state.Save_State();
		}


		/// <summary>
		/// Row index 5; apart from this index, the handler matches row 0.
		/// </summary>
		private void p5_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			//Edit this trigger's sound
			string catalog_name = this.catalog_trigger_combobox.Items[this.catalog_trigger_combobox.SelectedIndex].ToString();
			string old_sound = Program.app_state.trigger_list.Get_Trigger_Sound(
				catalog_name
				,5);
			string sound = Let_User_Pick_Trigger_Sound(old_sound);
			if(sound == null)
			{
				return;
			}
			Program.app_state.trigger_list.Update_Trigger_Sound(
				catalog_name
				,5
				,sound);
			Voice_Queue_Class.Play_Trigger_Sound(sound);
			Program.app_state.Save_State();
		}


		/// <summary>
		/// Row index 6; apart from this index, the handler matches row 0.
		/// </summary>
		private void p6_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			//Edit this trigger's sound
			string catalog_name = this.catalog_trigger_combobox.Items[this.catalog_trigger_combobox.SelectedIndex].ToString();
			string old_sound = Program.app_state.trigger_list.Get_Trigger_Sound(
				catalog_name
				,6);
			string sound = Let_User_Pick_Trigger_Sound(old_sound);
			if(sound == null)
			{
				return;
			}
			Program.app_state.trigger_list.Update_Trigger_Sound(
				catalog_name
				,6
				,sound);
			Voice_Queue_Class.Play_Trigger_Sound(sound);
			Program.app_state.Save_State();
		}


		/// <summary>
		/// Does the same as the ranked rows, but reads and writes the catalog's no-rank trigger
		/// sound, which takes no row index.
		/// </summary>
		private void pn_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			//Edit this trigger's sound
			string catalog_name = this.catalog_trigger_combobox.Items[this.catalog_trigger_combobox.SelectedIndex].ToString();
			string old_sound = Program.app_state.trigger_list.Get_No_Rank_Trigger_Sound(
				catalog_name);
			string sound = Let_User_Pick_Trigger_Sound(old_sound);
			if(sound == null)
			{
				return;
			}
			Program.app_state.trigger_list.Update_No_Rank_Trigger_Sound(
				catalog_name
				,sound);
			Voice_Queue_Class.Play_Trigger_Sound(sound);
			Program.app_state.Save_State();
		}


		/// <summary>
		/// Shows the pressed play-button image; the sound itself plays on MouseUp.
		/// </summary>
		private void play0_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				Assembly a = Assembly.GetExecutingAssembly();
				Bitmap bitmap = new System.Drawing.Bitmap(
					a.GetManifestResourceStream(a.GetName().Name + ".Main_Art.trigger.screen.play.down.png"));
				this.play0.Image = bitmap;
			}    
			catch
			{}
		}


		private void play1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				Assembly a = Assembly.GetExecutingAssembly();
				Bitmap bitmap = new System.Drawing.Bitmap(
					a.GetManifestResourceStream(a.GetName().Name + ".Main_Art.trigger.screen.play.down.png"));
				this.play1.Image = bitmap;
			}    
			catch
			{}
		}


		private void play2_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				Assembly a = Assembly.GetExecutingAssembly();
				Bitmap bitmap = new System.Drawing.Bitmap(
					a.GetManifestResourceStream(a.GetName().Name + ".Main_Art.trigger.screen.play.down.png"));
				this.play2.Image = bitmap;
			}    
			catch
			{}
		}


		private void play3_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				Assembly a = Assembly.GetExecutingAssembly();
				Bitmap bitmap = new System.Drawing.Bitmap(
					a.GetManifestResourceStream(a.GetName().Name + ".Main_Art.trigger.screen.play.down.png"));
				this.play3.Image = bitmap;
			}    
			catch
			{}
		}


		private void play4_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				Assembly a = Assembly.GetExecutingAssembly();
				Bitmap bitmap = new System.Drawing.Bitmap(
					a.GetManifestResourceStream(a.GetName().Name + ".Main_Art.trigger.screen.play.down.png"));
				this.play4.Image = bitmap;
			}    
			catch
			{}
		}


		private void play5_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				Assembly a = Assembly.GetExecutingAssembly();
				Bitmap bitmap = new System.Drawing.Bitmap(
					a.GetManifestResourceStream(a.GetName().Name + ".Main_Art.trigger.screen.play.down.png"));
				this.play5.Image = bitmap;
			}    
			catch
			{}
		}


		private void play6_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				Assembly a = Assembly.GetExecutingAssembly();
				Bitmap bitmap = new System.Drawing.Bitmap(
					a.GetManifestResourceStream(a.GetName().Name + ".Main_Art.trigger.screen.play.down.png"));
				this.play6.Image = bitmap;
			}    
			catch
			{}
		}


		private void playN_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				Assembly a = Assembly.GetExecutingAssembly();
				Bitmap bitmap = new System.Drawing.Bitmap(
					a.GetManifestResourceStream(a.GetName().Name + ".Main_Art.trigger.screen.play.down.png"));
				this.playN.Image = bitmap;
			}    
			catch
			{}
		}


		/// <summary>
		/// Restores the released play image, then plays row 0's stored sound for the selected
		/// catalog. Nothing is saved here.
		/// </summary>
		private void play0_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				Assembly a = Assembly.GetExecutingAssembly();
				Bitmap bitmap = new System.Drawing.Bitmap(
					a.GetManifestResourceStream(a.GetName().Name + ".Main_Art.trigger.screen.play.up.png"));
				this.play0.Image = bitmap;

				// The sound is read fresh from the trigger list, so it reflects any change made
				// through the sound picture.
				string sound = Program.app_state.trigger_list.Get_Trigger_Sound(
					this.catalog_trigger_combobox.Items[this.catalog_trigger_combobox.SelectedIndex].ToString()
					,0);				
				Voice_Queue_Class.Play_Trigger_Sound(sound);
			}    
			catch
			{}
		}


		/// <summary>
		/// Row 1 version of play0_MouseUp.
		/// </summary>
		private void play1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				Assembly a = Assembly.GetExecutingAssembly();
				Bitmap bitmap = new System.Drawing.Bitmap(
					a.GetManifestResourceStream(a.GetName().Name + ".Main_Art.trigger.screen.play.up.png"));
				this.play1.Image = bitmap;

				string sound = Program.app_state.trigger_list.Get_Trigger_Sound(
					this.catalog_trigger_combobox.Items[this.catalog_trigger_combobox.SelectedIndex].ToString()
					,1);				
				Voice_Queue_Class.Play_Trigger_Sound(sound);
			}    
			catch
			{}
		}


		/// <summary>
		/// Row 2 version of play0_MouseUp.
		/// </summary>
		private void play2_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				Assembly a = Assembly.GetExecutingAssembly();
				Bitmap bitmap = new System.Drawing.Bitmap(
					a.GetManifestResourceStream(a.GetName().Name + ".Main_Art.trigger.screen.play.up.png"));
				this.play2.Image = bitmap;

				string sound = Program.app_state.trigger_list.Get_Trigger_Sound(
					this.catalog_trigger_combobox.Items[this.catalog_trigger_combobox.SelectedIndex].ToString()
					,2);				
				Voice_Queue_Class.Play_Trigger_Sound(sound);
			}    
			catch
			{}
		}


		/// <summary>
		/// Row 3 version of play0_MouseUp.
		/// </summary>
		private void play3_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				Assembly a = Assembly.GetExecutingAssembly();
				Bitmap bitmap = new System.Drawing.Bitmap(
					a.GetManifestResourceStream(a.GetName().Name + ".Main_Art.trigger.screen.play.up.png"));
				this.play3.Image = bitmap;

				string sound = Program.app_state.trigger_list.Get_Trigger_Sound(
					this.catalog_trigger_combobox.Items[this.catalog_trigger_combobox.SelectedIndex].ToString()
					,3);				
				Voice_Queue_Class.Play_Trigger_Sound(sound);
			}    
			catch
			{}
		}


		/// <summary>
		/// Row 4 version of play0_MouseUp.
		/// </summary>
		private void play4_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				Assembly a = Assembly.GetExecutingAssembly();
				Bitmap bitmap = new System.Drawing.Bitmap(
					a.GetManifestResourceStream(a.GetName().Name + ".Main_Art.trigger.screen.play.up.png"));
				this.play4.Image = bitmap;

				string sound = Program.app_state.trigger_list.Get_Trigger_Sound(
					this.catalog_trigger_combobox.Items[this.catalog_trigger_combobox.SelectedIndex].ToString()
					,4);				
				Voice_Queue_Class.Play_Trigger_Sound(sound);
			}    
			catch
			{}
		}


		/// <summary>
		/// Row 5 version of play0_MouseUp.
		/// </summary>
		private void play5_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				Assembly a = Assembly.GetExecutingAssembly();
				Bitmap bitmap = new System.Drawing.Bitmap(
					a.GetManifestResourceStream(a.GetName().Name + ".Main_Art.trigger.screen.play.up.png"));
				this.play5.Image = bitmap;

				string sound = Program.app_state.trigger_list.Get_Trigger_Sound(
					this.catalog_trigger_combobox.Items[this.catalog_trigger_combobox.SelectedIndex].ToString()
					,5);				
				Voice_Queue_Class.Play_Trigger_Sound(sound);
			}    
			catch
			{}
		}


		/// <summary>
		/// Row 6 version of play0_MouseUp.
		/// </summary>
		private void play6_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				Assembly a = Assembly.GetExecutingAssembly();
				Bitmap bitmap = new System.Drawing.Bitmap(
					a.GetManifestResourceStream(a.GetName().Name + ".Main_Art.trigger.screen.play.up.png"));
				this.play6.Image = bitmap;

				string sound = Program.app_state.trigger_list.Get_Trigger_Sound(
					this.catalog_trigger_combobox.Items[this.catalog_trigger_combobox.SelectedIndex].ToString()
					,6);				
				Voice_Queue_Class.Play_Trigger_Sound(sound);
			}    
			catch
			{}
		}


		/// <summary>
		/// Plays the no-rank trigger's sound, looked up by catalog alone.
		/// </summary>
		private void playN_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				Assembly a = Assembly.GetExecutingAssembly();
				Bitmap bitmap = new System.Drawing.Bitmap(
					a.GetManifestResourceStream(a.GetName().Name + ".Main_Art.trigger.screen.play.up.png"));
				this.playN.Image = bitmap;

				string sound = Program.app_state.trigger_list.Get_No_Rank_Trigger_Sound(
					this.catalog_trigger_combobox.Items[this.catalog_trigger_combobox.SelectedIndex].ToString());
				Voice_Queue_Class.Play_Trigger_Sound(sound);
			}    
			catch
			{}
		}


		//country_code values: us, uk, ca, de
		public void Change_Current_Marketplace(
			string country_code
			,bool perform_last_code_lookup_flag)
		{
			// The new marketplace code is stored first, so the statistics reset, trigger reload
			// and repeated lookup below all run against it.
			Program.app_state.amazon_marketplace_name = country_code;
			Program.main_form_ptr.Update_Market_Image_Control(country_code);
			// The last entered code is saved locally before the shared value is cleared, so it can
			// still be re-evaluated at the end.
			string last_data_entry_value = Program.app_state.last_data_entry_value;
			Program.app_state.last_data_entry_value = "";

			//Revert information stored in Site_Statistics
			Program.app_state.Reset_Site_Statistics();
			
			//Reseat pricing trigger controls
			this.Load_Multiple_Trigger_Controls();
			
			//Perform current lookup again if perform_last_code_lookup_flag is true
			if(perform_last_code_lookup_flag == true)
			{
				// Repeats the previous lookup under the new marketplace using the saved code.
				pricing_tab.Evaluate_Data_Entry_String(last_data_entry_value);
			}
		}


		/// <summary>
		/// Clicking the market image cycles us, uk, ca, de and back to us, repeating the current
		/// lookup each time.
		/// </summary>
		private void market_image_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// ToUpper makes the match case-insensitive, so "uk" and "UK" both go to "ca".
			switch (Program.app_state.amazon_marketplace_name.ToUpper())
			{ 
				case "US":
					this.Change_Current_Marketplace("uk", true);
					break;
					
				case "UK":
					this.Change_Current_Marketplace("ca", true);
					break;
						
				case "CA":
					this.Change_Current_Marketplace("de", true);
					break;
						
				case "DE":
					this.Change_Current_Marketplace("us", true);
					break;

				// Any unrecognised code, for example "fr", restarts the cycle at "us".
				default:
					this.Change_Current_Marketplace("us", true);
					break;
			}
			
			// Force downloading of the correct database files
			timers.Force_Database_Files_Check();
		}

		/// <summary>
		/// Adds the current lookup to the sell listings as an inventory item, using the price and
		/// quantity controls, then refreshes and saves.
		/// </summary>
		private void inventory_add_control_Click(object sender, System.EventArgs e)
		{
			// The new listing reuses the last entered code, the title and the sales rank from
			// app_state, together with fixed category and condition values.
			long listing_id =
				Program.app_state.sell_listings.Add(
				Program.app_state.last_data_entry_value
				,Program.app_state.title
				,"Inventory"
				,"11" // = "New -- Found in Inventory"
				,"Inventory Item"
				,false // no_image
				,Program.app_state.template_us_international_flag
				,inventory_price_control.Value
				,Program.app_state.long_sales_rank
				,false // Fullfilled
				,false // Pre-order
				,false // Drop_shipped
				);
			//Increase by quantity
			listing temp_listing;
			temp_listing = Program.app_state.sell_listings.Get_Listing_By_ID(
				listing_id);
			// The quantity control's value is added to whatever quantity Add created; a value of 3
			// adds 3. The cast to long truncates any fraction.
			temp_listing.quantity += (long)inventory_quantity_control.Value;

			// The sell tree is reloaded with the new listing's ID, so the display includes the
			// item just added.
			Program.main_form_ptr.Load_Sell_Tab_Listings_And_Display_In_Sell_Tree_Control(
				false
				,listing_id);
			// State is saved after the quantity change, so the increased count is the one
			// persisted.
			Program.app_state.Save_State();
			Voice_Queue_Class.Cash();

			// The focus goes back to the code entry, so the scanner's Return prices the next code
			// rather than clicking Add again.
			pricing_entry_text.Capture = true;
			pricing_entry_text.Focus();
			pricing_entry_text.Capture = false;
		}

		/// <summary>
		/// Shows the processor information returned by the native call as text.
		/// </summary>
		private void device_info_menu_Click(object sender, System.EventArgs e)
		{
			nativeapi.ProcessorInfo info = nativeapi.GetProcessorInfo();
			MessageBox.Show(info.ToString()
				,"Info"
				,MessageBoxButtons.OK
				,MessageBoxIcon.Information
				,MessageBoxDefaultButton.Button1);

		}


		/// <summary>
		/// Standard dispose pattern: designer-held components are released only when disposing is
		/// true, and the base form then disposes its controls.
		/// </summary>
		protected override void Dispose(
			bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

	}
}
