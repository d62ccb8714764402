/*
 * Shows a warning while the storage card path is missing, animating four embedded frames and
 * speaking alternating voice prompts. The Load handler starts a ten-second timer and centres the
 * form. Each tick shows the next frame, and every fourth tick plays a voice sequence and closes
 * the form once the data path exists. Closing disposes the timer, so no tick fires once the form
 * is gone.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Threading;
using System.IO;

namespace landatia
{
    public class missing_card_form : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox image_box;
        private System.Windows.Forms.Label label3;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(missing_card_form));
            this.image_box = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // image_box
            // 
            this.image_box.Image = ((System.Drawing.Image)(resources.GetObject("image_box.Image")));
            this.image_box.Location = new System.Drawing.Point(3, 3);
            this.image_box.Name = "image_box";
            this.image_box.Size = new System.Drawing.Size(234, 189);
            this.image_box.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(125)))), ((int)(((byte)(0)))));
            this.label3.Location = new System.Drawing.Point(18, 195);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(204, 55);
            this.label3.Text = "Storage card is missing.  Check that storage card is present.  If PDA doesn\'t dete" +
                "ct storage card, try soft reseting the PDA.";
            // 
            // missing_card_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 250);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.image_box);
            this.MinimizeBox = false;
            this.Name = "missing_card_form";
            this.Text = ".missing card.";
            this.TopMost = true;
            this.Closing += new System.ComponentModel.CancelEventHandler(this.missing_card_form_Closing);
            this.Load += new System.EventHandler(this.missing_card_form_Load);
            this.ResumeLayout(false);

        }
        #region variables
        /// <summary>
        /// Directory tested on every fourth tick; the form closes itself once it exists.
        /// </summary>
        string data_path = "";
        public System.Windows.Forms.Timer frame_timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Next frame to show, cycling 1 to 4; reaching 4 resets it to 1.
        /// </summary>
        public int frame_index = 1;
        /// <summary>
        /// Flips on every fourth tick so the two spoken messages alternate.
        /// </summary>
        public bool voice_message_flag = true;
        public Assembly asm = Assembly.GetExecutingAssembly();
        #endregion
        public missing_card_form(string _data_path)
        {
            InitializeComponent();
            this.data_path = _data_path;
            Cursor.Current = Cursors.Default;
        }
        public void Frame_Timer_Method(object myObject, EventArgs myEventArgs)
        {
            string frame_name = "";
            try
            {
                // With a 10000 ms interval, Frame1 appears at 10 s and Frame4 at 40 s, when the
                // card check runs; until the first tick the designer image stays.
                switch (this.frame_index)
                {
                    case 1:
                        frame_name = ".Frame1.jpg";
                        this.frame_index += 1;
                        break;
                    case 2:
                        frame_name = ".Frame2.jpg";
                        this.frame_index += 1;
                        break;
                    case 3:
                        frame_name = ".Frame3.jpg";
                        this.frame_index += 1;
                        break;
                    case 4:
                        frame_name = ".Frame4.jpg";
                        this.frame_index = 1;

                        // The first pass speaks SD_Card, Not, Found, the next speaks Check,
                        // SD_Card, and so on alternately.
                        if (voice_message_flag)
                        {
                            Voice_Queue_Class.SD_Card();
                            Voice_Queue_Class.Not();
                            Voice_Queue_Class.Found();
                            this.voice_message_flag = false;
                        }
                        else
                        {
                            Voice_Queue_Class.Check();
                            Voice_Queue_Class.SD_Card();
                            this.voice_message_flag = true;
                        }

                        //test storage card
                        DirectoryInfo di = new DirectoryInfo(this.data_path);

                        if (di.Exists)
                        {
                            // Close does not end this method, so the Frame4 image below still
                            // loads.
                            this.Close();
                        }
                        break;
                }

                // The resource name is the assembly name plus ".Main_Art.SD.Card.Insert.Frames"
                // plus, for example, ".Frame2.jpg"; a missing resource makes the Bitmap
                // constructor throw, and the catch reports it.
                Bitmap image = new Bitmap(this.asm.GetManifestResourceStream(this.asm.GetName().Name + ".Main_Art.SD.Card.Insert.Frames" + frame_name));
                this.image_box.Image = image;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void missing_card_form_Load(object sender, EventArgs e)
        {
            try
            {
                //setup timer
                frame_timer.Tick += new EventHandler(Frame_Timer_Method);
                frame_timer.Interval = 10000;
                frame_timer.Enabled = true;

                //recenter form
                this.Top = Screen.PrimaryScreen.Bounds.Height / 2 - this.Height / 2;
                this.Left = Screen.PrimaryScreen.Bounds.Width / 2 - this.Width / 2;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
        }

        private void missing_card_form_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //dispose timer
            this.frame_timer.Dispose();
        }
    }
}
