/*
 * Declares delegate types nested in main_form, with no fields or methods. Each type fixes a
 * parameter list and a return type that a method of the same shape can be wrapped in. Most return
 * void and take zero to three values. Only Is_Account_Tab_Visible,
 * Get_Price_Tab_Pricing_Panel_Position and Load_Multiple_Trigger_Controls return a value. Being
 * public and nested, each is named from outside as main_form followed by the delegate name.
 */
using Xceed.FileSystem;
using Xceed.Zip;
using Xceed.Compression;
using System.Data;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using Microsoft.Win32;
using System.IO.Compression ;
using Microsoft.WindowsCE.Forms ;
using System.Runtime.InteropServices.ComTypes;
using System.Security.Cryptography;
using System.Runtime.Serialization.Formatters.Binary;
namespace landatia {
	public partial class main_form : System.Windows.Forms.Form {

		public delegate void Display_Title_Message_Delegate (string msg , string code) ;
		public delegate void Set_Account_Tree_Settings_Delegate (
			bool show_lines ,
			bool show_plus_signs, 
			bool show_checkboxes) ;
		/// <summary>
		/// Both totals are unsigned 64-bit values, so they cannot be negative and can count up to
		/// about 1.8e19 bytes or records.
		/// </summary>
		public delegate void Update_Aggregator_Stats_Delegate 
			(ulong total_downloaded_bytes, 
			ulong total_records_downloaded ) ;

		// account tree messages to the main thread...
		public delegate void Clear_Account_Tree_Delegate () ;
		/// <summary>
		/// One of the three delegates here that returns a result; when it is run through
		/// Control.Invoke, the bool comes back as an object and must be cast.
		/// </summary>
		public delegate bool Is_Account_Tab_Visible_Delegate () ;
		public delegate void Insert_Message_In_Account_Tree_Delegate (string msg) ;
		
		public delegate void Insert_Message_In_Sell_Tree_Delegate (string msg) ;
		public delegate void Clear_Sell_Tree_Delegate () ;
		public delegate void Show_Sell_Tree_Visible_Cues_Delegate (bool flag) ;
		public delegate void Set_Power_Delegate () ;
		public delegate void Clear_Pricing_Entry_Text_Delegate () ;
		public delegate void Clear_Sell_Tab_Entry_Text_Delegate () ;
		public delegate void Show_Account_Tab_Delegate () ;
		public delegate void Show_Pricing_Tab_Delegate () ;
		public delegate void Stretch_All_Graphic_Controls_In_Landatia_If_Device_Has_Abnormal_Screen_Resolution_Delegate () ;

		public delegate void Enable_Pricing_Tab_Suggestion_Combo_Events_Delegate (bool flag) ;
		public delegate void Populate_Pricing_Suggestion_Combobox_Delegate (DataTable list) ;
		/// <summary>
		/// Returns the pricing panel position as an int; the delegate below sets the same value,
		/// passed as x.
		/// </summary>
		public delegate int Get_Price_Tab_Pricing_Panel_Position_Delegate () ;
		public delegate void Set_Price_Tab_Pricing_Panel_Position_Delegate (int x) ;
		
		public delegate void Drop_Down_Data_Entry_Combobox_Delegate() ;
		public delegate void Hide_Down_Data_Entry_Combobox_Delegate() ;

		/// <summary>
		/// Takes a vertical y, where the pricing panel pair above uses x.
		/// </summary>
		public delegate void Set_Manual_Tab_Panel_Position_Delegate (int y) ;
		public delegate void Hide_Input_Panel_Delegate() ;

		public delegate void Load_Pricing_Catalog_Combobox_Delegate () ;
		/// <summary>
		/// Returns a bool, like Is_Account_Tab_Visible, so a caller can learn whether the load went
		/// through.
		/// </summary>
		public delegate bool Load_Multiple_Trigger_Controls_Delegate () ;

		public delegate void Toggle_Pricing_Controls_Delegate (bool flag) ;
		public delegate void Update_Pricing_Controls_Delegate 
			(trigger_types trigger) ;
		public delegate void Toggle_Cellphone_Style_Keypad_On_Manual_Tab_Delegate () ;

		public delegate void Load_Account_Catalog_Download_Controls_Delegate () ;
		public delegate void Show_Account_Tab_Download_Catalog_Delegate () ;

		public delegate void Show_Account_Tab_Progress_Bar_Delegate (bool visibility_flag) ;
		public delegate void Show_Sell_Tab_Progress_Bar_Delegate (bool visibility_flag) ;
		/// <summary>
		/// The pair describes progress as current out of max; the sell tab delegate below has the
		/// same shape.
		/// </summary>
		public delegate void Update_Account_Tab_Progress_Bar_Delegate (
			int max, 
			int current) ;
		public delegate void Update_Sell_Tab_Progress_Bar_Delegate (
			int max, 
			int current) ;

		/// <summary>
		/// Carries a show_all flag together with a long id.
		/// </summary>
		public delegate void Load_Sell_Tab_Listings_And_Display_In_Sell_Tree_Control_Delegate 
			(bool show_all, long id) ;
		public delegate void Update_Market_Image_Control_Delegate (
			string market_name ) ;
		/// <summary>
		/// Carries a success flag, a length and a time stamp string in one call.
		/// </summary>
		public delegate void Update_Total_Record_Controls_Delegate 
			(bool all_ok_flag,
			int length, 
			string time_stamp) ;

		/// <summary>
		/// From here down each Toggle delegate takes a single bool flag, except
		/// Toggle_Sell_Tab_Menus, which adds show_cancel_flag.
		/// </summary>
		public delegate void Toggle_System_Menus_Delegate (bool flag) ;
		public delegate void Toggle_Account_Tab_Download_Rank_Delegate (bool flag) ;
		public delegate void Toggle_Account_Tab_Catalog_Param_Controls_Delegate (bool flag) ;

		public delegate void Toggle_Import_Menu_Delegate (bool flag) ;
		public delegate void Toggle_Download_Menu_Delegate (bool flag) ;
		public delegate void Toggle_Show_DB_Statistics_Menu_Delegate (bool flag) ;
		public delegate void Toggle_Set_Catalog_Menu_Delegate (bool flag) ;
		public delegate void Toggle_News_Menu_Delegate (bool flag) ;

		public delegate void Toggle_Download_Data_Menu_Delegate (bool flag) ;
		public delegate void Toggle_Account_Info_Menu_Delegate (bool flag) ;
		public delegate void Toggle_Hitlist_Menu_Delegate (bool flag) ;
		public delegate void Toggle_Cancel_Account_Operation_Menu_Delegate (bool flag) ;

		public delegate void Toggle_Account_Tab_Catalog_Images_Delegate (bool flag) ;
		public delegate void Toggle_Trigger_Controls_Visibility_Delegate (bool flag) ;

		public delegate void Toggle_Sell_Tab_Menus_Delegate (bool flag , bool show_cancel_flag) ;
	}
}
