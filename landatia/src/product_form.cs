/*
 * Shows one sell listing read-only. The constructor fetches the listing by id from the shared
 * app_state sell listings and turns its fields into a bold title, a block of labelled lines and
 * the note. Done closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace landatia
{
    /// <summary>
    /// Shows one sell listing: title, code, SKU, price, quantity, condition, category, rank, state
    /// and the item note.
    /// </summary>
    public class product_form : System.Windows.Forms.Form
    {
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem done_menu;
        private System.Windows.Forms.Label title_label;
        private System.Windows.Forms.Label details_label;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox note_field;

        public product_form(long listing_id)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            listing l = Program.app_state.sell_listings.Get_Listing_By_ID(listing_id);

            // Condition ids are the values of selling_item_condition, e.g. 2 is USED VERY GOOD.
            string condition = l.condition_id;
            try
            {
                // A condition_id that is not a number throws, and the catch leaves the raw id on
                // screen; a number with no enum member prints as the bare number, since enum
                // ToString falls back to the numeric value.
                condition = ((selling_item_condition)Convert.ToInt32(l.condition_id)).ToString().Replace("_", " ");
            }
            catch
            {
            }

            // An empty title falls back to the listing code, which covers codes added for sale
            // without a lookup.
            title_label.Text = l.title.Length != 0 ? l.title : l.code;
            // Any state other than ADDED is reported as Uploaded, and the price always shows two
            // decimals, e.g. 12.5 as 12.50.
            details_label.Text =
                "Code: " + l.code + "\r\n" +
                "SKU: " + l.sku + "\r\n" +
                "Price: " + l.price.ToString("0.00") + "\r\n" +
                "Quantity: " + l.quantity.ToString() + "\r\n" +
                "Condition: " + condition + "\r\n" +
                "Category: " + l.category + "\r\n" +
                "Rank: " + melnenix.convert_rank(l.rank) + "\r\n" +
                "State: " + (l.state == selling_item_state.ADDED ? "Added" : "Uploaded");
            note_field.Text = l.note;
        }

        private void done_menu_Click(object sender, System.EventArgs e)
        {
            this.Close();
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
            this.title_label = new System.Windows.Forms.Label();
            this.details_label = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.note_field = new System.Windows.Forms.TextBox();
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
            // title_label
            // 
            this.title_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.title_label.Location = new System.Drawing.Point(4, 4);
            this.title_label.Name = "title_label";
            this.title_label.Size = new System.Drawing.Size(232, 42);
            // 
            // details_label
            // 
            this.details_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.details_label.Location = new System.Drawing.Point(4, 48);
            this.details_label.Name = "details_label";
            this.details_label.Size = new System.Drawing.Size(232, 120);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(125)), ((System.Byte)(0)));
            this.label1.Location = new System.Drawing.Point(4, 170);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.Text = "Note";
            // 
            // note_field
            // 
            this.note_field.Location = new System.Drawing.Point(4, 188);
            this.note_field.Multiline = true;
            this.note_field.Name = "note_field";
            this.note_field.ReadOnly = true;
            this.note_field.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.note_field.Size = new System.Drawing.Size(232, 76);
            this.note_field.TabIndex = 1;
            // 
            // product_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.note_field);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.details_label);
            this.Controls.Add(this.title_label);
            this.Menu = this.mainMenu1;
            this.Name = "product_form";
            this.Text = "Product";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
