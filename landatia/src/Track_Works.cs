using System;
using System.Net;
using System.Threading;

namespace landatia
{
   /// <summary>
   /// Reports a start-up event (unregistered start, device id mismatch, ...) to the account server
   /// in the way the account operations report theirs, through
   /// bridge3.Write_Down_Client_Device_Action_History. It runs on a background thread so the start
   /// never waits for the network, and a failed report is dropped.
   /// </summary>
   public static class Track_Works
   {
      /// <summary>
      /// Nothing is reported when report_flag is false.
      /// </summary>
      public static void Launch (bool report_flag, string message)
      {
         if (!report_flag)
         {
            return;
         }
         string device_id= "";
         try
         {
            device_id= nativeapi.GetDeviceID ();
         }
         catch
         {
         }
         Thread track_thread= new Thread (delegate ()
         {
            try
            {
               System.Net.ServicePointManager.CertificatePolicy= new MyPolicy ();
               landatia.com.belrifen.bridge3.bridge3 ws= new landatia.com.belrifen.bridge3.bridge3 ();
               ws.Timeout= 120000;
               ws.Write_Down_Client_Device_Action_History (device_id, "Device:" + device_id + " " + message + " User`s current software version:" + appstate.program_version);
            }
            catch
            {
            }
         });
         track_thread.IsBackground= true;
         track_thread.Start ();
      }
   }
}
