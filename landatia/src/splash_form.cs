/*
 * Runs a borderless, topmost splash window with a progress bar on its own thread, driven from
 * other threads through static fields. Start_Splash_Screen launches a thread that builds the form
 * and runs its message loop, and Load centers the form and starts a 100 ms timer.
 * Progress_Splash_Progress and Kill_Splash_Screen only write static fields. Each tick, running on
 * the splash thread, copies those values into the bar or, once kill_flag is set, disposes the
 * timer and closes the form, which ends the loop.
 */
#region using

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
#endregion

namespace landatia
{
   public class splash_form: System.Windows.Forms.Form
   {
      private System.ComponentModel.IContainer components;
      private System.Windows.Forms.MainMenu mainMenu1;
      private System.Windows.Forms.PictureBox pictureBox1;
      public System.Windows.Forms.ProgressBar splash_progress_bar;
      private System.Windows.Forms.Label version;
      public static System.Threading.Thread splash_thread= null;
      public static splash_form sf= null;
      public static System.Windows.Forms.Timer splash_refresh_timer= new System.Windows.Forms.Timer ();
      /// <summary>
      /// Written by any thread through Progress_Splash_Progress and read on each tick, where total
      /// becomes the bar's Maximum and current its Value.
      /// </summary>
      public static int current= 0;
      public static int total= 0;
      /// <summary>
      /// Set by Kill_Splash_Screen, and nothing in this class resets it, so a form started after a
      /// kill closes on its first tick.
      /// </summary>
      public static bool kill_flag= false;

      public splash_form ()
      {
         InitializeComponent ();
         version.Text= "ver 3.22";
      }

      public static void Live_Timer (Object myObject, EventArgs myEventArgs)
      {
         // The catch swallows any failure, such as setting Value above Maximum when current
         // exceeds total, which leaves the bar as it was for that tick.
         try
         {
            if (kill_flag)
            {
               // Disposing the timer stops further ticks, and Close then ends Application.Run on
               // the splash thread.
               splash_refresh_timer.Dispose ();
               sf.Close ();
            }
            else
            {
               // Maximum is set before Value so that a larger total is already in place. Example:
               // total 40 and current 10 fill a quarter of the bar.
               sf.splash_progress_bar.Maximum= total;
               sf.splash_progress_bar.Value= current;
            }
         }
         catch
         {
         }
      }

      private void spash_form_Load (object sender, System.EventArgs e)
      {
         try
         {
            // This is a Windows Forms timer started from Load, so its ticks run on the splash
            // thread, which owns the controls they update.
            splash_refresh_timer.Tick += new EventHandler (Live_Timer);
            splash_refresh_timer.Interval= 100;
            splash_refresh_timer.Enabled= true;
            // Centers the form on the primary screen. For a 240 by 320 screen and this 128 by 128
            // form, Top is 160 - 64 = 96 and Left is 120 - 64 = 56.
            this.Top= (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height / 2) - (this.Height / 2);
            this.Left= (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / 2) - (this.Width / 2);
         }
         catch
         {
         }
      }

      public static void Start_Splash_Screen ()
      {
         splash_thread= new System.Threading.Thread (new System.Threading.ThreadStart (Splash_Thread));
         splash_thread.Start ();
      }

      public static void Kill_Splash_Screen ()
      {
         // Only sets the flag, so the window closes on the next tick, up to about 100 ms later.
         kill_flag= true;
      }

      public static void Splash_Thread ()
      {
         sf= new splash_form ();
         System.Windows.Forms.Application.Run (sf);
      }

      public static void Progress_Splash_Progress (int _current, int _total)
      {
         current= _current;
         total= _total;
      }

      protected override void Dispose (bool disposing)
      {
         if (disposing && components != null)
         {
            components.Dispose ();
         }
         base.Dispose (disposing);
      }

      #region Auto-generated Code

      private void InitializeComponent ()
      {
         System.ComponentModel.ComponentResourceManager resources= new System.ComponentModel.ComponentResourceManager (typeof (splash_form));
         this.mainMenu1= new System.Windows.Forms.MainMenu ();
         this.pictureBox1= new System.Windows.Forms.PictureBox ();
         this.splash_progress_bar= new System.Windows.Forms.ProgressBar ();
         this.version= new System.Windows.Forms.Label ();
         this.SuspendLayout ();
         this.pictureBox1.Image= ((System.Drawing.Image) (resources.GetObject ("pictureBox1.Image")));
         this.pictureBox1.Location= new System.Drawing.Point (2, 2);
         this.pictureBox1.Name= "pictureBox1";
         this.pictureBox1.Size= new System.Drawing.Size (124, 125);
         this.pictureBox1.SizeMode= System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this.splash_progress_bar.Location= new System.Drawing.Point (2, 118);
         this.splash_progress_bar.Name= "splash_progress_bar";
         this.splash_progress_bar.Size= new System.Drawing.Size (125, 8);
         this.version.BackColor= System.Drawing.SystemColors.Menu;
         this.version.Font= new System.Drawing.Font ("Tahoma", 7F, System.Drawing.FontStyle.Regular);
         this.version.ForeColor= System.Drawing.SystemColors.Highlight;
         this.version.Location= new System.Drawing.Point (72, 107);
         this.version.Name= "version";
         this.version.Size= new System.Drawing.Size (49, 9);
         this.version.Text= "ver 3.21";
         this.version.TextAlign= System.Drawing.ContentAlignment.TopRight;
         this.AutoScaleDimensions= new System.Drawing.SizeF (96F, 96F);
         this.AutoScaleMode= System.Windows.Forms.AutoScaleMode.Dpi;
         this.BackColor= System.Drawing.SystemColors.InactiveCaption;
         this.ClientSize= new System.Drawing.Size (128, 128);
         this.ControlBox= false;
         this.Controls.Add (this.version);
         this.Controls.Add (this.splash_progress_bar);
         this.Controls.Add (this.pictureBox1);
         this.FormBorderStyle= System.Windows.Forms.FormBorderStyle.None;
         this.MinimizeBox= false;
         this.Name= "splash_form";
         this.TopMost= true;
         this.Load += new System.EventHandler (this.spash_form_Load);
         this.ResumeLayout (false);
      }

      #endregion
   }
}
