/*
 * Integer codes for purchase order states, with -1 reserved for an unrecognised state.
 */
namespace PurchaseOrder
{
    public class Status
    {
        public static int Pending = 0;
        public static int Paid = 1;
        public static int ItemsReceived = 2;
        public static int Complete = 3;

        public static int Unknown = -1;
    }
}
