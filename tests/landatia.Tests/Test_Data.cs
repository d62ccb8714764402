using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

namespace landatia.Tests
{
    /// <summary>
    /// Tests that use Program.app_state or Program.main_form_ptr run one after another in this collection.
    /// </summary>
    [CollectionDefinition("Program state")]
    public class Program_State_Collection
    {
    }

    /// <summary>
    /// What a test needs of a registered device and of its price data.
    /// </summary>
    public static class Test_Data
    {
        static int stand_in_port;

        public static int Free_Port()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>
        /// The port of the stand-in servers (stubs/Servers), started on the first call of the test
        /// run and waited for until they accept a connection.
        /// </summary>
        public static int Stand_In_Port()
        {
            lock (typeof(Test_Data))
            {
                if (stand_in_port == 0)
                {
                    int port = Free_Port();
                    new Thread(() => stub_servers.stub_servers.Main(new[] { port.ToString() })) { IsBackground = true }.Start();
                    for (int i = 0; i < 50 && stand_in_port == 0; i++)
                        try { new TcpClient("127.0.0.1", port).Close(); stand_in_port = port; }
                        catch (SocketException) { Thread.Sleep(100); }
                }
                return stand_in_port;
            }
        }

        /// <summary>
        /// Sets one of the program's server addresses (landatia.Properties.Settings).
        /// </summary>
        public static void Set_Server(string setting, string url)
        {
            Type settings = typeof(Program).Assembly.GetType("landatia.Properties.Settings");
            ((System.Configuration.ApplicationSettingsBase)settings.GetProperty("Default").GetValue(null))[setting] = url;
        }

        /// <summary>
        /// Points the account server and the seller upload at the stand-ins, so no test reaches
        /// another host.
        /// </summary>
        public static void Use_Stand_In_Servers()
        {
            Set_Server("landatia_com_belrifen_bridge3_bridge3", "http://127.0.0.1:" + Stand_In_Port() + "/Main.asmx");
            Set_Server("amazon_seller_upload_server", "http://127.0.0.1:" + Stand_In_Port());
        }

        /// <summary>
        /// A new state with what a registered device has, its databases in a new empty folder;
        /// the servers are the stand-ins.
        /// </summary>
        public static appstate Registered_State()
        {
            Use_Stand_In_Servers();
            appstate state = new appstate();
            state.registration_required_flag = false;
            state.device_id = nativeapi.GetDeviceID();
            state.encrypted_credentials = "test credentials";
            state.db_location = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(state.db_location);
            Program.app_state = state;
            return state;
        }

        /// <summary>
        /// One 78-byte pricing record (melnenix.find_record's layout): up to five offers as
        /// (price in cents, condition id), rank in thousands, total offers, new price, catalog id,
        /// weight, title, preorder quantity and preorder price/condition.
        /// </summary>
        public static byte[] Record(ulong code, int[][] offers, short rank, short total_offers, int new_price, int catalog_id, string title,
            short preorder_quantity = 0, int preorder = 16777215, int weight = 0)
        {
            MemoryStream m = new MemoryStream();
            BinaryWriter w = new BinaryWriter(m);
            w.Write(code);
            for (int i = 0; i < 5; i++)
                w.Write(i < offers.Length ? (offers[i][0] & 0xFFFFFF) | (offers[i][1] << 24) : 16777215);
            w.Write(rank);
            w.Write(total_offers);
            w.Write((new_price & 0xFFFFFF) | (catalog_id << 24));
            w.Write(weight);
            w.Write(Encoding.ASCII.GetBytes(title.ToUpper().PadRight(32).Substring(0, 32)));
            w.Write(preorder_quantity);
            w.Write(preorder);
            return m.ToArray();
        }

        /// <summary>
        /// Writes the four price files and the catalog file of the state's market into db_location:
        /// records sorted descending by code, index files sorted descending by title.
        /// </summary>
        public static void Write_Price_Files(appstate state, byte[][] upc_records, byte[][] ean_records)
        {
            Write_File(state.upc_pricing_path, state.upc_index_path, upc_records);
            Write_File(state.ean_pricing_path, state.ean_index_path, ean_records);
            File.WriteAllText(state.catalog_path, "1\tBook\n2\tMusic\n3\tVideo\n4\tDVD\n");
        }

        static void Write_File(string pricing_path, string index_path, byte[][] records)
        {
            File.WriteAllBytes(pricing_path, records.OrderByDescending(r => BitConverter.ToUInt64(r, 0)).SelectMany(r => r).ToArray());
            File.WriteAllBytes(index_path, records.OrderByDescending(r => Encoding.ASCII.GetString(r, 40, 32), StringComparer.Ordinal)
                .SelectMany(r => r.Take(8)).ToArray());
        }
    }
}
