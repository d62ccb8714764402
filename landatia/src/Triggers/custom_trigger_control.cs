/*
 * Shows one trigger as a single 230x18 row of images and labels, with an enable checkbox and
 * delete and edit icons. Assigning Trigger stores the object, clears editing_flag and calls
 * Render_Trigger. Render_Trigger copies the trigger's condition, price, rank, offer count, offer
 * choice and enabled state into the controls on the UI thread. Clicking an icon raises
 * DeleteClicked, after a Yes/No prompt, or EditClicked, both with the control itself as sender.
 * Ticking the checkbox writes straight back to the shared trigger object.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using landatia;

namespace landatia.Triggers
{
    public class custom_trigger_control : UserControl
    {
        private IContainer components;
        private PictureBox trigger_condition_image;
        private PictureBox delete_image;
        private PictureBox edit_image;
        private Label price_label;
        private PictureBox rank_image;
        private Label rank_label;
        private Label offers_label;
        private Label which_offer;
        private CheckBox enabledCheck;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(custom_trigger_control));
            this.trigger_condition_image = new System.Windows.Forms.PictureBox();
            this.delete_image = new System.Windows.Forms.PictureBox();
            this.edit_image = new System.Windows.Forms.PictureBox();
            this.price_label = new System.Windows.Forms.Label();
            this.rank_image = new System.Windows.Forms.PictureBox();
            this.rank_label = new System.Windows.Forms.Label();
            this.offers_label = new System.Windows.Forms.Label();
            this.which_offer = new System.Windows.Forms.Label();
            this.enabledCheck = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // trigger_condition_image
            // 
            this.trigger_condition_image.Image = ((System.Drawing.Image)(resources.GetObject("trigger_condition_image.Image")));
            this.trigger_condition_image.Location = new System.Drawing.Point(20, 0);
            this.trigger_condition_image.Name = "trigger_condition_image";
            this.trigger_condition_image.Size = new System.Drawing.Size(17, 17);
            this.trigger_condition_image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.trigger_condition_image.Visible = false;
            // 
            // delete_image
            // 
            this.delete_image.Image = ((System.Drawing.Image)(resources.GetObject("delete_image.Image")));
            this.delete_image.Location = new System.Drawing.Point(23, 0);
            this.delete_image.Name = "delete_image";
            this.delete_image.Size = new System.Drawing.Size(17, 17);
            this.delete_image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.delete_image.MouseUp += new System.Windows.Forms.MouseEventHandler(this.delete_image_MouseUp);
            // 
            // edit_image
            // 
            this.edit_image.Image = ((System.Drawing.Image)(resources.GetObject("edit_image.Image")));
            this.edit_image.Location = new System.Drawing.Point(42, 0);
            this.edit_image.Name = "edit_image";
            this.edit_image.Size = new System.Drawing.Size(17, 17);
            this.edit_image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.edit_image.MouseUp += new System.Windows.Forms.MouseEventHandler(this.edit_image_MouseUp);
            // 
            // price_label
            // 
            this.price_label.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.price_label.Location = new System.Drawing.Point(60, 2);
            this.price_label.Name = "price_label";
            this.price_label.Size = new System.Drawing.Size(48, 13);
            this.price_label.Text = "$99.95";
            // 
            // rank_image
            // 
            this.rank_image.Image = ((System.Drawing.Image)(resources.GetObject("rank_image.Image")));
            this.rank_image.Location = new System.Drawing.Point(111, 0);
            this.rank_image.Name = "rank_image";
            this.rank_image.Size = new System.Drawing.Size(17, 17);
            this.rank_image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // rank_label
            // 
            this.rank_label.BackColor = System.Drawing.Color.White;
            this.rank_label.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.rank_label.Location = new System.Drawing.Point(130, 2);
            this.rank_label.Name = "rank_label";
            this.rank_label.Size = new System.Drawing.Size(37, 13);
            this.rank_label.Text = "3.9M";
            // 
            // offers_label
            // 
            this.offers_label.BackColor = System.Drawing.Color.White;
            this.offers_label.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.offers_label.Location = new System.Drawing.Point(186, 3);
            this.offers_label.Name = "offers_label";
            this.offers_label.Size = new System.Drawing.Size(37, 13);
            this.offers_label.Text = "9999";
            this.offers_label.Visible = false;
            // 
            // which_offer
            // 
            this.which_offer.BackColor = System.Drawing.Color.White;
            this.which_offer.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.which_offer.Location = new System.Drawing.Point(166, 3);
            this.which_offer.Name = "which_offer";
            this.which_offer.Size = new System.Drawing.Size(64, 13);
            this.which_offer.Text = "Featured 1";
            // 
            // enabledCheck
            // 
            this.enabledCheck.Location = new System.Drawing.Point(3, -1);
            this.enabledCheck.Name = "enabledCheck";
            this.enabledCheck.Size = new System.Drawing.Size(20, 20);
            this.enabledCheck.TabIndex = 9;
            this.enabledCheck.CheckStateChanged += new System.EventHandler(this.enabledCheck_CheckStateChanged);
            // 
            // custom_trigger_control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.enabledCheck);
            this.Controls.Add(this.which_offer);
            this.Controls.Add(this.offers_label);
            this.Controls.Add(this.rank_label);
            this.Controls.Add(this.rank_image);
            this.Controls.Add(this.price_label);
            this.Controls.Add(this.edit_image);
            this.Controls.Add(this.delete_image);
            this.Controls.Add(this.trigger_condition_image);
            this.Name = "custom_trigger_control";
            this.Size = new System.Drawing.Size(230, 18);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// True from an edit-icon click until the next assignment to Trigger, which resets it to
        /// false.
        /// </summary>
        public bool editing_flag = false;
        /// <summary>
        /// Public backing field: writing it directly skips the editing_flag reset and the re-render
        /// that the Trigger setter performs.
        /// </summary>
        public trigger_class __trigger = null;
        public trigger_class Trigger
        {
            get
            {
                return this.__trigger;
            }
            set
            {
                this.__trigger = value;
                this.editing_flag = false;
                Render_Trigger();
            }
        }
        public delegate void ClickedHandler(object sender);
        public event ClickedHandler DeleteClicked;
        /// <summary>
        /// A No answer returns before the event fires, so subscribers only hear about confirmed
        /// deletions; with no subscribers a Yes does nothing further.
        /// </summary>
        protected virtual void OnDeleteClicked(object sender)
        {

            if (MessageBox.Show("Delete this trigger?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                return;

            if (DeleteClicked != null)
            {
                DeleteClicked(sender);
            }
        }
        public event ClickedHandler EditClicked;
        protected virtual void OnEditClicked(object sender)
        {
            // The flag is set before subscribers run, so an EditClicked handler already sees it as
            // true.
            this.editing_flag = true;
            if (EditClicked != null)
            {
                EditClicked(sender);
            }
        }
        public custom_trigger_control()
        {
            InitializeComponent();
            if (Screen.PrimaryScreen.Bounds.Width != 240)
            {
                this.delete_image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
                this.edit_image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
                this.trigger_condition_image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
                this.rank_image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            }
        }
        private delegate void Render_Trigger_Delegate();
        public void Render_Trigger()
        {
            // Called from a worker thread, the method re-enters itself through Invoke on the
            // control's thread and blocks until that finishes; the return keeps the body from also
            // running off-thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new Render_Trigger_Delegate(Render_Trigger));
                return;
            }
            try
            {
                trigger_condition_image.Image = Graphics_Works.Get_Condition_Image(__trigger.condition);
                // The raw condition value is kept in Tag next to the image it selected.
                trigger_condition_image.Tag = __trigger.condition;
                this.price_label.Text = mivatia.ui_helper_class.convert_price_as_string(__trigger.price, true, __trigger.market);
                // A sales_rank of -1 means no rank, which shows "<NA>" instead of a converted
                // figure.
                if (__trigger.sales_rank != -1)
                {
                    this.rank_label.Text = mivatia.ui_helper_class.convert_rank(__trigger.sales_rank, true);
                }
                else
                {
                    this.rank_label.Text = "<NA>";
                }
                this.offers_label.Text = __trigger.max_offers.ToString();
                this.which_offer.Text = __trigger.which_offer;
                // Setting Checked raises CheckStateChanged only when the value actually changes,
                // and that handler then writes the same value back to the trigger.
                enabledCheck.Checked = __trigger.enabled;
            }
            catch (Exception Ex)
            {
                // A null __trigger or a throwing helper lands here: message and stack trace go to
                // a box, and labels set before the failure keep their new text.
                MessageBox.Show(Ex.Message + Ex.StackTrace.ToString());
            }
        }

        private void trigger_condition_image_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void trigger_weight_over_under_image_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void offer_picture_label_Click(object sender, EventArgs e)
        {

        }

        private void trigger_audio_play_image_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void trigger_audio_play_image_MouseUp(object sender, MouseEventArgs e)
        {

        }

        private void delete_image_MouseUp(object sender, MouseEventArgs e)
        {
            // Passes the control rather than the PictureBox, so a subscriber handling many rows
            // can tell which one was clicked.
            OnDeleteClicked(this);
        }

        private void edit_image_MouseUp(object sender, MouseEventArgs e)
        {
            OnEditClicked(this);
        }

        private void enabledCheck_CheckStateChanged(object sender, EventArgs e)
        {
            // Writes into the shared trigger object without raising any event, so other holders of
            // the same trigger see the change at once.
            __trigger.enabled = enabledCheck.Checked;
        }
    }
}
