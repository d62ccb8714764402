/*
 * Carries what Check_Triggers decided: result kind, alert sound and price.
 */
namespace landatia
{
   public class trigger_result_class
   {
      public trigger_types trigger_result;
      public string trigger_sound_path;
      public long triggered_price;
   }
}
