using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Threading;
using System.Text.RegularExpressions;
using Ionic.Zip;
using System.Collections;
using mivatia.helpers;
using System.Security.Cryptography;

namespace mivatia
{
    /// <summary>
    /// One instance stands for one market, type and timestamp, and owns up to four groups of
    /// stream, reader and writer fields. Dispose releases them through close, so a using block is
    /// enough to free the file handles.
    /// </summary>
    public class db_instance_class : IDisposable
    {
        /// <summary>
        /// Selects which files make up a set: zalvira means all three indexes, while aindex, bindex
        /// and cindex mean just that one file. Discovery and copy build file-name prefixes from the
        /// enum name through ToString, while the *_file_full_name properties hardcode "zalvira.",
        /// so the two naming schemes agree for the zalvira value.
        /// </summary>
        public enum db_types : int
        {
            /// <summary>
            /// Neither unknown nor legacy has a case in the switches of check_db, create, open,
            /// delete or Exists. For these values check_db returns false with CouldNotOpen, create
            /// and open return false, Exists is false, and delete returns true without touching any
            /// file.
            /// </summary>
            unknown = -1,
            zalvira = 1,
            legacy = 2,
            //new style file types
            aindex = 3,
            bindex = 4,
            cindex = 5,
        };
        /// <summary>
        /// Row widths in bytes of the fixed-width index files, used both to validate a file's
        /// length and to turn a row number into a byte offset.
        /// </summary>
        public enum index_size_enum : byte
        {
            /// <summary>
            /// An 8-byte unsigned key followed by an 8-byte cindex offset, read in that order by
            /// search_aindex.
            /// </summary>
            AINDEX_LINE = 16,
            /// <summary>
            /// BARCODE_COLUMN_LINE plus BARCODE_POS_TYPE_LINE, 6 + 5 = 11; search_barcode,
            /// load_bindex and seek_bindex use these widths as literals.
            /// </summary>
            BINDEX_LINE = 11,
            BARCODE_COLUMN_LINE = 6,
            BARCODE_POS_TYPE_LINE = 5,

        };
        /// <summary>
        /// Lifecycle of an instance. Only CLOSED allows create and open. A successful open sets
        /// READ_READY and a failing one may set UNABLE_TO_READ or FAILED_VALIDATION; create sets
        /// WRITE_READY or UNABLE_TO_WRITE. close resets any of these to CLOSED.
        /// </summary>
        public enum db_states : short
        {
            CLOSED,
            READ_READY,
            WRITE_READY,
            UNABLE_TO_WRITE,
            UNABLE_TO_READ,
            FAILED_VALIDATION,
        };

        /// <summary>
        /// Callback types for copy. set_progressbar receives the byte total and the bytes copied so
        /// far for the file in progress, and receives (100, 0) after each file finishes.
        /// </summary>
        public delegate void insert_device_message_delegate ( string message );
        public delegate void set_progressbar_delegate ( long total, long current );

        /// <summary>
        /// Private, so state changes go only through create, open and close. search and copy read
        /// it to refuse work on a set that is not open for reading.
        /// </summary>
        private db_states        db_state        = db_states.CLOSED;
        public market_class.market_enum  db_market       = market_class.market_enum.UNKNOWN;
        /// <summary>
        /// -1 means no set has been chosen yet. open replaces it with the newest valid timestamp
        /// from find_most_recent_db_timestamp, and db_time_stamp_string shows it as Unavailable.
        /// </summary>
        public long              db_time_stamp   = -1;
        public string            db_path         = "";
        public db_types          db_type;
        /// <summary>
        /// Passed on to the instances built by find_most_recent_db_timestamp and copy.
        /// </summary>
        private string           device_id;
        /// <summary>
        /// open sets this for zalvira sets through IsDBListed, from the seventh line of the .info
        /// file. build_new_lists uses it to decide whether stored prices are treated as listed or
        /// landed. It stays false on a new instance if reading the info file throws.
        /// </summary>
        public bool              isDBListed;
        /// <summary>
        /// Optional table read by GetShippingAdjust. When it is null every adjustment is 0, so
        /// listed and landed prices come out equal except where a subtracted price below 1 is
        /// raised to 1.
        /// </summary>
        public List<ShippingAdjust> shippingAdjust;
        
        public string db_time_stamp_string { get { return db_time_stamp == -1 ? "Unavailable" : db_time_stamp.ToString ( );  } }
        /// <summary>
        /// All side-file names follow zalvira.&lt;market&gt;.&lt;timestamp&gt;.&lt;ext&gt; whatever
        /// db_type is. For market UK and timestamp 1234 this gives zalvira.UK.1234.aindex.
        /// </summary>
        public string aindex_file_full_name { get { return "zalvira."+db_market+"."+db_time_stamp.ToString()+".aindex"; } }
        public string bindex_file_full_name { get { return "zalvira."+db_market+"."+db_time_stamp.ToString()+".bindex"; } }
        public string cindex_file_full_name { get { return "zalvira."+db_market+"."+db_time_stamp.ToString()+".cindex"; } }
        public string info_file_full_name { get { return "zalvira."+db_market+"."+db_time_stamp.ToString()+".info"; } }
        public string ready_file_full_name { get { return "zalvira."+db_market+"."+db_time_stamp.ToString()+".ready"; } }
        public string zip_file_full_name { get { return "zalvira." + db_market + "." + db_time_stamp.ToString ( ) + ".zip"; } }

        /// <summary>
        /// Stream trio for cindex: open_cindex fills the FileStream and the reader, create_cindex
        /// fills the FileStream and the writer. The fields are public, so code outside the class
        /// can write through cindex_bw or read from the position set by seek_cindex.
        /// </summary>
        public FileStream cindex_fs = null;
        public BinaryReader cindex_br = null;
        public BinaryWriter cindex_bw = null;

        /// <summary>
        /// Same pattern for aindex; search_aindex seeks aindex_br before every key read.
        /// </summary>
        public FileStream aindex_fs = null;
        public BinaryReader aindex_br = null;
        public BinaryWriter aindex_bw = null;

        /// <summary>
        /// Same pattern for bindex; search_barcode and the load_bindex overloads read through
        /// bindex_br.
        /// </summary>
        public FileStream bindex_fs = null;
        public BinaryReader bindex_br = null;
        public BinaryWriter bindex_bw = null;
        
        /// <summary>
        /// No method in this class opens the dindex streams. close releases them, and seek_dindex
        /// positions dindex_br once a caller has set it.
        /// </summary>
        public FileStream dindex_fs = null;
        public BinaryReader dindex_br = null;
        public BinaryWriter dindex_bw = null;

        /// <summary>
        /// Byte lengths and row counts: -1 before any open or create, 0 right after create, and
        /// after open the file length and the length divided by the row width. cindex_total_rows is
        /// only reset by create_cindex, since cindex has no fixed row width.
        /// </summary>
        public long aindex_size       = -1;
        public long bindex_size       = -1;
        public long cindex_size       = -1;
        public long dindex_size       = -1;
        /// <summary>
        /// aindex_total_rows and bindex_total_rows serve as the exclusive upper bounds of the
        /// binary searches in search_aindex and search_barcode.
        /// </summary>
        public long aindex_total_rows = -1;
        public long bindex_total_rows = -1;
        public long cindex_total_rows = -1;
                
        /// <summary>
        /// Only records the arguments. No file is touched, and the state stays CLOSED until create
        /// or open is called. Pass -1 as the timestamp to let open pick the newest valid set.
        /// </summary>
        public db_instance_class ( market_class.market_enum _db_market, db_types _db_type, string _db_path, long _db_time_stamp, string _device_id )
        {
            db_market     = _db_market;
            db_type       = _db_type;
            db_path       = _db_path;
            db_time_stamp = _db_time_stamp;
            device_id     = _device_id;
        }

        /// <summary>
        /// Closing first releases every open stream even if the caller never called close. close
        /// swallows its own errors, so Dispose does not throw for stream failures.
        /// </summary>
        public void Dispose ( )
        {
            close ( );
            GC.SuppressFinalize ( this );
        }

        /// <summary>
        /// Validates a set on disk without opening it for use. With auth, the .ready marker must
        /// exist first; then the files for db_type are checked by size and by a trial open. error
        /// is LicensingError for a missing marker, CouldNotOpen for any other failure, and empty on
        /// success.
        /// </summary>
        public bool check_db ( bool auth, out string error )
        {
            error = "";

            if ( auth )
            {
                if ( !check_ready ( ) )
                {
                    error = "LicensingError";
                    return false;
                }
            }
            switch ( db_type )
            {
                case db_types.zalvira:
                    // Short-circuit evaluation stops at the first failing file, so a bad aindex
                    // means bindex and cindex are never examined.
                    if ( check_aindex ( ) && check_bindex ( ) && check_cindex ( ) )
                    {
                        return true;
                    }
                    break;
                case db_types.aindex:
                    if ( check_aindex ( ) )
                    {
                        return true;
                    }
                    break;
                case db_types.bindex:
                    if ( check_bindex ( ) )
                    {
                        return true;
                    }
                    break;
                case db_types.cindex:
                    if ( check_cindex ( ) )
                    {
                        return true;
                    }
                    break;
            }

            // Reached by every type whose check failed and by types that have no case above.
            error = "CouldNotOpen";
            return false;
        }

        /// <summary>
        /// A valid aindex exists, has a length that is a whole number of 16-byte rows, and can be
        /// opened for reading. A 160-byte file has 10 rows and passes. A 161-byte file also gives
        /// 10 rows, but 10*16=160 differs from 161, so it fails. An empty file passes with 0 rows,
        /// unlike in check_cindex.
        /// </summary>
        private bool check_aindex ( )
        {
            bool ret_flag = false;
            FileInfo fi = new FileInfo ( Path.Combine ( db_path, aindex_file_full_name ) );
            if ( !fi.Exists )
            {
                ret_flag = false;
            }
            else
            {
                long total_rows = 0;
                total_rows = fi.Length / ( long ) ( index_size_enum.AINDEX_LINE );
                if ( total_rows * ( long ) ( index_size_enum.AINDEX_LINE ) != fi.Length )
                {
                    ret_flag = false;
                }
                else
                {
                    FileStream fh = null;
                    try
                    {
                        // The trial open asks for read access and lets other handles only read. It
                        // therefore fails while another handle holds the file open for writing,
                        // such as the writer from create_aindex, and the check then returns false.
                        fh = fi.Open ( FileMode.Open, FileAccess.Read, FileShare.Read );
                        if ( fh != null )
                        {
                            ret_flag = true;
                        }
                    }
                    catch
                    {
                        ret_flag = false;
                    }
                    finally
                    {
                        // The handle is closed at once, because the check only proves the file can
                        // be opened; open_aindex reopens it later.
                        if ( fh != null )
                        {
                            fh.Close ( );
                            fh = null;
                        }
                    }
                }
            }
            return ret_flag;
        }

        /// <summary>
        /// Returns false only when the .ready marker file is missing; an existing marker gives true
        /// whatever device_id holds. The marker's contents, as written by make_ready, are not read
        /// here.
        /// </summary>
        private bool check_ready ( )
        {

            FileInfo fi = new FileInfo ( Path.Combine ( db_path, ready_file_full_name ) );
            if ( !fi.Exists )
            {
                return false;
            }
            else if ( device_id == null )
            {
                return true;
            }
            else if ( device_id == "" )
            {
                return true;
            }

            return true;
        }

        /// <summary>
        /// Decrypts a base64 RC2 message, using the ASCII bytes of key1 as the key and those of
        /// key2 as the IV after both strings are forced to 16 characters. Any failure, such as bad
        /// base64, wrong keys or a null argument, is swallowed and the method returns null.
        /// </summary>
        public string Decrypt_Message ( string key1, string key2, string message )
        {
            try
            {
                
                // Longer keys are cut to 16 characters. Shorter ones get letters appended starting
                // at 'a', so "abcdef" (6 characters) gains the ten letters "abcdefghij" and
                // becomes "abcdefabcdefghij".
                if ( key1.Length > 16 )
                {
                    key1 = key1.Substring ( 0, 16 );
                }
                else if ( key1.Length < 16 )
                {
                    int repeat_char_count = 16 - key1.Length;
                    for ( int i_count = 0; i_count < repeat_char_count; i_count++ )
                    {
                        key1 += ( ( char ) ( 'a' + i_count ) ).ToString ( );
                    }
                }

                // Same normalisation for the IV string, so both byte arrays come out 16 bytes
                // long. GetBytes turns characters outside ASCII into '?'.
                if ( key2.Length > 16 )
                {
                    key2 = key2.Substring ( 0, 16 );
                }
                else if ( key2.Length < 16 )
                {
                    int repeat_char_count = 16 - key2.Length;
                    for ( int i_count = 0; i_count < repeat_char_count; i_count++ )
                    {
                        key2 += ( ( char ) ( 'a' + i_count ) ).ToString ( );
                    }
                }


                RC2CryptoServiceProvider rc2_crypto = new RC2CryptoServiceProvider ( );
                byte[] base64_bytes = Convert.FromBase64String ( message );
                MemoryStream mem_stream = new MemoryStream ( base64_bytes, 0, base64_bytes.Length );
                ICryptoTransform crypto_transform = rc2_crypto.CreateDecryptor ( System.Text.ASCIIEncoding.ASCII.GetBytes ( key1 ), System.Text.ASCIIEncoding.ASCII.GetBytes ( key2 ) );
                CryptoStream crypto_stream = new CryptoStream ( mem_stream, crypto_transform, CryptoStreamMode.Read );
                // StreamReader decodes the plaintext bytes as text, using UTF-8 unless a byte
                // order mark says otherwise.
                StreamReader stream_reader = new StreamReader ( crypto_stream );
                string ret_message = stream_reader.ReadToEnd ( );
                stream_reader.Close ( );
                crypto_stream.Close ( );
                mem_stream.Close ( );
                return ret_message;
            }
            catch ( Exception ex )
            {
            }
            return null;
        }

        /// <summary>
        /// Same checks as check_aindex with 11-byte rows. A 22-byte file has 2 rows and passes; a
        /// 23-byte file also gives 2 rows, but 2*11=22 differs from 23, so it fails.
        /// </summary>
        private bool check_bindex ( )
        {
            bool ret_flag = false;
            FileInfo fi = new FileInfo ( Path.Combine ( db_path, bindex_file_full_name ) );
            if ( !fi.Exists )
            {
                ret_flag = false;
            }
            else
            {
                long total_rows = 0;
                total_rows = fi.Length / ( long ) ( index_size_enum.BINDEX_LINE );
                if ( total_rows * ( long ) ( index_size_enum.BINDEX_LINE ) != fi.Length )
                {
                    ret_flag = false;
                }
                else
                {
                    FileStream fh = null;
                    try
                    {
                        fh = fi.Open ( FileMode.Open, FileAccess.Read, FileShare.Read );
                        if ( fh != null )
                        {
                            ret_flag = true;
                        }
                    }
                    catch
                    {
                        ret_flag = false;
                    }
                    finally
                    {
                        if ( fh != null )
                        {
                            fh.Close ( );
                            fh = null;
                        }
                    }
                }
            }
            return ret_flag;
        }

