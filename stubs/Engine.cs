// Stand-in for the orchestration engine (Microsoft.XLANGs.Core, Microsoft.XLANGs.RuntimeTypes):
// runs a compiled orchestration's segments, contexts and scopes in memory, with its ports,
// messages, correlations and maps. Nothing dehydrates or persists; tracking does nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Web.Services.Description;
using System.Xml;
using System.Xml.Xsl;
using Microsoft.BizTalk.XLANGs.BTXEngine;
using Microsoft.XLANGs.BaseTypes;

namespace Microsoft.XLANGs.Core
{
    [Flags] public enum StopConditions { Completed = 0, Paused = 1, Blocked = 2, InBreakpoint = 4, OutgoingRqst = 8 }
    public enum ActivityFlags { None, NextActivityPersists }

    public class UnknownException : Exception { }
    public class FaultReceiveException : Exception { }
    public sealed class UserVariableAttribute : Attribute { public UserVariableAttribute(string name) { } }

    public interface IServiceProxy { }
    public interface IStateManager { object TrackDataStream { get; } }

    public abstract class Service : IServiceProxy
    {
        public Segment[] _segments;
        protected IStateManager[] _stateMgrs;
        protected Context _rootContext;
        protected int _Locks;
        Segment running;

        // Set by the message box: the message that activates this instance.
        public XMessage ActivationMessage;
        // The exception that passed the root context, if any.
        public Exception Suspended;
        public bool Completed { get { return _segments[0].Done; } }

        public abstract Guid ServiceId { get; }
        protected abstract Guid[] ActivationSubGuids { get; set; }
        protected abstract object StaleStateLock { get; }
        protected abstract bool HasActivation { get; }
        public abstract string odXml { get; }
        public abstract CorrelationType[] CorrelationTypes { get; }
        public abstract Guid[] ConvoySetGuids { get; set; }
        public abstract PortInfo[] PortInformation { get; }
        public abstract RuntimeTypes.Location[] EventLocations { get; }
        public abstract int[][] ProgressLocations { get; }
        protected bool IsDebugged { get { return false; } }

        protected static void CacheStaticState(Guid serviceId) { }
        protected void FinalConstruct() { }

        protected bool PreProgressInc(Segment seg, Context ctx, int progress)
        {
            seg.Progress = progress;
            return true;
        }

        protected bool PostProgressInc(Segment seg, Context ctx, int progress)
        {
            return PreProgressInc(seg, ctx, progress);
        }

        protected XLANGMessage CreateMessageWrapperForUserCode(XMessage msg)
        {
            return msg;
        }

        // Runs the map's XSLT, scripts on, from the in part into the out part.
        protected void ApplyTransform(Type mapType, object[] outParts, object[] inParts)
        {
            TransformBase map = (TransformBase)Activator.CreateInstance(mapType);
            XslCompiledTransform xslt = new XslCompiledTransform();
            xslt.Load(XmlReader.Create(new StringReader(map.XmlContent)), new XsltSettings(false, true), null);
            StringWriter result = new StringWriter();
            xslt.Transform(((Part)inParts[0]).Document, null, result);
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(result.ToString());
            ((Part)outParts[0]).Document = doc;
        }

        protected void OnBeginCatchHandler(int scope)
        {
            foreach (Segment seg in _segments)
                for (Context ctx = (Context)_stateMgrs[seg.ContextIndex]; ctx != null && seg != running; ctx = ctx.Parent)
                    if (ctx == _stateMgrs[scope])
                    {
                        seg.SegmentDone();
                        break;
                    }
        }

        protected void OnEndCatchHandler(int scope, Segment seg)
        {
            ((Context)_stateMgrs[scope]).Starter.PredecessorDone(this);
        }

        // Runs ready segments until none is; an exception goes to its segment's context and on to
        // the parents until one arms a catch segment; past the root the instance is suspended.
        public void Run()
        {
            while ((running = Array.Find(_segments, s => s.Ready)) != null)
            {
                running.Ready = false;
                try
                {
                    if (running.Code(StopConditions.Completed) != StopConditions.Blocked && !running.Done)
                        running.Ready = true;
                }
                catch (Exception e)
                {
                    Context ctx = (Context)_stateMgrs[running.ContextIndex];
                    for (; ctx != null; ctx = ctx.Parent)
                    {
                        ctx._exception = e;
                        if (ctx.OnError())
                            break;
                    }
                    if (ctx == null)
                    {
                        Suspended = e;
                        return;
                    }
                }
            }
        }
    }

