/*
 * Shared integer constants grouped into enums that the rest of the program uses instead of bare
 * numbers. Several enums declare alias members that share a value with another member, so they
 * compare equal and converting the number back to a name can give either one. Some sets reuse
 * well-known Windows values, such as MAX_PATH, shell folder CSIDL values and a combo box window
 * message.
 */
using System;
using System.IO;

namespace landatia
{
    public enum trigger_types : int
    {
        FULL_MATCH = 0,
        DUD = 1,
        NULL = 2,
        PRICE_ONLY = 3,
        NEW_PRICE = 4,
        /// <summary>
        /// Alias for FULL_MATCH at value 0, so the two members are the same value and ToString of 0
        /// may print either name.
        /// </summary>
        LOWEST_PRICE = FULL_MATCH,
    }

    public enum screen_resolution_types : int
    {
        NORMAL_240_WIDTH = 240,
    }

    public enum sku_size : int
    {
        MAX_LENGTH = 40,
    }

    public enum amazon_product_types : int
    {
        /// <summary>
        /// Numbering starts at 1, so a zero value of this enum names no member.
        /// </summary>
        ASIN = 1,
        ISBN = 2,
        UPC = 3,
        EAN = 4,
    }

    public enum barcode_types : int
    {
        /// <summary>
        /// Each value equals the digit count of that code, for example 13 for EAN-13.
        /// </summary>
        ISBN = 10,
        UPC = 12,
        EAN = 13,
    }

    public enum dir : int
    {
        MAX_PATH = 260,
    }

    public enum melnenix_types : long
    {
        /// <summary>
        /// 16777215 is 2^24 - 1, the largest unsigned value three bytes can hold.
        /// </summary>
        PRICE_NULL = 16777215,  // 3 bytes
        RANK_NULL = 16383,  // 2 Byte
        /// <summary>
        /// Same value as RANK_NULL, 16383 or 2^14 - 1, so these two members are equal.
        /// </summary>
        OFFER_NULL = 16383, // 2
    }

    public enum db_messages : int
    {
        EVERYTHING_OK = 0,
        FILE_ERROR = 1,
        INVALID_CODE = 2,
    }


    public enum db_line_size : int
    {
        LINE = 78,
        CODE = 8
    }

    public enum ceEvents : int
    {
        NOTIFICATION_EVENT_NONE = 0,
        NOTIFICATION_EVENT_TIME_CHANGE = 1,
        NOTIFICATION_EVENT_SYNC_END = 2,
        NOTIFICATION_EVENT_DEVICE_CHANGE = 7,
        NOTIFICATION_EVENT_RS232_DETECTED = 9,
        NOTIFICATION_EVENT_RESTORE_END = 10,
        NOTIFICATION_EVENT_WAKEUP = 11,
        NOTIFICATION_EVENT_TZ_CHANGE = 12
    }

    public enum ceFolders : int
    {
        CSIDL_INTERNET = 0x0001,
        CSIDL_PROGRAMS = 0x0002,        // Path to All Programs group
        CSIDL_PERSONAL = 0x0005,        // %USERPROFILE%\Personal (aka "My Documents") 
        CSIDL_STARTUP = 0x0007,         // Path to Startup group
        CSIDL_STARTMENU = 0x000B,
        CSIDL_FONTS = 0x0014,           // windows\fonts
        CSIDL_FAVORITES = 0x0016        // %USERPROFILE%\Favorites
    } 

    public enum window_message : int
    {
        /// <summary>
        /// Win32 combo box message that shows or hides the drop-down list.
        /// </summary>
        CB_SHOWDROPDOWN = 0x014F
    }

    public enum panel_positions : int
    {
        NOF = -1,
        SITE = 0,
        /// <summary>
        /// Offsets step by -240, the value of NORMAL_240_WIDTH, so INFO at -720 is three widths
        /// from SITE at 0.
        /// </summary>
        PRICE = -240,
        TRIGGERS = -480,
        INFO = -720,
        SITE_PANEL = SITE,
        PRICING_PANEL = PRICE,
        TRIGGER_PANEL = TRIGGERS,
        INFO_PANEL = INFO
    }

    public enum hitlist_types : int
    {
        WHITE_LIST = 0,
        BLACK_LIST = 1,
        WHITE_HITLIST = WHITE_LIST,
        BLACK_HITLIST = BLACK_LIST,
    }

    public enum info_types : int
    {
        READ_NOT_FOUND = 1,
        READ_KACHING = 2,
        READ_BUYER_WAITING = 3,
        READ_AVERAGE_PRICE = 4,
        READ_LOWEST_PRICE = 5,
        READ_SALES_RANK = 6,
        READ_LOWEST_PRICE2 = 7,
        READ_LOWEST_PRICE3 = 8,
        READ_LOWEST_PRICE4 = 9,
        READ_LOWEST_PRICE5 = 10,
        READ_NEW_PRICE = 11,
        READ_TOTAL_OFFERS = 12,
        READ_CATALOG_NAME = 13,
        READ_GENTLE_ERROR = 14,
    }

    public enum selling_item_state : int
    {
        ADDED = 1,
        UPLOADED = 2,
    }

    public enum selling_item_condition : int
    {
        /// <summary>
        /// NEW is 11 while the other members run from 1 to 10, so default(selling_item_condition),
        /// which is 0, names no condition.
        /// </summary>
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
        REFURBISHED = 10
    }
}
