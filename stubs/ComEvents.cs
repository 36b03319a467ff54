// Stand-in for the .NET Framework's hook-up of events on COM classes, which Mono lacks (there
// `ticker.OnClick += h` throws BadImageFormatException). On Windows a caller writes
// `ticker.OnClick += h`; here it writes `ComEvents.Of<ILorroTraMTextEvents_Event>(ticker).OnClick += h`.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LorroTraStubs
{
    public static class ComEvents
    {
        static readonly ConditionalWeakTable<object, Dictionary<Type, object>> providers = new ConditionalWeakTable<object, Dictionary<Type, object>>();

        /// <summary>
        /// The event provider that the [ComEventInterface] of TEvent names, created with comObject
        /// on the first call and the same one for every later call with that object.
        /// </summary>
        public static TEvent Of<TEvent>(object comObject) where TEvent : class
        {
            var eventInterface = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(TEvent), typeof(ComEventInterfaceAttribute));
            lock (providers)
            {
                Dictionary<Type, object> byInterface = providers.GetOrCreateValue(comObject);
                object provider;
                if (!byInterface.TryGetValue(typeof(TEvent), out provider))
                {
                    provider = Activator.CreateInstance(eventInterface.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { comObject }, null);
                    byInterface.Add(typeof(TEvent), provider);
                }
                return (TEvent)provider;
            }
        }
    }
}
