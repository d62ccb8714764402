/*
 * Edits and loads the per-catalog price triggers shown on the Price tab, routes keystrokes typed
 * on the form to the active tab's data-entry logic, and swaps the Price tab's header button
 * images. Each trigger level (0 to 6, plus the no-rank level N) has a checkbox and price and rank
 * spinners. Their change handlers write back into Program.app_state.trigger_list under the catalog
 * name selected in catalog_trigger_combobox. Program.app_state.trigger_controls_lock is the shared
 * flag that stops those write-backs while Load_Multiple_Trigger_Controls fills the controls from
 * the selected trigger entry. Keystrokes collect in appstate.text_entry_accumulator until a
 * terminator key submits them.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Reflection;
using Xceed.Compression;
using Xceed.Compression.Formats;

namespace landatia
{
    public partial class main_form : System.Windows.Forms.Form
    {
        #region Price Tab Controls Event Methods

        /********************************************
         * PRICE TAB CONTROLS
         * ******************************************/
        private void rank0_updown_ValueChanged(object sender, System.EventArgs e)
        {
            // Any exception in this handler is swallowed. For example, when no catalog is selected
            // SelectedIndex is -1 and the Items indexer throws, so the trigger list is left
            // unchanged while the rank text and step size already set stay as they are.
            try
            {
                //Add rank
                rank_text0.Text = melnenix.convert_rank((int)rank0_updown.Value);

                //Set display increment
                if (rank0_updown.Value >= 500)
                {
                    // The step size comes from the new value so the arrows move coarsely for large
                    // ranks: 500 and above steps by 100, 11 to 499 by 10, and 10 or below by 1.
                    // For example, from 490 one click up gives 500, and the next gives 600. From
                    // 10 one click up gives 11, after which clicks go 21, 31 and so on.
                    rank0_updown.Increment = 100;
                }
                else if (rank0_updown.Value < 500 && rank0_updown.Value > 10)
                {
                    rank0_updown.Increment = 10;
                }
                else if (rank0_updown.Value <= 10)
                {
                    rank0_updown.Increment = 1;
                }

                //Update global trigger data
                if (!Program.app_state.trigger_controls_lock)
                {
                    // The write-back is skipped while trigger_controls_lock is set, as it is while
                    // Load_Multiple_Trigger_Controls assigns values. Without the check, loading a
                    // catalog would fire this handler midway and send a half-loaded level, with a
                    // new price but the old rank. Price, rank and enabled state are all read back
                    // from the level-0 controls, so the three always travel together.
                    Program.app_state.trigger_list.Update_Trigger(
                        catalog_trigger_combobox.Items[catalog_trigger_combobox.SelectedIndex].ToString(),//Selected catalog name
                        0,
                        (int)price0_updown.Value,
                        (int)rank0_updown.Value,
                        trigger_enabled0.Checked);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Keeps level 0 permanently enabled. Unchecking is reverted at once, so only the other six
        /// levels can be switched off.
        /// </summary>
        private void trigger_enabled0_CheckStateChanged(object sender, System.EventArgs e)
        {
            //==========================
            // OnTriggerlevelCheckChanged
            //==========================
            try
            {
                // Setting Checked below raises this event again. In that nested call the box is
                // checked and the lock is set, so it falls through and skips the write-back
                // instead of looping.
                if (!trigger_enabled0.Checked)
                {
                    //Force trigger 0 to stay checked
                    Program.app_state.trigger_controls_lock = true;
                    trigger_enabled0.Checked = true;
                    // Cleared straight away so later user edits write back normally.
                    Program.app_state.trigger_controls_lock = false;
                    // Returning here skips the write-back, so this handler never sends a false
                    // enabled flag for level 0.
                    return;
                }
                if (!Program.app_state.trigger_controls_lock)
                {
                    // Reached when the box is checked. If the loader checked it with the lock set,
                    // nothing is written.
                    Program.app_state.trigger_list.Update_Trigger(
                        catalog_trigger_combobox.Items[catalog_trigger_combobox.SelectedIndex].ToString(), //Selected catalog name
                        0,
                        (int)price0_updown.Value,
                        (int)rank0_updown.Value,
                        trigger_enabled0.Checked);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Levels 1 to 6 share this pattern: send the checkbox state for that level, then enable or
        /// disable the level's price and rank controls to match. Unlike level 0, these levels may
        /// be turned off.
        /// </summary>
        private void trigger_enabled1_CheckStateChanged(object sender, System.EventArgs e)
        {
            //==========================
            // OnTriggerlevelCheckChanged
            //==========================
            try
            {
                // The level index 1 and the catalog name from the combo box item text identify
                // what Update_Trigger changes. The price and rank are read from level 1's own
                // spinners.
                if (!Program.app_state.trigger_controls_lock)
                {
                    Program.app_state.trigger_list.Update_Trigger(
                        catalog_trigger_combobox.Items[catalog_trigger_combobox.SelectedIndex].ToString(), //Selected catalog name
                        1,
                        (int)price1_updown.Value,
                        (int)rank1_updown.Value,
                        trigger_enabled1.Checked);
                }
                // This enabling runs outside the lock test, so it also happens when
                // Load_Multiple_Trigger_Controls sets the checkbox, keeping greyed-out controls in
                // step with loaded flags. It is skipped only if the write-back above throws,
                // because the exception jumps to the empty catch.
                price_text1.Enabled = trigger_enabled1.Checked;
                price1_updown.Enabled = trigger_enabled1.Checked;
                rank_text1.Enabled = trigger_enabled1.Checked;
                rank1_updown.Enabled = trigger_enabled1.Checked;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Same as level 1, for level 2: send price2, rank2 and the checkbox state, then match the
        /// Enabled state of the four level-2 controls to the checkbox.
        /// </summary>
        private void trigger_enabled2_CheckStateChanged(object sender, System.EventArgs e)
        {
            //==========================
            // OnTriggerlevelCheckChanged
            //==========================
            try
            {
                if (!Program.app_state.trigger_controls_lock)
                {
                    Program.app_state.trigger_list.Update_Trigger(
                        catalog_trigger_combobox.Items[catalog_trigger_combobox.SelectedIndex].ToString(), //Selected catalog name
                        2,
                        (int)price2_updown.Value,
                        (int)rank2_updown.Value,
                        trigger_enabled2.Checked);
                }
                // Disabling greys out the level's spinners and text labels, but their values are
                // kept, and the write-back above still passed them along with the false flag.
                price_text2.Enabled = trigger_enabled2.Checked;
                price2_updown.Enabled = trigger_enabled2.Checked;
                rank_text2.Enabled = trigger_enabled2.Checked;
                rank2_updown.Enabled = trigger_enabled2.Checked;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Level 3 copy of the pattern. The level index passed must match the controls read, here 3
        /// with price3_updown and rank3_updown.
        /// </summary>
        private void trigger_enabled3_CheckStateChanged(object sender, System.EventArgs e)
        {
            //==========================
            // OnTriggerlevelCheckChanged
            //==========================
            try
            {
                if (!Program.app_state.trigger_controls_lock)
                {
                    Program.app_state.trigger_list.Update_Trigger(
                        catalog_trigger_combobox.Items[catalog_trigger_combobox.SelectedIndex].ToString(), //Selected catalog name
                        3,
                        (int)price3_updown.Value,
                        (int)rank3_updown.Value,
                        trigger_enabled3.Checked);
                }
                // Enabled follows Checked on every call, not only on user clicks.
                price_text3.Enabled = trigger_enabled3.Checked;
                price3_updown.Enabled = trigger_enabled3.Checked;
                rank_text3.Enabled = trigger_enabled3.Checked;
                rank3_updown.Enabled = trigger_enabled3.Checked;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Level 4: the same write-back and enabling steps, with index 4.
        /// </summary>
        private void trigger_enabled4_CheckStateChanged(object sender, System.EventArgs e)
        {
            //==========================
            // OnTriggerlevelCheckChanged
            //==========================
            try
            {
                if (!Program.app_state.trigger_controls_lock)
                {
                    Program.app_state.trigger_list.Update_Trigger(
                        catalog_trigger_combobox.Items[catalog_trigger_combobox.SelectedIndex].ToString(), //Selected catalog name
                        4,
                        (int)price4_updown.Value,
                        (int)rank4_updown.Value,
                        trigger_enabled4.Checked);
                }
                price_text4.Enabled = trigger_enabled4.Checked;
                price4_updown.Enabled = trigger_enabled4.Checked;
                rank_text4.Enabled = trigger_enabled4.Checked;
                rank4_updown.Enabled = trigger_enabled4.Checked;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Level 5: the same steps with index 5.
        /// </summary>
        private void trigger_enabled5_CheckStateChanged(object sender, System.EventArgs e)
        {
            //==========================
            // OnTriggerlevelCheckChanged
            //==========================
            try
            {
                if (!Program.app_state.trigger_controls_lock)
                {
                    Program.app_state.trigger_list.Update_Trigger(
                        catalog_trigger_combobox.Items[catalog_trigger_combobox.SelectedIndex].ToString(), //Selected catalog name
                        5,
                        (int)price5_updown.Value,
                        (int)rank5_updown.Value,
                        trigger_enabled5.Checked);
                }
                price_text5.Enabled = trigger_enabled5.Checked;
                price5_updown.Enabled = trigger_enabled5.Checked;
                rank_text5.Enabled = trigger_enabled5.Checked;
                rank5_updown.Enabled = trigger_enabled5.Checked;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Level 6, the last ranked level: the same steps with index 6, the highest index
        /// Load_Multiple_Trigger_Controls also reads.
        /// </summary>
        private void trigger_enabled6_CheckStateChanged(object sender, System.EventArgs e)
        {
            //==========================
            // OnTriggerlevelCheckChanged
            //==========================
            try
            {
                if (!Program.app_state.trigger_controls_lock)
                {
                    Program.app_state.trigger_list.Update_Trigger(
                        catalog_trigger_combobox.Items[catalog_trigger_combobox.SelectedIndex].ToString(), //Selected catalog name
                        6,
                        (int)price6_updown.Value,
                        (int)rank6_updown.Value,
                        trigger_enabled6.Checked);
                }
                price_text6.Enabled = trigger_enabled6.Checked;
                price6_updown.Enabled = trigger_enabled6.Checked;
                rank_text6.Enabled = trigger_enabled6.Checked;
                rank6_updown.Enabled = trigger_enabled6.Checked;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Reformats level 0's price label, recomputes the spinner's step size from the new price,
        /// then writes level 0 back unless the load lock is set. Exceptions, such as the one from
        /// the combo box indexer when no catalog is selected, are swallowed after whatever steps
        /// already ran.
        /// </summary>
        private void price0_updown_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                // The value is cast to long for formatting but to int for the trigger list below.
                // Both casts drop any fractional part of the spinner's decimal value.
                price_text0.Text = melnenix.convert_price_as_string((long)price0_updown.Value, true, Program.app_state.amazon_marketplace_name, false);

                //Set display increment
                if (price0_updown.Value >= 5000)
                {
                    // Price step tiers: 5000 and above by 500, 200 to 4999 by 100, 20 to 199 by 5,
                    // and below 20 by 1. For example, from 195 one click up gives 200, and the
                    // next gives 300. From 200 one click down gives 100, after which clicks go by
                    // 5.
                    price0_updown.Increment = 500;
                }
                else if (price0_updown.Value < 5000 && price0_updown.Value >= 200)
                {
                    price0_updown.Increment = 100;
                }
                else if (price0_updown.Value < 200 && price0_updown.Value >= 20)
                {
                    price0_updown.Increment = 5;
                }
                else if (price0_updown.Value < 20)
                {
                    price0_updown.Increment = 1;
                }

                //Update global trigger data
                if (!Program.app_state.trigger_controls_lock)
                {
                    // Rank and enabled state are re-read from the level-0 controls and passed
                    // unchanged alongside the new price.
                    Program.app_state.trigger_list.Update_Trigger(
                        catalog_trigger_combobox.Items[catalog_trigger_combobox.SelectedIndex].ToString(), //Selected catalog name
                        0,
                        (int)price0_updown.Value,
                        (int)rank0_updown.Value,
                        trigger_enabled0.Checked);
                }

            }
            catch
            {
            }
        }
        /// <summary>
        /// Level 1 counterpart of the level-0 price handler, with the same step tiers and a
        /// write-back at index 1.
        /// </summary>
        private void price1_updown_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                price_text1.Text = melnenix.convert_price_as_string((long)price1_updown.Value, true, Program.app_state.amazon_marketplace_name, false);

                //Set display increment
                if (price1_updown.Value >= 5000)
                {
                    price1_updown.Increment = 500;
                }
                else if (price1_updown.Value < 5000 && price1_updown.Value >= 200)
                {
                    price1_updown.Increment = 100;
                }
                else if (price1_updown.Value < 200 && price1_updown.Value >= 20)
                {
                    price1_updown.Increment = 5;
                }
                else if (price1_updown.Value < 20)
                {
                    price1_updown.Increment = 1;
                }


                // As for the other levels, the lock check keeps programmatic loads from being
                // written back.
                if (!Program.app_state.trigger_controls_lock)
                {
                    //Update global trigger data
                    Program.app_state.trigger_list.Update_Trigger(
                        catalog_trigger_combobox.Items[catalog_trigger_combobox.SelectedIndex].ToString(),//Selected catalog name
                        1,
                        (int)price1_updown.Value,
                        (int)rank1_updown.Value,
                        trigger_enabled1.Checked);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Level 2 price handler: label, step tiers, then write-back at index 2.
        /// </summary>
        private void price2_updown_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                price_text2.Text = melnenix.convert_price_as_string((long)price2_updown.Value, true, Program.app_state.amazon_marketplace_name, false);

                //Set display increment
                if (price2_updown.Value >= 5000)
                {
                    price2_updown.Increment = 500;
                }
                else if (price2_updown.Value < 5000 && price2_updown.Value >= 200)
                {
                    price2_updown.Increment = 100;
                }
                else if (price2_updown.Value < 200 && price2_updown.Value >= 20)
                {
                    price2_updown.Increment = 5;
                }
                else if (price2_updown.Value < 20)
                {
                    price2_updown.Increment = 1;
                }

                //Update global trigger data
                if (!Program.app_state.trigger_controls_lock)
                {
                    Program.app_state.trigger_list.Update_Trigger(
                        catalog_trigger_combobox.Items[catalog_trigger_combobox.SelectedIndex].ToString(),//Selected catalog name
                        2,
                        (int)price2_updown.Value,
                        (int)rank2_updown.Value,
                        trigger_enabled2.Checked);
                }

            }
            catch
            {
            }
        }
        /// <summary>
        /// Level 3 price handler, with the same three steps and index 3.
        /// </summary>
        private void price3_updown_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                price_text3.Text = melnenix.convert_price_as_string((long)price3_updown.Value, true, Program.app_state.amazon_marketplace_name, false);

                //Set display increment
                if (price3_updown.Value >= 5000)
                {
                    price3_updown.Increment = 500;
                }
                else if (price3_updown.Value < 5000 && price3_updown.Value >= 200)
                {
                    price3_updown.Increment = 100;
                }
                else if (price3_updown.Value < 200 && price3_updown.Value >= 20)
                {
                    price3_updown.Increment = 5;
                }
                else if (price3_updown.Value < 20)
                {
                    price3_updown.Increment = 1;
                }


                if (!Program.app_state.trigger_controls_lock)
                {
                    //Update global trigger data
                    Program.app_state.trigger_list.Update_Trigger(
                        catalog_trigger_combobox.Items[catalog_trigger_combobox.SelectedIndex].ToString(),//Selected catalog name
                        3,
                        (int)price3_updown.Value,
                        (int)rank3_updown.Value,
                        trigger_enabled3.Checked);
                }

            }
            catch
            {
            }
        }
        /// <summary>
        /// Level 4 price handler, index 4.
        /// </summary>
        private void price4_updown_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                price_text4.Text = melnenix.convert_price_as_string((long)price4_updown.Value, true, Program.app_state.amazon_marketplace_name, false);

                //Set display increment
                if (price4_updown.Value >= 5000)
                {
                    price4_updown.Increment = 500;
                }
                else if (price4_updown.Value < 5000 && price4_updown.Value >= 200)
                {
                    price4_updown.Increment = 100;
                }
                else if (price4_updown.Value < 200 && price4_updown.Value >= 20)
                {
                    price4_updown.Increment = 5;
                }
                else if (price4_updown.Value < 20)
                {
                    price4_updown.Increment = 1;
                }

                //Update global trigger data
                if (!Program.app_state.trigger_controls_lock)
                {
                    Program.app_state.trigger_list.Update_Trigger(
                        catalog_trigger_combobox.Items[catalog_trigger_combobox.SelectedIndex].ToString(),//Selected catalog name
                        4,
                        (int)price4_updown.Value,
                        (int)rank4_updown.Value,
                        trigger_enabled4.Checked);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Level 5 price handler, index 5.
        /// </summary>
        private void price5_updown_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                price_text5.Text = melnenix.convert_price_as_string((long)price5_updown.Value, true, Program.app_state.amazon_marketplace_name, false);

                //Set display increment
                if (price5_updown.Value >= 5000)
                {
                    price5_updown.Increment = 500;
                }
                else if (price5_updown.Value < 5000 && price5_updown.Value >= 200)
                {
                    price5_updown.Increment = 100;
                }
                else if (price5_updown.Value < 200 && price5_updown.Value >= 20)
                {
                    price5_updown.Increment = 5;
                }
                else if (price5_updown.Value < 20)
                {
                    price5_updown.Increment = 1;
                }

                //Update global trigger data
                if (!Program.app_state.trigger_controls_lock)
                {
                    Program.app_state.trigger_list.Update_Trigger(
                        catalog_trigger_combobox.Items[catalog_trigger_combobox.SelectedIndex].ToString(),//Selected catalog name
                        5,
                        (int)price5_updown.Value,
                        (int)rank5_updown.Value,
                        trigger_enabled5.Checked);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Level 6 price handler, index 6. The tier thresholds are repeated in each handler, so
        /// changing them means editing all eight price handlers in this file.
        /// </summary>
        private void price6_updown_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                price_text6.Text = melnenix.convert_price_as_string((long)price6_updown.Value, true, Program.app_state.amazon_marketplace_name, false);

                //Set display increment
                if (price6_updown.Value >= 5000)
                {
                    price6_updown.Increment = 500;
                }
                else if (price6_updown.Value < 5000 && price6_updown.Value >= 200)
                {
                    price6_updown.Increment = 100;
                }
                else if (price6_updown.Value < 200 && price6_updown.Value >= 20)
                {
                    price6_updown.Increment = 5;
                }
                else if (price6_updown.Value < 20)
                {
                    price6_updown.Increment = 1;
                }

                //Update global trigger data
                if (!Program.app_state.trigger_controls_lock)
                {
                    Program.app_state.trigger_list.Update_Trigger(
                        catalog_trigger_combobox.Items[catalog_trigger_combobox.SelectedIndex].ToString(),//Selected catalog name
                        6,
                        (int)price6_updown.Value,
                        (int)rank6_updown.Value,
                        trigger_enabled6.Checked);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Price handler for the no-rank level N, which has no rank spinner. It uses the same label
        /// formatting and step tiers but writes through Update_No_Rank_Trigger instead of
        /// Update_Trigger.
        /// </summary>
        private void priceN_updown_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                price_textN.Text = melnenix.convert_price_as_string((long)priceN_updown.Value, true, Program.app_state.amazon_marketplace_name, false);

                //Set display increment
                if (priceN_updown.Value >= 5000)
                {
                    priceN_updown.Increment = 500;
                }
                else if (priceN_updown.Value < 5000 && priceN_updown.Value >= 200)
                {
                    priceN_updown.Increment = 100;
                }
                else if (priceN_updown.Value < 200 && priceN_updown.Value >= 20)
                {
                    priceN_updown.Increment = 5;
                }
                else if (priceN_updown.Value < 20)
                {
                    priceN_updown.Increment = 1;
                }

                //Update global trigger data
                if (!Program.app_state.trigger_controls_lock)
                {
                    // Only the catalog name, price and N checkbox state are passed. There is no
                    // level index because N is a single separate trigger.
                    Program.app_state.trigger_list.Update_No_Rank_Trigger(
                        catalog_trigger_combobox.Items[catalog_trigger_combobox.SelectedIndex].ToString(),//Selected catalog name
                        (int)priceN_updown.Value,
                        trigger_enabledN.Checked);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Load in the form the trigger level attributes from app state object
        /// </summary>
        /// <returns></returns>
        public bool Load_Multiple_Trigger_Controls()
        {
            // Starts true and is cleared only by the catch. A run that finds no selected entry
            // still reports success and leaves the controls as they were.
            bool ret_status = true;
            try
            {
                /*****************************
                * Thread Safe Code
                * ***************************/
                if (InvokeRequired)
                {
                    // On another thread, the method re-runs itself on the UI thread through Invoke
                    // and returns that run's result. Invoke blocks until that run finishes, so the
                    // caller gets the real status.
                    return (bool) Invoke(
                        new Load_Multiple_Trigger_Controls_Delegate(Load_Multiple_Trigger_Controls));
                }
                /*******************************
                 * End Thread safe Code
                 * *****************************/

                //Trap exceptions
                //Find data attributed to the selected trigger data
                for (int i = 0; i < Program.app_state.trigger_list.Count; i++)
                {
                    // The first entry with selected_flag set is loaded. Later selected entries are
                    // ignored because of the break below.
                    if (Program.app_state.trigger_list[i].selected_flag)//Found
                    {
                        //Lock triggers from an update event
                        Program.app_state.trigger_controls_lock = true;

                        // Levels 0 to 6 are each filled the same way: checkbox, price, rank, then
                        // both labels. These assignments raise the controls' change handlers,
                        // which still update labels, step sizes and Enabled states but skip the
                        // trigger-list write-back because of the lock.
                        trigger_enabled0.Checked = Program.app_state.trigger_list[i].enabled_level_flag[0];
                        // NumericUpDown.Value throws ArgumentOutOfRangeException when the stored
                        // number lies outside the spinner's Minimum and Maximum. The load then
                        // ends in the catch and returns false.
                        price0_updown.Value = Program.app_state.trigger_list[i].price[0];
                        rank0_updown.Value = Program.app_state.trigger_list[i].rank[0];
                        // Labels are set here explicitly because ValueChanged fires only when the
                        // value actually changes. If the stored rank equals the spinner's current
                        // value, no event fires to refresh the label.
                        rank_text0.Text = melnenix.convert_rank((int)rank0_updown.Value);
                        price_text0.Text = melnenix.convert_price_as_string((int)price0_updown.Value, true, Program.app_state.amazon_marketplace_name, false);
                        
                        trigger_enabled1.Checked = Program.app_state.trigger_list[i].enabled_level_flag[1];
                        price1_updown.Value = Program.app_state.trigger_list[i].price[1];
                        rank1_updown.Value = Program.app_state.trigger_list[i].rank[1];
                        rank_text1.Text = melnenix.convert_rank((int)rank1_updown.Value);
                        price_text1.Text = melnenix.convert_price_as_string((int)price1_updown.Value, true, Program.app_state.amazon_marketplace_name, false);

                        trigger_enabled2.Checked = Program.app_state.trigger_list[i].enabled_level_flag[2];
                        price2_updown.Value = Program.app_state.trigger_list[i].price[2];
                        rank2_updown.Value = Program.app_state.trigger_list[i].rank[2];
                        rank_text2.Text = melnenix.convert_rank((int)rank2_updown.Value);
                        price_text2.Text = melnenix.convert_price_as_string((int)price2_updown.Value, true, Program.app_state.amazon_marketplace_name, false);

                        trigger_enabled3.Checked = Program.app_state.trigger_list[i].enabled_level_flag[3];
                        price3_updown.Value = Program.app_state.trigger_list[i].price[3];
                        rank3_updown.Value = Program.app_state.trigger_list[i].rank[3];
                        rank_text3.Text = melnenix.convert_rank((int)rank3_updown.Value);
                        price_text3.Text = melnenix.convert_price_as_string((int)price3_updown.Value, true, Program.app_state.amazon_marketplace_name, false);

                        trigger_enabled4.Checked = Program.app_state.trigger_list[i].enabled_level_flag[4];
                        price4_updown.Value = Program.app_state.trigger_list[i].price[4];
                        rank4_updown.Value = Program.app_state.trigger_list[i].rank[4];
                        rank_text4.Text = melnenix.convert_rank((int)rank4_updown.Value);
                        price_text4.Text = melnenix.convert_price_as_string((int)price4_updown.Value, true, Program.app_state.amazon_marketplace_name, false);

                        trigger_enabled5.Checked = Program.app_state.trigger_list[i].enabled_level_flag[5];
                        price5_updown.Value = Program.app_state.trigger_list[i].price[5];
                        rank5_updown.Value = Program.app_state.trigger_list[i].rank[5];
                        rank_text5.Text = melnenix.convert_rank((int)rank5_updown.Value);
                        price_text5.Text = melnenix.convert_price_as_string((int)price5_updown.Value, true, Program.app_state.amazon_marketplace_name, false);

                        trigger_enabled6.Checked = Program.app_state.trigger_list[i].enabled_level_flag[6];
                        price6_updown.Value = Program.app_state.trigger_list[i].price[6];
                        rank6_updown.Value = Program.app_state.trigger_list[i].rank[6];
                        rank_text6.Text = melnenix.convert_rank((int)rank6_updown.Value);
                        price_text6.Text = melnenix.convert_price_as_string((int)price6_updown.Value, true, Program.app_state.amazon_marketplace_name, false);

                        // The no-rank level N is loaded last, from no_rank_price and
                        // no_rank_enabled_flag.
                        priceN_updown.Value = Program.app_state.trigger_list[i].no_rank_price;
                        trigger_enabledN.Checked = Program.app_state.trigger_list[i].no_rank_enabled_flag;
                        price_textN.Text = melnenix.convert_price_as_string((int)priceN_updown.Value, true, Program.app_state.amazon_marketplace_name, false);

                        //Resume event handling
                        Program.app_state.trigger_controls_lock = false;
                        break;//Selected trigger data found, exit
                    }
                }

            }
            catch (Exception)
            {
                // The lock is also cleared on failure. Otherwise a load that threw partway would
                // leave every trigger handler unable to write back.
                Program.app_state.trigger_controls_lock = false;
                ret_status = false;
            }

            return ret_status;
        }
        /// <summary>
        /// Loads up the Pricing tab trigger catalog combo box with data
        /// </summary>
        public void Load_Pricing_Catalog_Combobox()
        {
            // Rebuilds the catalog combo box from trigger_list, one item per entry in list order,
            // and selects the item whose entry has selected_flag set. The trigger handlers later
            // use only the selected item's text, passed as the catalog name.
            try
            {
                /*****************************
                * Thread Safe Code
                * ***************************/
                if (InvokeRequired)
                {
                    // Marshals to the UI thread and waits there for the rebuild to finish.
                    Invoke(new Load_Pricing_Catalog_Combobox_Delegate(Load_Pricing_Catalog_Combobox));
                    return;
                }
                /*******************************
                 * End Thread safe Code
                 * *****************************/

                //Lock out selected index destructive update events from occuring
                //disable redraw of updated trigger catalog list
                catalog_trigger_combobox.BeginUpdate();

                //Remove all items from catalog and reinsert with updated changes
                catalog_trigger_combobox.Items.Clear();
                // Stays -1 when no entry is selected, which leaves the combo box with no
                // selection. If several entries are selected, the last one wins because the loop
                // keeps overwriting this value.
                int selected_index = -1;
                for (int i = 0; i < Program.app_state.trigger_list.Count; i++)
                {
                    // Items are added by catalog_name, so two entries with the same name produce
                    // two identical items.
                    catalog_trigger_combobox.Items.Add(Program.app_state.trigger_list[i].catalog_name);
                    if (Program.app_state.trigger_list[i].selected_flag)//This trigger is active
                    {
                        selected_index = i;
                    }
                }

                // Redraw resumes before the selection is set, so the list is complete when the
                // selected item appears.
                catalog_trigger_combobox.EndUpdate();

                //Select current active catalog choice
                catalog_trigger_combobox.SelectedIndex = selected_index;
            }
            catch (Exception)
            {
            }

        }
        private void no_rank_trigger_link_Click(object sender, System.EventArgs e)
        {
            // Modal help text for the N trigger. It only informs and changes no state.
            MessageBox.Show("The \"N\" Trigger allows the user to have the application trigger on an item that doesn't have a rank. For example if a No-Rank trigger is set to $70 dollars and a book without a rank worth $100 dollars is scanned a trigger alert will sound.",
                "Information",
                MessageBoxButtons.OK,
                MessageBoxIcon.Information,
                MessageBoxDefaultButton.Button1
                );
        }
        #endregion
        #region Data Entry Routines
    /*************************
     * DATA ENTRY FUNCTIONS
     * ***********************/
        private void main_form_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            //Catch events from the selected tab
            switch (main_tab_ctrl.TabPages[main_tab_ctrl.SelectedIndex].Text)
            {
                // Tabs are matched by their caption text, so renaming a tab page's Text stops its
                // keys from being routed here. Keys on tabs not listed fall through with Handled
                // left false.
                case "Price"://Pricing Tab
                    {

                        //============================
                        // Scan Modules
                        //============================
                        if (site_name_box.Focused == true)//User is trying to modify the site name
                        {
                            // Leaving Handled false lets the key reach the site name box as normal
                            // typing.
                            return;//Events should be routed directly to the site name box and not the main tab processing of
                            //scans.
                        }

                        // Enter (13), line feed (10) and Tab end an entry, backspace edits the
                        // accumulator, and any other printable character is appended to it.
                        switch (e.KeyChar)
                        {
                            case (char)13:
                            case (char)10:
                            case '\t':
                                string sn;
                                e.Handled = true;
                                // When the entry text box has focus the user is typing into it
                                // directly, so its Text is the entry. Otherwise keys were
                                // collected in the accumulator, which is mirrored into the box for
                                // display.
                                if (pricing_entry_text.Focused == false)//Take from accumulator
                                {
                                    sn = appstate.text_entry_accumulator;
                                }
                                else//Take from text box
                                {
                                    sn = pricing_entry_text.Text;
                                }

                                //Cursor to hour glass to show busy processing
                                Cursor.Current = Cursors.WaitCursor;

                                // The string is trimmed before evaluation, so leading or trailing
                                // spaces never reach Evaluate_Data_Entry_String. An empty entry is
                                // still passed on.
                                pricing_tab.Evaluate_Data_Entry_String(sn.Trim());

                                //Clear text box
                                pricing_entry_text.Text = "";
                                // Both the box and the accumulator are cleared after every
                                // submission, whichever source was used, so the next entry starts
                                // empty.
                                appstate.text_entry_accumulator = "";

                                Cursor.Current = Cursors.Default;

                                break;

                            case (char)8://Backspace
                                // With the text box focused, backspace is left unhandled so the
                                // box deletes its own character.
                                if (pricing_entry_text.Focused == false)//Text field not active, back space on screen
                                {
                                    e.Handled = true;
                                    // Guards against Substring being given a negative length when
                                    // the accumulator is already empty.
                                    if (appstate.text_entry_accumulator.Length > 0)
                                    {
                                        appstate.text_entry_accumulator = appstate.text_entry_accumulator.Substring(0, appstate.text_entry_accumulator.Length - 1);
                                    }
                                    pricing_entry_text.Text = appstate.text_entry_accumulator;
                                }
                                break;
                            default:
                                // Control characters other than the three terminators and
                                // backspace are ignored and left unhandled. For example, typing 1,
                                // 2, 3 and then Enter with the box unfocused builds "123" in the
                                // accumulator and submits it.
                                if (pricing_entry_text.Focused == false && !char.IsControl(e.KeyChar))
                                {
                                    e.Handled = true;
                                    // Every other printable character is appended as typed, digit or not.
                                    appstate.text_entry_accumulator += e.KeyChar;
                                    pricing_entry_text.Text = appstate.text_entry_accumulator;
                                }
                                break;
                        }

                    }
                    break;

                // The Sell tab has two modes, chosen by input_panel.Enabled: typing straight into
                // sell_tab_entry_field, or collecting keys in the accumulator.
                case "Sell"://Sell Tab
                    {
                        // In the direct mode only Enter and line feed act. Every other key is left
                        // to the focused control.
                        if (input_panel.Enabled == true)
                        {
                            switch (e.KeyChar)
                            {
                                case (char)13:
                                case (char)10:
                                        {
                                        // The entry is read straight from the field, untrimmed,
                                        // and the field is cleared after evaluation. The
                                        // accumulator is not touched.
                                        string sn = sell_tab_entry_field.Text;

                                        Cursor.Current = Cursors.WaitCursor;           
                                        
                                        sell_tab.Evaluate_Data_Entry_String_And_Add_Item_For_Sale(sn);

                                        //Clear text box
                                        sell_tab_entry_field.Text = "";

                                        Cursor.Current = Cursors.Default;

                                        }
                                    break;
                            }
                        }
                        else
                        {
                            // In accumulator mode every key is marked handled, so nothing reaches
                            // the focused control.
                            switch (e.KeyChar)
                            {
                                case (char)8://Backspace
                                    e.Handled = true;

                                        // Removes the last collected character, if there is one,
                                        // and shows the shortened text.
                                        if (appstate.text_entry_accumulator.Length > 0)
                                        {
                                            appstate.text_entry_accumulator = appstate.text_entry_accumulator.Substring(0, appstate.text_entry_accumulator.Length - 1);
                                        }
                                        sell_tab_entry_field.Text = appstate.text_entry_accumulator;
                                    break;

                                case (char)13:
                                case (char)10:
                                case '\t':
                                // In this mode a hyphen also ends a Sell entry, along with Enter,
                                // line feed and Tab. The hyphen itself is not added to the entry.
                                case '-':
                                    {
                                        e.Handled = true;
                                        //Take from accumulator
                                        string sn = appstate.text_entry_accumulator;
                                        // The accumulator is cleared before evaluation rather than
                                        // after. Unlike the Price branch, this path sets no wait
                                        // cursor and does no trimming.
                                        appstate.text_entry_accumulator = "";

                                        sell_tab.Evaluate_Data_Entry_String_And_Add_Item_For_Sale(sn);

                                        //Clear text box
                                        sell_tab_entry_field.Text = "";
                                    }
                                    break;

                                default:
                                    // Control characters not listed above are swallowed without
                                    // being stored.
                                    e.Handled = true;
                                    if (!char.IsControl(e.KeyChar))
                                    {
                                        appstate.text_entry_accumulator += e.KeyChar;
                                        sell_tab_entry_field.Text = appstate.text_entry_accumulator;
                                    }
                                    break;
                            }
                        }
                    }
                    break;

                // The Manual tab maps keys onto the on-screen keypad's MouseUp handlers, so typing
                // a key acts like tapping the matching button.
                case "Manual"://Manual 
                    {
                        switch (e.KeyChar)
                        {
                            case (char)13:
                            case (char)10:
                                // The handlers are called with this form as sender and null event
                                // arguments, so they receive no mouse position or button.
                                manual_enter_MouseUp(this, null);
                                e.Handled = true;
                                break;
                            // Digits 0 to 9 each go to their own keypad handler.
                            case '0':
                                manual_0_MouseUp(this, null);
                                e.Handled = true;
                                break;

                            case '1':
                                manual_1_MouseUp(this, null);
                                e.Handled = true;
                                break;

                            case '2':
                                manual_2_MouseUp(this, null);
                                e.Handled = true;
                                break;

                            case '3':
                                manual_3_MouseUp(this, null);
                                e.Handled = true;
                                break;

                            case '4':
                                manual_4_MouseUp(this, null);
                                e.Handled = true;
                                break;

                            case '5':
                                manual_5_MouseUp(this, null);
                                e.Handled = true;
                                break;

                            case '6':
                                manual_6_MouseUp(this, null);
                                e.Handled = true;
                                break;

                            case '7':
                                manual_7_MouseUp(this, null);
                                e.Handled = true;
                                break;

                            case '8':
                                manual_8_MouseUp(this, null);
                                e.Handled = true;
                                break;

                            case '9':
                                manual_9_MouseUp(this, null);
                                e.Handled = true;
                                break;
                            // Lower-case x, upper-case X and the asterisk share one handler.
                            case 'x':
                            case 'X':
                            case '*':
                                manual_x_MouseUp(this, null);
                                e.Handled = true;
                                break;
                            // A hyphen acts as Enter on this tab, as it ends an entry on the Sell
                            // tab's accumulator mode.
                            case '-':
                                manual_enter_MouseUp(this, null);
                                e.Handled = true;
                                break;
                            // Backspace goes to the keypad's back handler.
                            case '\b':
                                manual_back_MouseUp(this, null);
                                e.Handled = true;
                                break;
                            // All other keys are swallowed, so letters and punctuation typed on
                            // this tab have no effect.
                            default:
                                e.Handled = true;
                                break;

                        }
                    }
                    break;

                // The Account tab runs the same logic as the Price tab, including the site name
                // box check. It sends entries to pricing_tab and pricing_entry_text rather than to
                // controls of its own.
                case "Account"://Account
                    {
                        if (site_name_box.Focused == true)//User is trying to modify the site name
                        {
                            return;//Events should be routed directly to the site name box and not the main tab processing of
                            //scans.
                        }

                        switch (e.KeyChar)
                        {
                            case (char)13:
                            case (char)10:
                            case '\t':
                                string sn;
                                e.Handled = true;
                                if (pricing_entry_text.Focused == false)//Take from accumulator
                                {
                                    sn = appstate.text_entry_accumulator;
                                }
                                else//Take from text box
                                {
                                    sn = pricing_entry_text.Text;
                                }

                                //Cursor to hour glass to show busy processing
                                Cursor.Current = Cursors.WaitCursor;

                                // Entries submitted from the Account tab are evaluated by
                                // pricing_tab exactly as on the Price tab.
                                pricing_tab.Evaluate_Data_Entry_String(sn.Trim());

                                //Clear text box
                                pricing_entry_text.Text = "";
                                appstate.text_entry_accumulator = "";

                                Cursor.Current = Cursors.Default;

                                break;

                            case (char)8://Backspace
                                if (pricing_entry_text.Focused == false)//Text field not active, back space on screen
                                {
                                    e.Handled = true;
                                    if (appstate.text_entry_accumulator.Length > 0)
                                    {
                                        appstate.text_entry_accumulator = appstate.text_entry_accumulator.Substring(0, appstate.text_entry_accumulator.Length - 1);
                                    }
                                    pricing_entry_text.Text = appstate.text_entry_accumulator;
                                }
                                break;
                            default:
                                if (pricing_entry_text.Focused == false && !char.IsControl(e.KeyChar))
                                {
                                    e.Handled = true;
                                    // The Price, Account and Sell branches share one accumulator,
                                    // so characters left unsubmitted on one tab are still there
                                    // after switching to another.
                                    appstate.text_entry_accumulator += e.KeyChar;
                                    pricing_entry_text.Text = appstate.text_entry_accumulator;
                                }
                                break;
                        }
                    }
                    break;
            }//Switch
            }
    #endregion
        /// <summary>
        /// Shows the Price tab's four header buttons with only the one for positions drawn in its
        /// on state. All four are first reset to off and then the matching one is replaced, so a
        /// value not listed in the switch leaves all four off.
        /// </summary>
        public void Set_Pricing_Tab_Action_Panel_Buttons_Graphic(panel_positions positions)
        {

            try
            {
                // Images are embedded resources whose names start with the assembly's simple name,
                // so the resource names depend on the assembly name.
                Assembly assembly = Assembly.GetExecutingAssembly();

                //Setup all pictures to off as default case
                Bitmap bm = new Bitmap(assembly.GetManifestResourceStream(assembly.GetName().Name + ".Main_Art.price.screen.site.button.off.jpg"));
                site_header.Image = bm;

                bm = new Bitmap(assembly.GetManifestResourceStream(assembly.GetName().Name + ".Main_Art.price.screen.pricing.button.off.jpg"));
                pricing_header.Image = bm;

                bm = new Bitmap(assembly.GetManifestResourceStream(assembly.GetName().Name + ".Main_Art.price.screen.trigger.button.off.jpg"));
                trigger_header.Image = bm;

                bm = new Bitmap(assembly.GetManifestResourceStream(assembly.GetName().Name + ".Main_Art.price.screen.info.button.off.jpg"));
                info_header.Image = bm;

                switch (positions)
                {
                    case panel_positions.SITE_PANEL:
                        //Draw selected
                        bm = new Bitmap(assembly.GetManifestResourceStream(assembly.GetName().Name + ".Main_Art.price.screen.site.button.on.jpg"));
                        site_header.Image = bm;
                        break;

                    case panel_positions.PRICING_PANEL:
                        //Draw selected
                        bm = new Bitmap(assembly.GetManifestResourceStream(assembly.GetName().Name + ".Main_Art.price.screen.pricing.button.on.jpg"));
                        pricing_header.Image = bm;
                        break;

                    case panel_positions.TRIGGER_PANEL:
                        //Draw selected
                        bm = new Bitmap(assembly.GetManifestResourceStream(assembly.GetName().Name + ".Main_Art.price.screen.trigger.button.on.jpg"));
                        trigger_header.Image = bm;
                        break;

                    case panel_positions.INFO_PANEL:
                        //Draw selected
                        bm = new Bitmap(assembly.GetManifestResourceStream(assembly.GetName().Name + ".Main_Art.price.screen.info.button.on.jpg"));
                        info_header.Image = bm;
                        break;
                }
            }
            catch (Exception ex)
            {
                // A missing resource makes GetManifestResourceStream return null and the Bitmap
                // constructor throw. The error text is shown, and buttons whose images were
                // already replaced keep them.
                MessageBox.Show(ex.Message);
            }
        }
        #region Site Feature Events

        /// <summary>
        /// Shows the pressed image for the site button while the mouse is down, unless the site
        /// panel is already the one on screen, in which case the image is left alone.
        /// </summary>
        private void site_header_MouseDown(object sender, MouseEventArgs e)
        {
            //Check to see if this panel is on the screen.  If so, do not eval
            if (Program.main_form_ptr.Get_Price_Tab_Pricing_Panel_Position() == (int)panel_positions.SITE_PANEL)
            {
                return;
            }
            Assembly assembly = Assembly.GetExecutingAssembly();

            //Draw pressed
            Bitmap bm = new Bitmap(assembly.GetManifestResourceStream(assembly.GetName().Name + ".Main_Art.price.screen.site.button.down.jpg"));
            site_header.Image = bm;

        }
        /// <summary>
        /// Pressed image for the pricing button, skipped when the pricing panel is already showing.
        /// The panel position is compared as an int against the enum value.
        /// </summary>
        private void pricing_header_MouseDown(object sender, MouseEventArgs e)
        {
            //Check to see if this panel is on the screen.  If so, do not eval
            if (Program.main_form_ptr.Get_Price_Tab_Pricing_Panel_Position() == (int)panel_positions.PRICING_PANEL)
            {
                return;
            }
            Assembly assembly = Assembly.GetExecutingAssembly();

            //Draw pressed
            Bitmap bm = new Bitmap(assembly.GetManifestResourceStream(assembly.GetName().Name + ".Main_Art.price.screen.pricing.button.down.jpg"));
            pricing_header.Image = bm;
        }
        /// <summary>
        /// Pressed image for the trigger button, with the same already-showing check.
        /// </summary>
        private void trigger_header_MouseDown(object sender, MouseEventArgs e)
        {
            //Check to see if this panel is on the screen.  If so, do not eval
            if (Program.main_form_ptr.Get_Price_Tab_Pricing_Panel_Position() == (int)panel_positions.TRIGGER_PANEL)
            {
                return;
            }
            Assembly assembly = Assembly.GetExecutingAssembly();

            //Draw pressed
            Bitmap bm = new Bitmap(assembly.GetManifestResourceStream(assembly.GetName().Name + ".Main_Art.price.screen.trigger.button.down.jpg"));
            trigger_header.Image = bm;
        }
        /// <summary>
        /// Pressed image for the info button, with the same check. The on and off images are set by
        /// Set_Pricing_Tab_Action_Panel_Buttons_Graphic.
        /// </summary>
        private void info_header_MouseDown(object sender, MouseEventArgs e)
        {
            //Check to see if this panel is on the screen.  If so, do not eval
            if (Program.main_form_ptr.Get_Price_Tab_Pricing_Panel_Position() == (int)panel_positions.INFO_PANEL)
            {
                return;
            }
            Assembly assembly = Assembly.GetExecutingAssembly();

            //Draw pressed
            Bitmap bm = new Bitmap(assembly.GetManifestResourceStream(assembly.GetName().Name + ".Main_Art.price.screen.info.button.down.jpg"));
            info_header.Image = bm;
        }
        private void site_help_link_Click(object sender, System.EventArgs e)
        {
            // Modal help text for the site feature. It changes no state.
            MessageBox.Show("Site feature is designed to give user condensed pricing statistics on items scanned at a particular site location. Click \"Reset Statistics\" to reset all counters to 0.",
                "Information",
                MessageBoxButtons.OK,
                MessageBoxIcon.Information,
                MessageBoxDefaultButton.Button1
                );
        }
        /// <summary>
        /// Asks for confirmation, then resets the site statistics and refreshes the pricing
        /// controls. Yes is the default button, so pressing Enter in the dialog confirms.
        /// </summary>
        private void reset_site_button_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Reset site statistics?",
                  "Question",
                  MessageBoxButtons.YesNo,
                  MessageBoxIcon.Question,
                  MessageBoxDefaultButton.Button1
                  ) == DialogResult.No)
                {
                    // Choosing No leaves the statistics untouched.
                    return;
                }
                Program.app_state.Reset_Site_Statistics();
                // The refresh runs after the reset, so the controls show the cleared counters.
                Program.main_form_ptr.Update_Pricing_Controls(trigger_types.NULL);
                nativeapi.Show_SIP(Program.main_form_ptr.Handle);
            }
            catch
            {
            }
        }

        private void site_name_box_GotFocus(object sender, EventArgs e)
        {
            // Focusing the site name box enables input_panel. That switches the Sell tab's key
            // handling in main_form_KeyPress from the accumulator to direct typing in
            // sell_tab_entry_field.
            input_panel.Enabled = true;
        }

        #endregion
    }
}
