/*
 * Holds per-catalog alert settings and decides whether an offer fires an alert. Each trigger_class
 * has seven levels, each with a price threshold, rank limit, enabled flag and sound path, plus a
 * separate no-rank threshold, flag and sound. trigger_list_class keeps one entry per catalog;
 * Initialize_Trigger_List fills it, and the Update_ methods edit it, finding their entry by
 * case-insensitive name and stopping at the first match. Check_Triggers selects that catalog's
 * entry, derives one price from the offers, tests it against the no-rank setting or the levels,
 * and can retest with the lowest new price when nothing fired. It reports through a
 * trigger_result_class whose sound comes from the Get_ sound methods.
 */
using System;
using System.Windows.Forms;
using System.Collections;

namespace landatia
{
   public class trigger_class
   {
      public string catalog_name;
      public bool selected_flag;
      /// <summary>
      /// Sized from the static total_trigger_levels, which is set before any instance exists, so
      /// every array has 7 slots and valid levels are 0 to 6.
      /// </summary>
      public int[] price= new int [total_trigger_levels];
      public int[] rank= new int [total_trigger_levels];
      public bool[] enabled_level_flag= new bool [total_trigger_levels];
      public int no_rank_price;
      public string[] sound_path= new string [total_trigger_levels];
      public string no_rank_sound_path;
      public bool no_rank_enabled_flag;
      public static int total_trigger_levels= 7;

      /// <summary>
      /// Upper-cases and stores the name that every lookup in trigger_list_class compares against.
      /// It then sets all seven levels to price 500, rank 300, disabled and sound default, and sets
      /// the no-rank price to 7000, leaving the no-rank flag and sound as they were. A null name
      /// throws at ToUpper, the exception is swallowed, and nothing is reset.
      /// </summary>
      public void Reset_Trigger_Levels (string catalog_name)
      {
         try
         {
            this.catalog_name = catalog_name.ToUpper ();
            int current;
            for (current= 0;current < total_trigger_levels;current++)
            {
               price[current]= 500;
               rank[current]= 300;
               enabled_level_flag[current]= false;
               sound_path[current]= "default";
            }
            no_rank_price= 7000;
         }
         catch
         {
         }
      }

      /// <summary>
      /// Stores the threshold without touching no_rank_enabled_flag, so the no-rank path stays off
      /// until Update_No_Rank_Trigger enables it.
      /// </summary>
      public void Set_No_Rank_Trigger (int price)
      {
         try
         {
            this.no_rank_price= price;
         }
         catch
         {
         }
      }
   }

   public class trigger_list_class: CollectionBase
   {
      public void Add (trigger_class s)
      {
         base.List.Add (s);
      }

      public void Remove (trigger_class s)
      {
         base.List.Remove (s);
      }