        /// <summary>
        /// cindex holds variable-length records, so there is no row size to test. The file only has
        /// to exist, be non-empty and open for reading.
        /// </summary>
        private bool check_cindex ( )
        {
            bool ret_flag = false;
            FileInfo fi = new FileInfo ( Path.Combine ( db_path, cindex_file_full_name ) );
            if ( !fi.Exists )
            {
                ret_flag = false;
            }
            else
            {

                
                if ( fi.Length == 0 )
                {
                    ret_flag = false;
                }
                else
                {
                    FileStream fh = null;
                    try
                    {
                        fh = fi.Open ( FileMode.Open, FileAccess.Read, FileShare.Read );
                        if ( fh != null )
                        {
                            ret_flag = true;
                        }
                    }
                    catch
                    {
                        ret_flag = false;
                    }
                    finally
                    {
                        if ( fh != null )
                        {
                            fh.Close ( );
                            fh = null;
                        }
                    }
                }                
            }
            return ret_flag;
        }

        /// <summary>
        /// Reports only whether the files for db_type are present, without the size or open checks
        /// of check_db, so a zero-length or truncated file still counts. zalvira needs all three
        /// index files; .ready and .info are not considered.
        /// </summary>
        public bool Exists
        {
            get
            {
                bool ret_flag = false;
                FileInfo fi_cindex;
                FileInfo fi_aindex;
                FileInfo fi_bindex;

                switch ( db_type )
                {
                    case db_types.aindex:
                        fi_aindex = new FileInfo ( Path.Combine ( db_path, aindex_file_full_name ) );
                        ret_flag = ( fi_aindex.Exists );
                        break;

                    case db_types.bindex:
                        fi_bindex = new FileInfo ( Path.Combine ( db_path, bindex_file_full_name ) );
                        ret_flag = ( fi_bindex.Exists );
                        break;

                    case db_types.cindex:
                        fi_cindex = new FileInfo ( Path.Combine ( db_path, cindex_file_full_name ) );
                        ret_flag = ( fi_cindex.Exists );
                        break;

                    case db_types.zalvira:
                        FileInfo fi_a = new FileInfo ( Path.Combine ( db_path, aindex_file_full_name ) );
                        FileInfo fi_b = new FileInfo ( Path.Combine ( db_path, bindex_file_full_name ) );
                        FileInfo fi_c = new FileInfo ( Path.Combine ( db_path, cindex_file_full_name ) );
                        if ( fi_a.Exists && fi_b.Exists && fi_c.Exists )
                        {
                            ret_flag = true;
                        }
                        else
                        {
                            ret_flag = false;
                        }
                        break;
                        
                }
                return ret_flag;
                
            }
        }

        /// <summary>
        /// Scans path for the market's .ready markers, builds a throwaway instance for each
        /// timestamp, and keeps the highest one whose check_db passes. Returns -1 when the
        /// directory is missing or nothing validates. With markers for 100 and 250, where set 250
        /// has an empty cindex, 250 fails check_db and 100 is returned.
        /// </summary>
        public static long find_most_recent_db_timestamp ( market_class.market_enum _db_market, db_types _db_type, string path, bool purge_old_dbs_flag, string device_id, bool auth )
        {

            long ret_val = -1;
            db_instance_class db = null;
            db_instance_class last_db = null;

            try
            {
                DirectoryInfo di = new DirectoryInfo ( path );
                if ( !di.Exists )
                {
                    return -1;
                }
                // Only .ready markers are enumerated. A set whose marker was never written by
                // make_ready, or was removed first by delete, is invisible here even if its index
                // files exist.
                FileInfo[] files = di.GetFiles ( _db_type.ToString ( ) + "." + _db_market.ToString ( ) + ".*.ready" );
                for ( int i = 0; i < files.Length; i++ )
                {
                    // The lazy groups settle on the digits just before .ready, so
                    // zalvira.UK.1234.ready yields 1234.
                    Match create_time_stamp_match = Regex.Match ( files[i].Name, _db_type.ToString ( ) + "\\..*?\\.(?<time_stamp>\\d*?)\\.ready", RegexOptions.IgnoreCase );
                    if ( create_time_stamp_match.Success )
                    {
                        string key = create_time_stamp_match.Groups["time_stamp"].Value;
                        long temp_val = 0;

                        // long.Parse throws on an empty or oversized group. The outer catch then
                        // ends the whole scan and returns the best timestamp found before that
                        // file.
                        temp_val = long.Parse ( key );

                        db = new db_instance_class ( _db_market, _db_type, path, temp_val, device_id );
                        String err_str = "";
                        // check_db runs with the caller's auth flag. A set that fails is skipped
                        // rather than ending the scan.
                        if ( !db.check_db ( auth, out err_str ) )
                        {
                            continue;
                        }
                        if ( temp_val > ret_val )
                        {
                            ret_val = temp_val;
                            last_db = db;
                        }
                    }
                }
            }
            catch ( ThreadAbortException tae )
            {
            }
            catch ( Exception ex )
            {
            }
                
            return ret_val;
        }

        /// <summary>
        /// This method returns an array of all the available databases given a particular market type and database type in the given directory
        /// </summary>
        public static long[] get_all_dbs_timestamp_list ( market_class.market_enum _db_market, db_types db_type, string output_path )
        {

            long ret_val = -1;
            // Gathers the distinct timestamps of every index file for the market and type, without
            // checking the .ready marker or file sizes. The result follows the order GetFiles
            // returns, not numeric order. Any exception, including a missing directory, ends the
            // scan with whatever was gathered so far.
            ArrayList list = new ArrayList ( );
            try
            {
                DirectoryInfo di = new DirectoryInfo ( output_path );
                // The *index pattern picks up aindex, bindex and cindex files alike, so one set
                // contributes up to three matches with the same timestamp.
                FileInfo[] files = di.GetFiles ( db_type.ToString ( ) + "." + _db_market.ToString() + ".*index" );
                for ( int i = 0; i < files.Length; i++ )
                {
                    Match create_time_stamp_match = Regex.Match ( files[i].Name, db_type.ToString ( ) + "." + _db_market.ToString() + "\\.(?<time_stamp>\\d*?)\\..*?", RegexOptions.IgnoreCase );
                    if ( create_time_stamp_match.Success )
                    {
                        string key = create_time_stamp_match.Groups["time_stamp"].Value;
                        long temp_val = 0;
                        bool all_numbers = true;

                        // Rejects a timestamp group containing any non-digit before long.Parse
                        // sees it. An empty group passes this loop and makes long.Parse throw,
                        // which ends the scan through the outer catch.
                        for ( int digit=0; digit < key.Length; digit++ )
                        {
                            if ( !char.IsDigit ( key [ digit ] ) )
                            {
                                all_numbers = false;
                                break;
                            }
                        }

                        if (!all_numbers)
                        {
                            continue;
                        }

                        temp_val = long.Parse ( key );
                        // Each database has three index files, so its timestamp is listed once.
                        if ( !list.Contains ( temp_val ) )
                        {
                            list.Add ( temp_val );
                        }
                    }
                }
            }
            catch ( ThreadAbortException tae )
            {
            }
            catch ( Exception ex )
            {
            }

            // ToArray with typeof(long) unboxes the ArrayList entries into a long[]. An empty or
            // missing directory gives an empty array.
            return ( long[] )list.ToArray ( typeof ( long ) );
        }
        /// <summary>
        /// Starts writing a fresh set. Each needed index file is deleted if present and recreated
        /// empty with a BinaryWriter attached, and db_state becomes WRITE_READY on success or
        /// UNABLE_TO_WRITE on failure. The method throws, outside the try, when the instance is not
        /// CLOSED. No .ready marker is written here; make_ready does that.
        /// </summary>
        public bool create ( )
        {
            bool ret_flag = false;
            FileInfo fi = null;

            //If the state isn't closed, blow up with an exception.
            if ( db_state != db_states.CLOSED )
            {
                throw new Exception ( "Database is not closed. Unable to create database when it's already in use." );
            }

            try
            {
                switch ( db_type )
                {
                    case db_types.zalvira:
                        // Short-circuit order matters: if create_aindex fails, the other two are
                        // never attempted, and if a later one fails, the streams already created
                        // stay open until close.
                        if ( !create_aindex ( ) || !create_bindex ( ) || !create_cindex ( ) )
                        {
                            ret_flag = false;
                            db_state = db_states.UNABLE_TO_WRITE;
                        }
                        else
                        {
                            ret_flag = true;
                            db_state = db_states.WRITE_READY;
                        }

                        break;
                    case db_types.aindex:
                        if ( !create_aindex ( ) )
                        {
                            ret_flag = false;
                            db_state = db_states.UNABLE_TO_WRITE;
                        }
                        else
                        {
                            ret_flag = true;
                            db_state = db_states.WRITE_READY;
                        }
                        break;

                    case db_types.bindex:
                        if ( !create_bindex ( ) )
                        {
                            ret_flag = false;
                            db_state = db_states.UNABLE_TO_WRITE;
                        }
                        else
                        {
                            ret_flag = true;
                            db_state = db_states.WRITE_READY;
                        }
                        break;

                    case db_types.cindex:
                        if ( !create_cindex ( ) )
                        {
                            ret_flag = false;
                            db_state = db_states.UNABLE_TO_WRITE;
                        }
                        else
                        {
                            ret_flag = true;
                            db_state = db_states.WRITE_READY;
                        }
                        break;

                }

            }
            catch ( Exception e )
            {
            }

            return ret_flag;
        }

        /// <summary>
        /// Truncating re-create of the aindex file. The writer lets other handles read through
        /// FileShare.Read, yet check_aindex's trial open still fails while this writer is held. The
        /// size counters start at 0 and are not advanced by writes through aindex_bw.
        /// </summary>
        private bool create_aindex ( )
        {
            bool ret_flag = true;
            FileInfo fi = null;
            try
            {

                fi = new FileInfo ( Path.Combine ( db_path, aindex_file_full_name ) );
                // Both the delete and the later FileMode.Create discard old contents. If the
                // delete throws, for example because another process holds the file, this method
                // returns false.
                if ( fi.Exists )
                {
                    fi.Delete ( );
                }
                aindex_size = 0;
                aindex_total_rows = 0;
                aindex_fs = fi.Open ( FileMode.Create, FileAccess.Write, FileShare.Read );
                aindex_bw = new BinaryWriter ( aindex_fs );
            }
            catch ( Exception e )
            {
                ret_flag = false;
            }
            return ret_flag;
        }
        /// <summary>
        /// Same truncating re-create for bindex, with its own counters reset to 0.
        /// </summary>
        private bool create_bindex ( )
        {
            bool ret_flag = true;
            FileInfo fi = null;
            try
            {
                fi = new FileInfo ( Path.Combine ( db_path, bindex_file_full_name ) );
                if ( fi.Exists )
                {
                    fi.Delete ( );
                }
                bindex_size = 0;
                bindex_total_rows = 0;
                bindex_fs = fi.Open ( FileMode.Create, FileAccess.Write, FileShare.Read );
                bindex_bw = new BinaryWriter ( bindex_fs );
            }
            catch ( Exception e )
            {
                ret_flag = false;
            }
            return ret_flag;
        }

        /// <summary>
        /// Same truncating re-create for cindex. Its row counter is reset even though cindex rows
        /// are not fixed-width.
        /// </summary>
        private bool create_cindex ( )
        {
            bool ret_flag = true;
            FileInfo fi = null;
            try
            {
                fi = new FileInfo ( Path.Combine ( db_path, cindex_file_full_name ) );
                if ( fi.Exists )
                {
                    fi.Delete ( );
                }
                cindex_size = 0;
                cindex_total_rows = 0;
                cindex_fs = fi.Open ( FileMode.Create, FileAccess.Write, FileShare.Read );
                cindex_bw = new BinaryWriter ( cindex_fs );
            }
            catch ( Exception e )
            {
                ret_flag = false;
            }
            return ret_flag;
        }

        /// <summary>
        /// Opens aindex for reading and records its size and row count, which search_aindex uses as
        /// its search bound. The row count uses integer division, so a 165-byte file gives 10 rows
        /// and its 5 trailing bytes are never searched. A missing file is not a failure here: the
        /// method returns true with aindex_br left null, and search_aindex then reports
        /// SOMETHING_BROKE.
        /// </summary>
        public bool open_aindex ( )
        {
            bool ret_flag = true;
            FileInfo fi = null;
            
            // Throws while the set is open. open calls this method before it changes db_state, so
            // the check passes during a normal open.
            if ( db_state != db_states.CLOSED )
            {
                throw new Exception ( "Database is already open. Database must be closed in order to call open method" );
            }
            
            try
            {
                fi = new FileInfo ( Path.Combine ( db_path, aindex_file_full_name ) );
                if ( fi.Exists )
                {
                    aindex_size = fi.Length;
                    aindex_total_rows = aindex_size / ( long ) ( index_size_enum.AINDEX_LINE );
                    aindex_fs = fi.Open ( FileMode.Open, FileAccess.Read, FileShare.Read );
                    aindex_br = new BinaryReader ( aindex_fs );
                }
            }
            catch ( Exception e )
            {
                ret_flag = false;
            }
            return ret_flag;
        }

        /// <summary>
        /// Returns the whole .info text, or an empty string when the file is missing. Read errors
        /// are not caught here.
        /// </summary>
        public string GetInfo()
        {
            string path = Path.Combine ( db_path, info_file_full_name);

            if ( File.Exists( path ) )
            {
                using ( TextReader sr = File.OpenText ( path ) )
                {
                    return sr.ReadToEnd ( );
                }
            }
            return "";
        }

