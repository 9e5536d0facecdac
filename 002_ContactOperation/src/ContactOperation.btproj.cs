/*
 * Declares the XLANG/s types that move untyped XML messages through ports and correlate them on
 * itinerary context. GenericType holds one Body part whose schema is the Any type, so the part can
 * carry any XML document. ContactInType, ContactOutType and RoutingDynamicPortType each expose a
 * single one-way operation whose message is GenericType, so all three ports share one message
 * shape. AdvanceItineraryType groups six context properties: transport location and type, plus
 * itinerary service name, state, type and request-response flag.
 */
namespace ContactOperation {
    using Microsoft.XLANGs.BaseTypes;
    
    
    [System.SerializableAttribute()]
    public sealed class __Microsoft_XLANGs_BaseTypes_Any__ : Microsoft.XLANGs.Core.XSDPart {
        
        /// <summary>
        /// A single Any schema instance is shared by every part of this type, and PartSchema
        /// returns that same instance on each call.
        /// </summary>
        private static Microsoft.XLANGs.BaseTypes.Any _schema = new Microsoft.XLANGs.BaseTypes.Any();
        
        /// <summary>
        /// Ties the part to its owning message under the given part name and index; GenericType
        /// passes "Body" and 0.
        /// </summary>
        public __Microsoft_XLANGs_BaseTypes_Any__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
        
        public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {
            get {
                return _schema;
            }
        }
    }
    
