/*
 * Queues scanned codes for a single background pricing thread, looks each new code up in the
 * loaded database, and turns the result into a subscriber callback, spoken prompts and a history
 * entry. It also gathers device owner details and installed app names from the registry.
 * Insert_Scan appends a request to a synchronized first-in-first-out list and signals an
 * AutoResetEvent. Pricing_Thread drains that list and waits on the event only when it is empty.
 * Scanning the same code again skips the lookup and advances a voice state kept in
 * Program.app_state, so each repeat scan speaks the next piece of information. Scans inserted
 * before Initialize_Pricing starts the thread stay in the list until it runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Drawing.Printing;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.Win32;
using Microsoft.WindowsCE.Forms;
using mivatia;

namespace landatia
{
	/// <summary>
	/// Holds only static state, so there is one queue, one consumer thread and one handler chain
	/// for the whole process.
	/// </summary>
	public class pricing_class
	{
		/// <summary>
		/// Receives the search result, the trigger result and the index of the chosen item in a
		/// multi-item result. The trigger result is null when the lookup does not report Found.
		/// </summary>
		public delegate void update_pricing_delegate(search_result_class sr, trigger_result_class last_trigger_result, int whichResult);

		/// <summary>
		/// Carries one queued scan request from Insert_Scan to Pricing_Thread.
		/// </summary>
		private class lookup_class
		{
			public string data;

			public bool perform_title_search_flag;

			public bool sell_item_flag;

			public lookup_class()
			{
				data = "";
			}
		}

		private static ArrayList q = new ArrayList();

		/// <summary>
		/// Every access goes through this synchronized wrapper, never through q directly, so the
		/// lock covers all adds and removals.
		/// </summary>
		public static ArrayList sq = ArrayList.Synchronized(q);

		private static Thread t_handle = null;

		/// <summary>
		/// Auto-reset, so each Set releases one wait. Several Sets that arrive while the thread is
		/// busy collapse into a single signal.
		/// </summary>
		public static AutoResetEvent pricing_check_event = new AutoResetEvent(false);

		/// <summary>
		/// Backing handler chain for update_pricing_event. Evaluate_Data_Entry_String invokes it
		/// without a null check, so at least one handler must be subscribed before the first scan
		/// is evaluated.
		/// </summary>
		private static update_pricing_delegate cu = null;

		public static event update_pricing_delegate update_pricing_event
		{
			// Synchronized on a static accessor locks the type, so subscriptions and removals made
			// at the same time from different threads do not overwrite each other's Combine or
			// Remove result.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				cu = (update_pricing_delegate)Delegate.Combine(cu, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				cu = (update_pricing_delegate)Delegate.Remove(cu, value);
			}
		}

		/// <summary>
		/// Starts the consumer thread first and then adds the handler to the event. The handler is
		/// added, not replacing earlier ones, so calling this again starts another thread and adds
		/// the handler a second time.
		/// </summary>
		public static void Initialize_Pricing(update_pricing_delegate upd)
		{
			t_handle = new Thread(Pricing_Thread);
			t_handle.Start();
			update_pricing_event += upd;
		}

		public static void Shutdown_Pricing_Queue()
		{
			// Any exception is swallowed. This includes the NullReferenceException raised when no
			// thread was started or when shutdown has already nulled t_handle.
			try
			{
				t_handle.Abort();
				t_handle = null;
				pricing_check_event.Close();
			}
			catch
			{
			}
		}

		private static void Pricing_Thread()
		{
			lookup_class lookup_class = null;
			// Runs until aborted. It drains every queued request before it waits, so a single
			// signal that stands for several inserts still gets all of them processed.
			while (true)
			{
				lookup_class = Pop_Command();
				if (lookup_class != null)
				{
					// Requests with sell_item_flag set are dequeued and then dropped without
					// evaluation.
					if (!lookup_class.sell_item_flag)
					{
						Evaluate_Data_Entry_String(lookup_class.data, lookup_class.perform_title_search_flag);
					}
				}
				else
				{
					// Reached only when the list is empty. If an insert lands between the empty
					// pop and this wait, the event is already set, so the wait returns at once and
					// the new item is not left waiting.
					pricing_check_event.WaitOne();
				}
			}
		}

		public static void Insert_Scan(string data, bool perform_title_search_flag, bool sell_flag)
		{
			try
			{
				// Failures while building or adding the request are swallowed, and the scan is
				// then lost without notice.
				lookup_class lookup_class = new lookup_class();
				lookup_class.data = data;
				lookup_class.perform_title_search_flag = perform_title_search_flag;
				lookup_class.sell_item_flag = sell_flag;
				sq.Add(lookup_class);
				// Signals after the Add so the woken thread always finds the item in the list.
				pricing_check_event.Set();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Takes the oldest entry, which keeps scans first in, first out. It returns null when the
		/// list is empty, and the thread treats that as the cue to wait.
		/// </summary>
		private static lookup_class Pop_Command()
		{
			lookup_class result = null;
			// The count check, the read and the removal are separate locked calls. They stay
			// consistent only because Pricing_Thread is the only caller that removes items.
			if (sq.Count != 0)
			{
				result = (lookup_class)sq[0];
				sq.RemoveAt(0);
			}
			return result;
		}

		/// <summary>
		/// Runs on the pricing thread. A new code gets a database lookup and sets
		/// starting_info_case and next_info_case. Every call, new or repeat, then speaks one step
		/// chosen by next_info_case and saves the result to history, unless an early return stops
		/// it first.
		/// </summary>
		private static void Evaluate_Data_Entry_String(string data, bool perform_title_search_flag)
		{
			// An empty string returns before any state changes and before any prompt or history
			// entry.
			if (data.Length == 0)
			{
				return;
			}
			// The sound setting is copied on every scan, so a change in settings takes effect on
			// the next scan.
			Voice_Queue_Class.play_sounds = Program.app_state.sound_on_flag;
			// These message boxes are shown from the pricing thread, and each one returns before
			// voice or history handling.
			if (Program.app_state.registration_required_flag)
			{
				MessageBox.Show("Please Register Software", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
				return;
			}
			if (Program.app_state.db_instance == null)
			{
				MessageBox.Show("No Database is loaded.  Please check your SD card or preform a data download from the Account tab.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
				return;
			}
			// Clears pending prompts from the previous scan before new ones are queued.
			Voice_Queue_Class.Flush_Command_Queue();
			// A repeat of the last code skips the whole lookup and reuses last_search_result with
			// the current next_info_case.
			if (data != Program.app_state.last_search_data)
			{
				// Resets to the first item. The duplicate rules below may then move it.
				Program.app_state.last_search_result_index = 0;
				search_result_class search_result_class = new search_result_class();
				market_class.market_enum amazon_marketplace = Program.app_state.amazon_marketplace;
				bool flag = Program.app_state.db_instance.open();
				if (flag)
				{
					search_result_class = Program.app_state.db_instance.search(data, amazon_marketplace, true);
					search_result_class.search_term = data;
					Program.app_state.db_instance.close();
					Program.app_state.last_search_data = data;
					Program.app_state.last_search_result = search_result_class;
					// For a not-found result, subscribers get a null trigger result. The site
					// statistics receive the stored last_trigger_result, which this branch does
					// not change.
					if (search_result_class.operation_result != search_result_class.operation_code.Found)
					{
						Program.app_state.starting_info_case = info_types.READ_NOT_FOUND;
						Program.app_state.next_info_case = info_types.READ_NOT_FOUND;
						cu(search_result_class, null, 0);
						Program.app_state.site.update_site_statistics_after_scan(Program.app_state.last_trigger_result, Program.app_state.last_search_result, Program.app_state.last_search_result_index);
					}
					else
					{
						// A Found result is cast to the multi-item type, and its list is used for
						// the duplicate checks.
						asin_list_class list = ((asin_multiple_search_result_class)Program.app_state.last_search_result).list;
						if (list.Count > 1)
						{
							switch (Program.app_state.onDuplicate)
							{
							// Keeps the first item with strictly more offers. For offer counts 3,
							// 7 and 7 the index becomes 1, and if every count is 0 the index stays
							// 0.
							case "Most Offers":
                            {
                                int num2 = 0;
                                for (int i = 0; i < list.Count; i++)
                                {
                                    if (list[i].dynamic_object.total_offers>num2)
                                    {
                                        num2 = list[i].dynamic_object.total_offers;
                                        Program.app_state.last_search_result_index = i;
                                    }
                                }

                                break;
                            }
							// Uses 99999 as the starting bound and keeps the first strictly
							// smaller count. For counts 4, 2 and 2 the index becomes 1. Any
							// onDuplicate value other than these two, such as "Warn", leaves index
							// 0.
							case "Fewest Offers":
                            {
                                int num = 99999;
                                for (int i = 0; i < list.Count; i++)
                                {
                                    if (list[i].dynamic_object.total_offers<num)
                                    {
                                        num = list[i].dynamic_object.total_offers;
                                        Program.app_state.last_search_result_index = i;
                                    }
                                }

                                break;
                            }
							}
						}
						// Becomes false only when dbInfo has more than six newline-separated lines
						// and the sixth line contains "landed" in any letter case. Any exception
						// keeps the value true.
						bool buyer_group = true;
						try
						{
							if (Program.app_state.dbInfo != null)
							{
								string[] array = Program.app_state.dbInfo.Split('\n');
								if (array.Length > 6 && array[5].ToLower().Contains("landed"))
								{
									buyer_group = false;
								}
							}
						}
						catch
						{
						}
						// The trigger result is computed before the hitlists, so a hitlist match
						// below overrides it.
						Program.app_state.last_trigger_result = Program.app_state.trigger_list.Evaluate_Triggers(Program.app_state.last_search_result, Program.app_state.trigger_on_average_flag, Program.app_state.last_search_result_index, buyer_group);
						long found_list_id = -1L;
						string found_list_title = "";
						long found_bl_id = -1L;
						string found_bl_title = "";
						// A black hitlist match forces NO_MATCH and replaces the first item's
						// title with the hitlist title.
						if (hitlist.find_hitlist_record(13L, data, Program.app_state.black_hitlist_path, out found_bl_id, out found_bl_title) && found_bl_id != -1)
						{
							Program.app_state.last_trigger_result.trigger_result = trigger_types.NO_MATCH;
							if (Program.app_state.last_search_result is asin_multiple_search_result_class && ((asin_multiple_search_result_class)Program.app_state.last_search_result).list.Count > 0)
							{
								((asin_multiple_search_result_class)Program.app_state.last_search_result).list[0].static_object.title = found_bl_title;
							}
						}
						// The white hitlist is checked second, so a code found on both lists ends
						// up as BUYER_WAITING with the white-list title.
						if (hitlist.find_hitlist_record(13L, data, Program.app_state.white_hitlist_path, out found_list_id, out found_list_title) && found_list_id != -1)
						{
							Program.app_state.last_trigger_result.trigger_result = trigger_types.BUYER_WAITING;
							if (Program.app_state.last_search_result is asin_multiple_search_result_class && ((asin_multiple_search_result_class)Program.app_state.last_search_result).list.Count > 0)
							{
								((asin_multiple_search_result_class)Program.app_state.last_search_result).list[0].static_object.title = found_list_title;
							}
						}
						// Subscribers see the hitlist overrides and the chosen index, but not the
						// voice state, which is set afterwards.
						cu(Program.app_state.last_search_result, Program.app_state.last_trigger_result, Program.app_state.last_search_result_index);
						// With "Warn", several items always lead to the duplicate prompt, whatever
						// the trigger result.
						if (list.Count > 1 && Program.app_state.onDuplicate == "Warn")
						{
							Program.app_state.starting_info_case = info_types.READ_DUPLICATE_ITEM;
							Program.app_state.next_info_case = info_types.READ_DUPLICATE_ITEM;
						}
						else
						{
							// A trigger type not listed here leaves both info cases as they were
							// after the previous scan.
							switch (Program.app_state.last_trigger_result.trigger_result)
							{
							case trigger_types.FULL_MATCH:
								Program.app_state.starting_info_case = info_types.READ_CHACHING;
								Program.app_state.next_info_case = info_types.READ_CHACHING;
								break;
							case trigger_types.PRICE_ONLY:
								Program.app_state.starting_info_case = info_types.READ_GENTLE_ERROR;
								Program.app_state.next_info_case = info_types.READ_GENTLE_ERROR;
								break;
							case trigger_types.NO_MATCH:
								Program.app_state.starting_info_case = info_types.READ_GENTLE_ERROR;
								Program.app_state.next_info_case = info_types.READ_GENTLE_ERROR;
								break;
							case trigger_types.BUYER_WAITING:
								Program.app_state.starting_info_case = info_types.READ_CASINO_PAYOUT;
								Program.app_state.next_info_case = info_types.READ_CASINO_PAYOUT;
								break;
							case trigger_types.BOOK_DUPLICATE:
								Program.app_state.starting_info_case = info_types.READ_DUPLICATE_ITEM;
								Program.app_state.next_info_case = info_types.READ_DUPLICATE_ITEM;
								break;
							}
						}
						Program.app_state.site.update_site_statistics_after_scan(Program.app_state.last_trigger_result, Program.app_state.last_search_result, Program.app_state.last_search_result_index);
					}
				}
				else
				{
					// On a failed open, no result is replaced and the scan is not recorded, so the
					// same data is looked up again on the next scan.
					Program.app_state.db_instance.close();
					return;
				}
			}
			// Each call speaks at most one step and advances next_info_case. Gotos chain straight
			// through steps that are switched off or have nothing to say.
			if (!Program.app_state.disable_voice_prompts_flag)
			{
				bool buyer_group2 = true;
				try
				{
					if (Program.app_state.dbInfo != null)
					{
						string[] array = Program.app_state.dbInfo.Split('\n');
						if (array.Length > 6 && array[5].ToLower().Contains("landed"))
						{
							buyer_group2 = false;
						}
					}
				}
				catch
				{
				}
				// Builds the price list that the 1st to 5th offer steps read. When buyer_group is
				// false, only the adjusted FBA prices go into it.
				List<decimal> list2 = new List<decimal>();
				if (Program.app_state.last_search_result is asin_multiple_search_result_class && ((asin_multiple_search_result_class)Program.app_state.last_search_result).list.Count > 0)
				{
					for (int j = 0; j < Program.app_state.last_asin_search_result.dynamic_object.all_offers.Count; j++)
					{
						if (buyer_group2)
						{
							list2.Add((decimal)Program.app_state.last_asin_search_result.dynamic_object.all_offers[j].price);
						}
					}
					for (int k = 0; k < Program.app_state.last_asin_search_result.dynamic_object.fba_offers.Count; k++)
					{
						// The shipping adjustment is subtracted, with a floor of 1. For example, a
						// price of 5 with an adjustment of 4.5 gives 0.5, which is raised to 1.
						decimal num3 = (decimal)Program.app_state.last_asin_search_result.dynamic_object.fba_offers[k].price - trigger_list_class.GetShippingAdjust(Program.app_state.last_asin_search_result.static_object.catalog, Program.app_state.last_asin_search_result.static_object.market_id);
						if (num3 < 1m)
						{
							num3 = 1m;
						}
						list2.Add(num3);
					}
					for (int l = 0; l < Program.app_state.last_asin_search_result.dynamic_object.new_offers.Count; l++)
					{
						if (buyer_group2)
						{
							list2.Add((decimal)Program.app_state.last_asin_search_result.dynamic_object.new_offers[l].price);
						}
					}
				}
				// Sorted in ascending order, so index 0 is the lowest price and indexes 1 to 4 are
				// the 2nd to 5th offers.
				list2.Sort();
				switch (Program.app_state.next_info_case)
				{
				case info_types.READ_DUPLICATE_ITEM:
					Program.app_state.next_info_case = info_types.READ_LOWEST_PRICE;
					if (!Program.app_state.turn_off_trigger_alert_flag)
					{
						Voice_Queue_Class.Gentle_Record_Present_But_Doesnt_Meet_Trigger_Criteria_Error();
						Voice_Queue_Class.Duplicate();
					}
					else
					{
						// With trigger alerts turned off, the alert step is skipped and the lowest
						// price is read on the same scan.
						goto case info_types.READ_LOWEST_PRICE;
					}
					break;
				case info_types.READ_CASINO_PAYOUT:
					Program.app_state.next_info_case = info_types.READ_BUYER_WAITING;
					if (!Program.app_state.turn_off_trigger_alert_flag)
					{
						Voice_Queue_Class.Slot_Payoff();
					}
					else
					{
						// With alerts off, this chains through the READ_CHACHING case, whose own
						// else branch jumps on to the lowest price.
						goto case info_types.READ_CHACHING;
					}
					break;
				case info_types.READ_CHACHING:
					Program.app_state.next_info_case = info_types.READ_LOWEST_PRICE;
					if (!Program.app_state.turn_off_trigger_alert_flag)
					{
						Voice_Queue_Class.Play_Trigger_Sound(Program.app_state.last_trigger_result.trigger.audio_path);
						if (Program.app_state.last_search_result is asin_multiple_search_result_class && ((asin_multiple_search_result_class)Program.app_state.last_search_result).list.Count > 1)
						{
							Voice_Queue_Class.Duplicate();
						}
					}
					else
					{
						goto case info_types.READ_LOWEST_PRICE;
					}
					break;
				// This case does not change next_info_case, so each repeat scan of a not-found
				// code plays Not_Found again.
				case info_types.READ_NOT_FOUND:
					if (!Program.app_state.turn_off_trigger_alert_flag)
					{
						Voice_Queue_Class.Not_Found();
					}
					break;
				case info_types.READ_GENTLE_ERROR:
					Program.app_state.next_info_case = info_types.READ_LOWEST_PRICE;
					if (!Program.app_state.turn_off_trigger_alert_flag)
					{
						Voice_Queue_Class.Gentle_Record_Present_But_Doesnt_Meet_Trigger_Criteria_Error();
						if (Program.app_state.last_search_result is asin_multiple_search_result_class && ((asin_multiple_search_result_class)Program.app_state.last_search_result).list.Count > 1)
						{
							Voice_Queue_Class.Duplicate();
						}
					}
					else
					{
						goto case info_types.READ_LOWEST_PRICE;
					}
					break;
				case info_types.READ_LOWEST_PRICE:
					{
						Program.app_state.next_info_case = info_types.READ_SALES_RANK;
						if (!Program.app_state.expert_mode_flag)
						{
							Voice_Queue_Class.Insert_Sound("1st.wav");
							Voice_Queue_Class.Insert_Sound("offer.wav");
						}
						if (list2.Count == 0)
						{
							Voice_Queue_Class.Insert_Sound("not.wav");
							Voice_Queue_Class.Insert_Sound("available.wav");
						}
						else
						{
							// The cast to long drops any fractional part of the price before it is
							// formatted and read.
							Voice_Queue_Class.Parse_And_Read_Number(ui_helper_class.convert_price_as_string((long)list2[0], false, Program.app_state.amazon_marketplace), true, false, Program.app_state.last_search_result.market, Program.app_state.do_not_speak_currency_fractions_flag);
						}
						break;
					}
				// At one million or more, the rank is spoken as whole millions, plus one tenth
				// digit when the remainder is above 99999. For 2345678 the remainder is 345678, so
				// "2.3" is read. For 1050000 only "1" is read.
				case info_types.READ_SALES_RANK:
					Program.app_state.next_info_case = info_types.READ_TOTAL_OFFERS;
					if (Program.app_state.last_asin_search_result.dynamic_object.sales_rank != -1)
					{
						long sales_rank = Program.app_state.last_asin_search_result.dynamic_object.sales_rank;
						if (!Program.app_state.expert_mode_flag)
						{
							Voice_Queue_Class.Rank();
						}
						if (sales_rank < 1000000)
						{
							Voice_Queue_Class.Speak_Number(sales_rank);
							break;
						}
						long num4 = sales_rank / 1000000;
						decimal num5 = (decimal)sales_rank % 1000000m;
						if (num5 > 99999m)
						{
							string strNumber = num4 + "." + num5.ToString().Substring(0, 1);
							Voice_Queue_Class.Parse_And_Read_Number(strNumber, false, true, Program.app_state.amazon_marketplace, true);
						}
						else
						{
							Voice_Queue_Class.Parse_And_Read_Number(num4.ToString(), false, true, Program.app_state.amazon_marketplace, true);
						}
						Voice_Queue_Class.Speak_Number_Grade(7L);
					}
					else
					{
						Voice_Queue_Class.No();
						Voice_Queue_Class.Rank();
					}
					break;
				case info_types.READ_TOTAL_OFFERS:
				{
					// The spoken count comes from total_offers, which can differ from the number
					// of prices in list2.
					Program.app_state.next_info_case = info_types.READ_LOWEST_PRICE2;
					Voice_Queue_Class.Speak_Number(Program.app_state.last_asin_search_result.dynamic_object.total_offers);
					if (Program.app_state.last_asin_search_result.dynamic_object.total_offers == 1)
					{
						Voice_Queue_Class.Offer();
					}
					else
					{
						Voice_Queue_Class.Offers();
					}
					break;
				}
				case info_types.READ_LOWEST_PRICE2:
					Program.app_state.next_info_case = info_types.READ_LOWEST_PRICE3;
					// Each offer step jumps ahead when list2 is too short. With a single price,
					// this step chains through steps 3, 4 and 5 to the new-price step on the same
					// scan.
					if (list2.Count < 2)
					{
						goto case info_types.READ_LOWEST_PRICE3;
					}
					if (!Program.app_state.expert_mode_flag)
					{
						Voice_Queue_Class.Insert_Sound("2nd.wav");
						Voice_Queue_Class.Insert_Sound("offer.wav");
					}
					Voice_Queue_Class.Parse_And_Read_Number(ui_helper_class.convert_price_as_string((long)list2[1], false, Program.app_state.amazon_marketplace), true, false, Program.app_state.last_search_result.market, Program.app_state.do_not_speak_currency_fractions_flag);
					break;
				case info_types.READ_LOWEST_PRICE3:
					Program.app_state.next_info_case = info_types.READ_LOWEST_PRICE4;
					if (list2.Count < 3)
					{
						goto case info_types.READ_LOWEST_PRICE4;
					}
					if (!Program.app_state.expert_mode_flag)
					{
						Voice_Queue_Class.Insert_Sound("3rd.wav");
						Voice_Queue_Class.Insert_Sound("offer.wav");
					}
					Voice_Queue_Class.Parse_And_Read_Number(ui_helper_class.convert_price_as_string((long)list2[2], false, Program.app_state.amazon_marketplace), true, false, Program.app_state.last_search_result.market, Program.app_state.do_not_speak_currency_fractions_flag);
					break;
				case info_types.READ_LOWEST_PRICE4:
					Program.app_state.next_info_case = info_types.READ_LOWEST_PRICE5;
					if (list2.Count < 4)
					{
						goto case info_types.READ_LOWEST_PRICE5;
					}
					if (!Program.app_state.expert_mode_flag)
					{
						Voice_Queue_Class.Insert_Sound("4th.wav");
						Voice_Queue_Class.Insert_Sound("offer.wav");
					}
					Voice_Queue_Class.Parse_And_Read_Number(ui_helper_class.convert_price_as_string((long)list2[3], false, Program.app_state.amazon_marketplace), true, false, Program.app_state.last_search_result.market, Program.app_state.do_not_speak_currency_fractions_flag);
					break;
				case info_types.READ_LOWEST_PRICE5:
					Program.app_state.next_info_case = info_types.READ_NEW_PRICE;
					if (list2.Count < 5)
					{
						goto case info_types.READ_NEW_PRICE;
					}
					if (!Program.app_state.expert_mode_flag)
					{
						Voice_Queue_Class.Insert_Sound("5th.wav");
						Voice_Queue_Class.Insert_Sound("offer.wav");
					}
					Voice_Queue_Class.Parse_And_Read_Number(ui_helper_class.convert_price_as_string((long)list2[4], false, Program.app_state.amazon_marketplace), true, false, Program.app_state.last_search_result.market, Program.app_state.do_not_speak_currency_fractions_flag);
					break;
				case info_types.READ_NEW_PRICE:
					Program.app_state.next_info_case = info_types.READ_CATALOG_NAME;
					// A new-offer price of -1 is treated like having no new offer, and the step
					// goes straight to the catalog name.
					if (Program.app_state.last_asin_search_result.dynamic_object.new_offers.Count > 0 && Program.app_state.last_asin_search_result.dynamic_object.new_offers[0].price != -1)
					{
						Voice_Queue_Class.New();
						if (!Program.app_state.expert_mode_flag)
						{
							Voice_Queue_Class.Price();
						}
						Voice_Queue_Class.Parse_And_Read_Number(ui_helper_class.convert_price_as_string((long)Program.app_state.last_asin_search_result.dynamic_object.new_offers[0].price, false, Program.app_state.amazon_marketplace), true, false, Program.app_state.amazon_marketplace, Program.app_state.do_not_speak_currency_fractions_flag);
					}
					else
					{
						goto case info_types.READ_CATALOG_NAME;
					}
					break;
				case info_types.READ_CATALOG_NAME:
					Program.app_state.next_info_case = info_types.LOOPING_LOGIC;
					// The sound file name is the catalog id in lower case with ".wav" added.
					Voice_Queue_Class.Insert_Sound(Program.app_state.last_asin_search_result.static_object.catalog.catalog_id.ToString().ToLower() + ".wav");
					if (!Program.app_state.expert_mode_flag)
					{
						Voice_Queue_Class.Product();
					}
					break;
				case info_types.LOOPING_LOGIC:
					// Only scans that started with a price alert or a gentle error cycle back to
					// the lowest price. For the others the state stays here, and later repeat
					// scans speak nothing.
					if (Program.app_state.starting_info_case == info_types.READ_CHACHING || Program.app_state.starting_info_case == info_types.READ_GENTLE_ERROR)
					{
						goto case info_types.READ_LOWEST_PRICE;
					}
					break;
				}
			}
			// Stores the code as the last search, so the next scan of the same code counts as a
			// repeat unless employee mode is enabled.
			if (!Program.app_state.employee_mode_enabled_flag)
			{
				Program.app_state.last_search_data = data;
			}
			// Runs on new and repeat scans alike, so each repeat adds another history entry.
			History.Save_Scanned_Data_To_History_Database(Program.app_state.last_search_result, "site_name", Program.app_state.amazon_marketplace);
		}
	}
	internal class registry_works
	{
		/// <summary>
		/// Returns newline-separated text: the owner's name, e-mail, telephone and notes when that
		/// key exists, then one "index:name" line for each subkey under Software\Apps, numbered
		/// from 0.
		/// </summary>
		public static string Get_PDA_Information()
		{
			StringBuilder stringBuilder = new StringBuilder();
			RegistryKey registryKey = null;
			try
			{
				// A missing ControlPanel key throws a NullReferenceException here. It is caught,
				// and the owner section is left out.
				registryKey = Registry.CurrentUser.OpenSubKey("ControlPanel").OpenSubKey("Owner");
				if (registryKey != null)
				{
					// A missing value is cast to a null string, which concatenates as empty, so
					// its line is blank but still present.
					stringBuilder.Append((string)registryKey.GetValue("Name") + "\n" + (string)registryKey.GetValue("E-mail") + "\n" + (string)registryKey.GetValue("Telephone") + "\n" + (string)registryKey.GetValue("Notes") + "\n");
				}
			}
			catch
			{
			}
			finally
			{
				// The same variable is reused for the second key, so the first key is closed here,
				// before it is reassigned.
				registryKey?.Close();
			}
			try
			{
				// Failures here are swallowed as well, so the text can contain only the owner
				// section or be empty.
				registryKey = Registry.LocalMachine.OpenSubKey("Software").OpenSubKey("Apps");
				if (registryKey != null)
				{
					string[] subKeyNames = registryKey.GetSubKeyNames();
					for (int i = 0; i < subKeyNames.Length; i++)
					{
						stringBuilder.Append(i + ":" + subKeyNames[i] + "\n");
					}
				}
			}
			catch
			{
			}
			finally
			{
				registryKey?.Close();
			}
			return stringBuilder.ToString();
		}

		public static void Change_SocketScan_Suffix_Charecter()
		{
		}
	}
}
