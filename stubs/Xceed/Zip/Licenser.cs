// Stand-in for the Xceed licence key holder (Xceed Zip/Compression for .NET CF); defined once, in Xceed.Zip, which every file using it imports.
namespace Xceed.Zip
{
    public static class Licenser
    {
        private static string license_key;

        /// <summary>
        /// The key is only stored: nothing here is licensed.
        /// </summary>
        public static string LicenseKey
        {
            get
            {
                return license_key;
            }
            set
            {
                license_key = value;
            }
        }
    }
}
