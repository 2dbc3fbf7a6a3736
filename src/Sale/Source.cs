/*
 * Integer codes naming the channel a sale came from.
 */
namespace Sale
{
	public class Source
	{
		public static int Trademe = 0;
		public static int Webshop = 1;
		public static int Other = 2;
	}
}
