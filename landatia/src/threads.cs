/*
 * Keeps one static thread handle per UI tab, plus methods that start or abort them. Launching the
 * account download sets the user-initiated flag and then starts account_tab.Download_Data_Thread
 * on a new thread. Each abort method calls Thread.Abort, clears the handle, and swallows any
 * exception.
 */
using System.Windows.Forms;
using System.Threading;

namespace landatia
{
    public class threads
    {
        public static Thread account_operation_thread;
        public static Thread sell_operation_thread;
        public static Thread inventory_operation_thread;

        //================================================================
        public static void Abort_Account_Tab_Operation()
        {
            try
            {
                if (account_operation_thread != null)
                {
                    // Abort raises ThreadAbortException inside the target thread. The handle is
                    // cleared only if Abort itself did not throw.
                    account_operation_thread.Abort();
                    account_operation_thread = null;
                }
            }
            catch
            {                
            }
        }
        //================================================================
        public static void Launch_Account_Tab_Data_Download_Operation(bool user_flag)
        {
            // The flag is set before Start, so the new thread sees the value for this run. A
            // thread that is still running is not aborted, and its handle is overwritten.
            Program.app_state.account_action_is_user_initiated_flag = user_flag;
            account_operation_thread = new Thread(new ThreadStart(account_tab.Download_Data_Thread));
            account_operation_thread.Start();
        }
    

        //================================================================
        public static void Abort_Sell_Tab_Operation()
        {
            try
            {
                if (sell_operation_thread != null)
                {
                    sell_operation_thread.Abort();
                    sell_operation_thread = null;
                }
            }
            catch
            {                
            }
        }
        //================================================================
        public static void Abort_Inventory_Tab_Operation()
        {
            try
            {
                if (inventory_operation_thread != null)
                {
                    inventory_operation_thread.Abort();
                    inventory_operation_thread = null;
                }
            }
            catch
            {                
            }
        }
        //================================================================
        public static void Shutdown_Threads()
        {
            // Each handle has its own try block, so a null handle, which throws
            // NullReferenceException here, does not stop the remaining threads from being aborted.
            try
            {
                account_operation_thread.Abort();
                account_operation_thread = null;
            }
            catch
            {
            }
            try
            {
                sell_operation_thread.Abort();
                sell_operation_thread = null;
            }
            catch
            {
            }
            try
            {
                inventory_operation_thread.Abort();
                inventory_operation_thread = null;
            }
            catch
            {
            }
        }
    
    }
}
