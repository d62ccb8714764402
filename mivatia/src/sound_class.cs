/*
 * Turns product data into spoken words and plays each word as a recorded clip on a dedicated
 * thread. The constructor starts that thread, and callers feed it through add, either directly or
 * through read_script, speak_rank, speak_condition, speak_number and speak_decimal_number, which
 * break ranks, prices and conditions into clip words. The add overloads and voice_thread share
 * command_queue under lock(this), and signal wakes the thread after each add. read_script keeps
 * the last product and a line index, so repeated calls for the same product step through the
 * script lines in turn. stop clears the running flag and wakes the thread so it can exit.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using mivatia.transmission_classes;
using System.Security.AccessControl;
using mivatia;
using System.Threading;
using System.Diagnostics;
using native_api_class;

namespace mivatia
{
    /// <summary>
    /// One instance owns one voice thread. Every word queued through any add overload is handed to
    /// speak in queue order by that single thread.
    /// </summary>
    public class sound_class
    {
        public enum sound_types { CASH = 1, GONG = 2 }
        /// <summary>
        /// Set by start and cleared by stop. voice_thread tests it on each pass and leaves its loop
        /// once it is false.
        /// </summary>
        private bool running_flag = false;
        /// <summary>
        /// Set by start. stop nulls it only when the thread had to be aborted, so after a clean
        /// join it still holds the finished thread.
        /// </summary>
        private Thread t_handle = null;
        /// <summary>
        /// A manual-reset event, so a Set from add or stop stays signalled until voice_thread
        /// resets it before its next wait.
        /// </summary>
        private ManualResetEvent signal = new ManualResetEvent(false);
        /// <summary>
        /// Words waiting to be played. Every enqueue and dequeue happens inside lock(this).
        /// </summary>
        private Queue<string> command_queue = new Queue<string>();
        /// <summary>
        /// The product last passed to read_script. A product with a different asin resets script_id
        /// to the first line.
        /// </summary>
        private asin_class last_asin = null;
        /// <summary>
        /// Index into script of the line last read for last_asin. It wraps to 0 after the last
        /// line.
        /// </summary>
        private long script_id = 0;
        /// <summary>
        /// Each entry is one comma-separated list of commands, and one read_script call plays a
        /// whole entry.
        /// </summary>
        private string[] script = null;
        /// <summary>
        /// read_script passes this to speak_rank. When true, the exact rank is read with no
        /// lead-in; when false, "sales rank" is read, then the rank cut down to whole thousands.
        /// </summary>
        public bool read_rank_in_thousands_flag = false;
        /// <summary>
        /// read_script passes this to speak_decimal_number. When true, currency units are added and
        /// "and" comes before the fraction; when false, "point" is used instead.
        /// </summary>
        public bool read_currency_flag = true;

        /// <summary>
        /// A null script falls back to generate_default_script. Words can be queued as soon as the
        /// constructor returns, because the voice thread is already running.
        /// </summary>
        public sound_class(string[] _script)
        {
            if (_script == null)
            {
                script = generate_default_script();
            }
            else
            {
                script = _script;
            }
            // Because the thread starts here, every instance holds a running foreground thread
            // until stop is called.
            start();
        }

        /// <summary>
        /// Calling this while the thread is running does nothing. After stop, it starts a fresh
        /// thread on the same queue, so words still waiting are kept and then played.
        /// </summary>
        public void start()
        {
            if (!running_flag)
            {
                running_flag = true;
                t_handle = new Thread(voice_thread);
                t_handle.Name = "voice_thread";
                // A foreground thread keeps the process alive until stop ends it.
                t_handle.IsBackground = false;
                t_handle.Start();
            }
        }

        public void stop()
        {
            if (running_flag)
            {
                // The flag is cleared before Set so that the woken thread finds it false at its
                // next loop check and exits instead of waiting again.
                running_flag = false;
                signal.Set();
                // Waits up to one second for the thread to leave its loop. If it has not, the
                // thread is aborted and its handle dropped.
                if (!t_handle.Join(1000))
                {
                    t_handle.Abort();
                    t_handle = null;
                }
            }
        }

        /// <summary>
        /// Splits on commas and trims each piece, so "lowest, offer" queues "lowest" and "offer".
        /// Empty pieces are queued as empty strings, and speak skips those.
        /// </summary>
        public void add(string command)
        {
            string[] commands;

            // Holding the lock for the whole split keeps one command's pieces together in the
            // queue, so words from a concurrent add call cannot land between them.
            lock (this)
            {
                commands = command.Split(',');
                foreach (string c in commands)
                {
                    command_queue.Enqueue(c.Trim());
                }
            }
            // Set after the lock is released. It wakes voice_thread if it is sleeping on an empty
            // queue.
            signal.Set();
        }

        /// <summary>
        /// Splits the same way as add(string), applied to each array entry in order, with a single
        /// wake-up for the whole batch.
        /// </summary>
        public void add(string[] commands)
        {
            lock (this)
            {
                foreach (string c in commands)
                {
                    string[] c2 = c.Split(',');
                    foreach (string c3 in c2)
                    {
                        command_queue.Enqueue(c3.Trim());
                    }
                }
            }
            signal.Set();
        }

        /// <summary>
        /// Works like the array overload. Each element must be a string, because the foreach casts
        /// it.
        /// </summary>
        public void add(ArrayList commands)
        {
            lock (this)
            {
                foreach (string c in commands)
                {
                    string[] c2 = c.Split(',');
                    foreach (string c3 in c2)
                    {
                        command_queue.Enqueue(c3.Trim());
                    }
                }
            }
            signal.Set();
        }

        /// <summary>
        /// Queues a short phrase for an offer condition; for example, USED_VERY_GOOD gives "very",
        /// "good", "condition". UNKNOWN, and any value with no case below, queues nothing.
        /// </summary>
        public void speak_condition(offer.condition_enum condition)
        {
            if(condition==offer.condition_enum.UNKNOWN)
                return;

            switch (condition)
            {
                case offer.condition_enum.NEW:
                    add("new,condition");
                    break;
                case offer.condition_enum.USED_LIKE_NEW:
                    add("like,new,condition");
                    break;
                case offer.condition_enum.USED_VERY_GOOD:
                    add("very,good,condition");
                    break;
                case offer.condition_enum.USED_GOOD:
                    add("good,condition");
                    break;
                case offer.condition_enum.USED_ACCEPTABLE:
                    add("acceptable,condition");
                    break;
                case offer.condition_enum.COLLECTIBLE_LIKE_NEW:
                    add("collectible,like,new");
                    break;
                case offer.condition_enum.COLLECTIBLE_VERY_GOOD:
                    add("collectible,very,good");
                    break;
                case offer.condition_enum.COLLECTIBLE_GOOD:
                    add("collectible,good");
                    break;
                case offer.condition_enum.COLLECTIBLE_ACCEPTABLE:
                    add("collectible,acceptable");
                    break;
                case offer.condition_enum.USED_REFURBISHED:
                    add("used,refurbished");
                    break;
                case offer.condition_enum.REFURBISHED:
                    add("refurbished");
                    break;


            }
        }

        /// <summary>
        /// Reads the sales rank of a, and queues nothing when a is null. The flag chooses between
        /// the exact rank and a rounded rank with a "sales rank" lead-in.
        /// </summary>
        public void speak_rank(asin_class a, bool _read_rank_in_thousands_flag)
        {
            if (a == null)
                return;

            ArrayList commands = new ArrayList();
            // A rank of -1 marks a product with no rank, and a fixed phrase is queued instead of a
            // number.
            if (a.dynamic_object.sales_rank == -1)
                add("no,sales,rank,available");
            else if (_read_rank_in_thousands_flag)
                speak_number(a.dynamic_object.sales_rank);
            else
            {
                add("sales,rank");
                long rank = a.dynamic_object.sales_rank;
                // Integer division followed by multiplication drops the last three digits. So
                // 12,345 becomes 12,000 and reads 12, thousand, while a rank under 1,000 becomes 0
                // and reads 0.
                rank = rank / 1000;
                rank = rank * 1000;
                speak_number(rank);
            }
        }

        /// <summary>
        /// Each entry is one read_script turn: the cash register clip, then the rank, then the
        /// lowest offer's price and condition, then the lowest new offer's price.
        /// </summary>
        static public string[] generate_default_script()
        {
            string[] s = null;

            s = new string[] { 
                "cash",
                "play_rank",
                "all_prices_first_offer_price,all_prices_first_offer_condition",
                "new_prices_first_offer_price"
            };
            return s;
        }

        public void read_script(asin_class a)
        {
            if (script == null)
                return;

            if (a == null)
                return;

            if (last_asin == null)
            {
                last_asin = a;
                script_id = 0;
            }
            else if (a.static_object.asin != last_asin.static_object.asin)
            {
                last_asin = a;
                script_id = 0;
            }
            else
                script_id++;
            ArrayList commands = new ArrayList();
            // Wraps after the last line. This also covers the recursive calls below when they step
            // forward from the last line.
            if (script_id >= script.Length)
                script_id = 0;

            string this_script = script[script_id];
            // Empty pieces from ",," or a trailing comma are skipped below. Pieces are not trimmed
            // here, so " play_rank" with a leading space misses its case and goes to default.
            string[] script_commands = this_script.Split(',');
            foreach (string this_command in script_commands)
            {
                if (this_command == null)
                    continue;

                if (this_command.Length == 0)
                    continue;
                switch (this_command)
                {
                    case "play_rank":
                        speak_rank(a, read_rank_in_thousands_flag);
                        break;
                    case "all_prices_first_offer_price":
                        // An empty offer list means this line cannot be read. The recursive call
                        // advances script_id to the next line and plays that instead, and return
                        // drops the rest of this line; words queued earlier in this line stay
                        // queued.
                        if (a.dynamic_object.all_offers.Count == 0)
                        {
                            read_script(a);
                            return;
                        }
                        add("lowest, offer");
                        // The first offer's formatted price is read in the product's market
                        // currency. The false arguments pad a one-digit fraction to cents and keep
                        // the fraction in every case.
                        speak_decimal_number(a.dynamic_object.all_offers[0].formated_price.ToString(), read_currency_flag, false, a.static_object.market_id, false);
                        break;
                    case "all_prices_first_offer_condition":
                        if (a.dynamic_object.all_offers.Count == 0)
                        {
                            read_script(a);
                            return;
                        }
                        // Condition of the first offer, which is the same offer whose price the
                        // previous command reads in the default script.
                        offer.condition_enum condition = a.dynamic_object.all_offers.get_condition_for_offer(0);
                        speak_condition(condition);
                        break;
                    case "new_prices_first_offer_price":
                        // Uses the same skip-to-next-line fallback as above, applied to the
                        // new-offer list.
                        if (a.dynamic_object.new_offers.Count == 0)
                        {
                            read_script(a);
                            return;
                        }
                        add("new, offer");
                        speak_decimal_number(a.dynamic_object.new_offers[0].formated_price.ToString(), read_currency_flag, false, a.static_object.market_id, false);
                        break;
                    // Any other command is passed through as clip words. A name that speak does
                    // not know is skipped later on the voice thread.
                    default:
                        add(this_command);
                        break;
                }
            }
        }

        /// <summary>
        /// Loop for the thread started by start. It takes one word at a time from the queue and
        /// plays it through speak, sleeping on signal while the queue is empty.
        /// </summary>
        public void voice_thread()
        {
            string command = null;
            while (running_flag)
            {
                if (command_queue.Count == 0)
                {
                    // The event is reset before waiting, so the thread sleeps until the next add
                    // or stop sets it again.
                    signal.Reset();
                    signal.WaitOne();
                }
                lock (this)
                {
                    // The count is checked again under the lock. If the queue is empty, continue
                    // returns to the running_flag test, which is how a wake-up from stop ends the
                    // loop.
                    if (command_queue.Count == 0)
                        continue;
                    command = command_queue.Dequeue();
                }
                // speak runs outside the lock, so add calls are not blocked while it runs.
                speak(command);
            }
        }

        /// <summary>
        /// Maps a digit count to a scale word: 3 gives hundred, 4 gives thousand and 7 gives
        /// million. speak_number also passes 4 for its five- and six-digit groups, since those end
        /// in thousands; any other value queues nothing.
        /// </summary>
        public void speak_number_grade(long length)
        {
            switch (length)
            {
                case 3:
                    add("hundred");
                    break;
                case 4:
                    add("thousand");
                    break;
                case 7:
                    add("million");
                    break;
            }
        }

        /// <summary>
        /// Queues number as clip words. The values 0 to 20 and the tens up to 90 are single clips;
        /// every other value is built recursively from its decimal digits by splitting off
        /// millions, thousands and hundreds. Numbers below zero, or 1,000,000,000 and above, match
        /// no branch and queue nothing.
        /// </summary>
        public void speak_number(long number)
        {
            string num_str;
            switch (number)
            {
                case 0:
                    add("0");
                    break;
                case 1:
                    add("1");
                    break;
                case 2:
                    add("2");
                    break;
                case 3:
                    add("3");
                    break;
                case 4:
                    add("4");
                    break;
                case 5:
                    add("5");
                    break;
                case 6:
                    add("6");
                    break;
                case 7:
                    add("7");
                    break;
                case 8:
                    add("8");
                    break;
                case 9:
                    add("9");
                    break;
                case 10:
                    add("10");
                    break;
                case 11:
                    add("11");
                    break;
                case 12:
                    add("12");
                    break;
                case 13:
                    add("13");
                    break;
                case 14:
                    add("14");
                    break;
                case 15:
                    add("15");
                    break;
                case 16:
                    add("16");
                    break;
                case 17:
                    add("17");
                    break;
                case 18:
                    add("18");
                    break;
                case 19:
                    add("19");
                    break;
                case 20:
                    add("20");
                    break;
                case 30:
                    add("30");
                    break;
                case 40:
                    add("40");
                    break;
                case 50:
                    add("50");
                    break;
                case 60:
                    add("60");
                    break;
                case 70:
                    add("70");
                    break;
                case 80:
                    add("80");
                    break;
                case 90:
                    add("90");
                    break;
                default:
                    // For 21 to 99, the tens clip comes first and then the units; for example, 47
                    // gives 40, then 7.
                    if (number > 20 && number < 100)
                    {
                        num_str = number.ToString();
                        // Every value passed down here is at most three digits, so it fits the
                        // short returned by Convert.ToInt16.
                        speak_number(Convert.ToInt16(num_str[0] + "0"));
                        speak_number(Convert.ToInt16(num_str[1].ToString()));
                    }
                    else if (number >= 100 && number < 1000)
                    {
                        // For example, 305 gives 3, hundred, then the last two digits "05" parse
                        // to 5. The number 300 stops after hundred because its remainder is "00".
                        num_str = number.ToString();
                        speak_number(Convert.ToInt16(num_str[0].ToString()));
                        speak_number_grade(3);
                        if (num_str.Substring(1) != "00")
                            speak_number(Convert.ToInt16(num_str.Substring(1)));
                    }
                    else if (number >= 1000 && number < 10000)
                    {
                        // For example, 1,007 gives 1, thousand, then "007" parses to 7 and reads
                        // 7.
                        num_str = number.ToString();
                        speak_number(Convert.ToInt16(num_str[0].ToString()));
                        speak_number_grade(4);
                        if (num_str.Substring(1) != "000")
                            speak_number(Convert.ToInt16(num_str.Substring(1)));
                    }
                    else if (number >= 10000 && number < 100000)
                    {
                        num_str = number.ToString();
                        // The first two digits give the thousands count. So 45,000 reads 40, 5,
                        // thousand and nothing after, because its last three digits are "000".
                        speak_number(Convert.ToInt16(num_str[0] + num_str[1].ToString()));
                        speak_number_grade(4);
                        if (num_str.Substring(2) != "000")
                            speak_number(Convert.ToInt16(num_str.Substring(2)));
                    }
                    else if (number >= 100000 && number < 1000000)
                    {
                        num_str = number.ToString();
                        // The first three digits give the thousands count. So 123,456 reads 1,
                        // hundred, 20, 3, thousand, then 4, hundred, 50, 6.
                        if ((num_str[0] + num_str[1].ToString() + num_str[2])!="000")
                        {
                            speak_number(Convert.ToInt16(num_str[0] + num_str[1].ToString() + num_str[2]));
                            speak_number_grade(4);
                        }
                        if (num_str.Substring(3) != "000")
                            speak_number(Convert.ToInt16(num_str.Substring(3)));
                    }
                    else if (number >= 1000000 && number < 10000000)
                    {
                        num_str = number.ToString();
                        // One digit of millions, then groups of three for thousands and units. So
                        // 2,500,000 reads 2, million, 5, hundred, thousand, and a thousands group
                        // of "000" is dropped.
                        speak_number(Convert.ToInt16(num_str[0].ToString()));
                        speak_number_grade(7);
                        if ((num_str[1] + num_str[2].ToString() + num_str[3]) != "000")
                        {
                            speak_number(Convert.ToInt16(num_str[1] + num_str[2].ToString() + num_str[3]));
                            speak_number_grade(4);
                        }
                        if (num_str.Substring(4) != "000")
                            speak_number(Convert.ToInt16(num_str.Substring(4)));
                    }
                    else if (number >= 10000000 && number < 100000000)
                    {
                        num_str = number.ToString();
                        // Same as the range above with two million digits; for example, 12,000,001
                        // reads 12, million, then 1.
                        speak_number(Convert.ToInt16(num_str[0] + num_str[1].ToString()));
                        speak_number_grade(7);
                        if ((num_str[2] + num_str[3].ToString() + num_str[4]) != "000")
                        {
                            speak_number(Convert.ToInt16(num_str[2] + num_str[3].ToString() + num_str[4]));
                            speak_number_grade(4);
                        }
                        if (num_str.Substring(5) != "000")
                            speak_number(Convert.ToInt16(num_str.Substring(5)));
                    }
                    else if (number >= 100000000 && number < 1000000000)
                    {
                        num_str = number.ToString();
                        // Three million digits. So 250,000,000 reads 2, hundred, 50, million, and
                        // any group equal to "000" is skipped.
                        if ((num_str[0] + num_str[1].ToString() + num_str[2]) != "000")
                        {
                            speak_number(Convert.ToInt16(num_str[0] + num_str[1].ToString() + num_str[2]));
                            speak_number_grade(7);
                        }
                        if ((num_str[3] + num_str[4].ToString() + num_str[5]) != "000")
                        {
                            speak_number(Convert.ToInt16(num_str[3] + num_str[4].ToString() + num_str[5]));
                            speak_number_grade(4);
                        }
                        if (num_str.Substring(6) != "000")
                            speak_number(Convert.ToInt16(num_str.Substring(6)));
                    }
                    break;
            }
        }

        /// <summary>
        /// Queues the fraction unit for a market, with singular_flag choosing the form. US, CA, FR,
        /// DE and any unlisted market use cent or cents, UK uses pence for both forms, and JP gives
        /// sen or rin.
        /// </summary>
        public void insert_small_denomination_currency_sound(market_class.market_enum market, bool singular_flag)
        {
            switch (market)
            {
                case market_class.market_enum.US:
                    if (singular_flag)
                        add("cent");
                    else
                        add("cents");
                    break;
                case market_class.market_enum.UK:
                    if (singular_flag)
                        add("pence");
                    else
                        add("pence");
                    break;
                case market_class.market_enum.CA:
                    if (singular_flag)
                        add("cent");
                    else
                        add("cents");
                    break;
                case market_class.market_enum.FR:
                    if (singular_flag)
                        add("cent");
                    else
                        add("cents");
                    break;
                case market_class.market_enum.DE:
                    if (singular_flag)
                        add("cent");
                    else
                        add("cents");
                    break;
                case market_class.market_enum.JP:
                    if(singular_flag)
                        add("sen");
                    else
                        add("rin");
                    break;
                default:
                    if (singular_flag)
                        add("cent");
                    else
                        add("cents");
                    break;
            }
        }

        /// <summary>
        /// Queues the main currency unit. US, CA and unlisted markets use dollar or dollars, UK
        /// uses pound or pounds, DE and FR use euro or euros, and JP uses yen for both forms.
        /// </summary>
        public void insert_large_denomination_currency_sound(market_class.market_enum market, bool singular_flag)
        {
            switch (market)
            {
                case market_class.market_enum.US:
                    if (singular_flag)
                        add("dollar");
                    else
                        add("dollars");
                    break;
                case market_class.market_enum.UK:
                    if (singular_flag)
                        add("pound");
                    else
                        add("pounds");
                    break;
                case market_class.market_enum.CA:
                    if (singular_flag)
                        add("dollar");
                    else
                        add("dollars");
                    break;
                case market_class.market_enum.DE:
                    if (singular_flag)
                        add("euro");
                    else
                        add("euros");
                    break;
                case market_class.market_enum.FR:
                    if (singular_flag)
                        add("euro");
                    else
                        add("euros");
                    break;
                case market_class.market_enum.JP:
                    if (singular_flag)
                        add("yen");
                    else
                        add("yen");
                    break;
                default:
                    if (singular_flag)
                        add("dollar");
                    else
                        add("dollars");
                    break;
            }
        }



        /// <summary>
        /// Reads a price or decimal string as words: the whole part, an optional currency unit,
        /// then "and" or "point" and the fraction. With currency on in the US market, "12.99" gives
        /// 12, dollars, and, 90, 9, cents, and "1.01" gives 1, dollar, and, 1, cent. The
        /// read_currency_flag parameter hides the field of the same name inside this method.
        /// </summary>
        public void speak_decimal_number(string number, bool read_currency_flag, bool read_single_decimal_flag, market_class.market_enum market, bool do_not_read_fractions_flag)
        {
            try
            {
                string whole_part = "";
                string decimal_part = "";
                System.Text.RegularExpressions.Match match;
                if (number.IndexOf(".") != -1)
                {
                    // The whole group also takes commas, so for "1,234.50" it captures "1,234",
                    // and the Replace calls remove the commas.
                    match = System.Text.RegularExpressions.Regex.Match(number, @"(?<whole>[\d,]*)\.(?<dec>\d*)");
                    whole_part = match.Groups["whole"].Value.Replace(",", "");
                    decimal_part = match.Groups["dec"].Value.Replace(",", "");
                }
                else
                {
                    // For a plain digit string the whole string is the whole part and decimal_part
                    // stays empty, so only the whole number is read.
                    match = System.Text.RegularExpressions.Regex.Match(number, @"(?<whole>\d*)");
                    whole_part = match.Groups["whole"].Value.Replace(",", "");
                }

                // With read_single_decimal_flag false, a single decimal digit becomes cents, so
                // "3.5" reads as 50 rather than 5. Callers in this file pass false: formated_price
                // gives "3.5" for 350 hundredths.
                if (decimal_part.Length == 1 && read_single_decimal_flag == false)
                    decimal_part += "0";
                // A zero whole part is silent, so "0.50" reads only "and", 50, cents. The singular
                // unit is used only when the digits are exactly "1".
                if (Convert.ToInt32(whole_part) > 0)
                {
                    /* the big number to read*/
                    speak_number(Convert.ToInt32(whole_part));
                    if (read_currency_flag)
                    {
                        if (whole_part == "1")
                        {
                            insert_large_denomination_currency_sound(market, true);
                        }
                        else
                        {
                            insert_large_denomination_currency_sound(market, false);
                        }
                    }
                }
                if (decimal_part.Length == 0)
                    return;
                // The fraction is dropped only when reading currency with a whole part other than
                // "0", so 0.99 still reads its cents.
                if (do_not_read_fractions_flag && read_currency_flag != false && whole_part != "0")
                    return;
                bool convert_result = false;
                decimal convert_result_d = 0;
                // A fraction of all zeros such as "00" converts to 0 and is not read, so "5.00"
                // reads just 5, dollars. A fraction that fails to convert is also not read.
                try
                {
                    convert_result_d = Convert.ToDecimal(decimal_part);
                    convert_result = true;
                }
                catch
                {
                    convert_result = false;
                }
                if (convert_result == true && convert_result_d != (decimal)0.0)
                {
                    if (read_currency_flag == false)
                        add("point");
                    else
                        add("and");
                    // The fraction's digits are read as an integer, so "05" reads 5. With currency
                    // off, "3.14" gives 3, point, 10, 4.
                    speak_number(Convert.ToInt32(decimal_part));
                    if (read_currency_flag)
                    {
                        // Only a fraction of exactly "01" takes the singular unit.
                        if (decimal_part == "01")
                            insert_small_denomination_currency_sound(market, true);
                        else
                            insert_small_denomination_currency_sound(market, false);
                    }
                }
            }
            catch (Exception)
            {
                // Any parse failure ends the call here. Words already queued stay in the queue.
                Debugger.Break();
            }
        }

        /// <summary>
        /// Maps one word to its recorded clip resource. A word with no clip is skipped.
        /// </summary>
        public void speak(string command)
        {
            switch (command)
            {
                case "0":
                    audio_class.play_sound("voice.gigi.numbers.0.wav");
                    break;
                case "1":
                    audio_class.play_sound("voice.gigi.numbers.1.wav");
                    break;
                case "2":
                    audio_class.play_sound("voice.gigi.numbers.2.wav");
                    break;
                case "3":
                    audio_class.play_sound("voice.gigi.numbers.3.wav");
                    break;
                case "4":
                    audio_class.play_sound("voice.gigi.numbers.4.wav");
                    break;
                case "5":
                    audio_class.play_sound("voice.gigi.numbers.5.wav");
                    break;
                case "6":
                    audio_class.play_sound("voice.gigi.numbers.6.wav");
                    break;
                case "7":
                    audio_class.play_sound("voice.gigi.numbers.7.wav");
                    break;
                case "8":
                    audio_class.play_sound("voice.gigi.numbers.8.wav");
                    break;
                case "9":
                    audio_class.play_sound("voice.gigi.numbers.9.wav");
                    break;
                case "10":
                    audio_class.play_sound("voice.gigi.numbers.10.wav");
                    break;
                case "11":
                    audio_class.play_sound("voice.gigi.numbers.11.wav");
                    break;
                case "12":
                    audio_class.play_sound("voice.gigi.numbers.12.wav");
                    break;
                case "13":
                    audio_class.play_sound("voice.gigi.numbers.13.wav");
                    break;
                case "14":
                    audio_class.play_sound("voice.gigi.numbers.14.wav");
                    break;
                case "15":
                    audio_class.play_sound("voice.gigi.numbers.15.wav");
                    break;
                case "16":
                    audio_class.play_sound("voice.gigi.numbers.16.wav");
                    break;
                case "17":
                    audio_class.play_sound("voice.gigi.numbers.17.wav");
                    break;
                case "18":
                    audio_class.play_sound("voice.gigi.numbers.18.wav");
                    break;
                case "19":
                    audio_class.play_sound("voice.gigi.numbers.19.wav");
                    break;
                case "20":
                    audio_class.play_sound("voice.gigi.numbers.20.wav");
                    break;
                case "30":
                    audio_class.play_sound("voice.gigi.numbers.30.wav");
                    break;
                case "40":
                    audio_class.play_sound("voice.gigi.numbers.40.wav");
                    break;
                case "50":
                    audio_class.play_sound("voice.gigi.numbers.50.wav");
                    break;
                case "60":
                    audio_class.play_sound("voice.gigi.numbers.60.wav");
                    break;
                case "70":
                    audio_class.play_sound("voice.gigi.numbers.70.wav");
                    break;
                case "80":
                    audio_class.play_sound("voice.gigi.numbers.80.wav");
                    break;
                case "90":
                    audio_class.play_sound("voice.gigi.numbers.90.wav");
                    break;
                case "hundred":
                    audio_class.play_sound("voice.gigi.numbers.hundred.wav");
                    break;
                case "thousand":
                    audio_class.play_sound("voice.gigi.numbers.thousand.wav");
                    break;
                case "million":
                    audio_class.play_sound("voice.gigi.numbers.million.wav");
                    break;
                case "billion":
                    audio_class.play_sound("voice.gigi.numbers.billion.wav");
                    break;
                case "1st":
                    audio_class.play_sound("voice.gigi.numbers.1st.wav");
                    break;
                case "2nd":
                    audio_class.play_sound("voice.gigi.numbers.2nd.wav");
                    break;
                case "3rd":
                    audio_class.play_sound("voice.gigi.numbers.3rd.wav");
                    break;
                case "4th":
                    audio_class.play_sound("voice.gigi.numbers.4th.wav");
                    break;
                case "5th":
                    audio_class.play_sound("voice.gigi.numbers.5th.wav");
                    break;
                case "6th":
                    audio_class.play_sound("voice.gigi.numbers.6th.wav");
                    break;
                case "7th":
                    audio_class.play_sound("voice.gigi.numbers.7th.wav");
                    break;
                case "8th":
                    audio_class.play_sound("voice.gigi.numbers.8th.wav");
                    break;
                case "9th":
                    audio_class.play_sound("voice.gigi.numbers.9th.wav");
                    break;
                case "10th":
                    audio_class.play_sound("voice.gigi.numbers.10th.wav");
                    break;
                case "11th":
                    audio_class.play_sound("voice.gigi.numbers.11th.wav");
                    break;
                case "12th":
                    audio_class.play_sound("voice.gigi.numbers.12th.wav");
                    break;
                case "13th":
                    audio_class.play_sound("voice.gigi.numbers.13th.wav");
                    break;
                case "14th":
                    audio_class.play_sound("voice.gigi.numbers.14th.wav");
                    break;
                case "15th":
                    audio_class.play_sound("voice.gigi.numbers.15th.wav");
                    break;
                case "16th":
                    audio_class.play_sound("voice.gigi.numbers.16th.wav");
                    break;
                case "17th":
                    audio_class.play_sound("voice.gigi.numbers.17th.wav");
                    break;
                case "18th":
                    audio_class.play_sound("voice.gigi.numbers.18th.wav");
                    break;
                case "19th":
                    audio_class.play_sound("voice.gigi.numbers.19th.wav");
                    break;
                case "20th":
                    audio_class.play_sound("voice.gigi.numbers.20th.wav");
                    break;
                case "dollar":
                    audio_class.play_sound("voice.gigi.currency.dollar.wav");
                    break;
                case "dollars":
                    audio_class.play_sound("voice.gigi.currency.dollars.wav");
                    break;
                case "euro":
                    audio_class.play_sound("voice.gigi.currency.euro.wav");
                    break;
                case "euros":
                    audio_class.play_sound("voice.gigi.currency.euros.wav");
                    break;
                case "pound":
                    audio_class.play_sound("voice.gigi.currency.pound.wav");
                    break;
                case "pounds":
                    audio_class.play_sound("voice.gigi.currency.pounds.wav");
                    break;
                case "yen":
                    audio_class.play_sound("voice.gigi.currency.yen.wav");
                    break;
                case "cent":
                    audio_class.play_sound("voice.gigi.currency.cent.wav");
                    break;
                case "cents":
                    audio_class.play_sound("voice.gigi.currency.cents.wav");
                    break;
                case "pence":
                    audio_class.play_sound("voice.gigi.currency.pence.wav");
                    break;
                case "a":
                    audio_class.play_sound("voice.gigi.everything.a.wav");
                    break;
                case "b":
                    audio_class.play_sound("voice.gigi.everything.b.wav");
                    break;
                case "c":
                    audio_class.play_sound("voice.gigi.everything.c.wav");
                    break;
                case "d":
                    audio_class.play_sound("voice.gigi.everything.d.wav");
                    break;
                case "e":
                    audio_class.play_sound("voice.gigi.everything.e.wav");
                    break;
                case "f":
                    audio_class.play_sound("voice.gigi.everything.f.wav");
                    break;
                case "g":
                    audio_class.play_sound("voice.gigi.everything.g.wav");
                    break;
                case "h":
                    audio_class.play_sound("voice.gigi.everything.h.wav");
                    break;
                case "i":
                    audio_class.play_sound("voice.gigi.everything.i.wav");
                    break;
                case "j":
                    audio_class.play_sound("voice.gigi.everything.j.wav");
                    break;
                case "k":
                    audio_class.play_sound("voice.gigi.everything.k.wav");
                    break;
                case "l":
                    audio_class.play_sound("voice.gigi.everything.l.wav");
                    break;
                case "m":
                    audio_class.play_sound("voice.gigi.everything.m.wav");
                    break;
                case "n":
                    audio_class.play_sound("voice.gigi.everything.n.wav");
                    break;
                case "o":
                    audio_class.play_sound("voice.gigi.everything.o.wav");
                    break;
                case "p":
                    audio_class.play_sound("voice.gigi.everything.p.wav");
                    break;
                case "q":
                    audio_class.play_sound("voice.gigi.everything.q.wav");
                    break;
                case "r":
                    audio_class.play_sound("voice.gigi.everything.r.wav");
                    break;
                case "s":
                    audio_class.play_sound("voice.gigi.everything.s.wav");
                    break;
                case "t":
                    audio_class.play_sound("voice.gigi.everything.t.wav");
                    break;
                case "u":
                    audio_class.play_sound("voice.gigi.everything.u.wav");
                    break;
                case "v":
                    audio_class.play_sound("voice.gigi.everything.v.wav");
                    break;
                case "w":
                    audio_class.play_sound("voice.gigi.everything.w.wav");
                    break;
                case "x":
                    audio_class.play_sound("voice.gigi.everything.y.wav");
                    break;
                case "z":
                    audio_class.play_sound("voice.gigi.everything.z.wav");
                    break;
                case "acceptable":
                    audio_class.play_sound("voice.gigi.conditions.acceptable.wav");
                    break;
                case "average":
                    audio_class.play_sound("voice.gigi.conditions.average2.wav");
                    break;
                case "collectible":
                    audio_class.play_sound("voice.gigi.conditions.collectible.wav");
                    break;
                case "condition":
                    audio_class.play_sound("voice.gigi.conditions.condition.wav");
                    break;
                case "good":
                    audio_class.play_sound("voice.gigi.conditions.good.wav");
                    break;
                case "like":
                    audio_class.play_sound("voice.gigi.conditions.like.wav");
                    break;
                case "mint":
                    audio_class.play_sound("voice.gigi.conditions.mint.wav");
                    break;
                case "new":
                    audio_class.play_sound("voice.gigi.conditions.new.wav");
                    break;
                case "refurbished":
                    audio_class.play_sound("voice.gigi.conditions.refurbished.wav");
                    break;
                case "used":
                    audio_class.play_sound("voice.gigi.conditions.used.wav");
                    break;
                case "very":
                    audio_class.play_sound("voice.gigi.conditions.very.wav");
                    break;
                case "point":
                    audio_class.play_sound("voice.gigi.everything.point.wav");
                    break;
                // "cash" and "gong" map to sound effect clips rather than spoken words.
                case "cash":
                    audio_class.play_sound("voice.gigi.popular.cash.register.wav");
                    break;
                case "lowest":
                    audio_class.play_sound("voice.gigi.everything.lowest.wav");
                    break;
                case "offer":
                    audio_class.play_sound("voice.gigi.everything.offer.wav");
                    break;
                case "and":
                    audio_class.play_sound("voice.gigi.everything.and.wav");
                    break;
                case "gong":
                    audio_class.play_sound("voice.gigi.popular.gong.wav");
                    break;
                case "sales":
                    audio_class.play_sound("voice.gigi.popular.sales.wav");
                    break;
                case "rank":
                    audio_class.play_sound("voice.gigi.popular.rank.wav");
                    break;


                default:
                    // A clip queued by its file name (landatia's Voice_Queue_Class) plays as it is;
                    // a word with no clip (such as "no", "available", "sen", "rin") is skipped.
                    if (command.EndsWith(".wav"))
                        audio_class.play_sound(command);
                    break;
            }
        }
    }
}
