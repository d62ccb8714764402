/*
 * Builds and searches a fixed-width lookup file keyed by numeric codes.
 * Process_Hitlist_File_And_Generate_Result turns each input line of the form key then text into a
 * 45-character record: a 13-digit zero-padded code followed by 32 characters of text. It collects
 * the records as code_class items in a code_list_class, sorts them with qsort so the largest code
 * comes first, and writes them back to back with no line breaks. find_hitlist_record reads such a
 * file by byte offset and binary-searches it. That search only works if the records are in
 * descending order, all of equal width, and code_size matches the key width (13 for files written
 * here).
 */
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Collections;
namespace mivatia
{
    public class hitlist
    {
        public delegate void Progress_Bar_Handler(int total, int processed);
        /// <summary>
        /// One parsed record: the numeric key used for sorting and the padded text that is written
        /// out.
        /// </summary>
        public class code_class
        { 
            public ulong code;
            public string data = null;
         
        }
        public class code_list_class : CollectionBase
        {
            public void Add(code_class s)
            {
                this.List.Add(s);
            }
            public void Remove(code_class s)
            {
                this.List.Remove(s);
            }
            /// <summary>
            /// Returns null instead of throwing when the index is out of range or the stored item
            /// is not a code_class.
            /// </summary>
            public code_class this[int index]
            {
                get
                {
                    try
                    {
                        return ((code_class)(this.List[index]));
                
                    }
                    catch
                    {
                        return null;
                    }

                }
                set
                {
                    this.List[index] = value;

                }
            }
            /// <summary>
            /// Exchanges the code and data fields of the two items rather than their list slots, so
            /// the objects stay where they are and only their contents move; both indices must be
            /// valid, since the indexer yields null for a bad one.
            /// </summary>
            public void Swap(int x, int y)
            { 
               code_class h1 = this[x];
               code_class h2 = this[y];
               ulong            i1   = h1.code;
               string           s1   = h1.data;

               h1.code     = h2.code;
               h1.data     = h2.data;                 
               h2.code     = i1;                 
               h2.data     = s1;                 
            }
        }
        /// <summary>
        /// Progress callback; the calls shown always pass visibility true and speed 0, counting
        /// characters while reading and records while writing.
        /// </summary>
        public delegate void set_progress_bar_call_delegate(System.Int64 total, System.Int64 current, bool visibility_flag, double speed);

        // sort function (descending by code)
        public static void qsort(ref code_list_class items, int left, int right)
        {
            int          i   = left;
            int          j   = right;
            // The pivot value is copied out, so Swap moving the contents of items[left] does not
            // change it; left must be a valid index.
            ulong      x   = items[left].code;
        
            // For codes [5,9,3], x is 5, i stops at 0 and j at 1, and the swap gives [9,5,3] with
            // i=1, j=0; only range 1..2 then recurses, where swapping item 1 with itself ends the
            // sort.
            do 
            {
                // Larger codes stay left of the pivot and smaller ones go right, which gives
                // descending order.
                while (i < right) 
                {
                    if (!(items[i].code > x)) { break; }
                    i = i + 1;
                }
                
                while (j > left) 
                {
                    if (!(x > items[j].code)) { break; }
                    j = j - 1;
                }
                
                if (i <= j) 
                {
                    items.Swap(i, j);
                    i = (i + 1);
                    j = (j - 1);
                }
            } 
            while (!(i > j));
        
            if (left < j) { qsort(ref items, left, j); }
            if (i < right) { qsort(ref items, i, right); }
        }
    
