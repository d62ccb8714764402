using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.Collections;
using System.Net.NetworkInformation;

namespace mivatia
{
    public class signing_request_helper
    {
        private const string REQUEST_URI = "/onca/xml";
        private const string REQUEST_METHOD = "GET";

        private string akid;
        private Byte[] secret;

        private mysha256 signer;

        public signing_request_helper(string awsAccessKeyId, string awsSecretKey)
        {
            this.secret = Encoding.UTF8.GetBytes(awsSecretKey);
            this.akid = awsAccessKeyId;
            signer = new mysha256(secret);
        }

        /**
         * Sign the given request using Amazon's signing protocol.  See
         * http://docs.amazonwebservices.com/AWSEcommerceService/latest/DG/index.html?using-query-api.html
         * for more information about the request signing protocol.
         *
         * The returned URL should be used immediately, as the timestamp
         * will change eventually.
         *
         * @param request is a Dictionary containing all the request
         * parameters.
         * 
         * @return the signed URL
         */
        public String Sign(IDictionary<String, String> request, String endPoint)
        {
            request["AWSAccessKeyId"] = akid;
            request["Timestamp"] = this.GetTimestamp();

            SortedList sortedMap = new SortedList(StringComparer.Ordinal);
            foreach (KeyValuePair<String, String> pair in request)
            {
                sortedMap.Add(pair.Key, pair.Value);
            }

            // get the canonical form of the query string
            String canonicalQS =
                this.ConstructCanonicalQueryString(sortedMap);

            // construct the string to sign
            StringBuilder builder = new StringBuilder();
            builder.Append(REQUEST_METHOD)
                .Append("\n")
                .Append(endPoint)
                .Append("\n")
                .Append(REQUEST_URI)
                .Append("\n")
                .Append(canonicalQS);
            String stringToSign = builder.ToString();
            byte[] stringToSignBytes = Encoding.UTF8.GetBytes(stringToSign);

            // compute the hash
            byte[] b = signer.compute_hash(stringToSignBytes);
            
            String signature = Convert.ToBase64String(b);

            // construct the URL
            StringBuilder urlBuilder = new StringBuilder();
            urlBuilder.Append("http://")
                .Append(endPoint)
                .Append(REQUEST_URI)
                .Append("?")
                .Append(canonicalQS)
                .Append("&Signature=")
                .Append(PercentEncodeRfc3986(signature));
            return urlBuilder.ToString();
        }

        /**
     * Sign the given request using Amazon's signing protocol.
     *
     * The returned URL should be used immediately, as the timestamp
     * will change eventually.
     * 
     * @param queryString is a query string containg all the
     * request parameters
     * 
     * @return the signed URL
     */
        public String Sign(String queryString, String endPoint)
        {
            IDictionary<String, String> request = this.CreateDictionary(queryString);
            return this.Sign(request, endPoint);
        }

        private String GetTimestamp()
        {
            DateTime currentTime = DateTime.UtcNow;
            String timestamp = currentTime.ToString("yyyy-MM-ddTHH:mm:ssZ", System.Globalization.CultureInfo.InvariantCulture);
            return timestamp;
        }

        private String PercentEncodeRfc3986(String str)
        {
            str = Uri.EscapeDataString(str);
            str = str.Replace("'", "%27")
                .Replace("(", "%28")
                .Replace(")", "%29")
                .Replace("*", "%2A")
                .Replace("!", "%21")
                .Replace("%7e", "~");

            // Amazon requires that "%"-encoded values are in uppercase
            StringBuilder builder = new StringBuilder(str);
            for (int i = 0; i < builder.Length; i++)
            {
                if (builder[i] == '%')
                {
                    if (Char.IsDigit(builder[i + 1]) && Char.IsLetter(builder[i + 2]))
                    {
                        builder[i + 2] = Char.ToUpper(builder[i + 2]);
                    }
                }
            }

            return builder.ToString();
        }

        /** Convert a query string to a dictionary object. */
        private IDictionary<String, String> CreateDictionary(String queryString)
        {
            Dictionary<String, String> map = new Dictionary<String, String>();
            String[] parts = queryString.Split('&');
            for (int i = 0; i < parts.Length; i++)
            {
                if (parts[i].Length < 1)
                {
                    continue;
                }
                String[] pair = parts[i].Split('=');
                int size = pair.Length > 1 ? 2 : 1;
                for (int j = 0; j < size; j++)
                {
                    pair[j] = Uri.UnescapeDataString(pair[j]);
                }
                switch (size)
                {
                    case 1:
                        if (parts[i].Length >= 1)
                        {
                            if (parts[i].ToCharArray()[0] == '=')
                            {
                                map[""] = pair[0];
                            }
                            else
                            {
                                map[pair[0]] = "";
                            }
                        }
                        break;
                    case 2:
                        if ((!String.IsNullOrEmpty(pair[0])))
                        {
                            map[pair[0]] = pair[1];
                        }
                        break;
                }
            }
            return map;
        }

        /**
 * Consistently encode a set of parameters according to the RFC.
 * 
 * @param sortedParamMap contains all the query params sorted by key value
 */
        private String ConstructCanonicalQueryString(SortedList sortedParamMap)
        {
            StringBuilder builder = new StringBuilder();

            if (sortedParamMap.Count == 0)
            {
                builder.Append("");
                return builder.ToString();
            }

            foreach (DictionaryEntry kvpair in sortedParamMap)
            {
                builder.Append(PercentEncodeRfc3986((String)kvpair.Key));
                builder.Append("=");
                builder.Append(PercentEncodeRfc3986((String)kvpair.Value));
                builder.Append("&");
            }
            String canonicalQS = builder.ToString();
            canonicalQS = canonicalQS.Substring(0, canonicalQS.Length - 1);

            return canonicalQS;
        }
    }

    /**
 * Comparator that's used to check alphabetical order.
 */
    class ParamComparer : IComparer<String>
    {

        public int Compare(String p1, String p2)
        {
            return String.CompareOrdinal(p1, p2);
        }
    }

}
