// Stand-in for the maker's Zenletia.VB6.Utils helpers (ArraysHelper, StringsHelper, DateTimeHelper,
// NotUpgradedHelper), which can't be had. Only the members that RMA calls, written from its callers.
using System;
using System.Diagnostics;
using System.Globalization;
using System.Reflection;

namespace Zenletia.VB6.Utils
{
    public static class ArraysHelper
    {
        /// <summary>n elements, each made by T's static CreateInstance() where T has one, else default.</summary>
        public static T[] InitializeArray<T>(int n)
        {
            T[] result = new T[n];
            MethodInfo create = typeof(T).GetMethod("CreateInstance", BindingFlags.Public | BindingFlags.Static, null, Type.EmptyTypes, null);
            if (create != null)
            {
                for (int i = 0; i < n; i++)
                {
                    result[i] = (T)create.Invoke(null, null);
                }
            }
            return result;
        }

        /// <summary>VB6 ReDim Preserve of a one-dimensional array type T: the old elements stay, new ones are made as InitializeArray makes them.</summary>
        public static T RedimPreserve<T>(T array, int[] lengths) where T : class
        {
            Array old = array as Array;
            Type elementType = typeof(T).GetElementType();
            MethodInfo init = typeof(ArraysHelper).GetMethod("InitializeArray").MakeGenericMethod(elementType);
            Array result = (Array)init.Invoke(null, new object[] { lengths[0] });
            if (old != null)
            {
                Array.Copy(old, result, Math.Min(old.Length, result.Length));
            }
            return result as T;
        }
    }

    public static class StringsHelper
    {
        /// <summary>VB6 Format for the patterns RMA uses: a run of '@' right-aligns text in a field that wide; a number pattern formats a number.</summary>
        public static string Format(object expression, string style)
        {
            string text = Convert.ToString(expression);
            if (style.Trim('@').Length == 0)
            {
                return text.PadLeft(style.Length);
            }
            double value;
            if (expression is IConvertible && !(expression is string))
            {
                value = Convert.ToDouble(expression);
            }
            else if (!double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out value))
            {
                return text;
            }
            return value.ToString(style, CultureInfo.CurrentCulture);
        }

        public static double ToDoubleSafe(string text)
        {
            double value;
            return double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out value) ? value : 0;
        }
    }

    public static class DateTimeHelper
    {
        public static DateTime Time
        {
            get { return DateTime.Now; }
        }

        public static string ToString(DateTime time)
        {
            return time.ToString("T", CultureInfo.CurrentCulture);
        }
    }

    public static class NotUpgradedHelper
    {
        public static void NotifyNotUpgradedElement(string element)
        {
            Debug.WriteLine("Not upgraded: " + element);
        }
    }
}
