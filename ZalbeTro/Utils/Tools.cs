/*
 * Gathers stateless string, list and number helpers used across the app: splitting and joining
 * delimited text, and lenient conversions from objects to numbers and booleans that fall back to
 * zero or a default instead of throwing. E-suffixed variants let the conversion exception through
 * instead. Other helpers spell integers and amounts in English words, look up and remove key=value
 * pairs in a query-style StringBuilder, and create or delete files and folders. splitString,
 * combineList and the lenient conversions treat null and whitespace-only strings alike through
 * isEmpty, which the conversions reach via isEmptyObject.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ZalbeTro.Utils;

public class Tools
{
    public static String LINE_SEP = Environment.NewLine;

    /// <summary>
    /// Indexed by the number of decimal places, from 0 ("0") to 10; both toString overloads that
    /// take a decimal count pick their pattern here.
    /// </summary>
    private static String[] DecimalFormat = { "0", "0.0", "0.00", "0.000", "0.0000", "0.00000", "0.000000", "0.0000000", "0.00000000", "0.000000000", "0.0000000000" };

    private const String Hundred_English = "Hundred";
    /// <summary>
    /// Covers 0 to 19 so any remainder below 20 is looked up directly; it also supplies the
    /// hundreds digit 1 to 9.
    /// </summary>
    private static readonly String[] Single_Digital_English = { "Zero", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten", "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
    /// <summary>
    /// Starts at twenty, so a tens digit t is found at index t - 2.
    /// </summary>
    private static readonly String[] Tenth_Digital_English = { "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };
    /// <summary>
    /// Indexed by the thousand-group level minus 1; an int never reaches past level 3, so Billion
    /// is the largest word needed.
    /// </summary>
    private static readonly String[] Grades_English = { "Thousand", "Million", "Billion" };

    private const String fulltimeformat = "hhHHmmss";
    private const String doubleformat = "#,###.00";

    public static int countArray(String[] list)
    {
        // A null array counts as 0 items rather than throwing.
        if (list == null) return 0;
        return list.Length;
    }

    public static String[] splitStringIntoArray(String source, char sep)
    {
        char[] chs = { sep };
        // String.Split keeps empty entries, so "a,,b" gives three items and a trailing separator
        // gives a trailing empty item.
        return source.Split(chs);
    }

    public static String[] splitStringIntoArray(String source, String sep)
    {
        String[] seps = { sep };
        return source.Split(seps, StringSplitOptions.None);
    }

    /// <summary>
    /// Pieces are trimmed. With ignoreEmpty, blank pieces are dropped; without it, every separator
    /// yields an item, so "a, ,b," gives ["a", "", "b", ""].
    /// </summary>
    public static List<String> splitString(String source, char sep, bool ignoreEmpty)
    {
        List<String> list = new List<String>();
        // A null or whitespace-only source returns an empty list even when ignoreEmpty is false.
        if (isEmpty(source)) return list;
        int length = source.Length;
        int off = 0;
        while (off < length)
        {
            int subindex = source.IndexOf(sep, off);
            if (subindex >= 0)
            {
                String sub = source.Substring(off, subindex - off).Trim();
                if (!ignoreEmpty || !isEmpty(sub))
                    list.Add(sub);
            }
            else
            {
                String sub = source.Substring(off).Trim();
                if (!ignoreEmpty || !isEmpty(sub))
                    list.Add(sub);
                break;
            }
            // When the separator is the last character, off lands exactly on length and the loop
            // ends without the final empty piece, which the check below then adds.
            off = subindex + 1;
        }
        if (off == length && !ignoreEmpty)
            list.Add("");
        return list;
    }

    /// <summary>
    /// Splits on \r, \n, \r\n or \n\r, each pair counting as one break. Blank lines in the middle
    /// are kept but a trailing break adds no empty last line, so "a\n\nb\n" gives ["a", "", "b"].
    /// An empty source gives an empty list.
    /// </summary>
    public static List<String> splitLines(String source)
    {
        List<String> list = new List<String>();
        int length = source.Length;
        int off = 0;

        while (off < length)
        {
            /* findEnd */
            int end = -1;
            // Scans for the first CR or LF at or after off; end stays -1 if there is none, and the
            // rest of the string becomes the last line.
            for (int i = off; i < length && end < 0; i++)
            {
                char c = source[i];
                if (c == '\r' || c == '\n')
                    end = i;
            }

            int cr_off = -1;
            if (end < 0)
            {
                cr_off = length;
                end = length;
            }
            else
            {
                char c = source[end];
                // A break on the last character has nothing after it to pair with, so reading
                // resumes past the end.
                if (end == length - 1)
                {
                    cr_off = length;
                }
                else
                {
                    char c2 = source[end + 1];
                    if (c == '\n' && c2 == '\r') cr_off = end + 2;
                    else if (c == '\r' && c2 == '\n') cr_off = end + 2;
                    else cr_off = end + 1;
                }
            }
            list.Add(source.Substring(off, end - off));
            off = cr_off;
        }

        return list;
    }

    // "'abc'" -> "abc" ;
    public static String stripEdgeChar(String source, char sep)
    {
        if (source == null) return source;
        if (source.Length < 2) return source;
        int len = source.Length;
        // Only the first character is compared with sep. When it matches, both the first and the
        // last character are removed whatever the last one is, so "'ab" gives "a". Null and
        // strings shorter than 2 come back unchanged.
        if (source[0] == sep)
            return source.Substring(1, len - 2);
        return source;
    }

    /// <summary>
    /// Ordinal, case-sensitive match; Equals is called on key, so key must not be null, while null
    /// entries in the array simply never match.
    /// </summary>
    public static int findIndexInArray(String[] list, String key)
    {
        int length = list.Length;
        for (int i = 0; i < length; i++)
        {
            if (key.Equals(list[i]))
                return i;
        }
        return -1;
    }

    public static int findIndexInList(List<String> list, String key)
    {
        int length = list.Count;
        for (int i = 0; i < length; i++)
        {
            if (key.Equals(list[i]))
                return i;
        }
        return -1;
    }

    /// <summary>
    /// Blank or null items are skipped without adding a delimiter, so ("-", "a", "", "b") gives
    /// "a-b"; kept items are not trimmed. A null array gives null and an all-blank one gives "".
    /// </summary>
    public static String combineList(String delimiter, params String[] list)
    {
        if (list == null) return null;
        StringBuilder buff = new StringBuilder();
        int count = list.Length;
        for (int i = 0; i < count; i++)
        {
            String item = list[i];
            if (isEmpty(item))
                continue;
            if (buff.Length > 0)
                buff.Append(delimiter);
            buff.Append(item);
        }
        return buff.ToString();
    }

    public static String combineList(String delimiter, List<String> list)
    {
        if (list == null) return null;
        StringBuilder buff = new StringBuilder();
        int count = list.Count;
        for (int i = 0; i < count; i++)
        {
            String item = list[i];
            if (isEmpty(item))
                continue;
            if (buff.Length > 0)
                buff.Append(delimiter);
            buff.Append(item);
        }
        return buff.ToString();
    }

    /// <summary>
    /// The new field goes after the old string, so ("c", "a,b", ",") gives "a,b,c"; a blank old
    /// string returns newfield alone.
    /// </summary>
    public static String combineStringWithDelimiter(String newfield, String oldstring, String delimiter)
    {
        if (isEmpty(oldstring)) return newfield;
        return oldstring + delimiter + newfield;
    }

    public static bool stringExist(String name, List<String> list)
    {
        int length = list.Count;
        for (int i = 0; i < length; i++)
        {
            String str = list[i];
            if (name.Equals(str))
                return true;
        }
        return false;
    }

    public static bool stringExist(String name, params String[] list)
    {
        int length = list.Length;
        for (int i = 0; i < length; ++i)
        {
            String str = list[i];
            if (name.Equals(str))
                return true;
        }
        return false;
    }

    /// <summary>
    /// A null list gives false; the comparison is ordinal and ignores case.
    /// </summary>
    public static bool stringExistIgnoreCase(String name, List<String> list)
    {
        if (list == null) return false;
        for (int i = 0; i < list.Count; i++)
        {
            if (name.Equals(list[i], StringComparison.OrdinalIgnoreCase))
                return true;
        }
        return false;
    }

    public static int findIndexOfString(String value, List<String> list, bool ignoreCase)
    {
        for (int i = 0; i < list.Count; i++)
        {
            String str = list[i];
            if (ignoreCase)
            {
                if (value.Equals(str, StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            else
            {
                if (value.Equals(str))
                    return i;
            }
        }
        return -1;
    }

    public static int findIndexOfString(String value, String[] list, bool ignoreCase)
    {
        for (int i = 0; i < list.Length; i++)
        {
            String str = list[i];
            if (ignoreCase)
            {
                if (value.Equals(str, StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            else
            {
                if (value.Equals(str))
                    return i;
            }
        }
        return -1;
    }

    /// <summary>
    /// Inserts value before the first item that is greater than or equal to it under culture-aware
    /// String.CompareTo. An already sorted list stays sorted, an equal value goes ahead of existing
    /// duplicates, and a value larger than all items is appended.
    /// </summary>
    public static void addStringToArrayInOrder(List<String> list, String value)
    {
        for (int i = 0; i < list.Count; i++)
        {
            String item = list[i];
            int ret = value.CompareTo(item);
            if (ret <= 0)
            {
                list.Insert(i, value);
                return;
            }
        }
        list.Add(value);
    }

    /// <summary>
    /// True when every string of list1 occurs in list2; duplicates in list1 need only one match in
    /// list2, and an empty list1 is always contained.
    /// </summary>
    public static bool isList1InList2(List<String> list1, List<String> list2)
    {
        foreach (String str in list1)
        {
            if (!stringExist(str, list2))
                return false;
        }
        return true;
    }

    public static String toString(int l)
    {
        return Convert.ToString(l);
    }

    public static String toString(int[] list)
    {
        // Both null and an empty array give "" rather than "[]"; otherwise {1,2} gives "[1,2]".
        if (list == null || list.Length == 0) return "";
        StringBuilder buff = new StringBuilder("[");
        int count = list.Length;
        for (int i = 0; i < count; ++i)
        {
            if (i > 0) buff.Append(",");
            buff.Append(toString(list[i]));
        }
        buff.Append("]");
        return buff.ToString();
    }

    public static String toString(long l)
    {
        return Convert.ToString(l);
    }

    /// <summary>
    /// Left-pads with zeros to len characters, so (42, 5) gives "00042"; numbers already that long
    /// are returned whole.
    /// </summary>
    public static String toString(long l, int len)
    {
        String str = Convert.ToString(l);
        int dif = len - str.Length;

        if (dif > 0)
        {
            StringBuilder buff = new StringBuilder();
            for (int i = 0; i < dif; i++)
                buff.Append('0');
            buff.Append(str);
            str = buff.ToString();
        }
        return str;
    }

    public static String toString(bool b)
    {
        return b ? "true" : "false";
    }

    public static String toString(double l)
    {
        return Convert.ToString(l);
    }

    public static String toString(double value, int decimalNumbers)
    {
        // Values 0 to 10 choose a fixed pattern: 2 uses "0.00", so 3.14159 becomes "3.14" with the
        // format rounding the last digit. Counts above 10 fall back to the default conversion.
        if (decimalNumbers > 10) return Convert.ToString(value);
        return value.ToString(DecimalFormat[decimalNumbers]);
    }


    public static String toString(decimal m)
    {
        return Convert.ToString(m);
    }

    public static String toString(decimal m, int decimalNumbers)
    {
        if (decimalNumbers > 10) return Convert.ToString(m);
        return m.ToString(DecimalFormat[decimalNumbers]);
    }

    /// <summary>
    /// Null and DBNull both give ""; short and int share the int path, and DateTime text comes from
    /// TimeTools.timeToString.
    /// </summary>
    public static String toString(Object obj)
    {
        if (obj == null || obj is DBNull)
            return "";
        if (obj is short || obj is int) return toString(Convert.ToInt32(obj));
        if (obj is long) return toString((long)obj);
        if (obj is double) return toString((double)obj);
        if (obj is decimal) return toString((decimal)obj);
        if (obj is DateTime) return TimeTools.timeToString((DateTime)obj);
        return obj.ToString();
    }

    public static bool toBoolean(Object obj)
    {
        return toBoolean(obj, false);
    }

    /// <summary>
    /// Booleans pass through, and null or blank strings give defaultValue. Integer types are true
    /// only when at least 1, so -1 is false. Anything else is lower-cased and compared with 1, y,
    /// yes, true and t, so "no" or " yes" with a leading space is false.
    /// </summary>
    public static bool toBoolean(Object obj, bool defaultValue)
    {
        if (obj is bool)
        {
            return (bool)obj;
        }
        if (isEmptyObject(obj))
        {
            return defaultValue;
        }

        if (obj is short || obj is int || obj is long)
        {
            long v = Convert.ToInt64(obj);
            return (v >= 1);
        }

        String str = obj.ToString().ToLower();
        if ("1".Equals(str) || "y".Equals(str) || "yes".Equals(str) || "true".Equals(str) || "t".Equals(str))
            return true;
        return false;
    }

    public static float toFloat(Object nbr)
    {
        if (isEmptyObject(nbr)) return 0f;
        try
        {
            return Convert.ToSingle(nbr);
        }
        catch (Exception)
        {
            // ignore
        }
        return 0f;
    }

    public static double toDouble(Object nbr)
    {
        if (isEmptyObject(nbr)) return 0;
        if (nbr is decimal)
        {
            decimal m = (decimal)nbr;
            return decimal.ToDouble(m);
        }
        try
        {
            return Convert.ToDouble(nbr);
        }
        catch (Exception)
        {
            // ignore
        }
        return 0;
    }

    public static double toDoubleE(Object str)
    {
        return Convert.ToDouble(str);
    }

    public static decimal toDecimal(Object str)
    {
        if (isEmptyObject(str)) return decimal.Zero;
        try
        {
            return Convert.ToDecimal(str);
        }
        catch (Exception)
        {
            // ignore
        }
        return decimal.Zero;
    }

    /// <summary>
    /// Throwing counterpart of toDecimal.
    /// </summary>
    public static decimal toDecimalE(Object str)
    {
        return Convert.ToDecimal(str);
    }

    /// <summary>
    /// A string containing '.' is parsed as a double with the current culture and truncated toward
    /// zero, so "12.9" gives 12 and "-3.7" gives -3. Other input goes through Convert.ToInt64, and
    /// any failure yields 0.
    /// </summary>
    public static long toLong(Object str)
    {
        long nbr;

        if (isEmptyObject(str)) nbr = 0;
        else if (str is String && ((String)str).IndexOf('.') >= 0)
        {
            try
            {
                nbr = (long)Convert.ToDouble((String)str);
            }
            catch (Exception)
            {
                nbr = 0;
            }
        }
        else
        {
            try
            {
                nbr = Convert.ToInt64(str);
            }
            catch (Exception)
            {
                nbr = 0;
            }
        }
        return nbr;
    }

    // "123,345.00" will return 123345
    public static int toInt(Object str)
    {
        int nbr;
        if (isEmptyObject(str)) nbr = 0;
        else if (str is bool) nbr = (bool)str ? 1 : 0;
        else if (str is String && ((String)str).IndexOf('.') >= 0)
        {
            try
            {
                nbr = (int)Convert.ToDouble((String)str);
            }
            catch (Exception)
            {
                nbr = 0;
            }
        }
        else
        {
            try
            {
                nbr = Convert.ToInt32(str);
            }
            catch (Exception)
            {
                nbr = 0;
            }
        }
        return nbr;
    }

    /// <summary>
    /// Blank and bool input are handled as in toInt, but a string with a decimal point or any bad
    /// text throws instead of returning 0.
    /// </summary>
    public static int toIntE(Object str)
    {
        if (isEmptyObject(str)) return 0;
        if (str is bool) return (bool)str ? 1 : 0;
        return Convert.ToInt32(str);
    }

    public static double degree2radian(double degree)
    {
        return degree * Math.PI / 180;
    }

    /// <summary>
    /// Keeps only Unicode letters and digits, so "AB-12 x" gives "AB12x".
    /// </summary>
    public static String toCode(String code)
    {
        StringBuilder buff = new StringBuilder();
        int length = code.Length;
        for (int i = 0; i < length; i++)
        {
            char c = code[i];
            if (char.IsLetterOrDigit(c))
                buff.Append(c);
        }
        return buff.ToString();
    }

    public static bool isEmpty(String str)
    {
        // Whitespace-only strings count as empty, as well as null and "".
        if (str == null) return true;
        return str.Trim().Length == 0;
    }

    /// <summary>
    /// Only null and blank strings are empty; any other object, including 0 or an empty collection,
    /// is not.
    /// </summary>
    public static bool isEmptyObject(Object str)
    {
        if (str == null) return true;
        if (str is String)
            return isEmpty((String)str);
        return false;
    }

    public static String stringDefault(String str, String defaultvalue)
    {
        if (isEmpty(str)) return defaultvalue;
        return str;
    }

    public static Object objectDefault(Object obj, Object defaultValue)
    {
        if (obj == null) return defaultValue;
        return obj;
    }

    public static String trim(String str)
    {
        if (str == null) return null;
        return str.Trim();
    }

    /// <summary>
    /// Two null lists are equal, but one null list is not. Elements are compared position by
    /// position without trimming, and null entries at the same position count as equal.
    /// </summary>
    public static bool compareStringList(List<String> list1, List<String> list2, bool ignoreCase)
    {
        if (list1 == null && list2 != null) return false;
        if (list1 != null && list2 == null) return false;
        if (list1 == null && list2 == null) return true;

        int count1 = list1.Count;
        int count2 = list2.Count;
        if (count1 != count2) return false;
        for (int i = 0; i < count1; i++)
        {
            String val1 = list1[i];
            String val2 = list2[i];
            if (val1 == null && val2 != null) return false;
            if (val1 != null && val2 == null) return false;
            if (val1 == null && val2 == null) continue;
            if (!compareStringNotNull(val1, val2, ignoreCase)) return false;
        }
        return true;
    }

    /// <summary>
    /// Null and whitespace-only strings all equal each other; otherwise both are trimmed first, so
    /// " a " equals "a".
    /// </summary>
    public static bool compareString(String str1, String str2, bool ignoreCase)
    {
        bool empty1 = isEmpty(str1);
        bool empty2 = isEmpty(str2);
        if (empty1 && !empty2) return false;
        if (!empty1 && empty2) return false;
        if (empty1 && empty2) return true;
        str1 = trim(str1);
        str2 = trim(str2);
        return compareStringNotNull(str1, str2, ignoreCase);
    }

    private static bool compareStringNotNull(String str1, String str2, bool ignoreCase)
    {
        if (ignoreCase)
            return str1.Equals(str2, StringComparison.OrdinalIgnoreCase);
        else
            return str1.Equals(str2);
    }

    /// <summary>
    /// For an exception, joins type name, message, source and stack trace into one string; any
    /// other object uses its ToString.
    /// </summary>
    public static String getErrorInfo(Object e)
    {
        if (e == null) return "null";
        if (e is System.Exception)
        {
            String str = "Exception[" + e.GetType().FullName + "]";
            System.Exception thr = (System.Exception)e;
            str += thr.Message + "[" + thr.Source + "]-" + thr.StackTrace;
            return str;
        }
        return e.ToString();
    }

    public static String getShortErrorInfo(System.Exception e)
    {
        return e.GetType().FullName + ":" + e.Message;
    }

    public static bool isDigitalChar(char ch)
    {
        return ch >= '0' && ch <= '9';
    }

    /// <summary>
    /// Spells 0 to 999 into buff, and 0 appends nothing. For 342, hundred 3 gives "Three Hundred"
    /// and remainder 42 splits into ten 4 and single 2, giving "Forty-Two", joined with a space.
    /// </summary>
    private static void smallInt2English(int number, StringBuilder buff)
    {
        int hundred = number / 100;
        number = number % 100;

        if (hundred > 0)
            buff.Append(Single_Digital_English[hundred]).Append(" ").Append(Hundred_English);
        if (number <= 0)
            return;
        if (hundred > 0)
            buff.Append(" ");

        if (number < 20)
        {
            buff.Append(Single_Digital_English[number]);
        }
        else
        {
            int ten = number / 10;
            int single = number % 10;
            buff.Append(Tenth_Digital_English[ten - 2]);
            if (single > 0)
                buff.Append("-").Append(Single_Digital_English[single]);
        }
    }

    /// <summary>
    /// Finds the largest power of 1000 not above number, then writes each nonzero three-digit group
    /// from the top down with its scale word, skipping zero groups. For 1002030 this gives "One
    /// Million Two Thousand Thirty". Zero or a negative number gives "".
    /// </summary>
    public static String int2English(int number)
    {
        int div = 1;
        int level = 0;
        while (number / div >= 1000)
        {
            div *= 1000;
            level++;
        }
        StringBuilder buff = new StringBuilder();
        while (level >= 0)
        {
            int div0 = number / div;
            number = number % div;
            if (div0 > 0)
            {
                if (buff.Length > 0)
                    buff.Append(" ");
                smallInt2English(div0, buff);
                if (level > 0)
                    buff.Append(" ").Append(Grades_English[level - 1]);
            }
            level--;
            div /= 1000;
        }
        return buff.ToString();
    }

    /// <summary>
    /// Spells the whole part and the first decimallength decimal digits as two integers, adding "s"
    /// to a name when its count is above 1. For (12.34, 2, "dollar", "cent"): div is 100, integer
    /// 12, dd 1234, floor 34, giving "Twelve dollars Thirty-Four cents". Later digits are truncated
    /// and a zero part is left out.
    /// </summary>
    public static String double2English(double number, int decimallength, String integerName, String decimalName)
    {
        int div = 1;
        for (int i = 0; i < decimallength; i++)
            div *= 10;

        StringBuilder buff = new StringBuilder();
        int integer = (int)number;
        // Converting through decimal before multiplying avoids binary error such as 0.29 * 100 as
        // a double landing just below 29, which the int cast would turn into 28.
        decimal dd = (decimal)number * div;
        int floor = (int)dd - integer * div;

        if (integer > 0)
        {
            buff.Append(int2English(integer)).Append(" ").Append(integerName);
            if (integer > 1) buff.Append("s");
        }
        if (floor > 0)
        {
            if (integer > 0) buff.Append(" ");
            buff.Append(int2English(floor)).Append(" ").Append(decimalName);
            if (floor > 1) buff.Append("s");
        }
        return buff.ToString();
    }

    /// <summary>
    /// Creates the parent directory of the path, with any missing ancestors, when it does not
    /// exist; a path with no parent, such as a root, does nothing.
    /// </summary>
    public static void createDirectoryForFile(String file)
    {
        FileInfo fileinfo = new FileInfo(file);
        DirectoryInfo dir = fileinfo.Directory;
        if (dir == null) return;
        if (!dir.Exists)
            dir.Create();
    }

    /// <summary>
    /// A path that is neither an existing file nor an existing folder is ignored.
    /// DirectoryInfo.Delete() without the recursive flag removes only an empty folder and throws on
    /// one with contents.
    /// </summary>
    public static void deleteFileOrFolder(String file)
    {
        FileInfo fileinfo = new FileInfo(file);
        if (fileinfo.Exists)
        {
            fileinfo.Delete();
        }
        else
        {
            DirectoryInfo dirinfo = new DirectoryInfo(file);
            if (dirinfo.Exists) {
                dirinfo.Delete();
            }
        }
    }


    /// <summary>
    /// Truncates from the end or pads with nulls to exactly size items, and returns the change in
    /// count, so 5 items cut to size 3 returns -2.
    /// </summary>
    public static int setListSize(List<String> list, int size)
    {
        int origin = list.Count;
        if (origin > size)
        {
            for (int i = origin - 1; i >= size; i--)
                list.RemoveAt(i);
        }
        else if (origin < size)
        {
            for (int i = 0; i < size - origin; i++)
                list.Add(null);
        }
        return size - origin;
    }

    /// <summary>
    /// Blank counts as boolean; otherwise only the exact lower-case words true, false, yes and no
    /// pass, so "True" does not.
    /// </summary>
    public static bool isBooleanString(String str)
    {
        if (isEmpty(str)) return true;
        return "true".Equals(str) || "false".Equals(str) || "yes".Equals(str) || "no".Equals(str);
    }

    /// <summary>
    /// Turns "com.x.app" into "/com/x/app/"; packageToFolder below gives the same without the
    /// slashes at both ends.
    /// </summary>
    public static String packageToRootFolder(String javaPackage)
    {
        String str = javaPackage.Replace('.', '/');
        return "/" + str + "/";
    }

    public static String packageToFolder(String javaPackage)
    {
        return javaPackage.Replace('.', '/');
    }

    public static String[] stringListToStringArray(List<String> list)
    {
        int count = list.Count;
        String[] numbers = new String[count];
        for (int i = 0; i < count; i++)
            numbers[i] = (String)list[i];
        return numbers;
    }

    /// <summary>
    /// Entries go through toInt, so blank or unparsable ones become 0; the double, bool and decimal
    /// versions below use their lenient converters the same way.
    /// </summary>
    public static int[] stringListToIntArray(List<String> list)
    {
        int count = list.Count;
        int[] numbers = new int[count];
        for (int i = 0; i < count; i++)
            numbers[i] = Tools.toInt(list[i]);
        return numbers;
    }

    public static double[] stringListToDoubleArray(List<String> list)
    {
        int count = list.Count;
        double[] numbers = new double[count];
        for (int i = 0; i < count; i++)
            numbers[i] = Tools.toDouble(list[i]);
        return numbers;
    }

    public static bool[] stringListToBoolArray(List<String> list)
    {
        int count = list.Count;
        bool[] numbers = new bool[count];
        for (int i = 0; i < count; i++)
            numbers[i] = Tools.toBoolean(list[i]);
        return numbers;
    }

    public static decimal[] stringListToDecimalArray(List<String> list)
    {
        int count = list.Count;
        decimal[] numbers = new decimal[count];
        for (int i = 0; i < count; i++)
            numbers[i] = Tools.toDecimal(list[i]);
        return numbers;
    }

    // 对于数据乱序，重新排序
    public static void shuffleIntArray(int[] list)
    {
        Random rand = new Random();
        int count = list.Length;
        // Makes count/2 random swaps. The partner index is idx1 plus an offset from 0 to count-2,
        // wrapped past the end, so it can equal idx1 and that swap changes nothing. Arrays of 0 or
        // 1 items are left as they are.
        for (int i = 0; i < count / 2; i++)
        {
            int idx1 = rand.Next(count);
            int idx2 = idx1 + rand.Next(count - 1);
            if (idx2 >= count) idx2 -= count;
            int val1 = list[idx1];
            list[idx1] = list[idx2];
            list[idx2] = val1;
        }
    }

    public static List<int> initIntList(int total)
    {
        List<int> list = new List<int>();
        for (int i = 0; i < total; i++)
            list.Add(i);
        return list;
    }

    public static int[] initIntArray(int total)
    {
        int[] list = new int[total];
        for (int i = 0; i < total; i++)
            list[i] = i;
        return list;
    }

    /// <summary>
    /// Looks up tag in a query-style string such as "a=1&amp;b=2" or "?a=1&amp;b=2", returning the
    /// text up to the next '&amp;' or the end. It returns "" for a pair like "b=" with no value and
    /// null when the tag is absent. Only the leading pair or a pair preceded by '&amp;' matches, so
    /// tag "b" does not match inside "ab=3".
    /// </summary>
    public static String getValue(StringBuilder source, String tag)
    {
        String str2 = tag + "=";
        // off is the length of "tag=" plus one prefix character ('?' or '&'), and drops by one
        // when the pair starts the string with no prefix. For "a=1&b=2" and tag "b": index 3, off
        // 3, so the value starts at 6 and runs to the end, giving "2".
        int off = str2.Length + 1;

        int index = -1;
        if (startsWith(source, str2))
        {
            index = 0;
            off-= 1; 
        }
        else if (startsWith(source, "?" + str2))
        {
            index = 0;
        }
        else
        {
            index = getIndexOf(source, "&" + tag + "=", 0);
        }

        if (index < 0) return null;
        index += off;
        int end = getIndexOf(source, "&", index);
        if (end < 0) end = source.Length;
        return source.ToString(index, end - index);
    }

    public static String getValueOff(StringBuilder source, String tag) // 获得某个参数的参数值，且去除整个参数
    {
        // Same lookup as getValue, but also deletes the whole pair together with its leading '?'
        // or '&' from source, so tag "b" on "a=1&b=2" leaves "a=1".
        String str2 = tag + "=";
        int off = str2.Length + 1;

        int index = -1;
        if (startsWith(source, str2))
        {
            index = 0;
            off -= 1;
        }
        else if (startsWith(source, "?" + str2))
        {
            index = 0;
        }
        else
        {
            index = getIndexOf(source, "&" + tag + "=", 0);
        }

        if (index < 0) return null;
        int valueStartIndex = index + off;
        int end = getIndexOf(source, "&", valueStartIndex);
        if (end < 0) end = source.Length;

        String value = source.ToString(valueStartIndex, end - valueStartIndex);
        source.Remove(index, end - index);
        // Removing the first pair leaves the next pair's '&' at the front, as "a=1&b=2" becomes
        // "&b=2", so that '&' is dropped to leave "b=2".
        if (source.Length > 0 && source[0] == '&') source.Remove(0, 1);
        return value;
    }


    /// <summary>
    /// Plain ordinal substring search from start; returns -1 when there is no match or fewer than
    /// target.Length characters remain.
    /// </summary>
    public static int getIndexOf(StringBuilder source, String target, int start)
    {
        int length = source.Length;
        int tarlen = target.Length;
        if ((length - start) < tarlen) return -1;

        for (int i = start; i <= (length - tarlen); i++)
        {
            bool bnosame = false;
            for (int j = 0; j < tarlen && !bnosame; j++)
            {
                if (source[i + j] != target[j])
                    bnosame = true;
            }
            if (!bnosame) return i;
        }
        return -1;
    }

    public static int getIndexOf(StringBuilder source, char target, int start)
    {
        int length = source.Length;
        for (int i = start; i < length; ++i)
        {
            if (source[i] == target) return i;
        }
        return -1;
    }


    /// <summary>
    /// Returns the match position, source.Length when target is absent, and -1 only when fewer than
    /// target.Length characters remain after start, so callers face two different not-found values.
    /// </summary>
    public static int getNextIndexOf(String source, String target, int start)
    {
        int length = source.Length;
        int tarlen = target.Length;
        if ((length - start) < tarlen) return -1;
        int pos = source.IndexOf(target, start);
        if (pos >= start) return pos;
        return length;
    }

    public static int getIndexOf(String source, char c, int start)
    {
        return source.IndexOf(c, start);
    }

    /// <summary>
    /// Ordinal character-by-character prefix test; a target longer than source gives false, and an
    /// empty target gives true.
    /// </summary>
    public static bool startsWith(StringBuilder source, String target)
    {
        int length = source.Length;
        int tarlen = target.Length;
        if (length < tarlen) return false;

        for (int j = 0; j < tarlen; j++)
        {
            if (source[j] != target[j])
                return false;
        }
        return true;
    }

    public static String appendStringWithItem(String source, String item, String delimiter)
    {
        if (isEmpty(source))
            return item;
        return source + delimiter + item;
    }

    /// <summary>
    /// Trims before cutting, so leading spaces do not count toward maxLength; null gives "".
    /// </summary>
    public static String limitSize(String s, int maxLength)
    {
        if (s == null) return "";
        s = s.Trim();
        if (s.Length > maxLength)
            s = s.Substring(0, maxLength);
        return s;
    }

    /// <summary>
    /// ("42", 5, '0') gives "00042"; a source already at or beyond targetLength is returned
    /// unchanged, and null stays null.
    /// </summary>
    public static String fillUpPrefixWith(String source, int targetLength, char alphabet)
    {
        if (source == null) return null;
        int less = targetLength - source.Length;
        if (less < 1) return source;

        StringBuilder buff = new StringBuilder();
        for (int i = 0; i < less; i++)
            buff.Append(alphabet);
        buff.Append(source);
        return buff.ToString();
    }


    public static String fillUpSuffixWith(String source, int targetLength, char alphabet)
    {
        if (source == null) return null;
        int less = targetLength - source.Length;
        if (less < 1) return source;

        StringBuilder buff = new StringBuilder(source);
        for (int i = 0; i < less; i++)
            buff.Append(alphabet);
        return buff.ToString();
    }

    public static String strConvert(String source, String pattern)
    {
        // Only patterns starting with "~" change anything: the rest of the pattern is removed once
        // from the start and once from the end, so "~*" turns "*abc*" into "abc". Any other
        // pattern returns source unchanged.
        if (pattern.StartsWith("~"))
        {
            // remove the substring from both ends
            String tag = pattern.Substring(1);
            int len = tag.Length;
            if (source.StartsWith(tag))
                source = source.Substring(len);
            if (source.EndsWith(tag))
                source = source.Substring(0, source.Length - len);
        }
        return source;
    }

    // 查找指定的字符串是否不区分大小写地包含在大的字符串中
    public static bool contains(String fullstring, String search)
    {
        // Each character is accepted if it equals either the lower- or upper-case form of the
        // search character at that place. An empty search is always found, and a search longer
        // than fullstring makes suffix negative, so the result is false.
        int length = fullstring.Length;
        int searchLen = search.Length;
        int suffix = length - searchLen;

        String lwrSearch = search.ToLower();
        String uprSearch = search.ToUpper();
        for (int i = 0; i <= suffix; i++)
        {
            bool match = true;
            for (int j = 0; j < searchLen && match; j++)
            {
                char ch = fullstring[i + j];
                if (ch != lwrSearch[j] && ch != uprSearch[j])
                    match = false;
            }
            if (match)
                return true;
        }
        return false;
    }

    public static String printDoubleArray(double[] list)
    {
        // Null gives "empty" while an empty array gives "".
        if (list == null) return "empty";
        StringBuilder buff = new StringBuilder();
        for (int i = 0; i < list.Length; i++)
        {
            if (buff.Length > 0) buff.Append(",");
            buff.Append(list[i]);
        }
        return buff.ToString();
    }

    public static int indexOfChar(StringBuilder buff, char ch, int start)
    {
        for (int i = start; i < buff.Length; i++)
        {
            char ch2 = buff[i];
            if (ch2 == ch) return i;
        }
        return -1;
    }

}
