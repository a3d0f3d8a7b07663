/*
 * Integer status codes for a delivery activity: states of a single delivery run from 0 to 6,
 * aggregate "All" states start at 21, and mixed-outcome states start at 32.
 */
namespace Notification.Common
{
    public class DeliveryStatusCode
    {
        #region Delivery Activity Status Code

        public const int Pending    = 0;
        public const int InProgress = 1;
        public const int Completed  = 2;
        public const int Retrying   = 3;
        public const int Failed     = 4;
        public const int Cancelled  = 5;
        public const int Skipped    = 6;

        /// <summary>
        /// AllPending has the same value 0 as Pending, so a stored 0 reads as either one.
        /// </summary>
        public const int AllPending       = 0;
        public const int AllInProgress    = 21;
        public const int AllCompleted     = 22;
        public const int AllRetrying      = 23;
        public const int AllFailed        = 24;
        public const int AllCancelled     = 25;

        public const int SomeCompletedTheRestStop       = 32;
        public const int SomeCompletedTheRestGoon       = 33;
        public const int SomeFailedTheRestGoon          = 34;
        public const int SomeCompletedTheRestCancelled  = 35;

        #endregion
    }
}
