/*
 * Keeps a list of catalogs, each with a price, a rank and a selection flag, in a typed wrapper
 * over CollectionBase. Initialize_Catalog_List fills it with a fixed set of names and starting
 * values, and Select_Catalog marks one entry by index. The remaining methods read or update an
 * entry's price and rank by index, always through the indexer, which returns null instead of
 * throwing.
 */
using System.Windows.Forms;
using System.Collections;

namespace landatia
{
   public class catalog_class
   {
      public int price;
      public int rank;
      public string catalog_name;
      public bool selected_flag;
   }

   public class catalog_list_class: CollectionBase
   {
      public void Add (catalog_class s)
      {
         base.List.Add (s);
      }

      public void Remove (catalog_class s)
      {
         base.List.Remove (s);
      }

      /// <summary>
      /// An out-of-range index is caught and gives null, so a caller that dereferences the result
      /// fails with a null reference instead.
      /// </summary>
      public catalog_class this[int index]
      {
         get
         {
            try
            {
               return (catalog_class) (List[index]);
            }
            catch
            {
               return null;
            }
         }
         set
         {
            List[index]= value;
         }
      }

      /// <summary>
      /// A bad index gives null from the indexer, and the exception from using it is swallowed, so
      /// the call changes nothing.
      /// </summary>
      public void Update_Catalog_Values (int selected_id, int lowest_price, int max_rank)
      {
         try
         {
            this[selected_id].price= lowest_price;
            this[selected_id].rank= max_rank;
         }
         catch
         {
         }
      }

      public int Get_Catalog_Price (int selected_id)
      {
         try
         {
            return this[selected_id].price;
         }
         catch
         {
         }
         // Reached when the index is out of range, so -1 means no such entry.
         return -1;
      }

      public int Get_Catalog_Rank (int selected_id)
      {
         // There is no catch here, so a bad index raises a NullReferenceException to the caller.
         return this[selected_id].rank;
      }

      public void Initialize_Catalog_List ()
      {
         Clear ();
         string[] available_catalog_arr={"Book", "Music", "Video", "DVD", "CE", "Video Games", "Software", "Personal Computer", "Toy", "Kitchen", "Baby Product", "Sports", "Musical Instruments", "Watch", "Home", "Automotive Parts and Accessories", "Home Improvement", "Classical", "Wireless", "Photography", "Office Product"};
         int current_catalog;
         for (current_catalog= 0;current_catalog < available_catalog_arr.Length;current_catalog++)
         {
            catalog_class catalog= new catalog_class ();
            // The first name, Book, starts selected with price 100 and rank 2000, and the other 20
            // names get 500 and 300.
            if (current_catalog == 0)
            {
               catalog.selected_flag= true;
               catalog.catalog_name= available_catalog_arr[current_catalog];
               catalog.price= 100;
               catalog.rank= 2000;
            }
            else
            {
               catalog.selected_flag= false;
               catalog.catalog_name= available_catalog_arr[current_catalog];
               catalog.price= 500;
               catalog.rank= 300;
            }
            Add (catalog);
         }
      }

      /// <summary>
      /// Leaves exactly one entry selected when id is in range, and an id outside 0 to Count-1
      /// clears every flag.
      /// </summary>
      public void Select_Catalog (int id)
      {
         int current;
         for (current= 0;current < Count;current++)
         {
            if (current == id)
            {
               this[current].selected_flag= true;
            }
            else
            {
               this[current].selected_flag= false;
            }
         }
      }
   }
}
