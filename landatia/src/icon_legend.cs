/*
 * Builds a scrollable help form that pairs each icon name with a one-line explanation, taking one
 * row from each entry of the legend table. InitializeComponent creates the labels from that table,
 * so an entry added there appears on screen with no layout change. The menu's Close item closes
 * the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace landatia
{
   /// <summary>
   /// Legend for the icons of the Price tab, opened by tapping any of them. Each row names an icon
   /// and tells what the value beside it is, in the order the icons stand on the pricing panel.
   /// </summary>
   public class icon_legend : System.Windows.Forms.Form
   {
      private System.Windows.Forms.MainMenu mainMenu1;
      private System.Windows.Forms.MenuItem close_menu;
      private System.Windows.Forms.Panel legend_panel;

      /// <summary>
      /// Icon name and explanation, one row each.
      /// </summary>
      private static readonly string[,] legend=
      {
         {"Code", "The code scanned or typed, with its barcode type."},
         {"Product type", "The catalog of the product (Book, Music, DVD ...)."},
         {"Rank", "Amazon sales rank. The lower the number, the better the product sells."},
         {"Offers", "How many sellers offer the product on Amazon."},
         {"1st, 2nd, 3rd price", "The lowest prices offered, each with the condition of that offer."},
         {"Average price", "The average of the lowest prices offered."},
         {"New price", "The lowest price offered for the product in new condition."},
         {"Preorder", "Buyers waiting: quantity, average asking price and condition wanted."},
         {"Battery", "Main battery power remaining."}
      };

      public icon_legend ()
      {
         InitializeComponent ();
      }

      #region Windows Form Designer generated code
      private void InitializeComponent ()
      {
         this.mainMenu1= new System.Windows.Forms.MainMenu ();
         this.close_menu= new System.Windows.Forms.MenuItem ();
         this.legend_panel= new System.Windows.Forms.Panel ();
         this.SuspendLayout ();
         // 
         // mainMenu1
         // 
         this.mainMenu1.MenuItems.Add (this.close_menu);
         // 
         // close_menu
         // 
         this.close_menu.Text= "Close";
         this.close_menu.Click+= new System.EventHandler (this.close_menu_Click);
         // 
         // legend_panel
         // 
         this.legend_panel.AutoScroll= true;
         // Fill docking sizes the panel to the form, and the labels' 216 px width keeps them
         // inside the 240 px client width.
         this.legend_panel.Dock= System.Windows.Forms.DockStyle.Fill;
         this.legend_panel.Name= "legend_panel";
         // Each row is 44 px tall: a 14 px bold name at y = 4 + 44i and a 28 px text below it at
         // 18 + 44i, with a 2 px gap before the next row. For the ninth row (i = 8) the text ends
         // at 18 + 352 + 28 = 398, below the 268 px client height, so scrolling relies on
         // AutoScroll.
         for (int i= 0; i < legend.GetLength (0); i++)
         {
            Label name_label= new Label ();
            name_label.Font= new System.Drawing.Font ("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            name_label.Location= new System.Drawing.Point (4, 4 + i * 44);
            name_label.Size= new System.Drawing.Size (216, 14);
            name_label.Text= legend[i, 0];
            Label text_label= new Label ();
            text_label.Font= new System.Drawing.Font ("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            text_label.Location= new System.Drawing.Point (4, 18 + i * 44);
            text_label.Size= new System.Drawing.Size (216, 28);
            text_label.Text= legend[i, 1];
            // Both labels are children of the panel, not the form, so they move together when the
            // panel scrolls.
            this.legend_panel.Controls.Add (name_label);
            this.legend_panel.Controls.Add (text_label);
         }
         // 
         // icon_legend
         // 
         this.ClientSize= new System.Drawing.Size (240, 268);
         this.Controls.Add (this.legend_panel);
         this.Menu= this.mainMenu1;
         this.Name= "icon_legend";
         this.Text= ".icons.";
         this.ResumeLayout (false);
      }
      #endregion

      private void close_menu_Click (object sender, System.EventArgs e)
      {
         // The Close menu item runs this handler to close the legend form.
         this.Close ();
      }
   }
}
