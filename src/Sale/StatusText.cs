/*
 * Display strings for sale states and the mapping from sale status codes to them; the sale history
 * labels use this mapping.
 */
namespace Sale
{
	public class StatusText
	{
		public static string Pending = "Pending";
		public static string FundsReceived = "Funds Received";
		public static string Shipped = "Shipped";
		public static string Complete = "Complete";
        public static string Cancelled = "Cancelled";

        public static string Unknown = "Unknown";

        /// <summary>
        /// Returns the text of the first matching code. For example, 4 gives Cancelled, and any
        /// code outside 0 to 4 gives Unknown, which Status.FromStatusText maps back to -1.
        /// </summary>
        public static string FromStatus(int s)
        {
            string status;

            if (s == Status.Pending)
            {
                status = StatusText.Pending;
            }
            else if (s == Status.FundsReceived)
            {
                status = StatusText.FundsReceived;
            }
            else if (s == Status.Shipped)
            {
                status = StatusText.Shipped;
            }
            else if (s == Status.Complete)
            {
                status = StatusText.Complete;
            }
            else if (s == Status.Cancelled)
            {
                status = StatusText.Cancelled;
            }
            else
            {
                status = StatusText.Unknown;
            }

            return status;
        }
	}
}
