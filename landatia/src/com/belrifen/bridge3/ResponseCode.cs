/*
 * Response outcome codes that XmlSerializer maps by member name within the bridge3 XML namespace.
 */
using System.Xml.Serialization;

namespace landatia.com.belrifen.bridge3
{
    [XmlType(Namespace = "https://bridge3.belrifen.com/")]
    public enum ResponseCode : int
    {
        Approved = 0,
        Declined = 1,
        Error = 2,
        Held = 3,
    }
}