        public static bool Process_Hitlist_File_And_Generate_Result( string input_path, 
                                                                     string output_path,
                                                                     set_progress_bar_call_delegate progress ,
                                                                     out long total_records )
        {
    
            total_records                     = 0;
            hitlist.code_list_class  code_list = new code_list_class();
            bool flag              = false;
            char[] r               = { '\r', '\n' };
            total_records          = 0;
            StreamReader sr                     = null;
            StreamWriter sw                     = null;
            int totalSize                       = 0;
            int processedSize                   = 0;
            try
            {
                FileInfo inputFile = new FileInfo(input_path);
                totalSize = (int)inputFile.Length;
                sr      = inputFile.OpenText();
                // The match is not anchored: the first run of word characters becomes the key and
                // everything after the following whitespace becomes the text; lines without that
                // shape are skipped.
                String regex_string         = "(?<isbn>\\w+)\\s+(?<data>.+)";
                ASCIIEncoding  encoding = new ASCIIEncoding();
                String line;

                while ((line = sr.ReadLine()) != null)
                {
                    // Counts characters without line terminators, so processedSize stays below
                    // totalSize.
                    processedSize += line.Length;
                    Match control_match = Regex.Match(line, regex_string);
                    if ( !control_match.Success )
                    {
                        continue;
                    }
                    String isbn_string  = control_match.Groups["isbn"].Value;
                    String data_string           = control_match.Groups["data"].Value;
                    // strip \r\n from end of row.
                    data_string                 = data_string.TrimEnd(r);
                    // cut everything beyond 32 characters
                    if (data_string.Length > 32)
                    {
                        data_string = data_string.Substring(0, 32);
                    
                    }
                    // After truncation to 32, any character other than an ASCII letter, digit,
                    // underscore or dot becomes a space, so the text is pure ASCII.
                    data_string = Regex.Replace(data_string, @"[^A-Za-z0-9_\.]", " ");
                
                    // Ten-character keys go through barcode_works_class.decode_isbn_to_isbn13
                    // before numeric conversion; keys of other lengths are converted as they are.
                    if (isbn_string.Length == 10)
                    {
                        isbn_string = barcode_works_class.decode_isbn_to_isbn13(isbn_string);
                    }
                
                
                    UInt64 isbn = 0;
                    // Keys that are not plain unsigned numbers, or that are too large for ulong,
                    // drop the line without counting it.
                    try
                    {
                        isbn = Convert.ToUInt64(isbn_string);
                    }
                    catch
                    {
                        continue;
                    }
                    // A code of up to 13 digits gives exactly 45 characters: key 123 with text Foo
                    // becomes 0000000000123, then Foo, then 29 spaces. Longer codes are not
                    // shortened here.
                    line = isbn.ToString().PadLeft(13, '0') + data_string.PadRight(32, ' ');
                    code_class code = new code_class();
                    code.code = isbn;
                    code.data     = line;
                    code_list.Add(code);
                    // progress must not be null; it is called for the first record and every 100th
                    // one after, before the count is incremented.
                    if ((total_records % 100) == 0)
                    {
                        progress(totalSize, processedSize, true, 0);
                    }
                    total_records++;
                }
                sr.Close();
                sr          = null;
                // If no lines were accepted, qsort reads items[0] and gets null, so the method
                // ends in the catch below and returns false.
                qsort(ref code_list, 0, code_list.Count - 1);
                FileInfo outputFile = new FileInfo(output_path);
                if (outputFile.Exists)
                {
                    outputFile.Delete();
                }
                sw  = outputFile.CreateText();
                for (int x = 0; x < code_list.Count; x++)
                {
                    // Records longer than 45 characters (codes over 13 digits) are cut to 45,
                    // dropping the end of the text, so each record written is 45 ASCII characters
                    // and the file stays fixed-width.
                    if (code_list[x].data.Length != 45)
                    {
                        code_list[x].data = code_list[x].data.Substring(0, 45);
                    }
                    sw.Write(code_list[x].data);
                    // Here progress is counted in records, not characters.
                    if ((x % 100) == 0)
                    {
                        progress(code_list.Count, x, true, 0);
                    }
                }
                sw.Flush();
                sw.Close();
                GC.Collect(); 
                flag        = true;
            }
            catch (Exception e)
            {
                // Any parsing or I/O failure yields false; total_records keeps the count reached
                // before the failure.
                string str2 = e.Message;
                str2        = str2.Substring(0);
                flag        = false;
                
            }
            finally
            {
                // sr is set to null after its normal close, so it is only closed here after an
                // exception.
                if (sr != null)
                {
                    sr.Close();
                }
                if (sw != null )
                {
                    sw.Close();
                }
                
            }
            return flag;
        }

