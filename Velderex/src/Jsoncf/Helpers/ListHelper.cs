/*
 * Creates a fillable IList for a requested collection type, reports the element type, and turns a
 * filled List<object> into a typed array. Array types are collected in a List<object> and
 * converted afterwards with ToArray. ReadOnlyCollection<T> is flagged through isReadOnly, while a
 * List<T> of the item type is returned to fill.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reflection;

namespace Velderex.Jsoncf.Helpers
{
    internal static class ListHelper
    {
        private static readonly Type _IReadonlyGenericType = typeof(ReadOnlyCollection<>);

        public static Type GetListItemType(Type enumerableType)
        {
            if (enumerableType.IsArray) return enumerableType.GetElementType();
            // Only the first generic argument is used; non-generic, non-array types fall back to
            // object.
            if (enumerableType.IsGenericType) return enumerableType.GetGenericArguments()[0];
            return typeof(object);
        }

        public static Array ToArray(List<object> container, Type itemType)
        {
            var array = Array.CreateInstance(itemType, container.Count);
            // Array.Copy casts or unboxes each element into itemType and throws if one does not
            // fit.
            Array.Copy(container.ToArray(), 0, array, 0, container.Count);
            return array;
        }

        public static IList CreateContainer(Type listType, Type listItemType, out bool isReadOnly)
        {
            isReadOnly = false;

            if (listType.IsArray) return new List<object>();

            // A public parameterless constructor wins, so types such as List<T> are created
            // directly.
            if (null != listType.GetConstructor(BindingFlags.Public | BindingFlags.Instance, null, new Type[0], null))
            {
                return (IList)Activator.CreateInstance(listType);
            }

            // ReadOnlyCollection<T> has no parameterless constructor, so it reaches this check,
            // which compares open generic definitions.
            if (listType.IsGenericType && _IReadonlyGenericType.IsAssignableFrom(listType.GetGenericTypeDefinition()))
            {
                isReadOnly = true;
                return (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(listItemType));
            }

            return new List<object>();
        }
    }
}
