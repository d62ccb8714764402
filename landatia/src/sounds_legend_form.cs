/*
 * Shows a settings window with seven alert-sound rows (Black Hit-List, Invalid Barcode, Cash
 * Register, Casino Payout, Short Tick, Gong, Breaking Glass), each with a browse picture, a play
 * picture, a name label and a "(?)" link. The "(?)" link opens a message box explaining when that
 * sound is heard. The browse picture runs Let_User_Pick_Sound, writes the result into the matching
 * sound_path_* field of Program.app_state, calls Save_State, and then plays the row's sound
 * through Voice_Queue_Class. The play picture shows an embedded "down" image while the mouse is
 * pressed. On release it restores the "up" image and plays the same sound.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace landatia
{
	public class sounds_legend_form : System.Windows.Forms.Form
	{
		/// <summary>
		/// Dispose releases this container only when it is non-null.
		/// </summary>
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// An empty menu, assigned to the form's Menu property at the end of InitializeComponent.
        /// </summary>
        private System.Windows.Forms.MainMenu mainMenu1;
        /// <summary>
        /// The seven "(?)" links, one per sound row, each placed just right of its label's text;
        /// every Click handler shows a fixed explanation in a message box.
        /// </summary>
        private System.Windows.Forms.LinkLabel gong_link;
        private System.Windows.Forms.LinkLabel cash_link;
        private System.Windows.Forms.LinkLabel casino_link;
        private System.Windows.Forms.LinkLabel tick_link;
        private System.Windows.Forms.LinkLabel glass_breaking;
        private System.Windows.Forms.LinkLabel invalid_barcode_link;
        private System.Windows.Forms.LinkLabel black_hit_list_link;
        /// <summary>
        /// Picture boxes pair up by row index n: browse_pN at x=3 opens the file picker and
        /// sounds_pN at x=22 acts as the play button. Rows sit 21 pixels apart at y = 4 + 21n, so
        /// row 3 (Casino Payout) is at y=67.
        /// </summary>
        private System.Windows.Forms.PictureBox sounds_p0;
        private System.Windows.Forms.PictureBox browse_p0;
        private System.Windows.Forms.PictureBox sounds_p1;
        private System.Windows.Forms.PictureBox browse_p1;
        private System.Windows.Forms.PictureBox sounds_p3;
        private System.Windows.Forms.PictureBox browse_p3;
        private System.Windows.Forms.PictureBox sounds_p2;
        private System.Windows.Forms.PictureBox browse_p2;
        private System.Windows.Forms.PictureBox sounds_p5;
        private System.Windows.Forms.PictureBox browse_p5;
        private System.Windows.Forms.PictureBox sounds_p4;
        private System.Windows.Forms.PictureBox browse_p4;
        /// <summary>
        /// label1 to label7 name the sounds but are not numbered in row order (label4 is Cash
        /// Register in row 2, label3 is Casino Payout in row 3); label8 is the description text
        /// below the rows.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// The seventh row (Breaking Glass, y=130), declared after the labels but wired the same
        /// way as the other rows.
        /// </summary>
        private System.Windows.Forms.PictureBox sounds_p6;
        private System.Windows.Forms.PictureBox browse_p6;
        private System.Windows.Forms.Label label8;
		/// <summary>
		/// Follows the standard form disposal pattern: managed components are released only when
		/// disposing is true, and then the base Form cleans up its controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Creates every control, loads each picture's image from the form's resource file under
		/// the key "&lt;control name&gt;.Image", and wires the events. Play boxes get both
		/// MouseDown and MouseUp, browse boxes only MouseDown. Layout is suspended while properties
		/// are set and resumed once at the end.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sounds_legend_form));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.gong_link = new System.Windows.Forms.LinkLabel();
            this.cash_link = new System.Windows.Forms.LinkLabel();
            this.casino_link = new System.Windows.Forms.LinkLabel();
            this.tick_link = new System.Windows.Forms.LinkLabel();
            this.glass_breaking = new System.Windows.Forms.LinkLabel();
            this.invalid_barcode_link = new System.Windows.Forms.LinkLabel();
            this.black_hit_list_link = new System.Windows.Forms.LinkLabel();
            this.sounds_p0 = new System.Windows.Forms.PictureBox();
            this.browse_p0 = new System.Windows.Forms.PictureBox();
            this.sounds_p1 = new System.Windows.Forms.PictureBox();
            this.browse_p1 = new System.Windows.Forms.PictureBox();
            this.sounds_p3 = new System.Windows.Forms.PictureBox();
            this.browse_p3 = new System.Windows.Forms.PictureBox();
            this.sounds_p2 = new System.Windows.Forms.PictureBox();
            this.browse_p2 = new System.Windows.Forms.PictureBox();
            this.sounds_p5 = new System.Windows.Forms.PictureBox();
            this.browse_p5 = new System.Windows.Forms.PictureBox();
            this.sounds_p4 = new System.Windows.Forms.PictureBox();
            this.browse_p4 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.sounds_p6 = new System.Windows.Forms.PictureBox();
            this.browse_p6 = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // gong_link
            // 
            this.gong_link.Location = new System.Drawing.Point(121, 112);
            this.gong_link.Name = "gong_link";
            this.gong_link.Size = new System.Drawing.Size(25, 20);
            this.gong_link.TabIndex = 0;
            this.gong_link.Text = "(?)";
            this.gong_link.Click += new System.EventHandler(this.gong_link_Click);
            // 
            // cash_link
            // 
            this.cash_link.Location = new System.Drawing.Point(173, 48);
            this.cash_link.Name = "cash_link";
            this.cash_link.Size = new System.Drawing.Size(25, 20);
            this.cash_link.TabIndex = 1;
            this.cash_link.Text = "(?)";
            this.cash_link.Click += new System.EventHandler(this.cash_link_Click);
            // 
            // casino_link
            // 
            this.casino_link.Location = new System.Drawing.Point(176, 69);
            this.casino_link.Name = "casino_link";
            this.casino_link.Size = new System.Drawing.Size(25, 20);
            this.casino_link.TabIndex = 2;
            this.casino_link.Text = "(?)";
            this.casino_link.Click += new System.EventHandler(this.casino_link_Click);
            // 
            // tick_link
            // 
            this.tick_link.Location = new System.Drawing.Point(152, 90);
            this.tick_link.Name = "tick_link";
            this.tick_link.Size = new System.Drawing.Size(25, 20);
            this.tick_link.TabIndex = 3;
            this.tick_link.Text = "(?)";
            this.tick_link.Click += new System.EventHandler(this.tick_link_Click);
            // 
            // glass_breaking
            // 
            this.glass_breaking.Location = new System.Drawing.Point(179, 133);
            this.glass_breaking.Name = "glass_breaking";
            this.glass_breaking.Size = new System.Drawing.Size(25, 20);
            this.glass_breaking.TabIndex = 4;
            this.glass_breaking.Text = "(?)";
            this.glass_breaking.Click += new System.EventHandler(this.glass_breaking_Click);
            // 
            // invalid_barcode_link
            // 
            this.invalid_barcode_link.Location = new System.Drawing.Point(183, 27);
            this.invalid_barcode_link.Name = "invalid_barcode_link";
            this.invalid_barcode_link.Size = new System.Drawing.Size(25, 20);
            this.invalid_barcode_link.TabIndex = 6;
            this.invalid_barcode_link.Text = "(?)";
            this.invalid_barcode_link.Click += new System.EventHandler(this.invalid_barcode_link_Click);
            // 
            // black_hit_list_link
            // 
            this.black_hit_list_link.Location = new System.Drawing.Point(171, 5);
            this.black_hit_list_link.Name = "black_hit_list_link";
            this.black_hit_list_link.Size = new System.Drawing.Size(25, 20);
            this.black_hit_list_link.TabIndex = 1;
            this.black_hit_list_link.Text = "(?)";
            this.black_hit_list_link.Click += new System.EventHandler(this.black_hit_list_link_Click);
            // 
            // sounds_p0
            // 
            this.sounds_p0.Image = ((System.Drawing.Image)(resources.GetObject("sounds_p0.Image")));
            this.sounds_p0.Location = new System.Drawing.Point(22, 4);
            this.sounds_p0.Name = "sounds_p0";
            this.sounds_p0.Size = new System.Drawing.Size(17, 17);
            this.sounds_p0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.sounds_p0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sounds_p0_MouseDown);
            this.sounds_p0.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sounds_p0_MouseUp);
            // 
            // browse_p0
            // 
            this.browse_p0.Image = ((System.Drawing.Image)(resources.GetObject("browse_p0.Image")));
            this.browse_p0.Location = new System.Drawing.Point(3, 4);
            this.browse_p0.Name = "browse_p0";
            this.browse_p0.Size = new System.Drawing.Size(17, 17);
            this.browse_p0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.browse_p0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.browse_p0_MouseDown);
            // 
            // sounds_p1
            // 
            this.sounds_p1.Image = ((System.Drawing.Image)(resources.GetObject("sounds_p1.Image")));
            this.sounds_p1.Location = new System.Drawing.Point(22, 25);
            this.sounds_p1.Name = "sounds_p1";
            this.sounds_p1.Size = new System.Drawing.Size(17, 17);
            this.sounds_p1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.sounds_p1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sounds_p1_MouseDown);
            this.sounds_p1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sounds_p1_MouseUp);
            // 
            // browse_p1
            // 
            this.browse_p1.Image = ((System.Drawing.Image)(resources.GetObject("browse_p1.Image")));
            this.browse_p1.Location = new System.Drawing.Point(3, 25);
            this.browse_p1.Name = "browse_p1";
            this.browse_p1.Size = new System.Drawing.Size(17, 17);
            this.browse_p1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.browse_p1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.browse_p1_MouseDown);
            // 
            // sounds_p3
            // 
            this.sounds_p3.Image = ((System.Drawing.Image)(resources.GetObject("sounds_p3.Image")));
            this.sounds_p3.Location = new System.Drawing.Point(22, 67);
            this.sounds_p3.Name = "sounds_p3";
            this.sounds_p3.Size = new System.Drawing.Size(17, 17);
            this.sounds_p3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.sounds_p3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sounds_p3_MouseDown);
            this.sounds_p3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sounds_p3_MouseUp);
            // 
            // browse_p3
            // 
            this.browse_p3.Image = ((System.Drawing.Image)(resources.GetObject("browse_p3.Image")));
            this.browse_p3.Location = new System.Drawing.Point(3, 67);
            this.browse_p3.Name = "browse_p3";
            this.browse_p3.Size = new System.Drawing.Size(17, 17);
            this.browse_p3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.browse_p3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.browse_p3_MouseDown);
            // 
            // sounds_p2
            // 
            this.sounds_p2.Image = ((System.Drawing.Image)(resources.GetObject("sounds_p2.Image")));
            this.sounds_p2.Location = new System.Drawing.Point(22, 46);
            this.sounds_p2.Name = "sounds_p2";
            this.sounds_p2.Size = new System.Drawing.Size(17, 17);
            this.sounds_p2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.sounds_p2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sounds_p2_MouseDown);
            this.sounds_p2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sounds_p2_MouseUp);
            // 
            // browse_p2
            // 
            this.browse_p2.Image = ((System.Drawing.Image)(resources.GetObject("browse_p2.Image")));
            this.browse_p2.Location = new System.Drawing.Point(3, 46);
            this.browse_p2.Name = "browse_p2";
            this.browse_p2.Size = new System.Drawing.Size(17, 17);
            this.browse_p2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.browse_p2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.browse_p2_MouseDown);
            // 
            // sounds_p5
            // 
            this.sounds_p5.Image = ((System.Drawing.Image)(resources.GetObject("sounds_p5.Image")));
            this.sounds_p5.Location = new System.Drawing.Point(22, 109);
            this.sounds_p5.Name = "sounds_p5";
            this.sounds_p5.Size = new System.Drawing.Size(17, 17);
            this.sounds_p5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.sounds_p5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sounds_p5_MouseDown);
            this.sounds_p5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sounds_p5_MouseUp);
            // 
            // browse_p5
            // 
            this.browse_p5.Image = ((System.Drawing.Image)(resources.GetObject("browse_p5.Image")));
            this.browse_p5.Location = new System.Drawing.Point(3, 109);
            this.browse_p5.Name = "browse_p5";
            this.browse_p5.Size = new System.Drawing.Size(17, 17);
            this.browse_p5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.browse_p5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.browse_p5_MouseDown);
            // 
            // sounds_p4
            // 
            this.sounds_p4.Image = ((System.Drawing.Image)(resources.GetObject("sounds_p4.Image")));
            this.sounds_p4.Location = new System.Drawing.Point(22, 88);
            this.sounds_p4.Name = "sounds_p4";
            this.sounds_p4.Size = new System.Drawing.Size(17, 17);
            this.sounds_p4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.sounds_p4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sounds_p4_MouseDown);
            this.sounds_p4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sounds_p4_MouseUp);
            // 
            // browse_p4
            // 
            this.browse_p4.Image = ((System.Drawing.Image)(resources.GetObject("browse_p4.Image")));
            this.browse_p4.Location = new System.Drawing.Point(3, 88);
            this.browse_p4.Name = "browse_p4";
            this.browse_p4.Size = new System.Drawing.Size(17, 17);
            this.browse_p4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.browse_p4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.browse_p4_MouseDown);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(125)), ((System.Byte)(0)));
            this.label1.Location = new System.Drawing.Point(42, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(143, 15);
            this.label1.Text = "Black Hit-List Sound";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(125)), ((System.Byte)(0)));
            this.label2.Location = new System.Drawing.Point(42, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(159, 15);
            this.label2.Text = "Invalid Barcode Sound";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(125)), ((System.Byte)(0)));
            this.label3.Location = new System.Drawing.Point(42, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(143, 15);
            this.label3.Text = "Casino Payout Sound";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(125)), ((System.Byte)(0)));
            this.label4.Location = new System.Drawing.Point(42, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(143, 15);
            this.label4.Text = "Cash Register Sound";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(125)), ((System.Byte)(0)));
            this.label5.Location = new System.Drawing.Point(42, 112);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(143, 15);
            this.label5.Text = "Gong Sound";
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(125)), ((System.Byte)(0)));
            this.label6.Location = new System.Drawing.Point(42, 91);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(143, 15);
            this.label6.Text = "Short Tick Sound";
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(125)), ((System.Byte)(0)));
            this.label7.Location = new System.Drawing.Point(42, 133);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(143, 15);
            this.label7.Text = "Breaking Glass Sound";
            // 
            // sounds_p6
            // 
            this.sounds_p6.Image = ((System.Drawing.Image)(resources.GetObject("sounds_p6.Image")));
            this.sounds_p6.Location = new System.Drawing.Point(22, 130);
            this.sounds_p6.Name = "sounds_p6";
            this.sounds_p6.Size = new System.Drawing.Size(17, 17);
            this.sounds_p6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.sounds_p6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sounds_p6_MouseDown);
            this.sounds_p6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sounds_p6_MouseUp);
            // 
            // browse_p6
            // 
            this.browse_p6.Image = ((System.Drawing.Image)(resources.GetObject("browse_p6.Image")));
            this.browse_p6.Location = new System.Drawing.Point(3, 130);
            this.browse_p6.Name = "browse_p6";
            this.browse_p6.Size = new System.Drawing.Size(17, 17);
            this.browse_p6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.browse_p6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.browse_p6_MouseDown);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(125)), ((System.Byte)(0)));
            this.label8.Location = new System.Drawing.Point(3, 167);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(237, 90);
            this.label8.Text = "This form allows you to listen and change sounds that are played by Landatia.  " +
                "";
            // 
            // sounds_legend_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.invalid_barcode_link);
            this.Controls.Add(this.glass_breaking);
            this.Controls.Add(this.tick_link);
            this.Controls.Add(this.casino_link);
            this.Controls.Add(this.black_hit_list_link);
            this.Controls.Add(this.cash_link);
            this.Controls.Add(this.gong_link);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.sounds_p6);
            this.Controls.Add(this.browse_p6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.sounds_p5);
            this.Controls.Add(this.browse_p5);
            this.Controls.Add(this.sounds_p4);
            this.Controls.Add(this.browse_p4);
            this.Controls.Add(this.sounds_p3);
            this.Controls.Add(this.browse_p3);
            this.Controls.Add(this.sounds_p2);
            this.Controls.Add(this.browse_p2);
            this.Controls.Add(this.sounds_p1);
            this.Controls.Add(this.browse_p1);
            this.Controls.Add(this.sounds_p0);
            this.Controls.Add(this.browse_p0);
            this.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(125)), ((System.Byte)(0)));
            this.Menu = this.mainMenu1;
            this.Name = "sounds_legend_form";
            this.Text = ".sounds.";
            this.ResumeLayout(false);
        }
		#endregion

		/// <summary>
		/// InitializeComponent must run first, because every handler below reads the control fields
		/// it assigns.
		/// </summary>
		public sounds_legend_form()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Each link handler shows fixed text with an OK button and an information icon; nothing is
        /// played or changed.
        /// </summary>
        private void cash_link_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show("Cash Register sound indicates that the item that was just scanned meets the trigger criteria by rank and price. Cash Register sound also indicates operation success in some parts of the application.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }

        private void casino_link_Click(object sender, System.EventArgs e)
        {
            // Casino Payout has two triggers, so its text covers both cases.
            MessageBox.Show("Casino sound indicates that either the scanned product is a preorder item on Amazon or the scanned code is a user White Hit-List item match.  Items on preoder mean that the scanned item has a buyer waiting to purchase it already.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }

        private void tick_link_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show("The Tick sound indicates that the item was not found in the database.  This means that the item was not loaded during data update or is not for sale on Amazon.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }

        private void gong_link_Click(object sender, System.EventArgs e)
        {
            // Gong (row 5) is described as both a trigger-mismatch signal and a general soft-error
            // sound.
            MessageBox.Show("The Gong sound indicates that the item scanned did not meet a trigger criteria. Either price and/or rank did not match user specified trigger criteria. The gong also represents a general soft error sound in other parts of the application.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }

        private void glass_breaking_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show("Glass Breaking sound indicates that an operation that was carried out crashed.  This sound usually indicates that the application was not able to read from the databases or there was a problem with data in the databases.  For example if not all pricing data was loaded and the user attempted to use the databases anyway.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }

        private void black_hit_list_link_Click(object sender, System.EventArgs e)
        {
            // Black Hit-List is row 0, the top row of the form.
            MessageBox.Show("Black Hit-List sound indicates that the barcode scanned matched an item in Black Hit-List.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }

        private void invalid_barcode_link_Click(object sender, System.EventArgs e)
        {
            // Invalid Barcode is row 1.
            MessageBox.Show("This sound indicates that the scanned barcode is not ISBN or UPC or EAN. This sound is useful for identifying non standard barcodes.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }

        private void play0_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {

        }

        private void play0_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            
        }

        private void p0_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            
        }

        /// <summary>
        /// Returns one of three results for the caller to store: the chosen .wav path, the literal
        /// "default", or null, which means keep the current setting. Worked case: current is a
        /// custom path, the user cancels the dialog and answers No, so the result is null and the
        /// caller neither assigns nor saves.
        /// </summary>
        public string Let_User_Pick_Sound(string current_sound, string sound_name)
        {
            try
            {
                // The dialog opens in the application's database folder and lists only .wav files.
                OpenFileDialog open = new OpenFileDialog();
                open.InitialDirectory = Program.app_state.db_location;
                open.Filter = "Sound files (*.wav)|*.wav";
                
                // Any dialog result other than OK, such as Cancel, counts as "no file chosen".
                if (open.ShowDialog() != DialogResult.OK)
                {
                    // When the sound is already "default", the method returns "default" without
                    // asking, so the caller rewrites the same value and saves.
                    if (current_sound == "default")
                        return "default";

                        // sound_name appears only in this prompt text.
                        if (MessageBox.Show("Would you like to set a default sound for this \"" + sound_name + "\" alert?", "Question",
                             MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            return "default";
                        }
                        else
                        { 
                              // A No answer returns null, which leaves the caller's stored path
                              // untouched.
                              return null; 
                        }

                }

                // Returns the full path of the selected file.
                return open.FileName;
            }
            catch
            { }

            // Reached only when something in the try block throws, in which case the sound is
            // reset to "default".
            return "default";
        }

        /// <summary>
        /// Each browse handler follows the same steps: pick, store if non-null, save, play.
        /// </summary>
        private void browse_p0_MouseDown(object sender, MouseEventArgs e)
        {

            string new_sound_path = Let_User_Pick_Sound(Program.app_state.sound_path_black_hitlist, "Black Hit-List");

            // A null result skips both the assignment and Save_State.
            if (new_sound_path != null)
            {
                Program.app_state.sound_path_black_hitlist = new_sound_path;
                // Save_State runs after every accepted change, so the choice persists at once.
                Program.app_state.Save_State();
            }

            // The sound plays whether or not the setting changed, including after a cancel.
            Voice_Queue_Class.Black_Hitlist_Sound();
        }

        private void browse_p1_MouseDown(object sender, MouseEventArgs e)
        {
            
            // Row 1 applies these steps to the invalid-barcode path.
            string new_sound_path = Let_User_Pick_Sound(Program.app_state.sound_path_invalid_barcode, "Invalid Barcode");

            if (new_sound_path != null)
            {
                Program.app_state.sound_path_invalid_barcode = new_sound_path;
                Program.app_state.Save_State();
            }

            Voice_Queue_Class.Invalid_Barcode_Scanned();
        }

        private void browse_p2_MouseDown(object sender, MouseEventArgs e)
        {
            string new_sound_path = Let_User_Pick_Sound(Program.app_state.sound_path_cash_register, "Cash Register");

            if (new_sound_path != null)
            {
                Program.app_state.sound_path_cash_register = new_sound_path;
                Program.app_state.Save_State();
            }

            // Plays the cash-register sound for row 2.
            Voice_Queue_Class.Cash();
        }

        private void browse_p3_MouseDown(object sender, MouseEventArgs e)
        {
            string new_sound_path = Let_User_Pick_Sound(Program.app_state.sound_path_casino_payout, "Casion Payout");

            if (new_sound_path != null)
            {
                Program.app_state.sound_path_casino_payout = new_sound_path;
                Program.app_state.Save_State();
            }

            // Casino Payout is played through Slot_Payoff.
            Voice_Queue_Class.Slot_Payoff();
        }

        private void browse_p4_MouseDown(object sender, MouseEventArgs e)
        {
            string new_sound_path = Let_User_Pick_Sound(Program.app_state.sound_path_short_tick, "Short Tick");

            if (new_sound_path != null)
            {
                Program.app_state.sound_path_short_tick = new_sound_path;
                Program.app_state.Save_State();
            }

            // Short Tick is played through Not_Found, matching the "item not found" explanation in
            // tick_link_Click.
            Voice_Queue_Class.Not_Found();
        }

        private void browse_p5_MouseDown(object sender, MouseEventArgs e)
        {
            string new_sound_path = Let_User_Pick_Sound(Program.app_state.sound_path_gong, "Gong");

            if (new_sound_path != null)
            {
                Program.app_state.sound_path_gong = new_sound_path;
                Program.app_state.Save_State();
            }

            // Gong is played through this trigger-criteria error method.
            Voice_Queue_Class.Gentle_Record_Present_But_Doesnt_Meet_Trigger_Criteria_Error();
        }

        private void browse_p6_MouseDown(object sender, MouseEventArgs e)
        {
            string new_sound_path = Let_User_Pick_Sound(Program.app_state.sound_path_breaking_glass, "Breaking Glass");

            if (new_sound_path != null)
            {
                Program.app_state.sound_path_breaking_glass = new_sound_path;
                Program.app_state.Save_State();
            }

            // Breaking Glass is played through the hard-error method.
            Voice_Queue_Class.Hard_Error_Glass_Breaking();
        }

        /// <summary>
        /// Each play MouseDown handler swaps in the pressed image. If the resource is missing, the
        /// exception is swallowed and the image stays as it was.
        /// </summary>
        private void sounds_p0_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                System.Reflection.Assembly a = System.Reflection.Assembly.GetExecutingAssembly();
                // The resource name is built from the assembly's own name plus a fixed path, so
                // renaming the assembly or moving the png changes what is found. A new Bitmap is
                // created on every press.
                Bitmap d = new Bitmap(a.GetManifestResourceStream(a.GetName().Name + ".Main_Art.trigger.screen.play.down.png"));
                sounds_p0.Image = d;
            }
            catch
            { }
             
        }

        private void sounds_p1_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                System.Reflection.Assembly a = System.Reflection.Assembly.GetExecutingAssembly();
                Bitmap d = new Bitmap(a.GetManifestResourceStream(a.GetName().Name + ".Main_Art.trigger.screen.play.down.png"));
                // Row 1 uses the same shared "down" image as every other row.
                sounds_p1.Image = d;
            }
            catch
            { }
        }

        private void sounds_p2_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                System.Reflection.Assembly a = System.Reflection.Assembly.GetExecutingAssembly();
                Bitmap d = new Bitmap(a.GetManifestResourceStream(a.GetName().Name + ".Main_Art.trigger.screen.play.down.png"));
                sounds_p2.Image = d;
            }
            catch
            { }
        }

        private void sounds_p3_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                System.Reflection.Assembly a = System.Reflection.Assembly.GetExecutingAssembly();
                Bitmap d = new Bitmap(a.GetManifestResourceStream(a.GetName().Name + ".Main_Art.trigger.screen.play.down.png"));
                sounds_p3.Image = d;
            }
            catch
            { }
        }

        private void sounds_p4_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                System.Reflection.Assembly a = System.Reflection.Assembly.GetExecutingAssembly();
                Bitmap d = new Bitmap(a.GetManifestResourceStream(a.GetName().Name + ".Main_Art.trigger.screen.play.down.png"));
                // Row 4 (Short Tick) shows the pressed image.
                sounds_p4.Image = d;
            }
            catch
            { }
        }

        private void sounds_p5_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                System.Reflection.Assembly a = System.Reflection.Assembly.GetExecutingAssembly();
                Bitmap d = new Bitmap(a.GetManifestResourceStream(a.GetName().Name + ".Main_Art.trigger.screen.play.down.png"));
                sounds_p5.Image = d;
            }
            catch
            { }
        }

        private void sounds_p6_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                System.Reflection.Assembly a = System.Reflection.Assembly.GetExecutingAssembly();
                Bitmap d = new Bitmap(a.GetManifestResourceStream(a.GetName().Name + ".Main_Art.trigger.screen.play.down.png"));
                // Row 6 (Breaking Glass) shows the pressed image.
                sounds_p6.Image = d;
            }
            catch
            { }
        }

        /// <summary>
        /// Each MouseUp handler restores the "up" image and then plays the row's sound. Because
        /// both steps share one try block, a failure loading the image also skips the sound.
        /// </summary>
        private void sounds_p0_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                System.Reflection.Assembly a = System.Reflection.Assembly.GetExecutingAssembly();
                Bitmap d = new Bitmap(a.GetManifestResourceStream(a.GetName().Name + ".Main_Art.trigger.screen.play.up.png"));
                sounds_p0.Image = d;

                // Plays the same sound as browse_p0_MouseDown.
                Voice_Queue_Class.Black_Hitlist_Sound();
            }
            catch
            { }

        }

        private void sounds_p1_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                System.Reflection.Assembly a = System.Reflection.Assembly.GetExecutingAssembly();
                Bitmap d = new Bitmap(a.GetManifestResourceStream(a.GetName().Name + ".Main_Art.trigger.screen.play.up.png"));
                sounds_p1.Image = d;

                // Row 1 plays the invalid-barcode sound.
                Voice_Queue_Class.Invalid_Barcode_Scanned();
            }
            catch
            { }
        }

        private void sounds_p2_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                System.Reflection.Assembly a = System.Reflection.Assembly.GetExecutingAssembly();
                Bitmap d = new Bitmap(a.GetManifestResourceStream(a.GetName().Name + ".Main_Art.trigger.screen.play.up.png"));
                sounds_p2.Image = d;

                // Row 2 plays the cash-register sound.
                Voice_Queue_Class.Cash();
            }
            catch
            { }
        }

        private void sounds_p3_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                System.Reflection.Assembly a = System.Reflection.Assembly.GetExecutingAssembly();
                Bitmap d = new Bitmap(a.GetManifestResourceStream(a.GetName().Name + ".Main_Art.trigger.screen.play.up.png"));
                sounds_p3.Image = d;

                // Row 3 plays the casino payout sound.
                Voice_Queue_Class.Slot_Payoff();
            }
            catch
            { }
        }

        private void sounds_p4_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                System.Reflection.Assembly a = System.Reflection.Assembly.GetExecutingAssembly();
                Bitmap d = new Bitmap(a.GetManifestResourceStream(a.GetName().Name + ".Main_Art.trigger.screen.play.up.png"));
                sounds_p4.Image = d;

                // Row 4 plays the short tick sound.
                Voice_Queue_Class.Not_Found();
            }
            catch
            { }
        }

        private void sounds_p5_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                System.Reflection.Assembly a = System.Reflection.Assembly.GetExecutingAssembly();
                Bitmap d = new Bitmap(a.GetManifestResourceStream(a.GetName().Name + ".Main_Art.trigger.screen.play.up.png"));
                sounds_p5.Image = d;


                // Row 5 plays the gong sound.
                Voice_Queue_Class.Gentle_Record_Present_But_Doesnt_Meet_Trigger_Criteria_Error();
            }
            catch
            { }
        }

        private void sounds_p6_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                System.Reflection.Assembly a = System.Reflection.Assembly.GetExecutingAssembly();
                Bitmap d = new Bitmap(a.GetManifestResourceStream(a.GetName().Name + ".Main_Art.trigger.screen.play.up.png"));
                sounds_p6.Image = d;

                // Row 6 plays the breaking-glass sound, the last of the seven rows.
                Voice_Queue_Class.Hard_Error_Glass_Breaking();
            }
            catch
            { }
        }

	}
}
