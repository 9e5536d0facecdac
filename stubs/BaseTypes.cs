// Stand-in for the engine's base types (Microsoft.XLANGs.BaseTypes): the attributes, enums,
// schema, map and property base classes that the generated code names, and XLANGMessage, the
// view of a message that user code (the service-bus calls) reads and writes.
using System;
using System.Collections.Generic;

namespace Microsoft.XLANGs.BaseTypes
{
    public enum SchemaTypeEnum { Document }
    public enum EXLangSAccess { eInternal }
    public enum EXLangSMessageInfo { eThirdKind }
    public enum EXLangSServiceInfo { eNone }
    public enum EXLangSCallCompensationInfo { }
    public enum EXLangPredicateOperator { Equals }
    public enum Polarity { implements, uses }
    [Flags] public enum EXLangSParameter { ePort = 1, eImplements = 2, eUses = 4, eDynamic = 8 }

    public sealed class SchemaTypeAttribute : Attribute { public SchemaTypeAttribute(SchemaTypeEnum type) { } }
    public sealed class SchemaRootsAttribute : Attribute { public SchemaRootsAttribute(string[] roots) { } }
    public sealed class SchemaAttribute : Attribute { public SchemaAttribute(string targetNamespace, string root) { } }
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class SchemaReferenceAttribute : Attribute { public SchemaReferenceAttribute(string name, Type type) { } }
    public sealed class MessageTypeAttribute : Attribute
    {
        public MessageTypeAttribute(EXLangSAccess access, EXLangSMessageInfo info, string name, Type[] partTypes, string[] partNames, Type[] partWrappers, int bodyPart, string messageType) { }
    }
    public sealed class PortTypeAttribute : Attribute { public PortTypeAttribute(EXLangSAccess access, string name) { } }
    public sealed class PortTypeOperationAttribute : Attribute { public PortTypeOperationAttribute(string name, Type[] messageTypes, string[] faults) { } }
    public sealed class CorrelationTypeAttribute : Attribute { public CorrelationTypeAttribute(EXLangSAccess access, string[] properties) { } }
    public sealed class ActivationPredicateAttribute : Attribute
    {
        public ActivationPredicateAttribute(byte group, bool[] grouping, Type[] properties, EXLangPredicateOperator[] operators, object[] values) { }
    }
    public sealed class ServicePortsAttribute : Attribute { public ServicePortsAttribute(EXLangSParameter[] kinds, Type[] types, string[] names, Type[] bindings) { } }
    public sealed class ServiceCallTreeAttribute : Attribute { public ServiceCallTreeAttribute(Type[] invoked, Type[] called, Type[] execed) { } }
    public sealed class BPELExportableAttribute : Attribute { public BPELExportableAttribute(bool exportable) { } }
    public sealed class ServiceAttribute : Attribute { public ServiceAttribute(EXLangSAccess access, EXLangSServiceInfo info) { } }
    public sealed class StaticSubscriptionAttribute : Attribute
    {
        public StaticSubscriptionAttribute(int index, string port, string operation, int predicateGroup, int convoy, bool activation) { }
    }
    public sealed class CallCompensationAttribute : Attribute { public CallCompensationAttribute(EXLangSCallCompensationInfo info, string[] scopes, string[] services) { } }
    public sealed class PortAttribute : Attribute { public PortAttribute(EXLangSParameter kind) { } }
    public sealed class DirectBindingAttribute : Attribute { }
    public sealed class PhysicalBindingAttribute : Attribute { public PhysicalBindingAttribute(Type pipeline) { } }
    public sealed class DeliveryNotificationAttribute : Attribute
    {
        public enum NotificationLevel { Transmitted }
        public DeliveryNotificationAttribute(NotificationLevel level) { }
    }

    public abstract class SchemaBase
    {
        public virtual string XmlContent { get { return null; } }
        public virtual string[] RootNodes { get { return new string[0]; } }
        protected virtual object RawSchema { get; set; }
    }

    // The schema of a message part that takes any document.
    public sealed class Any : SchemaBase { }

    public abstract class TransformBase
    {
        public abstract string XmlContent { get; }
        public abstract string XsltArgumentListContent { get; }
        public abstract string[] SourceSchemas { get; }
        public abstract string[] TargetSchemas { get; }
    }

    // A context property; its type is its name.
    public abstract class PropertyBase { }

    // Port properties of a dynamic send port.
    public sealed class Address : PropertyBase { }
    public sealed class TransportType : PropertyBase { }

    public class XLANGMessage
    {
        readonly Dictionary<Type, object> values = new Dictionary<Type, object>();
        public readonly HashSet<Type> Promoted = new HashSet<Type>();

        public object GetPropertyValue(Type property)
        {
            object value;
            return values.TryGetValue(property, out value) ? value : null;
        }

        public void SetPropertyValue(Type property, object value)
        {
            values[property] = value;
        }

        public void CopyContextPropertiesFrom(XLANGMessage other)
        {
            foreach (KeyValuePair<Type, object> pair in other.values)
                values[pair.Key] = pair.Value;
            Promoted.UnionWith(other.Promoted);
        }
    }
}
