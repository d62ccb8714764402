/*
 * Edits one sell listing found by id in Program.app_state. The constructor loads the listing's
 * title, SKU, price and quantity into the controls. Save copies the control values back onto that
 * listing object, saves the application state and asks the main form to redraw the sell tree.
 * Cancel only closes, so the listing is changed only on Save, and the change is saved at once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace landatia
{
    /// <summary>
    /// Changes the price and quantity of one sell listing. Save writes them to the listing, saves
    /// the state and redraws the sell tree; Cancel leaves the listing as it was.
    /// </summary>
    public class price_quantity_form : System.Windows.Forms.Form
    {
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem save_menu;
        private System.Windows.Forms.MenuItem cancel_menu;
        private System.Windows.Forms.Label title_label;
        private System.Windows.Forms.Label sku_label;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown price_control;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown quantity_control;

        /// <summary>
        /// Looked up once in the constructor; Save writes straight onto this object.
        /// </summary>
        private listing current_listing;

        public price_quantity_form(long listing_id)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            current_listing = Program.app_state.sell_listings.Get_Listing_By_ID(listing_id);
            // Falls back to the listing code when the title is empty, so an untitled listing still
            // shows something to identify it.
            title_label.Text = current_listing.title.Length != 0 ? current_listing.title : current_listing.code;
            sku_label.Text = "SKU: " + current_listing.sku;
            // NumericUpDown throws ArgumentOutOfRangeException when Value is outside
            // Minimum..Maximum. Price allows 0 to 99999 and quantity 0 to 9999, so a listing with
            // quantity 10000 would fail here.
            price_control.Value = current_listing.price;
            quantity_control.Value = current_listing.quantity;
        }

        private void save_menu_Click(object sender, System.EventArgs e)
        {
            current_listing.price = price_control.Value;
            // Quantity is stored as a long, so the control's decimal is cast; the control has no
            // decimal places, so it holds whole numbers.
            current_listing.quantity = (long)quantity_control.Value;
            // Saves the edit immediately; Cancel never reaches this, so it leaves the saved state
            // untouched.
            Program.app_state.Save_State();

            // Only the added group can be redrawn alone; an uploaded listing redraws both.
            if (current_listing.state == selling_item_state.ADDED)
                Program.main_form_ptr.Load_Sell_Tab_Listings_And_Display_In_Sell_Tree_Control(false, current_listing.id);
            else
                Program.main_form_ptr.Load_Sell_Tab_Listings_And_Display_In_Sell_Tree_Control(true, -1);
            this.Close();
        }

        private void cancel_menu_Click(object sender, System.EventArgs e)
        {
            // Closes without touching current_listing, so the values in the controls are
            // discarded.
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
            this.save_menu = new System.Windows.Forms.MenuItem();
            this.cancel_menu = new System.Windows.Forms.MenuItem();
            this.title_label = new System.Windows.Forms.Label();
            this.sku_label = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.price_control = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.quantity_control = new System.Windows.Forms.NumericUpDown();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.save_menu);
            this.mainMenu1.MenuItems.Add(this.cancel_menu);
            // 
            // save_menu
            // 
            this.save_menu.Text = "Save";
            this.save_menu.Click += new System.EventHandler(this.save_menu_Click);
            // 
            // cancel_menu
            // 
            this.cancel_menu.Text = "Cancel";
            this.cancel_menu.Click += new System.EventHandler(this.cancel_menu_Click);
            // 
            // title_label
            // 
            this.title_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.title_label.Location = new System.Drawing.Point(4, 4);
            this.title_label.Name = "title_label";
            this.title_label.Size = new System.Drawing.Size(232, 42);
            // 
            // sku_label
            // 
            this.sku_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.sku_label.Location = new System.Drawing.Point(4, 48);
            this.sku_label.Name = "sku_label";
            this.sku_label.Size = new System.Drawing.Size(232, 16);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(125)), ((System.Byte)(0)));
            this.label1.Location = new System.Drawing.Point(4, 74);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.Text = "Price";
            // 
            // price_control
            // 
            this.price_control.DecimalPlaces = 2;
            this.price_control.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.price_control.Location = new System.Drawing.Point(4, 92);
            this.price_control.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.price_control.Name = "price_control";
            this.price_control.Size = new System.Drawing.Size(100, 22);
            this.price_control.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(125)), ((System.Byte)(0)));
            this.label2.Location = new System.Drawing.Point(4, 122);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.Text = "Quantity";
            // 
            // quantity_control
            // 
            this.quantity_control.Location = new System.Drawing.Point(4, 140);
            this.quantity_control.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.quantity_control.Name = "quantity_control";
            this.quantity_control.Size = new System.Drawing.Size(100, 22);
            this.quantity_control.TabIndex = 2;
            // 
            // price_quantity_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.quantity_control);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.price_control);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.sku_label);
            this.Controls.Add(this.title_label);
            this.Menu = this.mainMenu1;
            this.Name = "price_quantity_form";
            this.Text = "Price / Quantity";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
