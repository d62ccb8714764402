/*
 * Static helpers that build seller SKUs, upload an inventory file by HTTP POST, fetch a URL with
 * one-second pacing between requests, and look up pricing data for a barcode by fetching
 * transformed XML and reading short tags out of it with regular expressions. find_record picks a
 * lookup URL from the length of the code and calls Get_Network_Item up to five times per request
 * until a body comes back. It then fills its out parameters from whichever tags match.
 * Get_Network_Item callers share lock_obj and last_request_time, so requests from any thread run
 * one at a time and are spaced apart. Generate_Inventory_File builds tab-delimited text, and
 * Manage_Inventory posts a body with a TabDelimited format header.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web.Services.Protocols;
using System.Windows.Forms;

namespace landatia
{
    /// <summary>
    /// Every member is static, and the public constructor does nothing.
    /// </summary>
    public class Amazon
    {
        public Amazon()
        {
        }

        /// <summary>
        /// Builds location, then "(price)" if asked, then the converted rank if asked, then the
        /// current local time as text with colons, slashes and spaces removed. The time text
        /// follows the current culture's default format and has one-second resolution, so two calls
        /// in the same second with equal inputs return equal strings.
        /// </summary>
        public static string Generate_Time_Based_Unique_SKU(string location, bool include_price_flag, bool include_rank_flag, decimal price, long rank)
        {
            string converted_rank = melnenix.convert_rank(rank);
            string unique_sku = location;
            if (include_price_flag)
            {
                unique_sku = unique_sku + "(" + price.ToString() + ")";
            }
            if (include_rank_flag)
            {
                unique_sku = unique_sku + converted_rank;
            }
            unique_sku = unique_sku + System.DateTime.Now.ToString().Replace(":", "").Replace("/", "").Replace(" ", "");
            // The timestamp is appended last, so truncation to sku_size.MAX_LENGTH cuts the time
            // digits first and can leave the SKU without its time-based part.
            if (unique_sku.Length > (int)sku_size.MAX_LENGTH)
            {
                unique_sku = unique_sku.Substring(0, (int)sku_size.MAX_LENGTH);
            }
            return unique_sku;

        }

        /// <summary>
        /// Builds location followed by the index digits, then the optional "(price)" and rank
        /// parts. For example, location "A1", index 42 and price 9.99 give "A142(9.99)".
        /// price.ToString uses the current culture, so the separator may be a comma. Truncation to
        /// MAX_LENGTH removes the price and rank parts before the index.
        /// </summary>
        public static string Generate_Incrementing_SKU(string location, long index, bool include_price_flag, bool include_rank_flag, decimal price, long rank)
        {
            string converted_rank = melnenix.convert_rank(rank);
            string unique_sku = location + index.ToString(); ;
            if (include_price_flag)
            {
                unique_sku = unique_sku + "(" + price.ToString() + ")";
            }
            if (include_rank_flag)
            {
                unique_sku = unique_sku + converted_rank;
            }
            if (unique_sku.Length > (int)sku_size.MAX_LENGTH)
            {
                unique_sku = unique_sku.Substring(0, (int)sku_size.MAX_LENGTH);
            }
            return unique_sku;
        }

      /// <summary>
      /// The same key is sent as the dev-t header on uploads and as AWSAccessKeyId in every lookup
      /// URL that find_record builds.
      /// </summary>
      public static string dev_t = "YOUR_AWS_ACCESS_KEY_ID";
      /// <summary>
      /// Held for the whole of each Get_Network_Item request, so the one-second spacing holds
      /// across threads.
      /// </summary>
      public static object lock_obj = new object();
      /// <summary>
      /// Set when the type is initialised, so a request made within a second of the class's first
      /// use waits out the rest of that second. Only successful requests update it.
      /// </summary>
      private static DateTime last_request_time = DateTime.Now;

    /// <summary>
    /// Posts file_data to the upload path chosen by upload_type and returns the response body. If
    /// anything throws, it returns the exception's message instead, so callers get a string in both
    /// cases and cannot tell them apart by type. The credentials go out twice: once in a Basic
    /// Authorization header and once as the Username and Password headers.
    /// </summary>
    public  static   string Manage_Inventory(string file_data,string upload_type,string email,string password)
      
      {
            string result = null;
            string  any_data = "";
            HttpWebResponse response = null;
            HttpWebRequest request = null;
            StreamReader reader =null;
            Stream receiveStream = null;

            try
            {

            

                Uri url;          

                string UploadDestination = "secure.amazon.com";
                string UploadLocation=null;

                // An upload_type that matches none of the cases leaves UploadLocation null, and
                // string concatenation treats null as empty, so the post goes to the bare server
                // setting.
                switch (upload_type)
                {
                    case "AddModifyDelete":
                        UploadLocation = "/exec/panama/seller-admin/catalog-upload/add-modify-delete";
                        break;
                    case "PurgeAndReplace":
                        UploadLocation = "/exec/panama/seller-admin/catalog-upload/purge-replace";
                        break;
                    case "ModifyDelete":
                        UploadLocation = "/exec/panama/seller-admin/catalog-upload/modify-only";
                        break;                    
                
                   
                
                }

                url = new Uri(global::landatia.Properties.Settings.Default.amazon_seller_upload_server + UploadLocation);
                request = (HttpWebRequest)WebRequest.Create(url);
                request.AllowAutoRedirect = true;
                request.ContentType = "text/xml";
                request.Method = "POST";
                request.KeepAlive = true;
                request.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1;NET CLR 1.0.3705)";
                string combined = email + ":" + password;
                byte[] ba = Encoding.UTF8.GetBytes(combined);
                request.Headers.Add("Authorization", "Basic " + Convert.ToBase64String(ba, 0, ba.Length));

                request.Headers.Add("uplFile1", "test.txt");
                request.Headers.Add("dev-t", dev_t);
                request.Headers.Add("UploadFor", "Marketplace");
                request.Headers.Add("FileFormat", "TabDelimited");
                request.Headers.Add("Username", email);
                request.Headers.Add("Password", password);
                request.Headers.Add("Cookie", "YOUR_SESSION_COOKIE");

              

                // The body uses the system default encoding, not UTF-8 as the credentials do, so
                // characters outside that code page do not arrive unchanged.
                byte[] bytedata = Encoding.Default.GetBytes(file_data);
                request.AllowWriteStreamBuffering = true;
                // The request stream must be written and closed before GetResponse sends the
                // request.
                Stream newStream = request.GetRequestStream();  
                newStream.Write(bytedata, 0, bytedata.Length);
                newStream.Close();
                // HttpWebRequest throws WebException for error status codes, so an error status
                // returns the exception message through the catch block rather than the server's
                // body.
                response = (HttpWebResponse)request.GetResponse();
                Uri resp = response.ResponseUri;
                 receiveStream = response.GetResponseStream();

                if (receiveStream != null)
                {
                    reader = new StreamReader(receiveStream);
                    any_data = reader.ReadToEnd();
                    reader.Close();
                    reader = null;
                    result = any_data;
                }
            }
            catch(Exception any_error)
            {
                result = any_error.Message;
            }
            finally
            {
                if (response != null)
                {
                    response.Close();
                    response = null;
                }
                request = null;
                // The reader is nulled after a successful read, so this closes it only when
                // reading threw partway through.
                if (reader != null)
                {
                    reader.Close();
                }
                if (receiveStream != null)
                {
                    receiveStream.Close();
                }
            }

            return result;
        }


        /// <summary>
        /// Performs a GET and returns the body as a string, or null on any failure, including a
        /// malformed URL. Requests are serialised under lock_obj and start at least one second
        /// after the last successful request finished. For example, a call made 0.3 s after that
        /// point sleeps 0.7 s first. The wait cursor is set on the calling thread and restored on
        /// both the success and the failure path.
        /// </summary>
        public static string Get_Network_Item(string url)
        {
            string response_string = "";
            Uri uri = null;
            WebRequest request = null;
            WebResponse response = null;

            try
            {
                lock (lock_obj)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    TimeSpan ts = DateTime.Now.Subtract(last_request_time);
                    // After a failed request last_request_time is not updated, so the gap is
                    // measured from the last success.
                    if (ts.TotalMilliseconds < 1000.0)
                        System.Threading.Thread.Sleep((int) (1000.0 - ts.TotalMilliseconds));

                    uri = new Uri(url);

                    request = WebRequest.Create(uri);
                    // Bounds the wait for the response at 10 seconds. A timeout throws and returns
                    // null through the catch block.
                    request.Timeout = 10000;

                    // perform the request
                    response = request.GetResponse();

                    // extract the response
                    Stream stream = response.GetResponseStream();
                    using (StreamReader sr = new StreamReader(stream))
                    {
                        response_string = sr.ReadToEnd();
                    }

                    last_request_time = DateTime.Now;
                    Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception e)
            {
                Cursor.Current = Cursors.Default;            
                // Aborting cancels a request that is still pending. The null return is what
                // find_record's retry loops test for.
                if (request != null) request.Abort();
                response_string = null;
            }
            finally
            {
                if (response != null)
                    response.Close();
            }

            return response_string;
        }



        /// <summary>
        /// Looks up one barcode and fills the out parameters. It returns true only when a title tag
        /// was found, even if every other field is missing. Each field starts at its default:
        /// CONDITION_NOT_IN_DATABASE for prices, 0x3FFF for rank and offer count, and empty
        /// strings. A field keeps its default when its tag is absent or its text is not a plain
        /// integer. Each request can take up to five tries, each paced by Get_Network_Item.
        /// </summary>
        public static bool find_record(ulong code, out long long_new_price, out long long_lowest_price, out long long_lowest_price2, out long long_lowest_price3, out long long_lowest_price4, out long long_lowest_price5, out long long_sales_rank, out long long_total_offers, out string scatalog, out string stitle)
        {
            bool result = false;            
            Match match = null;

            long_new_price = melnenix.CONDITION_NOT_IN_DATABASE;
            long_lowest_price = melnenix.CONDITION_NOT_IN_DATABASE;
            long_lowest_price2 = melnenix.CONDITION_NOT_IN_DATABASE;
            long_lowest_price3 = melnenix.CONDITION_NOT_IN_DATABASE;
            long_lowest_price4 = melnenix.CONDITION_NOT_IN_DATABASE;
            long_lowest_price5 = melnenix.CONDITION_NOT_IN_DATABASE;
            long_sales_rank = 0x3FFF;            
            long_total_offers = 0x3FFF;

            scatalog = "";
            stitle = "";

            string response_xml = "";
            string send_url = "";
            // Callers pass 12-digit UPCs and 13-digit codes. Leading zeros are lost in the ulong,
            // so a shorter code is a UPC that started with zeros; it gets its 12 digits back
            // before the length is matched.
            string code_string = code.ToString();
            if (code_string.Length < 12)
            {
                code_string = code_string.PadLeft(12, '0');
            }

            try
            {
                // There are four cases. A 13-digit code containing 978 or 979 anywhere is
                // converted to an ISBN and looked up as one. A 10-digit code is looked up as an
                // ISBN directly. A 12-digit code takes two requests: a keyword search for an ASIN,
                // then an ASIN lookup. Any other 13-digit code, or a code longer than 13 digits,
                // leaves send_url empty. In that case every fetch returns null, Regex.Match throws
                // on null, and the outer catch returns false.
                switch (code_string.Length)
                {
                    case 13:
                        if (code_string.IndexOf("978") != -1 || code_string.IndexOf("979") != -1)
                        {
                            code_string = Barcode_Works.Decode_EAN13_To_ISBN(code_string);
                            
                            send_url = "http://xml-" + Program.app_state.amazon_marketplace_name + ".amznxslt.com/onca/xml?Service=AWSECommerceService&AWSAccessKeyId=" + dev_t
                          + "&Operation=ItemLookup&IdType=ISBN&Condition=All&MerchantId=All&ResponseGroup=SalesRank,ItemAttributes,OfferSummary,OfferFull,Similarities" +
                          "&ItemId=" + code_string + "&SearchIndex=Books" +
                          "&Style=http://xslt.pricingstyles.example/pda.pricing.2.10.07.xsl";
                        }
                        break;
                    case 10:

                        send_url = "http://xml-" + Program.app_state.amazon_marketplace_name + ".amznxslt.com/onca/xml?Service=AWSECommerceService&AWSAccessKeyId=" + dev_t
                        + "&Operation=ItemLookup&IdType=ISBN&Condition=All&MerchantId=All&ResponseGroup=SalesRank,ItemAttributes,OfferSummary,OfferFull,Similarities" +
                        "&ItemId=" + code_string + "&SearchIndex=Books" +
                        "&Style=http://xslt.pricingstyles.example/pda.pricing.2.10.07.xsl";

                        break;
                    case 12: //UPCA

                        send_url = "http://xml-" + Program.app_state.amazon_marketplace_name + ".amznxslt.com/onca/xml?Service=AWSECommerceService&AWSAccessKeyId=" + dev_t
                        + "&Operation=ItemSearch&Condition=All&SearchIndex=Blended" +
                        "&ResponseGroup=SalesRank,ItemAttributes,OfferSummary,OfferFull,Similarities" +
                        "&Keywords=" + code_string +
                        "&Style=http://xslt.pricingstyles.example/asin.2.10.07.xsl";

                        string asin = "";

                        try
                        {
                            // If all five tries return null, Regex.Match throws on the null input
                            // and this inner catch returns false before the second request.
                            for (int l = 0; l < 5; l++)
                            {
                                response_xml = Get_Network_Item(send_url);
                                if (response_xml != null)
                                    break;
                            }
                            // The first <a> tag in the search result is taken as the ASIN and
                            // upper-cased. If there is none, asin stays empty and the lookup is
                            // sent with an empty ItemId.
                            match = Regex.Match(response_xml, @"<a>(?<asin>.*?)</a>");
                            if (match.Success)
                            {
                                try
                                {
                                    asin = match.Groups["asin"].Value.ToUpper();
                                }

                                catch
                                {
                                }

                            }
                        }
                        catch
                        {
                            return false;
                        }


                        send_url = "http://xml-" + Program.app_state.amazon_marketplace_name + ".amznxslt.com/onca/xml?Service=AWSECommerceService&AWSAccessKeyId=" + dev_t
                        + "&Operation=ItemLookup&IdType=ASIN&Condition=All&MerchantId=All&ResponseGroup=SalesRank,ItemAttributes,OfferSummary,OfferFull,Similarities" +
                        "&ItemId=" + asin +
                        "&Style=http://xslt.pricingstyles.example/pda.pricing.2.10.07.xsl";

                        break;
                }

                // For 12-digit codes this is the second network round trip, the ASIN lookup.
                for (int l = 0; l < 5; l++)
                {
                    response_xml = Get_Network_Item(send_url);
                    if (response_xml != null)
                        break;
                }


                match = Regex.Match(response_xml, @"<s>(?<sales_rank>.*?)</s>");
                if (match.Success)
                {
                    try
                    {
                        // Integer division keeps thousands only, so a rank of 123456 is stored as
                        // 123. Text with separators, or text beyond Int32 range, fails to convert
                        // and keeps 0x3FFF.
                        long_sales_rank = (Convert.ToInt32(match.Groups["sales_rank"].Value) / 1000);

                    }

                    catch
                    {
                    }

                }

                match = Regex.Match(response_xml, @"<t>(?<title>.*?)</t>");
                if (match.Success)
                {
                    try
                    {
                        stitle = match.Groups["title"].Value.ToUpper();

                    }

                    catch
                    {
                    }

                    // Only the title sets success. A page with no <t> tag returns false, but any
                    // fields already parsed before this point still hold their values.
                    result = true;
                }


                match = Regex.Match(response_xml, @"<p>(?<product_catalog>.*?)</p>");
                if (match.Success)
                {
                    try
                    {
                        scatalog = match.Groups["product_catalog"].Value;

                    }

                    catch
                    {
                    }
                }

               


                match = Regex.Match(response_xml, @"<n>(?<new_price>.*?)</n>");
                if (match.Success)
                {
                    try
                    {
                        long_new_price = Convert.ToInt32(match.Groups["new_price"].Value);
                    }

                    catch
                    {
                    }

                }


                match = Regex.Match(response_xml, @"<o>(?<total_offers>.*?)</o>");
                if (match.Success)
                {
                    try
                    {
                        long_total_offers = Convert.ToInt32(match.Groups["total_offers"].Value);

                    }

                    catch
                    {
                    }

                }

                // Collects at most five <a> amounts in document order. Text that fails to convert
                // is skipped without using a slot, and -1 marks an empty slot, so a parsed value
                // of -1 counts as absent. For example, <a>1999</a><a>x</a><a>2500</a> gives slot 0
                // = 1999 and slot 1 = 2500, so the first two lowest prices are set and the other
                // three keep their default. Only the first five of the ten slots are read.
                long offer = 0;
                long[] offer_array = new long[10];
                for (int i = 0; i < offer_array.Length; i++) offer_array[i] = -1;

                foreach (Match temp_match in Regex.Matches(response_xml, @"<a>(?<offer_amount>.*?)</a>"))
                {
                    try
                    {
                        offer_array[offer] = Convert.ToInt32(temp_match.Groups["offer_amount"].Value);
                        offer++;
                    }
                    catch
                    {
                    }

                    if (offer > 4) break;
                }

                if (offer_array[0] != -1)
                {
                    long_lowest_price = offer_array[0];
                }

                if (offer_array[1] != -1)
                {
                    long_lowest_price2 = offer_array[1];
                }

                if (offer_array[2] != -1)
                {
                    long_lowest_price3 = offer_array[2];
                }

                if (offer_array[3] != -1)
                {
                    long_lowest_price4 = offer_array[3];
                }

                if (offer_array[4] != -1)
                {
                    long_lowest_price5 = offer_array[4];
                }
            }

            catch (Exception any_error)
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Returns null for any marketplace other than the six codes listed, compared
        /// case-insensitively, and returns a StringBuilder otherwise. The listing list is read but
        /// not changed.
        /// </summary>
        public static StringBuilder Generate_Inventory_File(string market_place, listing_list_class list)
        {
            StringBuilder result = null;
           

            switch (market_place.ToUpper())
            {
                case "US":
                case "CA":
                case "UK":
                case "DE":
                case "FR":
                case "JP":
                    // Tab-delimited inventory file: a header line, then one line per listing still
                    // in the ADDED state. Prices are written with a '.' whatever the device culture.
                    result = new StringBuilder();
                    result.Append("sku\tproduct-id\tproduct-id-type\tprice\tquantity\titem-condition\titem-note\tadd-delete\twill-ship-internationally\texpedited-shipping\titem-name\tcategory\tsales-rank\tno-image\tfulfilled\tpre-order\tdrop-shipped\r\n");
                    foreach (listing l in list)
                    {
                        if (l.state != selling_item_state.ADDED)
                            continue;

                        // product-id-type: 1 ASIN, 2 ISBN, 3 UPC, 4 EAN.
                        string product_id_type = "1";
                        // 12 characters gives 3, and 13 characters gives 2 with a 978 or 979
                        // prefix, otherwise 4. Ten characters with a leading digit gives 2.
                        // Anything else, such as a ten-character code starting with a letter,
                        // keeps 1.
                        if (l.code.Length == 12)
                            product_id_type = "3";
                        else if (l.code.Length == 13)
                            product_id_type = (l.code.StartsWith("978") || l.code.StartsWith("979")) ? "2" : "4";
                        else if (l.code.Length == 10 && char.IsDigit(l.code[0]))
                            product_id_type = "2";

                        // Field values are written as they are, so a tab or line break inside sku,
                        // note, title or category shifts the columns of that row. add-delete is
                        // always "a". The expedited-shipping column comes from the app-wide
                        // template_priority_flag, not from the listing.
                        result.Append(l.sku + "\t" + l.code + "\t" + product_id_type + "\t"
                            + l.price.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + "\t"
                            + l.quantity.ToString() + "\t" + l.condition_id + "\t"
                            + l.note + "\t" + "a" + "\t"
                            + (l.us_international ? "y" : "n") + "\t"
                            + (Program.app_state.template_priority_flag ? "y" : "n") + "\t"
                            + l.title + "\t" + l.category + "\t" + l.rank.ToString() + "\t"
                            + (l.no_image ? "y" : "n") + "\t" + (l.fulfilled ? "y" : "n") + "\t"
                            + (l.preorder ? "y" : "n") + "\t" + (l.drop_shipped ? "y" : "n") + "\r\n");
                    }
                    break;

                default:
                    break;

            }
            return result;
        }



    }
}
