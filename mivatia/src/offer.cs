/*
 * Models product offers and lists of them: an offer holds a condition, a price in integer cents,
 * quantity and flag fields, and seller and exchange ids. offer_list_class is a typed
 * CollectionBase of offers. Add skips any offer whose non-empty exchange_id is already in the
 * list. The list is trimmed by count or by condition weight, sorted by price, hashed, and given a
 * packing type that picks a price encoding for the first offers. Offer equality compares
 * condition, price and the two flags, and list equality applies it pairwise in order.
 */
using System;
using System.Text;
using System.Collections;

namespace mivatia
{
	[Serializable]
	public class offer
	{
		/// <summary>
		/// The numeric codes do not rank quality; get_condition_weight supplies the ranking used
		/// for filtering.
		/// </summary>
		public enum condition_enum : sbyte
		{
			NEW = 11,
			USED_LIKE_NEW = 1,
			USED_VERY_GOOD = 2,
			USED_GOOD = 3,
			USED_ACCEPTABLE = 4,
			COLLECTIBLE_LIKE_NEW = 5,
			COLLECTIBLE_VERY_GOOD = 6,
			COLLECTIBLE_GOOD = 7,
			COLLECTIBLE_ACCEPTABLE = 8,
			USED_REFURBISHED = 9,
			REFURBISHED = 10,
			UNKNOWN = -1
		}
		public condition_enum condition;
		/// <summary>
		/// Price in cents, with -1 meaning no price was set.
		/// </summary>
		public int price;
		public short quantity;
		public bool quantity_flag;
		public bool amazon_flag;
		public string seller_id;
		public string exchange_id;

		/// <summary>
		/// Decimal view of price in cents: a price of 1299 reads as 12.99. The setter multiplies by
		/// 100 and the int cast truncates, so 12.999 stores 1299.
		/// </summary>
		public decimal formated_price
		{
			get
			{
				return (decimal)price / (decimal)100;
			}

			set
			{
				price = (int)(value * (decimal)100);
			}
		}

		/// <summary>
		/// An empty exchange_id here means Add never deduplicates this offer.
		/// </summary>
		public offer()
		{
			condition = condition_enum.UNKNOWN;
			price = -1;
			quantity = 0;
			quantity_flag = false;
			amazon_flag = false;
			seller_id = "";
			exchange_id = "";
		}

		/// <summary>
		/// Ranks conditions from NEW (11) down to COLLECTIBLE_ACCEPTABLE (3). Both refurbished
		/// conditions tie with COLLECTIBLE_VERY_GOOD at 7. UNKNOWN and any undefined value fall
		/// through to 0.
		/// </summary>
		public sbyte get_condition_weight()
		{
			sbyte result = 0;

			switch (condition)
			{
			case condition_enum.NEW:
				result = 11;
				break;
			case condition_enum.USED_LIKE_NEW:
				result = 10;
				break;
			case condition_enum.COLLECTIBLE_LIKE_NEW:
				result = 9;
				break;
			case condition_enum.USED_VERY_GOOD:
				result = 8;
				break;
			case condition_enum.COLLECTIBLE_VERY_GOOD:
				result = 7;
				break;
			case condition_enum.USED_GOOD:
				result = 6;
				break;
			case condition_enum.COLLECTIBLE_GOOD:
				result = 5;
				break;
			case condition_enum.USED_ACCEPTABLE:
				result = 4;
				break;
			case condition_enum.COLLECTIBLE_ACCEPTABLE:
				result = 3;
				break;
			case condition_enum.USED_REFURBISHED:
				result = 7;
				break;
			case condition_enum.REFURBISHED:
				result = 7;
				break;

			}

			return result;
		}