        /// <summary>
        /// Like open_aindex but with 11-byte rows. bindex_total_rows becomes the upper bound for
        /// search_barcode.
        /// </summary>
        public bool open_bindex ( )
        {
            bool ret_flag = true;
            FileInfo fi = null;

            if ( db_state != db_states.CLOSED )
            {
                throw new Exception ( "Database is already open. Database must be closed in order to call open method" );
            }
            try
            {
                fi = new FileInfo ( Path.Combine ( db_path, bindex_file_full_name ) );
                if ( fi.Exists )
                {
                    bindex_size = fi.Length;
                    bindex_total_rows = bindex_size / ( long ) ( index_size_enum.BINDEX_LINE );
                    bindex_fs = fi.Open ( FileMode.Open, FileAccess.Read, FileShare.Read );
                    bindex_br = new BinaryReader ( bindex_fs );
                }
            }
            catch ( Exception e )
            {
                ret_flag = false;
            }
            return ret_flag;
        }
        
        /// <summary>
        /// Opens cindex for reading. Only its size is recorded, because records are reached by byte
        /// offsets taken from the indexes, or read one after another by load_cindex().
        /// </summary>
        public bool open_cindex ( )
        {
            bool ret_flag = true;
            FileInfo fi = null;

            if ( db_state != db_states.CLOSED )
            {
                throw new Exception ( "Database is already open. Database must be closed in order to call open method" );
            }
            try
            {
                fi = new FileInfo ( Path.Combine ( db_path, cindex_file_full_name ) );
                if ( fi.Exists )
                {
                    cindex_size = fi.Length;
                    cindex_fs = fi.Open ( FileMode.Open, FileAccess.Read, FileShare.Read );
                    cindex_br = new BinaryReader ( cindex_fs );
                }
            }
            catch ( Exception e )
            {
                ret_flag = false;
            }
            return ret_flag;
        }

        /// <summary>
        /// Chooses the set, validates its ready marker and opens the files for db_type. When the
        /// timestamp is -1, find_most_recent_db_timestamp resolves it with auth on, so only a set
        /// passing the full check_db is chosen. An explicit timestamp skips those size checks and
        /// only the ready marker is tested.
        /// </summary>
        public bool open ( )
        {
            if ( db_state != db_states.CLOSED )
            {
                throw new Exception ( "Database is already open. Database must be closed in order to call open method" );
            }

            bool ret_flag = false;
            
            //search the directory for the most recent database
            if ( db_time_stamp == -1 )
            {
                db_time_stamp = find_most_recent_db_timestamp ( db_market, db_type, db_path, true, this.device_id, true );
            }

            // -1 after discovery means no valid set exists. The state becomes UNABLE_TO_READ, so
            // search reports DATABASE_NOT_READY.
            if ( db_time_stamp == -1 )
            {
                db_state = db_states.UNABLE_TO_READ;
                ret_flag = false;
            }
            else
            {

                // A missing .ready marker gives FAILED_VALIDATION, and the method returns before
                // any file is opened.
                if ( !check_ready ( ) )
                {
                    db_state = db_states.FAILED_VALIDATION;
                    return false;
                }

                switch ( db_type )
                {
                    case db_types.zalvira:
                        // If a later file fails, the readers opened earlier stay open while the
                        // state says UNABLE_TO_READ. Call close before retrying open, because the
                        // open methods throw for any state other than CLOSED.
                        if ( !open_aindex ( ) || !open_bindex ( ) || !open_cindex ( ) )
                        {
                            db_state = db_states.UNABLE_TO_READ;
                            ret_flag = false;
                        }
                        else
                        {
                            try
                            {
                                // isDBListed is read only for zalvira sets. A missing or
                                // unreadable .info file is swallowed and keeps the previous value,
                                // which is false on a new instance.
                                isDBListed = IsDBListed ( );
                            }
                            catch
                            {
                            }

                            // READ_READY is set only after every needed file has opened; search
                            // and copy test for this state.
                            db_state = db_states.READ_READY;
                            ret_flag = true;
                        }
                        break;
                    case db_types.aindex:
                        if ( !open_aindex ( ) )
                        {
                            db_state = db_states.UNABLE_TO_READ;
                            ret_flag = false;
                        }
                        else
                        {
                            db_state = db_states.READ_READY;
                            ret_flag = true;
                        }
                        break;
                    case db_types.bindex:
                        if ( !open_bindex ( ) )
                        {
                            db_state = db_states.UNABLE_TO_READ;
                            ret_flag = false;
                        }
                        else
                        {
                            db_state = db_states.READ_READY;
                            ret_flag = true;
                        }
                        break;

                    case db_types.cindex:
                        if ( !open_cindex ( ) )
                        {
                            db_state = db_states.UNABLE_TO_READ;
                            ret_flag = false;
                        }
                        else
                        {
                            db_state = db_states.READ_READY;
                            ret_flag = true;
                        }
                        break;
                }
            }
            return ret_flag;
        }

        /// <summary>
        /// Decides the price basis from the .info file. Fewer than seven lines, a seventh line of
        /// 27 characters or fewer, or any word other than the two below gives true. Otherwise the
        /// six characters starting at index 20 of the seventh line decide: Listed gives true,
        /// Landed gives false. For example, a seventh line of 20 characters, then Landed, then two
        /// more characters, is 28 long and returns false. File.OpenText throws when the file is
        /// missing, and open catches that.
        /// </summary>
        private bool IsDBListed()
        {
            List<string> info_lines = new List<string>();

            using ( StreamReader sr = File.OpenText ( Path.Combine( db_path, info_file_full_name) ) )
            {
                while ( !sr.EndOfStream )
                {
                    info_lines.Add ( sr.ReadLine ( ) );
                }
            }

            if ( info_lines == null )
                return true;

            if ( info_lines.Count < 7 )
                return true;


            if ( info_lines[6].Length > 27 )
            {
                string price_basis = info_lines[6];
                price_basis = price_basis.Substring ( 20, 6 );
                if ( price_basis == "Listed" )
                {
                    return true;
                }
                else if ( price_basis == "Landed" )
                {
                    return false;
                }
            }

            return true;
        }
            

        /// <summary>
        /// Releases every reader, writer and stream of all four files, marks the set CLOSED, and
        /// returns true in every case. Closing a BinaryReader or BinaryWriter also closes its
        /// FileStream, so the FileStream close that follows repeats a close, which FileStream
        /// tolerates. A field that closes without error is nulled, so a second call to close skips
        /// it.
        /// </summary>
        public bool close ( )
        {
            bool ret_flag = false;

            //Every close is attempted on its own, a failing stream does not stop the others from closing.

            //CLOSE THE AINDEX DATABASE FILESTREAM
            try
            {
                if ( aindex_br != null )
                {
                    aindex_br.Close ( );
                    aindex_br = null;
                }
            }
            catch
            {
            }

            //CLOSE THE AINDEX DATABASE WRITE FILESTREAM
            try
            {
                // Closing the writer flushes whatever was written through aindex_bw into the file
                // before the handle is released.
                if ( aindex_bw != null )
                {
                    aindex_bw.Close ( );
                    aindex_bw = null;
                }
            }
            catch
            {
            }


            try
            {
                if ( aindex_fs != null )
                {
                    aindex_fs.Close ( );
                    aindex_fs = null;
                }
            }
            catch
            {
            }



            try
            {
                if ( bindex_br != null )
                {
                    bindex_br.Close ( );
                    bindex_br = null;
                }
            }
            catch
            {
            }

            //CLOSE THE BINDEX DATABASE WRITE FILESTREAM
            try
            {
                if ( bindex_bw != null )
                {
                    bindex_bw.Close ( );
                    bindex_bw = null;
                }
            }
            catch
            {
            }

            //CLOSE THE BINDEX DATABASE FILESTREAM
           
            try
            {
                if ( bindex_fs != null )
                {
                    bindex_fs.Close ( );
                    bindex_fs = null;
                }
            }
            catch
            {
            }


            //CLOSE THE CINDEX DATABASE FILESTREAM
            try
            {
                if ( cindex_br != null )
                {
                    cindex_br.Close ( );
                    cindex_br = null;
                }
            }
            catch
            {
            }

            //CLOSE THE CINDEX DATABASE WRITE FILESTREAM
            try
            {
                if ( cindex_bw != null )
                {
                    cindex_bw.Close ( );
                    cindex_bw = null;
                }
            }
            catch
            {
            }

            try
            {
                if ( cindex_fs != null )
                {
                    cindex_fs.Close ( );
                    cindex_fs = null;
                }
            }
            catch
            {
            }



            try
            {
                if ( dindex_br != null )
                {
                    dindex_br.Close ( );
                    dindex_br = null;
                }
            }
            catch
            {
            }

            //CLOSE THE DINDEX DATABASE WRITE FILESTREAM
            try
            {
                if ( dindex_bw != null )
                {
                    dindex_bw.Close ( );
                    dindex_bw = null;
                }
            }
            catch
            {
            }

            try
            {
                if ( dindex_fs != null )
                {
                    dindex_fs.Close ( );
                    dindex_fs = null;
                }
            }
            catch
            {
            }

            //MARK THE DB AS NOT ACTIVE
            db_state = db_states.CLOSED;
            ret_flag = true;
            return ret_flag;
        }

        /// <summary>
        /// Removes the set's files from db_path after closing it. For zalvira the .ready marker is
        /// deleted first, so discovery, which only enumerates markers, stops seeing the set even if
        /// a later delete fails; the .info file is left in place. For single-file types the marker
        /// is not deleted. Any exception returns false and leaves the remaining files on disk.
        /// </summary>
        public bool delete ( )
        {
            DirectoryInfo di = new DirectoryInfo ( this.db_path );
            bool ret_flag = true;

            try
            {
                switch ( db_type )
                {
                    case db_types.zalvira:

                        FileInfo fi_aindex = new FileInfo ( Path.Combine ( db_path, aindex_file_full_name ) );
                        FileInfo fi_bindex = new FileInfo ( Path.Combine ( db_path, bindex_file_full_name ) );
                        FileInfo fi_cindex = new FileInfo ( Path.Combine ( db_path, cindex_file_full_name ) );
                        FileInfo fi_ready = new FileInfo ( Path.Combine ( db_path, ready_file_full_name ) );

                        // close returns true in every case, so the deletes below always run.
                        if ( close ( ) )
                        {
                            if ( fi_ready.Exists )
                            {
                                fi_ready.Delete ( );
                            }
                            if ( fi_aindex.Exists )
                            {
                                fi_aindex.Delete ( );
                            }
                            if ( fi_bindex.Exists )
                            {
                                fi_bindex.Delete ( );
                            }
                            if ( fi_cindex.Exists )
                            {
                                fi_cindex.Delete ( );
                            }

                        }
                        break;
                    case db_types.aindex:
                        FileInfo fi_a = new FileInfo ( Path.Combine ( db_path, aindex_file_full_name ) );
                        // For a single-file type, close is called only when the file exists, so a
                        // missing file leaves the open streams and the state untouched.
                        if ( fi_a.Exists )
                        {
                            if ( close ( ) )
                            {
                                fi_a.Delete ( );
                            }
                        }
                        break;
                    case db_types.bindex:
                        FileInfo fi_b = new FileInfo ( Path.Combine ( db_path, bindex_file_full_name ) );
                        if ( fi_b.Exists )
                        {
                            if ( close ( ) )
                            {
                                fi_b.Delete ( );
                            }
                        }
                        break;
                    case db_types.cindex:
                        FileInfo fi_c = new FileInfo ( Path.Combine ( db_path, cindex_file_full_name ) );
                        if ( fi_c.Exists )
                        {
                            if ( close ( ) )
                            {
                                fi_c.Delete ( );
                            }
                        }
                        break;
                }
            }
            catch ( Exception e )
            {
                ret_flag = false;
            }
            return ret_flag;
        }

