/*
 * Turns the index of a report-period label into a begin/end DateTime pair relative to local
 * current time. Helpers snap a date to day, Sunday-based week or month bounds, with period ends at
 * 23:59:59.
 */
using System;

namespace oAlert2003
{
	public class ReportDate
	{
		/// <summary>
		/// Array position must match the case numbers in BuildDateRange.
		/// </summary>
		private static string[] _arrDateOption = new string[]{"Today", "Yesterday", "This Week", "Last Week", "Last Seven Days", "Current Month", "Last Month"};

		public static string[] GetDateOptionList()
		{ 
			return _arrDateOption; 
		}
		
		public static void BuildDateRange(int selectedIndex, ref DateTime beginDate, ref DateTime endDate)
		{
			// get Now
			DateTime now = DateTime.Now;

			// An index outside 0 to 6 leaves both ref arguments unchanged.
			switch (selectedIndex)
			{
				case 0: //"Today"
					beginDate = GetBeginOfDay(now);
					endDate = now;
					break;
				case 1: //"Yesterday"
					DateTime yesterday = now.AddDays(-1);
					beginDate = GetBeginOfDay(yesterday);
					endDate = GetEndOfDay(yesterday);
					break;
				case 2: //"This Week"
					beginDate = GetBeginOfWeek(now);
					endDate = now;
					break;
				case 3: //"Last Week"
					// On Wednesday the 17th this yields Sunday the 7th through Saturday the 13th.
					DateTime aWeekAgo = now.AddDays(-7);
					beginDate = GetBeginOfWeek(aWeekAgo);	// get last week
					endDate = GetEndOfWeek(aWeekAgo);		// get last week
					break;
				case 4: //"Last Seven Days"
					// Six days back plus today makes seven calendar days.
					beginDate = GetBeginOfDay(now.AddDays(-6));	// today minus 6 days
					endDate = now;
					break;
				case 5: //"Current Month"
					beginDate = GetBeginOfMonth(now);
					endDate = now;
					break;
				case 6: // "Last Month"
					// AddMonths clamps the day, so March 31 becomes February's last day, still in
					// the prior month.
					DateTime oLastMonth = now.AddMonths(-1);
					beginDate = GetBeginOfMonth(oLastMonth);
					endDate = GetEndOfMonth(oLastMonth);
					break;
			}
		}

		public static DateTime GetBeginOfDay(DateTime d)
		{
			// Round-trips through the culture's short date string to drop the time part.
			return Convert.ToDateTime(d.ToString("d"));
		}

		public static DateTime GetEndOfDay(DateTime d)
		{
			return Convert.ToDateTime(d.ToString("d") + " 23:59:59");
		}

		public static DateTime GetBeginOfWeek(DateTime theDate)
		{
			// Sunday is 0, so a Thursday steps back four days.
			DateTime d = theDate.AddDays(-(int)theDate.DayOfWeek);
            return new DateTime(d.Year, d.Month, d.Day);
		}

		public static DateTime GetEndOfWeek(DateTime theDate)
		{
			DateTime d = theDate.AddDays(6 - (int)theDate.DayOfWeek);
            return new DateTime(d.Year, d.Month, d.Day, 23, 59, 59);
		}

		public static DateTime GetBeginOfMonth(DateTime theDate)
		{
			return new DateTime(theDate.Year, theDate.Month, 1);
		}

		public static DateTime GetEndOfMonth(DateTime theDate)
		{
			// DaysInMonth accounts for leap-year Februaries.
			int days = DateTime.DaysInMonth(theDate.Year, theDate.Month);
			return new DateTime(theDate.Year, theDate.Month, days, 23, 59, 59);
		}


	}
}
