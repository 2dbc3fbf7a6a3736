/*
 * Integer codes for sale states, plus the conversion from display text back to a code.
 */
namespace Sale
{
	public class Status
	{
		public static int Pending = 0;
		public static int FundsReceived = 1;
		public static int Shipped = 2;
		public static int Complete = 3;
        public static int Cancelled = 4;

        public static int Unknown = -1;

        /// <summary>
        /// Uses exact, case-sensitive comparison against the Sale.StatusText values. Funds Received
        /// gives 1, while funds received, null, Unknown or any other unlisted text gives -1.
        /// </summary>
        public static int FromStatusText(string s)
        {
            int status;

            if (s == StatusText.Pending)
            {
                status = Status.Pending;
            }
            else if (s == StatusText.FundsReceived)
            {
                status = Status.FundsReceived;
            }
            else if (s == StatusText.Shipped)
            {
                status = Status.Shipped;
            }
            else if (s == StatusText.Complete)
            {
                status = Status.Complete;
            }
            else if (s == StatusText.Cancelled)
            {
                status = Status.Cancelled;
            }
            else
            {
                status = Status.Unknown;
            }

            return status;
        }
	}
}
