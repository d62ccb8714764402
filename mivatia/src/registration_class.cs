/*
 * Registers a device to a user account through a remote service, and reports each step as a text
 * message to any subscribed listeners. register_device first authenticates, then checks that the
 * account is active, then registers the device. Finally it reads the device's key back and
 * succeeds only if that key matches the one returned at registration.
 */
using System;

namespace mivatia
{
    public class registration_class
    {
        public delegate void insert_registration_progress_message_delegate(string message);
        /// <summary>
        /// Has no listeners by default. The null check in insert_registration_message keeps
        /// messages from being raised in that case.
        /// </summary>
        event insert_registration_progress_message_delegate insert_registration_progress_event = null;

        /// <summary>
        /// registers the users device to a single user account
        /// </summary>
        /// <param name="user_name"></param>
        /// <param name="password"></param>
        /// <returns>true for success, false for unsuccessful</returns>
        public bool register_device(string user_name, string password, string device_id, string device_info, string build_version)
        {
            com.belrifen.bridge3.bridge3 web_service = new mivatia.com.belrifen.bridge3.bridge3();
            bool flag_registration_success = false;

            try
            {
                insert_registration_message("Authenticating user: " + user_name);

                //authenticate the user
                string user_token = web_service.Authenticate_Client(user_name, password, "Registering " + device_info + " Version" + build_version + " User:" + user_name);

                // An inactive account returns false at once, before any device registration is
                // attempted.
                if (web_service.Is_User_Account_Active(user_token) == false)
                {
                    insert_registration_message("User is inactive. Contact Belrifen Support." + user_name);
                    return false;
                }

                insert_registration_message("Registering Device");
                string secret_key = web_service.Register_Device2(user_token, device_id, device_info, build_version);
                string posted_registration_key = web_service.Get_Security_Key2(device_id);

                // Success requires the key read back for device_id to equal the key issued by
                // Register_Device2, compared by string value.
                if (posted_registration_key != secret_key)
                {
                    insert_registration_message("Unable to register Device. Contact Belrifen Support.");
                }
                else
                {
                    insert_registration_message("Success. Device Registered");
                    flag_registration_success = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception from the remote calls is reported to listeners and leaves the
                // result false.
                insert_registration_message(ex.Message + ex.StackTrace);
            }
            return flag_registration_success;
        }

        public void subscribe_registration_events(insert_registration_progress_message_delegate pointer)
        {
            // Handlers accumulate, so subscribing the same delegate twice delivers each message
            // twice.
            this.insert_registration_progress_event += pointer;
        }

        public void clear_registration_events()
        {
            // Removes every subscribed handler at once, not just one.
            this.insert_registration_progress_event = null;
        }

        private void insert_registration_message(string message)
        {
            if (insert_registration_progress_event != null)
                insert_registration_progress_event(message);
        }
    }
}
