/*
 * Creates, rather than throws, the exceptions of the NR personality, so callers write throw with
 * one of these calls. Argument errors take their text from a localized resource set looked up by
 * name. Driver errors pass through a description that already holds the driver's text.
 */
using System;
using System.Resources;

namespace NationalInstruments.RFmx.NRMX.Internal
{
    /// <summary>Makes the exceptions that the NR personality throws, with texts from its resources.</summary>
    internal static class RFmxNRMXExceptionBuilder
    {
        /// <summary>
        /// Created once per process for this assembly. If the named resource set is missing, the
        /// first lookup throws MissingManifestResourceException instead of returning a text.
        /// </summary>
        private static readonly ResourceManager Resources = new ResourceManager("NationalInstruments.RFmx.NRMX.Resources", typeof(RFmxNRMXExceptionBuilder).Assembly);

        internal static string GetResourceString(string name)
        {
            return Resources.GetString(name);
        }

        internal static Exception NullValue(string parameterName)
        {
            return new ArgumentNullException(parameterName, GetResourceString("xNullValue"));
        }

        internal static Exception EmptySignal(string parameterName, Exception inner)
        {
            return new ArgumentException(GetResourceString("xEmptySignal"), parameterName, inner);
        }

        internal static Exception EmptyList(string parameterName, Exception inner)
        {
            return new ArgumentException(GetResourceString("xEmptyList"), parameterName, inner);
        }

        internal static Exception InvalidSelectorStringException(string parameterName, Exception inner)
        {
            return new ArgumentException(GetResourceString("xInvalidSelectorString"), parameterName, inner);
        }

        internal static Exception ArraySizeMismatch(string parameterNames, Exception inner)
        {
            // parameterNames is the only format argument, so the resource text may use just {0}.
            // Any higher placeholder index makes String.Format throw FormatException. Unlike the
            // other argument errors, this one sets no ParamName.
            return new ArgumentException(String.Format(GetResourceString("xArraySizeMismatch"), parameterNames), inner);
        }

        /// <summary>A driver error; the description already holds the driver's text and the error code.</summary>
        internal static Exception RFmxException(string description, Exception inner)
        {
            return new Exception(description, inner);
        }
    }
}