        /// <summary>
        /// Copies an open zalvira set into the directory path and validates the copy. Each index is
        /// streamed from its open FileStream into a .~temp file, which is renamed only when the
        /// byte count matches the source length. Then the .info file is copied, make_ready writes
        /// an empty marker, and check_db with auth checks the copy, deleting it on failure. Other
        /// types throw into the outer catch and return false. set_progressbar must not be null; if
        /// it is, the call throws and the copy reports false.
        /// </summary>
        public bool copy ( string path, set_progressbar_delegate set_progressbar, insert_device_message_delegate insert_device_message )
        {
            if ( db_state != db_states.READ_READY )
            {
                throw new Exception ( "Database is not currently open for copy operation. Open database before calling copy method." );
            }

            bool ret_flag = false;

            // One 4 MiB buffer (4*1024*1024 = 4194304 bytes) is reused for all three files.
            byte[] buffer = new byte[4 * 1024 * 1024];

            try
            {
                switch ( db_type )
                {
                    case db_types.zalvira:
                        string[] ext_str = new string[] { "aindex", "bindex", "cindex" };
                        FileStream[] fs = new FileStream[] { aindex_fs, bindex_fs, cindex_fs };   //ghetto pointer to C# iterator object operations
                        
                        //Iteration 3 times for each of the parts that make up a signle 'database'
                        for ( int index = 0; index < ext_str.Length; index++ )
                        {
                            //local variables necessary to dump to the desintation file to another local destination
                            string real_path = Path.Combine ( path, db_type.ToString ( ) + "." + db_market.ToString ( ) + "." + db_time_stamp.ToString ( ) + "." + ext_str[index] );
                            // Data goes to a temporary name first, such as
                            // zalvira.UK.1234.aindex.~temp for the example set, so a half-written
                            // file never carries the real name that check_db looks for.
                            string tmp_path = Path.Combine ( path, db_type.ToString ( ) + "." + db_market.ToString ( ) + "." + db_time_stamp.ToString ( ) + "." + ext_str[index] + ".~temp" );
                            // target_file is reassigned to the temporary path below, and that
                            // temporary file is the one the failure branch deletes.
                            FileInfo target_file = new FileInfo ( real_path );

                            //If the file exists in its real form, whack it
                            if ( target_file.Exists )
                            {
                                try
                                {
                                    // A failed delete is ignored here. If the old file survives,
                                    // File.Move onto the real name throws later and the copy
                                    // returns false.
                                    target_file.Delete ( );
                                }
                                catch { };
                            }

                            //If the file exists in its .~temp form, whack it
                            target_file = new FileInfo ( tmp_path );
                            if ( target_file.Exists )
                            {
                                try
                                {
                                    target_file.Delete ( );
                                }
                                catch { };
                            }


                            //Reset the stream to the beginning to ensure we are reading all bytes
                            //Intialize local variables for bytes read and prepare progress bar
                            fs[index].Seek ( 0, SeekOrigin.Begin );
                            // The stream position is shared with the search and load methods, so
                            // after copying, each reader's stream sits at its end. The searches
                            // seek before every read, but load_cindex() and load_bindex() without
                            // arguments continue from wherever the stream was left.
                            int total_bytes_read = 0;

                            long total = fs[index].Length; //bytes needing to be read to complete operation
                            long current = 0;              //bytes written from operation

                            set_progressbar ( total, current );

                            FileStream fs_target = null;
                            ret_flag = false;
                            try
                            {
                                // CreateNew refuses to overwrite, so a temp file that could not be
                                // deleted above makes this throw and the file counts as failed.
                                fs_target = new FileStream ( target_file.FullName, FileMode.CreateNew );
                                while ( true )
                                {
                                    //If any of these fail, wipe out the file and quit
                                    
                                    total_bytes_read = fs[index].Read ( buffer, 0, buffer.Length );
                                    // current counts the bytes actually read, not the buffer size.
                                    // A 10,000,000-byte file is typically read as 4194304 +
                                    // 4194304 + 1611392 bytes, followed by a final read of 0.
                                    current += total_bytes_read;

                                    //If we are to the end of the stream, end operation
                                    if ( total_bytes_read == 0 )
                                    {
                                        fs_target.Flush ( );
                                        break;
                                    }
                                    else
                                    {
                                        set_progressbar ( total, current );
                                        fs_target.Write ( buffer, 0, total_bytes_read );
                                    }
                                }
                                ret_flag = true;
                            }
                            catch
                            {
                                ret_flag = false;
                            }
                            finally
                            {
                                // Resets the progress display after every file, whether or not it
                                // succeeded.
                                set_progressbar ( 100, 0 );
                                // The target is closed before the rename or delete, since neither
                                // works on a file this process still holds open.
                                if ( fs_target != null )
                                {
                                    fs_target.Close ( );
                                    fs_target = null;
                                }
                                //If we got our file copied in one piece, move it to the real name. Otherwise just kill it for cleanliness.
                                if ( ret_flag && ( current == fs [ index ].Length ) )
                                {
                                    // The rename happens only when the loop finished and the
                                    // copied count equals the source length, so a short read
                                    // leaves no file under the real name.
                                    File.Move ( tmp_path, real_path );
                                }
                                else
                                {
                                    // Deletes the temp file. A failure on one file does not stop
                                    // the loop, so the remaining files are still copied, but the
                                    // final check_db on the copy then fails.
                                    target_file.Delete ( );
                                }
                            }
                        }

                        // A second instance pointed at the target directory reuses check_db and
                        // delete on the copied files, with the same market, type, timestamp and
                        // device_id.
                        db_instance_class copy_db = new db_instance_class(db_market, db_type, path, this.db_time_stamp, this.device_id );
                        string err3 = "";
                        // The .info file is copied, overwriting any existing one, only when the
                        // source has one. A copy without it still validates, since check_db does
                        // not look at .info.
                        if ( File.Exists ( Path.Combine ( db_path, info_file_full_name ) ) )
                            File.Copy ( Path.Combine ( db_path, info_file_full_name ), Path.Combine ( path, copy_db.info_file_full_name ), true );
                        // The marker is written only after all three files are in place under
                        // their real names, so a discovery scan of the target directory cannot
                        // pick up a partly copied set. The return value is not checked; a failed
                        // write shows up as a failed check_db.
                        copy_db.make_ready ( "" );
                        if (copy_db.check_db ( true, out err3 ) )
                        {
                            copy_db = null;
                            ret_flag = true;
                        }
                        else
                        {
                            // On a failed check the whole copy is removed, marker first.
                            copy_db.delete ( );
                            copy_db = null;
                            ret_flag = false;
                        }
                        break;

                    default:
                        throw new Exception ( "Other file type copy operations are not currently implemented." );
                }
            }
            catch ( ThreadAbortException tae )
            {
                ret_flag = false;
                //Do nothing since we expect a lot of these.
            }
            catch ( Exception e )
            {
                ret_flag = false;
            }
            finally
            {
            }
            return ret_flag;
        }

        /// <summary>
        /// Turns a textual ASIN into the numeric aindex key: the base62 value times 10, plus the
        /// market enum value cast to sbyte. A base62 value of 57 with a market whose enum value is
        /// 2 gives 57*10+2 = 572. Keys stay distinct per market only while the market values lie in
        /// 0 to 9.
        /// </summary>
        public search_result_class search_aindex ( string _asin, market_class.market_enum market_id, bool load_result_flag )
        {
            long asin_key = base62_class.get_number_from_base62_string ( _asin );
            long search_term = ( asin_key * 10 ) + ( sbyte ) ( market_id );
            return ( search_aindex ( ( UInt64 )search_term, load_result_flag ) );
        }
            
        /// <summary>
        /// Binary search of the sorted aindex rows for an exact 8-byte key, which BinaryReader
        /// reads little-endian. On a hit, the next 8 bytes hold the cindex offset. That offset is
        /// either loaded through load_cindex or, when load_result_flag is false, returned as a
        /// position_search_result_class.
        /// </summary>
        public search_result_class search_aindex ( UInt64 asin_market_id, bool load_result_flag )
        {
            search_result_class ret_obj = new search_result_class ( );

            int asin_row_length = (int)db_instance_class.index_size_enum.AINDEX_LINE;

            try
            {
                // top is the lowest row still possible and bottom is one past the highest. Rows
                // must be sorted ascending by unsigned key. With keys 10, 20, 30, 40 and target
                // 25, half goes to 2 (30, so bottom=2), then 1 (20, so top=1), then 1 again, and
                // top==half ends the search with RECORD_NOT_FOUND.
                long top                  = 0;
                long bottom               = aindex_total_rows;
                long half                 = 0;
                long file_position        = 0;
                UInt64 temp_read          = 0;
                UInt64 current_search_key = asin_market_id;
                long cindex_file_position = 0;
                
                while ( true )
                {
                    // For an empty aindex, half is 0 and the read runs past the end.
                    // EndOfStreamException is an IOException, so an empty file reports FILE_ERROR
                    // rather than RECORD_NOT_FOUND.
                    half = ( bottom + top ) >> 1;
                    file_position = half * ( long ) asin_row_length;

                    //Read key column, 8 byte UInt64
                    aindex_br.BaseStream.Seek ( file_position, SeekOrigin.Begin );
                    temp_read = aindex_br.ReadUInt64 ( );

                    //If the key is greater than the key we are looking for, throw away the top half
                    if ( current_search_key < temp_read )
                    {
                        if ( bottom == half )
                        {
                            ret_obj.operation_result = search_result_class.operation_code.RECORD_NOT_FOUND;
                            break;
                        }

                        bottom = half;
                    }
                    //If the key is less than the key we are looking for, throw away the bottom half
                    else if ( current_search_key > temp_read )
                    {
                        if ( top == half )
                        {
                            ret_obj.operation_result = search_result_class.operation_code.RECORD_NOT_FOUND;
                            break;
                        }

                        top = half;
                    }
                    //Found it, return it.
                    else
                    {
                        // The reader already sits just after the key, so this reads the row's
                        // second 8 bytes without another seek.
                        cindex_file_position = aindex_br.ReadInt64 ( );
                        if ( load_result_flag )
                        {
                            // load_cindex returns a new object, so FOUND is set on that object.
                            // search() copies market and search_term onto it afterwards.
                            ret_obj = load_cindex ( cindex_file_position );
                            ret_obj.operation_result = search_result_class.operation_code.FOUND;
                        }
                        else
                        {
                            // Without loading, only the cindex byte offset is returned, so the
                            // caller can fetch the record later with load_cindex(pos).
                            position_search_result_class pobj = new position_search_result_class ( );
                            pobj.data_position = cindex_file_position;
                            pobj.operation_result = search_result_class.operation_code.FOUND;
                            ret_obj = pobj;
                        }
                        break;
                    }
                }
            }
            catch ( IOException io_e )
            {
                // IOException, including end of stream, maps to FILE_ERROR. Anything else, such as
                // a null reader on an unopened set, maps to SOMETHING_BROKE.
                ret_obj.operation_result = search_result_class.operation_code.FILE_ERROR;
            }
            catch ( Exception e )
            {
                ret_obj.operation_result = search_result_class.operation_code.SOMETHING_BROKE;
            }
            finally
            {
            }
            return ret_obj;
        }

        /// <summary>
        /// Finds the cindex records for a barcode in the sorted bindex and returns those whose
        /// market equals market_type, or all of them for ALL. Once the binary search hits one row,
        /// the method rescans a window around it, because equal barcodes sit on neighbouring rows
        /// of a sorted file.
        /// </summary>
        public asin_multiple_search_result_class search_barcode ( ulong barcode, barcode_works_class.barcode_types_enum barcode_type, market_class.market_enum market_type )
        {
            asin_multiple_search_result_class ret_obj = new asin_multiple_search_result_class ( );
            int barcode_row_length = ( int ) ( db_instance_class.index_size_enum.BINDEX_LINE );
            long top = 0;
            long bottom = this.bindex_total_rows;
            long half = 0;
            long file_position = 0;
            long file_seek_position = 0;
            UInt64 temp_int = 0;
            long temp_long = 0;
            UInt64 search_barcode = barcode;
            // Eight-byte buffer for the 6-byte and 5-byte little-endian fields. The top bytes are
            // never written and stay zero, so on a little-endian machine BitConverter sees the
            // 48-bit barcode or the 40-bit packed value as a full 64-bit number.
            byte[] bytes = new byte[8];

            try
            {
                while ( true )
                {
                    half = ( bottom + top ) >> 1;
                    file_position = half * barcode_row_length;

                    //Read key column, 6 byte barcode
                    bindex_br.BaseStream.Seek ( file_position, SeekOrigin.Begin );
                    // Reads only the barcode column. The narrowing follows the same bound rules as
                    // search_aindex.
                    bindex_br.Read ( bytes, 0, 6 );
                    temp_int = BitConverter.ToUInt64 ( bytes, 0 );

                    //If the key is greater than the key we are looking for, throw away the top half
                    if ( ( search_barcode ) < temp_int )
                    {
                        if ( bottom == half )
                        {
                            ret_obj.operation_result = search_result_class.operation_code.RECORD_NOT_FOUND;
                            break;
                        }

                        bottom = half;
                    }
                    //If the key is less than the key we are looking for, throw away the bottom half
                    else if ( ( search_barcode ) > temp_int )
                    {
                        if ( top == half )
                        {
                            ret_obj.operation_result = search_result_class.operation_code.RECORD_NOT_FOUND;
                            break;
                        }

                        top = half;
                    }
                    //Found it, gather all the ASINs in the shared barcode.
                    else
                    {
                        // FOUND is set on the barcode hit itself, so the result stays FOUND even
                        // when no loaded record passes the market filter and the list comes back
                        // empty.
                        ret_obj.operation_result = search_result_class.operation_code.FOUND;

                        //Start the search window 10 records before our find.
                        long index = ( ( long ) half ) - 10;
                        // The window covers 10 rows before and 9 rows after the hit: for half =
                        // 50, rows 40 to 59 are read. Near the edges it is clipped to 0 and to
                        // bindex_total_rows. Equal barcodes further away than that are not
                        // collected.
                        if ( index < 0 )
                        {
                            index = 0;
                        }
                                               
                        //End the search window 10 records after our find.
                        long max = ( ( long ) half ) + 10;
                        if ( max > bindex_total_rows )
                        {
                            max = bindex_total_rows;
                        }

                        byte pop = 0;

                        while ( index < max )
                        {
                            // The row offset uses the literal 11, which is the BINDEX_LINE width.
                            file_seek_position = index * 11;
                            bindex_br.BaseStream.Seek ( file_seek_position, SeekOrigin.Begin );
                            bindex_br.Read ( bytes, 0, 6 );
                            temp_int = BitConverter.ToUInt64 ( bytes, 0 );

                            //If the window shows barcode neighbors, skip them
                            if ( temp_int != search_barcode )
                            {
                                index++;
                                continue;
                            }
                            else
                            {
                                // The 6-byte barcode read left the barcode's last byte in byte 5.
                                // Clearing the buffer before the 5-byte read keeps that stale byte
                                // out of the packed value.
                                for ( int i = 0; i < bytes.Length; i++ )
                                {
                                    bytes[i] = 0;
                                }
                                //Read key column, 5 byte long (8 byte long version), low bit is barcode type flag
                                bindex_br.Read ( bytes, 0, 5 );
                                temp_long = BitConverter.ToInt64 ( bytes, 0 );
                             

                                // A packed value of 201 gives low bit 1 and cindex offset 201>>1 =
                                // 100. Offsets are therefore limited to the 39 bits above the
                                // flag.
                                pop = ( byte ) ( temp_long & 0x00000001 );

                                temp_long = temp_long >> 1;

                                // load_cindex moves only the cindex stream. The bindex stream is
                                // re-sought at the top of every window step, so loading does not
                                // disturb the scan.
                                asin_single_search_result_class asin_load_result = load_cindex ( temp_long );
                                // Records that fail to load are skipped without changing the
                                // overall result.
                                if ( asin_load_result.operation_result == search_result_class.operation_code.FOUND )
                                {
                                    asin_class loaded_asin = asin_load_result.asin;
                                    
                                    // ALL accepts every market; any other market_type must equal
                                    // the record's stored market.
                                    if ( loaded_asin.static_object.market_id == market_type || market_type == market_class.market_enum.ALL )
                                    {
                                        ret_obj.list.Add ( loaded_asin );
                                    }
                                }
                            }

                            index++;
                        }
                        break;
                    }
                }
            }
            catch ( IOException io_e )
            {
                ret_obj.operation_result = search_result_class.operation_code.FILE_ERROR;
            }
            catch ( Exception e )
            {
                ret_obj.operation_result = search_result_class.operation_code.SOMETHING_BROKE;
            }
            finally
            {
            }
            return ret_obj;
        }

        /// <summary>
        /// Reads bindex row index directly, without a search: row 3 starts at byte 3*11 = 33. code
        /// is the 6-byte barcode, barcode_type comes from the low bit of the packed field, and
        /// data_position is the remaining bits, which form the cindex offset.
        /// </summary>
        public position_search_result_class load_bindex ( long index )
        {
            position_search_result_class ret_obj = new position_search_result_class ( );
            try
            {
                int row_length = ( int ) ( db_instance_class.index_size_enum.BINDEX_LINE );
                long pos = index * row_length;
                bindex_br.BaseStream.Seek ( pos, SeekOrigin.Begin );

                byte[] temp_bytes = new byte[8];
                bindex_br.Read ( temp_bytes, 0, 6 );
                ret_obj.code = BitConverter.ToInt64 (temp_bytes, 0);
                // The buffer is cleared so the 5-byte read does not keep the barcode's sixth byte
                // in byte 5.
                for ( int i = 0; i < temp_bytes.Length; i++ )
                {
                    temp_bytes[i] = 0;
                }
                bindex_br.Read ( temp_bytes, 0, 5 );

                Int64 temp_int = BitConverter.ToInt64 ( temp_bytes, 0);
                ret_obj.barcode_type = ( barcode_works_class.barcode_types_enum ) ( sbyte ) ( ( ( temp_int & 0x00000001 ) ) );
                
                ret_obj.data_position = temp_int >> 1;
                ret_obj.operation_result = search_result_class.operation_code.FOUND;
            }
            catch ( IOException io_e )
            {
                ret_obj.operation_result = search_result_class.operation_code.FILE_ERROR;
            }
            catch ( Exception e )
            {
                ret_obj.operation_result = search_result_class.operation_code.SOMETHING_BROKE;
            }
            finally
            {
            }

            return ret_obj;
        }