      /// <summary>
      /// An out-of-range index gives null rather than an exception.
      /// </summary>
      public trigger_class this[int index]
      {
         get
         {
            try
            {
               return (trigger_class) (List[index]);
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
      /// Returns DUD unless a rule fires. It gives FULL_MATCH for a preorder or a price match,
      /// PRICE_ONLY when the price beats every enabled threshold but no level accepted the rank,
      /// and NEW_PRICE when only lowest_new_price matched. Any exception, such as a null
      /// catalog_name, is swallowed and the result built so far is returned.
      /// </summary>
      public trigger_result_class Check_Triggers (string catalog_name, int lowest_price, int lowest_price2, int lowest_price3, int lowest_price4, int lowest_price5, int sales_rank, bool trigger_on_average_flag, long preorder_condition_id, int lowest_new_price, bool trigger_on_lowest_new_price_flag)
      {
         trigger_result_class trigger_result= new trigger_result_class ();
         // triggered_price stays 0 when no entry matches the catalog, because it is set only after
         // a match is found.
         trigger_result.trigger_result= trigger_types.DUD;
         try
         {
            // Any positive preorder id fires at once with lowest_price, before the catalog or any
            // threshold is looked at.
            if (preorder_condition_id > 0)
            {
               trigger_result.triggered_price= lowest_price;
               trigger_result.trigger_sound_path= "default";
               trigger_result.trigger_result= trigger_types.FULL_MATCH;
               return trigger_result;
            }
            // Stored names are upper-cased by Reset_Trigger_Levels, so this makes the comparison
            // case-insensitive; the length test below only skips names that cannot be equal.
            catalog_name= catalog_name.ToUpper ();
            int i;

            for (i= 0;i < Count;i++)
            {
               if (this[i].catalog_name.Length == catalog_name.Length)
               {
                  if (this[i].catalog_name != catalog_name)
                  {
                  }
                  else
                  {
                     int calculated_price= (int)melnenix.CONDITION_NOT_IN_DATABASE;

                     //is average triggering on?
                     if (trigger_on_average_flag == true)
                     {
                        calculated_price= (int) (melnenix.calculate_average_price (lowest_price, lowest_price2, lowest_price3, lowest_price4, lowest_price5));
                     }
                     else
                     {
                        // With averaging off, the shared application setting chooses between the
                        // minimum after low-baller filtering and the plain lowest_price.
                        if (Program.app_state.ignore_low_baller_offer_flag == true)
                        {
                           calculated_price= (int) (melnenix.get_lowest_price_by_filtering_low_baller (lowest_price, lowest_price2, lowest_price3, lowest_price4, lowest_price5));
                        }
                        else
                        {
                           calculated_price= lowest_price;
                        }
                     }
                     trigger_result.triggered_price= calculated_price;

                     // A sales_rank of 16383 takes the no-rank path instead of the level table.
                     if (sales_rank == 16383)
                     {
                        // The no-rank path fires only when its flag is on and the price reaches
                        // no_rank_price, and it never yields PRICE_ONLY.
                        if (this[i].no_rank_enabled_flag == true)
                        {
                           if (calculated_price >= this[i].no_rank_price && calculated_price < melnenix.CONDITION_NOT_IN_DATABASE)
                           {
                              //match found @ no rank
                              trigger_result.trigger_sound_path= Get_No_Rank_Trigger_Sound (catalog_name);
                              trigger_result.trigger_result= trigger_types.FULL_MATCH;
                           }
                        }
                     }
                     else //normal trigger processing
                     {
                        // Holds the highest threshold among the enabled levels, gathered during
                        // the same scan.
                        long max_lowest_price= 0;
                        int   current_level;
                        // Levels are scanned from 0 upward, and the first enabled level with
                        // sales_rank <= rank and price >= threshold wins and supplies its sound.
                        // Example: level 0 (500, rank 300), level 1 (300, rank 1000), rank 800,
                        // price 400: level 0 fails on rank, level 1 fires.
                        for (current_level= 0;current_level < trigger_class.total_trigger_levels;current_level++)
                        {
                           if (this[i].enabled_level_flag[current_level])
                           {
                              //find max price @ enabled levels
                              if (max_lowest_price < this[i].price[current_level])
                              {
                                 max_lowest_price= this[i].price[current_level];
                              }

                              //process enabled levels
                              if (sales_rank <= this[i].rank[current_level])
                              {
                                 if (calculated_price >= this[i].price[current_level] && calculated_price < melnenix.CONDITION_NOT_IN_DATABASE)
                                 {
                                    //match found @ level current_level
                                    trigger_result.trigger_sound_path= Get_Trigger_Sound (catalog_name, current_level);
                                    trigger_result.trigger_result= trigger_types.FULL_MATCH;
                                    break;
                                 }
                              }
                           }
                        }
                        // The price beats every enabled level's threshold, but no level matched on
                        // rank. No price (16777215) never matches. With no level enabled, max_lowest_price stays 0, so any positive
                        // price gives PRICE_ONLY. Example: thresholds 500 and 1200, price 1300,
                        // rank above both limits: PRICE_ONLY.
                        if (calculated_price > max_lowest_price && calculated_price < melnenix.CONDITION_NOT_IN_DATABASE)
                        {
                           // A FULL_MATCH from the level scan is kept, so PRICE_ONLY is only a
                           // fallback.
                           if (trigger_result.trigger_result == trigger_types.DUD)
                           {
                              trigger_result.trigger_sound_path= "default";
                              trigger_result.trigger_result= trigger_types.PRICE_ONLY;
                           }
                        }
                     }

                     //process for new price triggering
                     if (trigger_result.trigger_result == trigger_types.DUD && trigger_on_lowest_new_price_flag == true)
                     {
                        // Reached only when the first pass left DUD, so a PRICE_ONLY result also
                        // skips this retest. It repeats the same no-rank or level tests with
                        // lowest_new_price in place of the derived price and reports NEW_PRICE.
                        if (sales_rank == 16383)  // no rank trigger enabled
                        {
                           if (this[i].no_rank_enabled_flag == true)
                           {
                              if (lowest_new_price >= this[i].no_rank_price &&lowest_new_price < melnenix.CONDITION_NOT_IN_DATABASE)
                              {
                                 //match found @ no rank
                                 trigger_result.trigger_sound_path= Get_No_Rank_Trigger_Sound (catalog_name);
                                 trigger_result.trigger_result= trigger_types.NEW_PRICE;
                              }
                           }
                        }
                        else //a normal rank trigger setup
                        {
                           int current_level;
                           for (current_level= 0;current_level < trigger_class.total_trigger_levels;current_level++)
                           {
                              if (this[i].enabled_level_flag[current_level])
                              {
                                 if (sales_rank <= this[i].rank[current_level])
                                 {
                                    // Example: level 0 at price 500 and rank 100, with sales rank
                                    // 50 and lowest new price 650, fires NEW_PRICE with level 0's
                                    // sound.
                                    if (lowest_new_price >= this[i].price[current_level])
                                    {
                                       //match found @ level current_level
                                       trigger_result.trigger_sound_path= Get_Trigger_Sound (catalog_name, current_level);
                                       trigger_result.trigger_result= trigger_types.NEW_PRICE;
                                       break;
                                    }
                                 }
                              }
                           }
                        }
                        // Both branches stop the outer scan, so only the first entry with this
                        // catalog name is ever evaluated.
                        break;
                     }
                     else
                     {
                        break;
                     }
                  }
               }
            }
         }
         catch
         {
         }
         return trigger_result;
      }

      /// <summary>
      /// The match is case-insensitive and every other entry is deselected, so with unique names
      /// exactly one entry ends up selected, or none for an unknown name.
      /// </summary>
      public void Set_Selected_Catalog (string catalog)
      {
         try
         {
            int i;

            for (i= 0;i < Count;i++)
            {
               if (this[i].catalog_name.Length != catalog.Length)
               {
                  this[i].selected_flag= false;
               }
               else
               {
                  if (this[i].catalog_name.ToUpper () == catalog.ToUpper ())
                  {
                     this[i].selected_flag= true;
                  }
                  else
                  {
                     this[i].selected_flag= false;
                  }
               }
            }
         }
         catch
         {
         }
      }

      /// <summary>
      /// Rebuilds the list from the appstate catalog names. Each entry is reset, then level 0 is
      /// enabled at price 500 with rank 300 for BOOK, which also starts selected, and with rank 100
      /// for every other catalog.
      /// </summary>
      public void Initialize_Trigger_List ()
      {
         Clear ();
         string[] catalog_list= appstate.Get_Available_Catalog_List ();
         int l;
         for (l= 0;l < catalog_list.Length;l++)
         {
            trigger_class trigger= new trigger_class ();
            string catalog= (catalog_list[l]).ToUpper ();
            trigger.Reset_Trigger_Levels (catalog);
            // Names are upper-cased first, so the case labels must be upper case.
            switch (catalog)
            {
               case "BOOK":
                  trigger.selected_flag= true;
                  trigger.enabled_level_flag[0]= true;
                  trigger.price[0]= 500;
                  trigger.rank[0]= 300;
                  break;
               case "MUSIC":
                  trigger.selected_flag= false;
                  trigger.enabled_level_flag[0]= true;
                  trigger.price[0]= 500;
                  trigger.rank[0]= 100;
                  break;
               default:
                  trigger.selected_flag= false;
                  trigger.enabled_level_flag[0]= true;
                  trigger.price[0]= 500;
                  trigger.rank[0]= 100;
                  break;
            }
            Add (trigger);
         }
      }

      /// <summary>
      /// Changes only the first entry with a matching name, and an unknown name does nothing.
      /// </summary>
      public void Update_No_Rank_Trigger (string catalog_name, int _price, bool _enabled_flag)
      {
         try
         {
            int catalog_index;

            for (catalog_index= 0;catalog_index < Count;catalog_index++)
            {
               if (this[catalog_index].catalog_name.Length == catalog_name.Length)
               {
                  if (this[catalog_index].catalog_name.ToUpper () == catalog_name.ToUpper ())
                  {
                     this[catalog_index].no_rank_enabled_flag= _enabled_flag;
                     this[catalog_index].no_rank_price= _price;

                     break;
                  }
               }
            }
         }
         catch
         {
         }
      }

      public void Update_No_Rank_Trigger_Sound (string catalog_name, string _sound_path)
      {
         try
         {
            int catalog_index;

            for (catalog_index= 0;catalog_index < Count;catalog_index++)
            {
               if (this[catalog_index].catalog_name.Length == catalog_name.Length)
               {
                  if (this[catalog_index].catalog_name.ToUpper () == catalog_name.ToUpper ())
                  {
                     this[catalog_index].no_rank_sound_path= _sound_path;

                     break;
                  }
               }
            }
         }
         catch
         {
         }
      }


      /// <summary>
      /// Level must be 0 to 6. An out-of-range level throws at the first array write and the
      /// exception is swallowed, so nothing changes.
      /// </summary>
      public void Update_Trigger (string catalog_name, int level, int _price, int _rank, bool _enabled_flag)
      {
         try
         {
            int catalog_index;

            for (catalog_index= 0;catalog_index < Count;catalog_index++)
            {
               if (this[catalog_index].catalog_name.Length == catalog_name.Length)
               {
                  if (this[catalog_index].catalog_name.ToUpper () == catalog_name.ToUpper ())
                  {
                     this[catalog_index].price[level]= _price;
                     this[catalog_index].rank[level]= _rank;
                     this[catalog_index].enabled_level_flag[level]= _enabled_flag;
                     break;
                  }
               }
            }
         }
         catch
         {
         }
      }

      /// <summary>
      /// As in Update_Trigger, a level outside 0 to 6 leaves the entry unchanged.
      /// </summary>
      public void Update_Trigger_Sound (string catalog_name, int level, string _sound_path)
      {
         try
         {
            int catalog_index;

            for (catalog_index= 0;catalog_index < Count;catalog_index++)
            {
               if (this[catalog_index].catalog_name.Length == catalog_name.Length)
               {
                  if (this[catalog_index].catalog_name.ToUpper () == catalog_name.ToUpper ())
                  {
                     this[catalog_index].sound_path[level]= _sound_path;
                     break;
                  }
               }
            }
         }
         catch
         {
         }
      }

      /// <summary>
      /// A null slot is filled with default and stored, so later reads see that value. An unknown
      /// catalog or a bad level also returns default.
      /// </summary>
      public string Get_Trigger_Sound (string catalog_name, int level)
      {
         try
         {
            int catalog_index;

            for (catalog_index= 0;catalog_index < Count;catalog_index++)
            {
               if (this[catalog_index].catalog_name.Length == catalog_name.Length)
               {
                  if (this[catalog_index].catalog_name.ToUpper () == catalog_name.ToUpper ())
                  {
                     if (this[catalog_index].sound_path[level] == null)
                     {
                        this[catalog_index].sound_path[level]= "default";
                     }
                     return this[catalog_index].sound_path[level];
                  }
               }
            }
         }
         catch
         {
         }
         return "default";
      }

      /// <summary>
      /// Same lookup for the no-rank sound, which starts null because Reset_Trigger_Levels does not
      /// set it.
      /// </summary>
      public string Get_No_Rank_Trigger_Sound (string catalog_name)
      {
         try
         {
            int catalog_index;

            for (catalog_index= 0;catalog_index < Count;catalog_index++)
            {
               if (this[catalog_index].catalog_name.Length == catalog_name.Length)
               {
                  if (this[catalog_index].catalog_name.ToUpper () == catalog_name.ToUpper ())
                  {
                     if (this[catalog_index].no_rank_sound_path == null)
                     {
                        this[catalog_index].no_rank_sound_path= "default";
                     }
                     return this[catalog_index].no_rank_sound_path;
                  }
               }
            }
         }
         catch
         {
         }
         return "default";
      }
   }
}
