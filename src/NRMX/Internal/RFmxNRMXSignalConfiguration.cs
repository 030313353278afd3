/*
 * Keeps one NR signal configuration or list object per name for each instrument session, creating
 * it on the first request and returning the same object afterward. Both static classes share the
 * behavior of a generic map whose per-session dictionaries are keyed weakly by session object. Get
 * runs the creation callback only when the name is missing, and it does so while holding the map's
 * lock. Remove finds an entry by object reference rather than by name.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using NationalInstruments.RFmx.InstrMX;

namespace NationalInstruments.RFmx.NRMX.Internal
{
    /// <summary>
    /// The NR signal configurations of each instrument session, one object per name, made on the
    /// first request.
    /// </summary>
    internal static class RFmxNRMXSignalConfiguration
    {
        private static readonly RFmxNRMXSessionMap<RFmxNRMX> Signals = new RFmxNRMXSessionMap<RFmxNRMX>();

        internal static RFmxNRMX GetNRSignalConfiguration(RFmxInstrMX instrSession)
        {
            return GetNRSignalConfiguration(instrSession, RFmxNRMX.DefaultSignalName);
        }

        internal static RFmxNRMX GetNRSignalConfiguration(RFmxInstrMX instrSession, string signalName)
        {
            return GetNRSignalConfiguration(instrSession, signalName, false);
        }

        internal static RFmxNRMX GetNRSignalConfiguration(RFmxInstrMX instrSession, string signalName, bool cloning)
        {
            // The cloning flag only matters for the call that creates the object; a later call
            // with the same name returns the cached object whatever flag it passes.
            return Signals.Get(instrSession, signalName, () => new RFmxNRMX(instrSession, signalName, cloning));
        }

        internal static void RemoveSignalConfiguration(RFmxInstrMX instrSession, RFmxNRMX signalConfiguration)
        {
            Signals.Remove(instrSession, signalConfiguration);
        }
    }

    /// <summary>The NR lists of each instrument session; a list missing on the driver is created there.</summary>
    internal static class RFmxNRMXListUtility
    {
        private static readonly RFmxNRMXSessionMap<RFmxNRMXList> Lists = new RFmxNRMXSessionMap<RFmxNRMXList>();

        internal static RFmxNRMXList GetList(RFmxInstrMX instrSession, string listName)
        {
            return Lists.Get(instrSession, listName, () =>
            {
                var list = new RFmxNRMXList(instrSession, listName);
                // This runs inside the map lock, so two concurrent requests for the same list name
                // cannot both reach CreateList.
                if (!list.Impl.CheckIfCurrentListExists())
                {
                    list.Impl.CreateList(listName);
                }
                return list;
            });
        }

        internal static void RemoveList(RFmxInstrMX instrSession, RFmxNRMXList list)
        {
            Lists.Remove(instrSession, list);
        }
    }

    /// <summary>Objects by name for each instrument session.</summary>
    internal sealed class RFmxNRMXSessionMap<T> where T : class
    {
        /// <summary>
        /// A ConditionalWeakTable does not keep a session alive, so a session's dictionary goes
        /// away once the session is collected.
        /// </summary>
        private readonly ConditionalWeakTable<RFmxInstrMX, Dictionary<string, T>> _map = new ConditionalWeakTable<RFmxInstrMX, Dictionary<string, T>>();

        internal T Get(RFmxInstrMX instrSession, string name, System.Func<T> create)
        {
            lock (_map)
            {
                // A session's first lookup adds an empty dictionary for it.
                Dictionary<string, T> objects = _map.GetOrCreateValue(instrSession);
                T value;
                if (!objects.TryGetValue(name, out value))
                {
                    value = create();
                    objects[name] = value;
                }
                return value;
            }
        }

        internal void Remove(RFmxInstrMX instrSession, T value)
        {
            lock (_map)
            {
                Dictionary<string, T> objects;
                // A session that has no dictionary leaves nothing to remove.
                if (_map.TryGetValue(instrSession, out objects))
                {
                    foreach (var pair in objects)
                    {
                        // Because T is a class, == here compares references, so only this exact
                        // object is removed.
                        if (pair.Value == value)
                        {
                            objects.Remove(pair.Key);
                            // Stopping right after Remove matters because changing the dictionary
                            // and then continuing the foreach would throw.
                            break;
                        }
                    }
                }
            }
        }
    }
}