		/// <summary>
		/// Case-insensitive short code lookup that stores and returns the result. UR, R, RR and RW
		/// all give USED_REFURBISHED, so REFURBISHED is never produced here. Unmatched codes give
		/// UNKNOWN, and a null string throws on ToUpper.
		/// </summary>
		public condition_enum set_condition(string condition_string)
		{
			switch (condition_string.ToUpper())
			{
			case "N":
			case "CC":
			case "NN":
			case "NM":
			case "NO":
				condition = condition_enum.NEW;
				break;
			case "UM":
				condition = condition_enum.USED_LIKE_NEW;
				break;
			case "UV":
				condition = condition_enum.USED_VERY_GOOD;
				break;
			case "UG":
				condition = condition_enum.USED_GOOD;
				break;
			case "UA":
				condition = condition_enum.USED_ACCEPTABLE;
				break;
			case "CM":
				condition = condition_enum.COLLECTIBLE_LIKE_NEW;
				break;
			case "CV":
				condition = condition_enum.COLLECTIBLE_VERY_GOOD;
				break;
			case "CG":
				condition = condition_enum.COLLECTIBLE_GOOD;
				break;
			case "CA":
				condition = condition_enum.COLLECTIBLE_ACCEPTABLE;
				break;
			case "UR":
				condition = condition_enum.USED_REFURBISHED;
				break;
			case "R":
				condition = condition_enum.USED_REFURBISHED;
				break;
			case "RR":
				condition = condition_enum.USED_REFURBISHED;
				break;
			case "RW":
				condition = condition_enum.USED_REFURBISHED;
				break;
			default:
				condition = condition_enum.UNKNOWN;
				break;
			}
			return condition;
		}

		/// <summary>
		/// Hashes the enum name followed by the price digits. Offers that differ only in quantity,
		/// flags or ids therefore hash alike.
		/// </summary>
		public int calculate_hash()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(condition.ToString());
			sb.Append(((int)price).ToString());

			return base_data.calculate_hash(sb.ToString());
		}

		/// <summary>
		/// Quantity, seller_id and exchange_id are ignored. The casts to object keep the null
		/// checks from recursing into this operator.
		/// </summary>
		public static bool operator == (offer a, offer b)
		{
			if (Object.ReferenceEquals (a, b))
			{
				return true;
			}

			if (((object)a == null) || ((object)b == null))
			{
				return false;
			}

			if (! (a.condition == b.condition))
				return false;
			if (! (a.price == b.price))
				return false;
			if (! (a.quantity_flag == b.quantity_flag))
				return false;
			if (! (a.amazon_flag == b.amazon_flag))
				return false;

			return true;
		}

		public static bool operator != (offer a, offer b)
		{
			return ! (a == b);
		}

