// A caller of mivatia.dll: opens the newest US database set in a folder, looks each code up there and, when it is not
// there, live (the Amazon lookup, through http_proxy), prints what it found and speaks it.
using System;
using System.Threading;
using mivatia;

namespace mivatia_example
{
    public static class Program
    {
        /// <summary>
        /// Usage: mono mivatia_example.exe folder code...
        /// </summary>
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine("usage: mono mivatia_example.exe <folder> <code>...");
                return 1;
            }
            db_instance_class db = new db_instance_class(market_class.market_enum.US, db_instance_class.db_types.zalvira, args[0], -1, "");
            Console.WriteLine(db.open() ? "US database set " + db.db_time_stamp_string + " in " + args[0] : "no US database set in " + args[0]);
            sound_class voice = new sound_class(null);
            for (int i = 1; i < args.Length; i++)
            {
                string where = "local";
                search_result_class result = db.search(args[i], market_class.market_enum.US, true, false);
                if (result.operation_result != search_result_class.operation_code.FOUND)
                {
                    where = "live";
                    result = db.search_live(null, "YOUR_AWS_ACCESS_KEY_ID", "YOUR_AWS_SECRET_KEY", null, market_class.market_enum.US, args[i], "Books");
                }
                asin_class item = result is asin_single_search_result_class ? ((asin_single_search_result_class)result).asin
                    : result.operation_result == search_result_class.operation_code.FOUND ? ((asin_multiple_search_result_class)result).list[0] : null;
                if (item == null)
                {
                    Console.WriteLine(args[i] + ": " + result.operation_result);
                    continue;
                }
                Console.WriteLine(args[i] + " (" + where + "): " + item.static_object.title.Trim() + ", rank " + item.dynamic_object.sales_rank
                    + ", offers " + item.dynamic_object.all_offers.ToString() + ", new " + item.dynamic_object.new_offers.ToString());
                // The default script reads one entry a call: the cash sound, the rank, the lowest offer and its condition.
                for (int entry = 0; entry < 3; entry++)
                {
                    voice.read_script(item);
                }
                // The voice thread plays in the background; its clips finish before the next line is printed.
                Thread.Sleep(300);
            }
            voice.stop();
            db.close();
            return 0;
        }
    }
}
