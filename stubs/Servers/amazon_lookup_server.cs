// Stand-in for Amazon's product lookup (http://xml-<market>.amznxslt.com/onca/xml, ItemLookup/ItemSearch through the pricing stylesheets): answers from amazon_items.txt in the stylesheet-reduced shapes of the program and of mivatia's live search.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security;
using System.Text;

namespace stub_servers
{
    public static class amazon_lookup_server
    {
        private class item
        {
            public string asin;
            public string isbn;
            public string upc;
            public string title;
            public string sales_rank;
            public string product_group;
            public string new_price;
            public string total_offers;
            public string[] offer_prices;
        }

        private static readonly List<item> items = new List<item>();

        public static int item_count
        {
            get
            {
                return items.Count;
            }
        }

        /// <summary>
        /// Reads the tab-delimited item file; lines starting with # are comments.
        /// </summary>
        public static void Load_Items(string path)
        {
            foreach (string line in File.ReadAllLines(path))
            {
                if (line.Trim().Length == 0 || line.StartsWith("#"))
                {
                    continue;
                }
                string[] fields = line.Split('\t');
                item new_item = new item();
                new_item.asin = fields[0].Trim();
                new_item.isbn = fields[1].Trim();
                new_item.upc = fields[2].Trim();
                new_item.title = fields[3].Trim();
                new_item.sales_rank = fields[4].Trim();
                new_item.product_group = fields[5].Trim();
                new_item.new_price = fields[6].Trim();
                new_item.total_offers = fields[7].Trim();
                new_item.offer_prices = fields.Length > 8 ? fields[8].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries) : new string[0];
                items.Add(new_item);
            }
        }

        /// <summary>
        /// ItemSearch by UPC keyword answers the ASIN in &lt;a&gt; (asin stylesheet); ItemLookup by ISBN or ASIN answers
        /// &lt;t&gt; title, &lt;s&gt; rank, &lt;p&gt; product group, &lt;n&gt; new price, &lt;o&gt; offers and one &lt;a&gt; per offer price.
        /// An unknown code answers with no item.
        /// </summary>
        public static http_response Handle(http_request request)
        {
            string operation = request.Get_Query_Value("Operation");
            if (request.Get_Query_Value("ItemLookup.Shared.IdType") != "" || request.Get_Query_Value("ItemSearch.1.Title") != "")
            {
                return Handle_Batch(request, operation);
            }
            string id_type = operation == "ItemSearch" ? "UPC" : request.Get_Query_Value("IdType");
            string code = operation == "ItemSearch" ? request.Get_Query_Value("Keywords") : request.Get_Query_Value("ItemId");
            List<item> matches = Find(request, operation, id_type, code);
            item found = matches.Count == 0 ? null : matches[0];

            StringBuilder reply = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?><r>");
            if (found != null && operation == "ItemSearch")
            {
                reply.Append("<i><a>" + found.asin + "</a></i>");
            }
            else if (found != null)
            {
                reply.Append("<i><t>" + SecurityElement.Escape(found.title) + "</t><s>" + found.sales_rank + "</s><p>" + SecurityElement.Escape(found.product_group) + "</p>");
                reply.Append("<n>" + found.new_price + "</n><o>" + found.total_offers + "</o>");
                foreach (string price in found.offer_prices)
                {
                    reply.Append("<a>" + price.Trim() + "</a>");
                }
                reply.Append("</i>");
            }
            reply.Append("</r>");
            return new http_response(200, "text/xml; charset=utf-8", reply.ToString());
        }

        /// <summary>
        /// The items that code names as id_type: UPC, ISBN, EAN (an ISBN's 978 code), ASIN, or Title (a piece of the title).
        /// The call is logged.
        /// </summary>
        private static List<item> Find(http_request request, string operation, string id_type, string code)
        {
            List<item> found = items.FindAll(candidate => (id_type == "Title" && candidate.title.IndexOf(code, StringComparison.OrdinalIgnoreCase) != -1)
                || (id_type == "UPC" && candidate.upc == code)
                || (id_type == "ISBN" && string.Equals(candidate.isbn, code, StringComparison.OrdinalIgnoreCase))
                || (id_type == "EAN" && candidate.isbn.Length == 10 && code.Length == 13 && code.StartsWith("978" + candidate.isbn.Substring(0, 9)))
                || (id_type == "ASIN" && string.Equals(candidate.asin, code, StringComparison.OrdinalIgnoreCase)));
            Console.WriteLine("amazon lookup: " + request.host + " " + operation + " " + id_type + " " + code + " -> " + (found.Count == 0 ? "no item" : string.Join(",", found.ConvertAll(f => f.asin))));
            Console.Out.Flush();
            return found;
        }

        /// <summary>
        /// mivatia's signed batch calls: ItemLookup by UPC, EAN (an ISBN's 978 code) or ASIN (ItemLookup.Shared.IdType/ItemId),
        /// ItemSearch by a piece of the title (ItemSearch.1.Title, also sent as ItemSearch.2.Keywords). Answered in the token shape of
        /// its live-search stylesheets: one I{...}I per request and item with a{asin} G{group} t{title} r{rank} i{isbn} u{upc}, the
        /// condition counts N/U/C/R, O{offers in the block} and each offer o{p{price}c{condition}}o; the first request (all
        /// conditions) lists the offer prices as used (UG) and the new price, the second (new only) the new price. An unknown
        /// code answers e{...}e and no item.
        /// </summary>
        private static http_response Handle_Batch(http_request request, string operation)
        {
            string id_type = operation == "ItemSearch" ? "Title" : request.Get_Query_Value("ItemLookup.Shared.IdType");
            string code = operation == "ItemSearch" ? request.Get_Query_Value("ItemSearch.1.Title") : request.Get_Query_Value("ItemLookup.Shared.ItemId");
            List<item> found = Find(request, operation, id_type, code);

            StringBuilder reply = new StringBuilder(found.Count == 0 ? "e{AWS.ECommerceService.NoExactMatches}e" : "");
            for (int request_number = 1; request_number <= 2; request_number++)
            {
                foreach (item f in found)
                {
                    int new_count = f.new_price.Length > 0 ? 1 : 0;
                    int used_count = Math.Max(0, int.Parse(f.total_offers) - new_count);
                    string[] used_prices = request_number == 1 ? f.offer_prices : new string[0];
                    reply.Append("I{a{" + f.asin + "}G{" + f.product_group + "}t{" + f.title + "}r{" + f.sales_rank + "}i{" + f.isbn + "}u{" + f.upc + "}");
                    reply.Append("N{" + new_count + "}U{" + used_count + "}C{0}R{0}O{" + (used_prices.Length + new_count) + "}");
                    foreach (string price in used_prices)
                    {
                        reply.Append("o{p{" + price.Trim() + "}c{UG}}o");
                    }
                    if (new_count == 1)
                    {
                        reply.Append("o{p{" + f.new_price + "}c{N}}o");
                    }
                    reply.Append("}I");
                }
            }
            return new http_response(200, "text/plain; charset=utf-8", reply.ToString());
        }
    }
}
