/*
 * A typed collection of asin_class items built on CollectionBase, where the indexer casts each
 * stored entry back to asin_class.
 */
using System;
using System.Collections;
using System.Web;


namespace mivatia 
{
	[ Serializable() ]

	
	public class asin_list_class : System.Collections.CollectionBase 
	{
		public void Add( asin_class s ) 
		{
			List.Add( s );
		}
		
		public void Remove( asin_class s ) 
		{
			List.Remove( s );
		}
		
		public asin_class this[ int index ]  
		{
			get 
			{
				return( (asin_class) List[index] );
			}
			
			set 
			{
				List[index] = value;
			}
		}

	}
}
