/*
 * Runs the account tab's background jobs on a Windows CE device: downloading marketplace databases
 * built by a web service (with an optional self-update first), fetching news, showing account
 * details, loading hit-list files, importing a database zip by hand, and counting catalog entries.
 * Each public job disables most menus and controls on the main form, reports progress as lines in
 * the account tree and on a progress bar, and turns the controls back on in its finally block.
 * Failures travel as exceptions whose Message is a fixed key, and each job's catch block maps
 * those keys to user-facing lines. The download job keeps a strict order: connectivity,
 * credentials, update, request, history upload, server-side generation, resumable HTTP download,
 * unzip, then checksum. The jobs share state through Program.app_state, and three static callbacks
 * complete the asynchronous web calls the download job starts.
 */
using presentation;
using System;
using Xceed.Zip;
using Xceed.FileSystem;
using System.Windows.Forms;
using System.Collections;
using System.IO;
using System.Threading;
using System.Web.Services;
using System.Net;
using System.Text.RegularExpressions;
using Microsoft.WindowsCE.Forms;
using System.Diagnostics;

namespace landatia
{
    /// <summary>
    /// Static holder for the account-tab thread bodies and their callbacks. It declares no fields,
    /// so all shared state lives in Program.app_state and on the main form reached through
    /// Program.main_form_ptr.
    /// </summary>
    class account_tab
    {

