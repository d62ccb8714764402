// Stand-in for the bridge3 account server (SOAP 1.1 document/literal, https://bridge3.belrifen.com/Main.asmx): answers, gives the date, logs reports, always refuses sign-in, registration and keys.
using System;
using System.Globalization;
using System.Security;
using System.Text;
using System.Xml;

namespace stub_servers
{
    public static class bridge3_server
    {
        private const string service_namespace = "https://bridge3.belrifen.com/";

        public static http_response Handle(http_request request)
        {
            XmlElement call = null;
            try
            {
                XmlDocument document = new XmlDocument();
                document.LoadXml(Encoding.UTF8.GetString(request.body));
                XmlNodeList bodies = document.GetElementsByTagName("Body", "http://schemas.xmlsoap.org/soap/envelope/");
                if (bodies.Count > 0)
                {
                    foreach (XmlNode node in bodies[0].ChildNodes)
                    {
                        if (node is XmlElement)
                        {
                            call = (XmlElement)node;
                            break;
                        }
                    }
                }
            }
            catch (XmlException)
            {
            }
            if (call == null)
            {
                Console.WriteLine("bridge3: request without a SOAP body");
                Console.Out.Flush();
                return Fault("soap:Client", "The request is not a SOAP message.");
            }
            string operation = call.LocalName;
            Console.WriteLine("bridge3: " + operation);
            Console.Out.Flush();

            switch (operation)
            {
                case "Is_Server_Running":
                    return Result(operation, "true");
                case "Get_Server_Date_Stamp":
                    return Result(operation, DateTime.Now.ToString("d", CultureInfo.InvariantCulture));
                case "Write_Down_Client_Device_Action_History":
                case "Update_Client_DB_Generation_Status":
                    // Reports are accepted and written to the output.
                    foreach (XmlNode argument in call.ChildNodes)
                    {
                        Console.WriteLine("  " + argument.LocalName + ": " + argument.InnerText);
                    }
                    Console.Out.Flush();
                    return Result(operation, null);
                case "Authenticate_Client":
                    // No valid session is ever given.
                    return Result(operation, "");
                case "Is_Session_Hash_Valid":
                case "Is_User_Account_Active":
                    return Result(operation, "false");
                case "Register_Device2":
                case "Get_Security_Key2":
                    // No key: the Result element is left out, so the client reads null.
                    return Result(operation, null);
                default:
                    return Fault("soap:Server", "Operation " + operation + " is not available.");
            }
        }

        /// <summary>
        /// The wrapped response of an operation; with a null result the response carries no Result element.
        /// </summary>
        private static http_response Result(string operation, string result)
        {
            string result_element = result == null ? "" : "<" + operation + "Result>" + SecurityElement.Escape(result) + "</" + operation + "Result>";
            return new http_response(200, "text/xml; charset=utf-8", Envelope(
                "<" + operation + "Response xmlns=\"" + service_namespace + "\">" + result_element + "</" + operation + "Response>"));
        }

        private static http_response Fault(string code, string message)
        {
            return new http_response(500, "text/xml; charset=utf-8", Envelope(
                "<soap:Fault><faultcode>" + code + "</faultcode><faultstring>" + SecurityElement.Escape(message) + "</faultstring><detail /></soap:Fault>"));
        }

        private static string Envelope(string body_content)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>"
                + "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">"
                + "<soap:Body>" + body_content + "</soap:Body></soap:Envelope>";
        }
    }
}
