namespace Utilities
{
	/// <summary>
	/// Formats text for labels.
	/// </summary>
	public class Strings
	{
		/// <summary>
		/// "$" and the amount with two decimals, so 12.5 gives "$12.50".
		/// </summary>
		public static string Decimal2DollarString(decimal value)
		{
			return string.Format("${0:0.00}", value);
		}

		/// <summary>
		/// Text longer than maxLength is cut so that it ends with the suffix and is exactly
		/// maxLength characters long.
		/// </summary>
		public static string CapLength(string text, int maxLength, string suffix)
		{
			if (text.Length <= maxLength)
			{
				return text;
			}
			return text.Substring(0, maxLength - suffix.Length) + suffix;
		}
	}
}
