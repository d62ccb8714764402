/*
 * Turns an offer condition into a short display code of one to three letters.
 */
using System;

namespace mivatia
{
    /// <summary>
    /// Display strings for conditions (the rules of landatia's melnenix).
    /// </summary>
    public class ui_helper_class
    {
        public static string shorten_condition_string ( offer.condition_enum condition )
        {
            switch ( condition )
            {
                // Used grades drop any prefix ("LN", "VG", "G", "A"), while collectible grades
                // carry a leading C ("CLN" and so on).
                case offer.condition_enum.NEW: return "N";
                case offer.condition_enum.USED_LIKE_NEW: return "LN";
                case offer.condition_enum.USED_VERY_GOOD: return "VG";
                case offer.condition_enum.USED_GOOD: return "G";
                case offer.condition_enum.USED_ACCEPTABLE: return "A";
                case offer.condition_enum.COLLECTIBLE_LIKE_NEW: return "CLN";
                case offer.condition_enum.COLLECTIBLE_VERY_GOOD: return "CVG";
                case offer.condition_enum.COLLECTIBLE_GOOD: return "CG";
                case offer.condition_enum.COLLECTIBLE_ACCEPTABLE: return "CA";
                // USED_REFURBISHED ("UR") and REFURBISHED ("R") are kept apart, and "CA" here
                // means collectible acceptable.
                case offer.condition_enum.USED_REFURBISHED: return "UR";
                case offer.condition_enum.REFURBISHED: return "R";
            }
            // Any condition value not listed above gives an empty string rather than an exception.
            return "";
        }
    }
}
