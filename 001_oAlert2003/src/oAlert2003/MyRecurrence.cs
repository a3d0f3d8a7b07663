/*
 * Translates an Outlook recurrence pattern into one of a fixed set of repeat option names, such as
 * "Daily", "Weekly" or "Quarterly". ConvertToRepeatOption branches on the recurrence type and
 * interval, and hands day-of-week masks to SameDayOfWeek. SameDayOfWeek uses IsOneDayOnly to
 * accept single-day masks and consults the AjustRecurrenceDifference setting for masks with
 * several days. Results come back through the ref parameters. The returned message explains a
 * rejected pattern or reports an adjustment.
 */
using System;

using OlDaysOfWeek = Microsoft.Office.Interop.Outlook.OlDaysOfWeek;

namespace oAlert2003
{
    class MyRecurrence
    {
        /// <summary>
        /// Bit masks compared for exact equality against the pattern's DayOfWeekMask. Any extra or
        /// missing day makes a comparison fail.
        /// </summary>
        private const OlDaysOfWeek MASK_WEEKDAY = OlDaysOfWeek.olMonday
                                      | OlDaysOfWeek.olTuesday
                                      | OlDaysOfWeek.olWednesday
                                      | OlDaysOfWeek.olThursday
                                      | OlDaysOfWeek.olFriday;
        private const OlDaysOfWeek MASK_WEEKEND = OlDaysOfWeek.olSaturday
                                      | OlDaysOfWeek.olSunday;
        private const OlDaysOfWeek MASK_WHOLE_WEEK = MASK_WEEKDAY | MASK_WEEKEND;

        /// <summary>
        /// A null return means the pattern mapped without comment. A non-null message with option
        /// still "None" means the pattern was rejected. A non-null message with option set means it
        /// was adjusted.
        /// </summary>
        public static string ConvertToRepeatOption(Microsoft.Office.Interop.Outlook.RecurrencePattern pattern, DateTime startDate, ref string option, ref bool repeatAtLastWeek)
        {
            string message = null;
            // Option is reset on every call, so an unsupported pattern always leaves "None".
            // repeatAtLastWeek is written only in the month-Nth branch and otherwise keeps the
            // caller's value.
            option = "None";

            switch (pattern.RecurrenceType)
            {
                case Microsoft.Office.Interop.Outlook.OlRecurrenceType.olRecursDaily:
                    if (pattern.Interval == 1)
                        option = "Daily";
                    else
                        message = "You have input a number other than 1 in the \n\"Every x day(s)\"\nof the Recurrence Pattern input widnow.";
                    break;
                case Microsoft.Office.Interop.Outlook.OlRecurrenceType.olRecursWeekly:
                    // A weekly pattern with interval 0 is accepted as "Weekdays Only" only when
                    // the mask is exactly Monday through Friday.
                    if (pattern.Interval == 0 && pattern.DayOfWeekMask == MASK_WEEKDAY)
                        option = "Weekdays Only";
                    else if (pattern.Interval == 1)
                    {
                        // For example, a weekly pattern with interval 1 and all seven days
                        // selected is reported as "Daily" rather than "Weekly".
                        if (pattern.DayOfWeekMask == MASK_WHOLE_WEEK)
                            option = "Daily";
                        else if (pattern.DayOfWeekMask == MASK_WEEKEND)
                            option = "Weekends Only";
                        else if (pattern.DayOfWeekMask == MASK_WEEKDAY)
                            option = "Weekdays Only";
                        else
                            SameDayOfWeek(pattern.DayOfWeekMask, "Weekly", ref option, ref message);
                    }
                    else if (pattern.Interval == 2)
                        SameDayOfWeek(pattern.DayOfWeekMask, "Once Every Two Weeks", ref option, ref message);
                    else
                        message = "You have input a number bigger than 2 in the \n\"Recur every x week(s)\"\nof the Recurrence Pattern input widnow.";
                    break;
                case Microsoft.Office.Interop.Outlook.OlRecurrenceType.olRecursMonthly:
                    if (pattern.Interval == 1)
                        option = "Monthly";
                    else if (pattern.Interval == 3)
                        option = "Quarterly";
                    else if (pattern.Interval == 6)
                        option = "Semi Annually";
                    else
                        message = "You have input a number other than 1, 3, 6 in the \n\"of every x month(s)\"\nof the Recurrence Pattern input widnow.";
                    break;
                case Microsoft.Office.Interop.Outlook.OlRecurrenceType.olRecursMonthNth:
                    if (pattern.Interval == 1)
                    {
                        SameDayOfWeek(pattern.DayOfWeekMask, "Same Week Every Month", ref option, ref message);
                        // Instance 5 is treated as the last week of the month. Instances 1 through
                        // 4 leave the flag false.
                        repeatAtLastWeek = (pattern.Instance == 5);
                    }
                    else
                        message = "You have input a number bigger than 1 in the \n\"of every x month(s)\"\nof the Recurrence Pattern input widnow.";
                    break;
                case Microsoft.Office.Interop.Outlook.OlRecurrenceType.olRecursYearly:
                    // Every yearly pattern maps to "Annually", whatever its interval.
                    option = "Annually";
                    break;
                case Microsoft.Office.Interop.Outlook.OlRecurrenceType.olRecursYearNth:
                    // When the setting is on, a yearly pattern on an Nth weekday is accepted as
                    // "Annually" along with a notice. When it is off, the pattern is rejected.
                    if (Properties.Settings.Default.AjustRecurrenceDifference)
                    {
                        option = "Annually";
                        message = "Adjusted from Recur Nth Day Of A Year to Recur Annually";
                    }
                    else
                        message = "You have selected to recur on the same day of\nweek every year. That is not supported.";
                    break;
            }
            return message;
        }

        /// <summary>
        /// True only when exactly one day flag is set. Monday alone passes, while Monday|Wednesday
        /// or an empty mask does not.
        /// </summary>
        private static bool IsOneDayOnly(OlDaysOfWeek mask)
        {
            return (mask == OlDaysOfWeek.olMonday
                || mask == OlDaysOfWeek.olTuesday
                || mask == OlDaysOfWeek.olWednesday
                || mask == OlDaysOfWeek.olThursday
                || mask == OlDaysOfWeek.olFriday
                || mask == OlDaysOfWeek.olSaturday
                || mask == OlDaysOfWeek.olSunday);
        }

        /// <summary>
        /// A single-day mask sets the option silently. A mask with several days sets it only when
        /// the adjustment setting is on, and then also writes a notice. Otherwise only the
        /// rejection message is written and the option stays "None".
        /// </summary>
        private static void SameDayOfWeek(OlDaysOfWeek olDow, string OptionCode, ref string option, ref string message)
        {
            if (IsOneDayOnly(olDow))
            {
                option = OptionCode;
                return;
            }

            if (Properties.Settings.Default.AjustRecurrenceDifference)
            {
                option = OptionCode;
                message = "Adjusted. Ignored the difference of Day Of Week betweenRecur On and the one's of appointment start date.";
                return;
            }

            // Reached for masks with several days, or for an empty mask, when the adjustment
            // setting is off.
            message = "You have selected more than one day in a week\nin the Recurrence Pattern input widnow.";
        }
    }
}
