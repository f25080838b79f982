/*
 * Holds date helpers built on a few fixed format strings. Parsing methods turn objects or strings
 * into DateTime, toDate and toTime return DateTime.MinValue instead of throwing, and the set
 * methods move a date by an offset computed from one of its fields. Parsing and formatting use the
 * current culture because the provider is null.
 */
using System;
using System.Globalization;

namespace ZalbeTro.Utils;

public class TimeTools
{

    public static DateTime getDayOnly(DateTime day)
    {
        return day.Subtract(day.TimeOfDay);
    }
    public const string FORMAT_DATE = "yyyy-MM-dd";
    public const string FORMAT_DATETIME = "yyyy-MM-dd HH:mm:ss";
    public const string FORMAT_DATETIME_SHORT = "yyyy-MM-dd HH:mm";
    public const string FORMAT_TIME = "HH:mm:ss";
    public const string FORMAT_TIMESTAMP = "HH:mm:ss.fff";
    public static string format(DateTime dt, string format) => dt.ToString(format);
    /// <summary>
    /// Each tick is 100 nanoseconds, so 10,000,000 ticks make one second.
    /// </summary>
    public const int TICKS_PER_SECONDS = 10_000_000;// 1sec


    /// <summary>
    /// Null maps to MinValue and DateTime values pass through unchanged. Other objects are parsed
    /// from ToString, date-only layout first and then full date-time. MinValue comes back when both
    /// layouts fail.
    /// </summary>
    public static DateTime toDate(object text)
    {
        if (text == null)
            return DateTime.MinValue;
        if (text is DateTime dateTime)
            return dateTime;
        string str = text.ToString();
        try
        {
            return DateTime.ParseExact(str, FORMAT_DATE, null);
        }
        catch (Exception e) {  }
        try { 
            return DateTime.ParseExact(str, FORMAT_DATETIME, null);
        }
        catch
        {
            return DateTime.MinValue;
        }
    }

    /// <summary>
    /// Same as toDate, except the full date-time layout is tried before date-only.
    /// </summary>
    public static DateTime toTime(object text)
    {
        if (text == null)
            return DateTime.MinValue;
        if (text is DateTime dateTime)
            return dateTime;
        string str = text.ToString();
        try
        {
            return DateTime.ParseExact(str, FORMAT_DATETIME, null);
        }
        catch (Exception e) { }
        try
        {
            return DateTime.ParseExact(str, FORMAT_DATE, null);
        }
        catch
        {
            return DateTime.MinValue;
        }
    }

    public static string dateToString(DateTime date)
    {
        return date.ToString(FORMAT_DATE);
    }

    public static string timeToString(DateTime date)
    {
        return date.ToString(FORMAT_DATETIME);
    }

    public static string getMonthName(int month)
    {
        // Expects a 1-based month: 1 gives January from the invariant English names. A value of 0
        // or below, or above the array length, throws.
        return DateTimeFormatInfo.InvariantInfo.MonthNames[month - 1];
    }

    public static int getDaysBetween(DateTime cal1, DateTime cal2)
    {
        // Counts whole days only, truncated toward zero. The result is negative when cal2 is
        // earlier: 1.9 days apart gives 1, and -1.9 gives -1.
        return cal2.Subtract(cal1).Days;
    }

    public static DateTime setDayOfWeek(DateTime today, DayOfWeek day)
    {
        // DayOfWeek counts from Sunday = 0, so the result stays in the same Sunday-starting week.
        // Example: from Wednesday (3) to Monday (1) the offset is -2.
        int offset = (int)day - (int)today.DayOfWeek;
        if (offset == 0)
            return today;
        return today.AddDays(offset);
    }

    public static DateTime setDayOfMonth(DateTime today, int day)
    {
        // Moves by plain days, so a day past the month's end carries into the next month. Example:
        // day 31 in a 30-day month lands on the 1st of the next month.
        int offset = day - today.Day;
        if (offset == 0)
            return today;
        return today.AddDays(offset);
    }

    public static DateTime setMonth(DateTime today, int month)
    {
        // Adds 1 to month before comparing, so month is read as 0-based. Example: month 2 with a
        // date in March (3) gives offset 0 and returns the date unchanged.
        int offset = (month + 1) - today.Month;
        if (offset == 0)
            return today;
        return today.AddMonths(offset);
    }

    public static DateTime setYear(DateTime today, int year)
    {
        int offset = year - today.Year;
        if (offset == 0)
            return today;
        return today.AddYears(offset);
    }

    private static readonly string[] timeFormatList = {
        FORMAT_DATETIME, "yyyy-MM-dd'T'HH:mm:ss",
        FORMAT_DATETIME_SHORT, "yyyy-MM-dd'T'HH:mm",
        FORMAT_DATE
    };

    /// <summary>
    /// Tries the layouts in list order and returns the first exact match. 'T' matches a literal T
    /// between date and time. If no layout matches, it throws with the input in the message.
    /// </summary>
    public static DateTime tryParseDateTime(string str)
    {
        for(int i=0;i<timeFormatList.Length;i++)
        {
            try
            {
                return DateTime.ParseExact(str, timeFormatList[i], null);
            }
            catch(Exception e)
            {
            }
        }
        throw new Exception(
            "parse[" + str + "]intoDateTime failed.");
    }
}
