/*
 * Maps a two-letter market code to a country flag PNG embedded in the running assembly and returns
 * it as a new Bitmap, or null when the code is not one of the six known markets.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Xml.Serialization;
using System.Web.Services;
using System.Reflection;

namespace landatia
{
    class Market_Works
    {
        static public System.Reflection.Assembly asm = System.Reflection.Assembly.GetExecutingAssembly();

        public static Image Get_Market_Flag_Image(string market_name)
        {
            Bitmap bitmap = null;

            string resource_name = "";
            // Upper-casing makes the match case-insensitive; a null market_name throws here.
            switch (market_name.ToUpper())
            {
                case "US": resource_name = ".Main_Art.Country.Flags.US.png"; break;
                case "UK": resource_name = ".Main_Art.Country.Flags.UK.png"; break;
                case "CA": resource_name = ".Main_Art.Country.Flags.CA.png"; break;
                case "FR": resource_name = ".Main_Art.Country.Flags.FR.png"; break;
                case "DE": resource_name = ".Main_Art.Country.Flags.DE.png"; break;
                case "JP": resource_name = ".Main_Art.Country.Flags.JP.png"; break;

                default:
                    return null;
            }

            // The resource name is the assembly's short name plus the suffix, for example
            // "landatia" and "us" give "landatia.Main_Art.Country.Flags.US.png"; each call creates
            // a new Bitmap.
            bitmap = new Bitmap(asm.GetManifestResourceStream(asm.GetName().Name + resource_name));
            return bitmap;

        }
    }
}