        /// <summary>
        /// Same row decoding as load_bindex(index), but from the current position, so successive
        /// calls walk the file row by row, 11 bytes each. Call seek_bindex first to choose the
        /// starting row.
        /// </summary>
        public position_search_result_class load_bindex ( )
        {
            position_search_result_class ret_obj = new position_search_result_class ( );
            try
            {

                byte[] temp_bytes = new byte[8];
                bindex_br.Read ( temp_bytes, 0, 6 );
                ret_obj.code = BitConverter.ToInt64 ( temp_bytes, 0 );
                for ( int i = 0; i < temp_bytes.Length; i++ )
                {
                    temp_bytes[i] = 0;
                }
                bindex_br.Read ( temp_bytes, 0, 5 );

                Int64 temp_int = BitConverter.ToInt64 ( temp_bytes, 0 );
                ret_obj.barcode_type = ( barcode_works_class.barcode_types_enum ) ( sbyte ) ( ( ( temp_int & 0x00000001 ) ) );

                ret_obj.data_position = temp_int >> 1;
                ret_obj.operation_result = search_result_class.operation_code.FOUND;
            }
            catch ( IOException io_e )
            {
                ret_obj.operation_result = search_result_class.operation_code.FILE_ERROR;
            }
            catch ( Exception e )
            {
                ret_obj.operation_result = search_result_class.operation_code.SOMETHING_BROKE;
            }
            finally
            {
            }

            return ret_obj;
        }

        /// <summary>
        /// Loads one record at a byte offset taken from an index row. The static part and then the
        /// dynamic part are read in that order from the shared reader, and build_new_lists then
        /// fills the listed and landed offer lists. The cindex position is left just after the
        /// record.
        /// </summary>
        public asin_single_search_result_class load_cindex ( long pos )
        {
            asin_single_search_result_class ret_obj = new asin_single_search_result_class ( );
            
            try
            {

                //This is the location where asin data begins
                cindex_br.BaseStream.Seek ( pos, SeekOrigin.Begin );

                //Read the asin's static data a block at a time
                ret_obj.asin.static_object.unpack_data ( cindex_br );
                ret_obj.asin.dynamic_object.unpack_data ( cindex_br );
                // Only this overload derives the listed and landed lists; the sequential
                // load_cindex() returns records without them.
                build_new_lists ( ret_obj.asin );
                ret_obj.operation_result = search_result_class.operation_code.FOUND;
            }
            catch ( IOException io_e )
            {
                ret_obj.operation_result = search_result_class.operation_code.FILE_ERROR;
            }
            catch ( Exception e )
            {
                ret_obj.operation_result = search_result_class.operation_code.SOMETHING_BROKE;
            }
            return ret_obj;
        }

        /// <summary>
        /// Makes two clones of each stored offer: one for the *_listed lists and one for the
        /// *_landed lists. Each clone is added to a lowest_offers list as well as the list for its
        /// own kind, as the same object in both. Subtracted prices below 1 are raised to 1.
        /// </summary>
        private void build_new_lists ( asin_class asin )
        {
            // For a listed-basis set, used and new offers keep their stored price as listed and
            // get the shipping adjustment added for landed. FBA offers keep their stored price as
            // landed and have the adjustment subtracted for listed.
            if ( isDBListed )
            {
                for ( int i = 0; i < asin.dynamic_object.all_offers.Count; i++ )
                {
                    offer off1 = asin.dynamic_object.all_offers [ i ].clone ( );

                    offer off2 = asin.dynamic_object.all_offers [ i ].clone ( );
                    // With an adjustment of 399 and a stored price of 1500, the listed clone keeps
                    // 1500 and the landed clone becomes 1899.
                    off2.price = off2.price + GetShippingAdjust ( asin );

                    asin.dynamic_object.lowest_offers_listed.Add ( off1 );
                    asin.dynamic_object.lowest_offers_landed.Add ( off2 );

                    asin.dynamic_object.used_offers_listed.Add ( off1 );
                    asin.dynamic_object.used_offers_landed.Add ( off2 );
                }

                for ( int i = 0; i < asin.dynamic_object.new_offers.Count; i++ )
                {
                    offer off1 = asin.dynamic_object.new_offers [ i ].clone ( );

                    offer off2 = asin.dynamic_object.new_offers [ i ].clone ( );
                    off2.price = off2.price + GetShippingAdjust ( asin );

                    asin.dynamic_object.lowest_offers_listed.Add ( off1 );
                    asin.dynamic_object.lowest_offers_landed.Add ( off2 );

                    asin.dynamic_object.new_offers_listed.Add ( off1 );
                    asin.dynamic_object.new_offers_landed.Add ( off2 );
                }

                for ( int i = 0; i < asin.dynamic_object.fba_offers.Count; i++ )
                {
                    offer off1 = asin.dynamic_object.fba_offers [ i ].clone ( );
                    offer off2 = asin.dynamic_object.fba_offers [ i ].clone ( );

                    // FBA clones work the other way round: a stored 1500 with adjustment 399 gives
                    // listed 1101 and landed 1500. A stored 300 gives 300-399 = -99, which is
                    // raised to 1.
                    off1.price = off2.price - GetShippingAdjust ( asin );

                    if ( off1.price < 1 )
                        off1.price = 1;

                    asin.dynamic_object.lowest_offers_listed.Add ( off1 );
                    asin.dynamic_object.lowest_offers_landed.Add ( off2 );

                    asin.dynamic_object.fba_offers_listed.Add ( off1 );
                    asin.dynamic_object.fba_offers_landed.Add ( off2 );
                }
            }
            else
            {
                // For a landed-basis set, the stored price is the landed price for every kind of
                // offer, and only the listed clone is reduced.
                for ( int i = 0; i < asin.dynamic_object.all_offers.Count; i++ )
                {
                    offer off1 = asin.dynamic_object.all_offers [ i ].clone ( );
                    offer off2 = asin.dynamic_object.all_offers [ i ].clone ( );

                    off1.price = off2.price - GetShippingAdjust ( asin );

                    if ( off1.price < 1 )
                        off1.price = 1;

                    asin.dynamic_object.lowest_offers_listed.Add ( off1 );
                    asin.dynamic_object.lowest_offers_landed.Add ( off2 );

                    asin.dynamic_object.used_offers_listed.Add ( off1 );
                    asin.dynamic_object.used_offers_landed.Add ( off2 );
                }

                for ( int i = 0; i < asin.dynamic_object.new_offers.Count; i++ )
                {
                    offer off1 = asin.dynamic_object.new_offers [ i ].clone ( );
                    offer off2 = asin.dynamic_object.new_offers [ i ].clone ( );


                    off1.price = off2.price - GetShippingAdjust ( asin );

                    if ( off1.price < 1 )
                        off1.price = 1;

                    asin.dynamic_object.lowest_offers_listed.Add ( off1 );
                    asin.dynamic_object.lowest_offers_landed.Add ( off2 );

                    asin.dynamic_object.new_offers_listed.Add ( off1 );
                    asin.dynamic_object.new_offers_landed.Add ( off2 );
                }

                for ( int i = 0; i < asin.dynamic_object.fba_offers.Count; i++ )
                {
                    offer off1 = asin.dynamic_object.fba_offers [ i ].clone ( );
                    offer off2 = asin.dynamic_object.fba_offers [ i ].clone ( );

                    off1.price = off2.price - GetShippingAdjust ( asin );

                    if ( off1.price < 1 )
                        off1.price = 1;

                    asin.dynamic_object.lowest_offers_listed.Add ( off1 );
                    asin.dynamic_object.lowest_offers_landed.Add ( off2 );

                    asin.dynamic_object.fba_offers_listed.Add ( off1 );
                    asin.dynamic_object.fba_offers_landed.Add ( off2 );
                }
            }

            // All eight lists are sorted ascending after filling. The lists are appended to, never
            // cleared, so calling this twice on one asin_class would add every offer again.
            asin.dynamic_object.lowest_offers_listed.sort_offers_ascending ( );
            asin.dynamic_object.lowest_offers_landed.sort_offers_ascending ( );

            asin.dynamic_object.used_offers_listed.sort_offers_ascending ( );
            asin.dynamic_object.used_offers_landed.sort_offers_ascending ( );

            asin.dynamic_object.new_offers_listed.sort_offers_ascending ( );
            asin.dynamic_object.new_offers_landed.sort_offers_ascending ( );

            asin.dynamic_object.fba_offers_listed.sort_offers_ascending ( );
            asin.dynamic_object.fba_offers_landed.sort_offers_ascending ( );
        }

        /// <summary>
        /// Returns the adjustment for the record's catalog and market in hundredths. The catalog id
        /// is mapped to a name, or Other when none of the six matches; the market is UK, or else
        /// US. The first shippingAdjust entry with both names equal wins. An Amount of 1.25 gives
        /// 125, and the int cast truncates any smaller fraction. A null list or no matching entry
        /// gives 0.
        /// </summary>
        public int GetShippingAdjust ( asin_class asin )
        {
            if ( shippingAdjust != null )
            {
                string catalog = "Other";

                if ( asin.static_object.catalog.catalog_id == catalog_class.catalog_enum.Book )
                    catalog = "Book";

                if ( asin.static_object.catalog.catalog_id == catalog_class.catalog_enum.Music )
                    catalog = "Music";

                if ( asin.static_object.catalog.catalog_id == catalog_class.catalog_enum.Video )
                    catalog = "Video";

                if ( asin.static_object.catalog.catalog_id == catalog_class.catalog_enum.DVD )
                    catalog = "DVD";

                if ( asin.static_object.catalog.catalog_id == catalog_class.catalog_enum.Video_Games )
                    catalog = "Video Games";

                if ( asin.static_object.catalog.catalog_id == catalog_class.catalog_enum.Software )
                    catalog = "Software";


                // Every market other than UK is looked up as US.
                string market = "US";
                if ( asin.static_object.market_id == market_class.market_enum.UK )
                    market = "UK";

                foreach ( ShippingAdjust shipping in shippingAdjust )
                {
                    if ( shipping.CatalogName == catalog && shipping.Market == market )
                    {
                        return ( int ) ( shipping.Amount * 100 );
                    }
                }
            }
            
            return 0;
        }


        /// <summary>
        /// Errors, including a null reader when dindex was never opened, are swallowed and leave
        /// the position unchanged.
        /// </summary>
        public void seek_dindex ( long pos )
        {
            try
            {
                dindex_br.BaseStream.Seek ( pos, SeekOrigin.Begin );
            }
            catch
            {
            }
        }

        /// <summary>
        /// Positions the reader at a byte offset for the sequential load_cindex(). Failures are
        /// swallowed.
        /// </summary>
        public void seek_cindex ( long pos )
        {
            try
            {
                cindex_br.BaseStream.Seek ( pos, SeekOrigin.Begin );
            }
            catch
            {
            }
        }

        /// <summary>
        /// Takes a row number, not a byte offset: row 4 starts at byte 44. Failures are swallowed.
        /// </summary>
        public void seek_bindex ( long index )
        {
            try
            {
                long row_size = 11 * index;
                bindex_br.BaseStream.Seek ( row_size, SeekOrigin.Begin );

            }
            catch
            {
            }

        }

        /// <summary>
        /// Reads the next record from the current cindex position, for example during a full scan
        /// after seek_cindex. Returns null at or past the end of the file, or when a record is cut
        /// short by end of stream. Other exceptions are swallowed, and the asin_class created
        /// before them is returned, possibly only partly filled.
        /// </summary>
        public asin_class load_cindex ( )
        {
            asin_class ret_obj = null;
            try
            {
                ret_obj = new asin_class ( );
                // The end test comes before any read, so a clean end of file yields null without
                // raising an exception.
                if ( cindex_br.BaseStream.Position >= cindex_br.BaseStream.Length )
                {
                    return null;
                }

                ret_obj.static_object.unpack_data ( cindex_br );
                ret_obj.dynamic_object.unpack_data ( cindex_br );
            }
            //Catch end of stream failures and return a null which should be taken to mean that none of the data was availalbe.
            catch ( EndOfStreamException e )
            {
                ret_obj = null;
            }
            catch ( Exception e )
            {
            }
            return ret_obj;
        }

        public long get_current_db_time_stamp ( )
        {
            return db_time_stamp;
        }

        /// <summary>
        /// Local lookup on an open set. barcode_works_class classifies the term; barcodes go to
        /// search_barcode, which returns all matching rows, and ASINs go to search_aindex. Titles
        /// are not looked up and leave the initial result unchanged. A set that is not open gives
        /// DATABASE_NOT_READY at once.
        /// </summary>
        public search_result_class search ( string search_term, market_class.market_enum market_id, bool load_result_flag, bool evaluate_10_digit_codes_as_asins )
        {
            search_result_class ret_obj = new search_result_class ( market_id, search_term );

            
            //See if the database is ready to be read from.
            if ( db_state != db_states.READ_READY )
            {
                ret_obj.operation_result = search_result_class.operation_code.DATABASE_NOT_READY;
                return ret_obj;
            }

            //Do a full-blown search of the database as though it was the only thing available.
            try
            {
                barcode_works_class.search_type_result str = barcode_works_class.determine_search_type_and_format_search_term ( search_term, evaluate_10_digit_codes_as_asins );

                switch ( str.search_type )
                {
                    //Titles are not searched in the local database
                    case barcode_works_class.search_types.TITLE:
                        break;

                    //Give it a barcode search if it's a barcode
                    case barcode_works_class.search_types.BARCODE:
                        ret_obj = search_barcode ( str.code, barcode_works_class.barcode_types_enum.UNKNOWN, market_id );
                        break;

                    //Give it a ASIN search if it's an ASIN
                    case barcode_works_class.search_types.ASIN:
                        ret_obj = search_aindex ( str.search_term, market_id, load_result_flag );
                        break;
                }
                // The search methods return fresh result objects, so market and search_term are
                // copied back onto whatever came out.
                ret_obj.market = market_id;
                ret_obj.search_term = search_term;
            }
            catch ( Exception e )
            {
                // Exceptions are only written to the debug output, and the caller gets the result
                // as it stood when the exception occurred.
                System.Diagnostics.Debug.Write ( e.Message );
            }
            return ret_obj;
        }

