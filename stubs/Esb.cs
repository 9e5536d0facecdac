// Small working replacement for the service-bus calls that the Dispatcher makes
// (Microsoft.Practices.ESB.*). The itinerary travels as XML in the message's ItineraryXml
// property, in this replacement's own plain form:
//   <Itinerary><Service name="..." type="Orchestration|Messaging" state="Pending|Complete">
//     <Resolver>STATIC:\\transportType=FILE;transportLocation=...;transformType=...;</Resolver>
//   </Service>...</Itinerary>
// The current step is the first Pending service.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using Microsoft.XLANGs.BaseTypes;

namespace Microsoft.Practices.ESB.Itinerary.Schemas
{
    public sealed class ItineraryXml : PropertyBase { }
    public sealed class ServiceName : PropertyBase { }
    public sealed class ServiceState : PropertyBase { }
    public sealed class ServiceType : PropertyBase { }
    public sealed class IsRequestResponse : PropertyBase { }
}

namespace Microsoft.Practices.ESB.Itinerary
{
    public class SerializableItineraryWrapper
    {
        public ItineraryOM Itinerary;
    }

    public class SerializableItineraryStepWrapper
    {
        public ItineraryStep ItineraryStep;
    }

    // The resolver strings of a step; the collection is its own enumerator.
    public class ResolverCollection : ArrayList
    {
        int position = -1;

        public bool MoveNext()
        {
            return ++position < Count;
        }

        public string Current
        {
            get { return (string)this[position]; }
        }
    }

    public class ItineraryStep
    {
        public readonly XmlElement Service;
        public readonly ResolverCollection ResolverCollection = new ResolverCollection();

        public ItineraryStep(XmlElement service)
        {
            Service = service;
            foreach (XmlNode resolver in service.SelectNodes("Resolver"))
                ResolverCollection.Add(resolver.InnerText);
        }
    }

    public static class ItineraryOMFactory
    {
        public static ItineraryOM Create(XLANGMessage msg)
        {
            string xml = (string)msg.GetPropertyValue(typeof(Schemas.ItineraryXml));
            if (xml == null)
                throw new InvalidOperationException("The message carries no itinerary.");
            XmlDocument itinerary = new XmlDocument();
            itinerary.LoadXml(xml);
            return new ItineraryOM(itinerary);
        }
    }

    public class ItineraryOM
    {
        readonly XmlDocument itinerary;

        public ItineraryOM(XmlDocument itinerary)
        {
            this.itinerary = itinerary;
        }

        XmlElement Current
        {
            get { return (XmlElement)itinerary.SelectSingleNode("/Itinerary/Service[@state='Pending']"); }
        }

        public ItineraryStep GetItineraryStep(XLANGMessage msg)
        {
            return new ItineraryStep(Current);
        }

        public bool HasNextService()
        {
            return Current.SelectSingleNode("following-sibling::Service[@state='Pending']") != null;
        }

        public void Advance(XLANGMessage msg, ItineraryStep step)
        {
            step.Service.SetAttribute("state", "Complete");
        }

        // Puts the itinerary back on the message with the current step's name, type and state.
        public void Write(XLANGMessage msg)
        {
            msg.SetPropertyValue(typeof(Schemas.ItineraryXml), itinerary.OuterXml);
            XmlElement current = Current;
            if (current == null)
                return;
            msg.SetPropertyValue(typeof(Schemas.ServiceName), current.GetAttribute("name"));
            msg.SetPropertyValue(typeof(Schemas.ServiceType), current.GetAttribute("type"));
            msg.SetPropertyValue(typeof(Schemas.ServiceState), current.GetAttribute("state"));
        }
    }
}

namespace Microsoft.Practices.ESB.Resolver
{
    // Resolved values keyed "Resolver." plus the resolver key with its first letter in upper case.
    public class ResolverDictionary : Dictionary<string, string>
    {
        public string Item(string key)
        {
            string value;
            return TryGetValue(key, out value) ? value : null;
        }
    }

    public static class ResolverMgr
    {
        const string StaticMoniker = @"STATIC:\\";

        public static ResolverDictionary Resolve(XLANGMessage msg, string resolver)
        {
            // Only the STATIC moniker is parsed in this stub; any other resolver string throws
            // ArgumentException, whereas the service-bus library also resolves through other
            // monikers such as UDDI and BRE.
            if (!resolver.StartsWith(StaticMoniker, StringComparison.Ordinal))
                throw new ArgumentException("No resolver for '" + resolver + "'.");
            ResolverDictionary resolution = new ResolverDictionary();
            foreach (string pair in resolver.Substring(StaticMoniker.Length).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int equals = pair.IndexOf('=');
                resolution["Resolver." + char.ToUpperInvariant(pair[0]) + pair.Substring(1, equals - 1)] = pair.Substring(equals + 1);
            }
            return resolution;
        }
    }
}

namespace Microsoft.Practices.ESB.Adapter
{
    public static class AdapterMgr
    {
        public static void SetEndpoint(Resolver.ResolverDictionary resolution, XLANGMessage msg)
        {
            msg.SetPropertyValue(typeof(BTS.OutboundTransportLocation), resolution.Item("Resolver.TransportLocation"));
            msg.SetPropertyValue(typeof(BTS.OutboundTransportType), resolution.Item("Resolver.TransportType"));
        }
    }
}
