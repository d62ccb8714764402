using System;

namespace mivatia.helpers
{
    /// <summary>
    /// Tests on an AWS response page that mean the call should be made again.
    /// </summary>
    public class aws_helper_class
    {
        public static bool is_call_expired ( ref string page )
        {
            return page.IndexOf ( "RequestExpired" ) != -1;
        }

        /// <summary>
        /// The XSLT was not applied: the page is AWS's own XML response.
        /// </summary>
        public static bool is_raw_data_being_returned ( ref string page )
        {
            return page.IndexOf ( "<ItemLookupResponse" ) != -1 || page.IndexOf ( "<ItemSearchResponse" ) != -1;
        }

        public static bool is_throttling_message_detected ( ref string page )
        {
            return page.IndexOf ( "RequestThrottled" ) != -1;
        }

        public static bool is_amazon_having_internal_errors ( ref string page )
        {
            return page.IndexOf ( "InternalError" ) != -1;
        }
    }
}
