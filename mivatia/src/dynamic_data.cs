/*
 * Holds the changing offer data for one record (four offer lists, a total offer count, a sales
 * rank and a lowest price) and converts it to and from a compact byte format. pack_data writes a
 * header byte whose bits say which parts follow, then the sales rank, the total count, and one
 * section per non-empty list; each section opens with a byte that packs a packing type and an
 * offer count. unpack_data reads that layout back; unpack_data_without_fba reads the same layout
 * but stops after the featured section. calculate_lowest_price and calculate_dynamic_hash derive
 * values from the decoded fields, and the == operator compares two instances field by field.
 */
using System;
using System.Text;
using System.IO;

namespace mivatia
{
    /// <summary>
    /// The attribute lets formatters that honour it serialize every field of this class, including
    /// the eight listed and landed lists. That is separate from the hand-built byte format of
    /// pack_data, which carries only the four lists declared further down plus total_offers and
    /// sales_rank.
    /// </summary>
    [Serializable]
    public class dynamic_data
    {
        /// <summary>
        /// These eight lists are created empty here. They are not part of the byte format, the hash
        /// or the == comparison, so nothing in this class reads or fills them.
        /// </summary>
        public offer_list_class lowest_offers_landed = new offer_list_class();
        public offer_list_class lowest_offers_listed = new offer_list_class();
        public offer_list_class used_offers_listed = new offer_list_class();
        public offer_list_class used_offers_landed = new offer_list_class();
        public offer_list_class new_offers_listed = new offer_list_class();
        public offer_list_class new_offers_landed = new offer_list_class();
        public offer_list_class fba_offers_listed = new offer_list_class();
        public offer_list_class fba_offers_landed = new offer_list_class();

        /// <summary>
        /// These four lists make up the byte format, which writes and reads them in the order all,
        /// new, featured, fba. The delta and same-price forms rebuild a price from an earlier entry
        /// of the same list by index, so the order of entries inside each list is significant.
        /// </summary>
        public offer_list_class all_offers = new offer_list_class();
        public offer_list_class new_offers = new offer_list_class();
        public offer_list_class featured_offers = new offer_list_class();
        public offer_list_class fba_offers = new offer_list_class();

        /// <summary>
        /// Written as two bytes only when it is non-zero. A decoder that finds its header bit clear
        /// sets it back to 0, so a count of zero and a missing count cannot be told apart after a
        /// round trip.
        /// </summary>
        public ushort total_offers = 0;

        /// <summary>
        /// Starts at -1. The byte format does not carry this value, but == compares it, so it must
        /// be set the same way on both sides for two decoded instances to compare equal.
        /// calculate_lowest_price returns a value without assigning it here.
        /// </summary>
        public int lowest_price = -1;

        /// <summary>
        /// -1 means the rank is absent. pack_data then leaves the header bit clear and writes no
        /// four-byte value, and both decoders reset the field to -1 when that bit is clear. As a
        /// result a real rank of -1 cannot be sent.
        /// </summary>
        public int sales_rank = -1;

        /// <summary>
        /// Starts at 0. No method in this class assigns it; calculate_dynamic_hash only returns its
        /// result to the caller.
        /// </summary>
        public int dynamic_hash = 0;

        /// <summary>
        /// Looks only at index 0 of all_offers, new_offers and featured_offers and returns the
        /// smallest of those prices; fba_offers is not consulted. The result is first taken from
        /// all_offers, and the later checks can only lower it. So if all_offers is empty the result
        /// stays -1, whatever the other lists hold. Example: first prices 500, 450 and 480 give
        /// 450; first prices 500, 520 and 480 give 480.
        /// </summary>
        public int calculate_lowest_price()
        {
            // -1 is the value returned when all_offers is empty, or when an exception occurs
            // before any assignment.
            int lp = -1;

            // Any exception thrown while the lists are read is swallowed, and the value reached up
            // to that point is returned.
            try
            {
                if (all_offers.Count != 0)
                {
                    // Index 0 is taken as the representative price of each list; the method makes
                    // no scan for a smaller entry further down.
                    lp = all_offers[0].price;
                }
                if (new_offers.Count != 0)
                {
                    // A strict greater-than test, so a new-offer price equal to the current value
                    // leaves it unchanged. With lp still at -1, no non-negative price passes this
                    // test.
                    if (lp > new_offers[0].price)
                    {
                        lp = new_offers[0].price;
                    }
                }
                // Same rule applied to the featured list: its first price replaces lp only when it
                // is strictly lower.
                if (featured_offers.Count != 0)
                {
                    if (lp > featured_offers[0].price)
                    {
                        lp = featured_offers[0].price;
                    }
                }
            }
            catch { }

            return lp;
        }

        /// <summary>
        /// Builds one string from the decimal text of each list's own hash (all, new, featured, fba
        /// in that order), then total_offers and sales_rank, and hashes it with
        /// base_data.calculate_hash. lowest_price and the eight listed and landed lists take no
        /// part, so changing only those leaves the hash unchanged. The pieces are joined with no
        /// separator; for example total_offers 3 and sales_rank -1 append the text 3-1.
        /// </summary>
        public int calculate_dynamic_hash()
        {
            StringBuilder sb = new StringBuilder();

            // Each list supplies its own hash through offer_list_class.calculate_hash. Only the
            // decimal text of that number enters the combined string, so the order of these four
            // appends fixes the result.
            sb.Append(all_offers.calculate_hash().ToString());
            sb.Append(new_offers.calculate_hash().ToString());
            sb.Append(featured_offers.calculate_hash().ToString());
            sb.Append(fba_offers.calculate_hash().ToString());

            // total_offers is a ushort, so this appends 0 to 65535 as digits, and 0 when the count
            // was absent.
            sb.Append(total_offers.ToString());
            // An absent rank appends -1, including its minus sign, so a missing rank still changes
            // the text.
            sb.Append(sales_rank.ToString());

            // The fold is hash*31 + char with wrapping int arithmetic. Traced for the text 3-1
            // alone: '3' (51) gives 51, then 51*31 + '-' (45) = 1626, then 1626*31 + '1' (49) =
            // 50455.
            int hash = base_data.calculate_hash(sb.ToString());

            return hash;
        }

