using System;

namespace PeldeRel.Presentation.Business
{
    public static class TypeExtensions
    {
        /// <summary>
        /// True for a closed Nullable&lt;T&gt; such as int?; false for every other type,
        /// reference types included.
        /// </summary>
        public static bool IsNullable(this Type type)
        {
            return type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>);
        }
    }
}
