/*
 * Tests for the mivatia library: hitlist conversion and lookup, the on-disk databases, legacy
 * record decoding, the spoken-word queue, live search and request signing. Make_Folder, Make_Item
 * and Write_Db build a three-index database in a fresh temporary folder, and db_instance_class
 * opens and searches it. The sound test swaps Console.Out and the live search swaps
 * WebRequest.DefaultWebProxy. Both are process-wide, so each test puts the old value back in a
 * finally block. The collection attribute keeps these tests from running alongside others in the
 * same collection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using mivatia;
using Xunit;

namespace mivatia.Tests
{
    // The live search goes through the process-wide web proxy, which the program's tests set too.
    [Collection("Program state")]
    public class MivatiaTests
    {
        static string Make_Folder()
        {
            // A random name under the temp path gives each test its own folder, so database and
            // hitlist files from different tests never meet.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            return dir;
        }

        static offer Make_Offer(offer.condition_enum condition, int price)
        {
            offer o = new offer();
            o.condition = condition;
            o.price = price;
            return o;
        }

        /// <summary>
        /// The offer prices are in hundredths and are the values the search and sound tests expect:
        /// 1250 and 1400 in all_offers, 1100 in new_offers and 2899 in fba_offers.
        /// </summary>
        static asin_class Make_Item(string asin, string title)
        {
            asin_class a = new asin_class();
            a.static_object.asin = asin;
            a.static_object.market_id = market_class.market_enum.UK;
            a.static_object.catalog.catalog_id = catalog_class.catalog_enum.Book;
            a.static_object.title = title;
            a.static_object.list_price = 4599;
            a.static_object.weight = 12;
            a.dynamic_object.sales_rank = 123456;
            a.dynamic_object.total_offers = 7;
            a.dynamic_object.all_offers.Add(Make_Offer(offer.condition_enum.USED_GOOD, 1250));
            a.dynamic_object.all_offers.Add(Make_Offer(offer.condition_enum.USED_LIKE_NEW, 1400));
            a.dynamic_object.new_offers.Add(Make_Offer(offer.condition_enum.NEW, 1100));
            a.dynamic_object.fba_offers.Add(Make_Offer(offer.condition_enum.NEW, 2899));
            return a;
        }

        /// <summary>
        /// Writes zalvira.UK.ts.* : cindex records from pack_data, aindex rows (UInt64 asin key,
        /// Int64 cindex position), bindex rows (6-byte barcode, 5 bytes of position << 1 | type).
        /// </summary>
        static void Write_Db(string dir, long ts, bool ready)
        {
            // The file names carry the market and the timestamp, so the ts passed here is what
            // db_instance_class must be given to find these files.
            string stem = Path.Combine(dir, "zalvira.UK." + ts);
            asin_class[] items = { Make_Item("0306406152", "THE C PROGRAMMING LANGUAGE"), Make_Item("B000000001", "A TITLE LONGER THAN FORTY ONE CHARACTERS IN ALL") };
            ulong[] barcodes = { 9780306406157UL, 9780306406158UL };
            using (BinaryWriter c = new BinaryWriter(File.Create(stem + ".cindex")))
            using (BinaryWriter a = new BinaryWriter(File.Create(stem + ".aindex")))
            using (BinaryWriter b = new BinaryWriter(File.Create(stem + ".bindex")))
            {
                for (int i = 0; i < items.Length; i++)
                {
                    // The position is taken before writing, so it is the start offset of this
                    // item's record in the cindex file, and both other indexes point at it.
                    long pos = c.BaseStream.Position;
                    c.Write(items[i].static_object.pack_data());
                    c.Write(items[i].dynamic_object.pack_data(10));
                    // The aindex key is the item's asin_market_id cast to UInt64, followed by the
                    // Int64 record offset.
                    a.Write((ulong)items[i].static_object.asin_market_id);
                    a.Write(pos);
                    b.Write(BitConverter.GetBytes(barcodes[i]), 0, 6);
                    // Only the low 5 bytes of the little-endian Int64 are kept. The first record
                    // starts at 0, so its entry is 0 << 1 | 1 = 1. The second starts at the first
                    // record's length L and is stored as 2L + 1.
                    b.Write(BitConverter.GetBytes(pos << 1 | 1), 0, 5);
                }
            }
            // The .ready file is written last and only on request. The not-ready test shows that
            // open() refuses a data set without it.
            File.WriteAllText(stem + ".info", "test data set\n");
            if (ready)
                File.WriteAllText(stem + ".ready", "");
        }

        [Fact]
        public void Hitlist_Finds_Listed_Code_With_Its_Message()
        {
            string dir = Make_Folder(), input = Path.Combine(dir, "in.txt"), output = Path.Combine(dir, "out.lst");
            File.WriteAllLines(input, new[] { "0306406152 Rare first edition", "9781234567897 Keep", "036000291452 Pull from shelf" });
            long total, index;
            string message;
            // The progress callback is ignored. The returned total counts the three input lines.
            Assert.True(hitlist.Process_Hitlist_File_And_Generate_Result(input, output, (t, c, v, s) => { }, out total));
            Assert.Equal(3, total);
            // The list holds the ten-digit 0306406152, yet the 13-digit 9780306406157 is found.
            // The message is the rest of that input line after the first space.
            Assert.True(hitlist.find_hitlist_record(13, "9780306406157", output, out index, out message));
            Assert.Equal("Rare first edition", message);
            // A code absent from the list leaves index at -1. The return value is not checked
            // here.
            hitlist.find_hitlist_record(13, "9780000000002", output, out index, out message);
            Assert.Equal(-1, index);
        }

        [Fact]
        public void Db_Instance_Opens_And_Finds_Barcode_And_Asin()
        {
            string dir = Make_Folder();
            Write_Db(dir, 1000, true);
            using (db_instance_class db = new db_instance_class(market_class.market_enum.UK, db_instance_class.db_types.zalvira, dir, 1000, ""))
            {
                Assert.True(db.open());
                Assert.Equal("1000", db.db_time_stamp_string);
                // The ten-digit code matches the first item, whose stored barcode is
                // 9780306406157. This path returns the multi-item result type.
                asin_multiple_search_result_class by_barcode = (asin_multiple_search_result_class)db.search("0306406152", market_class.market_enum.UK, true, false);
                Assert.Equal(search_result_class.operation_code.FOUND, by_barcode.operation_result);
                Assert.Equal(market_class.market_enum.UK, by_barcode.market);
                Assert.Equal("THE C PROGRAMMING LANGUAGE", by_barcode.list[0].static_object.title);
                // The USED_GOOD and USED_LIKE_NEW offers written by Make_Item come back as the
                // used offers, in the order they were added.
                Assert.Equal(new[] { 1250, 1400 }, by_barcode.list[0].dynamic_object.used_offers_listed.Cast<offer>().Select(o => o.price));

                // The lower-case ASIN still finds the second item, and this path returns the
                // single-item result type.
                asin_single_search_result_class by_asin = (asin_single_search_result_class)db.search("b000000001", market_class.market_enum.UK, true, false);
                Assert.Equal(search_result_class.operation_code.FOUND, by_asin.operation_result);
                // The stored title is cut to its first 32 characters: "A TITLE LONGER THAN FORTY
                // ONE CH". Trim removes the padding around it.
                Assert.Equal("A TITLE LONGER THAN FORTY ONE CH", by_asin.asin.static_object.title.Trim());
                Assert.Equal(1100, by_asin.asin.dynamic_object.new_offers[0].price);

                Assert.Equal(search_result_class.operation_code.RECORD_NOT_FOUND, db.search("9780000000002", market_class.market_enum.UK, true, false).operation_result);
            }
            // aindex, bindex and cindex: one database
            Assert.Equal(new long[] { 1000 }, db_instance_class.get_all_dbs_timestamp_list(market_class.market_enum.UK, db_instance_class.db_types.zalvira, dir));
        }

        [Fact]
        public void Legacy_Record_Takes_The_Catalog_Of_Its_Catalog_Byte()
        {
            // the map has no rows for 37 and 61: byte 38 is Gourmet, 63 Speakers
            foreach (int[] map in new[] { new[] { 38, 45 }, new[] { 63, 32 } })
            {
                // The record is 88 zero bytes, so only the field written below differs from zero.
                MemoryStream record = new MemoryStream(new byte[88]);
                // Bytes 32 to 35 hold a little-endian Int32 whose top byte is the catalog byte and
                // whose low 24 bits are 1100. For byte 38 that is 38 << 24 | 1100 = 637535308.
                new BinaryWriter(record).Write(new byte[32].Concat(BitConverter.GetBytes(1100 | (map[0] << 24))).ToArray());
                asin_class a = db_instance_class.legacy_db_class.legacy_load_record_by_file_position(0, market_class.market_enum.US, barcode_works_class.barcode_types_enum.EAN, new BinaryReader(record), "", "");
                Assert.Equal((catalog_class.catalog_enum)map[1], a.static_object.catalog.catalog_id);
            }
        }

        [Fact]
        public void Db_Instance_Without_Ready_File_Is_Not_Opened()
        {
            string dir = Make_Folder();
            Write_Db(dir, 1000, false);
            db_instance_class db = new db_instance_class(market_class.market_enum.UK, db_instance_class.db_types.zalvira, dir, 1000, "");
            // Write_Db was told not to write .ready, so open() fails and search reports
            // DATABASE_NOT_READY rather than RECORD_NOT_FOUND.
            Assert.False(db.open());
            Assert.Equal(search_result_class.operation_code.DATABASE_NOT_READY, db.search("9780306406157", market_class.market_enum.UK, true, false).operation_result);
        }

        [Fact]
        public void Sound_Class_Plays_Queued_Words_And_Numbers_In_Order()
        {
            // speak_number(4567) gives 4, thousand, 5, hundred, 60, 7. The script then reads the
            // lowest offer of Make_Item as 12 pounds and 50 pence.
            string[] expected = { "popular.cash.register", "everything.lowest", "numbers.4", "numbers.thousand", "numbers.5", "numbers.hundred", "numbers.60", "numbers.7",
                "everything.lowest", "everything.offer", "numbers.12", "currency.pounds", "everything.and", "numbers.50", "currency.pence" };
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            // Each clip is reported as a "sound: " line on the console, so capturing Console.Out
            // lets the test read the play order.
            Console.SetOut(output);
            sound_class sound = new sound_class(new[] { "all_prices_first_offer_price" });
            try
            {
                // "no" has no clip and is skipped.
                sound.add("cash,no,lowest");
                sound.speak_number(4567);
                // the lowest offer, 1250 hundredths, is 12 pounds and 50 pence
                sound.read_script(Make_Item("B00ABC1234", "A TITLE"));
                // Playback runs in the background. The loop polls for up to 100 × 50 ms = 5 s
                // until all 15 expected lines have appeared.
                for (int i = 0; i < 100 && output.ToString().Split('\n').Count(l => l.StartsWith("sound: ")) < expected.Length; i++)
                    Thread.Sleep(50);
            }
            finally
            {
                // The player is stopped and the console restored even if an assertion or a wait
                // fails, so later tests see the real Console.Out.
                sound.stop();
                Console.SetOut(console);
            }
            Assert.Equal(expected.Select(e => "sound: voice.gigi." + e + ".wav"), output.ToString().Split('\n').Select(l => l.Trim()).Where(l => l.StartsWith("sound: ")));
        }

        [Fact]
        public void Live_Search_Finds_A_Known_Code_Through_The_Amazon_Stand_In()
        {
            IWebProxy old_proxy = WebRequest.DefaultWebProxy;
            // Every web request in the process now goes to the local server on the port Test_Data
            // gives. The finally block restores the previous proxy.
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", landatia.Tests.Test_Data.Stand_In_Port());
            try
            {
                db_instance_class db = new db_instance_class(market_class.market_enum.US, db_instance_class.db_types.zalvira, "", -1, "");
                asin_multiple_search_result_class found = (asin_multiple_search_result_class)db.search_live(null, "YOUR_AWS_ACCESS_KEY_ID", "YOUR_AWS_SECRET_KEY", null, market_class.market_enum.US, "1555551017", "Books");
                Assert.Equal(search_result_class.operation_code.FOUND, found.operation_result);
                Assert.Equal("FIELD GUIDE TO HARBOUR BIRDS", found.list[0].static_object.title);
                // The offers come back in the order 350, 399, 425, 610, 875. The single new offer
                // is 2495.
                Assert.Equal(new[] { 350, 399, 425, 610, 875 }, found.list[0].dynamic_object.all_offers.Cast<offer>().Select(o => o.price));
                Assert.Equal(2495, found.list[0].dynamic_object.new_offers[0].price);
                // The UPC 036000291452 returns RECORD_NOT_FOUND from the same service, rather than
                // an error code.
                Assert.Equal(search_result_class.operation_code.RECORD_NOT_FOUND, db.search_live(null, "YOUR_AWS_ACCESS_KEY_ID", "YOUR_AWS_SECRET_KEY", null, market_class.market_enum.US, "036000291452", "Books").operation_result);
            }
            finally
            {
                WebRequest.DefaultWebProxy = old_proxy;
            }
        }

        [Fact]
        public void Signature_Is_Base64_Hmac_Sha256_Of_Canonical_String()
        {
            string url = new signing_request_helper("AKID", "secret").Sign(new Dictionary<string, string> { { "Operation", "ItemLookup" }, { "ItemLookup.Shared.ItemId", "0306406152" } }, "xml-us.amznxslt.com");
            // Everything after the question mark is the signed query. The signature parameter is
            // expected to be its last field.
            string query = url.Substring(url.IndexOf('?') + 1);
            int at = query.IndexOf("&Signature=");
            // The canonical string is GET, the host passed to Sign, the path /onca/xml and the
            // query without the signature, joined by newlines. It is signed with HMAC-SHA256 keyed
            // by the secret.
            byte[] hash = new HMACSHA256(Encoding.UTF8.GetBytes("secret")).ComputeHash(Encoding.UTF8.GetBytes("GET\nxml-us.amznxslt.com\n/onca/xml\n" + query.Substring(0, at)));
            // at + 11 skips the 11 characters of "&Signature=". The value is URL-decoded before
            // comparison, because base64 may contain + / and =.
            Assert.Equal(Convert.ToBase64String(hash), Uri.UnescapeDataString(query.Substring(at + 11)));
            Assert.Contains("AWSAccessKeyId=AKID", query);
        }
    }
}
