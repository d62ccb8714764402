using System;
using System.Windows.Forms;

namespace landatia
{
   /// <summary>
   /// Start of the application. The state is not loaded here: main_form_Load loads it, and the
   /// code reaches the main window through main_form_ptr, so it is set before the form runs.
   /// </summary>
   public static class Program
   {
      public static appstate app_state;
      public static main_form main_form_ptr;

      [STAThread]
      static void Main ()
      {
         main_form_ptr= new main_form ();
         Application.Run (main_form_ptr);
         // The voice thread is a foreground thread: it would keep the process alive after the
         // main window closed some other way than File->Exit.
         Voice_Queue_Class.Shutdown_Voice_Queue ();
      }
   }
}
