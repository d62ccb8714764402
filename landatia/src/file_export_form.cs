/*
 * Lets the user pick, create, rename or delete a file in a tree of the device's folders, and
 * records the chosen file when the form closes. Load sets up the slide timer and fills the tree on
 * a worker thread that hands the work back to the UI thread. One panel holds both the file-name
 * editor and the tree. file_name_screen_visible_flag names the part that should show, and each
 * timer tick slides the panel toward it. Closing is refused until an existing file is selected;
 * the path and an append-or-overwrite choice then go to Program.app_state.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Timers;
using System.Web;
using System.Web.Services;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Microsoft.WindowsCE.Forms;
using Xceed.Compression;
using Xceed.Compression.Formats;
using Xceed.FileSystem;
using Xceed.Zip;
namespace landatia
{
	public class file_export_form : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Drives the panel slide. Its Tick handler is attached only in Initialize_Timers, which
		/// runs from Load.
		/// </summary>
		public System.Windows.Forms.Timer file_export_animation_timer = new System.Windows.Forms.Timer();
		private Microsoft.WindowsCE.Forms.InputPanel keyboard;

		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.ContextMenu export_file_menu;
		private System.Windows.Forms.MenuItem new_file_menu;
		private System.Windows.Forms.MenuItem rename_file_menu;
		private System.Windows.Forms.MenuItem delete_file_menu;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.ImageList file_folder_img_list;
		private System.Windows.Forms.Panel file_export_panel;
		private System.Windows.Forms.Button save_file_name_button;
		private System.Windows.Forms.PictureBox file_name_header;
		private System.Windows.Forms.PictureBox file_system_header;
		private System.Windows.Forms.TreeView export_tree_view;
		private System.Windows.Forms.TextBox new_file_name_field;

		/// <summary>
		/// True when the panel should rest with the file-name field showing, false when it should
		/// rest with the tree showing. The Toggle and Show methods set it and start the timer, and
		/// Move_File_Name_Screen_Panel reads it on every tick.
		/// </summary>
		public bool file_name_screen_visible_flag;

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(file_export_form));
			this.export_file_menu = new System.Windows.Forms.ContextMenu();
			this.new_file_menu = new System.Windows.Forms.MenuItem();
			this.rename_file_menu = new System.Windows.Forms.MenuItem();
			this.delete_file_menu = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.file_folder_img_list = new System.Windows.Forms.ImageList();
			this.keyboard = new Microsoft.WindowsCE.Forms.InputPanel();
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.file_export_panel = new System.Windows.Forms.Panel();
			this.save_file_name_button = new System.Windows.Forms.Button();
			this.file_name_header = new System.Windows.Forms.PictureBox();
			this.file_system_header = new System.Windows.Forms.PictureBox();
			this.export_tree_view = new System.Windows.Forms.TreeView();
			this.new_file_name_field = new System.Windows.Forms.TextBox();
			this.file_export_panel.SuspendLayout();
			this.SuspendLayout();
			// 
			// export_file_menu
			// 
			this.export_file_menu.MenuItems.Add(this.new_file_menu);
			this.export_file_menu.MenuItems.Add(this.rename_file_menu);
			this.export_file_menu.MenuItems.Add(this.delete_file_menu);
			this.export_file_menu.MenuItems.Add(this.menuItem3);
			this.export_file_menu.MenuItems.Add(this.menuItem4);
			// 
			// new_file_menu
			// 
			this.new_file_menu.Text = "New";
			this.new_file_menu.Click += new System.EventHandler(this.new_file_menu_Click);
			// 
			// rename_file_menu
			// 
			this.rename_file_menu.Text = "Edit";
			this.rename_file_menu.Click += new System.EventHandler(this.rename_file_menu_Click);
			// 
			// delete_file_menu
			// 
			this.delete_file_menu.Text = "Delete";
			this.delete_file_menu.Click += new System.EventHandler(this.delete_file_menu_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Text = "-";
			// 
			// menuItem4
			// 
			this.menuItem4.Text = "Cancel";
			// 
			// file_folder_img_list
			// 
			this.file_folder_img_list.ImageSize = new System.Drawing.Size(18, 16);
			this.file_folder_img_list.Images.Clear();
			this.file_folder_img_list.Images.Add(((System.Drawing.Image)(resources.GetObject("resource"))));
			this.file_folder_img_list.Images.Add(((System.Drawing.Image)(resources.GetObject("resource1"))));
			// 
			// file_export_panel
			// 
			this.file_export_panel.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.file_export_panel.Controls.Add(this.save_file_name_button);
			this.file_export_panel.Controls.Add(this.file_name_header);
			this.file_export_panel.Controls.Add(this.file_system_header);
			this.file_export_panel.Controls.Add(this.export_tree_view);
			this.file_export_panel.Controls.Add(this.new_file_name_field);
			this.file_export_panel.Location = new System.Drawing.Point(1, -73);
			this.file_export_panel.Name = "file_export_panel";
			this.file_export_panel.Size = new System.Drawing.Size(241, 343);
			this.file_export_panel.GotFocus += new System.EventHandler(this.file_export_panel_GotFocus);
			// 
			// save_file_name_button
			// 
			this.save_file_name_button.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.save_file_name_button.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.save_file_name_button.Location = new System.Drawing.Point(166, 41);
			this.save_file_name_button.Name = "save_file_name_button";
			this.save_file_name_button.Size = new System.Drawing.Size(72, 20);
			this.save_file_name_button.TabIndex = 16;
			this.save_file_name_button.Text = "Save";
			this.save_file_name_button.Click += new System.EventHandler(this.save_file_name_button_Click);
			// 
			// file_name_header
			// 
			this.file_name_header.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.file_name_header.Image = ((System.Drawing.Image)(resources.GetObject("file_name_header.Image")));
			this.file_name_header.Location = new System.Drawing.Point(3, 1);
			this.file_name_header.Name = "file_name_header";
			this.file_name_header.Size = new System.Drawing.Size(235, 12);
			// 
			// file_system_header
			// 
			this.file_system_header.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.file_system_header.Image = ((System.Drawing.Image)(resources.GetObject("file_system_header.Image")));
			this.file_system_header.Location = new System.Drawing.Point(3, 75);
			this.file_system_header.Name = "file_system_header";
			this.file_system_header.Size = new System.Drawing.Size(235, 12);
			// 
			// export_tree_view
			// 
			this.export_tree_view.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.export_tree_view.ContextMenu = this.export_file_menu;
			this.export_tree_view.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.export_tree_view.ImageIndex = 0;
			this.export_tree_view.ImageList = this.file_folder_img_list;
			this.export_tree_view.Indent = 21;
			this.export_tree_view.Location = new System.Drawing.Point(3, 89);
			this.export_tree_view.Name = "export_tree_view";
			this.export_tree_view.SelectedImageIndex = 0;
			this.export_tree_view.ShowLines = false;
			this.export_tree_view.ShowRootLines = false;
			this.export_tree_view.Size = new System.Drawing.Size(235, 251);
			this.export_tree_view.TabIndex = 7;
			this.export_tree_view.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.export_tree_view_AfterSelect);
			// 
			// new_file_name_field
			// 
			this.new_file_name_field.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.new_file_name_field.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.new_file_name_field.Location = new System.Drawing.Point(3, 17);
			this.new_file_name_field.Name = "new_file_name_field";
			this.new_file_name_field.Size = new System.Drawing.Size(235, 19);
			this.new_file_name_field.TabIndex = 11;
			this.new_file_name_field.Text = "Inventory.txt";
			// 
			// file_export_form
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(242, 270);
			this.Controls.Add(this.file_export_panel);
			this.Menu = this.mainMenu1;
			this.Name = "file_export_form";
			this.Text = ".file export.";
			this.Closed += new System.EventHandler(this.file_export_form_Closed);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.file_export_form_Closing);
			this.Load += new System.EventHandler(this.file_export_form_Load);
			this.file_export_panel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		public file_export_form()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Call this once. Each call attaches another Tick handler, so a second call would make
		/// every tick move the panel twice.
		/// </summary>
		public void Initialize_Timers()
		{
			this.file_export_animation_timer.Tick +=new EventHandler(Move_File_Name_Screen_Panel);
			// The panel moves one step every 70 ms until it reaches its rest position.
			this.file_export_animation_timer.Interval = 70;
			this.file_export_animation_timer.Enabled = false;
		}

		public void Shutdown_Timers()
		{
			try
			{
				this.file_export_animation_timer.Dispose();
			}
			catch
			{}
			try
			{
				this.file_export_animation_timer.Dispose();
			}
			catch
			{}
		}

		/// <summary>
		/// The timer starts even when the panel already rests at the new target. The next tick then
		/// moves the panel 1 pixel past the target, clamps it back and stops the timer.
		/// </summary>
		public void Toggle_File_Export_Panel()
		{
			if (this.file_name_screen_visible_flag)
			{
				this.file_name_screen_visible_flag = false;
			}
			else
			{
				this.file_name_screen_visible_flag = true;
			}
			this.file_export_animation_timer.Enabled = true;
		}

		/// <summary>
		/// Does nothing when the name screen is already the target, so a slide that is already
		/// running is not restarted.
		/// </summary>
		public void Show_File_Name_Screen()
		{
			if (!this.file_name_screen_visible_flag)
			{
				this.file_name_screen_visible_flag = true;
				this.file_export_animation_timer.Enabled = true;
			}
		}

		public void Show_File_System_Screen()
		{
			if (this.file_name_screen_visible_flag)
			{
				this.file_name_screen_visible_flag = false;
				this.file_export_animation_timer.Enabled = true;
			}
		}

		/// <summary>
		/// Each tick moves the panel by a fraction of a distance measured to a header, with a
		/// minimum of 1 pixel. The timer stops once the panel passes its rest position, and any
		/// exception is swallowed.
		/// </summary>
		public void Move_File_Name_Screen_Panel(object myObject, EventArgs myEventArgs)
		{
			try
			{
				int file_name_screen_offset = 2;

				if (this.file_name_screen_visible_flag)
				{
					// file_name_header sits at 1 inside the panel. Starting from -73, the first
					// step is (1+73)/5=14, giving -59, and the next is 12, giving -47. Once the
					// panel passes 1, it is clamped back to 1.
					int move_delta = (this.file_name_header.Top - this.file_export_panel.Top) / 5;
					if (move_delta < 1)
					{
						move_delta = 1;
					}
					this.file_export_panel.Top += move_delta;
					if (this.file_export_panel.Top > this.file_name_header.Top)
					{
						this.file_export_panel.Top = this.file_name_header.Top;
						this.file_export_animation_timer.Enabled = false;
					}
				}
				else
				{
					// file_system_header sits at 75. Starting from 1, the steps are 74/3=24 (to
					// -23), then 98/3=32 (to -55), then 43 (to -98). The panel has then passed -75
					// and is clamped.
					int move_delta = (this.file_system_header.Top - this.file_export_panel.Top) / 3;
					if (move_delta < 1)
					{
						move_delta = 1;
					}
					this.file_export_panel.Top -= move_delta;
					if (this.file_export_panel.Top < -1 * this.file_system_header.Top)
					{
						// -75+2 gives -73, the same Location the designer sets, so the panel comes
						// back to its starting position.
						this.file_export_panel.Top = -1 * this.file_system_header.Top + file_name_screen_offset;
						this.file_export_animation_timer.Enabled = false;
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// The timer must be set up before anything can toggle the panel. The tree fill returns at
		/// once because it runs on its own thread.
		/// </summary>
		private void file_export_form_Load(object sender, System.EventArgs e)
		{
			this.Initialize_Timers();
			this.Launch_Populate_Export_Tree();
		}

		private void radioButton1_CheckedChanged(object sender, System.EventArgs e)
		{
		
		}

		private void radioButton3_CheckedChanged(object sender, System.EventArgs e)
		{
	
		}

		private void textBox1_GotFocus(object sender, System.EventArgs e)
		{
			this.keyboard.Enabled = true;
		}

		private void textBox1_LostFocus(object sender, System.EventArgs e)
		{
			this.keyboard.Enabled = false;
		}


		#region CREATE EXPORT AND DIRECTORY PANEL
		
		public void Launch_Populate_Export_Tree()
		{
			System.Threading.Thread tCommThread = new System.Threading.Thread(new System.Threading.ThreadStart(this.Initialize_File_Directory_Structure));
			tCommThread.Start();
		}

		public delegate void Initialize_File_Directory_Structure_Delegate();
		/// <summary>
		/// Launch_Populate_Export_Tree runs this on a new thread, but it immediately re-invokes
		/// itself on the UI thread because it changes the tree view. An empty tree fills the top
		/// level from the file system root. Otherwise it fills the children of the selected node.
		/// </summary>
		public void Initialize_File_Directory_Structure()
		{
			if(this.InvokeRequired)
			{
				this.Invoke((Initialize_File_Directory_Structure_Delegate)this.Initialize_File_Directory_Structure);
				return;
			}

			Cursor.Current = Cursors.WaitCursor;

			this.export_tree_view.BeginUpdate();
			try
			{
				string dir_name = null; 
				// An empty tree is filled from the root. Node text drops the leading separator, so
				// "\Windows" shows as "Windows". Tag keeps the full path, which expansion,
				// renaming, deleting and the export choice all read later.
				if (this.export_tree_view.Nodes.Count == 0)
				{
					dir_name = Path.DirectorySeparatorChar.ToString(); // "\" on the device, "/" under Mono
					this.export_tree_view.Nodes.Clear();
					string[] sub_directories = Directory.GetDirectories(dir_name);
					for (int i=0; i<sub_directories.Length; i++)
					{
						TreeNode dir_node = new TreeNode();
						dir_node.Text = sub_directories[i].Substring(dir_name.Length);
						dir_node.Tag = sub_directories[i];
						dir_node.ImageIndex = 0;
						dir_node.SelectedImageIndex = 0;
						this.export_tree_view.Nodes.Add(dir_node);
					}
					string[] files = Directory.GetFiles(dir_name);
					for (int i=0; i<files.Length; i++)
					{
						TreeNode dir_node = new TreeNode();
						dir_node.Text = files[i].Substring(dir_name.Length);
						dir_node.Tag = files[i];
						dir_node.ImageIndex = 1;
						dir_node.SelectedImageIndex = 1;
						this.export_tree_view.Nodes.Add(dir_node);
					}
				}
				else
				{
					// This branch needs a selected node. Without one, the exception is caught and
					// its message is shown. Clearing the node's children first makes a reselected
					// folder rebuild its children instead of duplicating them.
					dir_name = (string)this.export_tree_view.SelectedNode.Tag;
					this.export_tree_view.SelectedNode.Nodes.Clear();
					string[] sub_directories = Directory.GetDirectories(dir_name);
					for (int i=0; i<sub_directories.Length; i++)
					{
						TreeNode dir_node = new TreeNode();
						// For "\My Documents\Data" under "\My Documents", which is 13 characters
						// long, Substring(14) leaves "Data".
						dir_node.Text = sub_directories[i].Substring(dir_name.Length + @"\".Length);
						dir_node.Tag = sub_directories[i];
						dir_node.ImageIndex = 0;
						dir_node.SelectedImageIndex = 0;
						this.export_tree_view.SelectedNode.Nodes.Add(dir_node);
					}
					string[] files = Directory.GetFiles(dir_name);
					for (int i=0; i<files.Length; i++)
					{
						TreeNode dir_node = new TreeNode();
						dir_node.Text = files[i].Substring(dir_name.Length + @"\".Length);
						dir_node.Tag = files[i];
						dir_node.ImageIndex = 1;
						dir_node.SelectedImageIndex = 1;
						this.export_tree_view.SelectedNode.Nodes.Add(dir_node);
					}
					this.export_tree_view.SelectedNode.Expand();
				}

			}
			catch(Exception myException)
			{
				MessageBox.Show(myException.Message);
			}

			// Runs after the catch, so the tree redraws and the cursor resets even when listing
			// the folder fails.
			this.export_tree_view.EndUpdate();
			Cursor.Current = Cursors.Default;
			return;
		}

		#endregion

		/// <summary>
		/// Selections with Action Unknown are ignored. A user selection whose Tag path is not an
		/// existing file triggers a refill of that node's children, so selecting a folder expands
		/// it.
		/// </summary>
		private void export_tree_view_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			if(e.Action == TreeViewAction.Unknown)
				return ;

			FileInfo temp = new FileInfo((string)this.export_tree_view.SelectedNode.Tag);
			if (!temp.Exists)
				Launch_Populate_Export_Tree();
		}

		private void export_tree_view_LostFocus(object sender, System.EventArgs e)
		{
			this.export_tree_view.SelectedNode = null;
		}

		/// <summary>
		/// Closing is cancelled while no node is selected or the selected Tag path is not an
		/// existing file. Otherwise the path is stored, and answering Yes sets append mode while No
		/// sets overwrite. Any exception is swallowed and the close goes ahead.
		/// </summary>
		private void file_export_form_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			
			try
			{
				if (this.export_tree_view.SelectedNode == null)
				{
					MessageBox.Show("Please select a file to Append/Overwrite", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					e.Cancel = true;
					return;
				}

				FileInfo temp = new FileInfo((string)this.export_tree_view.SelectedNode.Tag);
				if (!temp.Exists)
				{
					MessageBox.Show("Please select a file to Append/Overwrite", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					e.Cancel = true;
					return;
				}

				Program.app_state.current_export_path = (string)this.export_tree_view.SelectedNode.Tag;
				if (DialogResult.Yes == MessageBox.Show(Program.app_state.current_export_path + "\nWill be Overwritten. Would you like to Append instead?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1))
				{
					Program.app_state.current_export_file_append = true;
				}
				else
				{
					Program.app_state.current_export_file_append = false;
				}
			}
			catch
			{}
		}

		private void new_file_button_Click(object sender, System.EventArgs e)
		{
		
		}

		private void overwrite_file_button_Click(object sender, System.EventArgs e)
		{
	
		}

		private void append_file_button_Click(object sender, System.EventArgs e)
		{
		
		}

		private void new_file_name_field_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void new_file_menu_Click(object sender, System.EventArgs e)
		{
			this.Create_New_Inventory_File();
		}

		private void file_export_form_Closed(object sender, System.EventArgs e)
		{
			this.Shutdown_Timers();
		}

		private void file_export_panel_GotFocus(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Chooses the first free InventoryN.txt starting at 1. If Inventory1.txt and
		/// Inventory2.txt exist, it creates Inventory3.txt. It writes an empty file, adds a node
		/// for it under the selected node (or at the top level when nothing is selected) and
		/// scrolls that node into view. Errors are swallowed.
		/// </summary>
		public void Create_New_Inventory_File()
		{
			try
			{
				string current_directory = "";
				if (this.export_tree_view.SelectedNode == null)
				{
					current_directory = Path.DirectorySeparatorChar.ToString();
				}
				else
				{
					current_directory = (string)this.export_tree_view.SelectedNode.Tag;
				}
				string new_file_name = "Inventory";
				string construct_file_name = Path.Combine(current_directory, new_file_name);

				int additional_file_version = 1;
				FileInfo check_file = null;
				while (true)
				{
					check_file = new FileInfo(construct_file_name + additional_file_version.ToString() + ".txt");
					if (!check_file.Exists)
					{
						break;
					}
					additional_file_version += 1;
				}

				FileInfo new_file_info = new FileInfo(construct_file_name + additional_file_version.ToString() + ".txt");
				StreamWriter write1 = new_file_info.CreateText();
				write1.Close();
			
				TreeNode dir_node = new TreeNode();
				dir_node.Text = new_file_name + additional_file_version.ToString() + ".txt";
				dir_node.Tag = construct_file_name + additional_file_version.ToString() + ".txt";
				dir_node.ImageIndex = 1;
				dir_node.SelectedImageIndex = 1;
				if (this.export_tree_view.SelectedNode == null)
				{
					this.export_tree_view.Nodes.Add(dir_node);
					this.export_tree_view.Nodes[this.export_tree_view.Nodes.Count - 1].EnsureVisible();
				}
				else
				{
					this.export_tree_view.SelectedNode.Nodes.Add(dir_node);
					this.export_tree_view.SelectedNode.Nodes[this.export_tree_view.SelectedNode.Nodes.Count - 1].EnsureVisible();
				}
			}
			catch
			{}
		}

		/// <summary>
		/// Renames the selected file within its own directory to the text in the field, then slides
		/// back to the tree and hides the keyboard. With no selection, or with the name unchanged,
		/// it only slides back. An empty name shows an error and leaves the name screen in place.
		/// </summary>
		private void save_file_name_button_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (this.export_tree_view.SelectedNode == null)
				{
					this.keyboard.Enabled = false;
					this.Show_File_System_Screen();
					return;
				}
				if (this.new_file_name_field.Text.Length == 0)
				{
					MessageBox.Show("Please enter valid filename", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
					return;
				}
				FileInfo check_current_file_info = new FileInfo((string)this.export_tree_view.SelectedNode.Tag);
				if (this.new_file_name_field.Text == check_current_file_info.Name)
				{
					this.keyboard.Enabled = false;
					this.Show_File_System_Screen();
					return;
				}

				// FileInfo.MoveTo throws if the target already exists. The node is updated only
				// after the move succeeds, and the slide back still happens after the error
				// message.
				check_current_file_info.MoveTo(Path.Combine(check_current_file_info.Directory.FullName, this.new_file_name_field.Text));
				this.export_tree_view.SelectedNode.Text = this.new_file_name_field.Text;
				this.export_tree_view.SelectedNode.Tag = Path.Combine(check_current_file_info.Directory.FullName, this.new_file_name_field.Text);
			}
			catch(Exception myException)
			{
				MessageBox.Show(myException.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
			}
			this.Show_File_System_Screen();
			this.keyboard.Enabled = false;
		}

		/// <summary>
		/// Copies the node's text into the field and slides the name screen in. Selecting all the
		/// text means typing replaces the whole name.
		/// </summary>
		private void rename_file_menu_Click(object sender, System.EventArgs e)
		{
			if (this.export_tree_view.SelectedNode == null)
			{
				return; 
			}
			this.new_file_name_field.Text = this.export_tree_view.SelectedNode.Text;
			this.Show_File_Name_Screen();
			this.new_file_name_field.SelectAll();
			this.keyboard.Enabled = true;;
		}

		/// <summary>
		/// Only existing files are deleted. A folder's Tag path fails the Exists check, and having
		/// no selection throws into the empty catch, so both cases do nothing. The node is removed
		/// only after the file is deleted.
		/// </summary>
		private void delete_file_menu_Click(object sender, System.EventArgs e)
		{
			try
			{
				FileInfo temp = new FileInfo((string)this.export_tree_view.SelectedNode.Tag);
				if (!temp.Exists)
				{
					return;
				}
				if (DialogResult.No == MessageBox.Show("Delete selected file?\n\n" + (string)this.export_tree_view.SelectedNode.Tag, "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
				{
					return;
				}
				temp.Delete();
				this.export_tree_view.SelectedNode.Remove();
			}
			catch
			{}
		}
	}
}
