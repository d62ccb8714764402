/*
 * Saves a state with a known site name, then runs the program's entry point on its own thread and
 * polls the main form until its load handler has finished. The test then checks which tabs are
 * shown and that Main loaded the state back from disk. The saved file is deleted whatever the
 * outcome.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace landatia.Tests
{
    [Collection("Program state")]
    public class StartupTests
    {
        [Fact]
        public void Program_Main_Shows_Main_Form_With_Saved_State_Loaded_And_Its_Tabs()
        {
            Test_Data.Use_Stand_In_Servers();
            Program.app_state = new appstate();
            Program.app_state.site_name = "startup site";
            Assert.True(Program.app_state.Save_State());
            // Clearing the in-memory state means the site name check at the end can only pass if
            // Main reloaded it from the file.
            Program.app_state = null;
            // Program.Main runs the message loop until the main form closes, so it gets its own STA thread.
            Thread ui = new Thread(() => typeof(Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null));
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            string[] tabs = null;
            try
            {
                // Up to 200 polls of 100 ms, about 20 seconds, before giving up with whatever tab
                // list was last read.
                for (int i = 0; i < 200 && (tabs == null || tabs.Length != 4); i++)
                {
                    Thread.Sleep(100);
                    main_form f = Program.main_form_ptr;
                    if (f != null && f.IsHandleCreated && Program.app_state != null)
                        // main_form_Load removes the inventory and sold pages near its end: four pages left means it has run.
                        tabs = (string[])f.Invoke(new Func<string[]>(() => f.Controls.OfType<TabControl>().Single().TabPages.Cast<TabPage>().Select(p => p.Text).ToArray()));
                }
                // Close has to run on the form's own thread; closing the main form ends Main's
                // message loop, so the thread can then be joined.
                Program.main_form_ptr.Invoke(new Action(Program.main_form_ptr.Close));
                Assert.True(ui.Join(10000));
            }
            finally
            {
                File.Delete(appstate.appstate_path);
            }
            Assert.Equal(new[] { "Price", "Manual", "Account", "Sell" }, tabs);
            Assert.Equal("startup site", Program.app_state.site_name);
        }
    }
}
