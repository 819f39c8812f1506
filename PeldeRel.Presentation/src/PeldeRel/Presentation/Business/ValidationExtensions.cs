/*
 * Fluent argument checks. Validate wraps a value and its parameter name in a Validator. Each
 * extension then either throws an ArgumentNullException or ArgumentException naming that
 * parameter, or returns the same Validator so further checks can chain, as in
 * value.Validate("value").NotNull().Is(typeof(Foo)). Checks run in call order, so the first one
 * that fails decides the exception. ItemsAre builds on CountIs and then runs Validate plus Is on
 * each element.
 */
using System;
using System.Collections;

namespace PeldeRel.Presentation.Business
{
    public static class ValidationExtensions
    {
        public static Validator<string> NotNullOrEmpty(this Validator<string> v)
        {
            // Both null and "" fail here, and both are reported as ArgumentNullException rather
            // than ArgumentException.
            if (string.IsNullOrEmpty(v.Argument))
            {
                throw new ArgumentNullException(v.ArgumentName);
            }

            return v;
        }

        public static Validator<T> NotNull<T>(this Validator<T> v)
            where T : class
        {
            if (v.Argument == null)
            {
                throw new ArgumentNullException(v.ArgumentName);
            }

            return v;
        }

        public static Validator<T> Is<T>(this Validator<T> v, Type desiredType)
        {
            // NULL is OK if we are "Nullable type" 

            bool isNull = (!desiredType.IsValueType || desiredType.IsNullable())
                          && v.Argument == null;

            if (isNull)
            {
                return v;
            }

            // Reached only when null was not accepted above, that is when desiredType is a value
            // type that is not nullable; for example, null checked against typeof(int) throws
            // here, while null checked against typeof(int?) has already returned.
            if (Equals(null, v.Argument))
            {
                throw new ArgumentNullException(v.ArgumentName);
            }

            // When the argument is itself a Type, that type is checked instead of its runtime type
            // (which would be System.Type). So Validate(typeof(Foo), "t").Is(typeof(IFoo)) tests
            // whether Foo is assignable to IFoo.
            var actualType = v.Argument as Type ?? v.Argument.GetType();

            // This tests assignability, not equality, so derived classes and implementing types
            // pass.
            if (!desiredType.IsAssignableFrom(actualType))
            {
                throw new ArgumentException(String.Format(
                    "The argument specified is not of the correct type. Expected: {0}. Actual: {1}.",
                    desiredType, actualType
                    ),
                    v.ArgumentName);
            }

            return v;
        }

        public static Validator<T> CountIs<T>(this Validator<T> v, int expectedCount)
            where T : ICollection
        {
            // Argument must be non-null, because Count is read with no null check first.
            if (v.Argument.Count != expectedCount)
            {
                throw new ArgumentException(String.Format(
                    "The collection has the wrong number of items. Expected: {0}. Actual: {1}",
                    expectedCount, v.Argument.Count), v.ArgumentName);
            }

            return v;
        }

        public static Validator<T> CountIsAtLeast<T>(this Validator<T> v, int countGreaterThanOrEqualTo)
            where T : ICollection
        {
            if (v.Argument.Count < countGreaterThanOrEqualTo)
            {
                throw new ArgumentException(String.Format(
                    "The collection has the wrong number of items. Expected at least: {0}. Actual: {1}",
                    countGreaterThanOrEqualTo, v.Argument.Count), v.ArgumentName);
            }

            return v;
        }

        public static Validator<T> ItemsAre<T>(this Validator<T> v, params Type[] desiredTypes)
            where T : ICollection
        {
            // Checking the count first keeps desiredTypes[i] in range throughout the loop; a
            // mismatch throws before any element is examined.
            CountIs(v, desiredTypes.Length);

            var i = 0;
            foreach (var item in v.Argument)
            {
                // Each element is reported under an indexed name. For example, a null second
                // element of "items" checked against typeof(int) throws ArgumentNullException for
                // "items[1]".
                Validate(item, v.ArgumentName + "[" + i + "]")
                    .Is(desiredTypes[i]);

                i++;
            }

            return v;
        }

        /// <summary>
        /// The caller evaluates condition; this method only attaches the message and the parameter
        /// name.
        /// </summary>
        public static Validator<T> IsTrue<T>(this Validator<T> v, bool condition, string message)
        {
            if (!condition)
            {
                throw new ArgumentException(message, v.ArgumentName);
            }

            return v;
        }

        public class Validator<T>
        {
            public T Argument { get; set; }
            public string ArgumentName { get; set; }

            public Validator(T argument, string argumentName)
            {
                Argument = argument;
                ArgumentName = argumentName;
            }
        }

        /// <summary>
        /// A name is required because every check reports it; an empty string is still accepted.
        /// </summary>
        public static Validator<T> Validate<T>(this T argument, string argumentName)
        {
            if (argumentName == null)
            {
                throw new ArgumentNullException("argumentName", "You must provide an argument name for exception throwing purposes.");
            }

            return new Validator<T>(argument, argumentName);
        }
    }
}
