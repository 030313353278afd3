/*
 * Checks and reshapes arguments before they reach the native layer: null and empty checks that
 * throw exceptions from RFmxNRMXExceptionBuilder, selector-string prefixing driven by the owning
 * RFmxNRMX object's configuration mode, length agreement across parallel arrays, and removal of
 * signal or list prefixes from names. The class holds no state; each method depends only on its
 * arguments and, for selector rewriting, on the object's mode and its signal, list and step names.
 */
using NationalInstruments;
using System;
using System.Security;

using NationalInstruments.RFmx.InstrMX.Internal;

namespace NationalInstruments.RFmx.NRMX.Internal
{
    [SecurityCritical]
    internal static class RFmxNRMXParameterCheck
    {
        internal static void ValidateNotNull<T>(T parameter, string parameterName) where T : class
        {
            if (parameter == null)
            {
                throw RFmxNRMXExceptionBuilder.NullValue(parameterName);
            }
        }

        internal static void ValidateSignalNotEmpty(string value, string parameterName)
        {
            // Expects a non-null value, since Length is read directly; only the zero-length case
            // is turned into an EmptySignal exception.
            if (value.Length == 0)
                throw RFmxNRMXExceptionBuilder.EmptySignal(parameterName, null);
        }

        internal static void ValidateListNotEmpty(string value, string parameterName)
        {
            if (value.Length == 0)
                throw RFmxNRMXExceptionBuilder.EmptyList(parameterName, null);
        }

        /// <summary>
        /// A caller's selector must not carry its own signal or list prefix, because the prefix is
        /// added here from the object's mode; a prefixed selector is rejected rather than doubled.
        /// </summary>
        internal static string ValidateAndUpdateSelectorString(string selectorString, RFmxNRMX obj)
        {
            ValidateNotNull(selectorString, "selectorString");
            if (obj._signalConfigurationMode == (RFmxNRMXSignalConfigurationMode.Signal))
            {
                // The prefix test ignores case, so any capitalisation of the prefix is rejected.
                if (selectorString.StartsWith(RFmxNRMXBuildStringUtility.SignalStringPrefix, StringComparison.OrdinalIgnoreCase))
                    throw RFmxNRMXExceptionBuilder.InvalidSelectorStringException("selectorString", null);
                return RFmxNRMXBuildStringUtility.PrependSignalString(obj.SignalConfigurationName, selectorString);
            }
            else if (obj._signalConfigurationMode == (RFmxNRMXSignalConfigurationMode.List))
            {
                if (selectorString.StartsWith(RFmxNRMXBuildStringUtility.ListStringPrefix, StringComparison.OrdinalIgnoreCase))
                    throw RFmxNRMXExceptionBuilder.InvalidSelectorStringException("selectorString", null);
                return RFmxNRMXBuildStringUtility.PrependListString(obj._listName, selectorString);
            }
            else if (obj._signalConfigurationMode == (RFmxNRMXSignalConfigurationMode.Step))
            {
                if (selectorString.StartsWith(RFmxNRMXBuildStringUtility.ListStringPrefix, StringComparison.OrdinalIgnoreCase))
                    throw RFmxNRMXExceptionBuilder.InvalidSelectorStringException("selectorString", null);
                // In step mode the list and step names are joined with a slash before prefixing,
                // for example list "L" and step "2" give "L/2" as the name passed to
                // PrependListString.
                return RFmxNRMXBuildStringUtility.PrependListString(obj._listName + "/" + obj._stepName, selectorString);
            }
            // Any mode other than signal, list or step yields an empty string, not an exception.
            return string.Empty;
        }

        /// <summary>
        /// Null and empty arrays are skipped, and the first non-empty array sets the expected
        /// length; for lengths 3, null, 0, 3 the result is 3, for 3 and 4 it throws, and if every
        /// array is null or empty it returns 0.
        /// </summary>
        internal static int ValidateArrayParameterSizesAreEqual(string[] arrayParameterNames, params Array[] arrayParameters)
        {
            int expectedSize = 0;
            int currentSize = -1;

            foreach (Array arrayParameter in arrayParameters)
            {
                if (arrayParameter != null && arrayParameter.Length != 0)
                {
                    if (currentSize == -1)
                    {
                        currentSize = arrayParameter.Length;
                        expectedSize = currentSize;
                    }
                    else if (arrayParameter.Length != currentSize)
                    {
                        // The mismatch message lists every non-null array name, including empty
                        // arrays that were skipped in the comparison.
                        throw RFmxNRMXExceptionBuilder.ArraySizeMismatch(GetNonNullArrayParameterNames(arrayParameterNames, arrayParameters), null);
                    }
                }
            }
            return expectedSize;
        }

        /// <summary>
        /// Names and arrays are paired by index, so arrayParameterNames must be at least as long as
        /// arrayParameters.
        /// </summary>
        private static string GetNonNullArrayParameterNames(string[] arrayParameterNames, Array[] arrayParameters)
        {
            System.Text.StringBuilder nonNullArrayParameterNames = new System.Text.StringBuilder();
            for (int i = 0; i < arrayParameters.Length; i++)
            {
                if (arrayParameters[i] != null)
                {
                    // Each name gets a trailing comma, and the last comma is removed afterwards,
                    // so names "a" and "b" become "a,b".
                    nonNullArrayParameterNames.AppendFormat("{0}{1}", arrayParameterNames[i], ",");
                }
            }
            if (nonNullArrayParameterNames.Length > 0)
            {
                nonNullArrayParameterNames.Remove(nonNullArrayParameterNames.Length - 1, 1);
            }

            return nonNullArrayParameterNames.ToString();
        }

        /// <summary>
        /// An empty toCheck returns true, since IndexOf finds an empty string at index 0.
        /// </summary>
        internal static bool Contains(this string source, string toCheck, System.StringComparison comp)
        {
            return source.IndexOf(toCheck, comp) >= 0;
        }

        internal static string ValidateAndRemoveSignalQualifier(string signalName, string parameterName)
        {
            ValidateNotNull(signalName, parameterName);
            if (!signalName.StartsWith(RFmxNRMXBuildStringUtility.SignalStringPrefix, StringComparison.OrdinalIgnoreCase))
                return signalName;
            // Only one leading prefix is removed, matched without regard to case, and the rest of
            // the name is returned as is.
            return signalName.Substring(RFmxNRMXBuildStringUtility.SignalStringPrefix.Length);
        }

        internal static string ValidateAndRemoveListQualifier(string listName, string parameterName)
        {
            ValidateNotNull(listName, parameterName);
            if (!listName.StartsWith(RFmxNRMXBuildStringUtility.ListStringPrefix, StringComparison.OrdinalIgnoreCase))
                return listName;
            return listName.Substring(RFmxNRMXBuildStringUtility.ListStringPrefix.Length);
        }
    }
}
