/*
 * Lets the user edit the sell template held in Program.app_state. The constructor builds the
 * controls, makes a default template when there are no locations yet, and copies each stored value
 * into a control. The options tree works on clones, so edits reach the shared state only when the
 * form closes. Checking an option rebuilds the description text. Closing, whether reached through
 * Done or any other close, writes every control back and saves app_state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace landatia
{
    /// <summary>
    /// Edits the sell template that new listings take: condition, location (used in SKUs),
    /// shipping flags, description phrases, markdowns off the lowest price and the price used when
    /// there is no offer. Closing the form stores the values in app_state and saves it.
    /// </summary>
    public class template_form : System.Windows.Forms.Form
    {
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem done_menu;
        private System.Windows.Forms.TabControl template_tab_ctrl;
        private System.Windows.Forms.TabPage item_tab;
        private System.Windows.Forms.TabPage note_tab;
        private System.Windows.Forms.TabPage price_tab;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox condition_combo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox location_combo;
        private System.Windows.Forms.CheckBox priority_check;
        private System.Windows.Forms.CheckBox international_check;
        private System.Windows.Forms.TreeView options_tree;
        private System.Windows.Forms.TextBox description_field;
        private System.Windows.Forms.CheckBox lowest_5_check;
        private System.Windows.Forms.CheckBox percent_check;
        private System.Windows.Forms.NumericUpDown percent_updown;
        private System.Windows.Forms.CheckBox dollars_check;
        private System.Windows.Forms.NumericUpDown dollars_updown;
        private System.Windows.Forms.CheckBox cents_check;
        /// <summary>
        /// Ranges from -99 to 99 whole cents; the Sell tab adds value/100 to the price, so -1 lists
        /// one cent lower.
        /// </summary>
        private System.Windows.Forms.NumericUpDown cents_updown;
        private System.Windows.Forms.CheckBox unavailable_check;
        private System.Windows.Forms.NumericUpDown unavailable_updown;

        /// <summary>
        /// Amazon condition ids in the order of condition_combo's items.
        /// </summary>
        private static string[] condition_ids = new string[] { "11", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10" };

        public template_form()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Load_Template_Values reads template_locations.Nodes, so a null template_locations
            // would throw there; Create_Default_Sell_Template is called before it for that case.
            if (Program.app_state.template_locations == null)
            {
                Program.app_state.Create_Default_Sell_Template();
            }
            Load_Template_Values();
        }

        /// <summary>
        /// Fills the controls from app_state. The option nodes are copies, so the template's own
        /// nodes stay in app_state until Closing writes the check marks back.
        /// </summary>
        private void Load_Template_Values()
        {
            // IndexOf gives -1 for an id not in condition_ids, and Math.Max turns that into item
            // 0, New. For example, a stored "3" sits at index 3, which is "Used - Good".
            condition_combo.SelectedIndex = Math.Max(0, Array.IndexOf(condition_ids, Program.app_state.template_condition_id));

            location_combo.Items.Clear();
            // Location names are added in node order, so combo index i stands for
            // template_locations node i, which Closing relies on.
            foreach (TreeNode tn in Program.app_state.template_locations.Nodes)
            {
                location_combo.Items.Add(tn.Text);
            }
            // The stored index has to be -1 or within the items just added; any other value makes
            // the SelectedIndex setter throw.
            location_combo.SelectedIndex = Program.app_state.template_selected_location_id;

            priority_check.Checked = Program.app_state.template_priority_flag;
            international_check.Checked = Program.app_state.template_us_international_flag;

            options_tree.BeginUpdate();
            options_tree.Nodes.Clear();
            foreach (TreeNode tn in Program.app_state.template_options.Nodes)
            {
                // Clones keep Text, Tag and check marks, and check changes stay on the copies
                // until Closing copies them back by position.
                options_tree.Nodes.Add((TreeNode)tn.Clone());
            }
            options_tree.EndUpdate();
            description_field.Text = Program.app_state.template_full_description;

            lowest_5_check.Checked = Program.app_state.template_base_price_off_lowest_5_flag;
            percent_check.Checked = Program.app_state.template_percent_markdown_flag;
            // Setting Value throws when the stored amount lies outside the control's range:
            // percent 0 to 100, dollars 0 to 1000, cents -99 to 99, no-offer price 0 to 99999.
            percent_updown.Value = Program.app_state.template_total_markdown_percent;
            dollars_check.Checked = Program.app_state.template_dollars_markdown_flag;
            dollars_updown.Value = Program.app_state.template_total_markdown_dollars;
            cents_check.Checked = Program.app_state.template_cent_markdown_flag;
            cents_updown.Value = Program.app_state.template_total_markdown_cents;
            unavailable_check.Checked = Program.app_state.template_auto_set_unavailable_price_flag;
            unavailable_updown.Value = Program.app_state.template_long_unavailable_price;
        }

        /// <summary>
        /// Checking or unchecking a phrase rebuilds the description from the phrases (kept in the
        /// option nodes' Tag) of every checked option.
        /// </summary>
        private void options_tree_AfterCheck(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            // Checks set from code arrive as TreeViewAction.Unknown and are ignored, so only a
            // user click rebuilds and overwrites the description.
            if (e.Action == TreeViewAction.Unknown)
                return;

            string description = "";
            foreach (TreeNode folder in options_tree.Nodes)
            {
                foreach (TreeNode option in folder.Nodes)
                {
                    // Only second-level nodes count; a folder's own check mark is not read. Each
                    // checked option's Tag phrase is appended with a trailing space, e.g. "Clean"
                    // and "No marks" give "Clean No marks ".
                    if (option.Checked)
                        description += (string)option.Tag + " ";
                }
            }
            description_field.Text = description;
        }

        private void done_menu_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void template_form_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Load_Template_Values always selects an item, so SelectedIndex is a valid index into
            // condition_ids here.
            Program.app_state.template_condition_id = condition_ids[condition_combo.SelectedIndex];

            Program.app_state.template_selected_location_id = location_combo.SelectedIndex;
            Program.app_state.template_selected_location = (string)location_combo.SelectedItem;
            for (int i = 0; i < Program.app_state.template_locations.Nodes.Count; i++)
            {
                // Only the chosen location's node ends up checked; with no selection, none is.
                Program.app_state.template_locations.Nodes[i].Checked = (i == location_combo.SelectedIndex);
            }

            Program.app_state.template_priority_flag = priority_check.Checked;
            Program.app_state.template_us_international_flag = international_check.Checked;

            for (int i = 0; i < options_tree.Nodes.Count; i++)
            {
                for (int j = 0; j < options_tree.Nodes[i].Nodes.Count; j++)
                {
                    // Marks are copied back by position, which holds because options_tree was
                    // filled with clones of template_options in the same order.
                    Program.app_state.template_options.Nodes[i].Nodes[j].Checked = options_tree.Nodes[i].Nodes[j].Checked;
                }
            }
            Program.app_state.template_full_description = description_field.Text;

            Program.app_state.template_base_price_off_lowest_5_flag = lowest_5_check.Checked;
            Program.app_state.template_percent_markdown_flag = percent_check.Checked;
            Program.app_state.template_total_markdown_percent = percent_updown.Value;
            Program.app_state.template_dollars_markdown_flag = dollars_check.Checked;
            Program.app_state.template_total_markdown_dollars = dollars_updown.Value;
            Program.app_state.template_cent_markdown_flag = cents_check.Checked;
            Program.app_state.template_total_markdown_cents = cents_updown.Value;
            Program.app_state.template_auto_set_unavailable_price_flag = unavailable_check.Checked;
            Program.app_state.template_long_unavailable_price = unavailable_updown.Value;

            // Saving here makes later Sell tab scans price and describe new listings with these
            // values.
            Program.app_state.Save_State();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.done_menu = new System.Windows.Forms.MenuItem();
            this.template_tab_ctrl = new System.Windows.Forms.TabControl();
            this.item_tab = new System.Windows.Forms.TabPage();
            this.note_tab = new System.Windows.Forms.TabPage();
            this.price_tab = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.condition_combo = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.location_combo = new System.Windows.Forms.ComboBox();
            this.priority_check = new System.Windows.Forms.CheckBox();
            this.international_check = new System.Windows.Forms.CheckBox();
            this.options_tree = new System.Windows.Forms.TreeView();
            this.description_field = new System.Windows.Forms.TextBox();
            this.lowest_5_check = new System.Windows.Forms.CheckBox();
            this.percent_check = new System.Windows.Forms.CheckBox();
            this.percent_updown = new System.Windows.Forms.NumericUpDown();
            this.dollars_check = new System.Windows.Forms.CheckBox();
            this.dollars_updown = new System.Windows.Forms.NumericUpDown();
            this.cents_check = new System.Windows.Forms.CheckBox();
            this.cents_updown = new System.Windows.Forms.NumericUpDown();
            this.unavailable_check = new System.Windows.Forms.CheckBox();
            this.unavailable_updown = new System.Windows.Forms.NumericUpDown();
            this.template_tab_ctrl.SuspendLayout();
            this.item_tab.SuspendLayout();
            this.note_tab.SuspendLayout();
            this.price_tab.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.done_menu);
            // 
            // done_menu
            // 
            this.done_menu.Text = "Done";
            this.done_menu.Click += new System.EventHandler(this.done_menu_Click);
            // 
            // template_tab_ctrl
            // 
            this.template_tab_ctrl.Controls.Add(this.item_tab);
            this.template_tab_ctrl.Controls.Add(this.note_tab);
            this.template_tab_ctrl.Controls.Add(this.price_tab);
            this.template_tab_ctrl.Location = new System.Drawing.Point(0, 0);
            this.template_tab_ctrl.Name = "template_tab_ctrl";
            this.template_tab_ctrl.SelectedIndex = 0;
            this.template_tab_ctrl.Size = new System.Drawing.Size(240, 268);
            this.template_tab_ctrl.TabIndex = 0;
            // 
            // item_tab
            // 
            this.item_tab.Controls.Add(this.label1);
            this.item_tab.Controls.Add(this.condition_combo);
            this.item_tab.Controls.Add(this.label2);
            this.item_tab.Controls.Add(this.location_combo);
            this.item_tab.Controls.Add(this.priority_check);
            this.item_tab.Controls.Add(this.international_check);
            this.item_tab.Location = new System.Drawing.Point(0, 0);
            this.item_tab.Name = "item_tab";
            this.item_tab.Size = new System.Drawing.Size(232, 242);
            this.item_tab.Text = "Item";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(125)), ((System.Byte)(0)));
            this.label1.Location = new System.Drawing.Point(4, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(200, 16);
            this.label1.Text = "Condition";
            // 
            // condition_combo
            // 
            this.condition_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.condition_combo.Items.Add("New");
            this.condition_combo.Items.Add("Used - Like New");
            this.condition_combo.Items.Add("Used - Very Good");
            this.condition_combo.Items.Add("Used - Good");
            this.condition_combo.Items.Add("Used - Acceptable");
            this.condition_combo.Items.Add("Collectible - Like New");
            this.condition_combo.Items.Add("Collectible - Very Good");
            this.condition_combo.Items.Add("Collectible - Good");
            this.condition_combo.Items.Add("Collectible - Acceptable");
            this.condition_combo.Items.Add("Used - Refurbished");
            this.condition_combo.Items.Add("Refurbished");
            this.condition_combo.Location = new System.Drawing.Point(4, 22);
            this.condition_combo.Name = "condition_combo";
            this.condition_combo.Size = new System.Drawing.Size(220, 22);
            this.condition_combo.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(125)), ((System.Byte)(0)));
            this.label2.Location = new System.Drawing.Point(4, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(200, 16);
            this.label2.Text = "Location (SKU prefix)";
            // 
            // location_combo
            // 
            this.location_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.location_combo.Location = new System.Drawing.Point(4, 70);
            this.location_combo.Name = "location_combo";
            this.location_combo.Size = new System.Drawing.Size(220, 22);
            this.location_combo.TabIndex = 2;
            // 
            // priority_check
            // 
            this.priority_check.Location = new System.Drawing.Point(4, 102);
            this.priority_check.Name = "priority_check";
            this.priority_check.Size = new System.Drawing.Size(220, 20);
            this.priority_check.TabIndex = 3;
            this.priority_check.Text = "Expedited shipping";
            // 
            // international_check
            // 
            this.international_check.Location = new System.Drawing.Point(4, 126);
            this.international_check.Name = "international_check";
            this.international_check.Size = new System.Drawing.Size(220, 20);
            this.international_check.TabIndex = 4;
            this.international_check.Text = "Ship internationally";
            // 
            // note_tab
            // 
            this.note_tab.Controls.Add(this.options_tree);
            this.note_tab.Controls.Add(this.description_field);
            this.note_tab.Location = new System.Drawing.Point(0, 0);
            this.note_tab.Name = "note_tab";
            this.note_tab.Size = new System.Drawing.Size(232, 242);
            this.note_tab.Text = "Description";
            // 
            // options_tree
            // 
            this.options_tree.CheckBoxes = true;
            this.options_tree.Location = new System.Drawing.Point(0, 0);
            this.options_tree.Name = "options_tree";
            this.options_tree.Size = new System.Drawing.Size(232, 160);
            this.options_tree.TabIndex = 1;
            this.options_tree.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.options_tree_AfterCheck);
            // 
            // description_field
            // 
            this.description_field.Location = new System.Drawing.Point(0, 162);
            this.description_field.Multiline = true;
            this.description_field.Name = "description_field";
            this.description_field.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.description_field.Size = new System.Drawing.Size(232, 78);
            this.description_field.TabIndex = 2;
            // 
            // price_tab
            // 
            this.price_tab.Controls.Add(this.lowest_5_check);
            this.price_tab.Controls.Add(this.percent_check);
            this.price_tab.Controls.Add(this.percent_updown);
            this.price_tab.Controls.Add(this.dollars_check);
            this.price_tab.Controls.Add(this.dollars_updown);
            this.price_tab.Controls.Add(this.cents_check);
            this.price_tab.Controls.Add(this.cents_updown);
            this.price_tab.Controls.Add(this.unavailable_check);
            this.price_tab.Controls.Add(this.unavailable_updown);
            this.price_tab.Location = new System.Drawing.Point(0, 0);
            this.price_tab.Name = "price_tab";
            this.price_tab.Size = new System.Drawing.Size(232, 242);
            this.price_tab.Text = "Price";
            // 
            // lowest_5_check
            // 
            this.lowest_5_check.Location = new System.Drawing.Point(4, 4);
            this.lowest_5_check.Name = "lowest_5_check";
            this.lowest_5_check.Size = new System.Drawing.Size(224, 20);
            this.lowest_5_check.TabIndex = 1;
            this.lowest_5_check.Text = "Base on average of lowest 5";
            // 
            // percent_check
            // 
            this.percent_check.Location = new System.Drawing.Point(4, 34);
            this.percent_check.Name = "percent_check";
            this.percent_check.Size = new System.Drawing.Size(140, 20);
            this.percent_check.TabIndex = 2;
            this.percent_check.Text = "Percent off";
            // 
            // percent_updown
            // 
            this.percent_updown.Location = new System.Drawing.Point(150, 32);
            this.percent_updown.Name = "percent_updown";
            this.percent_updown.Size = new System.Drawing.Size(74, 22);
            this.percent_updown.TabIndex = 3;
            // 
            // dollars_check
            // 
            this.dollars_check.Location = new System.Drawing.Point(4, 64);
            this.dollars_check.Name = "dollars_check";
            this.dollars_check.Size = new System.Drawing.Size(140, 20);
            this.dollars_check.TabIndex = 4;
            this.dollars_check.Text = "Dollars off";
            // 
            // dollars_updown
            // 
            this.dollars_updown.Location = new System.Drawing.Point(150, 62);
            this.dollars_updown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.dollars_updown.Name = "dollars_updown";
            this.dollars_updown.Size = new System.Drawing.Size(74, 22);
            this.dollars_updown.TabIndex = 5;
            // 
            // cents_check
            // 
            this.cents_check.Location = new System.Drawing.Point(4, 94);
            this.cents_check.Name = "cents_check";
            this.cents_check.Size = new System.Drawing.Size(140, 20);
            this.cents_check.TabIndex = 6;
            this.cents_check.Text = "Cents (+/-)";
            // 
            // cents_updown
            // 
            this.cents_updown.Location = new System.Drawing.Point(150, 92);
            this.cents_updown.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.cents_updown.Minimum = new decimal(new int[] { 99, 0, 0, -2147483648 });
            this.cents_updown.Name = "cents_updown";
            this.cents_updown.Size = new System.Drawing.Size(74, 22);
            this.cents_updown.TabIndex = 7;
            // 
            // unavailable_check
            // 
            this.unavailable_check.Location = new System.Drawing.Point(4, 124);
            this.unavailable_check.Name = "unavailable_check";
            this.unavailable_check.Size = new System.Drawing.Size(140, 34);
            this.unavailable_check.TabIndex = 8;
            this.unavailable_check.Text = "Price when no offers";
            // 
            // unavailable_updown
            // 
            this.unavailable_updown.DecimalPlaces = 2;
            this.unavailable_updown.Location = new System.Drawing.Point(150, 128);
            this.unavailable_updown.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.unavailable_updown.Name = "unavailable_updown";
            this.unavailable_updown.Size = new System.Drawing.Size(74, 22);
            this.unavailable_updown.TabIndex = 9;
            // 
            // template_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.template_tab_ctrl);
            this.Menu = this.mainMenu1;
            this.Name = "template_form";
            this.Text = "Sell Template";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.template_form_Closing);
            this.template_tab_ctrl.ResumeLayout(false);
            this.item_tab.ResumeLayout(false);
            this.note_tab.ResumeLayout(false);
            this.price_tab.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
