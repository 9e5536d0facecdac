// Stand-in for the engine's host part (Microsoft.BizTalk.XLANGs.BTXEngine): the orchestration,
// message and port base classes, and BTXSession, the message box, which enlists orchestration
// types, routes each published message to the subscriptions it matches and runs the instances.
// Also the property types (BTS.*) and the send pipeline type that the generated code names.
using System;
using System.Collections.Generic;
using Microsoft.XLANGs.BaseTypes;
using Microsoft.XLANGs.Core;

namespace Microsoft.BizTalk.XLANGs.BTXEngine
{
    public abstract class BTXService : Service
    {
        public readonly BTXSession Session;
        public readonly BTXEvents Tracker;

        protected BTXService(Guid instanceId, BTXSession session, string name, BTXEvents tracker)
        {
            Session = session;
            Tracker = tracker;
        }

        protected BTXService(int callIndex, Guid instanceId, BTXService parent, string name)
            : this(instanceId, parent.Session, name, parent.Tracker) { }
    }

    public class BTXEvents
    {
        public void FireEvent(Microsoft.XLANGs.RuntimeTypes.Location location, Microsoft.XLANGs.RuntimeTypes.EventData data, object stream) { }
    }

    public class BTXMessage : XMessage
    {
        public BTXMessage(string msgName, Context ctx) : base(msgName, ctx) { }
    }

    public abstract class BTXPortBase : PortBase
    {
        protected BTXPortBase(int portInfo, IServiceProxy s) : base(portInfo, s) { }
        protected BTXPortBase(BTXPortBase p) : base(p) { }
    }

    public class BTXSession
    {
        readonly List<Type> services = new List<Type>();
        public readonly List<Service> Instances = new List<Service>();
        public readonly List<XMessage> Messages = new List<XMessage>();
        public readonly List<string> Transmitted = new List<string>();

        public void Enlist(Type service)
        {
            services.Add(service);
        }

        // Each subscription whose predicate groups the message matches (any group will do)
        // activates an instance; a message that none takes stays in the box.
        public void Publish(XMessage msg)
        {
            bool taken = false;
            foreach (Type type in services)
                foreach (object[] subscription in (object[])type.GetProperty("StaticSubscriptionsInformation").GetValue(null))
                    if (Array.Exists((PredicateGroup[])subscription[2], group => group.Matches(msg)))
                    {
                        Service instance = (Service)Activator.CreateInstance(type, Guid.NewGuid(), this, new BTXEvents());
                        Instances.Add(instance);
                        instance.ActivationMessage = msg;
                        instance.Run();
                        taken = true;
                    }
            if (!taken)
                Messages.Add(msg);
        }
    }
}

namespace Microsoft.BizTalk.DefaultPipelines
{
    public sealed class XMLTransmit { }
}

namespace BTS
{
    public sealed class OutboundTransportLocation : PropertyBase { }
    public sealed class OutboundTransportType : PropertyBase { }
}
