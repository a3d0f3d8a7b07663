/*
 * Named string constants for the repeat choices of an alert item; callers read the values
 * directly, since the class has no other members.
 */
using System;

namespace Notification.Common
{
	// repeat option for alert item
	public class RepeatOption
	{
		public RepeatOption()
		{
		}
		/// <summary>
		/// No repetition is the text "None", not an empty or null string.
		/// </summary>
		public const String NO_REPEAT = "None";
		public const String DAILY = "Daily";
		public const String WEEKDAY_ONLY = "Weekdays Only";
		public const String WEEKEND_ONLY = "Weekends Only";
		public const String WEEKLY = "Weekly";
		public const String BI_WEEKLY = "Once Every Two Weeks";
		public const String MONTHLY = "Monthly";
		public const String SAME_WEEKDAY = "Same Week Every Month";
		public const String QUARTERLY = "Quarterly";
		public const String SEMI_ANNUALLY = "Semi Annually";
		public const String ANNUALLY = "Annually";
	}
}