        /// <summary>
        /// Routes a term to the live title, barcode or ASIN lookup after classification; ten-digit
        /// codes are not treated as ASINs here. Exceptions are swallowed and return an empty
        /// search_result_class.
        /// </summary>
        public search_result_class search_live ( string aws_version, string key, string secret_key, string binding_ip, market_class.market_enum market_id, string search_term, string catalog )
        {
            search_result_class ret_obj = new search_result_class ( );
            try
            {
                //Takes a search term and determines if it is ASIN, Barcode or Title
                //Then it formats it in an appropriate way to utilize with AWS
                barcode_works_class.search_type_result str = barcode_works_class.determine_search_type_and_format_search_term ( search_term, false );

                switch ( str.search_type )
                {
                    //Give it a title search if it is a TITLE
                    case barcode_works_class.search_types.TITLE:
                        ret_obj = search_live_title ( aws_version, key, secret_key, binding_ip, market_id, str, catalog );
                        break;

                    //Give it a barcode search if it's a barcode
                    case barcode_works_class.search_types.BARCODE:
                        ret_obj = search_live_barcode ( aws_version, key, secret_key, binding_ip, market_id, str );
                        break;

                    //Give it a ASIN search if it's an ASIN
                    case barcode_works_class.search_types.ASIN:
                        ret_obj = search_live_asin ( aws_version, key, secret_key, binding_ip, market_id, str );

                        break;

                }
            }
            catch
            {
            }
            return ret_obj;
        }

        /// <summary>
        /// Builds one signed request carrying two lookups of the same barcode: the first for all
        /// conditions and offer page 1, the second for new offers and page 2. parse_data handles
        /// the reply, and aws_version falls back to a fixed version when null. Up to 4 attempts are
        /// made: RETRY_CALL waits one second before the next attempt, FOUND stops, and any other
        /// result, DUPLICATES_FOUND included, retries at once, so the last attempt's result is
        /// returned.
        /// </summary>
        public search_result_class search_live_barcode ( string aws_version, string key, string secret_key, string binding_ip, market_class.market_enum market_id, barcode_works_class.search_type_result str )
        {
            if ( aws_version == null )
            {
                aws_version = "2010-10-01";
            }

            signing_request_helper srh_a = new signing_request_helper ( key, secret_key );
            search_result_class ret_obj = new search_result_class ( );
            IDictionary<string, string> request = new Dictionary<string, string> ( );
            try
            {
                string host_a = "xml-" + ( market_id ).ToString ( ).ToLower ( ) + ".amznxslt.com";

                string barcode_type = "";

                // Only UPC and EAN are named; any other barcode type leaves IdType empty.
                if ( str.barcode_type == barcode_works_class.barcode_types_enum.UPC )
                {
                    barcode_type = "UPC";
                }
                else if ( str.barcode_type == barcode_works_class.barcode_types_enum.EAN )
                {
                    barcode_type = "EAN";
                }

                request [ "Service" ] = "AWSECommerceService";
                request [ "AssociateTag" ] = "YOUR_ASSOCIATE_TAG";
                request [ "Version" ] = aws_version;
                request [ "Operation" ] = "ItemLookup";
                request [ "ItemLookup.Shared.IdType" ] = barcode_type;
                request [ "Style" ] = "http://xslt.pricer.example/pricer/ItemLookup.Live.Calls.FullLoad.11.11.11.xsl";
                // The code is left-padded with zeros to 12 digits, so 12345 becomes 000000012345.
                // Longer codes are passed unchanged.
                request [ "ItemLookup.Shared.ItemId" ] = str.code.ToString ( ).PadLeft ( 12, '0' );
                request [ "ItemLookup.Shared.SearchIndex" ] = "Blended";
                request [ "ItemLookup.Shared.ResponseGroup" ] = "Similarities,SalesRank,ItemAttributes,OfferSummary,OfferFull,ShippingCharges";
                request [ "ItemLookup.1.Condition" ] = "All";
                request [ "ItemLookup.2.Condition" ] = "New";
                request [ "ItemLookup.Shared.MerchantId" ] = "All";
                request [ "ItemLookup.1.OfferPage" ] = "1";
                request [ "ItemLookup.2.OfferPage" ] = "2";

                // Sign produces the final URL from the request parameters and the host, using the
                // key pair given to signing_request_helper.
                string final_url_a = srh_a.Sign ( request, host_a );

                int response_code = 0;
                int total_records_parsed = 0;
                // Unlike the ASIN and title paths, an empty page or a service error page is not
                // screened here and goes straight to parse_data.
                for ( int retries = 0; retries < 4; retries++ )
                {
                    string page = net_helper_class.get_network_item_raw ( final_url_a, null, true, true, out response_code );
                    ret_obj = parse_data ( ref page, market_id, out total_records_parsed );
                    if ( ret_obj.operation_result == search_result_class.operation_code.RETRY_CALL )
                    {
                        Thread.Sleep ( 1000 );
                    }
                    else if ( ret_obj.operation_result == search_result_class.operation_code.FOUND )
                    {
                        break;
                    }
                }
            }
            catch
            {
            }
            return ret_obj;
        }

        /// <summary>
        /// ASIN lookup with the same two-part request shape, but both parts ask for offer page 1.
        /// It makes up to 20 attempts. An empty page, or one the aws_helper_class checks flag as
        /// expired, raw, throttled or an internal error, waits one second and retries, as does
        /// RETRY_CALL from parse_data. FOUND or DUPLICATES_FOUND stops the loop, and
        /// RECORD_NOT_FOUND retries without waiting.
        /// </summary>
        public search_result_class search_live_asin ( string aws_version, string key, string secret_key, string binding_ip, market_class.market_enum market_id, barcode_works_class.search_type_result str )
        {
            if ( aws_version == null )
            {
                aws_version = "2010-10-01";
            }

            signing_request_helper srh_a = new signing_request_helper ( key, secret_key );
            search_result_class ret_obj = new search_result_class ( );
            IDictionary<string, string> request = new Dictionary<string, string> ( );
            try
            {
                string host_a = "xml-" + ( market_id ).ToString ( ).ToLower ( ) + ".amznxslt.com";

                request [ "Service" ] = "AWSECommerceService";
                request [ "AssociateTag" ] = "YOUR_ASSOCIATE_TAG";
                request [ "Version" ] = aws_version;
                request [ "Operation" ] = "ItemLookup";
                request [ "ItemLookup.Shared.IdType" ] = "ASIN";
                request [ "Style" ] = "http://xslt.pricer.example/pricer/ItemLookup.Live.Calls.FullLoad.11.11.11.xsl";
                request [ "ItemLookup.Shared.ItemId" ] = str.search_term;
                request [ "ItemLookup.Shared.ResponseGroup" ] = "Similarities,SalesRank,ItemAttributes,OfferSummary,OfferFull,ShippingCharges";
                request [ "ItemLookup.1.Condition" ] = "All";
                request [ "ItemLookup.2.Condition" ] = "New";
                request [ "ItemLookup.Shared.MerchantId" ] = "All";
                request [ "ItemLookup.1.OfferPage" ] = "1";
                request [ "ItemLookup.2.OfferPage" ] = "1";

                string final_url_a = srh_a.Sign ( request, host_a );
                int total_records_parsed = 0;
                int response_code = 0;

                // In the worst case there are about 20 one-second waits plus the request times
                // before the last result, or the initial empty result, is returned.
                for ( int i = 0; i < 20; i++ )
                {
                    string page = net_helper_class.get_network_item_raw ( final_url_a, null, true, true, out response_code );

                    if ( page.Length == 0 )
                    {
                        Thread.Sleep ( 1000 );
                        continue;
                    }
                    else if ( aws_helper_class.is_call_expired ( ref page ) )
                    {
                        Thread.Sleep ( 1000 );
                        continue;
                    }
                    else if ( aws_helper_class.is_raw_data_being_returned ( ref page ) )
                    {
                        Thread.Sleep ( 1000 );
                        continue;
                    }
                    else if ( aws_helper_class.is_throttling_message_detected ( ref page ) )
                    {
                        Thread.Sleep ( 1000 );
                        continue;
                    }
                    else if ( aws_helper_class.is_amazon_having_internal_errors ( ref page ) )
                    {
                        Thread.Sleep ( 1000 );
                        continue;
                    }

                    // parse_data runs only on pages that passed every check above.
                    ret_obj = parse_data ( ref page, market_id, out total_records_parsed ); 
                    if ( ret_obj.operation_result == search_result_class.operation_code.RETRY_CALL )
                    {
                        Thread.Sleep ( 1000 );
                        continue;
                    }
                    else if ( ret_obj.operation_result == search_result_class.operation_code.FOUND || ret_obj.operation_result == search_result_class.operation_code.DUPLICATES_FOUND )
                    {
                        break;
                    }
                }
            }
            catch
            {
            }
            return ret_obj;
        }

        /// <summary>
        /// Title lookup: one signed ItemSearch with two parts, a title search in the caller's
        /// catalog and a keyword search across All. It is retried under the same 20-attempt rules
        /// as search_live_asin. Both parts can return the same product, which parse_data merges by
        /// ASIN and market.
        /// </summary>
        public search_result_class search_live_title ( string aws_version, string key, string secret_key, string binding_ip, market_class.market_enum market_id, barcode_works_class.search_type_result str, string catalog )
        {
            if ( aws_version == null )
            {
                aws_version = "2010-10-01";
            }

            signing_request_helper srh_a = new signing_request_helper ( key, secret_key );
            search_result_class ret_obj = new search_result_class ( );
            IDictionary<string, string> request = new Dictionary<string, string> ( );
            try
            {
                string host_a = "xml-" + ( market_id ).ToString ( ).ToLower ( ) + ".amznxslt.com";
                request [ "Service" ] = "AWSECommerceService";
                request [ "Version" ] = aws_version;
                request [ "Operation" ] = "ItemSearch";
                request [ "ItemSearch.1.Title" ] = str.search_term;
                request [ "ItemSearch.2.Keywords" ] = str.search_term;
                request [ "ItemSearch.1.SearchIndex" ] = catalog;
                request [ "ItemSearch.2.SearchIndex" ] = "All";

                request [ "Style" ] = "http://xslt.pricer.example/pricer/ItemSearch.Live.Calls.FullLoad.11.21.10.xsl";
                request [ "ResponseGroup" ] = "Similarities,SalesRank,ItemAttributes,OfferSummary,OfferFull,ShippingCharges";



                string final_url_a = srh_a.Sign ( request, host_a );
                int total_records_parsed = 0;
                int response_code = 0;

                for ( int i = 0; i < 20; i++ )
                {
                    string page = net_helper_class.get_network_item_raw ( final_url_a, null, true, true, out response_code );

                    if ( page.Length == 0 )
                    {
                        Thread.Sleep ( 1000 );
                        continue;
                    }
                    else if ( aws_helper_class.is_call_expired ( ref page ) )
                    {
                        Thread.Sleep ( 1000 );
                        continue;
                    }
                    else if ( aws_helper_class.is_raw_data_being_returned ( ref page ) )
                    {
                        Thread.Sleep ( 1000 );
                        continue;
                    }
                    else if ( aws_helper_class.is_throttling_message_detected ( ref page ) )
                    {
                        Thread.Sleep ( 1000 );
                        continue;
                    }
                    else if ( aws_helper_class.is_amazon_having_internal_errors ( ref page ) )
                    {
                        Thread.Sleep ( 1000 );
                        continue;
                    }

                    ret_obj = parse_data ( ref page, market_id, out total_records_parsed );
                    if ( ret_obj.operation_result == search_result_class.operation_code.RETRY_CALL )
                    {
                        Thread.Sleep ( 1000 );
                        continue;
                    }
                    else if ( ret_obj.operation_result == search_result_class.operation_code.FOUND || ret_obj.operation_result == search_result_class.operation_code.DUPLICATES_FOUND )
                    {
                        break;
                    }
                }
            }
            catch
            {
            }
            return ret_obj;
        }

