/*
 * Holds catalog data for one product and market, and converts it to and from a compact binary
 * record. The asin and market share one long, whose last decimal digit is the market. pack_data
 * writes that id, then the catalog byte, a flags byte, the optional list price and weight, and the
 * title. unpack_data reads in the same order. Equality compares market, asin, catalog, trimmed
 * title, list price and weight.
 */
using System;
using System.Text;
using System.IO;

namespace mivatia
{
	[Serializable]
	public class static_data
	{
		public market_class.market_enum market_id;
		public string asin;
		public catalog_class catalog;
		public string title;
		public int list_price;
		public short weight;
		public long ean;
		public long upc;
		public long isbn;
		public int static_hash;
		public int barcode_hash;
		public int inserts_hash;

		/// <summary>
		/// The base62 value of asin times 10 plus the market, so the market must lie in 0..9: asin
		/// value 123 with market 1 gives 1231. The setter reverses this and left-pads the asin with
		/// '0' to 10 characters.
		/// </summary>
		public long asin_market_id
		{
			get
			{
				return base62_class.get_number_from_base62_string(asin) * 10 + (sbyte)market_id;
			}
			set
			{
				market_id = (market_class.market_enum)(sbyte)(value % 10);
				long t_value = value / 10;
				asin = base62_class.get_base62_string_from_number(t_value).PadLeft(10, '0');
			}
		}

		/// <summary>
		/// -1 marks an absent value, and pack_data tests exactly -1 for list_price and weight.
		/// </summary>
		public static_data()
		{
			market_id = market_class.market_enum.US;
			asin = "";
			catalog = new catalog_class();
			title = "";
			list_price = -1;
			weight = -1;
			ean = -1;
			upc = -1;
			isbn = -1;
			static_hash = 0;
			barcode_hash = 0;
			inserts_hash = 0;
		}

		/// <summary>
		/// Asin, market and static_hash are left out, so this hash tracks only the descriptive
		/// fields.
		/// </summary>
		public int calculate_static_hash()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(title);
			sb.Append(((long)list_price).ToString());
			sb.Append(((long)ean).ToString());
			sb.Append(((long)upc).ToString());
			sb.Append(((long)isbn).ToString());
			sb.Append(((short)weight).ToString());
			sb.Append(catalog.catalog_id.ToString());
			sb.Append(((int)barcode_hash).ToString());
			sb.Append(((int)inserts_hash).ToString());

			return base_data.calculate_hash(sb.ToString());
		}

		public byte[] pack_data()
		{
			MemoryStream ms = new MemoryStream ();

			try
			{
				using (BinaryWriter bw = new BinaryWriter (ms))
				{
					bw.Write((UInt64)asin_market_id);
					bw.Write((sbyte)catalog.catalog_id);

					int list_price_exists = 0;
					if (list_price != -1)
					{
						list_price_exists = 1;
					}
					else
					{
						list_price_exists = 0;
					}

					int weight_exists = 0;
					if (weight != -1)
					{
						weight_exists = 1;
					}
					else
					{
						weight_exists = 0;
					}

					byte[] small_title = title_compression_class.compress (System.Text.Encoding.ASCII.GetBytes (title.ToUpper ()), title.Length);
					int is_small = 1;
					if (small_title.Length > 32)
					{		
						is_small = 0;
					}

					// Bit 2 marks a small title, bit 1 a list price and bit 0 a weight. A small
					// title with a list price and no weight gives 6.
					int type_byte = is_small;
					type_byte = type_byte << 1;
					type_byte = type_byte | list_price_exists;
					type_byte = type_byte << 1;
					type_byte = type_byte | weight_exists;

					bw.Write((byte)type_byte);

					if (list_price != -1)
					{
						bw.Write((Int32)list_price);
					}

					if (weight != -1)
					{
						bw.Write((Int16)weight);
					}

					if (is_small == 1)
					{
						bw.Write (small_title);
					}
					else
					{
						// A title whose compressed form is over 32 bytes is stored as uppercase
						// ASCII padded or cut to 32 bytes.
						string padded_title = title.ToUpper ().PadRight (32, ' ').Substring (0, 32);
						bw.Write (System.Text.Encoding.ASCII.GetBytes (padded_title));
					}
				}
			}
			catch
			{
			}

			// Any exception inside the try is swallowed, and the bytes written so far are
			// returned. ToArray still works after disposing the writer closes the stream.
			return ms.ToArray();
		}

		/// <summary>
		/// Failures are swallowed, which can leave fields partly overwritten.
		/// </summary>
		public void unpack_data(byte[] array)
		{
			try
			{
				using (MemoryStream ms = new MemoryStream (array))
				{
					using (BinaryReader br = new BinaryReader (ms))
					{
						unpack_data(br);
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Barcodes and the three hashes are not in the record and keep their current values. A
		/// long title comes back as 32 uppercase bytes including padding, decoded with
		/// Encoding.Default rather than the ASCII used to write it.
		/// </summary>
		public void unpack_data(BinaryReader br)
		{
			asin_market_id = (long)br.ReadUInt64 ();
			catalog.catalog_id = (catalog_class.catalog_enum)br.ReadSByte ();

			int type_byte = br.ReadByte ();

			int weight_exists = 0;
			if ((type_byte & 1) == 1) weight_exists = 1;

			int list_price_exists = 0;
			if ((type_byte & 2) == 2) list_price_exists = 1;

			int is_small = 0;
			if ((type_byte & 4) == 4) is_small = 1;

			if (list_price_exists == 1)
			{
				list_price = br.ReadInt32 ();
			}

			if (weight_exists == 1)
			{
				weight = br.ReadInt16 ();
			}

			byte[] t = null;

			if (is_small == 1)
			{
				t = title_compression_class.uncompress (br);
			}
			else
			{
				t = new byte[32];
				br.Read (t, 0, t.Length);
			}

			title = System.Text.Encoding.Default.GetString (t, 0, t.Length);
		}

		/// <summary>
		/// Barcodes and hashes are ignored. Trimming lets a title padded to 32 characters match its
		/// unpadded form when the letter case agrees.
		/// </summary>
		public static bool operator == (static_data a, static_data b)
		{
			if (Object.ReferenceEquals (a, b))
			{
				return true;
			}

			if (((object)a == null) || ((object)b == null))
			{
				return false;
			}

			if (a.market_id != b.market_id)
				return false;

			if (a.asin != b.asin)
				return false;

			if (a.catalog.catalog_id != b.catalog.catalog_id)
				return false;

			if (a.title.Trim () != b.title.Trim())
				return false;

			if (a.list_price != b.list_price)
				return false;

			if (a.weight != b.weight)
 				return false;

			return true;
		}

		public static bool operator != (static_data a, static_data b)
		{
			return ! (a == b);
		}
	}
}
