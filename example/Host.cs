// The start: does the host's part for ContactOperation.Dispatcher and no more. It enlists the
// Dispatcher in the message box stand-in, puts the itinerary on the message with the current
// step's ServiceName, ServiceType and ServiceState promoted (the bus's on-ramp), publishes it,
// and reports what happened.
using System;
using System.Diagnostics;
using System.IO;
using System.Xml;
using Microsoft.BizTalk.XLANGs.BTXEngine;
using Microsoft.Practices.ESB.Itinerary;
using Microsoft.Practices.ESB.Itinerary.Schemas;
using Microsoft.XLANGs.Core;

public static class Host
{
    /// <summary>
    /// Returns 2 on a wrong argument count and 0 after a run, whatever state the instances end in;
    /// a file that cannot be read throws out of Main.
    /// </summary>
    public static int Main(string[] args)
    {
        if (args.Length != 2)
        {
            Console.Error.WriteLine("usage: Host.exe MESSAGE ITINERARY");
            return 2;
        }
        Trace.Listeners.Add(new ConsoleTraceListener());
        BTXSession session = Start();
        BTXMessage msg = Message(File.ReadAllText(args[0]));
        // This must come before Publish, because the dispatcher's subscription matches only
        // promoted properties, and OnRamp is what sets and promotes them.
        OnRamp(msg, File.ReadAllText(args[1]));
        session.Publish(msg);
        // Suspended takes precedence over completed; "waiting" means the instance neither failed
        // nor finished its first segment.
        foreach (Service instance in session.Instances)
            Console.WriteLine(instance.GetType().FullName + " instance " + (instance.Suspended != null ? "suspended: " + instance.Suspended : instance.Completed ? "completed" : "waiting"));
        foreach (string path in session.Transmitted)
            Console.WriteLine("Transmitted " + path);
        // These are messages that no subscription took; only their promoted properties are listed,
        // not every property they hold.
        foreach (XMessage left in session.Messages)
        {
            Console.WriteLine("Left in the message box:");
            foreach (Type property in left.Promoted)
                Console.WriteLine("    " + property.FullName + " = " + left.GetPropertyValue(property));
        }
        return 0;
    }

    public static BTXSession Start()
    {
        BTXSession session = new BTXSession();
        // The true argument makes a missing assembly or type throw here instead of enlisting null.
        session.Enlist(Type.GetType("ContactOperation.Dispatcher, ContactOperation", true));
        return session;
    }

    public static BTXMessage Message(string body)
    {
        BTXMessage msg = new BTXMessage("InboundMsg", null);
        // The body goes in as part "Body" at index 0, and a FILE send later saves Parts[0].
        XSDPart part = new XSDPart(msg, "Body", 0);
        part.Document = new XmlDocument();
        part.Document.LoadXml(body);
        msg.AddPart("Body", 0, part);
        return msg;
    }

    public static void OnRamp(BTXMessage msg, string itinerary)
    {
        msg.SetPropertyValue(typeof(ItineraryXml), itinerary);
        // Write stores the itinerary again and copies the name, type and state of the first
        // Pending service; if no service is Pending, only the itinerary text is set.
        ItineraryOMFactory.Create(msg).Write(msg);
        // Promotion is what lets a subscription see these three values, since a predicate matches
        // only properties in Promoted.
        msg.Promoted.UnionWith(new[] { typeof(ServiceName), typeof(ServiceType), typeof(ServiceState) });
    }
}
