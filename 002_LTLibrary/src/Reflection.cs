using System;
using System.Linq;
using System.Reflection;

namespace LT.Library
{
    public static class Reflection
    {

        public static bool IsCollectionType(Type type)
        {

            // The lookup by name matches the non-generic ICollection only. The generic interface
            // is named "ICollection`1", so a type that implements only ICollection<T> returns
            // false.
            return type.GetInterface("ICollection") != null;

        }

        /// <summary>
        /// Sets each public instance property of TDestination from the source property with the
        /// same name (case-sensitive, found on the static type TSource). A missing match, a type
        /// mismatch or a read-only target leaves that property at its default.
        /// </summary>
        public static TDestination CopyProperties<TSource, TDestination>(TSource Source) where TDestination : new()
        {
            var Destination = new TDestination();

            PropertyInfo[] DestProps = typeof(TDestination).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            PropertyInfo[] SourceProps = typeof(TSource).GetProperties(BindingFlags.Public | BindingFlags.Instance);

            foreach (var prop in DestProps)
            {
                try
                {
                    // First throws when no source property has this name, and that property is
                    // skipped.
                    prop.SetValue(Destination, SourceProps.AsQueryable().Where(x => x.Name == prop.Name).First().GetValue(Source, null), null);
                }
                catch
                {
                }
            }
            return Destination;
        }
        public static void CopyProperties<TSource, TDestination>(TSource Source, TDestination Destination)
        {
            PropertyInfo[] DestProps = typeof(TDestination).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            PropertyInfo[] SourceProps = typeof(TSource).GetProperties(BindingFlags.Public | BindingFlags.Instance);

            foreach (var prop in DestProps)
            {
                try
                {
                    prop.SetValue(Destination, SourceProps.First(x => x.Name == prop.Name).GetValue(Source, null), null);
                }
                catch
                { }
            }
        }
        /// <summary>
        /// Shallow copy: reference-typed values end up shared between source and destination.
        /// </summary>
        public static void CopyProperties<T>(T Source, T Destination)
        {
            PropertyInfo[] DestProps = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);

            foreach (var prop in DestProps)
            {
                try
                {
                    prop.SetValue(Destination, prop.GetValue(Source, null), null);
                }
                catch
                { }
            }
        }
        /// <summary>
        /// Shallow copy into a new T; properties that fail to copy keep T's default value.
        /// </summary>
        public static T CopyProperties<T>(T Source) where T : new()
        {
            var Destination = new T();
            PropertyInfo[] DestProps = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);

       
            foreach (var prop in DestProps)
            {
                try
                {
                    prop.SetValue(Destination, prop.GetValue(Source, null), null);
                }
                catch
                { }
            }

            return Destination;
        }

        public static bool DoesPropertyExist(dynamic settings, string name)
        {
            // ExpandoObject members are dictionary entries, not CLR properties, so reflection
            // would not find them.
            if (settings is System.Dynamic.ExpandoObject)
                return ((System.Collections.Generic.IDictionary<String, object>)settings).ContainsKey(name);

            // Otherwise, looks for a public property on the runtime type; the name match is
            // case-sensitive.
            return settings.GetType().GetProperty(name) != null;
        }

        public static bool IsBase64(string base64)
        {
            base64 = (base64 ?? "").Trim();
            // The length check and the regex reject cheaply before decoding: "abc" fails on
            // length. The regex allows up to three '=', but invalid padding is still rejected by
            // FromBase64String.
            if (base64.Length % 4 == 0 &&
                System.Text.RegularExpressions.Regex.IsMatch(base64, @"^[a-zA-Z0-9\+/]*={0,3}$",
                    System.Text.RegularExpressions.RegexOptions.None))
            {
                try
                {
                    var bytes = Convert.FromBase64String(base64);
                    return true;
                }
                catch
                {
                    return false;
                }
            }

            return false;
        }

    }
}