    /// <summary>
    /// The attribute's arrays line up by position: the Any schema, the part name "Body" and the
    /// wrapper type all sit at position 0 and describe the one part.
    /// </summary>
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.MessageTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eThirdKind, "", new System.Type[] {
        typeof(Microsoft.XLANGs.BaseTypes.Any)}, new string[] {
        "Body"}, new System.Type[] {
        typeof(__Microsoft_XLANGs_BaseTypes_Any__)}, 0, "http://schemas.microsoft.com/BizTalk/2003/Any#Root")]
    internal sealed class GenericType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        public __Microsoft_XLANGs_BaseTypes_Any__ Body;
        
        public GenericType(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            // The constructor creates the part wrappers as soon as the base message exists, so
            // Body is never null once construction finishes.
            this.__CreatePartWrappers();
        }
        
        private void __CreatePartWrappers() {
            // The name "Body" and index 0 must match both the AddPart call below and the part list
            // in the attribute, so that each describes the same part.
            this.Body = new __Microsoft_XLANGs_BaseTypes_Any__(this, "Body", 0);
            this.AddPart("Body", 0, this.Body);
        }
    }
    
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.PortTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, "")]
    [Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("InBound", new System.Type[] {
        typeof(GenericType)}, new string[0])]
    internal sealed class ContactInType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal;
        
        // One-way operation: GenericType is its only message, null stands where a response type
        // would go, and the fault type and fault name arrays are empty.
        public static Microsoft.XLANGs.Core.OperationInfo InBound = new Microsoft.XLANGs.Core.OperationInfo("InBound", System.Web.Services.Description.OperationFlow.OneWay, typeof(ContactInType), typeof(GenericType), null, new System.Type[0], new string[0]);
        
        public ContactInType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        // Copy constructor used by Clone; the copying itself is left to the base class.
        public ContactInType(ContactInType p) : 
                base(p) {
        }
        
        // Returns a new port built by the copy constructor rather than returning this instance.
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            ContactInType p = new ContactInType(this);
            return p;
        }
        
        // Each read builds a new table with a single entry, mapping "InBound" to the static
        // OperationInfo. Changing the table does not affect later reads, but the OperationInfo
        // object itself is shared.
        public static System.Collections.Hashtable OperationsInformation {
            get {
                System.Collections.Hashtable h = new System.Collections.Hashtable();
                h["InBound"] = ContactInType.InBound;
                return h;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.PortTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, "")]
    [Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("OutBound", new System.Type[] {
        typeof(GenericType)}, new string[0])]
    internal sealed class ContactOutType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal;
        
        // The same one-way shape as InBound, with GenericType as the only message and no response
        // or faults.
        public static Microsoft.XLANGs.Core.OperationInfo OutBound = new Microsoft.XLANGs.Core.OperationInfo("OutBound", System.Web.Services.Description.OperationFlow.OneWay, typeof(ContactOutType), typeof(GenericType), null, new System.Type[0], new string[0]);
        
        public ContactOutType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        public ContactOutType(ContactOutType p) : 
                base(p) {
        }
        
        // Returns a new port built by the copy constructor.
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            ContactOutType p = new ContactOutType(this);
            return p;
        }
        
        // Each read builds a new single-entry table, mapping "OutBound" to the shared static
        // OperationInfo.
        public static System.Collections.Hashtable OperationsInformation {
            get {
                System.Collections.Hashtable h = new System.Collections.Hashtable();
                h["OutBound"] = ContactOutType.OutBound;
                return h;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.PortTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, "")]
    [Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("Post", new System.Type[] {
        typeof(GenericType)}, new string[0])]
    internal sealed class RoutingDynamicPortType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal;
        
        // The one-way operation this routing port offers, which carries GenericType with no
        // response or faults.
        public static Microsoft.XLANGs.Core.OperationInfo Post = new Microsoft.XLANGs.Core.OperationInfo("Post", System.Web.Services.Description.OperationFlow.OneWay, typeof(RoutingDynamicPortType), typeof(GenericType), null, new System.Type[0], new string[0]);

        public RoutingDynamicPortType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        public RoutingDynamicPortType(RoutingDynamicPortType p) : 
                base(p) {
        }
        
        // Returns a new port built by the copy constructor.
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            RoutingDynamicPortType p = new RoutingDynamicPortType(this);
            return p;
        }
        
        // Each read builds a new single-entry table, mapping "Post" to the shared static
        // OperationInfo.
        public static System.Collections.Hashtable OperationsInformation {
            get {
                System.Collections.Hashtable h = new System.Collections.Hashtable();
                h["Post"] = RoutingDynamicPortType.Post;
                return h;
            }
        }
    }
    
    /// <summary>
    /// The attribute names the same six properties, in the same order, as the _properties array
    /// below.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.CorrelationTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, new string[] {
        "BTS.OutboundTransportLocation",
        "BTS.OutboundTransportType",
        "Microsoft.Practices.ESB.Itinerary.Schemas.IsRequestResponse",
        "Microsoft.Practices.ESB.Itinerary.Schemas.ServiceName",
        "Microsoft.Practices.ESB.Itinerary.Schemas.ServiceState",
        "Microsoft.Practices.ESB.Itinerary.Schemas.ServiceType"})]
    internal sealed class AdvanceItineraryType : Microsoft.XLANGs.Core.CorrelationType {
        
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal;
        
        // A single static array backs both Properties and PropertiesList. Both return this same
        // instance, so a change to one of its elements is seen through both.
        private static Microsoft.XLANGs.BaseTypes.PropertyBase[] _properties = new Microsoft.XLANGs.BaseTypes.PropertyBase[] {
                new global::BTS.OutboundTransportLocation(),
                new global::BTS.OutboundTransportType(),
                new global::Microsoft.Practices.ESB.Itinerary.Schemas.IsRequestResponse(),
                new global::Microsoft.Practices.ESB.Itinerary.Schemas.ServiceName(),
                new global::Microsoft.Practices.ESB.Itinerary.Schemas.ServiceState(),
                new global::Microsoft.Practices.ESB.Itinerary.Schemas.ServiceType()};

        public override PropertyBase[] Properties {
            get {
                return _properties;
            }
        }

        // Gives the property list without needing a correlation type instance.
        public static PropertyBase[] PropertiesList {
            get {
                return _properties;
            }
        }
    }
}
