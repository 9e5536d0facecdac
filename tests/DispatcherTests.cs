/*
 * Runs the ContactOperation.Dispatcher orchestration end to end and checks what it produces. Each
 * test builds an itinerary whose first Orchestration service carries STATIC FILE resolvers aimed
 * at a per-test temporary folder, then publishes a canonical contact through Host. It then
 * inspects the session's instances, transmitted files, posted-back messages, event log files and
 * Trace output. Tests change process-wide environment variables and the global Trace listener
 * collection, so parallel execution is turned off. xUnit builds a new instance per test, so the
 * constructor and Dispose give each test its own folder and delete it with its contents
 * afterwards.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml;
using Microsoft.BizTalk.XLANGs.BTXEngine;
using Microsoft.Practices.ESB.Itinerary.Schemas;
using Microsoft.XLANGs.Core;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test runs the Dispatcher through the message box as the start joins it.
public class DispatcherTests : IDisposable
{
    const string Contact = "<ns0:Contact xmlns:ns0='http://ContactCanonical.Contact'>"
        + "<Name><FirstName>Ada</FirstName><LastName>Lovelace</LastName><MiddleName>King</MiddleName></Name>"
        + "<Phones><Phone type='work'><Number>555-0199</Number></Phone><Phone type='home'><Number>555-0100</Number></Phone></Phones>"
        + "<Addresses><Address type='home'><Street>12 Square</Street><City>London</City><State>LDN</State><Zip>SW1Y</Zip></Address>"
        + "<Address><Street>1 Lane</Street><City>Ockham</City><State>SRY</State><Zip>GU23</Zip></Address></Addresses>"
        + "</ns0:Contact>";
    /// <summary>
    /// Appended to a resolver to request the map. The routing test expects BBContact output with
    /// it, and the unchanged-message test expects the original contact without it.
    /// </summary>
    const string Map = "transformType=SyriTia.Canonical_To_BBContact, SyriTia;";
    /// <summary>
    /// A pending Messaging service placed after the dispatcher's own service, so that a following
    /// step exists. The posting test reads its name, type and state back from the posted message.
    /// </summary>
    const string Next = "<Service name='Next' type='Messaging' state='Pending'/>";

    /// <summary>
    /// A fresh GUID per test instance, so no test sees files written by another.
    /// </summary>
    readonly string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

    public DispatcherTests()
    {
        Directory.CreateDirectory(dir);
    }

    public void Dispose()
    {
        Directory.Delete(dir, true);
    }

    /// <summary>
    /// Creates the folder first, then builds a FILE transport location of folder/%MessageID%.xml
    /// under the temp directory. For example, Resolver("out", Map) gives
    /// STATIC:\\transportType=FILE;transportLocation=&lt;dir&gt;/out/%MessageID%.xml;transformType=SyriTia.Canonical_To_BBContact,
    /// SyriTia;
    /// </summary>
    string Resolver(string folder, string extra = "")
    {
        Directory.CreateDirectory(Path.Combine(dir, folder));
        return @"STATIC:\\transportType=FILE;transportLocation=" + Path.Combine(dir, folder, "%MessageID%.xml") + ";" + extra;
    }

    /// <summary>
    /// Wraps every resolver in one pending Orchestration service named by the caller, followed by
    /// the raw next fragment. An empty next yields an itinerary with no further service.
    /// </summary>
    static string Itinerary(string name, string next, params string[] resolvers)
    {
        return "<Itinerary><Service name='" + name + "' type='Orchestration' state='Pending'>"
            + string.Concat(resolvers.Select(r => "<Resolver>" + r + "</Resolver>")) + "</Service>" + next + "</Itinerary>";
    }

    /// <summary>
    /// The optional change runs after OnRamp and before Publish, so a test can undo or alter what
    /// OnRamp attached to the message.
    /// </summary>
    static BTXSession Publish(string itinerary, Action<BTXMessage> change = null)
    {
        BTXSession session = Host.Start();
        BTXMessage msg = Host.Message(Contact);
        Host.OnRamp(msg, itinerary);
        if (change != null)
            change(msg);
        session.Publish(msg);
        return session;
    }

    static XmlDocument Load(string path)
    {
        XmlDocument doc = new XmlDocument();
        doc.Load(path);
        return doc;
    }

    [Fact]
    public void AMatchingMessageStartsOneDispatcherAndOneWithAnotherServiceNameNone()
    {
        // The two publishes differ only in service name. The dispatcher's name starts one instance
        // that completes; any other name starts none and leaves the message in the session.
        BTXSession matching = Publish(Itinerary("ContactOperation.Dispatcher", "", Resolver("a")));
        Assert.Single(matching.Instances);
        Assert.True(matching.Instances[0].Completed);

        BTXSession other = Publish(Itinerary("ContactOperation.Other", "", Resolver("b")));
        Assert.Empty(other.Instances);
        Assert.Single(other.Messages);
    }

    [Fact]
    public void RouteMapsTheContactToBBContactAtTheResolvedLocation()
    {
        BTXSession session = Publish(Itinerary("ContactOperation.Dispatcher", "", Resolver("out", Map)));

        string file = Assert.Single(Directory.GetFiles(Path.Combine(dir, "out")));
        Assert.Equal(new[] { file }, session.Transmitted);
        XmlElement contact = Load(file).DocumentElement;
        Assert.Equal("http://SyriTia.BBContact", contact.NamespaceURI);
        Assert.Equal("Ada", contact.SelectSingleNode("Name/FirstName").InnerText);
        Assert.Equal("Lovelace", contact.SelectSingleNode("Name/LastName").InnerText);
        Assert.Equal("King", contact.SelectSingleNode("Name/MiddleName").InnerText);
        Assert.Equal("555-0100", contact.SelectSingleNode("Phone/HomePhone").InnerText);
        Assert.Equal("555-0199", contact.SelectSingleNode("Phone/WorkPhone").InnerText);
        XmlNodeList addresses = contact.SelectNodes("Addresses/Address");
        Assert.Equal(2, addresses.Count);
        Assert.Equal("home", ((XmlElement)addresses[0]).GetAttribute("type"));
        Assert.Equal("London", addresses[0].SelectSingleNode("City").InnerText);
        Assert.False(((XmlElement)addresses[1]).HasAttribute("type"));
        Assert.Equal("GU23", addresses[1].SelectSingleNode("Zip").InnerText);
    }

    [Fact]
    public void ResolversWithoutTransformTypeEachSendTheMessageUnchanged()
    {
        Publish(Itinerary("ContactOperation.Dispatcher", "", Resolver("first"), Resolver("second")));

        foreach (string folder in new[] { "first", "second" })
        {
            string file = Assert.Single(Directory.GetFiles(Path.Combine(dir, folder)));
            Assert.Equal(Host.Message(Contact).Parts[0].Document.OuterXml, Load(file).OuterXml);
        }
    }

    [Fact]
    public void TheMessageIsPostedBackForTheNextServiceOnlyWhenOneFollows()
    {
        string log = Path.Combine(dir, "log");
        // Sends the Mono event log to a local folder for this publish only, so the post-back entry
        // can be read as a file. Resetting the variable to null keeps later tests from logging
        // there.
        Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + log);
        BTXSession session = Publish(Itinerary("ContactOperation.Dispatcher", Next, Resolver("out")));
        Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", null);

        XMessage posted = Assert.Single(session.Messages);
        Assert.Equal("Next", posted.GetPropertyValue(typeof(ServiceName)));
        Assert.Equal("Messaging", posted.GetPropertyValue(typeof(ServiceType)));
        Assert.Equal("Pending", posted.GetPropertyValue(typeof(ServiceState)));
        // Confirms the three service properties are among the promoted ones, not merely set.
        Assert.Subset(posted.Promoted, new[] { typeof(ServiceName), typeof(ServiceType), typeof(ServiceState) }.ToHashSet());
        XmlDocument itinerary = new XmlDocument();
        itinerary.LoadXml((string)posted.GetPropertyValue(typeof(ItineraryXml)));
        // The dispatcher's own service must be marked Complete in the itinerary carried by the
        // posted message.
        Assert.Equal("Complete", itinerary.SelectSingleNode("/Itinerary/Service[@name='ContactOperation.Dispatcher']/@state").Value);
        string entry = File.ReadAllText(Assert.Single(Directory.GetFiles(log, "*", SearchOption.AllDirectories)));
        Assert.Contains("Source: ContactOperation.Dispatcher", entry);
        Assert.Contains("Message posted back to ESB.", entry);

        // The same itinerary without a following service posts nothing back.
        Assert.Empty(Publish(Itinerary("ContactOperation.Dispatcher", "", Resolver("last"))).Messages);
    }

    [Fact]
    public void AFailureInTheDispatchScopeIsTracedAndTheInstanceCompletesSendingNothingMore()
    {
        // Each case pairs expected trace text with a resolver and an optional message change. The
        // cases are an itinerary cleared after OnRamp, a UDDI resolver, a transform type naming an
        // absent class, and a location redirected by Replace to a folder that was never created.
        // Every case includes Next, so the empty Messages check shows that a failure also stops
        // the post-back.
        var cases = new[]
        {
            Tuple.Create("The message carries no itinerary.", Resolver("out"), (Action<BTXMessage>)(m => m.SetPropertyValue(typeof(ItineraryXml), null))),
            Tuple.Create("No resolver for 'UDDI:\\\\", @"UDDI:\\serverUrl=here;", (Action<BTXMessage>)null),
            Tuple.Create("Value cannot be null.", Resolver("out", "transformType=SyriTia.Missing, SyriTia;"), (Action<BTXMessage>)null),
            Tuple.Create("Could not find a part of the path", Resolver("out").Replace("out", "missing"), (Action<BTXMessage>)null),
        };
        foreach (var c in cases)
        {
            BTXSession session = null;
            string trace = Traced(() => session = Publish(Itinerary("ContactOperation.Dispatcher", Next, c.Item2), c.Item3));

            Assert.Contains("ContactOperation.Dispatcher: " + c.Item1, trace);
            Assert.Contains("at ContactOperation.Dispatcher.segment2", trace);
            Assert.True(session.Instances.Single().Completed);
            Assert.Empty(session.Transmitted);
            Assert.Empty(session.Messages);
            // The shared "out" folder must stay empty across all cases, so a file left by one case
            // would fail the next.
            Assert.Empty(Directory.GetFiles(Path.Combine(dir, "out")));
        }
    }

    [Fact]
    public void AFailureInTheAdvanceScopeReachesTheDispatchScopesCatchAndNothingIsPosted()
    {
        // A plain file named "file" makes the log path beneath it impossible to create. Writing
        // the event log entry therefore fails after the message has been dispatched.
        File.WriteAllText(Path.Combine(dir, "file"), "");
        Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + Path.Combine(dir, "file", "log"));
        BTXSession session = null;
        string trace = Traced(() => session = Publish(Itinerary("ContactOperation.Dispatcher", Next, Resolver("out"))));
        Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", null);

        Assert.Contains("at ContactOperation.Dispatcher.segment3", trace);
        Assert.True(session.Instances.Single().Completed);
        Assert.Empty(session.Messages);
    }

    /// <summary>
    /// Captures all Trace output written while run executes. The listener is removed in finally
    /// even if run throws, then flushed so buffered text reaches the StringWriter before it is
    /// read.
    /// </summary>
    static string Traced(Action run)
    {
        StringWriter trace = new StringWriter();
        TextWriterTraceListener listener = new TextWriterTraceListener(trace);
        Trace.Listeners.Add(listener);
        try
        {
            run();
        }
        finally
        {
            Trace.Listeners.Remove(listener);
        }
        listener.Flush();
        return trace.ToString();
    }
}
