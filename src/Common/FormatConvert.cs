/*
 * Two static helpers: one copies an object's public instance property values into a dictionary
 * keyed by property name, using reflection; the other prints a date as slash-separated year, month
 * and day.
 */
using System;
using System.Collections.Generic;

namespace EntFile.Common
{
    public class FormatConvert
    {
        /// <summary>
        /// 对象的公共属性转换为Dictionary<string, object>
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        public static Dictionary<string, object> ToMap(object o)
        {
            Dictionary<string, object> map = new Dictionary<string, object>();
            // A null argument throws NullReferenceException here, and nothing catches it.
            Type t = o.GetType();
            System.Reflection.PropertyInfo[] pi = t.GetProperties(System.Reflection.BindingFlags.Public |
               System.Reflection.BindingFlags.Instance);
            foreach (System.Reflection.PropertyInfo p in pi)
            {
                System.Reflection.MethodInfo mi = p.GetGetMethod();
                if (mi != null && mi.IsPublic)
                {
                    // Each getter is invoked with no arguments, so an indexer property on the type
                    // would throw here.
                    map.Add(p.Name, mi.Invoke(o, new Object[] { }));
                }
            }
            return map;
        }

        /// <summary>
        /// 时间转换文字
        /// </summary>
        /// <param name="Dt"></param>
        /// <returns></returns>
        public static string DateTimeFormat(DateTime Dt)
        {
            System.Globalization.DateTimeFormatInfo dtFormat = new System.Globalization.DateTimeFormatInfo();
            dtFormat.ShortDatePattern = "yyyy/MM/dd";
            // The explicit format uses a new invariant DateTimeFormatInfo, whose "/" separator is
            // a slash, so the output does not depend on the thread's culture. An explicit format
            // string ignores the ShortDatePattern set above.
            return Dt.ToString("yyyy/MM/dd", dtFormat);
        }
    }
}
