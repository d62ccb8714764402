using System;
using mivatia;
using native_api_class;

namespace landatia
{
   /// <summary>
   /// The queue of voice prompts. Numbers, conditions and queued words go to a mivatia.sound_class,
   /// which plays them one after another on its voice thread. The alerts (cash register, casino
   /// payout, gong, ...) play at once, from the file the user chose in the sounds legend or from
   /// the built-in clip when the setting says "default". Nothing plays while play_sounds is false.
   /// </summary>
   public static class Voice_Queue_Class
   {
      public static bool play_sounds= true;

      private static sound_class voice= null;
      private static object voice_lock= new object ();

      /// <summary>
      /// Starts the voice thread. The sound setting is taken from the state loaded just before.
      /// </summary>
      public static void Initialize_Voice_Queue ()
      {
         lock (voice_lock)
         {
            if (Program.app_state != null)
            {
               play_sounds= Program.app_state.sound_on_flag;
            }
            if (voice == null)
            {
               voice= new sound_class (null);
            }
         }
      }

      /// <summary>
      /// Stops the voice thread; the words still queued are not spoken.
      /// </summary>
      public static void Shutdown_Voice_Queue ()
      {
         lock (voice_lock)
         {
            if (voice != null)
            {
               voice.stop ();
               voice= null;
            }
         }
      }

      /// <summary>
      /// Drops the words still queued from an earlier scan: the voice thread is stopped and a new
      /// one is started with an empty queue.
      /// </summary>
      public static void Flush_Command_Queue ()
      {
         lock (voice_lock)
         {
            if (voice != null)
            {
               voice.stop ();
               voice= new sound_class (null);
            }
         }
      }

      /// <summary>
      /// Queues a built-in clip by its file name, e.g. "lowest.wav" or "books.wav".
      /// </summary>
      public static void Insert_Sound (string wav_name)
      {
         Queue_Words (wav_name);
      }

      /// <summary>
      /// Plays a built-in clip at once, without waiting for the queue.
      /// </summary>
      public static void Play_Sound (string wav_name)
      {
         if (!play_sounds)
         {
            return;
         }
         audio_class.play_sound (wav_name);
      }

      /// <summary>
      /// Plays a trigger's sound: the .wav file the user chose for it, or the cash register for
      /// "default".
      /// </summary>
      public static void Play_Trigger_Sound (string sound_path)
      {
         if (sound_path == null || sound_path.Length == 0 || sound_path == "default")
         {
            Cash ();
            return;
         }
         Play_Sound (sound_path);
      }

      /// <summary>
      /// Condition ids 1 to 11 as in Condition_Works; other ids say nothing.
      /// </summary>
      public static void Play_Product_Condition (long condition_id)
      {
         lock (voice_lock)
         {
            if (play_sounds && voice != null)
            {
               voice.speak_condition ((offer.condition_enum) condition_id);
            }
         }
      }

      /// <summary>
      /// Reads a price or number string, e.g. "12.05" as "12 dollars and 5 cents" in the us market.
      /// </summary>
      public static void Parse_And_Read_Number (string number, bool read_currency_flag, bool read_single_decimal_flag, string market_name, bool do_not_read_fractions_flag)
      {
         market_class.market_enum market= market_class.market_enum.UNKNOWN;
         try
         {
            market= (market_class.market_enum) Enum.Parse (typeof (market_class.market_enum), market_name, true);
         }
         catch
         {
         }
         lock (voice_lock)
         {
            if (play_sounds && voice != null)
            {
               voice.speak_decimal_number (number, read_currency_flag, read_single_decimal_flag, market, do_not_read_fractions_flag);
            }
         }
      }

      public static void Speak_Number (long number)
      {
         lock (voice_lock)
         {
            if (play_sounds && voice != null)
            {
               voice.speak_number (number);
            }
         }
      }

      public static void Speak_Number_Grade (long length)
      {
         lock (voice_lock)
         {
            if (play_sounds && voice != null)
            {
               voice.speak_number_grade (length);
            }
         }
      }

      #region Alerts

      /// <summary>
      /// Plays the user's file for an alert, or the built-in clip when the setting is "default".
      /// </summary>
      private static void Play_Alert (string sound_path, string default_clip)
      {
         if (sound_path == null || sound_path.Length == 0 || sound_path == "default")
         {
            Play_Sound (default_clip);
         }
         else
         {
            Play_Sound (sound_path);
         }
      }

      public static void Cash ()
      {
         Play_Alert (Program.app_state.sound_path_cash_register, "voice.gigi.popular.cash.register.wav");
      }

      public static void Slot_Payoff ()
      {
         Play_Alert (Program.app_state.sound_path_casino_payout, "voice.gigi.popular.casino.payout.wav");
      }

      public static void Black_Hitlist_Sound ()
      {
         Play_Alert (Program.app_state.sound_path_black_hitlist, "voice.gigi.popular.black.hitlist.wav");
      }

      public static void Not_Found ()
      {
         Play_Alert (Program.app_state.sound_path_short_tick, "voice.gigi.popular.short.tick.wav");
      }

      public static void Invalid_Barcode_Scanned ()
      {
         Play_Alert (Program.app_state.sound_path_invalid_barcode, "voice.gigi.popular.invalid.barcode.wav");
      }

      public static void Gentle_Record_Present_But_Doesnt_Meet_Trigger_Criteria_Error ()
      {
         Play_Alert (Program.app_state.sound_path_gong, "voice.gigi.popular.gong.wav");
      }

      public static void Hard_Error_Glass_Breaking ()
      {
         Play_Alert (Program.app_state.sound_path_breaking_glass, "voice.gigi.popular.breaking.glass.wav");
      }

      #endregion

      #region Words

      private static void Queue_Words (string words)
      {
         lock (voice_lock)
         {
            if (play_sounds && voice != null)
            {
               voice.add (words);
            }
         }
      }

      public static void Available ()
      {
         Queue_Words ("available.wav");
      }

      public static void Check ()
      {
         Queue_Words ("check.wav");
      }

      public static void Found ()
      {
         Queue_Words ("found.wav");
      }

      public static void New ()
      {
         Queue_Words ("new.wav");
      }

      public static void No ()
      {
         Queue_Words ("no.wav");
      }

      public static void Not ()
      {
         Queue_Words ("not.wav");
      }

      public static void Offer ()
      {
         Queue_Words ("offer.wav");
      }

      public static void Offers ()
      {
         Queue_Words ("offers.wav");
      }

      public static void Price ()
      {
         Queue_Words ("price.wav");
      }

      public static void Product ()
      {
         Queue_Words ("product.wav");
      }

      public static void Rank ()
      {
         Queue_Words ("rank.wav");
      }

      public static void SD_Card ()
      {
         Queue_Words ("sd.card.wav");
      }

      #endregion
   }
}
