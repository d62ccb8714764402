/*
 * Tracks statistics for scanned items, listens for device power notifications, and provides small
 * helpers: location records, a base-62 digit encoder and embedded image lookup. site_class counts
 * every scan, takes the lowest offer price of each usable result, and keeps per catalog and market
 * buckets in site_table, pushing totals to one registered delegate after each update.
 * PowerNotifications opens a message queue, registers it for power events, and reads it on a
 * background thread until Stop aborts that thread and closes the queue. Graphics_Works maps enum
 * or catalog values to resource names and loads them as bitmaps from the executing assembly.
 */
namespace landatia
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using System.Threading;
	using mivatia;
	using System.Web.Services;
	using System.Runtime.InteropServices;


	public class site_class
		{
		/// <summary>
		/// One statistics bucket per catalog and market pair, created on demand by
		/// get_site_catalog; only full trigger matches add to its counters.
		/// </summary>
		public class catalog
			{
			public catalog(string _catalog_name, market_class.market_enum _market)
				{
				catalog_name = _catalog_name;
				market = _market;
				}
			public string catalog_name = "";
			public market_class.market_enum market;
			public long total_filtered_items_scanned;
			public long total_filtered_item_value;
			public long filtered_sum_value_ranks;
			}
		/// <summary>
		/// Receives the bucket for the catalog being reported plus the site-wide scan count and
		/// value totals.
		/// </summary>
		public delegate void update_gui_controls_delegate(catalog c, long total_items_scanned, long total_value);
		private update_gui_controls_delegate cv;
    private event update_gui_controls_delegate update_gui_controls_event
			{
			add { cv += value; }
			remove { cv -= value; }
			}
		public long total_items_scanned;
		public long total_item_value;
	    public Hashtable site_table = new Hashtable();
		public site_class()
			{
			}
		/// <summary>
		/// Assigns rather than adds, so a second call replaces the previous handler instead of
		/// adding a second one.
		/// </summary>
		public void subscribe_to_site_events(update_gui_controls_delegate e)
			{
			cv = e;
			}
		/// <summary>
		/// Clearing site_table drops every per-catalog bucket, so the notification that follows
		/// reports a freshly created bucket with zeroed counters.
		/// </summary>
		public void reset_site_statistics(string catalog, market_class.market_enum market)
			{
			site_table.Clear();
			total_items_scanned = 0;
			total_item_value = 0;
			update_gui_controls(catalog, market);
			}

		/// <summary>
		/// Counts the scan first, so rejected results still raise total_items_scanned. Then it
		/// takes the lowest offer price of result whichResult, adds it to the site value and, on a
		/// full match, to the trigger's catalog bucket, and finally notifies the GUI.
		/// </summary>
		public void update_site_statistics_after_scan(trigger_result_class tr, search_result_class sr, int whichResult)
			{
			total_items_scanned++;

			// Each early exit still notifies the GUI so the new scan count shows, reporting
			// against the Book/US bucket (creating it if absent).
			if (tr == null || tr.trigger_result == trigger_types.NO_MATCH)
				{
				update_gui_controls("Book", market_class.market_enum.US);
				return;
				}
			if (sr.operation_result != search_result_class.operation_code.OPERATION_SUCCESS)
				{
				update_gui_controls("Book", market_class.market_enum.US);
				return;
				}
			if (!(sr is asin_multiple_search_result_class))
				{
				update_gui_controls("Book", market_class.market_enum.US);
				return;
				}

			// whichResult is a zero-based index; with a list of 3 entries, any whichResult of 3 or
			// more is rejected here.
			if ((sr as asin_multiple_search_result_class).list.Count <= whichResult)
				{
				update_gui_controls("Book", market_class.market_enum.US);
				return;
				}
			asin_class a = (sr as asin_multiple_search_result_class).list[whichResult];

			List<decimal> li = new List<decimal>();
			// Defaults to counting every offer type; only the dbInfo check below can turn this
			// off.
			bool include_all_offers = true;
			
			try
			{
			if (Program.app_state.dbInfo != null)
			{
			// dbInfo is read as newline-separated lines. With more than six lines and the sixth
			// (index 5) containing "landed" in any case, only FBA prices are collected. Any
			// exception here is swallowed and leaves the default in place.
			string[] s = Program.app_state.dbInfo.Split('\n');
				if (s.Length > 6 && s[5].ToLower().Contains("landed"))
				{
				include_all_offers = false;
				} 
			}
			}
			catch 
			{}

			// All and new offer prices get the catalog and market shipping adjustment added; FBA
			// prices in the next loop are taken as listed.
			for (int x = 0; x < a.dynamic_object.all_offers.Count; x++)
				{
				if (include_all_offers)
				  li.Add(a.dynamic_object.all_offers[x].price + trigger_list_class.GetShippingAdjust(a.static_object.catalog, a.static_object.market_id));
				}
			for (int x = 0; x < a.dynamic_object.fba_offers.Count; x++)
				{
				li.Add(a.dynamic_object.fba_offers[x].price);
				}
			 for (int x = 0; x < a.dynamic_object.new_offers.Count; x++)
				{
				if (include_all_offers)
				  li.Add(a.dynamic_object.new_offers[x].price + trigger_list_class.GetShippingAdjust(a.static_object.catalog, a.static_object.market_id));
				}
			// Ascending sort puts the cheapest collected price at index 0.
			li.Sort();
			// A lowest price of -1 is left out of the site total. The cast drops the fraction, so
			// 12.99 adds 12.
			if (li.Count > 0 && li[0] != -1)
				{
				total_item_value += (long)li[0];
				}
			
			// Results with no trigger object update only the site totals and send no notification
			// from this method.
			if (tr.trigger != null)
				{
				catalog site_catalog = get_site_catalog(tr.trigger.catalog_name, tr.trigger.market);

				// Partial matches still create the bucket and notify, but leave its counters
				// unchanged.
				if (tr.trigger_result == trigger_types.FULL_MATCH)
					{
					site_catalog.total_filtered_items_scanned++;
					if (li.Count > 0)
						{
						site_catalog.total_filtered_item_value += (long)li[0];
						}

					// A sales rank of -1 is treated as absent and not added to the rank sum.
					if (a.dynamic_object.sales_rank != -1)
						{
						site_catalog.filtered_sum_value_ranks += a.dynamic_object.sales_rank;
						}
					}
				update_gui_controls(site_catalog.catalog_name, site_catalog.market);
				}
			}

		/// <summary>
		/// Looks up, and on first use creates and stores, the bucket for a catalog and market.
		/// Lookups are case-insensitive on the catalog name, while the stored bucket keeps the
		/// casing of whichever call created it.
		/// </summary>
		private catalog get_site_catalog(string catalog, market_class.market_enum market)
			{
			// Key example: catalog "Book" with market US gives "BOOK:US".
			string search_str = catalog.ToUpper() + ":" + market.ToString();
			catalog c = (catalog) site_table[search_str];
			if (c == null)
				{
				c = new catalog(catalog, market);
				site_table.Add(search_str, c);
				}
			return c;
			}

		/// <summary>
		/// With no handler registered nothing happens and no bucket is created; with one, this call
		/// may add a bucket for the named catalog.
		/// </summary>
		public void update_gui_controls(string catalog, market_class.market_enum market)
			{
			if (cv != null)
				{
				catalog c = get_site_catalog(catalog, market);
				cv(c, total_items_scanned, total_item_value);
				}
			}
		}

	 /// <summary>
	 /// Uses coredll.dll entry points. Start must run before Stop, and both work through the shared
	 /// static queue handle ptr and thread main_thread.
	 /// </summary>
	 public  static class PowerNotifications
        {
		public static  IntPtr ptr = IntPtr.Zero;
        public static  Thread main_thread = null;

		public struct MsgQOptions
			{
			public uint dwSize;
			public uint dwFlags;
			public uint dwMaxMessages;
			public uint cbMaxMessage;
			[MarshalAs(UnmanagedType.Bool)]
			public bool bReadAccess;
			}

        [DllImport("coredll.dll")]
        private extern static IntPtr RequestPowerNotifications(IntPtr hMsgQ, uint Flags);
        [DllImport("coredll.dll")]
        private extern static uint WaitForSingleObject(IntPtr hHandle, uint wait);
        [DllImport("coredll.dll")]
        extern static IntPtr CreateMsgQueue(string name, ref MsgQOptions options);
        [DllImport("coredll.dll")]
        extern static bool ReadMsgQueue(IntPtr hMsgQ, byte[] lpBuffer, uint cbBufSize, ref uint lpNumRead, int dwTimeout, ref uint pdwFlags);
        [DllImport("coredll.dll")]
        extern static bool CloseMsgQueue(IntPtr hMsgQ);

        /// <summary>
        /// Registers the application for power change notifications
        /// </summary>
        public static void Start()
            {
            // Queue options: up to 100 messages of up to 10000 bytes each, opened for reading.
            MsgQOptions options = new MsgQOptions();
            options.dwFlags = 0;
            options.dwMaxMessages = 100;
            options.cbMaxMessage = 10000;
            options.bReadAccess = true;
            // dwSize must hold the struct's marshalled size before the struct is passed to
            // CreateMsgQueue.
            options.dwSize = (uint) Marshal.SizeOf(options);

            ptr = CreateMsgQueue("Zalvira_messages", ref options);
            // uint.MaxValue sets every flag bit, requesting all power notification types on the
            // new queue.
            RequestPowerNotifications(ptr, uint.MaxValue);

            // The reader thread blocks forever in its loop, so it is started separately from the
            // caller.
            main_thread = new Thread(Check_Power_Messages_Thread);
            main_thread.Start();

            }

        /// <summary>
        /// Stops the listening thread and closes the message queue
        /// </summary>
        public static void Stop()
        {
        // Each step swallows its own exception, so the queue is still closed even if the abort
        // throws, for example when Start never ran and main_thread is null.
        try {main_thread.Abort();}catch{}
            try
            {
			CloseMsgQueue(ptr);
            }
            catch { }
            }

        /// <summary>
        /// Thread function for receiving system messages.  This should be executed from a seperate thread.
        /// </summary>
        private  static void Check_Power_Messages_Thread()
        {
			byte[] inBuffer = new byte[10000];
			uint bytesRead = 0;
			uint flags = 0;
			uint retval = 0;

			try
				{
				for (; ; )
					{

					// Waits with no timeout; a return of 0 means the queue handle is signalled and
					// a message is ready.
					retval = WaitForSingleObject(ptr, uint.MaxValue);

					if (retval == 0)
						{
						// Reads one message into the 10000-byte buffer; the -1 timeout waits until
						// a message is available.
						ReadMsgQueue(ptr, inBuffer, (uint)inBuffer.Length, ref bytesRead, -1, ref flags);

						// The power state word is read from bytes 4 to 7 of the message.
						uint state = ConvertByteArray(inBuffer, 4);

						string message = null;

						switch (state)
							{
							case 0x00000000:
								message = "Power None";
								break;
							case 0x00010000:
								message = "Power On";
								break;
							case 0x00020000:
								message = "Power Off";
								break;
							case 0x00040000:
								message = "Power Critical";
								break;
							case 0x00080000:
								message = "Power Boot";
								break;
							case 0x00100000:
								message = "Power Idle";
								// Only the idle state shows a message box; every other state just
								// sets the local label.
								MessageBox.Show(message);
								break;
							case 0x00200000:
								message = "Power Suspend";
								break;
							case 0x00800000:
								message = "Power Reset";
								break;
							default:
								message = "Unknown Flag: " + state;
								break;
							}
						}

					}
				}
			catch (Exception)
				{
				}


            }

        /// <summary>
        /// Helper method for converting a 4 byte array to an integer
        /// </summary>
        /// <param name="array">an array of 4 bytes</param>
        /// <param name="offset">the index in the array of the first byte</param>
        private static uint ConvertByteArray(byte[] array, int offset)
        {
            // Little-endian assembly: bytes 00 00 01 00 starting at offset give 1*65536 =
            // 0x00010000, which the switch labels "Power On". The caller must supply at least
            // offset+4 bytes.
            uint retVal = 0;
            retVal += (uint)array[offset];
            retVal += (uint)array[offset + 1] * 256;
            retVal += (uint)array[offset + 2] * 65536;
            retVal += (uint)array[offset + 3] * 16777216;

            return retVal;
        }
    }
	
	/// <summary>
	/// A named location with a counter and a checked flag, identified by the clock ticks at
	/// construction.
	/// </summary>
	public class location_class
		{
		public long id;
		public long counter = 0;
		public string location_name = "";
		public bool checked_flag;
		public location_class()
			{
			// Sleeping 10 ms (100,000 ticks) before reading the clock spaces the ids of locations
			// created back to back on one thread.
			System.Threading.Thread.Sleep(10);
			id = System.DateTime.Now.Ticks;
			}
		}

	/// <summary>
	/// Typed collection of location_class items, built on CollectionBase's inner List.
	/// </summary>
	public class location_list_class : CollectionBase
		{
		public string current_selected_location = "";
		public void Add(location_class s)
			{
			List.Add(s);
			}

		private string generate_new_sku()
			{
			long decimal_value = System.DateTime.Now.Ticks;
			generate_base_62_value(decimal_value);
			return "";
			}

		/// <summary>
		/// Recursively writes val in base 62, most significant digit first. Example: 125 gives
		/// quotient 2 and remainder 1, the recursion on 2 returns "2", so the result is "21".
		/// </summary>
		private string generate_base_62_value(long val)
			{
			// temp is val rounded down to a multiple of 62, so val - temp is the remainder in 0 to
			// 61.
			long temp = (val / 62) * 62;
			decimal remainder = (decimal)val / 62 - temp;
			long remainder_value = val - temp;
			long new_val = val / 62;
			if (new_val > 0)
				{
				return generate_base_62_value(new_val) + get_base62_char(remainder_value);
				}
			else
				{
				return get_base62_char(remainder_value);
				}
			}

		/// <summary>
		/// Digit mapping: 0 to 9 stay digits, 10 to 35 become 'A' to 'Z', 36 to 61 become 'a' to
		/// 'z'; for example 40 gives 'e'.
		/// </summary>
		private string get_base62_char(long val)
			{
			if (val < 10)
				{
				return val.ToString();
				}
			else if (val >= 10 && val < 36)
				{
				char c = (char)(('A') + val - 10);
				return c.ToString();
				}
			else
				{
				char c = (char)(('a') + val - 36);
				return c.ToString();
				}
			}

		}

	internal class Graphics_Works
		{
		/// <summary>
		/// Loaded once; every image lookup prefixes resource names with this assembly's simple
		/// name.
		/// </summary>
		public static System.Reflection.Assembly asm = System.Reflection.Assembly.GetExecutingAssembly();
		/// <summary>
		/// Returns null for conditions with no mapped image; for the rest the resource must be
		/// embedded under the built name.
		/// </summary>
		public static System.Drawing.Image Get_Condition_Image(offer.condition_enum condition_id)
			{
			Bitmap im = null;
			string condition_string = "";
			switch (condition_id)
				{
					case offer.condition_enum.used_like_new:
						condition_string = ".Main_Art.Product.Conditions.used.like.new.condition.bmp";
						break;
					case offer.condition_enum.used_very_good:
						condition_string = ".Main_Art.Product.Conditions.used.very.good.condition.bmp";
						break;
					case offer.condition_enum.used_good:
						condition_string = ".Main_Art.Product.Conditions.used.good.condition.bmp";
						break;
					case offer.condition_enum.used_acceptable:
						condition_string = ".Main_Art.Product.Conditions.used.acceptable.condition.bmp";
						break;
					case offer.condition_enum.collectible_like_new:
						condition_string = ".Main_Art.Product.Conditions.collectible.like.new.condition.bmp";
						break;
					case offer.condition_enum.collectible_very_good:
						condition_string = ".Main_Art.Product.Conditions.collectible.very.good.condition.bmp";
						break;
					case offer.condition_enum.collectible_good:
						condition_string = ".Main_Art.Product.Conditions.collectible.good.condition.bmp";
						break;
					case offer.condition_enum.collectible_acceptable:
						condition_string = ".Main_Art.Product.Conditions.collectible.acceptable.condition.bmp";
						break;
					case offer.condition_enum.refurbished:
						condition_string = ".Main_Art.Product.Conditions.refurbished.condition.bmp";
						break;
					// Both refurbished conditions share one image.
					case offer.condition_enum.refurbished_good:
						condition_string = ".Main_Art.Product.Conditions.refurbished.condition.bmp";
						break;
					case offer.condition_enum.new_condition:
						condition_string = ".Main_Art.Product.Conditions.new.condition.bmp";
						break;
					default:
						return null;
				}
			// A fresh Bitmap is created on every call, so each caller gets its own instance.
			im = new Bitmap(asm.GetManifestResourceStream(asm.GetName().Name + condition_string));

			return im;
			}

		public static Image Get_Play_Image(play_image play_flag)
			{
			Bitmap im = null;
			string image_name = "";
			switch (play_flag)
				{
					case play_image.PLAY_UP:
						image_name = ".Main_Art.trigger.screen.play.up.png";
						break;
					case play_image.PLAY_DOWN:
						image_name = ".Main_Art.trigger.screen.play.down.png";
						break;
					default:
						return null;
				}
			im = new Bitmap(asm.GetManifestResourceStream(asm.GetName().Name + image_name));

			return im;
			}

		/// <summary>
		/// Covers six markets; any other market value returns null.
		/// </summary>
		public static System.Drawing.Image Get_Market_Image(market_class.market_enum market)
			{
			Bitmap im = null;
			string market_string = "";
			switch (market)
				{
					case market_class.market_enum.US:
						market_string = ".Main_Art.Country.Flags.US.png";
						break;
					case market_class.market_enum.UK:
						market_string = ".Main_Art.Country.Flags.UK.png";
						break;
					case market_class.market_enum.CA:
						market_string = ".Main_Art.Country.Flags.CA.png";
						break;
					case market_class.market_enum.DE:
						market_string = ".Main_Art.Country.Flags.DE.png";
						break;
					case market_class.market_enum.FR:
						market_string = ".Main_Art.Country.Flags.FR.png";
						break;
					case market_class.market_enum.JP:
						market_string = ".Main_Art.Country.Flags.JP.png";
						break;
					default:
						return null;
				}
			im = new Bitmap(asm.GetManifestResourceStream(asm.GetName().Name + market_string));

			return im;
			}

		/// <summary>
		/// Matching is exact and case-sensitive on the display name, so "book" returns null while
		/// "Book" loads the image.
		/// </summary>
		public static System.Drawing.Image Get_Product_Image(string catalog_name)
			{
			Bitmap im = null;
			string product_string = "";
			switch (catalog_name)
				{
					case "Book":
						product_string = ".Main_Art.Catalogs.Book.bmp";
						break;
					case "Music":
						product_string = ".Main_Art.Catalogs.Music.bmp";
						break;
					case "Classical":
						product_string = ".Main_Art.Catalogs.Classical.bmp";
						break;
					case "Video":
						product_string = ".Main_Art.Catalogs.Video.bmp";
						break;
					case "DVD":
						product_string = ".Main_Art.Catalogs.DVD.bmp";
						break;
					case "CE":
						product_string = ".Main_Art.Catalogs.CE.bmp";
						break;
					case "Video Games":
						product_string = ".Main_Art.Catalogs.Video.Games.bmp";
						break;
					case "Software":
						product_string = ".Main_Art.Catalogs.Software.bmp";
						break;
					case "Personal Computer":
						product_string = ".Main_Art.Catalogs.Personal.Computer.bmp";
						break;
					case "Toy":
						product_string = ".Main_Art.Catalogs.Toy.bmp";
						break;
					case "Kitchen":
						product_string = ".Main_Art.Catalogs.Kitchen.bmp";
						break;
					case "Baby Product":
						product_string = ".Main_Art.Catalogs.Baby.Product.bmp";
						break;
					case "Sports":
						product_string = ".Main_Art.Catalogs.Sports.bmp";
						break;
					case "Musical Instruments":
						product_string = ".Main_Art.Catalogs.Musical.Instruments.bmp";
						break;
					case "Watch":
						product_string = ".Main_Art.Catalogs.Watch.bmp";
						break;
					case "Automotive Parts And Accesories":
						product_string = ".Main_Art.Catalogs.Automotive.Parts.And.Accesories.bmp";
						break;
					case "Home":
                        product_string = ".Main_Art.Catalogs.Home.bmp";
						break;
					case "Home Improvement":
                        product_string = ".Main_Art.Catalogs.Home.Improvement.bmp";
						break;
					case "Wireless":
						product_string = ".Main_Art.Catalogs.Wireless.bmp";
						break;
					case "Photography":
						product_string = ".Main_Art.Catalogs.Photography.bmp";
						break;
					case "Office Product":
						product_string = ".Main_Art.Catalogs.Office.Product.bmp";
						break;
					default:
						return null;
				}
			im = new Bitmap(asm.GetManifestResourceStream(asm.GetName().Name + product_string));

			return im;
			}
		}

	/// <summary>
	/// Chooses between the two play button images returned by Get_Play_Image.
	/// </summary>
	public enum play_image
		{
		PLAY_UP,
		PLAY_DOWN
		}
	}
