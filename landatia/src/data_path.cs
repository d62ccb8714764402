using System.Threading ;
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO ;
using Microsoft.WindowsCE.Forms ;

namespace landatia
{
    /// <summary>
    /// Summary description for data_path.
    /// </summary>
    public class data_path : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TreeView main_path_tree;
        private Microsoft.WindowsCE.Forms.InputPanel location_keyboard;
        private System.Windows.Forms.TextBox location_field;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.TreeNode n;
        private System.Windows.Forms.Label label1;
        // delegations...
        public delegate void Change_Text_Delegate();
        public delegate void Add_Node_Delegate(TreeNode parent_node,
            TreeNode child_node);
        public delegate void Show_Current_Location_Delegate(
            string location);
        public delegate void Initialize_Directory_Structure_Delegate();
        public delegate void Build_Directory_Structure_Delegate(TreeNode parent_node);
        public Control c;

        /// <summary>
        /// The tree is filled from a worker thread started in the constructor. The worker only
        /// marshals Initialize_Directory_Structure back to this form's thread, so the file-system
        /// calls and node inserts happen on the UI thread.
        /// </summary>
        public data_path()
        {
            //
            // Required for Windows Form Designer support
            //

            InitializeComponent();
            CreateHandle(); // the worker's Invoke needs this form's window handle
            Launch_Directory_Thread();
        } // public data_path()
        //When this method is called from another thread, this method is marshaled
        // over to the thread that created the Form, and executed there. (Thus,
        // this method is never executed directly by the secondary thread.)
        public void Show_Current_Location(string location)
        {
            if (InvokeRequired)
            { // we're in the secondary thread, and we want to call
                // someThread.doSomething() where someThread is the thread that
                // created the Form.
                Show_Current_Location_Delegate d =
                    new Show_Current_Location_Delegate(Show_Current_Location);
                object[] list_param_array = { location };
                // Invoke blocks the calling thread until the UI thread has run the method, so the
                // field is already updated when this returns.
                Invoke(d, list_param_array);
            }
            else
            {
                location_field.Text = location;
                // on main thread already, so proceed as usual
            } // else
        } // Show_Current_Location (string location)

        //When this method is called from another thread, this method is marshaled
        // over to the thread that created the Form, and executed there. (Thus,
        // this method is never executed directly by the secondary thread.)
        public void Add_Node(TreeNode parent_node, TreeNode child_node)
        {
            if (InvokeRequired)
            { // we're in the secondary thread, and we want to call
                // someThread.doSomething() where someThread is the thread that
                // created the Form.
                Add_Node_Delegate d =
                    new Add_Node_Delegate(Add_Node);
                object[] list_param_array = { parent_node, child_node };
                Invoke(d, list_param_array);
            }
            else
            {
                parent_node.Nodes.Add(child_node);
                // on main thread already, so proceed as usual
            } // else
        } // add_node (TreeNode parent_node, TreeNode child_node)