    public class Segment
    {
        public delegate StopConditions SegmentCode(StopConditions stopOn);
        public readonly SegmentCode Code;
        public readonly int ContextIndex;
        public int Progress;
        public bool Ready, Done;
        int pending;

        public Segment(SegmentCode code, int predecessors, int contextIndex, int index)
        {
            Code = code;
            ContextIndex = contextIndex;
            Reset(predecessors);
        }

        public void Reset(int predecessors)
        {
            pending = predecessors;
            Progress = 0;
            Done = false;
            Ready = predecessors == 0;
        }

        public void PredecessorDone(Service service)
        {
            if (pending > 0)
                pending--;
            Ready = pending == 0 && !Done;
        }

        public void SegmentDone()
        {
            Done = true;
            Ready = false;
        }
    }

    public abstract class Context : IStateManager
    {
        protected Service _service;
        protected internal Exception _exception;
        internal Context Parent;
        internal Segment Starter;
        public bool PrologueCompleted;

        protected Context(Service svc, string name)
        {
            _service = svc;
        }

        public abstract int Index { get; }
        public abstract Segment InitialSegment { get; }
        public abstract Segment FinalSegment { get; }
        public abstract int CompensationSegment { get; }
        public virtual bool CombineParentCommit { get { return false; } }
        public abstract bool OnError();
        public object TrackDataStream { get { return null; } }

        public void StartContext(Segment seg, Context child)
        {
            child.Parent = this;
            child.Starter = seg;
            child.InitialSegment.PredecessorDone(_service);
        }

        public void RefMessage(XMessage msg) { }
        public void UnrefMessage(XMessage msg) { }
        public bool PrepareToPendingCommit(Segment seg) { return true; }
        public bool CleanupAndPrepareToCommit(Segment seg) { return true; }
        public void OnCommit() { }
        public void Finally() { }
    }

    public abstract class ServiceContext : Context
    {
        protected ServiceContext(Service svc, string name) : base(svc, name) { }
    }

    public abstract class ExceptionHandlingContext : Context
    {
        protected ExceptionHandlingContext(Service svc, string name) : base(svc, name) { }
    }

    public class XMessage : XLANGMessage
    {
        public readonly Guid MessageId = Guid.NewGuid();
        public readonly List<Part> Parts = new List<Part>();

        public XMessage(string msgName, Context ctx) { }

        public void AddPart(string name, int index, Part part)
        {
            Parts.Insert(index, part);
        }

        public void CopyFrom(XMessage other)
        {
            for (int i = 0; i < Parts.Count; i++)
                Parts[i].CopyFrom(other.Parts[i]);
        }

        public void ConstructionCompleteEvent(bool complete) { }
    }

    public class Part
    {
        public XmlDocument Document;

        public Part(XMessage msg, string name, int index) { }

        public void CopyFrom(Part other)
        {
            Document = (XmlDocument)other.Document.CloneNode(true);
        }
    }

    public class XSDPart : Part
    {
        public XSDPart(XMessage msg, string name, int index) : base(msg, name, index) { }
    }

    public class Envelope
    {
        public readonly XMessage Message;
        public Envelope(XMessage msg) { Message = msg; }
    }

    public abstract class CorrelationType
    {
        public abstract PropertyBase[] Properties { get; }
    }

    public class Correlation
    {
        readonly CorrelationType type;

        public Correlation(Service service, int typeIndex, int index)
        {
            type = service.CorrelationTypes[typeIndex];
        }

        // Promotes, on the message, the properties of the correlation type that it holds.
        public void Initialize(XLANGMessage msg)
        {
            foreach (PropertyBase property in type.Properties)
                if (msg.GetPropertyValue(property.GetType()) != null)
                    msg.Promoted.Add(property.GetType());
        }
    }

    public class OperationInfo
    {
        public OperationInfo(string name, OperationFlow flow, Type portType, Type messageType, Type responseType, Type[] faultTypes, string[] faultNames) { }
    }

    public class PortInfo
    {
        public readonly string Name;
        public readonly bool Dynamic;

