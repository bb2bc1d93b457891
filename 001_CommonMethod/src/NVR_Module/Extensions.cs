/*
 * Returns the Description attribute text of an AreaType value, or an empty string when its enum
 * field has no such attribute.
 */
using System.ComponentModel;
using System.Reflection;

namespace NVR_Module
{
    public static class Extensions
    {
        public static string ToDescriptionString(this AreaType val)
        {
            DescriptionAttribute[] attributes = (DescriptionAttribute[])val.GetType().GetField(val.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false);
            return attributes.Length > 0 ? attributes[0].Description : string.Empty;
        }
    }
}
