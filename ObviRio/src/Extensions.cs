using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace ObviRio
{
    internal static class Extensions
    {
        /// <summary>
        /// Emits one element per public instance property whose value differs from the same
        /// property on defaultObj, or whose name is in alwaysPresentNames. Comparison uses
        /// BoxedValueEquals, so reference-typed properties count as equal only when both objects
        /// hold the same instance or both are null.
        /// </summary>
        public static IEnumerable<XElement> GetNonDefaultPropsElements<T>(this T obj, T defaultObj, params string[] alwaysPresentNames)
        {
            PropertyInfo[] typeProps = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (PropertyInfo propInfo in typeProps)
            {
                object defaultValue = propInfo.GetValue(defaultObj);
                object objectValue = propInfo.GetValue(obj);
                // A null property value on obj throws here unless the name is in
                // alwaysPresentNames, because the extension call dereferences objectValue.
                if (alwaysPresentNames.Contains(propInfo.Name) || !objectValue.BoxedValueEquals(defaultValue))
                    yield return new XElement(propInfo.Name, objectValue);
            }
        }
        public static bool BoxedValueEquals(this object x, object y)
        {
            // Two nulls, or the same reference, are equal without further checks.
            if (x == y) return true;
            if (x == null || y == null) return false;
            if (x.GetType() != y.GetType()) return false;
            // Value types compare by Equals, so two boxed 5s match; reference types, strings
            // included, match only by identity.
            return x.GetType().IsValueType ? x.Equals(y) : ReferenceEquals(x, y);
        }
        /// <summary>
        /// Fills obj from the first-level children of xml, matching element names to property names
        /// without regard to case. Properties with no matching element keep their current value.
        /// For a struct T this sets a boxed copy, so the returned value carries the changes and the
        /// caller's variable does not.
        /// </summary>
        public static T SetObjectValues<T>(this T obj, XElement xml)
        {
            PropertyInfo[] typeProps = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (PropertyInfo propInfo in typeProps)
            {
                XElement propElement = xml.FindElementAnyCase(propInfo.Name);
                if (propElement == null)
                    continue;

                // An element with children hands its inner XML on as text, so the property
                // receives markup rather than a parsed object.
                string stringValue = propElement.HasElements ?
                string.Join(String.Empty, propElement.Elements().Select(childElement => childElement.ToString()))
                    : propElement.Value;

                // Throws InvalidCastException when the text can't be converted, leaving earlier
                // properties already set.
                object objectValue = stringValue.CastTo(propInfo.PropertyType);
                propInfo.SetValue(obj, objectValue);
            }
            return obj;
        }


        /// <summary>
        /// This object (string) will be tried to be parsed as an xml and parse result will be returned
        /// </summary>
        /// <param name="xmlString">String to parse as an xml</param>
        /// <returns>Xml result of parsing is success, null otherwise. Firm implication is that never throws an exception.</returns>
        public static XElement ParseXml(this string xmlString)
        {
            try { return XElement.Parse(xmlString); }
            catch { return null; }
        }

        /// <summary>
        /// Case-insensitive search for all first-level elements matching a provided name
        /// </summary>
        /// <param name="xml">An xml to search into</param>
        /// <param name="name">An element name to search in the xml</param>
        /// <returns>The first match, if any matching elements were found, null otherwise</returns>
        public static XElement FindElementAnyCase(this XElement xml, string name)
        {
            Debug.Assert(xml != null, "FindElement is provided with a null xml parameter");
            Debug.Assert(!String.IsNullOrEmpty(name), "FindElement is provided with an invalid name");

            return xml.Elements().FirstOrDefault(element => element.Name.ToString()
                .Equals(name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Converts a given object to another object with a provider type.
        /// </summary>
        /// <param name="value">Object to be converted from</param>
        /// <param name="targetType">To which type the source object will be converted to</param>
        /// <remarks>Successfully converts both to and from Nullable{T} types</remarks>
        /// <returns>Converted object, if conversion was possible</returns>
        /// <exception cref="InvalidCastException">Provided object can't be converted to a required type</exception>
        public static object CastTo(this object value, Type targetType)
        {
            // A null value throws here before any conversion is tried.
            var currentType = value.GetType();
            if (currentType == targetType)
                return value;

            try
            {
                // Converting into a Nullable type goes through its underlying type, so "42" to
                // int? becomes 42.
                return Convert.ChangeType(value,
                    Nullable.GetUnderlyingType(targetType) ?? targetType);
            }
            catch (Exception e)
            { throw new InvalidCastException(String.Format("Failed to cast the value of the type '{0}' to '{1}'.", currentType, targetType), e); }
        }

        /// <summary>
        /// Creates a new instance of TResp with the same properties that match this object names and property types (up to the case validity) and initializes the new instance properties with this object values
        /// </summary>
        /// <typeparam name="TResp">Type to be initialized and returned</typeparam>
        /// <typeparam name="T">Type to be copied from</typeparam>
        /// <param name="src">An instance of T to copy the property values from</param>
        /// <returns>Newly created instance of TResp with the properties that match source ones initialized with their values</returns>
        public static TResp ConvertPropertiesTo<TResp, T>(this T src)
            where TResp : class, new()
            where T : class, new()
        {
            // Properties pair by name without regard to case. A source value that fails CastTo is
            // skipped, and the destination keeps its default.
            TResp result = new TResp();
            var srcProps = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            var destProps = typeof(TResp).GetProperties(BindingFlags.Public | BindingFlags.Instance);

            foreach (var srcProp in srcProps)
            {
                var destProp = destProps.FirstOrDefault(prop => prop.Name.Equals(srcProp.Name, StringComparison.OrdinalIgnoreCase));
                if (destProp == null)
                    continue;

                var srcValue = srcProp.GetValue(src);

                object destValue;
                try
                {
                    destValue = srcValue.CastTo(destProp.PropertyType);
                }
                catch
                {
                    continue;
                }

                destProp.SetValue(result, destValue);
            }
            return result;
        }

        /// <summary>
        /// Invokes a given Action<T> object with a provided parameter asynchronously from a thread pool.
        /// </summary>
        public static void InvokeAsTask<T>(this Action<T> action, T parameter)
        {
            // A null action does nothing. Exceptions thrown by the action stay on the unobserved
            // task.
            if (action != null)
                Task.Run(() => action(parameter));
        }
    }
}
