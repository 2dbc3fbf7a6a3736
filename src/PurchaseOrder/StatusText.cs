/*
 * Display strings for purchase order states, and the mapping from the integer codes in Status to
 * them.
 */
namespace PurchaseOrder
{
    public class StatusText
    {
        public static string Pending = "Pending";
        public static string Paid = "Paid";
        public static string ItemsReceived = "Items Received";
        public static string Complete = "Complete";

        public static string Unknown = "Unknown";

        /// <summary>
        /// Compares the code against each Status field in turn and returns the first match. For
        /// example, 2 gives Items Received, while -1, 4 or any other unlisted code gives Unknown.
        /// </summary>
        public static string FromStatus(int s)
        {
            string status;

            if (s == Status.Pending)
            {
                status = StatusText.Pending;
            }
            else if (s == Status.Paid)
            {
                status = StatusText.Paid;
            }
            else if (s == Status.ItemsReceived)
            {
                status = StatusText.ItemsReceived;
            }
            else if (s == Status.Complete)
            {
                status = StatusText.Complete;
            }
            else
            {
                status = StatusText.Unknown;
            }

            return status;
        }
    }
}
