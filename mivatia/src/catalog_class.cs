/*
 * Maps free-text catalog names to a fixed set of signed-byte category codes, and flags some of
 * those codes for exclusion. A caller passes a name to set. set upper-cases the name, matches it
 * against groups of known spellings, stores the resulting code in the public catalog_id field and
 * also returns it. is_garbage_catalog reads that same stored field. It therefore answers for
 * whatever set last assigned, or for Unknown if set was never called. The class is marked
 * serializable, so catalog_id goes with any serialized instance.
 */
using System;

namespace mivatia
{
    [Serializable]
    public class catalog_class
    {
        /// <summary>
        /// The sbyte backing type limits every code to -128..127, which is why Unknown can be -1.
        /// set can return every member except Beauty, because the BEAUTY spelling is routed to
        /// Health_personal_care.
        /// </summary>
        public enum catalog_enum : sbyte
        {
            /// <summary>
            /// This is distinct from Unknown. set stores it only when the name is empty or exactly
            /// one space; any other unmatched text becomes Unknown.
            /// </summary>
            No_Catalog_Returned = 0,
            Book = 1,
            Automotive_Parts_and_Accessories = 2,
            Baby_Product = 3,
            CE = 4,
            Classical = 5,
            DVD = 6,
            Home = 7,
            Home_Improvement = 8,
            Kitchen = 9,
            Lawn_And_Patio = 10,
            Music = 11,
            Musical_Instruments = 12,
            Office_Product=13,
            Personal_Computer = 14,
            Pet_Products = 15,
            Photography = 16,
            Single_Detail_Page_Misc = 17,
            Software = 18,
            Sports = 19,
            Toy = 20,
            Video = 21,
            Video_Games = 22,
            Watch = 23,
            Wireless =24,
            Wireless_Phone_Accessory =25,
            Amazon_Devices = 26,
            
            /// <summary>
            /// Codes resume at 32, so 27 to 31 have no members and set cannot produce them.
            /// </summary>
            Speakers = 32,
            Tv_series_episode_video_on_demand = 33,
            Digital_music_track = 34,
            Digital_music_album = 35,
            Biss = 36,
            Shoes = 37,
            Cadillac = 38,
            Ebooks = 39,
            Car_Audio_or_Theater =40,
            Grocery=41,
            AE=42,
            Furniture = 43,
            Accessory = 44,
            Gourmet = 45, //not garbage
            Finering = 46,
            Television = 47,
            Shirt = 48,
            Lighting = 49,
            GPS_or_Navigation_System = 50,
            Jewlery = 51,
            Luggage = 52,
            Health_personal_care = 53,
            Apparel = 54,
            Home_Theater = 55,
            Beauty = 56,
            Tools=57,
            Fargo=58,
            Magazine = 59, //not garbage
            Webservices = 60,
            Maps = 61,
            Digital_Text_Feeds = 62,
            Movie = 63,
            Advertising = 64,
            Title_authority_set=65,
            Collectibles = 66,
            Authority_non_buyable = 67,
            Audible = 68,
            Service_Provider = 69,
            Ecards = 70,
            Loose_diamonds = 71,
            Digital_music_artist = 72,
            Digital_book_service=73,
            /// <summary>
            /// This code is not in is_garbage_catalog's list, so names mapped here still test as
            /// not garbage.
            /// </summary>
            Random_garbage=74,
            /// <summary>
            /// set stores this for any name that matches no case, and also for the explicit
            /// THEATRICAL RELEASE case. The returned value therefore cannot tell an unrecognised
            /// name apart from that one.
            /// </summary>
            Unknown = -1
        }

        /// <summary>
        /// Starts as Unknown, so a new instance reports Unknown and is_garbage_catalog returns
        /// false until set runs. Every call to set overwrites it, including calls where nothing
        /// matches.
        /// </summary>
        public catalog_enum catalog_id = catalog_enum.Unknown;

