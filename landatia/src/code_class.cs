/*
 * Holds coded text entries and a typed list of them. code_list_class wraps CollectionBase so that
 * callers add, remove and index code_class objects without casting. Swap exchanges the contents of
 * two entries rather than their positions in the list.
 */
using System.Collections;
using System.Timers;
using System.Web;
using System.Web.Services;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Microsoft.WindowsCE.Forms;
using Xceed.Compression;
using Xceed.Compression.Formats;
using Xceed.FileSystem;
using Xceed.Zip;

namespace landatia
{
	/// <summary>
	/// Summary description for code_class.
	/// </summary>
	public class code_class
	{
		public ulong code;
		public string data;
		public code_class()
		{
		}
	}

	public class code_list_class : System.Collections.CollectionBase
	{
		public void Add(code_class s)
		{
			List.Add(s);
		}

		public void Remove(code_class s)
		{
			List.Remove(s);
		}

		public code_class this[int index]
		{
			get
			{
				// An index outside the list returns null instead of throwing, so callers must
				// check the result for null.
				try
				{
					return (code_class)List[index];
				}
				catch
				{
					return null;
				}
			}
			set
			{
				List[index] = value; 
			}
		}

		/// <summary>
		/// Only the code and data fields move, so both objects stay in their slots. Any other
		/// reference to the object at x afterwards sees y's former values.
		/// </summary>
		public void Swap(int x, int y)
		{
			code_class code_element_x = this[x];
			code_class code_element_y = this[y];
			ulong temp_code = code_element_x.code;
			string temp_data = code_element_x.data;
			code_element_x.code = code_element_y.code;
			code_element_x.data = code_element_y.data;
			code_element_y.code = temp_code;
			code_element_y.data = temp_data;
		}
	}
}