        /// <summary>
        /// Wraps the array in a MemoryStream and a BinaryReader and runs the reader overload. Any
        /// exception is swallowed, such as EndOfStreamException from a short array or
        /// ArgumentNullException for a null array. Decoding is not atomic: fields assigned before
        /// the failure keep their new values, and a list cleared just before the failure can be
        /// left empty or partly filled.
        /// </summary>
        public void unpack_data_without_fba(byte[] array)
        {
            try
            {
                // Both the stream and the reader are disposed even when decoding throws, before
                // the catch below discards the exception.
                using (MemoryStream ms = new MemoryStream(array))
                {
                    using (BinaryReader br = new BinaryReader(ms))
                    {
                        unpack_data_without_fba(br);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Reads the layout pack_data writes: one header byte, then in fixed order an optional
        /// Int32 sales rank, an optional UInt16 total count, and optional sections for the all, new
        /// and featured lists. The reader must be positioned on the header byte. A list whose
        /// header bit is clear is neither cleared nor read, so it keeps whatever it held before the
        /// call, whereas sales_rank and total_offers are reset. On return the reader sits just past
        /// the last section it decoded.
        /// </summary>
        public void unpack_data_without_fba(BinaryReader br)
        {
            // Reused for the section byte, each offer's flag byte, and the top byte of the 24-bit
            // form; it holds no state between offers.
            int combined = 0;

            byte offers_counter = 0;
            byte offer_feed_square = 0;

            byte debug_count = 0;

            // Each section names its own packing, so this is reassigned from the high nibble of
            // every section byte.
            offer_list_class.offer_packing_type_enum packing_type;

            //process header
            int header = br.ReadByte();

            // Each inclusion flag is a single-bit test of the header against the matching
            // header_enum value. All flags are read before any field, because they decide which of
            // the following reads happen.
            bool salesrank_included = false;
            if ((header & (int)header_enum.salesrank_included) == (int)header_enum.salesrank_included)
            {
                salesrank_included = true;
            }

            // A clear bit here means no two-byte count follows in the stream.
            bool total_offers_included = false;
            if ((header & (int)header_enum.total_offers_included) == (int)header_enum.total_offers_included)
            {
                total_offers_included = true;
            }

            // The three list flags decide which sections follow the counts. The sections are read
            // in the order all, new, featured, whatever the bit positions are.
            bool all_offers_included = false;
            if ((header & (int)header_enum.all_offers_included) == (int)header_enum.all_offers_included)
            {
                all_offers_included = true;
            }

            bool new_offers_included = false;
            if ((header & (int)header_enum.new_offers_included) == (int)header_enum.new_offers_included)
            {
                new_offers_included = true;
            }

            bool featured_offers_included = false;
            if ((header & (int)header_enum.featured_offers_included) == (int)header_enum.featured_offers_included)
            {
                featured_offers_included = true;
            }

            //process salesrank
            if (salesrank_included)
            {
                // BinaryReader reads four little-endian bytes, the form BinaryWriter.Write(int)
                // produces in pack_data. They are present only when the flag was set, so this read
                // must stay in this position, between the header and the total count.
                sales_rank = br.ReadInt32();
            }
            else
            {
                // Resetting to -1 when the rank is absent stops a rank from an earlier decode into
                // the same instance from surviving.
                sales_rank = -1;
            }

            //process total offers
            if (total_offers_included)
            {
                // Two bytes, matching the ushort overload that pack_data uses for this field.
                total_offers = br.ReadUInt16();
            }
            else
            {
                // Reset so a count from an earlier decode does not carry over when the bit is
                // clear.
                total_offers = 0;
            }

            //process all the offers
            if (all_offers_included)
            {
                // Section byte: the low nibble is the offer count (0 to 15) and the high nibble is
                // the packing type. Example: 0x23 names packing type 2 with 3 offers.
                combined = br.ReadByte();

                offers_counter = (byte)(combined & 0xF);
                offer_feed_square = (byte)(combined & 0xF0);

                // Shifting the high nibble down means only packing-type values 0 to 15 can be
                // named in a section.
                packing_type = (offer_list_class.offer_packing_type_enum)((combined & 0xF0) >> 4);

                // Cleared only when the section is present, so the loop appends to an empty list
                // and index i always matches the offer being decoded.
                all_offers.Clear();

                // At most 10 offers are read, even when the nibble says 11 to 15. pack_data never
                // writes more than 10, because it rejects max_offers above 10.
                for (int i = 0; (i < offers_counter) && (i < 10); i++)
                {
                    switch(packing_type)
                    {
                        // Two bytes per offer: a flag byte, then the low eight bits of the price.
                        // Flag bits 0 to 3 hold the condition, bit 4 amazon_flag, bit 5
                        // quantity_flag, and bits 6 and 7 supply price bits 8 and 9, giving prices
                        // from 0 to 1023. Example: flag 0xC3 and price byte 0x2A give condition 3,
                        // both flags false, and price 0x2A + 0x100 + 0x200 = 810.
                        case offer_list_class.offer_packing_type_enum._1024_CENTS_STRAIGHT:
                            offer offer0 = new offer();

                            combined = (int)br.ReadByte();
                            offer0.price = (int)br.ReadByte();
                            // The flag byte is read before the price byte, so this OR takes its
                            // high bits from the byte that came first in the stream.
                            offer0.price |= ((combined & 0x40) == 0x40) ? 0x100 : 0;
                            offer0.price |= ((combined & 0x80) == 0x80) ? 0x200 : 0;

                            // Only the low nibble is kept, so a decoded condition is always 0 to
                            // 15. For those values the sbyte step changes nothing.
                            offer0.condition = (offer.condition_enum)(sbyte)(combined & 0xF);

                            offer0.amazon_flag = ((combined & 0x10) == 0x10) ? true : false;
                            offer0.quantity_flag = ((combined & 0x20) == 0x20) ? true : false;

                            all_offers.Add(offer0);
                            break;

                        // The first offer carries a full 10-bit price. Each later offer carries a
                        // 10-bit unsigned step that is added to the price decoded just before it,
                        // so within a section prices can only stay level or rise. Example: a first
                        // price of 500 followed by step bytes 20 and 0 gives 500, 520, 520.
                        case offer_list_class.offer_packing_type_enum._1024_CENTS_DELTA:
                            offer offer1 = new offer();

                            combined = (int)br.ReadByte();
                            offer1.condition = (offer.condition_enum)(sbyte)(combined & 0xF);
                            offer1.amazon_flag = ((combined & 0x10) == 0x10) ? true : false;
                            offer1.quantity_flag = ((combined & 0x20) == 0x20) ? true : false;

                            // Only index 0 has a price that does not depend on an earlier entry;
                            // all later entries chain from it.
                            if (i == 0)
                            {
                                offer1.price = (int)br.ReadByte();
                                offer1.price |= ((combined & 0x40) == 0x40) ? 0x100 : 0;
                                offer1.price |= ((combined & 0x80) == 0x80) ? 0x200 : 0;
                                all_offers.Add(offer1);
                            }
                            else
                            {
                                // The step uses the same layout as a price: one byte for bits 0 to
                                // 7, with flag bits 6 and 7 for bits 8 and 9, so a step is 0 to
                                // 1023.
                                int delta = (int)br.ReadByte();
                                delta |= ((combined & 0x40) == 0x40) ? 0x100 : 0;
                                delta |= ((combined & 0x80) == 0x80) ? 0x200 : 0;

                                // all_offers[i-1] is the offer added by the previous iteration,
                                // because the list was cleared and each iteration adds exactly one
                                // entry.
                                offer1.price = all_offers[i-1].price + delta;

                                all_offers.Add(offer1);
                            }
                            break;

                        // Only the first offer carries a price. Every later offer is a single flag
                        // byte and takes the first price. Bits 6 and 7 of those later flag bytes
                        // are decoded nowhere.
                        case offer_list_class.offer_packing_type_enum._1024_SAME_PRICE:
                            offer offer2 = new offer();

                            combined = (int)br.ReadByte();
                            offer2.condition = (offer.condition_enum)(sbyte)(combined & 0xF);
                            offer2.amazon_flag = ((combined & 0x10) == 0x10) ? true : false;
                            offer2.quantity_flag = ((combined & 0x20) == 0x20) ? true : false;

                            if (i == 0)
                            {
                                offer2.price = (int)br.ReadByte();
                                offer2.price |= ((combined & 0x40) == 0x40) ? 0x100 : 0;
                                offer2.price |= ((combined & 0x80) == 0x80) ? 0x200 : 0;
                                all_offers.Add(offer2);
                            }
                            else
                            {
                                // Copies index 0 rather than the previous entry, so every offer in
                                // the section ends with the same price. Example: a first price of
                                // 799 gives 799 to all of them.
                                offer2.price = all_offers[0].price;

                                all_offers.Add(offer2);
                            }
                            break;

                        // Three bytes per offer: the flag byte, then a little-endian UInt16
                        // holding price bits 0 to 15. Flag bits 6 and 7 now supply bits 16 and 17,
                        // for prices from 0 to 262143. Example: UInt16 34464 (0x86A0) with bit 6
                        // set gives 0x186A0, which is 100000.
                        case offer_list_class.offer_packing_type_enum._262144_CENTS_STRAIGHT:
                            offer offer3 = new offer();

                            combined = (int)br.ReadByte();
                            offer3.price = (int)br.ReadUInt16();
                            offer3.price |= ((combined & 0x40) == 0x40) ? 0x10000 : 0;
                            offer3.price |= ((combined & 0x80) == 0x80) ? 0x20000 : 0;

                            offer3.condition = (offer.condition_enum)(sbyte)(combined & 0xF);

                            offer3.amazon_flag = ((combined & 0x10) == 0x10) ? true : false;
                            offer3.quantity_flag = ((combined & 0x20) == 0x20) ? true : false;

                            all_offers.Add(offer3);
                            break;

                        // The first price is 18 bits wide, as in the straight form. Later steps
                        // still use one byte plus flag bits 6 and 7, so each step is limited to 0
                        // to 1023 even though prices may reach 262143.
                        case offer_list_class.offer_packing_type_enum._262144_CENTS_DELTA:
                            offer offer4 = new offer();

                            combined = (int)br.ReadByte();
                            offer4.condition = (offer.condition_enum)(sbyte)(combined & 0xF);
                            offer4.amazon_flag = ((combined & 0x10) == 0x10) ? true : false;
                            offer4.quantity_flag = ((combined & 0x20) == 0x20) ? true : false;

                            if (i == 0)
                            {
                                offer4.price = (int)br.ReadUInt16();
                                offer4.price |= ((combined & 0x40) == 0x40) ? 0x10000 : 0;
                                offer4.price |= ((combined & 0x80) == 0x80) ? 0x20000 : 0;
                                all_offers.Add(offer4);
                            }
                            else
                            {
                                int delta = (int)br.ReadByte();
                                // 0x0100 and 0x0200 are the same values as in the narrow delta
                                // form; only the first price gets the wider bits.
                                delta |= ((combined & 0x40) == 0x40) ? 0x0100 : 0;
                                delta |= ((combined & 0x80) == 0x80) ? 0x0200 : 0;

                                // Example: a previous price of 100000 and a step byte of 250 with
                                // both flag bits clear give 100250.
                                offer4.price = all_offers[i-1].price + delta;

                                all_offers.Add(offer4);
                            }
                            break;

                        // The first offer is the flag byte plus a UInt16, with bits 16 and 17
                        // taken from the flag. Each later offer is one flag byte, and its price is
                        // copied from index 0.
                        case offer_list_class.offer_packing_type_enum._262144_SAME_PRICE:
                            offer offer5 = new offer();

                            combined = (int)br.ReadByte();
                            offer5.condition = (offer.condition_enum)(sbyte)(combined & 0xF);
                            offer5.amazon_flag = ((combined & 0x10) == 0x10) ? true : false;
                            offer5.quantity_flag = ((combined & 0x20) == 0x20) ? true : false;

                            if (i == 0)
                            {
                                offer5.price = (int)br.ReadUInt16();
                                offer5.price |= ((combined & 0x40) == 0x40) ? 0x10000 : 0;
                                offer5.price |= ((combined & 0x80) == 0x80) ? 0x20000 : 0;
                                all_offers.Add(offer5);
                            }
                            else
                            {
                                offer5.price = all_offers[0].price;

                                all_offers.Add(offer5);
                            }
                            break;

                        // Four bytes per offer, read as one little-endian Int32. The low 24 bits
                        // are the price (0 to 16777215) and the top byte is the flag byte.
                        // Example: 0x130186A0 gives price 0x0186A0 = 100000 and flags 0x13, that
                        // is condition 3 with amazon_flag true. Flag bits 6 and 7 play no part in
                        // the price in this form.
                        case offer_list_class.offer_packing_type_enum._16777216_CENTS:
                            offer offer6 = new offer();

                            int combined_int = br.ReadInt32();

                            offer6.price = combined_int & 0xFFFFFF;

                            // For a negative Int32 the shift is arithmetic, but the byte cast
                            // keeps only eight bits, so combined is always 0 to 255.
                            combined = (byte)(combined_int >> 24);

                            offer6.condition = (offer.condition_enum)(sbyte)(combined & 0xF);

                            offer6.amazon_flag = ((combined & 0x10) == 0x10) ? true : false;
                            offer6.quantity_flag = ((combined & 0x20) == 0x20) ? true : false;

                            all_offers.Add(offer6);
                            break;

                        // An unknown packing type reads no bytes and adds no offer on any pass, so
                        // the list stays empty after the Clear above.
                        default:
                            break;
                    }
                }
            }

            //new offers
            if (new_offers_included)
            {
                // Same section layout as the all-offers section, decoded on its own: new_offers
                // can use a different packing type and count. Example: 0x51 names packing type 5
                // with 1 offer.
                combined = (int)br.ReadByte();

                offers_counter = (byte)(combined & 0xF);
                offer_feed_square = (byte)(combined & 0xF0);

                packing_type = (offer_list_class.offer_packing_type_enum)((combined & 0xF0) >> 4);

                // Cleared only when this section is present; when its header bit is clear,
                // new_offers keeps its earlier contents.
                new_offers.Clear();

                // The same 10-offer cap as the all-offers loop, applied to this section's own
                // count nibble.
                for (int i = 0; (i < offers_counter) && (i < 10); i++)
                {
                    switch (packing_type)
                    {
                        case offer_list_class.offer_packing_type_enum._1024_CENTS_STRAIGHT:
                            offer offer0 = new offer();

                            combined = (int)br.ReadByte();
                            // Example: flag byte 0x41 then price byte 0xF4 give condition 1 and
                            // price 0xF4 + 0x100 = 500.
                            offer0.price = (int)br.ReadByte();
                            offer0.price |= ((combined & 0x40) == 0x40) ? 0x100 : 0;
                            offer0.price |= ((combined & 0x80) == 0x80) ? 0x200 : 0;

                            offer0.condition = (offer.condition_enum)(sbyte)(combined & 0xF);

                            offer0.amazon_flag = ((combined & 0x10) == 0x10) ? true : false;
                            offer0.quantity_flag = ((combined & 0x20) == 0x20) ? true : false;

                            new_offers.Add(offer0);
                            break;

                        case offer_list_class.offer_packing_type_enum._1024_CENTS_DELTA:
                            offer offer1 = new offer();

                            combined = (int)br.ReadByte();

                            offer1.condition = (offer.condition_enum)(sbyte)(combined & 0xF);
                            offer1.amazon_flag = ((combined & 0x10) == 0x10) ? true : false;
                            offer1.quantity_flag = ((combined & 0x20) == 0x20) ? true : false;

                            if (i == 0)
                            {
                                // The first new offer is read as an absolute 10-bit price, the
                                // base for every step that follows in this section.
                                offer1.price = (int)br.ReadByte();
                                offer1.price |= ((combined & 0x40) == 0x40) ? 0x100 : 0;
                                offer1.price |= ((combined & 0x80) == 0x80) ? 0x200 : 0;
                                new_offers.Add(offer1);
                            }
                            else
                            {
                                int delta = (int)br.ReadByte();
                                delta |= ((combined & 0x40) == 0x40) ? 0x100 : 0;
                                delta |= ((combined & 0x80) == 0x80) ? 0x200 : 0;

                                // Steps are added to new_offers' own previous entry, so a delta
                                // chain never runs from one list into another.
                                offer1.price = new_offers[i-1].price + delta;

                                new_offers.Add(offer1);
                            }
                            break;

                        case offer_list_class.offer_packing_type_enum._1024_SAME_PRICE:
                            offer offer2 = new offer();

                            combined = (int)br.ReadByte();
                            offer2.condition = (offer.condition_enum)(sbyte)(combined & 0xF);
                            offer2.amazon_flag = ((combined & 0x10) == 0x10) ? true : false;
                            offer2.quantity_flag = ((combined & 0x20) == 0x20) ? true : false;

                            if (i == 0)
                            {
                                offer2.price = (int)br.ReadByte();
                                offer2.price |= ((combined & 0x40) == 0x40) ? 0x100 : 0;
                                offer2.price |= ((combined & 0x80) == 0x80) ? 0x200 : 0;
                                new_offers.Add(offer2);
                            }
                            else
                            {
                                // Copies new_offers[0], the first offer of this section, not the
                                // all-offers price.
                                offer2.price = new_offers[0].price;

                                new_offers.Add(offer2);
                            }
                            break;

                        case offer_list_class.offer_packing_type_enum._262144_CENTS_STRAIGHT:
                            offer offer3 = new offer();

                            combined = (int)br.ReadByte();
                            // The UInt16 comes straight after the flag byte, so the flag must be
                            // read first for the bytes to line up.
                            offer3.price = (int)br.ReadUInt16();
                            offer3.price |= ((combined & 0x40) == 0x40) ? 0x10000 : 0;
                            offer3.price |= ((combined & 0x80) == 0x80) ? 0x20000 : 0;

                            offer3.condition = (offer.condition_enum)(sbyte)(combined & 0xF);

                            offer3.amazon_flag = ((combined & 0x10) == 0x10) ? true : false;
                            offer3.quantity_flag = ((combined & 0x20) == 0x20) ? true : false;

                            new_offers.Add(offer3);
                            break;

                        case offer_list_class.offer_packing_type_enum._262144_CENTS_DELTA:
                            offer offer4 = new offer();

                            combined = (int)br.ReadByte();
                            offer4.condition = (offer.condition_enum)(sbyte)(combined & 0xF);
                            offer4.amazon_flag = ((combined & 0x10) == 0x10) ? true : false;
                            offer4.quantity_flag = ((combined & 0x20) == 0x20) ? true : false;

                            if (i == 0)
                            {
                                offer4.price = (int)br.ReadUInt16();
                                offer4.price |= ((combined & 0x40) == 0x40) ? 0x10000 : 0;
                                offer4.price |= ((combined & 0x80) == 0x80) ? 0x20000 : 0;
                                new_offers.Add(offer4);
                            }
                            else
                            {
                                int delta = (int)br.ReadByte();
                                delta |= ((combined & 0x40) == 0x40) ? 0x0100 : 0;
                                delta |= ((combined & 0x80) == 0x80) ? 0x0200 : 0;

                                // Example: a previous price of 100000 and step byte 0x10 with bit
                                // 7 set give 100000 + 0x210 = 100528.
                                offer4.price = new_offers[i-1].price + delta;

                                new_offers.Add(offer4);
                            }
                            break;

                        case offer_list_class.offer_packing_type_enum._262144_SAME_PRICE:
                            offer offer5 = new offer();

                            combined = (int)br.ReadByte();
                            offer5.condition = (offer.condition_enum)(sbyte)(combined & 0xF);
                            offer5.amazon_flag = ((combined & 0x10) == 0x10) ? true : false;
                            offer5.quantity_flag = ((combined & 0x20) == 0x20) ? true : false;

                            if (i == 0)
                            {
                                offer5.price = (int)br.ReadUInt16();
                                offer5.price |= ((combined & 0x40) == 0x40) ? 0x10000 : 0;
                                offer5.price |= ((combined & 0x80) == 0x80) ? 0x20000 : 0;
                                new_offers.Add(offer5);
                            }
                            else
                            {
                                // Later offers in this form consume one byte each, so a section of
                                // n offers takes 3 + (n-1) bytes after its section byte.
                                offer5.price = new_offers[0].price;

                                new_offers.Add(offer5);
                            }
                            break;

                        case offer_list_class.offer_packing_type_enum._16777216_CENTS:
                            offer offer6 = new offer();

                            int combined_int = br.ReadInt32();

                            // Keeps the low three bytes as the price. Example: an Int32 with top
                            // byte 0x20 gives quantity_flag true, amazon_flag false and condition
                            // 0.
                            offer6.price = combined_int & 0xFFFFFF;

                            combined = (byte)(combined_int >> 24);

                            offer6.condition = (offer.condition_enum)(sbyte)(combined & 0xF);

                            offer6.amazon_flag = ((combined & 0x10) == 0x10) ? true : false;
                            offer6.quantity_flag = ((combined & 0x20) == 0x20) ? true : false;

                            new_offers.Add(offer6);
                            break;

                        default:
                            break;
                    }
                }
            }

            //featured offers s
            if (featured_offers_included)
            {
                // This is the last section this reader consumes. After it the method returns
                // without reading further, so the reader's position is just past the featured
                // offers.
                combined = (int)br.ReadByte();

                offers_counter = (byte)(combined & 0xF);
                offer_feed_square = (byte)(combined & 0xF0);

                packing_type = (offer_list_class.offer_packing_type_enum)((combined & 0xF0) >> 4);

                // Cleared only when the featured section is present; an absent section leaves
                // featured_offers as it was.
                featured_offers.Clear();

                for (int i = 0; (i < offers_counter) && (i < 10); i++)
                {
                    switch (packing_type)
                    {
                        case offer_list_class.offer_packing_type_enum._1024_CENTS_STRAIGHT:
                            offer offer0 = new offer();

                            combined = (int)br.ReadByte();
                            // The price byte follows the flag byte; the two flag bits add 256 and
                            // 512 to it.
                            offer0.price = (int)br.ReadByte();
                            offer0.price |= ((combined & 0x40) == 0x40) ? 0x100 : 0;
                            offer0.price |= ((combined & 0x80) == 0x80) ? 0x200 : 0;

                            offer0.condition = (offer.condition_enum)(sbyte)(combined & 0xF);

                            offer0.amazon_flag = ((combined & 0x10) == 0x10) ? true : false;
                            offer0.quantity_flag = ((combined & 0x20) == 0x20) ? true : false;

                            featured_offers.Add(offer0);
                            break;

                        case offer_list_class.offer_packing_type_enum._1024_CENTS_DELTA:
                            offer offer1 = new offer();

                            combined = (int)br.ReadByte();

                            offer1.condition = (offer.condition_enum)(sbyte)(combined & 0xF);
                            offer1.amazon_flag = ((combined & 0x10) == 0x10) ? true : false;
                            offer1.quantity_flag = ((combined & 0x20) == 0x20) ? true : false;

                            if (i == 0)
                            {
                                offer1.price = (int)br.ReadByte();
                                offer1.price |= ((combined & 0x40) == 0x40) ? 0x100 : 0;
                                offer1.price |= ((combined & 0x80) == 0x80) ? 0x200 : 0;
                                featured_offers.Add(offer1);
                            }
                            else
                            {
                                int delta = (int)br.ReadByte();
                                delta |= ((combined & 0x40) == 0x40) ? 0x100 : 0;
                                delta |= ((combined & 0x80) == 0x80) ? 0x200 : 0;

                                // The running price comes from featured_offers[i-1]. Example: a
                                // first featured price of 300 and steps of 10 and 15 give 300,
                                // 310, 325.
                                offer1.price = featured_offers[i-1].price + delta;

                                featured_offers.Add(offer1);
                            }
                            break;

                        case offer_list_class.offer_packing_type_enum._1024_SAME_PRICE:
                            offer offer2 = new offer();

                            combined = (int)br.ReadByte();
                            offer2.condition = (offer.condition_enum)(sbyte)(combined & 0xF);
                            offer2.amazon_flag = ((combined & 0x10) == 0x10) ? true : false;
                            offer2.quantity_flag = ((combined & 0x20) == 0x20) ? true : false;

                            if (i == 0)
                            {
                                offer2.price = (int)br.ReadByte();
                                offer2.price |= ((combined & 0x40) == 0x40) ? 0x100 : 0;
                                offer2.price |= ((combined & 0x80) == 0x80) ? 0x200 : 0;
                                featured_offers.Add(offer2);
                            }
                            else
                            {
                                // Every later featured offer takes the first featured price, and
                                // its flag byte supplies only the condition and the two flags.
                                offer2.price = featured_offers[0].price;

                                featured_offers.Add(offer2);
                            }
                            break;

                        case offer_list_class.offer_packing_type_enum._262144_CENTS_STRAIGHT:
                            offer offer3 = new offer();

                            combined = (int)br.ReadByte();
                            offer3.price = (int)br.ReadUInt16();
                            offer3.price |= ((combined & 0x40) == 0x40) ? 0x10000 : 0;
                            offer3.price |= ((combined & 0x80) == 0x80) ? 0x20000 : 0;

                            offer3.condition = (offer.condition_enum)(sbyte)(combined & 0xF);

                            offer3.amazon_flag = ((combined & 0x10) == 0x10) ? true : false;
                            offer3.quantity_flag = ((combined & 0x20) == 0x20) ? true : false;

                            featured_offers.Add(offer3);
                            break;

                        case offer_list_class.offer_packing_type_enum._262144_CENTS_DELTA:
                            offer offer4 = new offer();

                            combined = (int)br.ReadByte();
                            offer4.condition = (offer.condition_enum)(sbyte)(combined & 0xF);
                            offer4.amazon_flag = ((combined & 0x10) == 0x10) ? true : false;
                            offer4.quantity_flag = ((combined & 0x20) == 0x20) ? true : false;

                            if (i == 0)
                            {
                                offer4.price = (int)br.ReadUInt16();
                                offer4.price |= ((combined & 0x40) == 0x40) ? 0x10000 : 0;
                                offer4.price |= ((combined & 0x80) == 0x80) ? 0x20000 : 0;
                                featured_offers.Add(offer4);
                            }
                            else
                            {
                                int delta = (int)br.ReadByte();
                                delta |= ((combined & 0x40) == 0x40) ? 0x0100 : 0;
                                delta |= ((combined & 0x80) == 0x80) ? 0x0200 : 0;

                                // Steps added to earlier featured offers never exceed 1023 per
                                // offer, even in this 18-bit form.
                                offer4.price = featured_offers[i-1].price + delta;

                                featured_offers.Add(offer4);
                            }
                            break;

                        case offer_list_class.offer_packing_type_enum._262144_SAME_PRICE:
                            offer offer5 = new offer();

                            combined = (int)br.ReadByte();
                            offer5.condition = (offer.condition_enum)(sbyte)(combined & 0xF);
                            offer5.amazon_flag = ((combined & 0x10) == 0x10) ? true : false;
                            offer5.quantity_flag = ((combined & 0x20) == 0x20) ? true : false;

                            if (i == 0)
                            {
                                offer5.price = (int)br.ReadUInt16();
                                offer5.price |= ((combined & 0x40) == 0x40) ? 0x10000 : 0;
                                offer5.price |= ((combined & 0x80) == 0x80) ? 0x20000 : 0;
                                featured_offers.Add(offer5);
                            }
                            else
                            {
                                // The price is copied from the first featured offer, so it is
                                // rebuilt without any price bytes in the stream.
                                offer5.price = featured_offers[0].price;

                                featured_offers.Add(offer5);
                            }
                            break;

                        case offer_list_class.offer_packing_type_enum._16777216_CENTS:
                            offer offer6 = new offer();

                            int combined_int = br.ReadInt32();

                            // The low 24 bits are the price; the top byte carries the flags
                            // decoded below.
                            offer6.price = combined_int & 0xFFFFFF;

                            combined = (byte)(combined_int >> 24);

                            offer6.condition = (offer.condition_enum)(sbyte)(combined & 0xF);

                            offer6.amazon_flag = ((combined & 0x10) == 0x10) ? true : false;
                            offer6.quantity_flag = ((combined & 0x20) == 0x20) ? true : false;

                            featured_offers.Add(offer6);
                            break;

                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Decodes the same header, sales rank, total count and all, new and featured sections as
        /// unpack_data_without_fba, then an fba section when its header bit is set. fba_offers is
        /// read last, matching the order in which pack_data writes it. As in the other reader, a
        /// list whose section is absent keeps its previous contents, while sales_rank and
        /// total_offers are reset to -1 and 0.
        /// </summary>
        public void unpack_data(BinaryReader br)
        {
            int combined = 0;

            byte offers_counter = 0;
            byte offer_feed_square = 0;

            byte debug_count = 0;

            // Reassigned for each of the four sections from the high nibble of that section's
            // byte.
            offer_list_class.offer_packing_type_enum packing_type;

            //process header
            int header = br.ReadByte();

            // Flag tests are the same single-bit checks as in the other reader, so both accept the
            // same header values for the first five parts.
            bool salesrank_included = false;
            if ((header & (int)header_enum.salesrank_included) == (int)header_enum.salesrank_included)
            {
                salesrank_included = true;
            }

            bool total_offers_included = false;
            if ((header & (int)header_enum.total_offers_included) == (int)header_enum.total_offers_included)
            {
                total_offers_included = true;
            }

            bool all_offers_included = false;
            if ((header & (int)header_enum.all_offers_included) == (int)header_enum.all_offers_included)
            {
                all_offers_included = true;
            }

            bool new_offers_included = false;
            if ((header & (int)header_enum.new_offers_included) == (int)header_enum.new_offers_included)
            {
                new_offers_included = true;
            }

            bool featured_offers_included = false;
            if ((header & (int)header_enum.featured_offers_included) == (int)header_enum.featured_offers_included)
            {
                featured_offers_included = true;
            }

            // Only this reader looks at the fba flag. unpack_data_without_fba
            // leaves any fba section unread.
            bool fba_offers_included = false;
            if ((header & (int)header_enum.fba_offers_included) == (int)header_enum.fba_offers_included)
            {
                fba_offers_included = true;
            }

            //process salesrank
            if (salesrank_included)
            {
                // Four little-endian bytes, present only when the rank bit is set.
                sales_rank = br.ReadInt32();
            }
            else
            {
                sales_rank = -1;
            }

            //process total offers
            if (total_offers_included)
            {
                // Two bytes follow only when this bit is set; otherwise the count becomes 0.
                total_offers = br.ReadUInt16();
            }
            else
            {
                total_offers = 0;
            }

            //process all the offers
            if (all_offers_included)
            {
                // Example: 0x13 names packing type 1 with 3 offers.
                combined = br.ReadByte();

                offers_counter = (byte)(combined & 0xF);
                offer_feed_square = (byte)(combined & 0xF0);

                packing_type = (offer_list_class.offer_packing_type_enum)((combined & 0xF0) >> 4);

                // The clear happens only when this section exists in the stream.
                all_offers.Clear();

                // Reads min(count nibble, 10) offers, matching the most pack_data can write.
                for (int i = 0; (i < offers_counter) && (i < 10); i++)
                {
                    switch (packing_type)
                    {
                        case offer_list_class.offer_packing_type_enum._1024_CENTS_STRAIGHT:
                            offer offer0 = new offer();

                            combined = (int)br.ReadByte();
                            // Price low byte; flag bits 6 and 7 add 256 and 512, giving at most
                            // 1023.
                            offer0.price = (int)br.ReadByte();
                            offer0.price |= ((combined & 0x40) == 0x40) ? 0x100 : 0;
                            offer0.price |= ((combined & 0x80) == 0x80) ? 0x200 : 0;

                            offer0.condition = (offer.condition_enum)(sbyte)(combined & 0xF);

                            offer0.amazon_flag = ((combined & 0x10) == 0x10) ? true : false;
                            offer0.quantity_flag = ((combined & 0x20) == 0x20) ? true : false;

                            all_offers.Add(offer0);
                            break;

                        case offer_list_class.offer_packing_type_enum._1024_CENTS_DELTA:
                            offer offer1 = new offer();

                            combined = (int)br.ReadByte();
                            offer1.condition = (offer.condition_enum)(sbyte)(combined & 0xF);
                            offer1.amazon_flag = ((combined & 0x10) == 0x10) ? true : false;
                            offer1.quantity_flag = ((combined & 0x20) == 0x20) ? true : false;

                            if (i == 0)
                            {
                                // The absolute first price anchors the chain of steps that
                                // follows.
                                offer1.price = (int)br.ReadByte();
                                offer1.price |= ((combined & 0x40) == 0x40) ? 0x100 : 0;
                                offer1.price |= ((combined & 0x80) == 0x80) ? 0x200 : 0;
                                all_offers.Add(offer1);
                            }
                            else
                            {
                                int delta = (int)br.ReadByte();
                                delta |= ((combined & 0x40) == 0x40) ? 0x100 : 0;
                                delta |= ((combined & 0x80) == 0x80) ? 0x200 : 0;

                                // Example: previous 640 and a step byte of 0x05 with bit 6 set
                                // give 640 + 0x105 = 901.
                                offer1.price = all_offers[i-1].price + delta;

                                all_offers.Add(offer1);
                            }
                            break;

                        case offer_list_class.offer_packing_type_enum._1024_SAME_PRICE:
                            offer offer2 = new offer();

                            combined = (int)br.ReadByte();
                            offer2.condition = (offer.condition_enum)(sbyte)(combined & 0xF);
                            offer2.amazon_flag = ((combined & 0x10) == 0x10) ? true : false;
                            offer2.quantity_flag = ((combined & 0x20) == 0x20) ? true : false;

                            if (i == 0)
                            {
                                offer2.price = (int)br.ReadByte();
                                offer2.price |= ((combined & 0x40) == 0x40) ? 0x100 : 0;
                                offer2.price |= ((combined & 0x80) == 0x80) ? 0x200 : 0;
                                all_offers.Add(offer2);
                            }
                            else
                            {
                                // Same price as the first entry, copied from all_offers[0].
                                offer2.price = all_offers[0].price;

                                all_offers.Add(offer2);
                            }
                            break;

                        case offer_list_class.offer_packing_type_enum._262144_CENTS_STRAIGHT:
                            offer offer3 = new offer();

                            combined = (int)br.ReadByte();
                            // Low 16 bits little-endian; bits 16 and 17 come from the flag byte.
                            offer3.price = (int)br.ReadUInt16();
                            offer3.price |= ((combined & 0x40) == 0x40) ? 0x10000 : 0;
                            offer3.price |= ((combined & 0x80) == 0x80) ? 0x20000 : 0;

                            offer3.condition = (offer.condition_enum)(sbyte)(combined & 0xF);

                            offer3.amazon_flag = ((combined & 0x10) == 0x10) ? true : false;
                            offer3.quantity_flag = ((combined & 0x20) == 0x20) ? true : false;

                            all_offers.Add(offer3);
                            break;

                        case offer_list_class.offer_packing_type_enum._262144_CENTS_DELTA:
                            offer offer4 = new offer();

                            combined = (int)br.ReadByte();
                            offer4.condition = (offer.condition_enum)(sbyte)(combined & 0xF);
                            offer4.amazon_flag = ((combined & 0x10) == 0x10) ? true : false;
                            offer4.quantity_flag = ((combined & 0x20) == 0x20) ? true : false;

                            if (i == 0)
                            {
                                offer4.price = (int)br.ReadUInt16();
                                offer4.price |= ((combined & 0x40) == 0x40) ? 0x10000 : 0;
                                offer4.price |= ((combined & 0x80) == 0x80) ? 0x20000 : 0;
                                all_offers.Add(offer4);
                            }
                            else
                            {
                                int delta = (int)br.ReadByte();
                                delta |= ((combined & 0x40) == 0x40) ? 0x0100 : 0;
                                delta |= ((combined & 0x80) == 0x80) ? 0x0200 : 0;

                                // Steps stay 10-bit wide; only the first price uses the 18-bit
                                // range.
                                offer4.price = all_offers[i-1].price + delta;

                                all_offers.Add(offer4);
                            }
                            break;

                        case offer_list_class.offer_packing_type_enum._262144_SAME_PRICE:
                            offer offer5 = new offer();

                            combined = (int)br.ReadByte();
                            offer5.condition = (offer.condition_enum)(sbyte)(combined & 0xF);
                            offer5.amazon_flag = ((combined & 0x10) == 0x10) ? true : false;
                            offer5.quantity_flag = ((combined & 0x20) == 0x20) ? true : false;

                            if (i == 0)
                            {
                                offer5.price = (int)br.ReadUInt16();
                                offer5.price |= ((combined & 0x40) == 0x40) ? 0x10000 : 0;
                                offer5.price |= ((combined & 0x80) == 0x80) ? 0x20000 : 0;
                                all_offers.Add(offer5);
                            }
                            else
                            {
                                // Later offers add one byte each to the stream and take
                                // all_offers[0]'s price.
                                offer5.price = all_offers[0].price;

                                all_offers.Add(offer5);
                            }
                            break;

                        case offer_list_class.offer_packing_type_enum._16777216_CENTS:
                            offer offer6 = new offer();

                            int combined_int = br.ReadInt32();

                            // The price occupies the low 24 bits; the top byte is the flag byte.
                            offer6.price = combined_int & 0xFFFFFF;

                            combined = (byte)(combined_int >> 24);

                            offer6.condition = (offer.condition_enum)(sbyte)(combined & 0xF);

                            offer6.amazon_flag = ((combined & 0x10) == 0x10) ? true : false;
                            offer6.quantity_flag = ((combined & 0x20) == 0x20) ? true : false;

                            all_offers.Add(offer6);
                            break;

                        default:
                            break;
                    }
                }
            }

            //new offers
            if (new_offers_included)
            {
                // The new-offers section is decoded with its own count and packing, independent of
                // the all-offers section.
                combined = (int)br.ReadByte();

                offers_counter = (byte)(combined & 0xF);
                offer_feed_square = (byte)(combined & 0xF0);

                packing_type = (offer_list_class.offer_packing_type_enum)((combined & 0xF0) >> 4);

                // An absent new section leaves earlier new_offers entries in place.
                new_offers.Clear();

                for (int i = 0; (i < offers_counter) && (i < 10); i++)
                {
                    switch (packing_type)
                    {
                        case offer_list_class.offer_packing_type_enum._1024_CENTS_STRAIGHT:
                            offer offer0 = new offer();

                            combined = (int)br.ReadByte();
                            offer0.price = (int)br.ReadByte();
                            offer0.price |= ((combined & 0x40) == 0x40) ? 0x100 : 0;
                            offer0.price |= ((combined & 0x80) == 0x80) ? 0x200 : 0;

                            offer0.condition = (offer.condition_enum)(sbyte)(combined & 0xF);

                            offer0.amazon_flag = ((combined & 0x10) == 0x10) ? true : false;
                            offer0.quantity_flag = ((combined & 0x20) == 0x20) ? true : false;

                            new_offers.Add(offer0);
                            break;

                        case offer_list_class.offer_packing_type_enum._1024_CENTS_DELTA:
                            offer offer1 = new offer();

                            combined = (int)br.ReadByte();

                            offer1.condition = (offer.condition_enum)(sbyte)(combined & 0xF);
                            offer1.amazon_flag = ((combined & 0x10) == 0x10) ? true : false;
                            offer1.quantity_flag = ((combined & 0x20) == 0x20) ? true : false;

                            if (i == 0)
                            {
                                offer1.price = (int)br.ReadByte();
                                offer1.price |= ((combined & 0x40) == 0x40) ? 0x100 : 0;
                                offer1.price |= ((combined & 0x80) == 0x80) ? 0x200 : 0;
                                new_offers.Add(offer1);
                            }
                            else
                            {
                                int delta = (int)br.ReadByte();
                                delta |= ((combined & 0x40) == 0x40) ? 0x100 : 0;
                                delta |= ((combined & 0x80) == 0x80) ? 0x200 : 0;

                                // Adds this step to the last decoded new offer.
                                offer1.price = new_offers[i-1].price + delta;

                                new_offers.Add(offer1);
                            }
                            break;

                        case offer_list_class.offer_packing_type_enum._1024_SAME_PRICE:
                            offer offer2 = new offer();

                            combined = (int)br.ReadByte();
                            offer2.condition = (offer.condition_enum)(sbyte)(combined & 0xF);
                            offer2.amazon_flag = ((combined & 0x10) == 0x10) ? true : false;
                            offer2.quantity_flag = ((combined & 0x20) == 0x20) ? true : false;

                            if (i == 0)
                            {
                                offer2.price = (int)br.ReadByte();
                                offer2.price |= ((combined & 0x40) == 0x40) ? 0x100 : 0;
                                offer2.price |= ((combined & 0x80) == 0x80) ? 0x200 : 0;
                                new_offers.Add(offer2);
                            }
                            else
                            {
                                // Copies the first new offer's price to this entry.
                                offer2.price = new_offers[0].price;

                                new_offers.Add(offer2);
                            }
                            break;

                        case offer_list_class.offer_packing_type_enum._262144_CENTS_STRAIGHT:
                            offer offer3 = new offer();

                            combined = (int)br.ReadByte();
                            offer3.price = (int)br.ReadUInt16();
                            offer3.price |= ((combined & 0x40) == 0x40) ? 0x10000 : 0;
                            offer3.price |= ((combined & 0x80) == 0x80) ? 0x20000 : 0;

                            offer3.condition = (offer.condition_enum)(sbyte)(combined & 0xF);

                            offer3.amazon_flag = ((combined & 0x10) == 0x10) ? true : false;
                            offer3.quantity_flag = ((combined & 0x20) == 0x20) ? true : false;

                            new_offers.Add(offer3);
                            break;

                        case offer_list_class.offer_packing_type_enum._262144_CENTS_DELTA:
                            offer offer4 = new offer();

                            combined = (int)br.ReadByte();
                            offer4.condition = (offer.condition_enum)(sbyte)(combined & 0xF);
                            offer4.amazon_flag = ((combined & 0x10) == 0x10) ? true : false;
                            offer4.quantity_flag = ((combined & 0x20) == 0x20) ? true : false;

                            if (i == 0)
                            {
                                offer4.price = (int)br.ReadUInt16();
                                offer4.price |= ((combined & 0x40) == 0x40) ? 0x10000 : 0;
                                offer4.price |= ((combined & 0x80) == 0x80) ? 0x20000 : 0;
                                new_offers.Add(offer4);
                            }
                            else
                            {
                                int delta = (int)br.ReadByte();
                                delta |= ((combined & 0x40) == 0x40) ? 0x0100 : 0;
                                delta |= ((combined & 0x80) == 0x80) ? 0x0200 : 0;

                                // Example: a previous price of 262000 and step byte 100 give
                                // 262100.
                                offer4.price = new_offers[i-1].price + delta;

                                new_offers.Add(offer4);
                            }
                            break;

                        case offer_list_class.offer_packing_type_enum._262144_SAME_PRICE:
                            offer offer5 = new offer();

                            combined = (int)br.ReadByte();
                            offer5.condition = (offer.condition_enum)(sbyte)(combined & 0xF);
                            offer5.amazon_flag = ((combined & 0x10) == 0x10) ? true : false;
                            offer5.quantity_flag = ((combined & 0x20) == 0x20) ? true : false;

                            if (i == 0)
                            {
                                offer5.price = (int)br.ReadUInt16();
                                offer5.price |= ((combined & 0x40) == 0x40) ? 0x10000 : 0;
                                offer5.price |= ((combined & 0x80) == 0x80) ? 0x20000 : 0;
                                new_offers.Add(offer5);
                            }
                            else
                            {
                                // The price comes from new_offers[0].
                                offer5.price = new_offers[0].price;

                                new_offers.Add(offer5);
                            }
                            break;

                        case offer_list_class.offer_packing_type_enum._16777216_CENTS:
                            offer offer6 = new offer();

                            int combined_int = br.ReadInt32();

                            // Flags sit in bits 24 to 31 and are split off just below.
                            offer6.price = combined_int & 0xFFFFFF;

                            combined = (byte)(combined_int >> 24);

                            offer6.condition = (offer.condition_enum)(sbyte)(combined & 0xF);

                            offer6.amazon_flag = ((combined & 0x10) == 0x10) ? true : false;
                            offer6.quantity_flag = ((combined & 0x20) == 0x20) ? true : false;

                            new_offers.Add(offer6);
                            break;

                        default:
                            break;
                    }
                }
            }

            //featured offers s
            if (featured_offers_included)
            {
                // Featured section; in this reader an fba section may still follow it.
                combined = (int)br.ReadByte();

                offers_counter = (byte)(combined & 0xF);
                offer_feed_square = (byte)(combined & 0xF0);

                packing_type = (offer_list_class.offer_packing_type_enum)((combined & 0xF0) >> 4);

                // Cleared only when the featured bit is set.
                featured_offers.Clear();

                for (int i = 0; (i < offers_counter) && (i < 10); i++)
                {
                    switch (packing_type)
                    {
                        case offer_list_class.offer_packing_type_enum._1024_CENTS_STRAIGHT:
                            offer offer0 = new offer();

                            combined = (int)br.ReadByte();
                            offer0.price = (int)br.ReadByte();
                            offer0.price |= ((combined & 0x40) == 0x40) ? 0x100 : 0;
                            offer0.price |= ((combined & 0x80) == 0x80) ? 0x200 : 0;

                            offer0.condition = (offer.condition_enum)(sbyte)(combined & 0xF);

                            offer0.amazon_flag = ((combined & 0x10) == 0x10) ? true : false;
                            offer0.quantity_flag = ((combined & 0x20) == 0x20) ? true : false;

                            featured_offers.Add(offer0);
                            break;

                        case offer_list_class.offer_packing_type_enum._1024_CENTS_DELTA:
                            offer offer1 = new offer();

                            combined = (int)br.ReadByte();

                            offer1.condition = (offer.condition_enum)(sbyte)(combined & 0xF);
                            offer1.amazon_flag = ((combined & 0x10) == 0x10) ? true : false;
                            offer1.quantity_flag = ((combined & 0x20) == 0x20) ? true : false;

                            if (i == 0)
                            {
                                offer1.price = (int)br.ReadByte();
                                offer1.price |= ((combined & 0x40) == 0x40) ? 0x100 : 0;
                                offer1.price |= ((combined & 0x80) == 0x80) ? 0x200 : 0;
                                featured_offers.Add(offer1);
                            }
                            else
                            {
                                int delta = (int)br.ReadByte();
                                delta |= ((combined & 0x40) == 0x40) ? 0x100 : 0;
                                delta |= ((combined & 0x80) == 0x80) ? 0x200 : 0;

                                // The chain uses featured_offers' own previous entry.
                                offer1.price = featured_offers[i-1].price + delta;

                                featured_offers.Add(offer1);
                            }
                            break;

                        case offer_list_class.offer_packing_type_enum._1024_SAME_PRICE:
                            offer offer2 = new offer();

                            combined = (int)br.ReadByte();
                            offer2.condition = (offer.condition_enum)(sbyte)(combined & 0xF);
                            offer2.amazon_flag = ((combined & 0x10) == 0x10) ? true : false;
                            offer2.quantity_flag = ((combined & 0x20) == 0x20) ? true : false;

                            if (i == 0)
                            {
                                offer2.price = (int)br.ReadByte();
                                offer2.price |= ((combined & 0x40) == 0x40) ? 0x100 : 0;
                                offer2.price |= ((combined & 0x80) == 0x80) ? 0x200 : 0;
                                featured_offers.Add(offer2);
                            }
                            else
                            {
                                // The price is copied from featured_offers[0].
                                offer2.price = featured_offers[0].price;

                                featured_offers.Add(offer2);
                            }
                            break;

                        case offer_list_class.offer_packing_type_enum._262144_CENTS_STRAIGHT:
                            offer offer3 = new offer();

                            combined = (int)br.ReadByte();
                            offer3.price = (int)br.ReadUInt16();
                            offer3.price |= ((combined & 0x40) == 0x40) ? 0x10000 : 0;
                            offer3.price |= ((combined & 0x80) == 0x80) ? 0x20000 : 0;

                            offer3.condition = (offer.condition_enum)(sbyte)(combined & 0xF);

                            offer3.amazon_flag = ((combined & 0x10) == 0x10) ? true : false;
                            offer3.quantity_flag = ((combined & 0x20) == 0x20) ? true : false;

                            featured_offers.Add(offer3);
                            break;

                        case offer_list_class.offer_packing_type_enum._262144_CENTS_DELTA:
                            offer offer4 = new offer();

                            combined = (int)br.ReadByte();
                            offer4.condition = (offer.condition_enum)(sbyte)(combined & 0xF);
                            offer4.amazon_flag = ((combined & 0x10) == 0x10) ? true : false;
                            offer4.quantity_flag = ((combined & 0x20) == 0x20) ? true : false;

                            if (i == 0)
                            {
                                offer4.price = (int)br.ReadUInt16();
                                offer4.price |= ((combined & 0x40) == 0x40) ? 0x10000 : 0;
                                offer4.price |= ((combined & 0x80) == 0x80) ? 0x20000 : 0;
                                featured_offers.Add(offer4);
                            }
                            else
                            {
                                int delta = (int)br.ReadByte();
                                delta |= ((combined & 0x40) == 0x40) ? 0x0100 : 0;
                                delta |= ((combined & 0x80) == 0x80) ? 0x0200 : 0;

                                // 10-bit step added to the previous featured price.
                                offer4.price = featured_offers[i-1].price + delta;

                                featured_offers.Add(offer4);
                            }
                            break;

                        case offer_list_class.offer_packing_type_enum._262144_SAME_PRICE:
                            offer offer5 = new offer();

                            combined = (int)br.ReadByte();
                            offer5.condition = (offer.condition_enum)(sbyte)(combined & 0xF);
                            offer5.amazon_flag = ((combined & 0x10) == 0x10) ? true : false;
                            offer5.quantity_flag = ((combined & 0x20) == 0x20) ? true : false;

                            if (i == 0)
                            {
                                offer5.price = (int)br.ReadUInt16();
                                offer5.price |= ((combined & 0x40) == 0x40) ? 0x10000 : 0;
                                offer5.price |= ((combined & 0x80) == 0x80) ? 0x20000 : 0;
                                featured_offers.Add(offer5);
                            }
                            else
                            {
                                // Every later featured offer shares the first featured price.
                                offer5.price = featured_offers[0].price;

                                featured_offers.Add(offer5);
                            }
                            break;

                        case offer_list_class.offer_packing_type_enum._16777216_CENTS:
                            offer offer6 = new offer();

                            int combined_int = br.ReadInt32();

                            // The low 24 bits are the price.
                            offer6.price = combined_int & 0xFFFFFF;

                            combined = (byte)(combined_int >> 24);

                            offer6.condition = (offer.condition_enum)(sbyte)(combined & 0xF);

                            offer6.amazon_flag = ((combined & 0x10) == 0x10) ? true : false;
                            offer6.quantity_flag = ((combined & 0x20) == 0x20) ? true : false;

                            featured_offers.Add(offer6);
                            break;

                        default:
                            break;
                    }
                }
            }

            // The fba section comes last in the stream, so a reader that stops before it still
            // decodes every earlier field correctly from the same bytes.
            if (fba_offers_included)
            {
                // Same section byte layout: count in the low nibble, packing type in the high
                // nibble.
                combined = (int)br.ReadByte();

                offers_counter = (byte)(combined & 0xF);
                offer_feed_square = (byte)(combined & 0xF0);

                packing_type = (offer_list_class.offer_packing_type_enum)((combined & 0xF0) >> 4);

                // An absent fba section leaves fba_offers untouched, as with the other lists.
                fba_offers.Clear();

                // The 10-offer cap applies to fba sections too.
                for (int i = 0; (i < offers_counter) && (i < 10); i++)
                {
                    switch (packing_type)
                    {
                        case offer_list_class.offer_packing_type_enum._1024_CENTS_STRAIGHT:
                            offer offer0 = new offer();

                            combined = (int)br.ReadByte();
                            // Two bytes per offer: flags, then the low eight bits of the price.
                            offer0.price = (int)br.ReadByte();
                            offer0.price |= ((combined & 0x40) == 0x40) ? 0x100 : 0;
                            offer0.price |= ((combined & 0x80) == 0x80) ? 0x200 : 0;

                            offer0.condition = (offer.condition_enum)(sbyte)(combined & 0xF);

                            offer0.amazon_flag = ((combined & 0x10) == 0x10) ? true : false;
                            offer0.quantity_flag = ((combined & 0x20) == 0x20) ? true : false;

                            fba_offers.Add(offer0);
                            break;

                        case offer_list_class.offer_packing_type_enum._1024_CENTS_DELTA:
                            offer offer1 = new offer();

                            combined = (int)br.ReadByte();

                            offer1.condition = (offer.condition_enum)(sbyte)(combined & 0xF);
                            offer1.amazon_flag = ((combined & 0x10) == 0x10) ? true : false;
                            offer1.quantity_flag = ((combined & 0x20) == 0x20) ? true : false;

                            if (i == 0)
                            {
                                offer1.price = (int)br.ReadByte();
                                offer1.price |= ((combined & 0x40) == 0x40) ? 0x100 : 0;
                                offer1.price |= ((combined & 0x80) == 0x80) ? 0x200 : 0;
                                fba_offers.Add(offer1);
                            }
                            else
                            {
                                int delta = (int)br.ReadByte();
                                delta |= ((combined & 0x40) == 0x40) ? 0x100 : 0;
                                delta |= ((combined & 0x80) == 0x80) ? 0x200 : 0;

                                // The step is added to fba_offers[i-1], the offer decoded on the
                                // previous pass.
                                offer1.price = fba_offers[i-1].price + delta;

                                fba_offers.Add(offer1);
                            }
                            break;

                        case offer_list_class.offer_packing_type_enum._1024_SAME_PRICE:
                            offer offer2 = new offer();

                            combined = (int)br.ReadByte();
                            offer2.condition = (offer.condition_enum)(sbyte)(combined & 0xF);
                            offer2.amazon_flag = ((combined & 0x10) == 0x10) ? true : false;
                            offer2.quantity_flag = ((combined & 0x20) == 0x20) ? true : false;

                            if (i == 0)
                            {
                                offer2.price = (int)br.ReadByte();
                                offer2.price |= ((combined & 0x40) == 0x40) ? 0x100 : 0;
                                offer2.price |= ((combined & 0x80) == 0x80) ? 0x200 : 0;
                                fba_offers.Add(offer2);
                            }
                            else
                            {
                                // The price is copied from the first fba offer of this section.
                                offer2.price = fba_offers[0].price;

                                fba_offers.Add(offer2);
                            }
                            break;

                        case offer_list_class.offer_packing_type_enum._262144_CENTS_STRAIGHT:
                            offer offer3 = new offer();

                            combined = (int)br.ReadByte();
                            // Bits 16 and 17 of the price come from flag bits 6 and 7.
                            offer3.price = (int)br.ReadUInt16();
                            offer3.price |= ((combined & 0x40) == 0x40) ? 0x10000 : 0;
                            offer3.price |= ((combined & 0x80) == 0x80) ? 0x20000 : 0;

                            offer3.condition = (offer.condition_enum)(sbyte)(combined & 0xF);

                            offer3.amazon_flag = ((combined & 0x10) == 0x10) ? true : false;
                            offer3.quantity_flag = ((combined & 0x20) == 0x20) ? true : false;

                            fba_offers.Add(offer3);
                            break;

                        case offer_list_class.offer_packing_type_enum._262144_CENTS_DELTA:
                            offer offer4 = new offer();

                            combined = (int)br.ReadByte();
                            offer4.condition = (offer.condition_enum)(sbyte)(combined & 0xF);
                            offer4.amazon_flag = ((combined & 0x10) == 0x10) ? true : false;
                            offer4.quantity_flag = ((combined & 0x20) == 0x20) ? true : false;

                            if (i == 0)
                            {
                                offer4.price = (int)br.ReadUInt16();
                                offer4.price |= ((combined & 0x40) == 0x40) ? 0x10000 : 0;
                                offer4.price |= ((combined & 0x80) == 0x80) ? 0x20000 : 0;
                                fba_offers.Add(offer4);
                            }
                            else
                            {
                                int delta = (int)br.ReadByte();
                                delta |= ((combined & 0x40) == 0x40) ? 0x0100 : 0;
                                delta |= ((combined & 0x80) == 0x80) ? 0x0200 : 0;

                                // Example: a first fba price of 2000 and step bytes 0 and 50 give
                                // 2000, 2000, 2050.
                                offer4.price = fba_offers[i-1].price + delta;

                                fba_offers.Add(offer4);
                            }
                            break;

                        case offer_list_class.offer_packing_type_enum._262144_SAME_PRICE:
                            offer offer5 = new offer();

                            combined = (int)br.ReadByte();
                            offer5.condition = (offer.condition_enum)(sbyte)(combined & 0xF);
                            offer5.amazon_flag = ((combined & 0x10) == 0x10) ? true : false;
                            offer5.quantity_flag = ((combined & 0x20) == 0x20) ? true : false;

                            if (i == 0)
                            {
                                offer5.price = (int)br.ReadUInt16();
                                offer5.price |= ((combined & 0x40) == 0x40) ? 0x10000 : 0;
                                offer5.price |= ((combined & 0x80) == 0x80) ? 0x20000 : 0;
                                fba_offers.Add(offer5);
                            }
                            else
                            {
                                // One flag byte per later offer; the price comes from
                                // fba_offers[0].
                                offer5.price = fba_offers[0].price;

                                fba_offers.Add(offer5);
                            }
                            break;

                        case offer_list_class.offer_packing_type_enum._16777216_CENTS:
                            offer offer6 = new offer();

                            int combined_int = br.ReadInt32();

                            // Price from the low three bytes; flags from the top byte.
                            offer6.price = combined_int & 0xFFFFFF;

                            combined = (byte)(combined_int >> 24);

                            offer6.condition = (offer.condition_enum)(sbyte)(combined & 0xF);

                            offer6.amazon_flag = ((combined & 0x10) == 0x10) ? true : false;
                            offer6.quantity_flag = ((combined & 0x20) == 0x20) ? true : false;

                            fba_offers.Add(offer6);
                            break;

                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Byte-array entry point for the full decoder. Like the wrapper for
        /// unpack_data_without_fba, it swallows any exception, and fields set before a failure stay
        /// set.
        /// </summary>
        public void unpack_data(byte[] array)
        {
            try
            {
                using (MemoryStream ms = new MemoryStream(array))
                {
                    using (BinaryReader br = new BinaryReader(ms))
                    {
                        unpack_data(br);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Compares the four packed lists through offer_list_class's own != operator, then
        /// total_offers, lowest_price and sales_rank, and returns false at the first difference.
        /// The eight listed and landed lists and dynamic_hash are not compared. Casting to object
        /// in the null checks uses reference comparison; calling this operator there would recurse
        /// into itself.
        /// </summary>
        public static bool operator ==(dynamic_data a, dynamic_data b)
        {
            // If both are null, or both are same instance, return true.
            if (System.Object.ReferenceEquals(a, b))
            {
                return true;
            }

            // If one is null, but not both, return false.
            if (((object)a == null) || ((object)b == null))
            {
                return false;
            }

            // What counts as equal lists is whatever equality offer_list_class defines for its !=
            // operator.
            if (a.all_offers != b.all_offers)
            {
                return false;
            }
            if (a.new_offers != b.new_offers)
            {
                return false;
            }
            if (a.featured_offers != b.featured_offers)
            {
                return false;
            }
            if (a.fba_offers != b.fba_offers)
            {
                return false;
            }

            // Plain value comparisons for the three scalar fields follow the list checks.
            if (a.total_offers != b.total_offers)
            {
                return false;
            }
            // lowest_price is compared even though the byte format does not carry it.
            if (a.lowest_price != b.lowest_price)
            {
                return false;
            }
            if (a.sales_rank != b.sales_rank)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Defined as the exact negation of ==, so the two operators always agree.
        /// </summary>
        public static bool operator !=(dynamic_data a, dynamic_data b)
        {
            return !(a == b);
        }

        /// <summary>
        /// Encodes the fields into the layout the unpack methods read and returns the bytes.
        /// max_offers caps how many offers of each list are written. Values above 10 throw before
        /// anything is written, because the readers stop at 10 offers per section. Each non-empty
        /// list picks its own packing through get_packing_type(max_offers). An exception while
        /// writing is swallowed, and the bytes written up to that point are returned.
        /// </summary>
        public byte[] pack_data(int max_offers)
        {
            if (max_offers > 10)
            {
                // Thrown outside the try block below, so it reaches the caller instead of being
                // swallowed.
                throw new Exception("packing can't exceed 10 offers");
            }

            // Kept outside a using block: it must outlive the BinaryWriter so that ToArray can
            // read it after the writer has been disposed.
            MemoryStream ms = new MemoryStream();

            try
            {
                using (BinaryWriter bw = new BinaryWriter(ms))
                {
                    int combined_packing = 0;

                    // The header is built first because its bits tell the reader which fields
                    // follow. Each bit must agree with the write condition further down, or the
                    // reader will misalign.
                    if (sales_rank == -1)
                    {
                        combined_packing = 0;
                    }
                    else
                    {
                        combined_packing = (int)header_enum.salesrank_included;
                    }

                    // A total_offers of 0 sets no bit and writes nothing, and the reader turns
                    // that back into 0.
                    if (total_offers != 0)
                    {
                        combined_packing |= (int)header_enum.total_offers_included;
                    }

                    // A list's bit is set whenever the list has entries. With max_offers 0 the
                    // section is still written, with a count of 0 and no offers.
                    if (all_offers.Count != 0)
                    {
                        combined_packing |= (int)header_enum.all_offers_included;
                    }

                    if (new_offers.Count != 0)
                    {
                        combined_packing |= (int)header_enum.new_offers_included;
                    }

                    if (featured_offers.Count != 0)
                    {
                        combined_packing |= (int)header_enum.featured_offers_included;
                    }

                    // fba is the last bit added and the last section written, so readers that
                    // ignore it are unaffected.
                    if (fba_offers.Count != 0)
                    {
                        combined_packing |= (int)header_enum.fba_offers_included;
                    }

                    // The (byte) cast keeps the low eight bits of combined_packing as the single
                    // header byte.
                    bw.Write((byte)combined_packing);

                    if (sales_rank != -1)
                    {
                        // BinaryWriter writes the int as four little-endian bytes, the form
                        // ReadInt32 expects.
                        bw.Write(sales_rank);
                    }

                    if (total_offers != 0)
                    {
                        // total_offers is a ushort, so this overload writes exactly two bytes.
                        bw.Write(total_offers);
                    }

                    //process the all offers
                    if (all_offers.Count != 0)
                    {
                        int combined = 0;
                        int price = -1;

                        int last_price = 0;

                        int offers_counter = 0;
                        int offer_feed_square = 0;

                        // The packing type comes from offer_list_class, based on the list and
                        // max_offers. Each form below masks every price or step to its own width,
                        // so a value wider than the chosen form is written truncated without any
                        // error.
                        offer_list_class.offer_packing_type_enum packing_type = all_offers.get_packing_type(max_offers);

                        // Packing type in the high nibble, count in the low nibble. Example:
                        // packing type 4 with 12 offers and max_offers 10 gives (4 << 4) | 10 =
                        // 0x4A. Only the low nibble of the enum value survives the byte cast when
                        // this is written.
                        offers_counter = (byte)packing_type;
                        offers_counter <<= 4;
                        // The count is the smaller of the list size and max_offers, matching the
                        // number of offers the loop below writes.
                        offers_counter |= (byte)((all_offers.Count > max_offers) ? max_offers : all_offers.Count);

                        bw.Write((byte)offers_counter);

                        // Only the first max_offers entries, in list order, are written; the rest
                        // are left out.
                        for (int i = 0; (i < all_offers.Count) && (i < max_offers); i++)
                        {
                            // Flag byte: condition in bits 0 to 3, amazon_flag in bit 4,
                            // quantity_flag in bit 5. The readers keep only the low four bits of
                            // the condition, so only a condition from 0 to 15 survives a round
                            // trip.
                            combined = (int)(sbyte)all_offers[i].condition;
                            combined |= all_offers[i].amazon_flag ? 0x10 : 0;
                            combined |= all_offers[i].quantity_flag ? 0x20 : 0;

                            switch (packing_type)
                            {
                                case offer_list_class.offer_packing_type_enum._1024_CENTS_STRAIGHT:
                                    // Price bits 8 and 9 go to flag bits 6 and 7, and bits above 9
                                    // are dropped. Example: 810 (0x32A) sets both flag bits and
                                    // writes 0x2A as the price byte.
                                    combined |= ((all_offers[i].price & 0x100) == 0x100) ? 0x40 : 0;
                                    combined |= ((all_offers[i].price & 0x200) == 0x200) ? 0x80 : 0;

                                    bw.Write((byte)combined);
                                    bw.Write((byte)(all_offers[i].price & 0xFF));
                                    break;

                                case offer_list_class.offer_packing_type_enum._1024_CENTS_DELTA:
                                    if (i == 0)
                                    {
                                        // The first entry is written exactly as in the straight
                                        // form, giving the reader its base price.
                                        combined |= ((all_offers[i].price & 0x100) == 0x100) ? 0x40 : 0;
                                        combined |= ((all_offers[i].price & 0x200) == 0x200) ? 0x80 : 0;

                                        bw.Write((byte)combined);
                                        bw.Write((byte)(all_offers[i].price & 0xFF));
                                    }
                                    else
                                    {
                                        // The step from the previous offer in the list. Example:
                                        // 500 then 520 gives a delta of 20, written as byte 0x14
                                        // with flag bits 6 and 7 clear. The reader adds the step
                                        // as an unsigned value, so prices must not fall from one
                                        // offer to the next for the reader to rebuild them.
                                        int delta = all_offers[i].price - all_offers[i - 1].price;

                                        combined |= ((delta & 0x100) == 0x100) ? 0x40 : 0;
                                        combined |= ((delta & 0x200) == 0x200) ? 0x80 : 0;

                                        bw.Write((byte)combined);
                                        bw.Write((byte)(delta & 0xFF));
                                    }
                                    break;

                                case offer_list_class.offer_packing_type_enum._1024_SAME_PRICE:
                                    if (i == 0)
                                    {
                                        // Only the first price is stored; the reader copies it to
                                        // all later entries.
                                        combined |= ((all_offers[i].price & 0x100) == 0x100) ? 0x40 : 0;
                                        combined |= ((all_offers[i].price & 0x200) == 0x200) ? 0x80 : 0;

                                        bw.Write((byte)combined);
                                        bw.Write((byte)(all_offers[i].price & 0xFF));
                                    }
                                    else
                                    {
                                        // Later offers get only the flag byte. Their own prices
                                        // are not written, and the reader gives them the first
                                        // offer's price.
                                        bw.Write((byte)combined);
                                    }
                                    break;

                                case offer_list_class.offer_packing_type_enum._262144_CENTS_STRAIGHT:
                                    // Price bits 16 and 17 move to flag bits 6 and 7, and the low
                                    // 16 bits follow as a little-endian UInt16. Example: 100000
                                    // (0x186A0) sets bit 6 and writes 0x86A0.
                                    combined |= ((all_offers[i].price & 0x10000) == 0x10000) ? 0x40 : 0;
                                    combined |= ((all_offers[i].price & 0x20000) == 0x20000) ? 0x80 : 0;

                                    bw.Write((byte)combined);
                                    bw.Write((ushort)(all_offers[i].price & 0xFFFF));
                                    break;

                                case offer_list_class.offer_packing_type_enum._262144_CENTS_DELTA:
                                    if (i == 0)
                                    {
                                        combined |= ((all_offers[i].price & 0x10000) == 0x10000) ? 0x40 : 0;
                                        combined |= ((all_offers[i].price & 0x20000) == 0x20000) ? 0x80 : 0;

                                        bw.Write((byte)combined);
                                        bw.Write((ushort)(all_offers[i].price & 0xFFFF));
                                    }
                                    else
                                    {
                                        // Even in the wide form the step is encoded in 10 bits,
                                        // with bits 8 and 9 carried in the flag byte, as the
                                        // reader expects.
                                        int delta = all_offers[i].price - all_offers[i - 1].price;

                                        combined |= ((delta & 0x100) == 0x100) ? 0x40 : 0;
                                        combined |= ((delta & 0x200) == 0x200) ? 0x80 : 0;

                                        bw.Write((byte)combined);
                                        bw.Write((byte)(delta & 0xFF));
                                    }
                                    break;

                                case offer_list_class.offer_packing_type_enum._262144_SAME_PRICE:
                                    if (i == 0)
                                    {
                                        combined |= ((all_offers[i].price & 0x10000) == 0x10000) ? 0x40 : 0;
                                        combined |= ((all_offers[i].price & 0x20000) == 0x20000) ? 0x80 : 0;

                                        bw.Write((byte)combined);
                                        bw.Write((ushort)(all_offers[i].price & 0xFFFF));
                                    }
                                    else
                                    {
                                        // One byte per later offer, which is why this form is the
                                        // most compact when all prices match.
                                        bw.Write((byte)combined);
                                    }
                                    break;

                                case offer_list_class.offer_packing_type_enum._16777216_CENTS:
                                    // The flags move to the top byte and the price fills the low
                                    // 24 bits, so a price above 16777215 would spill into the flag
                                    // byte. Example: flags 0x13 and price 100000 give 0x130186A0,
                                    // written as the bytes A0 86 01 13.
                                    combined <<= 24;
                                    combined |= all_offers[i].price;

                                    // The uint cast keeps all 32 bits, and the reader's ReadInt32
                                    // sees the same bit pattern.
                                    bw.Write((uint)combined);
                                    break;

                                default:
                                    break;
                            }
                        }
                    }

                    //process the new offers
                    if (new_offers.Count != 0)
                    {
                        int combined = 0;
                        int price = -1;

                        int last_price = 0;

                        int offers_counter = 0;
                        int offer_feed_square = 0;

                        // new_offers gets its own packing type, which can differ from the one
                        // chosen for all_offers.
                        offer_list_class.offer_packing_type_enum packing_type = new_offers.get_packing_type(max_offers);

                        // Same section byte as for all_offers: packing type shifted to the high
                        // nibble.
                        offers_counter = (byte)packing_type;
                        offers_counter <<= 4;
                        offers_counter |= (byte)((new_offers.Count > max_offers) ? max_offers : new_offers.Count);

                        bw.Write((byte)offers_counter);

                        // The cap applies to each list separately, so every section can hold up to
                        // max_offers entries.
                        for (int i = 0; (i < new_offers.Count) && (i < max_offers); i++)
                        {
                            combined = (int)(sbyte)new_offers[i].condition;
                            combined |= new_offers[i].amazon_flag ? 0x10 : 0;
                            combined |= new_offers[i].quantity_flag ? 0x20 : 0;

                            switch (packing_type)
                            {
                                case offer_list_class.offer_packing_type_enum._1024_CENTS_STRAIGHT:
                                    combined |= ((new_offers[i].price & 0x100) == 0x100) ? 0x40 : 0;
                                    combined |= ((new_offers[i].price & 0x200) == 0x200) ? 0x80 : 0;

                                    bw.Write((byte)combined);
                                    // Low eight bits of the price; bits 8 and 9 are already in the
                                    // flag byte.
                                    bw.Write((byte)(new_offers[i].price & 0xFF));
                                    break;

                                case offer_list_class.offer_packing_type_enum._1024_CENTS_DELTA:
                                    if (i == 0)
                                    {
                                        combined |= ((new_offers[i].price & 0x100) == 0x100) ? 0x40 : 0;
                                        combined |= ((new_offers[i].price & 0x200) == 0x200) ? 0x80 : 0;

                                        bw.Write((byte)combined);
                                        bw.Write((byte)(new_offers[i].price & 0xFF));
                                    }
                                    else
                                    {
                                        // Step between consecutive new offers. Example: 300 then
                                        // 1300 gives 1000, written as byte 0xE8 with both flag
                                        // bits set.
                                        int delta = new_offers[i].price - new_offers[i - 1].price;

                                        combined |= ((delta & 0x100) == 0x100) ? 0x40 : 0;
                                        combined |= ((delta & 0x200) == 0x200) ? 0x80 : 0;

                                        bw.Write((byte)combined);
                                        bw.Write((byte)(delta & 0xFF));
                                    }
                                    break;

                                case offer_list_class.offer_packing_type_enum._1024_SAME_PRICE:
                                    if (i == 0)
                                    {
                                        combined |= ((new_offers[i].price & 0x100) == 0x100) ? 0x40 : 0;
                                        combined |= ((new_offers[i].price & 0x200) == 0x200) ? 0x80 : 0;

                                        bw.Write((byte)combined);
                                        bw.Write((byte)(new_offers[i].price & 0xFF));
                                    }
                                    else
                                    {
                                        // The flag byte alone; the price is shared with the first
                                        // new offer.
                                        bw.Write((byte)combined);
                                    }
                                    break;

                                case offer_list_class.offer_packing_type_enum._262144_CENTS_STRAIGHT:
                                    combined |= ((new_offers[i].price & 0x10000) == 0x10000) ? 0x40 : 0;
                                    combined |= ((new_offers[i].price & 0x20000) == 0x20000) ? 0x80 : 0;

                                    bw.Write((byte)combined);
                                    // Two little-endian bytes follow the flag byte, as ReadUInt16
                                    // expects.
                                    bw.Write((ushort)(new_offers[i].price & 0xFFFF));
                                    break;

                                case offer_list_class.offer_packing_type_enum._262144_CENTS_DELTA:
                                    if (i == 0)
                                    {
                                        combined |= ((new_offers[i].price & 0x10000) == 0x10000) ? 0x40 : 0;
                                        combined |= ((new_offers[i].price & 0x20000) == 0x20000) ? 0x80 : 0;

                                        bw.Write((byte)combined);
                                        bw.Write((ushort)(new_offers[i].price & 0xFFFF));
                                    }
                                    else
                                    {
                                        // Example: 150000 then 150900 gives a step of 900, written
                                        // as byte 0x84 with flag bits 6 and 7 set.
                                        int delta = new_offers[i].price - new_offers[i - 1].price;

                                        combined |= ((delta & 0x100) == 0x100) ? 0x40 : 0;
                                        combined |= ((delta & 0x200) == 0x200) ? 0x80 : 0;

                                        bw.Write((byte)combined);
                                        bw.Write((byte)(delta & 0xFF));
                                    }
                                    break;

                                case offer_list_class.offer_packing_type_enum._262144_SAME_PRICE:
                                    if (i == 0)
                                    {
                                        combined |= ((new_offers[i].price & 0x10000) == 0x10000) ? 0x40 : 0;
                                        combined |= ((new_offers[i].price & 0x20000) == 0x20000) ? 0x80 : 0;

                                        bw.Write((byte)combined);
                                        bw.Write((ushort)(new_offers[i].price & 0xFFFF));
                                    }
                                    else
                                    {
                                        bw.Write((byte)combined);
                                    }
                                    break;

                                case offer_list_class.offer_packing_type_enum._16777216_CENTS:
                                    // Packs the flags and price into one 32-bit value, in the same
                                    // layout the reader splits apart.
                                    combined <<= 24;
                                    combined |= new_offers[i].price;

                                    bw.Write((uint)combined);
                                    break;

                                default:
                                    break;
                            }
                        }
                    }

                    //process the featured offers
                    if (featured_offers.Count != 0)
                    {
                        int combined = 0;
                        int price = -1;

                        int last_price = 0;

                        int offers_counter = 0;
                        int offer_feed_square = 0;

                        // The featured list is encoded independently, with its own packing type.
                        offer_list_class.offer_packing_type_enum packing_type = featured_offers.get_packing_type(max_offers);

                        offers_counter = (byte)packing_type;
                        offers_counter <<= 4;
                        // Example: 3 featured offers with max_offers 5 give a count nibble of 3.
                        offers_counter |= (byte)((featured_offers.Count > max_offers) ? max_offers : featured_offers.Count);

                        bw.Write((byte)offers_counter);

                        // Featured offers beyond max_offers are not written.
                        for (int i = 0; (i < featured_offers.Count) && (i < max_offers); i++)
                        {
                            combined = (int)(sbyte)featured_offers[i].condition;
                            combined |= featured_offers[i].amazon_flag ? 0x10 : 0;
                            combined |= featured_offers[i].quantity_flag ? 0x20 : 0;

                            switch (packing_type)
                            {
                                case offer_list_class.offer_packing_type_enum._1024_CENTS_STRAIGHT:
                                    combined |= ((featured_offers[i].price & 0x100) == 0x100) ? 0x40 : 0;
                                    combined |= ((featured_offers[i].price & 0x200) == 0x200) ? 0x80 : 0;

                                    bw.Write((byte)combined);
                                    bw.Write((byte)(featured_offers[i].price & 0xFF));
                                    break;

                                case offer_list_class.offer_packing_type_enum._1024_CENTS_DELTA:
                                    if (i == 0)
                                    {
                                        combined |= ((featured_offers[i].price & 0x100) == 0x100) ? 0x40 : 0;
                                        combined |= ((featured_offers[i].price & 0x200) == 0x200) ? 0x80 : 0;

                                        bw.Write((byte)combined);
                                        bw.Write((byte)(featured_offers[i].price & 0xFF));
                                    }
                                    else
                                    {
                                        // Step from the previous featured offer; it must not be
                                        // negative.
                                        int delta = featured_offers[i].price - featured_offers[i - 1].price;

                                        combined |= ((delta & 0x100) == 0x100) ? 0x40 : 0;
                                        combined |= ((delta & 0x200) == 0x200) ? 0x80 : 0;

                                        bw.Write((byte)combined);
                                        bw.Write((byte)(delta & 0xFF));
                                    }
                                    break;

                                case offer_list_class.offer_packing_type_enum._1024_SAME_PRICE:
                                    if (i == 0)
                                    {
                                        combined |= ((featured_offers[i].price & 0x100) == 0x100) ? 0x40 : 0;
                                        combined |= ((featured_offers[i].price & 0x200) == 0x200) ? 0x80 : 0;

                                        bw.Write((byte)combined);
                                        bw.Write((byte)(featured_offers[i].price & 0xFF));
                                    }
                                    else
                                    {
                                        // Later featured offers take the first featured price on
                                        // decode.
                                        bw.Write((byte)combined);
                                    }
                                    break;

                                case offer_list_class.offer_packing_type_enum._262144_CENTS_STRAIGHT:
                                    combined |= ((featured_offers[i].price & 0x10000) == 0x10000) ? 0x40 : 0;
                                    combined |= ((featured_offers[i].price & 0x20000) == 0x20000) ? 0x80 : 0;

                                    bw.Write((byte)combined);
                                    bw.Write((ushort)(featured_offers[i].price & 0xFFFF));
                                    break;

                                case offer_list_class.offer_packing_type_enum._262144_CENTS_DELTA:
                                    if (i == 0)
                                    {
                                        combined |= ((featured_offers[i].price & 0x10000) == 0x10000) ? 0x40 : 0;
                                        combined |= ((featured_offers[i].price & 0x20000) == 0x20000) ? 0x80 : 0;

                                        bw.Write((byte)combined);
                                        bw.Write((ushort)(featured_offers[i].price & 0xFFFF));
                                    }
                                    else
                                    {
                                        // Steps stay within 10 bits in this form as well.
                                        int delta = featured_offers[i].price - featured_offers[i - 1].price;

                                        combined |= ((delta & 0x100) == 0x100) ? 0x40 : 0;
                                        combined |= ((delta & 0x200) == 0x200) ? 0x80 : 0;

                                        bw.Write((byte)combined);
                                        bw.Write((byte)(delta & 0xFF));
                                    }
                                    break;

                                case offer_list_class.offer_packing_type_enum._262144_SAME_PRICE:
                                    if (i == 0)
                                    {
                                        combined |= ((featured_offers[i].price & 0x10000) == 0x10000) ? 0x40 : 0;
                                        combined |= ((featured_offers[i].price & 0x20000) == 0x20000) ? 0x80 : 0;

                                        bw.Write((byte)combined);
                                        bw.Write((ushort)(featured_offers[i].price & 0xFFFF));
                                    }
                                    else
                                    {
                                        bw.Write((byte)combined);
                                    }
                                    break;

                                case offer_list_class.offer_packing_type_enum._16777216_CENTS:
                                    // The flags are shifted into the top byte before the price is
                                    // ORed in.
                                    combined <<= 24;
                                    combined |= featured_offers[i].price;

                                    bw.Write((uint)combined);
                                    break;

                                default:
                                    break;
                            }
                        }
                    }

                    //process the fba offers
                    if (fba_offers.Count != 0)
                    {
                        int combined = 0;
                        int price = -1;

                        int last_price = 0;

                        int offers_counter = 0;
                        int offer_feed_square = 0;

                        // The fba list chooses its packing the same way as the other lists.
                        offer_list_class.offer_packing_type_enum packing_type = fba_offers.get_packing_type(max_offers);

                        offers_counter = (byte)packing_type;
                        offers_counter <<= 4;
                        // The count nibble is capped at max_offers, which is at most 10.
                        offers_counter |= (byte)((fba_offers.Count > max_offers) ? max_offers : fba_offers.Count);

                        bw.Write((byte)offers_counter);

                        // fba offers are written last, after the featured section.
                        for (int i = 0; (i < fba_offers.Count) && (i < max_offers); i++)
                        {
                            combined = (int)(sbyte)fba_offers[i].condition;
                            combined |= fba_offers[i].amazon_flag ? 0x10 : 0;
                            combined |= fba_offers[i].quantity_flag ? 0x20 : 0;

                            switch (packing_type)
                            {
                                case offer_list_class.offer_packing_type_enum._1024_CENTS_STRAIGHT:
                                    combined |= ((fba_offers[i].price & 0x100) == 0x100) ? 0x40 : 0;
                                    combined |= ((fba_offers[i].price & 0x200) == 0x200) ? 0x80 : 0;

                                    bw.Write((byte)combined);
                                    bw.Write((byte)(fba_offers[i].price & 0xFF));
                                    break;

                                case offer_list_class.offer_packing_type_enum._1024_CENTS_DELTA:
                                    if (i == 0)
                                    {
                                        combined |= ((fba_offers[i].price & 0x100) == 0x100) ? 0x40 : 0;
                                        combined |= ((fba_offers[i].price & 0x200) == 0x200) ? 0x80 : 0;

                                        bw.Write((byte)combined);
                                        bw.Write((byte)(fba_offers[i].price & 0xFF));
                                    }
                                    else
                                    {
                                        // Difference between consecutive fba prices, masked to 10
                                        // bits below.
                                        int delta = fba_offers[i].price - fba_offers[i - 1].price;

                                        combined |= ((delta & 0x100) == 0x100) ? 0x40 : 0;
                                        combined |= ((delta & 0x200) == 0x200) ? 0x80 : 0;

                                        bw.Write((byte)combined);
                                        bw.Write((byte)(delta & 0xFF));
                                    }
                                    break;

                                case offer_list_class.offer_packing_type_enum._1024_SAME_PRICE:
                                    if (i == 0)
                                    {
                                        combined |= ((fba_offers[i].price & 0x100) == 0x100) ? 0x40 : 0;
                                        combined |= ((fba_offers[i].price & 0x200) == 0x200) ? 0x80 : 0;

                                        bw.Write((byte)combined);
                                        bw.Write((byte)(fba_offers[i].price & 0xFF));
                                    }
                                    else
                                    {
                                        // Only the flag byte is written for later fba offers.
                                        bw.Write((byte)combined);
                                    }
                                    break;

                                case offer_list_class.offer_packing_type_enum._262144_CENTS_STRAIGHT:
                                    combined |= ((fba_offers[i].price & 0x10000) == 0x10000) ? 0x40 : 0;
                                    combined |= ((fba_offers[i].price & 0x20000) == 0x20000) ? 0x80 : 0;

                                    bw.Write((byte)combined);
                                    bw.Write((ushort)(fba_offers[i].price & 0xFFFF));
                                    break;

                                case offer_list_class.offer_packing_type_enum._262144_CENTS_DELTA:
                                    if (i == 0)
                                    {
                                        combined |= ((fba_offers[i].price & 0x10000) == 0x10000) ? 0x40 : 0;
                                        combined |= ((fba_offers[i].price & 0x20000) == 0x20000) ? 0x80 : 0;

                                        bw.Write((byte)combined);
                                        bw.Write((ushort)(fba_offers[i].price & 0xFFFF));
                                    }
                                    else
                                    {
                                        // The step is written in one byte plus two flag bits,
                                        // whatever the width of the first price.
                                        int delta = fba_offers[i].price - fba_offers[i - 1].price;

                                        combined |= ((delta & 0x100) == 0x100) ? 0x40 : 0;
                                        combined |= ((delta & 0x200) == 0x200) ? 0x80 : 0;

                                        bw.Write((byte)combined);
                                        bw.Write((byte)(delta & 0xFF));
                                    }
                                    break;

                                case offer_list_class.offer_packing_type_enum._262144_SAME_PRICE:
                                    if (i == 0)
                                    {
                                        combined |= ((fba_offers[i].price & 0x10000) == 0x10000) ? 0x40 : 0;
                                        combined |= ((fba_offers[i].price & 0x20000) == 0x20000) ? 0x80 : 0;

                                        bw.Write((byte)combined);
                                        bw.Write((ushort)(fba_offers[i].price & 0xFFFF));
                                    }
                                    else
                                    {
                                        bw.Write((byte)combined);
                                    }
                                    break;

                                case offer_list_class.offer_packing_type_enum._16777216_CENTS:
                                    // Flags go in the top byte and the price in the low 24 bits.
                                    combined <<= 24;
                                    combined |= fba_offers[i].price;

                                    bw.Write((uint)combined);
                                    break;

                                default:
                                    break;
                            }
                        }
                    }
                }
            }
            catch { }
            finally
            {
                // Disposing the BinaryWriter already closed the stream, so closing it again does
                // nothing harmful. This also runs after a swallowed exception.
                ms.Close();
            }

            // MemoryStream.ToArray still works after Close and returns every byte written,
            // including a partial result when writing stopped early.
            return ms.ToArray();
        }
    }
}
