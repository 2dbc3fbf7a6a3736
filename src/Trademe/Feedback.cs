/*
 * Integer codes for kinds of feedback, with -1 for an unrecognised kind.
 */
namespace Trademe
{
    public class Feedback
    {
        public static int Negative = 0;
        public static int Positive = 1;
        public static int Neutral = 2;
        public static int CustomerService = 3;

        public static int Unknown = -1;
    }
}
