using System.Reflection;

namespace Workbench.Core.Utility
{
    public static class ObjectExtensions
    {
        /// <summary>
        /// Reads a public property by name; default(T) when the object is null or has no such property.
        /// </summary>
        public static T GetValueOfClassProperty<T>(this object item, string propertyName)
        {
            PropertyInfo property = item == null ? null : item.GetType().GetProperty(propertyName);
            return property == null ? default(T) : (T)property.GetValue(item, null);
        }
    }
}