		public static bool find_hitlist_record( long   code_size,
												string scode, 
												string path,
											    out long   index, 
												out string stitle )
		{
			stitle = "";
			index  = -1;    
			stitle = "";
		    ASCIIEncoding  encoding = new ASCIIEncoding();
            
			long code         = -1;
			index             = -1;    
		    FileStream fs = null;
		    try
		    {
		        // An empty key, an empty file, or a key that Convert.ToInt64 rejects returns false
		        // without searching; because -1 is the sentinel, a key of -1 is rejected too.
		        if ( scode.Length == 0 )
		        {
		            return false;
		        }
                fs       = new FileStream(path, FileMode.Open, FileAccess.Read);
				if ( fs.Length == 0 ) { return false; }
			    try
			    {
			        code = Convert.ToInt64(scode);
			    }
			    catch 
			    {
			    }
                if ( code == -1 ) { return false; }
		
		        // Each row is code_size digit bytes followed by 32 title bytes; a file whose
		        // length is not a whole number of rows is rejected.
		        int max_row_size = (int)(32 + code_size);
                int title_size = 32;

                // to read anything we need the maximum buffer size available. 32 + size of key
        		
		        byte[] title_bytes      = new byte[title_size];
		        byte[] code_bytes      = new byte[code_size];
        		
		        long total_records      = fs.Length / max_row_size;
		        if ( fs.Length != total_records * max_row_size )
		        {
		            return false;
		        }
		        long  min       = 0;
		        // max is one past the last row; the search keeps min <= middle < max.
		        long  max       = total_records;
        		
		        long  middle    = 0;
		        long   offset    = 0;
		        long  row_code      = 0;
        		
		        // For rows 900, 700, 500, 300 and key 600: middle 2 (500) sets max to 2, middle 1
		        // (700) sets min to 1, and middle 1 again meets min==middle and stops, so the key
		        // is not found.
		        while(true)
		        {
		            middle      = (max + min) >> 1;
		            offset      = middle * max_row_size;
        		    fs.Seek(offset, SeekOrigin.Begin);
		            fs.Read( code_bytes, 0, code_bytes.Length);
		            // A row key that is not a number throws, and the method returns false.
		            row_code     = Convert.ToInt64(encoding.GetString(code_bytes, 0, code_bytes.Length));
        		
		            // Rows are in descending order, so a larger sought code lies before middle.
		            // When a bound cannot move, the key is absent: the loop stops with index -1
		            // and an empty title.
		            if ( code > row_code )
		            {
        		        
		                if ( max == middle )
		                {
		                    break;
		                }
		                max = middle;
		                continue;
		            }
		            if ( code < row_code )
		            {
        		        
		                if ( min == middle )
		                {
		                    break;
		                }
		                min = middle;
		                continue;
        		        
		            }
		            // The previous Read left the position at the title, so this reads the 32 bytes
		            // that follow the key.
		            fs.Read( title_bytes, 0, title_size);
        		    
		                   
		            stitle   = encoding.GetString(title_bytes, 0, title_size).Trim();		                   
		            index             = middle;
		            break;
		        }
		    }
            catch ( Exception e )
            {
                string str = e.Message;
                return false;
            }
		    finally
		    {
		        if ( fs != null )
                {
		            fs.Close();
                }
	        }
		    // true only means the search ran; index tells found from not found, holding the
		    // zero-based row number or -1.
		    return true;
		} 
    }
}
