/*
 * Holds one serializable item record with static and dynamic data objects, server-reported flags,
 * lowest price and offer count, and local delete and enabled flags. Equality compares only the two
 * data objects and ignores every other field.
 */
using System;
using System.Web;



namespace mivatia 
{
[ Serializable() ]

	
	public class asin_class 
	{
		
		public static bool operator == (asin_class a, asin_class b) 
		{
			
			if (System.Object.ReferenceEquals (a, b)) 
			{
				return true;
			}

			
			// Casting to Object makes these null tests plain reference checks; without the cast
			// they would call this operator again and recurse.
			if ((Object) a == null || (Object) b == null) 
			{
				return false;
			}

			if (a.dynamic_object != b.dynamic_object ) 
			{	return false;	}
			
			if (a.static_object != b.static_object ) 
			{	return false;	}

			return true;
		}
		
		
		public static bool operator != (asin_class a, asin_class b) 
		{
			return !(a == b);
		}

		/// <summary>
		/// This field is left out of serialization, so a deserialized copy does not carry its
		/// value.
		/// </summary>
		[ NonSerialized ()]
		public String last_updated;

		public System.Nullable<bool >server_delete_flag;
		
		public System.Nullable<bool >server_enabled_flag;
		
		public int server_lowest_price = -1;
		
		public UInt16 server_total_offers = 0;
		
		
		
		public bool delete_flag = false;
		
		public bool enabled_flag = true;
		
		public static_data static_object = new static_data ();

		


		public dynamic_data dynamic_object = new dynamic_data ();


		[ NonSerialized ()]
		public bool all_data_returned_flag = false;
		
		
		
		[ NonSerialized ()]
		
		public System.Nullable<bool >new_offers_present_flag = null;
		
		
		
		[ NonSerialized ()]
		public System.Nullable<bool >featured_offers_present_flag = null;
		
		[ NonSerialized ()]
		public bool fba_offers_loaded_flag = false;
		
	}
}