		/// <summary>
		/// Copies every field. The strings are shared references.
		/// </summary>
		public offer clone()
		{
			offer copy = new offer ();
			copy.amazon_flag = amazon_flag;
			copy.condition = condition;
			copy.exchange_id = exchange_id;
			copy.formated_price = formated_price;
			copy.price = price;
			copy.quantity = quantity;
			copy.quantity_flag = quantity_flag;
			copy.seller_id = seller_id;
			return copy;
		}

	}

	[Serializable]
	public class offer_list_class : CollectionBase
	{
		/// <summary>
		/// Each name gives a cents limit (2^10, 2^18 or 2^24) and a mode: prices stored directly,
		/// as deltas from the previous offer, or as one shared price.
		/// </summary>
		public enum offer_packing_type_enum : byte
		{
			_1024_CENTS_STRAIGHT = 0,
			_1024_CENTS_DELTA = 1,
			_1024_SAME_PRICE = 2,
			_262144_CENTS_STRAIGHT = 3,
			_262144_CENTS_DELTA = 4,
			_262144_SAME_PRICE = 5,
			_16777216_CENTS = 6
		}

		/// <summary>
		/// Offers with an empty exchange_id are always appended. Otherwise a duplicate exchange_id
		/// is silently dropped. A null offer throws on exchange_id.
		/// </summary>
		public void Add(offer s)
		{
			if (s.exchange_id.Length == 0)
			{
				List.Add(s);
			}
			else
			{
				if (Count == 0)
				{
					List.Add(s);
				}
				else
				{
					for (int i = 0; i < Count; i++)
					{
						if (this[i].exchange_id == s.exchange_id)
						{
							return;
						}
					}
					List.Add(s);
				}
			}
		}

		/// <summary>
		/// CollectionBase matches by Equals, which offer does not override, so removal is by
		/// reference. It throws ArgumentException when the offer is absent.
		/// </summary>
		public void Remove(offer s)
		{
			List.Remove(s);
		}

		/// <summary>
		/// Keeps only the first max_offers_to_keep entries: with Count 7 and max 5, two are removed
		/// from index 5. Going through InnerList skips the CollectionBase On* hooks. A negative
		/// maximum makes RemoveRange throw.
		/// </summary>
		public void throw_out_offers(int max_offers_to_keep)
		{
			if (Count <= max_offers_to_keep)
				return;

			int to_remove = Count - max_offers_to_keep;

			InnerList.RemoveRange(max_offers_to_keep, to_remove);
		}


		/// <summary>
		/// Drops every offer that weighs less than min_condition, so UNKNOWN offers go unless the
		/// threshold also weighs 0. The scan restarts after each removal because the indices shift.
		/// </summary>
		public void throw_out_offers(offer.condition_enum min_condition)
		{
			// Using a throwaway offer gives the threshold the same weight mapping. For USED_GOOD
			// (6) this drops weights 5 and 4 and keeps REFURBISHED (7).
			offer threshold_offer = new offer();
			threshold_offer.condition = min_condition;

			bool found;
			do
			{
				found = false;
				for (int i = 0; i < Count; i++)
				{
					if (this[i].get_condition_weight() < threshold_offer.get_condition_weight())
					{
						RemoveAt(i);
						found = true;
						break;
					}
				}
			}
			while (found);
		}

		/// <summary>
		/// True when prices never decrease. Equal neighbours count as sorted.
		/// </summary>
		public bool are_offers_sorted_correctly()
		{
			if (List.Count < 2)
				return true;

			for (int i = 0; i < List.Count - 1; i++)
			{
				if (this[i].price > this[i + 1].price)
					return false;
			}

			return true;
		}

		/// <summary>
		/// Only strictly greater prices swap, so equal prices keep their order.
		/// </summary>
		public void sort_offers_ascending()
		{
			if (List.Count < 2)
				return;

			for (int i = 0; i < List.Count - 1; )
			{
				if (this[i].price > this[i + 1].price)
				{
					// Bubble up: the list slots swap, so offer objects shared with other lists
					// keep their own values.
					offer t = this[i];
					this[i] = this[i + 1];
					this[i + 1] = t;

					// Setting i to -1 lets the i++ below restart the scan at 0, so sorting ends
					// only after a pass with no swap. For [300,100,200] this goes to [100,300,200]
					// and then [100,200,300].
					i = -1;
				}
				i++;
			}
		}

		/// <summary>
		/// A high index yields UNKNOWN, but a negative one reaches the indexer and throws.
		/// </summary>
		public offer.condition_enum get_condition_for_offer(sbyte offer_id)
		{
			if (List.Count == 0 || (offer_id >= List.Count))
				return offer.condition_enum.UNKNOWN;

			return this[offer_id].condition;
		}

		/// <summary>
		/// The setter goes through List, so CollectionBase validation hooks still run.
		/// </summary>
		public offer this[int index]
		{
			get
			{
				return (offer)List[index];
			}
			set
			{
				List[index] = value;
			}
		}

		/// <summary>
		/// calculate_hash neither reads nor writes this field.
		/// </summary>
		public long hash = 1;

		/// <summary>
		/// Concatenates each offer's hash as decimal text in list order, then hashes that text.
		/// Reordering the list therefore changes the result.
		/// </summary>
		public int calculate_hash()
		{
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < List.Count; i++)
			{
				sb.Append(this[i].calculate_hash().ToString());
			}

			return base_data.calculate_hash(sb.ToString());
		}

		/// <summary>
		/// Only the first max_offers prices count, and a single offer skips the same-price and
		/// delta tests. The checks run in order: same price, then delta, then straight by the
		/// widest range seen. For example, 500,500 gives _1024_SAME_PRICE, 500,900,1500 gives
		/// _1024_CENTS_DELTA, and 2000,300000 gives _16777216_CENTS. An empty list, or prices of at
		/// least 2^24 only, keep the default.
		/// </summary>
		public offer_packing_type_enum get_packing_type(int max_offers)
		{
			offer_packing_type_enum ret = offer_packing_type_enum._16777216_CENTS;

			bool cents_0_1023 = false;
			bool cents_1024_262143 = false;
			bool cents_262144_16777215 = false;

			bool all_same1 = false;

			bool deltas1 = false;

			int i;

			if (Count > 1)
			{
				all_same1 = true;
				for (i = 1; ((i < Count) && (i < max_offers)); i++)
				{
					if (this[i].price != this[i - 1].price)
					{
						all_same1 = false;
						break;
					}
				}
				// A shared price of at least 262144 falls through. Its deltas are 0, but the delta
				// result also needs a first price below 262144, so it ends in the straight ranges.
				if (all_same1)
				{
					if (this[0].price < 1024)
					{
						return offer_packing_type_enum._1024_SAME_PRICE;
					}
					else if (this[0].price < 262144)
					{
						return offer_packing_type_enum._262144_SAME_PRICE;
					}
				}
			}

			if (Count > 1)
			{
				deltas1 = true;
				for (i = 1; ((i < Count) && (i < max_offers)); i++)
				{
					int delta = this[i].price - this[i - 1].price;
					// Only a rise above 1023 cents rejects delta mode. Any drop passes this test.
					if (delta > 1023)
					{
						deltas1 = false;
						break;
					}
				}
				if (deltas1)
				{
					if (this[0].price < 1024)
					{
						return offer_packing_type_enum._1024_CENTS_DELTA;
					}
					else if (this[0].price < 262144)
					{
						return offer_packing_type_enum._262144_CENTS_DELTA;
					}
				}
			}

			for (i = 0; ((i < Count) && (i < max_offers)); i++)
			{
				if (this[i].price < 1024)
				{
					cents_0_1023 = true;
				}
				else if (this[i].price < 262144)
				{
					cents_1024_262143 = true;
				}
				else if (this[i].price < 16777216)
				{
					cents_262144_16777215 = true;
				}
			}

			if (cents_262144_16777215)
			{
				return offer_packing_type_enum._16777216_CENTS;
			}
			else if (cents_1024_262143)
			{
				return offer_packing_type_enum._262144_CENTS_STRAIGHT;
			}
			else if (cents_0_1023)
			{
				return offer_packing_type_enum._1024_CENTS_STRAIGHT;
			}

			return ret;
		}

		/// <summary>
		/// Lists are equal when their counts match and their offers are pairwise == in order.
		/// </summary>
		public static bool operator == (offer_list_class a, offer_list_class b)
		{
			if (Object.ReferenceEquals (a, b))
			{
				return true;
			}

			if (((object)a == null) || ((object)b == null))
			{
				return false;
			}

			if (a.Count != b.Count)
				return false;

			for (int i = 0; i < a.Count; i++)
			{
				if (a[i] != b[i])
				{
					return false;
				}
			}

			return true;
		}

		public static bool operator != (offer_list_class a, offer_list_class b)
		{
			return ! (a == b);
		}

		/// <summary>
		/// Not marked override, so it runs only through an offer_list_class reference; through
		/// object the base ToString runs. Each offer appears in parentheses as its shortened
		/// condition and its price in cents.
		/// </summary>
		public string ToString()
		{
			StringBuilder sb = new StringBuilder();

			for (int i = 0; i < Count; i++)
			{
				sb.Append("(" + ui_helper_class.shorten_condition_string(this[i].condition) + " " + (this[i].price) + ")");
			}

			return sb.ToString();

		}
	}
}
