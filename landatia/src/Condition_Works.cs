/*
 * Maps a numeric condition id to a bitmap embedded in the executing assembly and loads it.
 * Get_Condition_Image picks a resource suffix by id, puts the assembly's simple name in front of
 * it to form the manifest resource name, and builds a Bitmap from that stream. Ids outside 1 to 11
 * return null without touching the resources.
 */
using System.Reflection;
using System.Drawing;

namespace landatia
{
   //==============================================================================
   public class Condition_Works
   {
      /// <summary>
      /// Read once; its simple name is the prefix of every resource name built below.
      /// </summary>
      public static Assembly asm= Assembly.GetExecutingAssembly ();

      public static Image Get_Condition_Image (long condition_id)
      {
         Bitmap image= null;
         string image_name= "";
         long id= condition_id;
         // This range check is what gives null for ids such as 0 or 12, since the switch itself
         // has no default case.
         if (id <= 11 && id >= 1)
         {
            switch (id)
            {
               case 1:
                  image_name= ".Main_Art.Product.Conditions.used.like.new.condition.bmp";
                  break;
               case 2:
                  image_name= ".Main_Art.Product.Conditions.used.very.good.condition.bmp";
                  break;
               case 3:
                  image_name= ".Main_Art.Product.Conditions.used.good.condition.bmp";
                  break;
               case 4:
                  image_name= ".Main_Art.Product.Conditions.used.acceptable.condition.bmp";
                  break;
               case 5:
                  image_name= ".Main_Art.Product.Conditions.collectible.like.new.condition.bmp";
                  break;
               case 6:
                  image_name= ".Main_Art.Product.Conditions.collectible.very.good.condition.bmp";
                  break;
               case 7:
                  image_name= ".Main_Art.Product.Conditions.collectible.good.condition.bmp";
                  break;
               case 8:
                  image_name= ".Main_Art.Product.Conditions.collectible.acceptable.condition.bmp";
                  break;
               case 9:
                  image_name= ".Main_Art.Product.Conditions.refurbished.condition.bmp";
                  break;
               // Ids 9 and 10 load the same bitmap.
               case 10:
                  image_name= ".Main_Art.Product.Conditions.refurbished.condition.bmp";
                  break;
               case 11:
                  image_name= ".Main_Art.Product.Conditions.new.condition.bmp";
                  break;
            }
         }
         else
         {
            return null;
         }
         // Example: id 3 forms the assembly name followed by the used good condition suffix, and
         // each call constructs a new Bitmap from that stream.
         image= new Bitmap (asm.GetManifestResourceStream (asm.GetName ().Name + image_name));
         return image;
      }
   }
}