        public PortInfo(OperationInfo[] operations, FieldInfo field, Polarity polarity, bool dynamic, Guid id, object binding)
        {
            Name = field.Name;
            Dynamic = dynamic;
        }
    }

    public abstract class PortBase
    {
        readonly Service service;
        readonly PortInfo info;
        readonly Hashtable properties = new Hashtable();

        protected PortBase(int portInfo, IServiceProxy s)
        {
            service = (Service)s;
            info = service.PortInformation[portInfo];
        }

        protected PortBase(PortBase p)
        {
            service = p.service;
            info = p.info;
        }

        public abstract PortBase Clone();

        // Hands the activating message to the orchestration.
        public bool GetMessageId(SubscriptionWrapper subscription, Segment seg, Context ctx, out Envelope envelope)
        {
            envelope = service.ActivationMessage == null ? null : new Envelope(service.ActivationMessage);
            service.ActivationMessage = null;
            return envelope != null;
        }

        public void ReceiveMessage(int operation, Envelope envelope, XMessage msg, Correlation[] correlations, Context ctx, Segment seg)
        {
            msg.CopyFrom(envelope.Message);
            msg.CopyContextPropertiesFrom(envelope.Message);
        }

        public void Close(Context ctx, Segment seg) { }

        public void SetPropertyValue(Type property, object value)
        {
            properties[property] = value;
        }

        // A dynamic port transmits through its transport (FILE only); a direct-bound port
        // publishes to the message box.
        public void SendMessage(int operation, XMessage msg, Correlation[] initializing, Correlation[] following, Context ctx, Segment seg, ActivityFlags flags)
        {
            if (initializing != null)
                foreach (Correlation correlation in initializing)
                    correlation.Initialize(msg);
            BTXSession session = ((BTXService)service).Session;
            if (!info.Dynamic)
            {
                session.Publish(msg);
                return;
            }
            string transport = (string)properties[typeof(TransportType)];
            // Only the FILE transport is handled here; any other transport type, or none, throws
            // NotSupportedException, whereas BizTalk sends a dynamic port's message through
            // whichever adapter its transport type names.
            if (transport != "FILE")
                throw new NotSupportedException("No adapter for transport type '" + transport + "'.");
            string path = ((string)properties[typeof(Address)]).Replace("%MessageID%", msg.MessageId.ToString());
            msg.Parts[0].Document.Save(path);
            session.Transmitted.Add(path);
        }
    }

    public class SubscriptionWrapper
    {
        public SubscriptionWrapper(PortBase port, Service service) { }

        public SubscriptionWrapper getSubscription(Service service)
        {
            return this;
        }
    }

    public abstract class PredicateBase
    {
        public enum Operators { Equals }
    }

    public class FullySpecifiedPredicate : PredicateBase
    {
        readonly Type property;
        readonly object value;

        public FullySpecifiedPredicate(PropertyBase property, Operators op, object value)
        {
            this.property = property.GetType();
            this.value = value;
        }

        public bool Matches(XLANGMessage msg)
        {
            return msg.Promoted.Contains(property) && Equals(msg.GetPropertyValue(property), value);
        }
    }

    // All of a group must hold.
    public class PredicateGroup : List<FullySpecifiedPredicate>
    {
        public PredicateGroup(int capacity) : base(capacity) { }

        public bool Matches(XLANGMessage msg)
        {
            return TrueForAll(p => p.Matches(msg));
        }
    }

    public static class HashHelper
    {
        public static Guid HashServiceType(Type service)
        {
            return Hash(service.FullName);
        }

        public static Guid HashPort(Type service, string port)
        {
            return Hash(service.FullName + "/" + port);
        }

        static Guid Hash(string name)
        {
            using (MD5 md5 = MD5.Create())
                return new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(name)));
        }
    }
}

namespace Microsoft.XLANGs.RuntimeTypes
{
    [Flags]
    public enum Operation
    {
        Start = 1, End = 2, Body = 4, Receive = 8, Scope = 16, Expression = 32, While = 64, WhileBody = 128,
        If = 256, Construct = 512, Send = 1024, Catch = 2048
    }

    public class Location
    {
        public Location(int index, string shapeId, int segment, bool start) { }
    }

    public class EventData
    {
        public readonly ArrayList Messages = new ArrayList();
        public string PortName;
        public EventData(Operation operation) { }
    }
}