        // run in main thread to get rid of initial flash...
        public void Launch_Directory_Thread()
        {
            Thread t = new Thread
                (new ThreadStart(Initialize_Directory_Structure));
            t.Start();
        } // Launch_Directory_Thread()
        /// <summary>
        /// Loads the immediate subfolders of a node on demand. Each node's Tag holds its full path
        /// and must stay a string, because it is cast back and passed to Directory.GetDirectories.
        /// </summary>
        public void Build_Directory_Structure(TreeNode parent_node)
        {
            //When this method is called from another thread, this method is marshaled
            // over to the thread that created the Form, and executed there. (Thus,
            // this method is never executed directly by the secondary thread.)
            if (InvokeRequired)
            { // we're in the secondary thread, and we want to call
                // someThread.doSomething() where someThread is the thread that
                // created the Form.
                Build_Directory_Structure_Delegate d =
                    new Build_Directory_Structure_Delegate(Build_Directory_Structure);
                object[] list_param_array = { parent_node };
                Invoke(d, list_param_array);
            }
            else
            {
                // on main thread already, so proceed as usual
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    string[] arr_dirs = Directory.GetDirectories((string)parent_node.Tag);
                    // Clearing before re-adding stops repeated selection of the same node from
                    // duplicating its children. If GetDirectories throws, the catch runs before
                    // this line, so existing children stay.
                    parent_node.Nodes.Clear();
                    for (int i = 0; i < arr_dirs.Length; i++)
                    {
                        TreeNode node = new TreeNode();
                        // only want the name of the sub directory...
                        node.Text = arr_dirs[i].Substring(((string)parent_node.Tag).Length + 1);
                        node.Tag = arr_dirs[i];
                        // Already on the UI thread here, so Add_Node takes its direct branch.
                        Add_Node(parent_node, node);
                    } // for
                }
                catch { }
            } // else
            Cursor.Current = Cursors.Default;
        } // Build_Directory_Structure (TreeNode parent_node)
        /// <summary>
        /// Fills the top level with the folders under the file-system root; on Windows CE, storage
        /// cards also appear there as folders. Top-level nodes keep the full path as Text, unlike
        /// the children built later.
        /// </summary>
        public void Initialize_Directory_Structure()
        {
            //When this method is called from another thread, this method is marshaled
            // over to the thread that created the Form, and executed there. (Thus,
            // this method is never executed directly by the secondary thread.)
            if (InvokeRequired)	// we're in the secondary thread, and we want to call
            {	// someThread.doSomething() where someThread is the thread that
                // created the Form.
                Invoke(new Initialize_Directory_Structure_Delegate
                    (Initialize_Directory_Structure));
            }
            else
            {	// on main thread already, so proceed as usual
                Cursor.Current = Cursors.WaitCursor;
                // The saved location is shown before the tree is filled, so the field is set even
                // if listing the root fails.
                Show_Current_Location(Program.app_state.db_location);

                try
                {
                    // all the logical storage locations (the root is "\\" on the device, "/" here)
                    string[] arr_dirs = Directory.GetDirectories(Path.DirectorySeparatorChar.ToString());
                    for (int i = 0; i < arr_dirs.Length; i++)
                    {
                        TreeNode node = new TreeNode();
                        node.Text = arr_dirs[i];
                        node.Tag = arr_dirs[i];
                        main_path_tree.Nodes.Add(node);
                    } // for
                }
                catch { }
            } // else
            Cursor.Current = Cursors.Default;
        } // Initialize_Directory_Structure ()

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.main_path_tree = new System.Windows.Forms.TreeView();
            this.location_field = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.location_keyboard = new Microsoft.WindowsCE.Forms.InputPanel();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // main_path_tree
            // 
            this.main_path_tree.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.main_path_tree.Location = new System.Drawing.Point(1, 54);
            this.main_path_tree.Name = "main_path_tree";
            this.main_path_tree.Size = new System.Drawing.Size(237, 213);
            this.main_path_tree.TabIndex = 0;
            this.main_path_tree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.main_path_tree_AfterSelect);
            // 
            // location_field
            // 
            this.location_field.BackColor = System.Drawing.Color.White;
            this.location_field.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.location_field.ForeColor = System.Drawing.Color.Black;
            this.location_field.Location = new System.Drawing.Point(1, 16);
            this.location_field.Name = "location_field";
            this.location_field.Size = new System.Drawing.Size(237, 19);
            this.location_field.TabIndex = 1;
            this.location_field.Text = "\\My Documents\\netodb";
            this.location_field.LostFocus += new System.EventHandler(this.location_field_LostFocus);
            this.location_field.GotFocus += new System.EventHandler(this.location_field_GotFocus);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(125)), ((System.Byte)(0)));
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(216, 16);
            this.label2.Text = "Current location of databases";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(125)), ((System.Byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(216, 16);
            this.label1.Text = "Available locations";
            // 
            // data_path
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 270);
            this.Controls.Add(this.main_path_tree);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.location_field);
            this.Controls.Add(this.label2);
            this.Menu = this.mainMenu1;
            this.Name = "data_path";
            this.Text = ".data location.";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.data_path_Closing);
            this.ResumeLayout(false);

        }
        #endregion

        private void location_field_GotFocus(object sender, System.EventArgs e)
        {
            location_keyboard.Enabled = true;
        }

        private void main_path_tree_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            // A node is accepted only if a probe file can be written there. On success the field
            // takes the path and its subfolders are loaded; otherwise the field keeps its previous
            // value. Only a user's pick counts: a tree may select its first node by itself
            // when it gets focus.
            if (e.Action == TreeViewAction.Unknown)
            {
                return;
            }
            if (Test_DB_Location((string)main_path_tree.SelectedNode.Tag) == true)
            {
                Show_Current_Location((string)main_path_tree.SelectedNode.Tag);
                // now update the subdirectory structure
                Build_Directory_Structure(main_path_tree.SelectedNode);
            } // if
            else
            {
                MessageBox.Show("Directory Unavailable:+\n"
                    + (string)main_path_tree.SelectedNode.Tag
                    + "\nPlease Choose Alternative Path", "Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            } // else
        }

        private void location_field_LostFocus(object sender, System.EventArgs e)
        {
            location_keyboard.Enabled = false;
        }

        /// <summary>
        /// On close, a changed path is applied only after the user confirms. Exceptions are
        /// swallowed and e.Cancel is never set, so the form always closes.
        /// </summary>
        private void data_path_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // check it...
                if (Program.app_state.db_location != location_field.Text)
                {
                    if (DialogResult.Yes ==
                        MessageBox.Show("Change Path To:\n"
                         + location_field.Text,
                        "Question", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                    {
                        // update it...
                        Cursor.Current = Cursors.WaitCursor;

                        // now delete the files at the old path first...

                        try
                        {
                            // Yes deletes every *.db file directly in the old folder; subfolders
                            // are not searched and the files are not copied to the new path. A
                            // failure here is swallowed, and the new path is still saved.
                            DirectoryInfo di = new DirectoryInfo(Program.app_state.db_location);
                            FileInfo[] file_info = di.GetFiles("*.db");

                            foreach (FileInfo temp in file_info)
                            {
                                if (temp.Exists == true)
                                    temp.Delete();
                            } // foreach
                        }//try
                        catch { }

                        Program.app_state.db_location = location_field.Text;
                        Program.app_state.Save_State();
                    } // if
                } // if
            }//try
            catch { }
            finally
            {
                Cursor.Current = Cursors.Default;
            } // finally
        } // data_path_Closing(object sender, System.ComponentModel.CancelEventArgs e)

        /// <summary>
        /// Returns true only when a file named "dbt" can be created, written, closed and deleted in
        /// path. Any exception gives false, including a failed delete that leaves the file behind.
        /// An existing file of that name is overwritten and removed.
        /// </summary>
        public bool Test_DB_Location(string path)
        {
            bool ok = false;
            try
            {
                // test the path passed in...
                string temp_s = Path.Combine(path, "dbt");
                FileInfo file_info = new FileInfo(temp_s);
                StreamWriter m_file_stream = file_info.CreateText();
                m_file_stream.WriteLine("File System Test");
                m_file_stream.Close();
                file_info.Delete();
                ok = true;
            }//try
            catch
            {
                ok = false;
            }//catch
            return (ok);
        } // Test_DB_Location (string path)

        private void menuItem1_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show("This form allows you to " +
                "set the location of all the databases that will be used by " +
                "the application.  Most of the time you will not need to change " +
                "this setting unless you don't have enough memory on the deivce " +
                "the application is running on.",
                "Message", MessageBoxButtons.OK,
                MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        } // private void menuItem1_Click(object sender, System.EventArgs e)
    } // public class data_path // : System.Windows.Forms.Form
}