        private search_result_class parse_data ( ref string page, market_class.market_enum current_market_id, out int total_records_parsed_out )
        {
            asin_multiple_search_result_class ret_obj = new asin_multiple_search_result_class ( );

            total_records_parsed_out = 0;

            string item_regex = @"I\{(?<item>[\s\S.]*?)\}I";
            string offer_regex = @"o\{(?<offer>[\s\S.]*?)\}o";
            string error_regex = @"e\{(?<error>[\s\S.]*?)\}e";

            Match match_a = null;

            try
            {
                MatchCollection matches = Regex.Matches ( page, item_regex );
                // count is the item's position among processed items: 0 for the first request
                // part, 1 for the second. An item skipped for a missing ASIN does not advance it,
                // so the following item takes that number.
                int count = 0;
                foreach ( Match match in matches )
                {
                    // Counts every item block, including those later skipped for lacking an ASIN.
                    total_records_parsed_out = total_records_parsed_out + 1;
                    int total_new = 0;
                    int total_new_conditions = 0;
                    int total_used = 0;
                    int total_collecatible = 0;
                    int total_refurbished = 0;

                    string item_value = match.Groups ["item"].Value;

                    match_a = Regex.Match ( item_value, "a\\{(?<asin>.*?)\\}" );
                    string asin_temp = match_a.Groups ["asin"].Value;
                    if ( asin_temp.Length == 0 )
                    {
                        continue;
                    }

                    // The indexer finds an existing entry by ASIN and market, so the second
                    // request part adds offers to the object made by the first instead of creating
                    // a duplicate.
                    asin_class _asin_class = ret_obj [ asin_temp, current_market_id ];
                    if ( _asin_class == null )
                    {
                        _asin_class = new asin_class ( );
                        _asin_class.static_object.asin = asin_temp;
                        _asin_class.static_object.market_id = current_market_id;
                        ret_obj.list.Add ( _asin_class );
                    }
                    //PULL THE PRODUCT GROUP
                    match_a = Regex.Match ( item_value, "G\\{(?<product_group>.*?)\\}" );
                    string product_group = match_a.Groups ["product_group"].Value;
                    _asin_class.static_object.catalog.set ( product_group );
                    // When the G{} value gives No_Catalog_Returned, the lowercase g{} tag is tried
                    // as a fallback.
                    if ( _asin_class.static_object.catalog.catalog_id == catalog_class.catalog_enum.No_Catalog_Returned )
                    {
                        match_a = Regex.Match ( item_value, "g\\{(?<product_group>.*?)\\}" );
                        product_group = match_a.Groups ["product_group"].Value;
                        _asin_class.static_object.catalog.set ( product_group );
                    }


                    //PULL THE TITLE
                    match_a = Regex.Match ( item_value, "t\\{(?<title>.*?)\\}" );
                    string title = match_a.Groups ["title"].Value;
                    if ( title.Length != 0 )
                    {
                        // Titles are cut to 32 characters before the replacements. Then &amp; is
                        // unescaped, quotes become backticks, semicolons become colons, and the
                        // result is uppercased, so Tom's Guide; Vol 2 becomes TOM`S GUIDE: VOL 2.
                        if ( title.Length > 32 )
                        {
                            title = title.Substring ( 0, 32 );
                        }
                        title = title.Replace ( "&amp;", "&" );
                        title = title.Replace ( "\"", "`" );
                        title = title.Replace ( "'", "`" );
                        title = title.Replace ( ";", ":" );
                        _asin_class.static_object.title = title.ToUpper ( );
                    }

                    //PULL THE SALES RANK
                    Match isbn_match = Regex.Match ( item_value, "r\\{(?<rank>.*?)\\}" );
                    string sales_rank = isbn_match.Groups ["rank"].Value;
                    // A missing or unparsable rank, or any value below -1, is stored as -1.
                    if ( sales_rank.Length != 0 )
                    {
                        try
                        {
                            _asin_class.dynamic_object.sales_rank = int.Parse ( sales_rank );
                        }
                        catch
                        {
                            _asin_class.dynamic_object.sales_rank = -1;
                        }
                        if ( _asin_class.dynamic_object.sales_rank < -1 )
                        {
                            _asin_class.dynamic_object.sales_rank = -1;
                        }
                    }
                    else
                    {
                        _asin_class.dynamic_object.sales_rank = -1;
                    }

                    //PULL THE ISBN-10
                    isbn_match = Regex.Match ( item_value, "i\\{(?<isbn>.*?)\\}" );
                    string isbn = isbn_match.Groups ["isbn"].Value;
                    if ( barcode_works_class.is_valid_barode ( isbn ) )
                    {
                        // A 10-character ISBN whose last character is above '9', such as X, is
                        // rewritten as 1 + the first nine characters + 0 so that it parses as a
                        // number: 123456789X becomes 11234567890.
                        if ( isbn.Length == 10 )
                        {
                            string isbn_temp = isbn;
                            if ( isbn_temp [ 9 ] > '9' )
                            {
                                isbn_temp = "1" + isbn_temp.Substring ( 0, 9 ) + "0";
                            }

                            // A long.Parse failure here is not caught locally. It ends the whole
                            // parse through the outer catch, which then sets the result from the
                            // items collected so far.
                            _asin_class.static_object.isbn = long.Parse ( isbn_temp );
                        }
                        else if ( isbn.Length == 13 )
                        {
                            // 13-digit codes go through decode_ean13_to_isbn. Results of 0 or
                            // below -1 are stored as -1, and other lengths leave isbn unchanged.
                            _asin_class.static_object.isbn = long.Parse ( barcode_works_class.decode_ean13_to_isbn ( isbn ) );
                        }

                        if ( _asin_class.static_object.isbn == 0 )
                        {
                            _asin_class.static_object.isbn = -1;
                        }

                        if ( _asin_class.static_object.isbn < -1 )
                        {
                            _asin_class.static_object.isbn = -1;
                        }

                        if ( _asin_class.static_object.isbn == 0 )
                        {
                            _asin_class.static_object.isbn = -1;
                        }

                    }

                    isbn_match = Regex.Match ( item_value, "E\\{(?<ean>.*?)\\}" );
                    string ean = isbn_match.Groups ["ean"].Value;
                    if ( barcode_works_class.is_valid_barode ( ean ) )
                    {
                        // EAN and UPC keep the raw digits as a number when the helper accepts
                        // them. 0 and values below -1 become -1, and a code the helper rejects
                        // leaves the field as it was.
                        _asin_class.static_object.ean = long.Parse ( ean );
                        if ( _asin_class.static_object.ean == 0 )
                        {
                            _asin_class.static_object.ean = -1;
                        }

                        if ( _asin_class.static_object.ean < -1 )
                        {
                            _asin_class.static_object.ean = -1;
                        }
                    }

                    isbn_match = Regex.Match ( item_value, "u\\{(?<upc>.*?)\\}" );
                    string upc = isbn_match.Groups ["upc"].Value;
                    if ( barcode_works_class.is_valid_barode ( upc ) )
                    {
                        _asin_class.static_object.upc = long.Parse ( upc );
                        if ( _asin_class.static_object.upc == 0 )
                        {
                            _asin_class.static_object.upc = -1;
                        }

                        if ( _asin_class.static_object.upc < -1 )
                        {
                            _asin_class.static_object.upc = -1;
                        }
                    }

                    //PULL THE WEIGHT IN POUNDS
                    match_a = Regex.Match ( item_value, "l\\{(?<pounds>.*?)\\}" );
                    string weight_pounds = match_a.Groups ["pounds"].Value;
                    if ( weight_pounds.Length != 0 )
                    {
                        try
                        {
                            // short.Parse throws for values past 32767, and the catch turns that
                            // into -1. Negative weights also become -1.
                            _asin_class.static_object.weight = short.Parse ( weight_pounds );

                            if ( _asin_class.static_object.weight != -1 )
                            {
                                if ( _asin_class.static_object.weight > short.MaxValue )
                                {
                                    _asin_class.static_object.weight = short.MaxValue;
                                }
                                else if ( _asin_class.static_object.weight < 0 )
                                {
                                    _asin_class.static_object.weight = -1;
                                }
                            }
                            else
                            {
                                _asin_class.static_object.weight = -1;
                            }
                        }
                        catch
                        {
                            _asin_class.static_object.weight = -1;
                        }
                    }

                    //PULL THE LIST PRICE
                    match_a = Regex.Match ( item_value, "J\\{(?<list_price>.*?)\\}" );
                    string list_price = match_a.Groups ["list_price"].Value;
                    if ( list_price.Length != 0 )
                    {
                        try
                        {
                            // Valid list prices run from -1 to 16777216. Anything outside that
                            // range, unparsable or absent is stored as -1.
                            _asin_class.static_object.list_price = int.Parse ( list_price );
                        }
                        catch
                        {
                            _asin_class.static_object.list_price = -1;
                        }
                        if ( _asin_class.static_object.list_price < -1 || _asin_class.static_object.list_price > 16777216 )
                        {
                            _asin_class.static_object.list_price = -1;
                        }
                    }
                    else
                    {
                        _asin_class.static_object.list_price = -1;
                    }

                    //PULL THE CONDITION COUNTS
                    match_a = Regex.Match ( item_value, "N\\{(?<total_new>.*?)\\}" );
                    string temp_total_new = match_a.Groups ["total_new"].Value;
                    // Each of N, U, C and R must be present, and a missing one returns RETRY_CALL
                    // immediately. A tag that is present but unparsable counts as 0.
                    if ( temp_total_new.Length != 0 )
                    {
                        try
                        {
                            total_new = int.Parse ( temp_total_new );
                            total_new_conditions += total_new;
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        ret_obj.operation_result = search_result_class.operation_code.RETRY_CALL;
                        return ret_obj;
                    }

                    match_a = Regex.Match ( item_value, "U\\{(?<total_used>.*?)\\}" );
                    string temp_total_used = match_a.Groups ["total_used"].Value;
                    if ( temp_total_used.Length != 0 )
                    {
                        try
                        {
                            total_used = int.Parse ( temp_total_used );
                            total_new_conditions += total_used;
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        ret_obj.operation_result = search_result_class.operation_code.RETRY_CALL;
                        return ret_obj;
                    }

                    match_a = Regex.Match ( item_value, "C\\{(?<total_collectible>.*?)\\}" );
                    string temp_total_collectible = match_a.Groups ["total_collectible"].Value;
                    if ( temp_total_collectible.Length != 0 )
                    {
                        try
                        {
                            total_collecatible = int.Parse ( temp_total_collectible );
                            total_new_conditions += total_collecatible;
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        ret_obj.operation_result = search_result_class.operation_code.RETRY_CALL;
                        return ret_obj;
                    }

                    match_a = Regex.Match ( item_value, "R\\{(?<total_refurbished>.*?)\\}" );
                    string temp_total_refurbished = match_a.Groups ["total_refurbished"].Value;
                    if ( temp_total_refurbished.Length != 0 )
                    {
                        try
                        {
                            total_refurbished = int.Parse ( temp_total_refurbished );
                            total_new_conditions += total_refurbished;
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        ret_obj.operation_result = search_result_class.operation_code.RETRY_CALL;
                        return ret_obj;
                    }

                    // The four counts are summed and clamped to 0..32768 before the ushort cast:
                    // 40 + 100 + 3 + 0 gives 143, while 30000 + 5000 gives 32768.
                    if ( total_new_conditions > 32768 )
                    {
                        _asin_class.dynamic_object.total_offers = 32768;
                    }
                    else if  ( total_new_conditions < 0 )
                    {
                        _asin_class.dynamic_object.total_offers = 0;
                    }
                    else
                    {
                        _asin_class.dynamic_object.total_offers = ( ushort ) total_new_conditions;
                    }

                    int _temp_load_offer_count = 0;

                    //PULL THE OFFER GROUP COUNT TOTAL

                    match_a = Regex.Match ( item_value, "O\\{(?<total_offers>.*?)\\}" );
                    string total_offers = match_a.Groups ["total_offers"].Value;
                    // The O{} total must be present and numeric, or the call is retried with
                    // RETRY_CALL.
                    if ( total_offers.Length != 0 )
                    {
                        try
                        {
                            _temp_load_offer_count = int.Parse ( total_offers );
                        }
                        catch
                        {
                            ret_obj.operation_result = search_result_class.operation_code.RETRY_CALL;
                            return ret_obj;
                        }
                    }
                    else
                    {
                        ret_obj.operation_result = search_result_class.operation_code.RETRY_CALL;
                        return ret_obj;
                    }

                    //PULL Each OFFER ID, PRICE + Condition
                    matches = Regex.Matches ( item_value, offer_regex );

                    // Offers are read in reply order. An offer with an unparsable price, or one
                    // outside -1 to 16777216, is skipped, while a missing condition aborts the
                    // whole parse.
                    foreach ( Match match_b in matches )
                    {
                        String offer_value = match_b.Groups ["offer"].Value;

                        offer _offer_class = new offer ( );

                        match_a = Regex.Match ( offer_value, "p\\{(?<price>.*?)\\}" );
                        String price = match_a.Groups ["price"].Value;

                        try
                        {
                            _offer_class.price = int.Parse ( price );
                        }
                        catch
                        {
                            continue;
                        }

                        if ( _offer_class.price < -1 )
                        {
                            continue;
                        }
                        else if ( _offer_class.price > 16777216 )
                        {
                            continue;
                        }

                        // A P{} sale price replaces p{} when it is present and numeric. An
                        // unparsable sale price keeps the regular price, and an out-of-range one
                        // drops the offer.
                        match_a = Regex.Match ( offer_value, "P\\{(?<saleprice>.*?)\\}" );
                        if ( match_a.Success )
                        {
                            String sale_price = match_a.Groups ["saleprice"].Value;

                            try
                            {
                                _offer_class.price = int.Parse ( sale_price );
                            }
                            catch
                            {
                            }

                            if ( _offer_class.price < -1 )
                            {
                                continue;
                            }
                            else if ( _offer_class.price > 16777216 )
                            {
                                continue;
                            }

                        }

                        match_a = Regex.Match ( offer_value, "Q\\{(?<qty>.*?)\\}" );
                        String qty = match_a.Groups ["qty"].Value;

                        int temp_qty = -1;

                        // short.Parse fails on a missing Q{} tag, which leaves temp_qty at -1.
                        // quantity_flag is true only for quantities above 1.
                        try
                        {
                            short parsed_qty = short.Parse ( qty );
                            _offer_class.quantity = parsed_qty;
                            temp_qty = parsed_qty;
                        }
                        catch
                        {
                        }

                        if ( temp_qty == 1 )
                        {
                            _offer_class.quantity_flag = false;
                        }
                        else if ( temp_qty > 1 )
                        {
                            _offer_class.quantity_flag = true;
                        }
                        else
                        {
                            _offer_class.quantity_flag = false;
                        }

                        match_a = Regex.Match ( offer_value, "z\\{(?<amazon>.*?)\\}" );
                        String amazon = match_a.Groups ["amazon"].Value;

                        // Only the exact string 1 sets the flag; any other value or a missing tag
                        // leaves the default. fba_flag below follows the same rule.
                        if ( amazon == "1" )
                        {
                            _offer_class.amazon_flag = true;
                        }
                        bool fba_flag = false;
                        match_a = Regex.Match ( offer_value, "F\\{(?<fba>.*?)\\}" );
                        String fba = match_a.Groups ["fba"].Value;

                        if ( fba == "1" )
                        {
                            fba_flag = true;
                        }

                        match_a = Regex.Match ( offer_value, "X\\{(?<exchange_id>.*?)\\}" );
                        _offer_class.exchange_id = match_a.Groups ["exchange_id"].Value;


                        match_a = Regex.Match ( offer_value, "c\\{(?<condition>.*?)\\}" );
                        String condition = match_a.Groups ["condition"].Value;

                        if ( condition.Length == 0 )
                        {
                            ret_obj.operation_result = search_result_class.operation_code.RETRY_CALL;
                            return ret_obj;
                        }
                        else
                        {
                            _offer_class.set_condition ( condition );

                            // Non-new offers from every item go to all_offers, but new-condition
                            // offers are kept only from item 1, the second request part. FBA
                            // offers go to fba_offers whatever their condition and item, so a new
                            // FBA offer from the first item ends up in fba_offers but not in
                            // new_offers.
                            if ( _offer_class.condition == offer.condition_enum.NEW )
                            {
                                if ( count == 1 )
                                    _asin_class.dynamic_object.new_offers.Add ( _offer_class );
                            }
                            else
                            {
                                _asin_class.dynamic_object.all_offers.Add ( _offer_class );
                            }

                            if ( fba_flag )
                                _asin_class.dynamic_object.fba_offers.Add ( _offer_class );
                        }
                    }
                    count = count + 1;
                }
            }
            catch ( ThreadAbortException tae )
            {
                //Do nothing since we expect a lot of these.
            }
            catch ( Exception e )
            {
            }

            // Reached after the loop or after a swallowed exception. The early RETRY_CALL returns
            // skip this step, so their result is not overwritten. Two or more distinct products
            // give DUPLICATES_FOUND.
            if ( ret_obj.list.Count == 0 )
            {
                ret_obj.operation_result = search_result_class.operation_code.RECORD_NOT_FOUND;
            }
            else if ( ret_obj.list.Count == 1 )
            {
                ret_obj.operation_result = search_result_class.operation_code.FOUND;
            }
            else if ( ret_obj.list.Count > 1 )
            {
                ret_obj.operation_result = search_result_class.operation_code.DUPLICATES_FOUND;
            }
            return ret_obj;
        }

        /// <summary>
        /// Writes the .ready marker, replacing any existing one, with registeredDevices as its
        /// whole content; copy passes an empty string. check_ready only tests that the file exists,
        /// so an empty marker is enough for check_db and open. Returns false if the write throws.
        /// </summary>
        public bool make_ready ( string registeredDevices )
        {
            bool ret_val = false;
            try
            {
                FileInfo ready_file = new FileInfo (Path.Combine( this.db_path, this.ready_file_full_name) );
                using ( StreamWriter sw = ready_file.CreateText ( ) )
                {
                    sw.Write ( registeredDevices );
                }
                ret_val = true;
            }
            catch
            {
            }
            return ret_val;
        }

        /// <summary>
        /// Static helpers for the older format: one file per market and barcode type, holding fixed
        /// 88-byte records keyed by an 8-byte barcode. They search directly from disk without an
        /// instance.
        /// </summary>
        public class legacy_db_class
        {
            /// <summary>
            /// Builds Zalvira.&lt;market&gt;.&lt;type&gt;.db inside db_location, so market UK and
            /// EAN give Zalvira.UK.EAN.db.
            /// </summary>
            public static string legacy_get_db_path ( market_class.market_enum market, barcode_works_class.barcode_types_enum barcode_type, string db_location )
            {
                
                string format_string = db_location;

                string db_path = Path.Combine ( format_string, "Zalvira." + market.ToString ( ) + "." + barcode_type + ".db" );
                return db_path;
            }

            /// <summary>
            /// Looks up a barcode in the EAN file and then the UPC file, stopping at the first
            /// FOUND. Non-barcode terms give RECORD_NOT_FOUND at once. A missing file gives
            /// DATABASE_NOT_READY and moves on to the next file. When neither file yields a hit,
            /// the result is whatever the last file produced.
            /// </summary>
            public static search_result_class search ( string search_term, market_class.market_enum _market, string _db_location )
            {
                search_result_class ret_val = new search_result_class ( _market, search_term );
                ASCIIEncoding asc = new ASCIIEncoding ( );
                BinaryReader br = null;
                FileStream fs = null;
                long line_length = 88;

                try
                {
                    barcode_works_class.search_type_result _str = barcode_works_class.determine_search_type_and_format_search_term ( search_term, false );

                    if ( _str.search_type != barcode_works_class.search_types.BARCODE )
                    {
                        ret_val.operation_result = search_result_class.operation_code.RECORD_NOT_FOUND;
                        return ret_val;
                    }

                    ArrayList db_paths = new ArrayList ( );
                    db_paths.Add ( legacy_get_db_path ( _market, barcode_works_class.barcode_types_enum.EAN, _db_location ) );
                    db_paths.Add ( legacy_get_db_path ( _market, barcode_works_class.barcode_types_enum.UPC, _db_location ) );

                    foreach ( string db_path in db_paths )
                    {
                        FileInfo db_fi = new FileInfo ( db_path );
                        if ( !db_fi.Exists )
                        {
                            ret_val.operation_result = search_result_class.operation_code.DATABASE_NOT_READY;
                            continue;
                        }

                        fs = db_fi.OpenRead ( );
                        if ( fs == null )
                        {
                            ret_val.operation_result = search_result_class.operation_code.FILE_ERROR;
                            return ret_val;
                        }
                        br = new BinaryReader ( fs );

                        if ( br == null )
                        {
                            ret_val.operation_result = search_result_class.operation_code.FILE_ERROR;
                            return ret_val;
                        }

                        //We need to bail out incase the file in unreadble.
                        if ( br.BaseStream.Length % line_length != 0 )
                        {
                            // A length that is not a whole number of 88-byte records ends the
                            // search with SOMETHING_BROKE instead of trying the other file.
                            ret_val.operation_result = search_result_class.operation_code.SOMETHING_BROKE;
                            return ret_val;
                        }

                        //We're working in a base two search algorithm that manifests itself as a simple to understand divide
                        //and conquer.
                        long top = 0;
                        // The bounds work as in search_aindex, but the comparisons are mirrored: a
                        // larger sought code moves bottom down and a smaller one moves top up. The
                        // narrowing therefore converges on a match only in a file sorted in
                        // descending key order.
                        long bottom = br.BaseStream.Length / line_length;
                        long half = 0;
                        long file_position = 0;

                        UInt64 temp_read;
                        UInt64 search_barcode = _str.code;

                        while ( true )
                        {
                            half = ( bottom + top ) >> 1;
                            file_position = half * line_length;

                            //Read key column, 8 byte UInt64
                            br.BaseStream.Seek ( file_position, SeekOrigin.Begin );
                            temp_read = br.ReadUInt64 ( );

                            if ( search_barcode > temp_read )
                            {
                                if ( bottom == half )
                                {
                                    ret_val.operation_result = search_result_class.operation_code.RECORD_NOT_FOUND;
                                    break;
                                }

                                bottom = half;
                            }
                            else if ( search_barcode < temp_read )
                            {
                                if ( top == half )
                                {
                                    ret_val.operation_result = search_result_class.operation_code.RECORD_NOT_FOUND;
                                    break;
                                }

                                top = half;
                            }
                            //Found it, return it.
                            else
                            {
                                asin_multiple_search_result_class ret_obj = new asin_multiple_search_result_class ( );

                                // The record is decoded from the same reader at row half. The
                                // barcode type from the classified term decides whether the code
                                // is stored as UPC or as EAN.
                                asin_class loaded_asin = legacy_load_record_by_file_position ( half, _market, _str.barcode_type, br, search_term, _db_location );
                                if ( loaded_asin != null )
                                {
                                    ret_obj.list.Add ( loaded_asin );
                                    ret_obj.operation_result = search_result_class.operation_code.FOUND;
                                    ret_val = ret_obj;
                                }
                                else
                                {
                                    ret_val.operation_result = search_result_class.operation_code.SOMETHING_BROKE;
                                }

                                // fs is nulled so the finally block skips it. br.Close is repeated
                                // there and here, which BinaryReader tolerates.
                                fs.Close ( );
                                fs = null;
                                br.Close ( );
                                br.Close ( );

                                break;
                            }
                        }
                        if ( ret_val.operation_result == search_result_class.operation_code.FOUND )
                        {
                            break;
                        }
                    }
                }
                catch ( Exception e )
                {
                    // Any exception, including a read past the end of an empty file, reports
                    // FILE_ERROR.
                    ret_val.operation_result = search_result_class.operation_code.FILE_ERROR;
                }
                finally
                {
                    if ( fs != null )
                    {
                        fs.Close ( );
                    }

                    if ( br != null )
                    {
                        br.Close ( );
                    }
                }
                return ret_val;
            }

            //Loads the legacy db record by a binary
            public static asin_class legacy_load_record_by_file_position ( long record_index, market_class.market_enum _market, barcode_works_class.barcode_types_enum _barcode_type, BinaryReader br, string original_data, string _db_location )
            {
                // Decodes the 88-byte record at record_index from an open reader into a new
                // asin_class. The fields add up to 88 bytes: 8 barcode, 5×4 offers, 2 rank, 2
                // offer count, 4 new offer with catalog byte, 4 weight, 32 title, 10 ASIN, 2
                // skipped and 4 trailing. Returns null only for a file whose length is not a
                // multiple of 88. Read errors are swallowed and return the partly filled object.
                UInt64 code = 0;
                ASCIIEncoding asc = new ASCIIEncoding ( );
                asin_class temp_asin = new asin_class ( );
                long line_length = 88;

                //Maps the legacy catalog byte to the catalog id.
                            //Db Col, RID Glob
                long[ , ] legacy_catalog_map = {  { 0, 0 }
                                  , { 1, 0 }
                                  , { 2, 0 }
                                  , { 3, 0 }
                                  , { 4, 0 }
                                  , { 5, 54 }
                                  , { 6, 2 }
                                  , { 7, 3 }
                                  , { 8, 56 }
                                  , { 9, 1 }
                                  , { 10, 4 }
                                  , { 11, 5 }
                                  , { 12, 6 }
                                  , { 13, 43 }
                                  , { 14, 45 }
                                  , { 15, 53 }
                                  , { 16, 7 }
                                  , { 17, 8 }
                                  , { 18, 9 }
                                  , { 19, 10 }
                                  , { 20, 71 }
                                  , { 21, 59 }
                                  , { 22, 11 }
                                  , { 23, 12 }
                                  , { 24, 13 }
                                  , { 25, 14 }
                                  , { 26, 15 }
                                  , { 27, 16 }
                                  , { 28, 17 }
                                  , { 29, 18 }
                                  , { 30, 19 }
                                  , { 31, 20 }
                                  , { 32, 21 }
                                  , { 33, 22 }
                                  , { 34, 23 }
                                  , { 35, 24 }
                                  , { 36, 25 }
                                  , { 38, 45 }
                                  , { 39, 51 }
                                  , { 40, 20 }
                                  , { 41, 41 }
                                  , { 42, 47 }
                                  , { 43, 63 }
                                  , { 44, 62 }
                                  , { 45, 67 }
                                  , { 46, 47 }
                                  , { 47, -1 }
                                  , { 48, 69 }
                                  , { 49, 42 }
                                  , { 50, 24 }
                                  , { 51, 7 }
                                  , { 52, 63 }
                                  , { 53, 39 }
                                  , { 54, 38 }
                                  , { 55, 37 }
                                  , { 56, 26 }
                                  , { 57, 36 }
                                  , { 58, 10 }
                                  , { 59, 35 }
                                  , { 60, 34 }
                                  , { 62, 33 }
                                  , { 63, 32 }
                                 };
                try
                {
                    //We need to bail out incase the file in unreadble.
                    if ( br.BaseStream.Length % line_length != 0 )
                    {
                        return null;
                    }

                    //Start loading the data as specified in the index file.
                    long file_position = record_index * line_length;
                    br.BaseStream.Seek ( file_position, SeekOrigin.Begin );

                    //Barcode Column
                    code = br.ReadUInt64 ( );

                    //Five offers follow, the lower 24 bits are the price and the upper 8 bits are the condition
                    int temp_int = 0;
                    for ( int i = 0 ; i < 5 ; i++ )
                    {
                        temp_int = br.ReadInt32 ( );
                        offer temp_offer = new offer ( );
                        // A slot whose price is exactly 16777215, with all 24 bits set, is left
                        // out of all_offers.
                        temp_offer.price = temp_int & 0xFFFFFF;
                        // Shifting a signed int right keeps the sign, and the sbyte cast keeps the
                        // top byte's value: 0x05 gives condition 5 and 0xFF gives -1.
                        temp_offer.condition = ( offer.condition_enum ) ( ( sbyte ) ( temp_int >> 24 ) );
                        if ( temp_offer.price != 16777215 )
                        {
                            temp_asin.dynamic_object.all_offers.Add ( temp_offer );
                        }
                    }

                    //Old RID sales rank, multiply by 1000 to make it conform to newer formats
                    temp_asin.dynamic_object.sales_rank = br.ReadInt16 ( ) * 1000;

                    //Total Offers
                    temp_asin.dynamic_object.total_offers = ( ushort ) ( br.ReadInt16 ( ) );

                    //New Offer + Condition
                    temp_int = br.ReadInt32 ( );
                    offer offer_a = new offer ( );
                    offer_a.price = temp_int & 0xFFFFFF;
                    offer_a.condition = offer.condition_enum.NEW;
                    // This offer is added whatever its price, 16777215 included, unlike the five
                    // slots above, and its condition is set to NEW rather than read from the
                    // record.
                    temp_asin.dynamic_object.new_offers.Add ( offer_a );

                    //Catalog in RID Format, found by its Db Col (the table has no row for 37 or 61)
                    long catalog_byte = ( long ) ( temp_int >> 24 );

                    // Scans every row of legacy_catalog_map: a byte found in the first column sets
                    // the catalog from the second column, and a later equal row would overwrite an
                    // earlier one. A byte with no row, including the negative values produced when
                    // the top bit is 1, leaves the catalog as constructed.
                    for ( int row = 0 ; row < legacy_catalog_map.GetLength ( 0 ) ; row++ )
                    {
                        if ( legacy_catalog_map [ row, 0 ] == catalog_byte )
                        {
                            catalog_class.catalog_enum catalog_type = ( catalog_class.catalog_enum ) ( ( sbyte ) ( legacy_catalog_map [ row, 1 ] ) );
                            temp_asin.static_object.catalog.catalog_id = catalog_type;
                        }
                    }

                    //Weight
                    temp_asin.static_object.weight = ( short ) ( br.ReadInt32 ( ) );

                    //Title
                    string temp_string = asc.GetString ( br.ReadBytes ( 32 ), 0, 32 ).Trim ( );
                    // Same title cleanup as in parse_data, applied to the fixed 32 ASCII bytes
                    // after Trim removes surrounding whitespace.
                    temp_string = temp_string.Replace ( "&amp;", "&" );
                    temp_string = temp_string.Replace ( "\"", "`" );
                    temp_string = temp_string.Replace ( "'", "`" );
                    temp_string = temp_string.Replace ( ";", ":" );
                    temp_asin.static_object.title = temp_string.ToUpper ( );

                    //ASIN
                    temp_asin.static_object.asin = asc.GetString ( br.ReadBytes ( 10 ), 0, 10 );

                    //Skip past row
                    long temp_long = ( long ) ( br.ReadInt16 ( ) );

                    //UPC + Markets
                    temp_int = br.ReadInt32 ( );
                    long temp_first_byte = ( long ) ( temp_int & 0xFFFFFF );
                    long temp_second_byte = ( long ) ( temp_int >> 24 );
                    // The barcode column is stored as UPC or EAN according to the caller's barcode
                    // type, not according to anything in the record.
                    if ( _barcode_type == barcode_works_class.barcode_types_enum.UPC )
                    {
                        temp_asin.static_object.upc = ( long ) ( code );
                    }
                    else
                    {
                        temp_asin.static_object.ean = ( long ) ( code );
                    }
                }
                catch ( Exception e )
                {
                }

                return temp_asin;
            }

        }
    }


}