        //////////////////////////
        /// /////////////////////
        /// > DOWNLOAD DATA
        /// /////////////////////
        //////////////////////////
        static public void Download_Data_Thread()
        {
            // The locals are declared outside the try so the catch block can still use
            // client_username, session_hash and request_id in its report and cancel calls. When
            // the failure happens before those are assigned, they still hold their initial empty
            // or null values at that point.
            string encrypted_security_key = "";
            string client_username = "";
            string client_password = "";
            string credentials_id = "";
            string credentials_client_name_1 = "";
            string credentials_client_name_2 = "";
            string client_device_id = "";
            bool client_active_flag = false;
            string session_hash = "";
            string server_date_stamp = "";

            // Byte counters shared by the update download, the history upload and the database
            // download. file_buffer_size first holds the server-reported total and is later
            // replaced by the size worked out from each HTTP response.
            long file_buffer_size = 0;
            long total_bytes_read = 0;
            byte[] input_file_buffer = null;
            long bytes_read = 0;
            FileStream input_file_stream = null;
            FileInfo input_fileinfo = null;
            string request_id = null;
            // Out parameters for GetDiskFreeSpaceEx. Only free_bytes_available is compared against
            // needed sizes, both in the update branch and before the database download.
            ulong total_bytes = 0;
            ulong total_number_of_free_bytes = 0;
            ulong free_bytes_available = 0;

            // Declared outside the try so the catch block can use the same proxy to log the error
            // and cancel the request. It stays null if construction fails, and those calls are
            // wrapped in empty catches.
            landatia.com.belrifen.bridge3.bridge3 ws = null;
            // The marketplace name is read once, so the availability check, the generation request
            // and the file patterns used for deleting and sizing old databases all use the same
            // value. The catch block reads app_state again for its lockout message.
            string amazon_marketplace = Program.app_state.amazon_marketplace_name;
            try
            {
                // Paired with Set_System_Power_ON_State(0) in the finally block, so every normal
                // or exceptional exit resets it. The exception is the update hand-over, which
                // kills the process.
                nativeapi.Set_System_Power_ON_State(1);
                // busy_account_operation stays true until the finally block. The update branch is
                // the exception: it clears the flag itself just before launching the updater.
                Program.app_state.busy_account_operation = true;
                Program.main_form_ptr.Toggle_Account_Tab_Catalog_Param_Controls(false);
                Program.main_form_ptr.Toggle_System_Menus(false);
                Program.main_form_ptr.Toggle_Pricing_Controls(false);
                Program.main_form_ptr.Toggle_Account_Info_Menu(false);
                Program.main_form_ptr.Toggle_News_Menu(false);
                Program.main_form_ptr.Toggle_Set_Catalog_Menu(false);
                Program.main_form_ptr.Toggle_Download_Data_Menu(false);
                // While this job runs, only the cancel-operation and download menus stay enabled.
                // The finally block sets every toggle here back to its idle value.
                Program.main_form_ptr.Toggle_Cancel_Account_Operation_Menu(true);
                Program.main_form_ptr.Toggle_Download_Menu(true);
                Program.main_form_ptr.Toggle_Hitlist_Menu(false);
                Program.main_form_ptr.Toggle_Import_Menu(false);
                Program.main_form_ptr.Toggle_Show_DB_Statistics_Menu(false);
                Program.main_form_ptr.Toggle_Sell_Tab_Menus(false, false);
                Program.main_form_ptr.Toggle_Account_Tab_Catalog_Images(false);


                // Saving here persists the busy flag that was just set before any network work
                // begins.
                Program.app_state.Save_State();
                Program.main_form_ptr.Clear_Account_Tree();
                Program.main_form_ptr.Set_Account_Tree_Settings(false, false, false);

                // These ServicePointManager settings apply to the whole process: at most two
                // connections per host, Expect 100-continue on, and MyPolicy as the certificate
                // policy. The async callbacks below install MyPolicy again on their own threads.
                ServicePointManager.DefaultConnectionLimit = 2;
                System.Net.ServicePointManager.Expect100Continue = true;
                System.Net.ServicePointManager.CertificatePolicy = new MyPolicy();
                ws = new landatia.com.belrifen.bridge3.bridge3();
                // Timeout is in milliseconds, so each call on this proxy may wait up to two
                // minutes before failing.
                ws.Timeout = 120000;

                #region CONNECTIVITY CHECK

                try
                {
                    Program.main_form_ptr.Insert_Message_In_Account_Tree("Checking connection with server");
                    // Pings the server up to ten times. A SocketException waits two seconds and
                    // tries again. Any other exception is rethrown at once and turned into the
                    // "Connection unavailable" key by the outer catch.
                    for (int i = 0; i < 10; i++)
                    {
                        try
                        {
                            ws.Is_Server_Running();
                            break;
                        }
                        catch (System.Net.Sockets.SocketException)
                        {
                            System.Threading.Thread.Sleep(2000);
                        }
                        catch (Exception ex)
                        {
                            throw new Exception(ex.Message, ex);
                        }
                    }
                    Program.main_form_ptr.Insert_Message_In_Account_Tree("Connection ready");

                }
                catch (Exception exp)
                {
                    // The abort key is passed through unchanged so the final switch can tell an
                    // abort apart from a lost connection. The same two-line check is repeated
                    // around most wrapped calls that follow.
                    if (exp.Message=="ThreadAbortException")
                        throw new Exception(exp.Message);
                    throw new Exception("Connection unavailable");
                }

                #endregion

                #region SECURITY KEY AND CREDENTIALS VALIDATION
                try
                {
                    // The device ID is used three ways in this job: to request the security key,
                    // to look up credentials on the server when local decryption yields no
                    // username, and later as the decryption password of the downloaded zip.
                    client_device_id = nativeapi.GetDeviceID();
                    //call server to get random security keys for rijndael
                    encrypted_security_key = null;
                    // Set to null first so that a call that throws after the assignment cannot
                    // leave a stale value behind. A null result from the server is rejected just
                    // below with its own key.
                    encrypted_security_key = ws.Get_Security_Key2(client_device_id);
                }
                catch (Exception exp)
                {
                    if (exp.Message == "ThreadAbortException")
                        throw new Exception(exp.Message);
                    throw new Exception("Unable to get security key");
                }
                if (encrypted_security_key == null)
                    throw new Exception("Invalid security key");


                // A null stored credential string is replaced with an empty one before decryption.
                // This replacement is kept in app_state.
                if (Program.app_state.encrypted_credentials == null)
                    Program.app_state.encrypted_credentials = "";

                try
                {
                    // Decryption fills five ref strings. The security key is passed as both of the
                    // first two arguments. Whenever client_username comes back empty, the branch
                    // below fetches credentials by device ID instead.
                    ws.Decrypt_User_Credentials(encrypted_security_key, encrypted_security_key, Program.app_state.encrypted_credentials, ref client_username, ref client_password, ref credentials_id, ref credentials_client_name_1, ref credentials_client_name_2);
                }
                catch (Exception exp)
                {
                    if (exp.Message == "ThreadAbortException")
                        throw new Exception(exp.Message);
                    throw new Exception("Unable to decrypt user credentials");
                }
                if (client_username.Length == 0)
                {
                    // Fallback path. It asks the server for this device's credentials and rejects
                    // an empty username or password. It then re-encrypts them into
                    // app_state.encrypted_credentials, so later runs can decrypt them locally once
                    // the finally block's Save_State has stored them.
                    try
                    {
                        //if rijndael decryption gives up..try to fetch from server
                        ws.Get_User_Credentials_By_Device_ID(client_device_id, ref client_username, ref client_password);
                    }
                    catch (Exception exp)
                    {
                        if (exp.Message == "ThreadAbortException")
                            throw new Exception(exp.Message);
                        throw new Exception("Unable to get user credentials");
                    }
                    if (client_username.Length == 0 || client_password.Length == 0)
                        throw new Exception("Invalid username");

                    try
                    {
                        // credentials_id and the two client name strings are passed on exactly as
                        // the earlier decryption left them, which may be empty.
                        Program.app_state.encrypted_credentials = ws.Encrypt_User_Credentials(encrypted_security_key, encrypted_security_key, client_username, client_password, credentials_id, credentials_client_name_1, credentials_client_name_2);
                    }
                    catch (Exception exp)
                    {
                        if (exp.Message == "ThreadAbortException")
                            throw new Exception(exp.Message);
                        throw new Exception("Unable to encrypt user credentials");
                    }

                }

                try
                {
                    // The session hash returned here authorizes every later service call. The
                    // third argument is a short activity label. The download loop further down
                    // authenticates again on each attempt and replaces this hash.
                    session_hash = ws.Authenticate_Client(client_username, client_password, "Downloading data");
                }
                catch (Exception exp)
                {
                    if (exp.Message == "ThreadAbortException")
                        throw new Exception(exp.Message);
                    throw new Exception("Unable to authenticate client");
                }


                try
                {
                    // A call failure and an inactive account produce different keys, so the user
                    // sees either "check your internet settings" or "account inactive".
                    client_active_flag = ws.Is_User_Account_Active(session_hash);
                }
                catch (Exception exp)
                {
                    if (exp.Message == "ThreadAbortException")
                        throw new Exception(exp.Message);
                    throw new Exception("Unable to call Is_User_Account_Active");
                }
                if (client_active_flag == false)
                    throw new Exception("User account is disabled");

                Program.main_form_ptr.Insert_Message_In_Account_Tree("User account: " + client_username);
                #endregion

                #region SERVER DATE RETRIEVAL
                // Up to five attempts, two seconds apart, and every failure is swallowed. If all
                // five fail, server_date_stamp stays empty, and that empty value becomes
                // downloaded_data_time_stamp after a successful unzip.
                for (int i = 0; i < 5; i++)
                {
                    try
                    {
                        server_date_stamp = ws.Get_Server_Date_Stamp();
                        break;
                    }
                    catch 
                    { }
                    System.Threading.Thread.Sleep(2000);
                }
                #endregion

                #region VERSION CHECKING AND UPDATING

                // The update check runs only for user-initiated actions. Inside it, the
                // "no-install" exception is a sentinel that the generic catch below swallows, so
                // every skip path falls through to the data download. Only "Stopping Application"
                // and real errors end the thread here.
                if (Program.app_state.account_action_is_user_initiated_flag == true)
                {
                    Program.main_form_ptr.Insert_Message_In_Account_Tree("Checking software updates");
                    HttpWebRequest update_request = null;
                    HttpWebResponse update_response = null;
                    Stream update_stream = null;
                    long file_length = 0;
                    long file_position = 0;
                    string client_update_version = null;
                    string download_path = null;
                    try
                    {
                        bool client_wants_uninterupted_installs = false;
                        client_update_version = ws.Get_Client_Update_Version(session_hash, client_username, client_device_id);
                        // There are three outcomes. No version on the server skips the update. The
                        // same version as appstate.program_version is reported back and skips it.
                        // Any other string, older or newer, triggers a download, because the test
                        // is plain string inequality.
                        if (client_update_version == null)
                        {
                            // History logging is best effort. Only the abort key escapes this
                            // catch; every other logging failure is dropped before the sentinel is
                            // thrown.
                            try { ws.Write_Down_Client_Device_Action_History(client_username, "User:" + client_username + " No update version available User`s current software version:" + appstate.program_version); }
                            catch (Exception exp)
                            {
                                if (exp.Message == "ThreadAbortException")
                                    throw new Exception(exp.Message);
                            }
                            throw new Exception("no-install");
                        }
                        else if (appstate.program_version == client_update_version)
                        {
                            try
                            {
                                ws.Set_Client_Software_Version(session_hash, client_username, client_device_id, appstate.program_version);
                            }
                            catch (Exception exp)
                            {
                                if (exp.Message == "ThreadAbortException")
                                    throw new Exception(exp.Message);
                            }
                            throw new Exception("no-install");
                        }
                        else
                        {
                            // A null update path is reported in the tree and in the action
                            // history, and then skipped with the same sentinel. The data download
                            // still follows.
                            download_path = ws.Get_Client_Update_Path2(session_hash, client_username, client_device_id);
                            if (download_path == null)
                            {
                                Program.main_form_ptr.Insert_Message_In_Account_Tree("Unable to get the auto-update path");
                                Program.main_form_ptr.Insert_Message_In_Account_Tree("Skipping auto-udpate operation");
                                try { ws.Write_Down_Client_Device_Action_History(client_username, "User:" + client_username + " Unable to get the auto-update path User`s current software version:" + appstate.program_version); }
                                catch { }
                                throw new Exception("no-install");
                            }


                            #region DOWNLOAD APPLCIATION 
                            // The update file is copied in 32,768-byte chunks. This buffer is
                            // separate from the 65,534-byte buffer used later for the database
                            // download.
                            int DOWNLOAD_BUFFER_SIZE = 32768;

                            #region INITIALZIE DOWNLOAD PROCESS
                            byte[] update_download_buffer = new byte[DOWNLOAD_BUFFER_SIZE];
                            update_request = (HttpWebRequest)WebRequest.Create(download_path);
                            update_request.AllowWriteStreamBuffering = true;
                            update_request.KeepAlive = false;
                            update_request.Pipelined = true;
                            update_response = (HttpWebResponse)(update_request.GetResponse());
                            // file_length feeds three checks: the free-space test, the progress
                            // bar total and the final size comparison after download.
                            file_length = (int)update_response.ContentLength;


                            total_bytes = 0;
                            total_number_of_free_bytes = 0;
                            free_bytes_available = 0;
                            nativeapi.GetDiskFreeSpaceEx(Program.app_state.db_location, out free_bytes_available, out total_bytes, out total_number_of_free_bytes);
                            // At least twice the package size must be free at db_location. For
                            // example, a 3,000,000-byte package needs 6,000,000 free bytes.
                            // Otherwise the user sees an error box, the event is logged, and the
                            // update is skipped.
                            if (free_bytes_available < (ulong)(file_length * 2))
                            {
                                System.Windows.Forms.MessageBox.Show("Not enough space on your PDA to download software update. Skipping", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                try { ws.Write_Down_Client_Device_Action_History(client_username, "User:" + client_username + " Not enough space on your PDA to download software update. Proceeding with data download"); }
                                catch { }
                                throw new Exception("no-install");
                            }


                            // If the force-install query fails, the flag stays false and the user
                            // is asked. Answering No skips the update. When the flag is true,
                            // installation proceeds without any prompt.
                            client_wants_uninterupted_installs = false;
                            try
                            {
                                client_wants_uninterupted_installs = ws.Is_Client_Force_Install_Flag_Set(session_hash);
                            }
                            catch
                            { }
                            if (client_wants_uninterupted_installs == false)
                                if (MessageBox.Show("New version of Landatia is available. New version offers new features and updates. Would you like to install it now?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                                    throw new Exception("no-install");
                            // The response body is opened only after the space check and the
                            // prompt pass, so a refused update never reads any of the package.
                            update_stream = update_response.GetResponseStream();

                            // The local file name is the URL path with every slash removed, placed
                            // in db_location. For example, a path of /upd/app.cab becomes
                            // updapp.cab. Any existing file with that name is deleted first, with
                            // errors ignored.
                            string install_file_path = Path.Combine(Program.app_state.db_location, update_request.Address.LocalPath.Replace("/", ""));
                            input_fileinfo = new FileInfo(install_file_path);
                            if (input_fileinfo.Exists)
                                try { input_fileinfo.Delete(); }
                                catch { }


                            // input_file_stream is the shared variable that the finally block of
                            // this branch closes if the download fails midway.
                            input_file_stream = input_fileinfo.OpenWrite();

                            Program.main_form_ptr.Insert_Message_In_Account_Tree("Downloading latest application version");

                            try
                            {
                                ws.Write_Down_Client_Device_Action_History(client_username, "User:" + client_username + " Downloading: " + download_path + " User`s current software version:" + appstate.program_version);
                            }
                            catch { }


                            Program.main_form_ptr.Show_Account_Tab_Progress_Bar(true);
                            #endregion

                            #region DOWNLOAD PROCESS

                            try
                            {
                                // Reads until the stream returns zero bytes. After each chunk the
                                // progress bar is updated with the running file_position against
                                // the expected file_length.
                                while (true)
                                {
                                    bytes_read = update_stream.Read(update_download_buffer, 0, update_download_buffer.Length);
                                    if (bytes_read == 0)
                                        break;
                                    file_position += bytes_read;
                                    input_file_stream.Write(update_download_buffer, 0, (int)bytes_read);
                                    Program.main_form_ptr.Update_Account_Tab_Progress_Bar((int)file_length, (int)file_position);
                                }
                            }
                            catch (Exception exp)
                            {
                                // A read or write error is logged to the server and rethrown with
                                // only its message. That turns even a WebException into a plain
                                // Exception, so the generic catch below logs it again and rethrows
                                // it.
                                try { ws.Write_Down_Client_Device_Action_History(client_username, "User:" + client_username + " Unable to download software update: " + exp.Message + " User`s current software version:" + appstate.program_version); }
                                catch { }
                                throw new Exception(exp.Message);
                            }

                            #endregion


                            #region CLEANUP

                            // The streams are closed and nulled before the length check. This lets
                            // the new FileInfo see the final size, and it keeps the finally block
                            // from closing them a second time.
                            input_file_stream.Close();
                            input_file_stream = null;
                            update_stream.Close();
                            update_stream = null;
                            update_response.Close();
                            update_response = null;
                            input_fileinfo = new FileInfo(install_file_path);
                            // A byte count that differs from ContentLength aborts the whole job
                            // with its own message. That message has no case in the final switch,
                            // so it is printed as is.
                            if (input_fileinfo.Length != file_length)
                            {
                                try { ws.Write_Down_Client_Device_Action_History(client_username, "Wrong installation file size detected. Expected: " + file_length.ToString() + " Downloaded:" + input_fileinfo.Length + " User`s current software version:" + appstate.program_version); }
                                catch { }
                                throw new Exception("Wrong installation file size detected.");
                            }

                            //execute the process.. and wait for its termination
                            FileStream fs = null;
                            // The updater executable is carried as an embedded resource and
                            // written out to local_path on every update, replacing any previous
                            // copy.
                            Stream resource_stream = null;

                            string update_path = Path.Combine(appstate.local_path, "NUpdater.exe");
                            try
                            {
                                System.Reflection.Assembly asm = System.Reflection.Assembly.GetExecutingAssembly();
                                // The resource name is the assembly name followed by
                                // ".Resources.NUpdater.exe". A missing resource makes
                                // GetManifestResourceStream return null, which is turned into an
                                // exception and then reported as "Unable to extract NUpdater app."
                                string resource_path = asm.GetName().Name + ".Resources.NUpdater.exe";
                                resource_stream = asm.GetManifestResourceStream(resource_path);
                                if (resource_stream == null)
                                    throw new Exception();
                                FileInfo fi = new FileInfo(update_path);
                                if (fi.Exists)
                                    fi.Delete();
                                fs = fi.Create();
                                // The resource is copied in 1,024-byte blocks until Read returns
                                // zero. The finally block closes both streams whether the copy
                                // succeeded or not.
                                byte[] buff = new byte[1024];
                                int i = 0;
                                while (true)
                                {
                                    i = resource_stream.Read(buff, 0, buff.Length);
                                    if (i == 0)
                                        break;
                                    fs.Write(buff, 0, i);
                                }
                                fs.Flush();
                            }
                            catch (Exception exp)
                            {
                                ws.Write_Down_Client_Device_Action_History(client_username, "User:" + client_username + " Unable to extract NUpdater app: " + exp.Message + " User`s current software version:" + appstate.program_version);
                                throw new Exception("Unable to extract NUpdater app.");
                            }
                            finally
                            {
                                if (resource_stream != null) resource_stream.Close();
                                if (fs != null) fs.Close();
                            }


                            // The busy flag is cleared and state is saved here because the process
                            // is killed a few lines later. None of the finally blocks in this
                            // method get to run after that.
                            Program.app_state.busy_account_operation = false;
                            Program.app_state.Save_State();
                            Process current_process = System.Diagnostics.Process.GetCurrentProcess();

                            ProcessStartInfo startInfo = new ProcessStartInfo();
                            startInfo.FileName = update_path;
                            startInfo.Arguments = current_process.Id.ToString() + " \"" + install_file_path + "\" \"" + appstate.local_path + "\"";


                            // The updater is started through the shell with the Open verb. This
                            // job does not wait for it to finish.
                            startInfo.UseShellExecute = true;
                            startInfo.Verb = "Open";

                            System.Diagnostics.Process.Start(startInfo);
                            // Timers are shut down before the process kills itself. The throw that
                            // follows is reached only if Kill returns, and its key is rethrown by
                            // the generic catch to end the thread.
                            timers.Shutdown_Timers();
                            current_process.Kill();

                            throw new Exception("Stopping Application");

                            #endregion

                            #endregion
                        }
                    }
                    catch (WebException exp)
                    {

                        // WebException path. It aborts the request and logs the error. A message
                        // containing "404" is swallowed so the data download continues. Any other
                        // message becomes "Unable to access:" plus the path, which the final
                        // switch prints as is.
                        if (update_request != null)
                            update_request.Abort();

                        try
                        {
                            ws.Write_Down_Client_Device_Action_History(client_username, "Error updating Landatia. Most likely settings prevent landatia from accesing the update cab file. " + exp.Message + " " + exp.StackTrace);
                        }
                        catch
                        { }
                        if (exp.Message.IndexOf("404") == -1)
                            throw new Exception("Unable to access:" + download_path);
                    }
                    catch (Exception exp)
                    {

                        if (update_request != null)
                            update_request.Abort();
                        // Generic path. A message containing "404" or the "no-install" sentinel is
                        // swallowed. "Stopping Application" is rethrown untouched. Anything else
                        // is logged to the server with its stack trace and rethrown with the same
                        // message.
                        if (!(exp.Message.IndexOf("404") > -1 || exp.Message == "no-install"))
                        {
                            if (exp.Message == "Stopping Application")
                                throw new Exception(exp.Message);//rethrow exception to exit thread

                            //send report to operator
                            try
                            {
                                ws.Write_Down_Client_Device_Action_History(client_username, "Error updating Landatia. " + exp.Message + " " + exp.StackTrace);
                            }
                            catch
                            { }
                            throw new Exception(exp.Message);
                        }

                    }
                    finally
                    {
                        // Closes whatever the failing path left open. The streams nulled after a
                        // complete download are skipped here. The progress bar is hidden on every
                        // exit from the update branch.
                        if (input_file_stream != null)
                            input_file_stream.Close();
                        if (update_stream != null)
                            update_stream.Close();
                        if (update_response != null)
                            update_response.Close();
                        Program.main_form_ptr.Show_Account_Tab_Progress_Bar(false);
                    }
                }
                #endregion

                #region CHECK LOCATION TO WRITE TO
                try
                {
                    Program.main_form_ptr.Insert_Message_In_Account_Tree("Checking DB location: " + Program.app_state.db_location);
                    // Write test. It writes the 127-character sentence 1,000 times, about 127,000
                    // characters, to a temporary ~temp file and deletes it. Any failure, such as a
                    // missing or locked card, stops the job with "Unable to write to DB location".
                    FileInfo test_location = new FileInfo(Path.Combine(Program.app_state.db_location, "~temp"));
                    StreamWriter sw = test_location.CreateText();
                    for (int i = 0; i < 1000; i++)
                    {
                        sw.Write("Attempting to write some text to test if the storage location can handle this or if there are errors. This message will repeat.");
                    }
                    sw.Flush();
                    sw.Close();
                    test_location.Delete();
                }
                catch (Exception exp)
                {
                    if (exp.Message == "ThreadAbortException")
                        throw new Exception(exp.Message);
                    throw new Exception("Unable to write to DB location");
                }
                // Clears partial downloads left by earlier runs before a new request is made.
                // Those files are named after their request ID plus ".zalvira.zip". Errors while
                // listing or deleting are ignored.
                try
                {
                    DirectoryInfo di = new DirectoryInfo(Program.app_state.db_location);
                    FileInfo[] files = di.GetFiles("*.zalvira.zip");
                    // Regex.Match is unanchored, so any name containing digits followed by
                    // ".zalvira.zip" qualifies. For example, "1234.zalvira.zip" is deleted, while
                    // "abc.zalvira.zip" is kept.
                    string expression = "\\d+?\\.zalvira\\.zip";
                    for (int i = 0; i < files.Length; i++)
                    {
                        Match m = Regex.Match(files[i].Name, expression);
                        if (m.Success)
                        {
                            try
                            {
                                files[i].Delete();
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                catch
                {
                }
                #endregion

                #region MARKET AVAILABILITY CHECK

                bool is_marketplace_active = false;
                // Up to five attempts, two seconds apart. If every attempt throws,
                // is_marketplace_active stays false, and the job stops with the marketplace-locked
                // key just as if the server had said no.
                for (int i = 0; i < 5; i++)
                {
                    try
                    {
                        is_marketplace_active = ws.Check_User_Marketplace_Availability(session_hash, amazon_marketplace);
                        break;
                    }
                    catch { }
                    System.Threading.Thread.Sleep(2000);
                }

                if (is_marketplace_active == false)
                {
                    throw new Exception("Market lockedout for user");
                }

                Program.main_form_ptr.Insert_Message_In_Account_Tree("Amazon marketplace: " + amazon_marketplace);

                #endregion

                #region REQUEST GENERATION

                //resend the request if there are netwrok errors
                for (int i = 0; i <= 10; i++)
                {
                    // Eleven attempts, with i running from 0 to 10 and two seconds between them.
                    // Only the failure at i equal to 10 throws "Unable to insert DB request";
                    // earlier failures are retried.
                    try
                    {
                        request_id = ws.Insert_New_Db_Generation_Request2(session_hash, client_device_id, amazon_marketplace);
                        break;
                    }
                    catch (Exception exp)
                    {
                        if (exp.Message=="ThreadAbortException")
                            throw new Exception(exp.Message);
                        if (i == 10)
                        {
                            throw new Exception("Unable to insert DB request");
                        }
                    }
                    System.Threading.Thread.Sleep(2000);
                }

                // A null ID returned without an exception also stops the job. last_request_id is
                // cleared so that no stale request is left in saved state.
                if (request_id == null)
                {
                    Program.app_state.last_request_id = "";
                    throw new Exception("Unable to insert DB request");
                }

                Program.main_form_ptr.Insert_Message_In_Account_Tree("Request ID: " + request_id);

                // download_catalog_list and download_param_list are read in parallel by the same
                // index i, so entry i of the parameter list must belong to catalog i. Unselected
                // catalogs are skipped.
                for (int i = 0; i < Program.app_state.download_catalog_list.Count; i++)
                {
                    if (Program.app_state.download_catalog_list[i].selected_flag == false)
                        continue;
                    for (int j = 0; j <= 10; j++)
                    {
                        try
                        {
                            // When zero-rank products are included, the constant 16383 is sent in
                            // place of the configured rank. The configured price is sent in both
                            // cases. Each catalog gets up to eleven attempts, like the main
                            // request.
                            if (Program.app_state.include_zero_rank_products_flag) //loads entire catalog database
                                ws.Insert_New_Db_Generation_Catalog_Request(session_hash, request_id, Program.app_state.download_catalog_list[i].catalog_name, Program.app_state.download_param_list[i].price, 16383);
                            else
                                ws.Insert_New_Db_Generation_Catalog_Request(session_hash, request_id, Program.app_state.download_catalog_list[i].catalog_name, Program.app_state.download_param_list[i].price, Program.app_state.download_param_list[i].rank);
                            break;
                        }
                        catch (Exception exp)
                        {
                            if (exp.Message=="ThreadAbortException")
                                throw new Exception(exp.Message);
                            if (j == 10)
                            {
                                throw new Exception("Unable to insert DB catalog request");
                            }

                        }
                        System.Threading.Thread.Sleep(2000);
                    }
                }
                #endregion

                #region HISTORY FILE PROCESSING AND UPLOAD

                // History upload. A failure here is logged and does not stop database generation.
                // history_upload_failed only decides whether the local history is recreated
                // afterwards.
                int history_upload_retries = 0;
                bool history_upload_failed = false;
                // Each upload sends up to 8,000 bytes as Base64. A full chunk becomes a string of
                // 10,668 characters, since the 8,000 bytes round up to 2,667 groups of three and
                // each group becomes four characters.
                input_file_buffer = new byte[8000];
                bytes_read = 0;
                try
                {
                    Program.main_form_ptr.Show_Account_Tab_Progress_Bar(true);
                    try
                    {
                        ws.Update_Client_DB_Generation_Status(session_hash, request_id, "Uploading history file");
                    }
                    catch { }
                    Program.main_form_ptr.Insert_Message_In_Account_Tree("Processing history file");
                    input_fileinfo = new FileInfo(Program.app_state.scanning_history_database_path);
                    // The file is opened with FileShare.ReadWrite so that other code still writing
                    // the history file is not locked out during the upload.
                    input_file_stream = input_fileinfo.Open(FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    if (input_file_stream == null)
                        throw new Exception("Unable to open history file for write access");
                    // chunk_pending makes a failed upload resend the same buffer instead of
                    // reading the next chunk. That way a network error neither skips nor
                    // duplicates data in the stream.
                    bool chunk_pending = false;
                    while (true)
                    {
                        try
                        {
                            if (!chunk_pending)
                            {
                                bytes_read = input_file_stream.Read(input_file_buffer, 0, input_file_buffer.Length);
                                if (bytes_read == 0) break;
                                chunk_pending = true;
                            }
                            ws.Upload_History_File(session_hash, request_id, Convert.ToBase64String(input_file_buffer, 0, (int)bytes_read));
                            chunk_pending = false;
                            total_bytes_read += bytes_read;
                            // The retry counter is reset after every successful chunk, so the
                            // limit counts consecutive failures of one chunk. The sixth such
                            // failure, after one-second pauses, ends the upload.
                            history_upload_retries = 0;
                            // The progress bar uses the file length taken when the upload started,
                            // as total bytes sent against input_fileinfo.Length.
                            Program.main_form_ptr.Update_Account_Tab_Progress_Bar((int)(input_fileinfo.Length), (int)total_bytes_read);
                        }
                        catch (Exception exp)
                        {
                            if (exp.Message=="ThreadAbortException")
                                throw new Exception(exp.Message);
                            System.Threading.Thread.Sleep(1000);
                            history_upload_retries++;
                            if (history_upload_retries > 5)
                            {
                                // The history that did not reach the server is kept, not recreated below.
                                history_upload_failed = true;
                                throw new Exception("Unable to upload history file");
                            }
                        }
                    }
                    try
                    {
                        ws.Update_Client_DB_Generation_Status(session_hash, request_id, "History file upload complete");
                    }
                    catch { }
                    Program.main_form_ptr.Insert_Message_In_Account_Tree("History file upload complete");
                }
                catch (Exception exp)
                {
                    // Every upload failure lands here, including the retry limit. It is logged to
                    // the server, and the job goes on to request database generation anyway.
                    try { ws.Write_Down_Client_Device_Action_History(client_username, "Error uploading history file:" + exp.Message + " " + exp.StackTrace); }
                    catch { }
                    //do nothing to contnue with DB generation
                }
                finally
                {
                    if (input_file_stream != null)
                    {
                        input_file_stream.Close();
                        input_file_stream = null;
                    }
                    Program.main_form_ptr.Show_Account_Tab_Progress_Bar(false);
                }
                #endregion
                #region GENERATE DB FILES REQUEST

                // Site statistics are reset and the pricing controls are refreshed with
                // trigger_types.NULL before the new data arrives.
                Program.app_state.Reset_Site_Statistics();
                Program.main_form_ptr.Update_Pricing_Controls(trigger_types.NULL);

                // The && short-circuits, so Recreate_Scanning_History_Database is never called
                // after a failed upload. When it is called and returns false, the problem is only
                // reported, and the job continues.
                if (!history_upload_failed && History.Recreate_Scanning_History_Database(true) == false)
                {
                    try
                    {
                        ws.Update_Client_DB_Generation_Status(session_hash, request_id, "Problem initializing history file");
                    }
                    catch { }
                    Program.main_form_ptr.Insert_Message_In_Account_Tree("Problem initializing history file");
                }

                try
                {
                    // Starts history processing asynchronously and passes the proxy as the state
                    // object, so History_File_Processing_Finished can call the matching End
                    // method. A failure to start is ignored.
                    AsyncCallback callback = new AsyncCallback(History_File_Processing_Finished);
                    ws.BeginProcess_History_File3(session_hash, request_id, callback, ws);
                }
                catch
                {
                    //do nothing to contnue with DB generation
                }


                AsyncCallback generate_db_download = new AsyncCallback(Generate_DB_Files_Processing_Finished);
                try
                {
                    // Database generation is also started asynchronously, and its result is never
                    // read. This job learns that generation has finished only by polling
                    // Is_DB_Ready below. A failure to start it stops the job.
                    ws.BeginGenerate_DB_Files6(session_hash, amazon_marketplace, request_id, "HIGHEST", generate_db_download, ws);
                }
                catch (Exception exp)
                {
                    if (exp.Message=="ThreadAbortException")
                        throw new Exception(exp.Message);
                    throw new Exception("Unable to Generate DB Files");
                }
                // The request ID is saved once generation has started. It is cleared again after a
                // successful unzip, or when the total size cannot be read.
                Program.app_state.last_request_id = request_id;
                Program.app_state.Save_State();
                #endregion

                #region DB GENERATION AND WAIT
                string new_status = "";
                // previous_status starts as "start" so the first status the server reports differs
                // from it and is shown.
                string previous_status = "start";

                if (Program.app_state.include_zero_rank_products_flag)
                {
                    try { ws.Update_Client_DB_Generation_Status(session_hash, request_id, "Entire Amazon database was selected"); }
                    catch { }
                    Program.main_form_ptr.Insert_Message_In_Account_Tree("Entire Amazon database was selected");
                    Program.main_form_ptr.Insert_Message_In_Account_Tree("No-Rank products are included in this request");
                }

                Program.main_form_ptr.Insert_Message_In_Account_Tree("Please wait");
                // The session is checked only once every 2,000 polls. Since each poll sleeps two
                // seconds, the first check comes after at least 4,000 seconds, a little over an
                // hour. An invalid or failing check ends the job as "DB generation timed out".
                int session_key_refresh_counter = 0;
                while (true)
                {
                    session_key_refresh_counter++;
                    if (session_key_refresh_counter > 2000)
                    {
                        session_key_refresh_counter = 0;
                        //check that session is still valid
                        try
                        {
                            if (!ws.Is_Session_Hash_Valid(session_hash))
                            {
                                throw new Exception("Session hash is invalid");
                            }
                        }
                        catch (Exception exp)
                        {
                            if (exp.Message=="ThreadAbortException")
                                throw new Exception(exp.Message);
                            throw new Exception("DB generation timed out");
                        }
                    }
                    try
                    {
                        // The loop ends only on the string "done" or through the session check
                        // above. Any other value is treated as a progress message.
                        new_status = ws.Is_DB_Ready(session_hash, request_id);
                        if (new_status == "done")
                        {
                            try { ws.Update_Client_DB_Generation_Status(session_hash, request_id, "Database files ready for download Path:" + Program.app_state.db_location); }
                            catch { }

                            Program.main_form_ptr.Insert_Message_In_Account_Tree("Database files ready for download");
                            Program.main_form_ptr.Insert_Message_In_Account_Tree("Path:" + Program.app_state.db_location);
                            break;
                        }
                        else
                        {
                            // A status is forwarded to the server and added to the tree only when
                            // it differs from the last one, so repeated polls showing the same
                            // stage add no lines.
                            if (previous_status != new_status)
                            {
                                try { ws.Update_Client_DB_Generation_Status(session_hash, request_id, new_status); }
                                catch { }
                                Program.main_form_ptr.Insert_Message_In_Account_Tree(new_status);
                                previous_status = new_status;
                            }
                        }
                    }
                    catch { }
                    // Errors from Is_DB_Ready are swallowed by the empty catch above, so a flaky
                    // connection only delays the next poll by two seconds.
                    System.Threading.Thread.Sleep(2000);
                }
                // In manual mode the server is asked to email the file URLs, and the job returns
                // early. The finally block still runs, and last_request_id stays set because this
                // path never clears it.
                if (Program.app_state.email_db_files_flag)
                {
                    try { ws.Update_Client_DB_Generation_Status(session_hash, request_id, "User has choosen to download files manually."); }
                    catch { }
                    try
                    {
                        ws.Email_Client_DB_File_URLs2(session_hash, request_id, Program.app_state.db_location);
                    }
                    catch { }
                    Program.main_form_ptr.Insert_Message_In_Account_Tree("You have choosen to download the db files manually");
                    Program.main_form_ptr.Insert_Message_In_Account_Tree("Email has been sent to you with instructions");
                    return;

                }
                try
                {
                    // The total size of the generated files decides the free-space check below. A
                    // call failure and a return value of -1 both stop the job with the same key.
                    file_buffer_size = ws.Get_Total_DB_Size2(session_hash, request_id);
                }
                catch (Exception exp)
                {
                    if (exp.Message=="ThreadAbortException")
                        throw new Exception(exp.Message);
                    throw new Exception("Unable to get total DB files size");
                }
                if (file_buffer_size == -1)
                {
                    Program.app_state.last_request_id = "";
                    throw new Exception("Unable to get total DB files size");
                }

                total_bytes = 0;
                total_number_of_free_bytes = 0;
                free_bytes_available = 0;
                nativeapi.GetDiskFreeSpaceEx(Program.app_state.db_location, out free_bytes_available, out total_bytes, out total_number_of_free_bytes);

                // Existing Zalvira database files for this marketplace are added to the free space
                // because they are deleted after the download, so their space counts as
                // reclaimable.
                DirectoryInfo db_reference_di = new DirectoryInfo(Program.app_state.db_location);
                FileInfo[] db_reference_files = db_reference_di.GetFiles("Zalvira." + amazon_marketplace + "*.db");

                long total_database_size = 0;
                foreach (FileInfo fi in db_reference_files)
                {
                    total_database_size += fi.Length;
                }

                // Example: with 30 MB free, 20 MB of old files and an 80 MB download, 50 MB is
                // less than 80 MB. bytes_to_clear is then |30 - 80 + 20| = 30 MB, and "Please free
                // up: 30Mb" is shown before the job stops.
                if ((ulong)((long)free_bytes_available + total_database_size) < (ulong)file_buffer_size)
                {
                    decimal bytes_to_clear = Math.Abs((decimal)free_bytes_available - (decimal)file_buffer_size + (decimal)total_database_size);
                    // Shortages of 1,000,000 bytes or more are shown in whole megabytes, using
                    // integer truncation of the decimal value. Smaller shortages are shown in
                    // bytes.
                    if (bytes_to_clear >= 1000000)
                    {
                        try { ws.Update_Client_DB_Generation_Status(session_hash, request_id, "Please free up: " + ((long)(bytes_to_clear / 1000000)).ToString() + "Mb "); }
                        catch { }
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Please free up: " + ((long)(bytes_to_clear / 1000000)).ToString() + "Mb ");

                    }
                    else
                    {
                        try { ws.Update_Client_DB_Generation_Status(session_hash, request_id, "Please free up: " + bytes_to_clear.ToString() + " bytes"); }
                        catch { }
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Please free up: " + bytes_to_clear.ToString() + " bytes");
                    }
                    Program.main_form_ptr.Insert_Message_In_Account_Tree("You can also change DB Location");
                    Program.main_form_ptr.Insert_Message_In_Account_Tree("Tap File->DB Location");
                    throw new Exception("Not enough space on: " + Program.app_state.db_location);
                }

                // Sizes from 1,000,000 up are shown with integer division. For example, 2,500,000
                // bytes is shown as "2Mb".
                if (file_buffer_size < 1000000)
                    Program.main_form_ptr.Insert_Message_In_Account_Tree("Total database size: " + file_buffer_size.ToString() + " bytes");
                else
                    Program.main_form_ptr.Insert_Message_In_Account_Tree("Total database size: " + Convert.ToString(file_buffer_size / 1000000) + "Mb");

                #endregion

                #region DOWNLOAD DB FILES

                Program.main_form_ptr.Show_Account_Tab_Progress_Bar(true);
                // download_retries counts attempts without progress, because every successful read
                // resets it to zero. The limit of 10 means that the eleventh consecutive failed
                // attempt ends the download.
                long download_buffer_size = 65534;
                long download_retries = 0;

                long total_downloaded_bytes = 0;
                long download_retry_maximum = 10;

                byte[] read_buffer = new byte[download_buffer_size];

                try { ws.Update_Client_DB_Generation_Status(session_hash, request_id, "Downloading DB Files (zalvira.zip)"); }
                catch { }
                Program.main_form_ptr.Insert_Message_In_Account_Tree("Downloading Data");


                HttpWebRequest request = null;
                HttpWebResponse response = null;
                Stream stream = null;
                // A single callback instance serves every asynchronous status update sent during
                // the download.
                AsyncCallback download_status_update_finished_callback = new AsyncCallback(Download_Status_Update_Finished);
                while (true)
                {
                    try
                    {
                        try
                        {
                            // Authenticating again on every attempt refreshes session_hash. A long
                            // download or a long wait between retries therefore starts each
                            // attempt with a fresh session.
                            session_hash = ws.Authenticate_Client(client_username, client_password, "Download URL path");
                        }
                        catch (Exception exp)
                        {
                            throw new Exception("Unable to authenticate. Message:" + exp.Message);
                        }

                        string download_path = "";
                        // Eleven tries, five seconds apart. The i > 9 test runs only after a
                        // failure and its sleep, so the throw comes after the eleventh failed try.
                        for (int i = 0; i < 11; i++)
                        {
                            try
                            {
                                download_path = ws.Get_Generated_DB_URL(session_hash, request_id);
                                break;
                            }
                            catch { }
                            System.Threading.Thread.Sleep(5000);
                            if (i > 9)
                                throw new Exception("Unable to retreive database files url");
                        }

                        #region INITIALIZ DOWNLOAD PROCESS

                        // The partial file is named after the request ID. If it already exists
                        // from an earlier attempt of this run, it is opened for append, and its
                        // length becomes the resume offset.
                        FileInfo zip_file_info = new FileInfo(Path.Combine(Program.app_state.db_location, request_id + ".zalvira.zip"));
                        if (zip_file_info.Exists)
                        {
                            total_downloaded_bytes = zip_file_info.Length;
                            input_file_stream = zip_file_info.Open(System.IO.FileMode.Append, FileAccess.Write);
                        }
                        else
                        {
                            total_downloaded_bytes = 0;
                            input_file_stream = zip_file_info.OpenWrite();
                        }
                        request = (HttpWebRequest)WebRequest.Create(download_path);

                        // The Range header asks the server for bytes starting at the resume
                        // offset. A fresh download asks from offset 0. The offset is passed
                        // through an int cast.
                        request.AddRange((int)total_downloaded_bytes);
                        request.AllowWriteStreamBuffering = true;
                        request.KeepAlive = false;
                        request.Pipelined = true;
                        response = (HttpWebResponse)(request.GetResponse());

                        // The expected total is the length on disk plus the bytes still to come.
                        // For example, 4,000,000 bytes already on disk and a ContentLength of
                        // 6,000,000 give an expected 10,000,000.
                        file_buffer_size = response.ContentLength + total_downloaded_bytes;
                        stream = response.GetResponseStream();

                        #endregion

                        #region DOWNLOAD PROCESS

                        // A status update is sent to the server roughly every megabyte. Bytes are
                        // added until the count exceeds 1,000,000, and then the next chunk
                        // triggers the update and resets the count without being added. With full
                        // 65,534-byte reads, that is every 17th chunk.
                        long bytes_since_status_update = 0;
                        while (true)
                        {
                            bytes_read = stream.Read(read_buffer, 0, read_buffer.Length);
                            if (bytes_read == 0)
                                break;
                            total_downloaded_bytes += bytes_read;
                            download_retries = 0;

                            input_file_stream.Write(read_buffer, 0, (int)bytes_read);

                            if (bytes_since_status_update > 1000000)
                            {
                                bytes_since_status_update = 0;
                                try
                                {
                                    // The percentage is taken against the expected total and
                                    // truncated. For example, 5,000,000 of 20,000,000 bytes gives
                                    // 25, which is sent as "(%25) Downloading DB Files
                                    // (zalvira.zip)".
                                    long percent_downloaded = (long)((decimal)(100 * (decimal)(total_downloaded_bytes) / (decimal)(file_buffer_size)));

                                    // The status call is asynchronous so it never stalls the byte
                                    // copy. Download_Status_Update_Finished ends it and discards
                                    // any error.
                                    ws.BeginUpdate_Client_DB_Generation_Status(session_hash, request_id, "(%" + percent_downloaded + ") Downloading DB Files (zalvira.zip)", download_status_update_finished_callback, ws);
                                }
                                catch { }
                            }
                            else
                                bytes_since_status_update += bytes_read;
                            // Both values are cast to int before they reach the progress bar.
                            Program.main_form_ptr.Update_Account_Tab_Progress_Bar((int)file_buffer_size, (int)total_downloaded_bytes);

                        }


                        // After the stream ends, the bytes on disk must equal the expected total.
                        // A mismatch is thrown into the generic catch, so it is retried and
                        // appended to like any other failure.
                        if (total_downloaded_bytes != file_buffer_size)
                        {
                            try { ws.Update_Client_DB_Generation_Status(session_hash, request_id, "Downloaded file size doesn`t match expected file size."); }
                            catch { }
                            throw new Exception("Downloaded file size doesn`t match expected file size.");
                        }

                        #endregion

                        // On success the loop is left here. Its finally block still closes the
                        // file and streams, and the retry count below is skipped.
                        break;
                    }
                    catch (System.Net.Sockets.SocketException wexp)
                    {
                        // A socket error only aborts the request and reports a lost connection. It
                        // has no pause and no server log. Code 10054 gets the short message, and
                        // any other code is shown with its number.
                        if (request != null)
                            request.Abort();
                        if (wexp.ErrorCode == 10054)
                            Program.main_form_ptr.Insert_Message_In_Account_Tree("Connection was lost");
                        else
                            Program.main_form_ptr.Insert_Message_In_Account_Tree("Connection was lost. Error code:" + wexp.ErrorCode);
                    }
                    catch (Exception exp)
                    {
                        if (request != null)
                            request.Abort();
                        // Only the abort key leaves the retry loop from here. Every other error is
                        // shown, logged to the action history with apostrophes replaced, and
                        // reported as the request's status.
                        switch (exp.Message)
                        {
                            case ("ThreadAbortException"):
                                throw new Exception(exp.Message);
                        }
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Error downloading:" + exp.Message);

                        try { ws.Write_Down_Client_Device_Action_History(client_username, "User:" + client_username + " Error downloading zalvira.zip:" + exp.Message.Replace("'", "`") + " User`s current software version:" + appstate.program_version); }
                        catch { }
                        try { ws.Update_Client_DB_Generation_Status(session_hash, request_id, "Exception downloading zalvira.zip:" + exp.Message + "  " + exp.StackTrace + "   " + exp.InnerException); }
                        catch { }
                        // The pause grows with the retry count. The first failure has a count of
                        // 0, so it retries at once; after that come 10 seconds, then 20, up to 100
                        // seconds on the eleventh attempt.
                        System.Threading.Thread.Sleep(10000 * (int)download_retries);
                    }
                    finally
                    {
                        // The file is flushed and closed inside a try because it may be unopened
                        // if the attempt failed before reaching it. The response stream and
                        // response are closed when present.
                        try
                        {
                            input_file_stream.Flush();
                            input_file_stream.Close();
                        }
                        catch { }
                        if (stream != null)
                            stream.Close();
                        if (response != null)
                            response.Close();
                    }
                    // Reached only after a failed attempt. The count is shown, and the loop stops
                    // when it passes download_retry_maximum.
                    download_retries++;

                    Program.main_form_ptr.Insert_Message_In_Account_Tree("Retrying download. Attempt:" + download_retries.ToString());
                    if (download_retries > download_retry_maximum)
                        break;

                }
                Program.main_form_ptr.Show_Account_Tab_Progress_Bar(false);

                // This check tells the retry limit apart from the successful break, because only
                // the limit leaves download_retries above the maximum.
                if (download_retries > download_retry_maximum)
                    throw new Exception("Retry attempts exceeded. Try again");
                #endregion

                #region COMPUTE NEW CHECKSUM FILES AND SO ON

                // Authenticating again after the download refreshes the session for the status
                // calls that follow. A failure is ignored, and the previous hash is kept.
                try { session_hash = ws.Authenticate_Client(client_username, client_password, "Post Download Processing"); }
                catch { }

                Program.main_form_ptr.Show_Account_Tab_Progress_Bar(true);
                try { ws.Update_Client_DB_Generation_Status(session_hash, request_id, "Removing old DB files"); }
                catch { }
                #region CLEAN UP EXISTING FILES            
                // Old database files for this marketplace are deleted before the unzip, so
                // extracted files do not mix with stale ones. A single file that cannot be deleted
                // is skipped. A failure to list the folder stops the job.
                try
                {
                    Program.main_form_ptr.Insert_Message_In_Account_Tree("Removing old DB files");
                    DirectoryInfo di = new DirectoryInfo(Program.app_state.db_location);
                    FileInfo[] files = di.GetFiles("Zalvira." + amazon_marketplace + "*.db");
                    int counter = 1;
                    foreach (FileInfo fi in files)
                    {
                        if (fi.Exists)
                        {
                            try
                            {
                                fi.Delete();
                            }
                            catch
                            {
                            }
                        }
                        // The arguments are passed as the running counter first and the file count
                        // second.
                        Program.main_form_ptr.Update_Account_Tab_Progress_Bar(counter, files.Length);
                        counter++;
                    }
                }
                catch (Exception exp)
                {
                    if (exp.Message=="ThreadAbortException")
                        throw new Exception(exp.Message);
                    throw new Exception("Unable to delete old DB files");
                }
                #endregion

                #region TELL SERVER THAT FILES ARE DONE
                try { ws.Update_Client_DB_Generation_Status(session_hash, request_id, "Finalizing data download"); }
                catch { }
                // Tells the server the download is finished, with up to five tries two seconds
                // apart. Every failure is ignored, so the job goes on to unzip either way.
                for (int i = 0; i < 5; i++)
                {
                    try
                    {
                        ws.Finalize_DB_Download2(session_hash, request_id);
                        break;
                    }
                    catch { }
                    System.Threading.Thread.Sleep(2000);
                }
                #endregion

                #region UNCOMPRESS FILE


                // Up to ten unzip attempts, two seconds apart. Only a failure at i = 9, the tenth
                // attempt, throws "Unable to decompress files".
                for (int i = 0; i < 10; i++)
                {
                    try { ws.Update_Client_DB_Generation_Status(session_hash, request_id, "Uncompressing new db files"); }
                    catch { }

                    #region UNZIP THE FILE
                    try
                    {
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Uncompressing new DB files");
                        Licenser.LicenseKey = "<XCEED_ZIP_LICENSE_KEY>";
                        FileSystemEvents events = new FileSystemEvents();
                        // Xceed reports byte progress through events_ByteProgression, which drives
                        // the account tab's progress bar during extraction.
                        events.ByteProgression += new ByteProgressionEventHandler(events_ByteProgression);
                        ZipArchive archive = new ZipArchive(new DiskFile(Path.Combine(Program.app_state.db_location, request_id + ".zalvira.zip")));
                        DiskFolder folder = new DiskFolder(Program.app_state.db_location);
                        // The archive is decrypted with this device's ID, so a zip produced for
                        // one device is read here with that same ID.
                        archive.DefaultDecryptionPassword = nativeapi.GetDeviceID();
                        // Copies every entry, matched by the "*" filter, into db_location. The two
                        // true flags ask Xceed to recurse into folders and to replace existing
                        // files.
                        archive.CopyFilesTo(events, null, folder, true, true, new object[] { "*" });
                        Program.main_form_ptr.Show_Account_Tab_Progress_Bar(false);

                        // The downloaded zip is deleted once extraction succeeds, so it is neither
                        // resumed nor imported again. A failed delete is ignored.
                        FileInfo fi = new FileInfo(Path.Combine(Program.app_state.db_location, request_id + ".zalvira.zip"));
                        if (fi.Exists)
                        {
                            try
                            {
                                fi.Delete();
                            }
                            catch
                            { }
                        }
                        break;
                    }


                    catch (Exception exp)
                    {
                        if (exp.Message == "ThreadAbortException")
                            throw new Exception(exp.Message);
                        if (i > 8)
                            throw new Exception("Unable to decompress files");
                    }
                    #endregion
                    System.Threading.Thread.Sleep(2000);
                }

                // The server's date stamp becomes the data time stamp, and last_data_entry_value
                // and last_request_id are cleared. They are saved with the checksum further down.
                Program.app_state.downloaded_data_time_stamp = server_date_stamp;
                Program.app_state.last_data_entry_value = "";
                Program.app_state.last_request_id = "";
                #endregion




                #endregion
                Program.main_form_ptr.Clear_Account_Tree();
                // Voice_Queue_Class.Cash is the success cue used by every job in this class. Each
                // catch block uses Gentle_Record_Present_But_Doesnt_Meet_Trigger_Criteria_Error
                // instead.
                Voice_Queue_Class.Cash();

                // Authenticates once more, then posts the final status with up to five tries. It
                // sleeps only after a failure, so a first-try success adds no delay.
                try { session_hash = ws.Authenticate_Client(client_username, client_password, "Post Uncompression Processing"); }
                catch { }
                for (int i = 0; i < 5; i++)
                {
                    try
                    {
                        ws.Update_Client_DB_Generation_Status(session_hash, request_id, "Done. Data download complete");
                        break;
                    }
                    catch 
                    { 
                        System.Threading.Thread.Sleep(2000);
                    }
                }

                Program.main_form_ptr.Insert_Message_In_Account_Tree("Data download complete");
                Program.main_form_ptr.Insert_Message_In_Account_Tree("Saving settings please wait");

                // The integrity checksum is recalculated from the new data and this device's ID,
                // and saved right away with the other fields set above.
                Program.app_state.data_integrity_checksum = Program.app_state.Calculate_Data_Checksum_From_Data_And_Current_Device_ID();
                Program.app_state.Save_State();
                System.Threading.Thread.Sleep(500);

                Program.main_form_ptr.Show_Account_Tab_Download_Catalog();
                System.Threading.Thread.Sleep(500);

                // Switching to the pricing tab happens only for user-initiated runs, so other runs
                // finish on the account tab.
                if (Program.app_state.account_action_is_user_initiated_flag)
                    Program.main_form_ptr.Show_Pricing_Tab();

            }
            catch (Exception ex)
            {
                // Every error key thrown above ends up here. The switch turns known keys into
                // short instructions and prints any other message as is.
                Voice_Queue_Class.Gentle_Record_Present_But_Doesnt_Meet_Trigger_Criteria_Error();
                // An aborted thread's exceptions carry other messages than "ThreadAbortException" here; its state tells.
                switch ((Thread.CurrentThread.ThreadState & System.Threading.ThreadState.AbortRequested) != 0 ? "ThreadAbortException" : ex.Message)
                {
                    // Reached through the thread-state test above, as well as through an explicit
                    // abort key.
                    case ("ThreadAbortException"):
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Operation aborted");
                        break;
                    case ("Unable to decompress files"):
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Unable to decompress files");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Please free up memory");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Try again");
                        break;
                    case ("Connection unavailable"):
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Connection unavailable");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Check your internet settings");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Try again");
                        break;
                    case ("Unable to get security key"):
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Unable to get security key");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Contact info@belrifen.example");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Try again");
                        break;
                    case ("Invalid security key"):
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Invalid security key");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Contact info@belrifen.example");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Try again");
                        break;
                    case ("Unable to encrypt user credentials"):
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Unable to encrypt user credentials");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Please register");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Contact info@belrifen.example");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Try again");
                        break;
                    case ("Unable to decrypt user credentials"):
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Unable to decrypt user credentials");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Please register");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Contact info@belrifen.example");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Try again");
                        break;
                    case ("Unable to get user credentials"):
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Please register");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Try again");
                        break;
                    case ("Invalid username"):
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Invalid username");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Please register");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Try again");
                        break;
                    case ("Unable to authenticate client"):
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Unable to authenticate client:" + client_username);
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Check your internet settings");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Try again");
                        break;
                    case ("Unable to call Is_User_Account_Active"):
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Check your internet settings");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Try again");
                        break;
                    case ("User account is disabled"):
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Account:" + client_username + " is inactive");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Contact info@belrifen.example");
                        break;
                    case ("Market lockedout for user"):
                        Program.main_form_ptr.Insert_Message_In_Account_Tree(Program.app_state.amazon_marketplace_name.ToUpper() + " marketplace is currently locked for this account.");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Contact info@belrifen.example to enable " + Program.app_state.amazon_marketplace_name.ToUpper() + " marketplace");
                        break;
                    case ("Unable to write to DB location"):
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Unable to write data to location: " + Program.app_state.db_location);
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Make sure Memory Card is unlocked and inserted");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Check settings and try again");
                        break;
                    case ("Unable to insert DB request"):
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Unable to insert DB request");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Try again");
                        break;
                    case ("Unable to insert DB catalog request"):
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Unable to insert DB catalog request");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Try again");
                        break;
                    case ("Unable to Generate DB Files"):
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Unable to generate DB files");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Try again");
                        break;
                    case ("DB generation timed out"):
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("DB generation timed out");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Please try again in a few minutes");
                        break;
                    case ("Unable to get total DB files size"):
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Unable to get total DB files size");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Check your internet settings");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Try again");
                        break;
                    case ("Unable to delete old DB files"):
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Unable to remove old DB files");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Please free up memory");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Try again");
                        break;
                    case ("Unable to retreive database files url"):
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Unable to retreive database files url");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Check connection settings");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Try again");
                        break;

                    // Keys without a case, such as the update errors, the size mismatch and the
                    // space shortage, are printed using their exception message.
                    default:
                        Program.main_form_ptr.Insert_Message_In_Account_Tree(ex.Message);
                        break;
                }

                #region REPORT ERROR TO DB
                // Reports the error with apostrophes replaced and then asks the server to cancel
                // the request. Each call is wrapped on its own, so a null proxy or a missing
                // request ID only skips that call.
                try { ws.Write_Down_Client_Device_Action_History(client_username, " Error :" + ex.Message.Replace("'", "`") + " User`s current software version:" + appstate.program_version); }
                catch { }
                try { ws.Cancel_DB_Generation_Request(session_hash, request_id); }
                catch { }
                #endregion
            }
            finally
            {
                // Every exit from the job except the updater hand-over restores the controls,
                // clears the busy flag, forces a database file check, resets the power state and
                // saves app_state.
                Program.main_form_ptr.Toggle_Account_Tab_Catalog_Param_Controls(true);
                Program.main_form_ptr.Toggle_Pricing_Controls(true);
                Program.main_form_ptr.Show_Account_Tab_Progress_Bar(false);
                Program.main_form_ptr.Toggle_System_Menus(true);
                Program.main_form_ptr.Toggle_News_Menu(true);
                Program.main_form_ptr.Toggle_Account_Info_Menu(true);
                Program.main_form_ptr.Toggle_Set_Catalog_Menu(true);
                Program.main_form_ptr.Toggle_Download_Data_Menu(true);
                Program.main_form_ptr.Toggle_Cancel_Account_Operation_Menu(false);
                Program.main_form_ptr.Toggle_Download_Menu(true);
                Program.main_form_ptr.Toggle_Hitlist_Menu(true);
                Program.main_form_ptr.Toggle_Import_Menu(true);
                Program.main_form_ptr.Toggle_Show_DB_Statistics_Menu(true);
                Program.main_form_ptr.Toggle_Sell_Tab_Menus(true, false);

                Program.app_state.busy_account_operation = false;
                timers.Force_Database_Files_Check();
                nativeapi.Set_System_Power_ON_State(0);
                Program.app_state.Save_State();
            }
        }
        /// <summary>
        /// Maps Xceed's running byte totals for all files in the archive to the progress bar. Both
        /// values are cast to int before they are passed on.
        /// </summary>
        static void events_ByteProgression(object sender, ByteProgressionEventArgs e)
        {
            Program.main_form_ptr.Update_Account_Tab_Progress_Bar((int)e.AllFilesBytes.Total, (int)e.AllFilesBytes.Processed);
        }


        ////////////////////////
        /// CALLBACKS
        ////////////////////////////////


        static public void History_File_Processing_Finished(IAsyncResult ar)
        {
            // Completes the asynchronous history processing call. The proxy travels as AsyncState,
            // MyPolicy is installed again on this callback thread, and any error, including from
            // End, is dropped so nothing escapes the callback.
            try
            {
                landatia.com.belrifen.bridge3.bridge3 ws = (landatia.com.belrifen.bridge3.bridge3)ar.AsyncState;
                System.Net.ServicePointManager.CertificatePolicy = new MyPolicy();
                ws.EndProcess_History_File3(ar);
            }
            catch (Exception)
            {
            }


        }
        /// <summary>
        /// Ends one asynchronous status update from the download loop. Errors are discarded because
        /// these updates are progress reports only.
        /// </summary>
        static public void Download_Status_Update_Finished(IAsyncResult ar)
        {
            try
            {
                landatia.com.belrifen.bridge3.bridge3 ws = (landatia.com.belrifen.bridge3.bridge3)ar.AsyncState;
                System.Net.ServicePointManager.CertificatePolicy = new MyPolicy();
                ws.EndUpdate_Client_DB_Generation_Status(ar);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Ends the asynchronous generation call. Its result is discarded, because the download job
        /// learns about completion only by polling Is_DB_Ready.
        /// </summary>
        static public void Generate_DB_Files_Processing_Finished(IAsyncResult ar)
        {
            try
            {
                landatia.com.belrifen.bridge3.bridge3 ws = (landatia.com.belrifen.bridge3.bridge3)ar.AsyncState;
                System.Net.ServicePointManager.CertificatePolicy = new MyPolicy();
                ws.EndGenerate_DB_Files6(ar);
            }
            catch (Exception)
            {
            }


        }
        /////////////////////
        ////NEWS SECTION
        /////////////////////////
        static public void News_Fetching_Thread()
        {
            // News job. It uses the same credential steps as the download job but without retries,
            // the busy flag or a power call. Its errors are mapped to the same kind of keys.
            ServicePointManager.DefaultConnectionLimit = 2;
            System.Net.ServicePointManager.Expect100Continue = true;
            System.Net.ServicePointManager.CertificatePolicy = new MyPolicy();
            string client_username = "";
            string client_password = "";
            string credentials_id = "";
            string credentials_login = "";
            string credentials_password = "";
            string encrypted_security_key = "";
            string client_device_id = "";
            bool client_active_flag = false;
            string session_hash = "";

            try
            {
                Program.main_form_ptr.Toggle_Account_Tab_Catalog_Param_Controls(false);
                Program.main_form_ptr.Toggle_System_Menus(false);
                Program.main_form_ptr.Toggle_Pricing_Controls(false);
                Program.main_form_ptr.Toggle_Account_Info_Menu(false);
                Program.main_form_ptr.Toggle_News_Menu(false);
                Program.main_form_ptr.Toggle_Set_Catalog_Menu(false);
                Program.main_form_ptr.Toggle_Download_Data_Menu(false);
                Program.main_form_ptr.Toggle_Cancel_Account_Operation_Menu(true);
                Program.main_form_ptr.Toggle_Hitlist_Menu(false);
                Program.main_form_ptr.Toggle_Import_Menu(false);
                Program.main_form_ptr.Toggle_Show_DB_Statistics_Menu(false);
                Program.main_form_ptr.Clear_Account_Tree();
                Program.main_form_ptr.Set_Account_Tree_Settings(false, false, false);
                Program.main_form_ptr.Toggle_Account_Tab_Catalog_Images(false);


                landatia.com.belrifen.bridge3.bridge3 ws = new landatia.com.belrifen.bridge3.bridge3();
                ws.Timeout = 120000;

                #region CONNECTIVITY CHECK

                try
                {
                    // A single connectivity attempt. Any failure, including an abort, becomes
                    // "Connection unavailable".
                    ws.Is_Server_Running();
                }
                catch (Exception)
                {
                    throw new Exception("Connection unavailable");
                }

                #endregion

                #region SECURITY KEY AND CREDENTIALS VALIDATION
                try
                {
                    client_device_id = nativeapi.GetDeviceID();
                    //call server to get random security keys for rijndael
                    encrypted_security_key = null;
                    encrypted_security_key = ws.Get_Security_Key2(client_device_id);
                }
                catch
                {
                    throw new Exception("Unable to get security key");
                }
                if (encrypted_security_key == null)
                    throw new Exception("Invalid security key");
                try
                {
                    // The username is shown right after decryption, before the empty-username
                    // fallback, so the line may show an empty name.
                    ws.Decrypt_User_Credentials(encrypted_security_key, encrypted_security_key, Program.app_state.encrypted_credentials, ref client_username, ref client_password, ref credentials_id, ref credentials_login, ref credentials_password);
                    Program.main_form_ptr.Insert_Message_In_Account_Tree("User account: " + client_username);
                }
                catch
                {
                    throw new Exception("Unable to decrypt user credentials");
                }
                if (client_username.Length == 0)
                {
                    try
                    {
                        //if rijndael decryption gives up..try to fetch from server
                        ws.Get_User_Credentials_By_Device_ID(client_device_id, ref client_username, ref client_password);
                    }
                    catch
                    {
                        throw new Exception("Unable to get user credentials");
                    }
                    // This fallback checks for null, whereas the download job checks for an empty
                    // username or password.
                    if (client_username == null || client_password == null)
                        throw new Exception("Invalid username");

                    try
                    {
                        Program.app_state.encrypted_credentials = ws.Encrypt_User_Credentials(encrypted_security_key, encrypted_security_key, client_username, client_password, credentials_id, credentials_login, credentials_password);
                    }
                    catch
                    {
                        throw new Exception("Unable to encrypt user credentials");
                    }
                }

                try
                {
                    // A failed authentication is mapped to "Unable to get user credentials", so
                    // the user is told to register and try again.
                    session_hash = ws.Authenticate_Client(client_username, client_password, "Fetching News");
                }
                catch
                {
                    throw new Exception("Unable to get user credentials");
                }


                try
                {
                    // A failed account-activity call is reported as "Connection unavailable". An
                    // inactive account throws its own key below.
                    client_active_flag = ws.Is_User_Account_Active(session_hash);
                }
                catch
                {
                    throw new Exception("Connection unavailable");
                }
                if (client_active_flag == false)
                    throw new Exception("User account is disabled");

                string[] news = null;
                try
                {
                    news = ws.Get_Latest_News(session_hash);
                }
                catch
                {
                    throw new Exception("Unable to get news from server");
                }
                // Each news string becomes one line in the tree. A null array adds nothing and is
                // not an error.
                if (news != null)
                    for (int i = 0; i < news.Length; i++)
                    {
                        Program.main_form_ptr.Insert_Message_In_Account_Tree(news[i]);
                    }
                #endregion
            }
            catch (Exception ex)
            {
                // Maps the error key to tree lines, and then logs the message, stack trace and
                // inner exception to the server.
                Voice_Queue_Class.Gentle_Record_Present_But_Doesnt_Meet_Trigger_Criteria_Error();
                switch (ex.Message)
                {
                    case ("ThreadAbortException"):
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Operation aborted");
                        break;
                    case ("Connection unavailable"):
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Connection unavailable");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Check your internet settings");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Try again");
                        break;
                    case ("Unable to get security key"):
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Unable to get security key");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Contact info@belrifen.example");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Try again");
                        break;
                    case ("Invalid security key"):
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Invalid security key");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Contact info@belrifen.example");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Try again");
                        break;
                    case ("Unable to encrypt user credentials"):
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Unable to encrypt user credentials");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Please register");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Contact info@belrifen.example");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Try again");
                        break;
                    case ("Unable to decrypt user credentials"):
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Unable to decrypt user credentials");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Please register");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Contact info@belrifen.example");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Try again");
                        break;
                    case ("Unable to get user credentials"):
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Please register");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Try again");
                        break;
                    case ("Invalid username"):
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Invalid username");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Please register");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Try again");
                        break;
                    case ("Unable to authenticate client"):
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Unable to authenticate client:" + client_username);
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Check your internet settings");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Try again");
                        break;
                    case ("Unable to call Is_User_Account_Active"):
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Check your internet settings");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Try again");
                        break;
                    case ("User account is disabled"):
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Account:" + client_username + " is inactive");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Contact info@belrifen.example");
                        break;
                    default:
                        Program.main_form_ptr.Insert_Message_In_Account_Tree(ex.Message);
                        break;
                }
                try
                {
                    // A new proxy is created for logging because the one used above is scoped
                    // inside the try block.
                    landatia.com.belrifen.bridge3.bridge3 ws = new landatia.com.belrifen.bridge3.bridge3();
                    ws.Write_Down_Client_Device_Action_History(client_username, "General error News_Fetching_Thread: " + ex.Message + " " + ex.StackTrace + " " + ex.InnerException);
                }
                catch
                {
                }
            }
            finally
            {
                // Restores the controls. This job never touches the busy flag, the power state or
                // Save_State.
                Program.main_form_ptr.Toggle_Account_Tab_Catalog_Param_Controls(true);
                Program.main_form_ptr.Toggle_System_Menus(true);
                Program.main_form_ptr.Toggle_Pricing_Controls(true);
                Program.main_form_ptr.Toggle_Account_Info_Menu(true);
                Program.main_form_ptr.Toggle_News_Menu(true);
                Program.main_form_ptr.Toggle_Set_Catalog_Menu(true);
                Program.main_form_ptr.Toggle_Download_Data_Menu(true);
                Program.main_form_ptr.Toggle_Hitlist_Menu(true);
                Program.main_form_ptr.Toggle_Import_Menu(true);
                Program.main_form_ptr.Toggle_Show_DB_Statistics_Menu(true);
                Program.main_form_ptr.Toggle_Cancel_Account_Operation_Menu(false);
            }
        }
        /////////////////////
        ////Show_Account_Info_Thread
        /////////////////////////
        static public void Show_Account_Info_Thread()
        {
            // Account-info job. It shows local details first, then authenticates with the same
            // steps as the news job and shows the user, the last download stamp and, if inactive,
            // a warning.
            ServicePointManager.DefaultConnectionLimit = 2;
            System.Net.ServicePointManager.Expect100Continue = true;
            System.Net.ServicePointManager.CertificatePolicy = new MyPolicy();
            string client_username = "";
            string client_password = "";
            string credentials_id = "";
            string credentials_login = "";
            string credentials_password = "";
            string encrypted_security_key = "";
            string client_device_id = "";
            bool client_active_flag = false;
            string session_hash = "";

            try
            {
                Program.main_form_ptr.Toggle_Account_Tab_Catalog_Param_Controls(false);
                Program.main_form_ptr.Toggle_System_Menus(false);
                Program.main_form_ptr.Toggle_Pricing_Controls(false);
                Program.main_form_ptr.Toggle_Account_Info_Menu(false);
                Program.main_form_ptr.Toggle_News_Menu(false);
                Program.main_form_ptr.Toggle_Set_Catalog_Menu(false);
                Program.main_form_ptr.Toggle_Download_Data_Menu(false);
                Program.main_form_ptr.Toggle_Hitlist_Menu(false);
                Program.main_form_ptr.Toggle_Import_Menu(false);
                Program.main_form_ptr.Toggle_Show_DB_Statistics_Menu(false);
                Program.main_form_ptr.Toggle_Cancel_Account_Operation_Menu(true);
                Program.main_form_ptr.Toggle_Account_Tab_Catalog_Images(false);
                Program.main_form_ptr.Clear_Account_Tree();
                Program.main_form_ptr.Set_Account_Tree_Settings(false, false, false);


                Program.main_form_ptr.Insert_Message_In_Account_Tree("Account info:");

                // Local details are written before any network call, so they appear even when the
                // server cannot be reached. A failure here is ignored, and client_device_id then
                // stays empty for the key request.
                try
                {
                    client_device_id = nativeapi.GetDeviceID();
                    Program.main_form_ptr.Insert_Message_In_Account_Tree("Device ID:" + client_device_id);
                    Program.main_form_ptr.Insert_Message_In_Account_Tree("Application version:" + appstate.program_version);
                    Program.main_form_ptr.Insert_Message_In_Account_Tree("DB location:" + Program.app_state.db_location);

                }
                catch { }


                landatia.com.belrifen.bridge3.bridge3 ws = new landatia.com.belrifen.bridge3.bridge3();
                ws.Timeout = 120000;

                #region CONNECTIVITY CHECK

                try
                {
                    ws.Is_Server_Running();
                }
                catch (Exception)
                {
                    throw new Exception("Connection unavailable");
                }

                #endregion

                #region SECURITY KEY AND CREDENTIALS VALIDATION
                try
                {
                    encrypted_security_key = null;
                    encrypted_security_key = ws.Get_Security_Key2(client_device_id);
                }
                catch
                {
                    throw new Exception("Unable to get security key");
                }
                if (encrypted_security_key == null)
                    throw new Exception("Invalid security key");
                try
                {
                    ws.Decrypt_User_Credentials(encrypted_security_key, encrypted_security_key, Program.app_state.encrypted_credentials, ref client_username, ref client_password, ref credentials_id, ref credentials_login, ref credentials_password);
                }
                catch
                {
                    throw new Exception("Unable to decrypt user credentials");
                }
                if (client_username.Length == 0)
                {
                    try
                    {
                        //if rijndael decryption gives up..try to fetch from server
                        ws.Get_User_Credentials_By_Device_ID(client_device_id, ref client_username, ref client_password);
                    }
                    catch
                    {
                        throw new Exception("Unable to get user credentials");
                    }
                    if (client_username == null || client_password == null)
                        throw new Exception("Invalid username");

                    try
                    {
                        Program.app_state.encrypted_credentials = ws.Encrypt_User_Credentials(encrypted_security_key, encrypted_security_key, client_username, client_password, credentials_id, credentials_login, credentials_password);
                    }
                    catch
                    {
                        throw new Exception("Unable to encrypt user credentials");
                    }
                }


                try
                {
                    // The activity label passed here is the same one the news job uses.
                    session_hash = ws.Authenticate_Client(client_username, client_password, "Fetching News");
                }
                catch
                {
                    throw new Exception("Unable to get user credentials");
                }


                try
                {
                    client_active_flag = ws.Is_User_Account_Active(session_hash);
                }
                catch
                {
                    throw new Exception("Connection unavailable");
                }

                Program.main_form_ptr.Insert_Message_In_Account_Tree("User: " + client_username);
                Program.main_form_ptr.Insert_Message_In_Account_Tree("Last Download:" + Program.app_state.downloaded_data_time_stamp);
                // An inactive account is reported with lines here rather than by throwing, so the
                // job still ends normally.
                if (client_active_flag == false)
                {
                    Program.main_form_ptr.Insert_Message_In_Account_Tree("Account: inactive");
                    Program.main_form_ptr.Insert_Message_In_Account_Tree("Contact info@belrifen.example");
                }

                #endregion
            }
            catch (Exception ex)
            {
                Voice_Queue_Class.Gentle_Record_Present_But_Doesnt_Meet_Trigger_Criteria_Error();
                switch (ex.Message)
                {
                    case ("ThreadAbortException"):
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Operation aborted");
                        break;
                    case ("Connection unavailable"):
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Connection unavailable");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Check your internet settings");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Try again");
                        break;
                    case ("Unable to get security key"):
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Unable to get security key");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Contact info@belrifen.example");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Try again");
                        break;
                    case ("Invalid security key"):
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Invalid security key");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Contact info@belrifen.example");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Try again");
                        break;
                    case ("No credential string available"):
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Invalid account credentials");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Please register software");
                        break;
                    case ("Unable to encrypt user credentials"):
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Unable to encrypt user credentials");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Please register");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Contact info@belrifen.example");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Try again");
                        break;
                    case ("Unable to decrypt user credentials"):
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Unable to decrypt user credentials");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Please register");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Contact info@belrifen.example");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Try again");
                        break;
                    case ("Unable to get user credentials"):
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Please register");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Try again");
                        break;
                    case ("Invalid username"):
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Invalid user name");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Please register");
                        break;
                    case ("Unable to authenticate client"):
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Unable to authenticate client:" + client_username);
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Check your internet settings");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Try again");
                        break;
                    case ("Unable to call Is_User_Account_Active"):
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Check your internet settings");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Try again");
                        break;
                    case ("User account is disabled"):
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Account:" + client_username + " is inactive");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Contact info@belrifen.example");
                        break;
                    default:
                        Program.main_form_ptr.Insert_Message_In_Account_Tree(ex.Message);
                        break;
                }
                try
                {
                    landatia.com.belrifen.bridge3.bridge3 ws = new landatia.com.belrifen.bridge3.bridge3();
                    // The log text names the news job, and it is sent through a new proxy just as
                    // in that job.
                    ws.Write_Down_Client_Device_Action_History(client_username, "General error News_Fetching_Thread: " + ex.Message + " " + ex.StackTrace + " " + ex.InnerException);
                }
                catch
                {
                }
            }
            finally
            {
                // Restores the same controls the job disabled. Nothing in app_state is changed
                // here.
                Program.main_form_ptr.Toggle_Account_Tab_Catalog_Param_Controls(true);
                Program.main_form_ptr.Toggle_System_Menus(true);
                Program.main_form_ptr.Toggle_Pricing_Controls(true);
                Program.main_form_ptr.Toggle_Account_Info_Menu(true);
                Program.main_form_ptr.Toggle_News_Menu(true);
                Program.main_form_ptr.Toggle_Set_Catalog_Menu(true);
                Program.main_form_ptr.Toggle_Download_Data_Menu(true);
                Program.main_form_ptr.Toggle_Hitlist_Menu(true);
                Program.main_form_ptr.Toggle_Import_Menu(true);
                Program.main_form_ptr.Toggle_Show_DB_Statistics_Menu(true);
                Program.main_form_ptr.Toggle_Cancel_Account_Operation_Menu(false);
            }
        }
        ///////////////////////////
        /// PROCESS HIT LIST
        /// //////////////////////////
        static public void Process_Hitlist_Thread()
        {
            // Hit-list job. It checks that the output can be written, lets the user choose a text
            // file, converts it with melnenix into the white or black list path, and turns on
            // matching for that list.
            try
            {
                Program.app_state.busy_account_operation = true;
                Program.main_form_ptr.Toggle_Account_Tab_Catalog_Param_Controls(false);
                Program.main_form_ptr.Toggle_System_Menus(false);
                Program.main_form_ptr.Toggle_Pricing_Controls(false);
                Program.main_form_ptr.Toggle_Account_Info_Menu(false);
                Program.main_form_ptr.Toggle_News_Menu(false);
                Program.main_form_ptr.Toggle_Set_Catalog_Menu(false);
                Program.main_form_ptr.Toggle_Download_Data_Menu(false);
                Program.main_form_ptr.Toggle_Download_Menu(true);
                Program.main_form_ptr.Toggle_Hitlist_Menu(false);
                Program.main_form_ptr.Toggle_Import_Menu(false);
                Program.main_form_ptr.Toggle_Show_DB_Statistics_Menu(false);
                Program.main_form_ptr.Toggle_Cancel_Account_Operation_Menu(true);
                Program.main_form_ptr.Toggle_Sell_Tab_Menus(false, false);
                Program.main_form_ptr.Toggle_Account_Tab_Catalog_Images(false);
                #region TEST WRITE ACCESS

                string output_path = "";
                string operation_info = "";
                FileInfo output_fi;
                StreamWriter test_write_stream_writer;

                try
                {
                    // output_path and operation_info stay empty when hitlist_type matches neither
                    // case.
                    switch (Program.app_state.hitlist_type)
                    {
                        case (hitlist_types.WHITE_HITLIST):
                            output_path = Program.app_state.white_hitlist_path;
                            operation_info = "White Hit-List";
                            break;
                        case (hitlist_types.BLACK_HITLIST):
                            output_path = Program.app_state.black_hitlist_path;
                            operation_info = "Black Hit-List";
                            break;
                    }

                    // The write test uses a name beside the list, so the current list stays until a new one is made.
                    output_fi = new FileInfo(output_path + ".~test");
                    // The write test uses a file created next to the list path. It must exist
                    // after writing and is then deleted; if it is missing, the job fails with the
                    // output-file key.
                    test_write_stream_writer = output_fi.CreateText();
                    test_write_stream_writer.Write("test");
                    test_write_stream_writer.Close();
                    output_fi = new FileInfo(output_path + ".~test");
                    if (output_fi.Exists)
                        output_fi.Delete();
                    else
                        throw new Exception("Unable to write output file");
                }
                catch (Exception exp)
                {
                    // Rethrows with only the message, so the final switch still sees the key
                    // "Unable to write output file".
                    throw new Exception(exp.Message);
                }
                #endregion

                #region NEW IMPLEMENTATION 4.0.3 ON APPSTATE HITLIST METHODS


                Program.main_form_ptr.Clear_Account_Tree();
                Program.main_form_ptr.Set_Account_Tree_Settings(false, false, false);
                OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();
                ofd.InitialDirectory = Program.app_state.db_location;
                ofd.Filter = "text files (*.txt)|*.txt|All files (*.*)|*.*";

                // Show the Dialog.
                if ((DialogResult)Program.main_form_ptr.Invoke(new Func<DialogResult>(ofd.ShowDialog)) != DialogResult.OK)
                {
                    // ShowDialog runs through Invoke so the dialog opens on the main form's UI
                    // thread. This job runs on a worker thread. Any result other than OK stops the
                    // job.
                    throw new Exception("No input file available");
                }
                FileInfo input_fi = new FileInfo(ofd.FileName);
                if (!input_fi.Exists)
                { throw new Exception("No input file available"); }


                // Files over 5,000,000 bytes need the user's confirmation. Answering No stops the
                // job with "Loading of hitlist aborted".
                if (input_fi.Length > 5000000)
                    if (MessageBox.Show("File size is large and may affect applicaion performance. Continue processing?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.No)
                        throw new Exception("Loading of hitlist aborted");
                Program.main_form_ptr.Insert_Message_In_Account_Tree("Processing Input File:" + operation_info);
                Program.main_form_ptr.Show_Account_Tab_Progress_Bar(true);

                // Accout_Tab_Progress adapts melnenix's progress delegate to the account tab's
                // progress bar.
                melnenix.Progress_Bar_Handler pbh = new melnenix.Progress_Bar_Handler(Accout_Tab_Progress);
                long records_loaded = 0;
                // Processes the chosen file into output_path and returns success plus the number
                // of records loaded through the out parameter. A false result stops the job.
                bool result = melnenix.Process_Hitlist_File_And_Generate_Result(ofd.FileName, output_path, pbh, out records_loaded);
                if (!result)
                {
                    throw new Exception("Unable to process hit list file. Check settings and try again");
                }

                // Matching is turned on only for the list type that was just built. The other
                // list's flag is left unchanged.
                switch (Program.app_state.hitlist_type)
                {
                    case (hitlist_types.WHITE_HITLIST):
                        Program.app_state.check_white_hitlist_for_match_flag = true;
                        break;
                    case (hitlist_types.BLACK_HITLIST):
                        Program.app_state.check_black_hitlist_for_match_flag = true;
                        break;
                }
                Program.main_form_ptr.Insert_Message_In_Account_Tree(operation_info + " successfully processed");
                Program.main_form_ptr.Insert_Message_In_Account_Tree(records_loaded.ToString() + " records loaded");

                #endregion

                #region POST PROECESSING
                // On success it plays the cue, hides the progress bar, waits two seconds, and then
                // switches to the pricing tab.
                Voice_Queue_Class.Cash();
                Program.main_form_ptr.Show_Account_Tab_Progress_Bar(false);
                System.Threading.Thread.Sleep(2000);
                Program.main_form_ptr.Show_Pricing_Tab();

                #endregion

            }
            catch (Exception exp)
            {
                // Only the abort and output-file keys get special lines. Every other message,
                // including the dialog and size-warning keys, is printed as is.
                Voice_Queue_Class.Gentle_Record_Present_But_Doesnt_Meet_Trigger_Criteria_Error();
                switch (exp.Message)
                {
                    case ("ThreadAbortException"):
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Operation aborted");
                        break;
                    case ("Unable to write output file"):
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Check file settings");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Application was unable to create output file");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Check that the memory card is inserted");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Try again");
                        break;
                    default:
                        Program.main_form_ptr.Insert_Message_In_Account_Tree(exp.Message);
                        break;
                }
            }
            finally
            {
                // Restores the controls, clears the busy flag and saves app_state, which includes
                // the matching flag set above.
                Program.main_form_ptr.Toggle_Account_Tab_Catalog_Param_Controls(true);
                Program.main_form_ptr.Toggle_System_Menus(true);
                Program.main_form_ptr.Toggle_Pricing_Controls(true);
                Program.main_form_ptr.Toggle_Account_Info_Menu(true);
                Program.main_form_ptr.Toggle_News_Menu(true);
                Program.main_form_ptr.Toggle_Set_Catalog_Menu(true);
                Program.main_form_ptr.Toggle_Download_Data_Menu(true);
                Program.main_form_ptr.Toggle_Download_Menu(true);
                Program.main_form_ptr.Toggle_Hitlist_Menu(true);
                Program.main_form_ptr.Toggle_Import_Menu(true);
                Program.main_form_ptr.Toggle_Show_DB_Statistics_Menu(true);
                Program.main_form_ptr.Toggle_Cancel_Account_Operation_Menu(false);
                Program.main_form_ptr.Show_Account_Tab_Progress_Bar(false);
                Program.app_state.busy_account_operation = false;
                Program.app_state.Save_State();
            }
        }
        /// <summary>
        /// Passes melnenix progress straight to the main form as a total and a processed count.
        /// </summary>
        static void Accout_Tab_Progress(int total, int processed)
        {
            Program.main_form_ptr.Update_Account_Tab_Progress_Bar(total, processed);
        }
        ///////////////////////////
        /// IMPORT DATA MANUALLY
        /// //////////////////////////
        static public void Import_Data_Manually_Thread()
        {
            // Manual import job. The user chooses a zip, and the old database files for the
            // current marketplace are removed. If there is enough space, the zip is extracted with
            // the device ID as password, the checksum is stored, and the zip file is deleted.
            try
            {
                Program.app_state.busy_account_operation = true;
                string amazon_marketplace = Program.app_state.amazon_marketplace_name;
                Program.main_form_ptr.Toggle_Account_Tab_Catalog_Param_Controls(false);
                Program.main_form_ptr.Toggle_System_Menus(false);
                Program.main_form_ptr.Toggle_Pricing_Controls(false);
                Program.main_form_ptr.Toggle_Account_Info_Menu(false);
                Program.main_form_ptr.Toggle_News_Menu(false);
                Program.main_form_ptr.Toggle_Set_Catalog_Menu(false);
                Program.main_form_ptr.Toggle_Download_Data_Menu(false);
                Program.main_form_ptr.Toggle_Cancel_Account_Operation_Menu(true);
                Program.main_form_ptr.Toggle_Download_Menu(true);
                Program.main_form_ptr.Toggle_Hitlist_Menu(false);
                Program.main_form_ptr.Toggle_Import_Menu(false);
                Program.main_form_ptr.Toggle_Show_DB_Statistics_Menu(false);
                Program.main_form_ptr.Toggle_Sell_Tab_Menus(false, false);
                Program.main_form_ptr.Toggle_Account_Tab_Catalog_Images(false);



                Program.app_state.Save_State();
                Program.main_form_ptr.Clear_Account_Tree();
                Program.main_form_ptr.Set_Account_Tree_Settings(false, false, false);
                // Stays -1 until the chosen file's length is read.
                long file_size = -1;





                #region NEW IMPLEMENTATION 4.0.3 ON APPSTATE HITLIST METHODS


                OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();
                ofd.InitialDirectory = Program.app_state.db_location;
                ofd.Filter = "Zip files (*.zip)|*.zip|All files (*.*)|*.*";

                // Show the Dialog.
                if ((DialogResult)Program.main_form_ptr.Invoke(new Func<DialogResult>(ofd.ShowDialog)) != DialogResult.OK)
                {
                    // The dialog runs on the UI thread through Invoke. Cancelling it stops the job
                    // with "No input file available".
                    throw new Exception("No input file available");
                }


                string import_filepath = ofd.FileName;
                FileInfo fi_import = new FileInfo(import_filepath);
                if (fi_import.Exists == false)
                {
                    throw new Exception("Import file not found");
                }
                file_size = fi_import.Length;

                // Old database files are deleted before the space check, so their space already
                // counts as free. The space test therefore runs after the old data is gone.
                DirectoryInfo db_reference_di = new DirectoryInfo(Program.app_state.db_location);
                FileInfo[] db_reference_files = db_reference_di.GetFiles("Zalvira." + amazon_marketplace + "*.db");
                foreach (FileInfo fi in db_reference_files)
                {
                    if (fi.Exists)
                    {
                        fi.Delete();
                    }
                }
                unsafe
                {
                    ulong total_bytes = 0;
                    ulong total_number_of_free_bytes = 0;
                    ulong free_bytes_available = 0;

                    nativeapi.GetDiskFreeSpaceEx(Program.app_state.db_location, out free_bytes_available, out total_bytes, out total_number_of_free_bytes);

                    // Needs three times the zip size free. For example, a 40,000,000-byte zip
                    // needs 120,000,000 free bytes, or the job stops with "Not enough space".
                    if (free_bytes_available < (ulong)(file_size * 3))
                        throw new Exception("Not enough space");

                    Program.main_form_ptr.Show_Account_Tab_Progress_Bar(true);
                    #region UNZIP THE FILE
                    // Only one extraction attempt is made here. Any failure other than the abort
                    // key becomes "Unable to decompress files".
                    try
                    {
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Uncompressing New DB Files");
                        Licenser.LicenseKey = "<XCEED_ZIP_LICENSE_KEY>";
                        FileSystemEvents events = new FileSystemEvents();
                        events.ByteProgression += new ByteProgressionEventHandler(events_ByteProgression);
                        ZipArchive archive = new ZipArchive(new DiskFile(import_filepath));
                        DiskFolder folder = new DiskFolder(Program.app_state.db_location);
                        archive.DefaultDecryptionPassword = nativeapi.GetDeviceID();
                        archive.CopyFilesTo(events, null, folder, true, true, new object[] { "*" });
                        Program.main_form_ptr.Show_Account_Tab_Progress_Bar(false);
                        // The imported zip is deleted once it has been extracted, and a failed
                        // delete is ignored.
                        fi_import = new FileInfo(import_filepath);
                        if (fi_import.Exists)
                        {
                            try
                            {
                                fi_import.Delete();
                            }
                            catch
                            {
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        if (exp.Message == "ThreadAbortException")
                            throw new Exception(exp.Message);
                        throw new Exception("Unable to decompress files");
                    }
                    #endregion
                    // The checksum is saved before the time stamp is set. The Save_State in the
                    // finally block is what stores the new stamp and the cleared
                    // last_data_entry_value.
                    Program.app_state.data_integrity_checksum = Program.app_state.Calculate_Data_Checksum_From_Data_And_Current_Device_ID();
                    Program.app_state.Save_State();
                    // The stamp is the device's local short date, unlike the download job, which
                    // uses the server's date stamp. If formatting fails, an empty stamp is stored.
                    try { Program.app_state.downloaded_data_time_stamp = System.DateTime.Now.ToShortDateString(); }
                    catch { Program.app_state.downloaded_data_time_stamp = ""; }
                    Program.app_state.last_data_entry_value = "";


                    Program.main_form_ptr.Clear_Account_Tree();
                    Voice_Queue_Class.Cash();
                    Program.main_form_ptr.Insert_Message_In_Account_Tree("Data import complete");

                #endregion
                    System.Threading.Thread.Sleep(500);
                    // The half-second pauses separate showing the download catalog from switching
                    // to the pricing tab.
                    Program.main_form_ptr.Show_Account_Tab_Download_Catalog();
                    System.Threading.Thread.Sleep(500);
                    Program.main_form_ptr.Show_Pricing_Tab();
                }
            }
            catch (Exception exp)
            {
                // The import job has its own key cases, including missing-file, space and dialog
                // messages. Any other key is printed as is.
                Voice_Queue_Class.Gentle_Record_Present_But_Doesnt_Meet_Trigger_Criteria_Error();
                switch (exp.Message)
                {
                    case ("ThreadAbortException"):
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Operation aborted");
                        break;
                    case ("Unable to decompress files"):
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Unable to decompress files");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Please free up memory");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Try again");
                        break;
                    case ("Import file not found"):
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Import file zalvira.zip was not found");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Please move the file to:" + Program.app_state.db_location);
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Try again");
                        break;
                    case ("Not enough space"):
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Not enough space on: " + Program.app_state.db_location);
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Free up more memory and try again");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("You can also change DB Location");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Tap File->DB Location");
                        break;
                    case ("No input file available"):
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("No input file available");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Try again");
                        break;
                    case ("Stopping Application"):
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Restarting application");
                        Program.main_form_ptr.Insert_Message_In_Account_Tree("Please wait");
                        break;
                    default:
                        Program.main_form_ptr.Insert_Message_In_Account_Tree(exp.Message);
                        break;
                }
            }
            finally
            {
                // Restores the controls, clears the busy flag, forces a database file check and
                // saves app_state, on both success and failure.
                Program.main_form_ptr.Toggle_Account_Tab_Catalog_Param_Controls(true);
                Program.main_form_ptr.Toggle_Pricing_Controls(true);
                Program.main_form_ptr.Show_Account_Tab_Progress_Bar(false);
                Program.main_form_ptr.Toggle_System_Menus(true);
                Program.main_form_ptr.Toggle_News_Menu(true);
                Program.main_form_ptr.Toggle_Account_Info_Menu(true);
                Program.main_form_ptr.Toggle_Set_Catalog_Menu(true);
                Program.main_form_ptr.Toggle_Download_Data_Menu(true);
                Program.main_form_ptr.Toggle_Cancel_Account_Operation_Menu(false);
                Program.main_form_ptr.Toggle_Download_Menu(true);
                Program.main_form_ptr.Toggle_Hitlist_Menu(true);
                Program.main_form_ptr.Toggle_Import_Menu(true);
                Program.main_form_ptr.Toggle_Show_DB_Statistics_Menu(true);
                Program.main_form_ptr.Toggle_Sell_Tab_Menus(true, false);
                Program.app_state.busy_account_operation = false;
                timers.Force_Database_Files_Check();
                Program.app_state.Save_State();
            }
        }

        ///////////////////////
        /// DB STATISTICS
        ////////////////////////
        static public void Show_DB_Statistics()
        {
            // Statistics job. It counts pricing entries per catalog in the EAN and UPC pricing
            // files, merges the counts, and lists every catalog with a non-zero total by name.
            try
            {
                Program.app_state.busy_account_operation = true;
                Program.main_form_ptr.Toggle_Account_Tab_Catalog_Param_Controls(false);
                Program.main_form_ptr.Toggle_System_Menus(false);
                Program.main_form_ptr.Toggle_Pricing_Controls(false);
                Program.main_form_ptr.Toggle_Account_Info_Menu(false);
                Program.main_form_ptr.Toggle_News_Menu(false);
                Program.main_form_ptr.Toggle_Set_Catalog_Menu(false);
                Program.main_form_ptr.Toggle_Download_Data_Menu(false);
                Program.main_form_ptr.Toggle_Download_Menu(true);
                Program.main_form_ptr.Toggle_Hitlist_Menu(false);
                Program.main_form_ptr.Toggle_Import_Menu(false);
                Program.main_form_ptr.Toggle_Show_DB_Statistics_Menu(false);
                Program.main_form_ptr.Toggle_Cancel_Account_Operation_Menu(true);
                Program.main_form_ptr.Toggle_Sell_Tab_Menus(false, false);
                Program.main_form_ptr.Toggle_Account_Tab_Catalog_Images(false);

                melnenix.Progress_Bar_Handler pbh = new melnenix.Progress_Bar_Handler(Accout_Tab_Progress);
                Program.main_form_ptr.Clear_Account_Tree();
                Program.main_form_ptr.Set_Account_Tree_Settings(false, false, false);
                Program.main_form_ptr.Insert_Message_In_Account_Tree("Calculating DB Statistics. Please wait.");
                Program.main_form_ptr.Show_Account_Tab_Progress_Bar(true);
                // melnenix reads the catalog IDs from catalog_path before any counting starts.
                melnenix.get_all_catalog_ids(Program.app_state.catalog_path);
                Program.main_form_ptr.Insert_Message_In_Account_Tree("Computing EAN DB");
                // get_catalog_item_count is called with 13 for the EAN pricing file and 12 for the
                // UPC file. It returns a Hashtable of counts keyed by catalog ID and reports
                // progress through pbh.
                Hashtable catalog_entries = melnenix.get_catalog_item_count(13, Program.app_state.ean_pricing_path, pbh);
                Program.main_form_ptr.Insert_Message_In_Account_Tree("Computing UPC DB");
                Hashtable catalog_entries2 = melnenix.get_catalog_item_count(12, Program.app_state.upc_pricing_path, pbh);
                IDictionaryEnumerator IDE = catalog_entries2.GetEnumerator();
                while (IDE.MoveNext())
                {
                    // Merges UPC counts into the EAN table. A key missing from the EAN table reads
                    // as null, and Convert.ToInt64 turns null into 0, so the key is added. For
                    // example, {5:100} merged with {5:20, 7:3} gives {5:120, 7:3}.
                    catalog_entries[IDE.Key] = Convert.ToInt64(catalog_entries[IDE.Key]) + Convert.ToInt64(IDE.Value);
                }
                IDE = catalog_entries.GetEnumerator();
                string result = "";
                Program.main_form_ptr.Clear_Account_Tree();

                // Hashtable enumeration order is unspecified, so the catalogs are listed in no
                // particular order. Each line shows the name looked up by ID, a dash and the
                // count.
                while (IDE.MoveNext())
                {
                    melnenix.get_catalog(Program.app_state.catalog_path, Convert.ToInt64(IDE.Key.ToString()), out result);
                    if (Convert.ToInt64(IDE.Value) != 0)
                    {
                        Program.main_form_ptr.Insert_Message_In_Account_Tree(result + "-" + IDE.Value.ToString());
                    }

                }
                Voice_Queue_Class.Cash();

            }
            catch (Exception exp)
            {
                // Any error is shown by its message alone, with no mapping and no server log.
                Voice_Queue_Class.Gentle_Record_Present_But_Doesnt_Meet_Trigger_Criteria_Error();
                Program.main_form_ptr.Insert_Message_In_Account_Tree(exp.Message);
            }
            finally
            {
                // Restores the controls, clears the busy flag and forces a database file check.
                // This job does not call Save_State.
                Program.main_form_ptr.Toggle_Account_Tab_Catalog_Param_Controls(true);
                Program.main_form_ptr.Toggle_System_Menus(true);
                Program.main_form_ptr.Toggle_Pricing_Controls(true);
                Program.main_form_ptr.Toggle_Account_Info_Menu(true);
                Program.main_form_ptr.Toggle_News_Menu(true);
                Program.main_form_ptr.Toggle_Set_Catalog_Menu(true);
                Program.main_form_ptr.Toggle_Download_Data_Menu(true);
                Program.main_form_ptr.Toggle_Download_Menu(true);
                Program.main_form_ptr.Toggle_Hitlist_Menu(true);
                Program.main_form_ptr.Toggle_Import_Menu(true);
                Program.main_form_ptr.Toggle_Show_DB_Statistics_Menu(true);
                Program.main_form_ptr.Toggle_Cancel_Account_Operation_Menu(false);
                Program.main_form_ptr.Toggle_Sell_Tab_Menus(true, false);
                Program.main_form_ptr.Show_Account_Tab_Progress_Bar(false);
                Program.app_state.busy_account_operation = false;
                timers.Force_Database_Files_Check();
            }
        }

    }
}
