/*
 * Holds the application state and a server reference. load fills the state from saved data or
 * creates and saves a blank one.
 */
using System.Web;

namespace mivatia
{
    public class landatia_class
    {
        public static string version = "1.8";

        public appstate_class appstate = null;
        public mivatia.communications.server_class server = null;

        public landatia_class()
        {

            
        }

        public void load()
        {
            appstate = appstate_class.load_state(null);
            // If load_state returns null, a blank state replaces it and is saved right away.
            if (appstate == null)
            {
                appstate = appstate_class.get_blank_state();
                appstate.save_state();
            }
        }

        public void insert_status(string message)
        {
            
        }
    }
}
