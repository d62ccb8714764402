/*
 * Collects a masked password and hands it back through the public password field. The form can
 * close through the OK menu, through Enter in the box, or through any other close. Each route
 * raises Closing, whose handler copies the box text into password, so the caller sees what was
 * typed however the form was dismissed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace landatia
{
   /// <summary>
   /// Asks for the employee-mode password. The caller reads password after ShowDialog; it is ""
   /// when nothing was typed.
   /// </summary>
   public class password_form : System.Windows.Forms.Form
   {
      private System.Windows.Forms.MainMenu mainMenu1;
      private System.Windows.Forms.MenuItem ok_menu;
      private System.Windows.Forms.Label password_label;
      private System.Windows.Forms.TextBox password_box;
      /// <summary>
      /// Written only by the Closing handler, so reading it before the form has closed gives the
      /// initial empty value, not the box's current text.
      /// </summary>
      public string password= "";

      public password_form ()
      {
         InitializeComponent ();
      }

      #region Windows Form Designer generated code
      private void InitializeComponent ()
      {
         this.mainMenu1= new System.Windows.Forms.MainMenu ();
         this.ok_menu= new System.Windows.Forms.MenuItem ();
         this.password_label= new System.Windows.Forms.Label ();
         this.password_box= new System.Windows.Forms.TextBox ();
         this.SuspendLayout ();
         // 
         // mainMenu1
         // 
         this.mainMenu1.MenuItems.Add (this.ok_menu);
         // 
         // ok_menu
         // 
         this.ok_menu.Text= "OK";
         this.ok_menu.Click+= new System.EventHandler (this.ok_menu_Click);
         // 
         // password_label
         // 
         this.password_label.Location= new System.Drawing.Point (8, 8);
         this.password_label.Name= "password_label";
         this.password_label.Size= new System.Drawing.Size (224, 20);
         this.password_label.Text= "Employee mode password:";
         // 
         // password_box
         // 
         this.password_box.Location= new System.Drawing.Point (8, 32);
         this.password_box.Name= "password_box";
         // Shows an asterisk for each typed character while Text still holds the real characters,
         // which is what the Closing handler copies.
         this.password_box.PasswordChar= '*';
         this.password_box.Size= new System.Drawing.Size (224, 21);
         this.password_box.TabIndex= 0;
         // Lets Enter close the form without going to the OK menu.
         this.password_box.KeyPress+= new System.Windows.Forms.KeyPressEventHandler (this.password_box_KeyPress);
         // 
         // password_form
         // 
         this.ClientSize= new System.Drawing.Size (240, 268);
         this.Controls.Add (this.password_box);
         this.Controls.Add (this.password_label);
         this.Menu= this.mainMenu1;
         this.Name= "password_form";
         this.Text= "Password";
         // This hook is the only place password gets its value; without it password stays empty
         // whatever was typed.
         this.Closing+= new System.ComponentModel.CancelEventHandler (this.password_form_Closing);
         this.ResumeLayout (false);
      }
      #endregion

      private void ok_menu_Click (object sender, System.EventArgs e)
      {
         this.Close ();
      }

      /// <summary>
      /// Enter closes the form like the OK menu.
      /// </summary>
      private void password_box_KeyPress (object sender, System.Windows.Forms.KeyPressEventArgs e)
      {
         if (e.KeyChar == (char) Keys.Enter)
         {
            // Marks the key as handled so the text box does not act on the Enter itself; Close
            // then raises Closing, which captures the text.
            e.Handled= true;
            this.Close ();
         }
      }

      private void password_form_Closing (object sender, System.ComponentModel.CancelEventArgs e)
      {
         // Never sets e.Cancel, so every close attempt succeeds, and the text copied here is what
         // the caller reads.
         password= password_box.Text;
      }
   }
}
