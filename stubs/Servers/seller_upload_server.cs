// Stand-in for Amazon's seller upload (https://secure.amazon.com/exec/panama/seller-admin/catalog-upload/<type>): counts the records of the uploaded tab-delimited file and answers with a processing report.
using System;
using System.Text;

namespace stub_servers
{
    public static class seller_upload_server
    {
        /// <summary>
        /// Records are the non-empty lines of the file; a first line starting with "sku" is the column header and not counted.
        /// </summary>
        public static http_response Handle(http_request request)
        {
            string upload_type = request.path.Substring(request.path.LastIndexOf('/') + 1);
            string[] lines = Encoding.Default.GetString(request.body).Replace("\r\n", "\n").Split('\n');
            int record_count = 0;
            for (int i = 0; i < lines.Length; i++)
            {
                if (lines[i].Trim().Length == 0 || (i == 0 && lines[i].StartsWith("sku", StringComparison.OrdinalIgnoreCase)))
                {
                    continue;
                }
                record_count++;
            }
            Console.WriteLine("seller upload: " + upload_type + ", " + record_count + " records");
            Console.Out.Flush();
            string report = "Upload type: " + upload_type + "\n"
                + "Feed Processing Summary:\n"
                + "\tNumber of records processed\t\t" + record_count + "\n"
                + "\tNumber of records successful\t\t" + record_count + "\n";
            return new http_response(200, "text/plain", report);
        }
    }
}
