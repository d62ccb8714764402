/*
 * Shows a Windows CE file picker that lets the user browse the device's file system in a tree
 * view, loading one directory level at a time, and hands back the chosen file's full path in
 * picked_file_path. Loading starts on a new thread, but that thread only marshals the work back
 * onto the UI thread through Invoke, where the tree may be touched. Each node's Tag holds its full
 * path, which the lazy loading, the selection handler and the closing check all read. Closing is
 * cancelled while no existing file is selected or the user declines the confirmation prompt.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Data.SqlClient;
using System.Web.Services;

using Microsoft.WindowsCE.Forms;
using System.Threading;

namespace landatia
{
	public class file_picker_form : System.Windows.Forms.Form
	{
		#region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Soft input panel that the textBox1 focus handlers switch on and off.
        /// </summary>
        private InputPanel keyboard;
        private MainMenu mainMenu1;
        private ContextMenu export_file_menu;
        private MenuItem new_file_menu;
        private MenuItem rename_file_menu;
        private MenuItem delete_file_menu;
        private MenuItem menuItem3;
        private MenuItem menuItem4;
        /// <summary>
        /// Holds two images; the tree code uses index 0 for folders and 1 for files.
        /// </summary>
        private ImageList file_folder_img_list;
        private System.Windows.Forms.Panel file_export_panel;
        private System.Windows.Forms.TreeView picker_tree_view;
        private System.Windows.Forms.Label label1;
		/// <summary>
		/// Assigned in the Closing handler once the selected node's Tag names an existing file. The
		/// assignment comes before the Yes/No prompt, so it keeps the last checked path even when
		/// the user answers No.
		/// </summary>
		public string picked_file_path;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the tree's context menu, image list and AfterSelect handler, and the form's Load
        /// and Closing handlers; of the menu items only New gets a Click handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(file_picker_form));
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
            this.label1 = new System.Windows.Forms.Label();
            this.picker_tree_view = new System.Windows.Forms.TreeView();
            this.file_export_panel.SuspendLayout();
            this.SuspendLayout();
            // export_file_menu
            this.export_file_menu.MenuItems.Add(this.new_file_menu);
            this.export_file_menu.MenuItems.Add(this.rename_file_menu);
            this.export_file_menu.MenuItems.Add(this.delete_file_menu);
            this.export_file_menu.MenuItems.Add(this.menuItem3);
            this.export_file_menu.MenuItems.Add(this.menuItem4);
            // new_file_menu
            this.new_file_menu.Text = "New";
            this.new_file_menu.Click += new System.EventHandler(this.new_file_menu_Click);
            // rename_file_menu
            this.rename_file_menu.Text = "Edit";
            // delete_file_menu
            this.delete_file_menu.Text = "Delete";
            // menuItem3
            this.menuItem3.Text = "-";
            // menuItem4
            this.menuItem4.Text = "Cancel";
            // file_folder_img_list
            this.file_folder_img_list.ImageSize = new System.Drawing.Size(18, 16);
            this.file_folder_img_list.Images.Clear();
            this.file_folder_img_list.Images.Add(((System.Drawing.Image)(resources.GetObject("resource"))));
            this.file_folder_img_list.Images.Add(((System.Drawing.Image)(resources.GetObject("resource1"))));
            // file_export_panel
            this.file_export_panel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.file_export_panel.Controls.Add(this.label1);
            this.file_export_panel.Controls.Add(this.picker_tree_view);
            this.file_export_panel.Location = new System.Drawing.Point(1, 3);
            this.file_export_panel.Name = "file_export_panel";
            this.file_export_panel.Size = new System.Drawing.Size(241, 267);
            // label1
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(125)))), ((int)(((byte)(0)))));
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(163, 13);
            this.label1.Text = "Available files - Choose file";
            // picker_tree_view
            this.picker_tree_view.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right))));
            this.picker_tree_view.ContextMenu = this.export_file_menu;
            this.picker_tree_view.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.picker_tree_view.ImageIndex = 0;
            this.picker_tree_view.ImageList = this.file_folder_img_list;
            this.picker_tree_view.Indent = 21;
            this.picker_tree_view.Location = new System.Drawing.Point(3, 13);
            this.picker_tree_view.Name = "picker_tree_view";
            this.picker_tree_view.SelectedImageIndex = 0;
            this.picker_tree_view.ShowLines = false;
            this.picker_tree_view.ShowRootLines = false;
            this.picker_tree_view.Size = new System.Drawing.Size(235, 251);
            this.picker_tree_view.TabIndex = 7;
            // file_picker_form
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(242, 270);
            this.Controls.Add(this.file_export_panel);
            this.KeyPreview = true;
            this.Menu = this.mainMenu1;
            this.Name = "file_picker_form";
            this.Text = ".file import.";
            this.Load += new System.EventHandler(this.file_picker_form_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.file_picker_form_Closing);
            this.picker_tree_view.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.picker_tree_view_AfterSelect);
            this.file_export_panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion


		public file_picker_form()
		{
			InitializeComponent();
		}

		private void file_picker_form_Load(object sender, System.EventArgs e)
		{
            Launch_Populate_picker_Tree();
		}
		private void radioButton1_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		private void radioButton3_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		private void textBox1_GotFocus(object sender, System.EventArgs e)
		{
            keyboard.Enabled = true;
		}

		private void textBox1_LostFocus(object sender, System.EventArgs e)
		{
			keyboard.Enabled = false;
		}
		public delegate void Initialize_File_Directory_Structure_Delegate();
		/// <summary>
		/// Returns at once; the tree is filled later, when the UI thread processes the Invoke that
		/// the worker thread posts.
		/// </summary>
		public void Launch_Populate_picker_Tree()
		{
            System.Threading.Thread populate_tree_thread = new System.Threading.Thread(new System.Threading.ThreadStart(Initialize_File_Directory_Structure));

            populate_tree_thread.Start();
		}
		public void Initialize_File_Directory_Structure()
		{
			// On the worker thread InvokeRequired is true, so the same method is rerun on the UI
			// thread and the worker waits for it; the return stops the listing from also running
			// on the worker.
			if (this.InvokeRequired)
			{
				this.Invoke(new Initialize_File_Directory_Structure_Delegate(Initialize_File_Directory_Structure));
				return;
			}

            // Shows the wait cursor while the directory is listed; the default cursor is restored
            // after EndUpdate.
            Cursor.Current = Cursors.WaitCursor;
            
			picker_tree_view.BeginUpdate();
			try
			{   
                string sDir = null;
                
                // An empty tree means this is the first load, so the device root is listed at top
                // level; every later call lists the selected node instead.
                if (picker_tree_view.Nodes.Count == 0)
                {
                    sDir = @"\";
                    picker_tree_view.Nodes.Clear();
                    string [] directories = Directory.GetDirectories(sDir);
                    TreeNode childnode;
                    for (int i = 0; i < directories.Length; i++)
                    {
                        childnode = new TreeNode();
                        // The root is "\" (length 1), so "\Windows" becomes the label "Windows".
                        childnode.Text = directories[i].Substring(sDir.Length);
                        childnode.Tag = directories[i];
                        childnode.ImageIndex = 0; // folder image
                        childnode.SelectedImageIndex = 0;
                        this.picker_tree_view.Nodes.Add(childnode);
                    }
                    string[] files = Directory.GetFiles(sDir);
                    for (int i = 0; i < files.Length; i++)
                    {
                        childnode = new TreeNode();
                        childnode.Text = files[i].Substring(sDir.Length);
                        childnode.Tag = files[i];
                        childnode.ImageIndex = 1; // file image
                        childnode.SelectedImageIndex = 1;
                        this.picker_tree_view.Nodes.Add(childnode);
                    }
                }
                else
                {
                    sDir = (string)picker_tree_view.SelectedNode.Tag;
                    // Clearing first means that selecting a folder again rebuilds its children
                    // instead of adding duplicates.
                    picker_tree_view.SelectedNode.Nodes.Clear();

                    string[] directories = Directory.GetDirectories(sDir);
                    TreeNode childnode;
                    for (int i = 0; i < directories.Length; i++)
                    {
                        childnode = new TreeNode();
                        // The +1 skips the separator after the parent path: with sDir "\Windows"
                        // (length 8), "\Windows\Fonts" gives Substring(9) = "Fonts".
                        childnode.Text = directories[i].Substring(sDir.Length + 1);
                        childnode.Tag = directories[i];
                        childnode.ImageIndex = 0; // folder image
                        childnode.SelectedImageIndex = 0;
                        this.picker_tree_view.SelectedNode.Nodes.Add(childnode);
                    }
                    string[] files = Directory.GetFiles(sDir);
                    for (int i = 0; i < files.Length; i++)
                    {
                        childnode = new TreeNode();
                        childnode.Text = files[i].Substring(sDir.Length + 1);
                        childnode.Tag = files[i];
                        childnode.ImageIndex = 1; // file image
                        childnode.SelectedImageIndex = 1;
                        this.picker_tree_view.SelectedNode.Nodes.Add(childnode);
                    }
                    picker_tree_view.SelectedNode.Expand();
                }

                
				
			}
			catch(Exception e)
			{						
				// Any exception from listing, such as an unreadable directory, is shown to the
				// user and not rethrown, so EndUpdate and the cursor reset below still run.
				MessageBox.Show(e.Message);
			}
			picker_tree_view.EndUpdate();
            Cursor.Current = Cursors.Default;
		}

		private void picker_tree_view_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			// Unknown marks a selection not made by the user, which is ignored so that only taps
			// or key presses load a folder.
			if(e.Action == TreeViewAction.Unknown) return; 
            // FileInfo.Exists is false for a directory, so selecting a file stops here and only
            // folders (or paths that no longer exist) trigger a reload of their contents.
            FileInfo checker = new FileInfo((string)picker_tree_view.SelectedNode.Tag);
            if(checker.Exists)
            {
                return;
            }
            Launch_Populate_picker_Tree();
		}

		private void picker_tree_view_LostFocus(object sender, System.EventArgs e)
		{
			picker_tree_view.SelectedNode = null;
		}

		/// <summary>
		/// Decides whether the form may close: the selection must be a node whose Tag is an
		/// existing file, and the user must confirm it; any other outcome sets e.Cancel so the
		/// picker stays open.
		/// </summary>
		private void file_picker_form_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
            try
            {
                // With nothing selected there is no Tag to check, so closing is refused before the
                // FileInfo is built.
                if (picker_tree_view.SelectedNode == null)
                {
                    MessageBox.Show("Please select a file", "Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                    return;
                }
                FileInfo checker = new FileInfo((string)picker_tree_view.SelectedNode.Tag);
                // A selected folder fails this check, because Exists is true only for files.
                if(!checker.Exists)
                {
                    MessageBox.Show("Please select a file", "Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                    return;
                }
                picked_file_path = (string)picker_tree_view.SelectedNode.Tag;
               // Answering Yes leaves e.Cancel false, so the form closes and the caller can read
               // picked_file_path.
               if (DialogResult.No == MessageBox.Show("Select " + picked_file_path + " file for processing?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1))
                {
                    e.Cancel = true;
                    return;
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
			
		}

		private void file_picker_form_Closed(object sender, System.EventArgs e)
		{
			
		}

		private void file_picker_panel_GotFocus(object sender, System.EventArgs e)
		{

		}

		private void label1_ParentChanged(object sender, System.EventArgs e)
		{

		}



    }
}