        /// <summary>
        /// Case differences are absorbed only by the ToUpper call below, so spacing and underscores
        /// must match a case exactly. For example, "abis_dvd" becomes "ABIS_DVD", which returns DVD
        /// (6) and leaves 6 in catalog_id. PERSONAL COMPUTER yields Personal_Computer, but
        /// PERSONAL_COMPUTER yields CE.
        /// </summary>
        public catalog_enum set(string friendly_name)
        {
            // friendly_name must not be null, because ToUpper is called on it directly. The text
            // is not trimmed, so " BOOK" or two spaces fall through to the default Unknown.
            switch (friendly_name.ToUpper())
            {
                // ROOT is grouped with the book spellings, so a bare ROOT name is classed as Book.
                case "ROOT":
                case "ENGLISH BOOK":
                case "BOOKS_1973_AND_LATER":
                case "ABIS_BOOK":
                case "BOOKS":
                case "BOOK":
                      catalog_id = catalog_class.catalog_enum.Book;
                      break;
                // Only VHS and generic video names land here; VIDEO_DVD goes to DVD further down,
                // despite its prefix.
                case "VIDEO_VHS":
                case "ABIS_VIDEO":
                case "VIDEO":
                case "VIDEOS":
                      catalog_id = catalog_class.catalog_enum.Video;
                      break;
                case "MUSIC_POPULAR_VINYL":
                case "MUSIC_POPULAR":
                case "ABIS_MUSIC":
                case "MUSIC":
                      catalog_id = catalog_class.catalog_enum.Music;
                      break;
                case "DIGITAL SOFTWARE":
                case "ABIS_SOFTWARE":
                case "SOFTWARE":
                      catalog_id = catalog_class.catalog_enum.Software;
                      break;
                // Paper, scientific and educational supply names are folded into Office_Product
                // along with both office spellings.
                case "PAPER_PRODUCT":
                case "OFFICE_PRODUCTS":
                case "SCIENTIFIC_SUPPLIES":
                case "EDUCATIONAL_SUPPLIES":
                case "OFFICE PRODUCTS":
                case "OFFICE PRODUCT":
                     catalog_id = catalog_class.catalog_enum.Office_Product;
                     break;
                // Only the spaced spelling is matched; an underscored form has no case and returns
                // Unknown.
                case "AMAZON DEVICES":
                    catalog_id = catalog_class.catalog_enum.Amazon_Devices;
                    break;
                // Camera, power, storage, handheld and receiver names are all collapsed into the
                // single CE code.
                case "CAMERA_DIGITAL":
                case "CAMERA_POWER_SUPPLY":
                case "CAMERA_BAGS_AND_CASES":
                case "SOUND_AND_RECORDING_EQUIPMENT"://mostly ce
                case "CE_ACCESSORY":
                case "SYSTEM_POWER_DEVICE":
                case "ELECTRONICS":
                case "HANDHELD_OR_PDA_ACCESSORY":
                case "ABIS_ELECTRONICS":
                case "CAMERA_OTHER_ACCESSORIES":
                // WIRELESS PLAN and WIRELESS PHONE count as CE. By contrast, WIRELESS and
                // WIRELESS_BUNDLE get the Wireless code, and WIRELESS PHONE ACCESSORY gets
                // Wireless_Phone_Accessory.
                case "WIRELESS PLAN":
                case "WIRELESS PHONE":
                // The underscored PERSONAL_COMPUTER is CE here, whereas the spaced PERSONAL
                // COMPUTER further down returns Personal_Computer.
                case "PERSONAL_COMPUTER":
                case "CONSUMER_ELECTRONICS":
                case "CONSUMER ELECTRONICS":
                case "RECEIVER OR AMPLIFIER":
                case "COMPUTER_DRIVE_OR_STORAGE":
                case "CE":
                     catalog_id = catalog_class.catalog_enum.CE;
                     break;
                // Only the exact CLASSICAL spelling returns Classical; every other music spelling
                // above goes to Music.
                case "CLASSICAL":
                     catalog_id = catalog_class.catalog_enum.Classical;
                     break;
                case "VIDEO_DVD":
                case "ABIS_DVD":
                case "DVD":
                     catalog_id = catalog_class.catalog_enum.DVD;
                     break;
                case "ABIS_KITCHEN":
                case "KITCHEN":
                     catalog_id = catalog_class.catalog_enum.Kitchen;
                     break;
                
                // Matched with spaces only; the underscored form returns Unknown.
                case "SINGLE DETAIL PAGE MISC":
                     catalog_id = catalog_class.catalog_enum.Single_Detail_Page_Misc;
                     break;
                case "ABIS_TOY":
                case "TOYS_AND_GAMES":
                case "TOYS":
                case "TOY":
                     catalog_id = catalog_class.catalog_enum.Toy;
                     break;
                // Game names go to Video_Games. SOFTWARE_GAMES in particular is kept out of
                // Software.
                case "DIGITAL_VIDEO_GAMES":
                case "AMAZON CERTIFIED USED VIDEO GAMES":
                case "ABIS_VIDEO_GAMES":
                case "SOFTWARE_GAMES":
                case "VIDEO GAMES":
                     catalog_id = catalog_class.catalog_enum.Video_Games;
                     break;
                case "SPORTING_AND_OUTDOOR_GOODS":
                case "ABIS_SPORTS":
                case "SPORTING_GOODS":
                case "SPORTS":
                     catalog_id = catalog_class.catalog_enum.Sports;
                     break;
                case "STRINGED_INSTRUMENTS":
                case "MUSICAL INSTRUMENTS":
                     catalog_id = catalog_class.catalog_enum.Musical_Instruments;
                     break;
                case "OUTDOOR_LIVING":
                // The key holds the upper-cased HTML entity text &AMP;, so it matches only input
                // that still carries the escaped form. A decoded "Lawn & Patio" has no case and
                // returns Unknown.
                case "LAWN &AMP; PATIO":
                     catalog_id = catalog_class.catalog_enum.Lawn_And_Patio;
                     break;
                case "HOMEACCESSORY":   //HomeAccessory
                case "HOME_BED_AND_BATH":
                case "HOME_LIGHTING_AND_LAMPS":
                case "HOME_FURNITURE_AND_DECOR":
                case "HOME":
                     catalog_id = catalog_class.catalog_enum.Home;
                     break;
                case "ABIS_HOME_IMPROVEMENT":
                case "HOME IMPROVEMENT":
                     catalog_id = catalog_class.catalog_enum.Home_Improvement;
                     break;
                case "PHOTOGRAPHIC_STUDIO_ITEMS":
                case "PHOTOGRAPHY":
                     catalog_id = catalog_class.catalog_enum.Photography;
                     break;
                case "SPEAKERS":
                     catalog_id = catalog_class.catalog_enum.Speakers;
                     break;
                // Powersports vehicle parts share the automotive code with auto parts and
                // accessories.
                case "POWERSPORTS_VEHICLE_PART":
                case "AUTO_PART":     //these are good however the part verification and catalog will be fair
                case "AUTO_ACCESSORY":
                case "AUTOMOTIVE PARTS AND ACCESSORIES":
                    catalog_id = catalog_class.catalog_enum.Automotive_Parts_and_Accessories;
                    break;
                // Both the underscored and the spaced spelling are accepted for baby products.
                case "BABY_PRODUCT":
                case "BABY PRODUCT":
                     catalog_id = catalog_class.catalog_enum.Baby_Product;
                     break;
                case "WIRELESS_BUNDLE":
                case "WIRELESS":
                     catalog_id = catalog_class.catalog_enum.Wireless;
                     break;
                case "WIRELESS_ACCESSORY":
                case "WIRELESS PHONE ACCESSORY":
                     catalog_id = catalog_class.catalog_enum.Wireless_Phone_Accessory;
                     break;
                case "PERSONAL COMPUTER":
                    catalog_id = catalog_class.catalog_enum.Personal_Computer;
                    break;
                case "PET_SUPPLIES":
                case "PET PRODUCTS":
                    catalog_id = catalog_class.catalog_enum.Pet_Products;
                    break;
                case "WATCH":
                     catalog_id = catalog_class.catalog_enum.Watch;
                     break;

                // Gift, gift-card, loose-stone, downloadable-text and miscellaneous names all land
                // in Random_garbage. LOOSE DIAMONDS is kept separate with its own code further
                // down.
                case "PAPER CATALOG ARTS AND HOBBY":
                case "LOOSESTONE":
                case "LOOSE STONES":                    
                case "MISC_OTHER":
                case "GIFT CERTIFICATES":
                case "GIFT CARD":
                case "TARGET GIFT CARD":
                case "DOWNLOADABLE TEXT":
                case "NONAPPARELMISC":
                case "GIFT":
                     catalog_id = catalog_class.catalog_enum.Random_garbage;
                     break;
                // The downloadable and digital spellings share one code per kind.
                // is_garbage_catalog flags both the album and track codes.
                case "DOWNLOADABLE_MUSIC_ALBUM":
                case "DIGITAL MUSIC ALBUM":
                     catalog_id = catalog_class.catalog_enum.Digital_music_album;
                     break;
                case "DOWNLOADABLE_MUSIC_TRACK":
                case "DIGITAL MUSIC TRACK":
                     catalog_id = catalog_class.catalog_enum.Digital_music_track;
                     break;
                case "DIGITAL MUSIC ARTIST":
                     catalog_id = catalog_class.catalog_enum.Digital_music_artist;
                     break;
               // Digital_book_service is not in is_garbage_catalog's list, unlike Ebooks, so it
               // tests as not garbage.
               case "DIGITAL BOOK SERVICE":
                     catalog_id = catalog_class.catalog_enum.Digital_book_service;
                     break;
               // A network media player gets CE through its own case, separate from the large CE
               // group above.
               case "NETWORK MEDIA PLAYER":
                     catalog_id = catalog_class.catalog_enum.CE;
                     break;
               // Explicitly mapped to Unknown, which gives the same result as the default branch.
               case "THEATRICAL RELEASE":
                     catalog_id = catalog_class.catalog_enum.Unknown;
                     break;
               // GOURMET_FOOD with an underscore goes to Grocery with the beverage names, while
               // the bare GOURMET case below gets its own Gourmet code.
               case "GOURMET_FOOD":
               case "ALCOHOLIC BEVERAGE":
               case "FOOD AND BEVERAGE":
               case "WINE":
               case "GROCERY":
                   catalog_id = catalog_class.catalog_enum.Grocery;
                   break;
               case "CAR_AUDIO_OR_THEATER":
               case "CAR AUDIO OR THEATER":
                   catalog_id = catalog_class.catalog_enum.Car_Audio_or_Theater;
                   break;
               case "AE":
                   catalog_id = catalog_class.catalog_enum.AE;
                   break;
               case "BISS":     
                   catalog_id = catalog_class.catalog_enum.Biss;
                   break;
               // The product-ads furniture spelling is folded into Furniture.
               case "PRODUCT_ADS_FURNITURE":
               case "FURNITURE":
                   catalog_id = catalog_class.catalog_enum.Furniture;
                   break;
               case "ACCESSORY":
                   catalog_id = catalog_class.catalog_enum.Accessory;
                   break;
               case "GOURMET":  //gourmet food is basically grocery could be WFR but id rather keep it in a bucket on it own ??
                   catalog_id = catalog_class.catalog_enum.Gourmet;
                   break;
               case "FINERING":  //this is a jewlery repair service
                   catalog_id = catalog_class.catalog_enum.Finering;
                   break;
               // All three video-on-demand spellings share one code, which is_garbage_catalog
               // flags.
               case "TV SERIES EPISODE VIDEO ON DEMAND":  //Amazon Instant video
               case "TV SERIES VIDEO ON DEMAND":
               case "TV SERIES SEASON VIDEO ON DEMAND":
                   catalog_id = catalog_class.catalog_enum.Tv_series_episode_video_on_demand;
                   break;
               case "TELEVISION":
                   catalog_id = catalog_class.catalog_enum.Television;
                   break;
               case "SHIRT": //this is technically wrong but shirts show up with this catalog?
                   catalog_id = catalog_class.catalog_enum.Shirt;
                   break;
               case "LIGHTING": //is this really lighting or are these dc adapters? This may be a bad section could be PT
                   catalog_id = catalog_class.catalog_enum.Lighting;
                   break;
               case "GPS OR NAVIGATION SYSTEM":
                   catalog_id = catalog_class.catalog_enum.GPS_or_Navigation_System;
                   break;

               //jewlery stuff
               case "FINEEARRING":
               // Fine and fashion earrings, necklaces and ring settings go to Jewlery.
               // FASHIONNECKLACEBRACELETANKLET is not here: it is listed with apparel below, and
               // FINERING keeps its own code.
               case "FINENECKLACEBRACELETANKLET":
               case "FASHIONEARRING":
               case "RING SETTING":
               case "JEWELRY":
                   catalog_id = catalog_class.catalog_enum.Jewlery;
                   break;
               case "LUGGAGE":
                   catalog_id = catalog_class.catalog_enum.Luggage;
                   break;
               // BEAUTY lands here together with drugstore and personal-care names.
               case "PERSONAL_CARE_APPLIANCE":
               case "PERSONAL CARE APPLIANCES":
               case "ABIS_DRUGSTORE":
               case "BEAUTY":
               case "HEALTH AND BEAUTY":
               case "HEALTH_PERSONAL_CARE":
                   catalog_id = catalog_class.catalog_enum.Health_personal_care;
                   break;
                //apparel things
               case "SLEEPWEAR":
               // Garment type names are collapsed into Apparel. SHIRT and SHOES keep their own
               // codes elsewhere in this switch.
               case "HAT":
               case "SWEATER":
               case "BRA":
               case "SHORTS":
               case "PANTS":
               case "SWIMWEAR":
               case "SOCKSHOSIERY":
               case "OUTERWEAR":
               case "UNDERWEAR":
               case "ABIS_APPAREL":
               case "FASHIONNECKLACEBRACELETANKLET":
               case "FASHIONOTHER":
                case "APPAREL":
                   catalog_id = catalog_class.catalog_enum.Apparel;
                   break;
               case "HOME THEATER":  //this is may be good
                    catalog_id = catalog_class.catalog_enum.Home_Theater;
                    break;
               //Tools
               case "CUTTING_TOOLS": //these may be good to
               case "INSTRUMENT_PARTS_AND_ACCESSORIES": //these may be good
               // Instrument parts and accessories are counted as Tools rather than
               // Musical_Instruments.
               case "TOOLS":
                    catalog_id = catalog_class.catalog_enum.Tools;
                    break;
               case "CADILLAC":
                    catalog_id = catalog_class.catalog_enum.Cadillac;
                    break;   
               case "SHOES":
                    catalog_id = catalog_class.catalog_enum.Shoes;
                    break;   
               case "FARGO":
                    catalog_id = catalog_class.catalog_enum.Fargo;
                    break;
               case "MAGAZINE":
                    catalog_id = catalog_class.catalog_enum.Magazine;
                    break;
               case "WEBSERVICES":  //kindle device stuff
                    catalog_id = catalog_class.catalog_enum.Webservices;
                    break;
               case "MAPS":
                    catalog_id = catalog_class.catalog_enum.Maps;
                    break;
               case "DIGITAL TEXT FEEDS":
                    catalog_id = catalog_class.catalog_enum.Digital_Text_Feeds;
                    break;
               case "MOVIE":
                    catalog_id = catalog_class.catalog_enum.Movie;
                    break;
               case "EBOOKS":
                    catalog_id = catalog_class.catalog_enum.Ebooks;
                    break;
               case "ECARDS":
                    catalog_id = catalog_class.catalog_enum.Ecards;
                    break;
               case "ADVERTISING":
                    catalog_id = catalog_class.catalog_enum.Advertising;
                    break;
               case "TITLE_AUTHORITY_SET":
                    catalog_id = catalog_class.catalog_enum.Title_authority_set;
                    break;
               case "COLLECTIBLES":
                    catalog_id = catalog_class.catalog_enum.Collectibles;
                    break;
               case "AUTHORITY NON BUYABLE":
                    catalog_id = catalog_class.catalog_enum.Authority_non_buyable;
                    break;
               case "AUDIBLE":
                    catalog_id = catalog_class.catalog_enum.Audible;
                    break;
               case "SERVICE PROVIDER":
                    catalog_id = catalog_class.catalog_enum.Service_Provider;
                    break;
               case "LOOSE DIAMONDS":
                    catalog_id = catalog_class.catalog_enum.Loose_diamonds;
                    break;
                // Only an empty string or exactly one space counts as no catalog; any other
                // whitespace-only text reaches the default.
                case " ":
                case "":
                      catalog_id = catalog_class.catalog_enum.No_Catalog_Returned;
                      break;     
                // An unmatched name replaces whatever an earlier call stored with Unknown.
                default:
                       catalog_id = catalog_class.catalog_enum.Unknown;
                       break;

            }

            // The stored and returned values are the same, so callers may use either one.
            return catalog_id;
        }
        
