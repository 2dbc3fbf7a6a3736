/*
 * Integer codes for service order states, with a lookup from display text back to a code.
 * FundsReceived is 2 here but 1 in the sale codes, so codes from the two sets are not
 * interchangeable.
 */
namespace ServiceOrder
{
    public class Status
    {
        public static int Pending = 0;
        public static int WorkCompleted = 1;
        public static int FundsReceived = 2;
        public static int Shipped = 3;
        public static int Complete = 4;
        public static int Cancelled = 5;

        public static int Unknown = -1;

        /// <summary>
        /// Compares the text exactly and case-sensitively against ServiceOrder.StatusText. Work
        /// Completed gives 1, while work completed, null, Unknown or any other unlisted text gives
        /// -1.
        /// </summary>
        public static int FromStatusText(string s)
        {
            int status;

            if (s == StatusText.Pending)
            {
                status = Status.Pending;
            }
            else if (s == StatusText.WorkCompleted)
            {
                status = Status.WorkCompleted;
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
