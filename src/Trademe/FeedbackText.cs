/*
 * Display strings for feedback kinds, and a mapping from the codes in Feedback to them.
 */
namespace Trademe
{
    public class FeedbackText
    {
        public static string Negative = "Negative";
        public static string Positive = "Positive";
        public static string Neutral = "Neutral";
        public static string CustomerService = "Customer Service";

        public static string Unknown = "Unknown";

        /// <summary>
        /// Compares the code against each Feedback field in turn and returns the first match. For
        /// example, 3 gives Customer Service, while -1 or any value above 3 gives Unknown.
        /// </summary>
        public static string FromType(int s)
        {
            string status;

            if (s == Feedback.Negative)
            {
                status = FeedbackText.Negative;
            }
            else if (s == Feedback.Positive)
            {
                status = FeedbackText.Positive;
            }
            else if (s == Feedback.Neutral)
            {
                status = FeedbackText.Neutral;
            }
            else if (s == Feedback.CustomerService)
            {
                status = FeedbackText.CustomerService;
            }
            else
            {
                status = FeedbackText.Unknown;
            }

            return status;
        }
    }
}