        /// <summary>
        /// Tests the value stored by the last set call against a fixed list of sixteen codes.
        /// Anything else returns false, including Unknown, No_Catalog_Returned, Random_garbage,
        /// Gourmet and Magazine.
        /// </summary>
        public bool is_garbage_catalog()
        {
            // Stays false unless a listed case matches, because the switch has no default branch.
            bool flag = false;

            switch (this.catalog_id)
            {
                case catalog_enum.Tv_series_episode_video_on_demand:
                case catalog_enum.Digital_music_track:
                case catalog_enum.Digital_music_album:
                  case catalog_enum.Biss:
                  case catalog_enum.Cadillac:
                case catalog_enum.Ebooks:
                case catalog_enum.AE:
                    case catalog_enum.Finering:
                    case catalog_enum.Fargo:
                    case catalog_enum.Webservices: //this is really kind of logic as websevices migt cover kindle accs                    /?? this logic may need some rethinking ??
                    case catalog_enum.Digital_Text_Feeds:
                    case catalog_enum.Advertising:
                    case catalog_enum.Title_authority_set:
                    case catalog_enum.Authority_non_buyable:
                    case catalog_enum.Ecards: //this is terminal
                      case catalog_enum.Digital_music_artist:

                        // Every listed code falls through to this single assignment.
                        flag = true;
                        break;

             }                     

            return flag;
        }
        
    }
}
