/*
 * Four shared string-to-int price tables, declared without initializers, so each stays null until
 * some code assigns it.
 */
using System.Collections.Generic;

internal class static_lists
{
	internal static Dictionary<string,int> list_price_business;
	internal static Dictionary<string,int> list_price_analog;
	internal static Dictionary<string,int> list_price_future;
	internal static Dictionary<string,int> own_price_business;
}
