using System;

namespace NationalInstruments.RFmx.NRMX.Internal
{
    /// <summary>Builds the full selector strings that name a signal or list.</summary>
    internal static class RFmxNRMXBuildStringUtility
    {
        internal const string SignalStringPrefix = "signal::";
        internal const string ListStringPrefix = "list::";

        /// <summary>"signal::s1" or "signal::s1/sb0"; the default signal adds no prefix.</summary>
        internal static string PrependSignalString(string signalName, string selectorString)
        {
            if (signalName.Equals(RFmxNRMX.DefaultSignalName, StringComparison.OrdinalIgnoreCase))
            {
                return selectorString;
            }
            return Prepend(SignalStringPrefix + signalName, selectorString);
        }

        /// <summary>"list::L1" or "list::L1/sb0".</summary>
        internal static string PrependListString(string listName, string selectorString)
        {
            return Prepend(ListStringPrefix + listName, selectorString);
        }

        private static string Prepend(string prefix, string selectorString)
        {
            return selectorString.Length == 0 ? prefix : prefix + "/" + selectorString;
        }
    }
}
