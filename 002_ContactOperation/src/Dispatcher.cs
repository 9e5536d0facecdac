/*
 * Runs an orchestration that an itinerary message addressed to it activates. For each resolver of
 * the current itinerary step, it sends one routed copy of the message through a dynamic port,
 * transformed first when the resolver names a map. When the itinerary has a further service, it
 * advances the itinerary on a new copy and sends that copy out through the message box. The XLANG
 * engine drives five segment methods: segment0 starts segment1, segment1 starts segment2, and
 * segment2 may start segment3; segment4 is segment2's catch handler. State lives in context
 * objects in _stateMgrs. TRACE is defined so the Trace.WriteLine calls take effect.
 */
#define TRACE
#pragma warning disable 162

namespace ContactOperation
{
    // Activation subscription: an instance is created only for a message whose ServiceType,
    // ServiceState and ServiceName context properties equal Orchestration, Pending and
    // ContactOperation.Dispatcher; all three conditions must hold, as the AND grouping in the
    // model XML and the three predicates of PredicateSet0_0 show. The ServicePorts attribute lists
    // the ports in the same order as _portInfo: ContactIn is implemented, RoutingDynamicPort is
    // used and dynamic, and ContactOut is used. The class derives from BTXService, and the engine
    // calls its segment methods.
    [global::System.Serializable]
    [global::Microsoft.XLANGs.BaseTypes.ActivationPredicateAttribute((byte) 0, new bool[] {
        true,
        false,
        false}, new global::System.Type[] {
        typeof(global::Microsoft.Practices.ESB.Itinerary.Schemas.ServiceType),
        typeof(global::Microsoft.Practices.ESB.Itinerary.Schemas.ServiceState),
        typeof(global::Microsoft.Practices.ESB.Itinerary.Schemas.ServiceName)}, new global::Microsoft.XLANGs.BaseTypes.EXLangPredicateOperator[] {
        global::Microsoft.XLANGs.BaseTypes.EXLangPredicateOperator.Equals,
        global::Microsoft.XLANGs.BaseTypes.EXLangPredicateOperator.Equals,
        global::Microsoft.XLANGs.BaseTypes.EXLangPredicateOperator.Equals}, new object[] {
        @"Orchestration",
        @"Pending",
        @"ContactOperation.Dispatcher"})]
    [global::Microsoft.XLANGs.BaseTypes.ServicePortsAttribute(new global::Microsoft.XLANGs.BaseTypes.EXLangSParameter[] {
        global::Microsoft.XLANGs.BaseTypes.EXLangSParameter.ePort | global::Microsoft.XLANGs.BaseTypes.EXLangSParameter.eImplements,
        global::Microsoft.XLANGs.BaseTypes.EXLangSParameter.ePort | global::Microsoft.XLANGs.BaseTypes.EXLangSParameter.eUses | global::Microsoft.XLANGs.BaseTypes.EXLangSParameter.eDynamic,
        global::Microsoft.XLANGs.BaseTypes.EXLangSParameter.ePort | global::Microsoft.XLANGs.BaseTypes.EXLangSParameter.eUses}, new global::System.Type[] {
        typeof(global::ContactOperation.ContactInType),
        typeof(global::ContactOperation.RoutingDynamicPortType),
        typeof(global::ContactOperation.ContactOutType)}, new string[] {
        @"ContactIn",
        @"RoutingDynamicPort",
        @"ContactOut"}, new global::System.Type[] {
        null,
        null,
        null})]
    [global::Microsoft.XLANGs.BaseTypes.ServiceCallTreeAttribute(new global::System.Type[] {
        }, new global::System.Type[] {
        }, new global::System.Type[] {
        })]
    [global::Microsoft.XLANGs.BaseTypes.BPELExportableAttribute(false)]
    [global::Microsoft.XLANGs.BaseTypes.ServiceAttribute(global::Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, global::Microsoft.XLANGs.BaseTypes.EXLangSServiceInfo.eNone)]
    [global::Microsoft.XLANGs.BaseTypes.StaticSubscriptionAttribute(0, @"ContactIn", @"InBound", 0, -1, true)]
    internal sealed partial class Dispatcher : global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
    {
        // Symbol data as XML. The first part is a tree of the process shapes (receive with its
        // three predicates, exception scope, while loop, two decisions, constructs, two sends, the
        // nested scope with its correlation, and the catch), each keyed by a shape id. The second
        // part is tracking metadata that ties shape ids to the messages they touch and their
        // direction. These shape ids are the same ones the static constructor puts into the
        // __eventLocations table, so tracking events fired with those locations refer back to
        // these shapes.
        private const string _symInfo = @"
<XsymFile>
<ProcessFlow xmlns:om='http://schemas.microsoft.com/BizTalk/2003/DesignerData'>      <shapeType>RootShape</shapeType>      <ShapeID>7f3ed2c8-caf0-48a9-81d8-8104f7521268</ShapeID>      
<children>                          
<ShapeInfo>      <shapeType>ReceiveShape</shapeType>      <ShapeID>1a30f40f-9723-431e-a2b2-0bb6d25d1a3a</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>                <shapeText>Receive</shapeText>                  
<children>                          
<ShapeInfo>      <shapeType>DNFPredicateShape</shapeType>      <ShapeID>3f45b8fd-2748-4d90-93ba-21fc624c1b05</ShapeID>      <ParentLink>Receive_DNFPredicate</ParentLink>                  
<children>                </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>DNFPredicateShape</shapeType>      <ShapeID>a91cb227-982f-486e-b867-b48c50b04000</ShapeID>      <ParentLink>Receive_DNFPredicate</ParentLink>                  
<children>                </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>DNFPredicateShape</shapeType>      <ShapeID>b2c43733-5a39-4650-80a2-c6f3607e9e7c</ShapeID>      <ParentLink>Receive_DNFPredicate</ParentLink>                  
<children>                </children>
  </ShapeInfo>
                  </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>ScopeShape</shapeType>      <ShapeID>8e050e5e-851d-41a7-b802-5d02317ef54b</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>                <shapeText>Exception_Scope</shapeText>                  
<children>                          
<ShapeInfo>      <shapeType>VariableAssignmentShape</shapeType>      <ShapeID>528fc3b3-a65a-4d20-9e1b-7a0d7f5abd6c</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>ESB.Itinerary</shapeText>                  
<children>                </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>TaskShape</shapeType>      <ShapeID>9a7170da-e4ed-40c5-a017-bf986bb0b3d0</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>Section1: Iterate through all the resolvers</shapeText>                  
<children>                          
<ShapeInfo>      <shapeType>WhileShape</shapeType>      <ShapeID>001c8dd6-b4bb-4e7b-a3b4-d8fc02cb9f1b</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>Check for additional resolvers [resolvers.MoveNext()]</shapeText>                  
<children>                          
<ShapeInfo>      <shapeType>VariableAssignmentShape</shapeType>      <ShapeID>864c1d4b-bf05-491e-911c-b2d9248da886</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>Resolve</shapeText>                  
<children>                </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>DecisionShape</shapeType>      <ShapeID>879041d9-c3e4-4a51-a606-4a83266140cb</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>Check if transformation is needed?</shapeText>                  
<children>                          
<ShapeInfo>      <shapeType>DecisionBranchShape</shapeType>      <ShapeID>67feb885-c803-4300-a43f-3b2e65e0bdc3</ShapeID>      <ParentLink>ReallyComplexStatement_Branch</ParentLink>                <shapeText>Yes</shapeText>                  
<children>                          
<ShapeInfo>      <shapeType>ConstructShape</shapeType>      <ShapeID>17888c43-992b-4ebb-b50e-7b9424c2dc88</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>OutboundMsg</shapeText>                  
<children>                          
<ShapeInfo>      <shapeType>MessageRefShape</shapeType>      <ShapeID>a07b24cb-5228-4c48-841f-fd0880829cd1</ShapeID>      <ParentLink>Construct_MessageRef</ParentLink>                  
<children>                </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>MessageAssignmentShape</shapeType>      <ShapeID>9611bcf0-0626-4ff0-b155-e99991e7aba9</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>Transform</shapeText>                  
<children>                </children>
  </ShapeInfo>
                  </children>
  </ShapeInfo>
                  </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>DecisionBranchShape</shapeType>      <ShapeID>68129573-70e5-4da9-9d76-101bd872dc83</ShapeID>      <ParentLink>ReallyComplexStatement_Branch</ParentLink>                <shapeText>No</shapeText>                  
<children>                          
<ShapeInfo>      <shapeType>ConstructShape</shapeType>      <ShapeID>139d55f7-cb88-4b6f-b4f4-a93890959d3c</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>OutboundMsg</shapeText>                  
<children>                          
<ShapeInfo>      <shapeType>MessageAssignmentShape</shapeType>      <ShapeID>b5e2b51d-81cb-43c5-be65-72f3b8830852</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>Assign</shapeText>                  
<children>                </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>MessageRefShape</shapeType>      <ShapeID>0bfe4989-4def-4835-bfe3-c63046a6b20c</ShapeID>      <ParentLink>Construct_MessageRef</ParentLink>                  
<children>                </children>
  </ShapeInfo>
                  </children>
  </ShapeInfo>
                  </children>
  </ShapeInfo>
                  </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>SendShape</shapeType>      <ShapeID>6537360c-8582-41ef-b6d7-0ecda2e25150</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>Send</shapeText>                  
<children>                </children>
  </ShapeInfo>
                  </children>
  </ShapeInfo>
                  </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>TaskShape</shapeType>      <ShapeID>9dcd4771-6d8a-4534-9ec8-115e4ad95013</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>Section 2: Place the message back on the ESB bus</shapeText>                  
<children>                          
<ShapeInfo>      <shapeType>DecisionShape</shapeType>      <ShapeID>02095aeb-2a52-49d9-b06d-1a274d150422</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>Do you want to send the message back to the Itinerary?</shapeText>                  
<children>                          
<ShapeInfo>      <shapeType>DecisionBranchShape</shapeType>      <ShapeID>bc8b56cd-7db7-4ef7-b185-80de160297b4</ShapeID>      <ParentLink>ReallyComplexStatement_Branch</ParentLink>                <shapeText>Check the flag</shapeText>                  
<children>                          
<ShapeInfo>      <shapeType>ScopeShape</shapeType>      <ShapeID>ace01d04-9a63-4717-b70a-c46dee789e4d</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>AdvanceItineraryScope</shapeText>                  
<children>                          
<ShapeInfo>      <shapeType>CorrelationDeclarationShape</shapeType>      <ShapeID>81d2107e-b143-4b66-a39e-ca900dc1f601</ShapeID>      <ParentLink>Scope_CorrelationDeclaration</ParentLink>                <shapeText>AdvItinSet</shapeText>                  
<children>                          
<ShapeInfo>      <shapeType>StatementRefShape</shapeType>      <ShapeID>e68e8b17-3bd9-457d-bc71-39a0708d9fbb</ShapeID>      <ParentLink>CorrelationDeclaration_StatementRef</ParentLink>                <shapeText>StatementRef_1</shapeText>                  
<children>                </children>
  </ShapeInfo>
                  </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>ConstructShape</shapeType>      <ShapeID>436f5c42-20a8-4da7-bbeb-c9b22c2cf536</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>OutboundMsg</shapeText>                  
<children>                          
<ShapeInfo>      <shapeType>MessageAssignmentShape</shapeType>      <ShapeID>49207072-2603-4eb0-b8a0-620bd7617ab6</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>Create</shapeText>                  
<children>                </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>MessageRefShape</shapeType>      <ShapeID>30dd2496-a495-49ce-a804-851031d41fed</ShapeID>      <ParentLink>Construct_MessageRef</ParentLink>                  
<children>                </children>
  </ShapeInfo>
                  </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>SendShape</shapeType>      <ShapeID>6348e10d-6d8a-4256-bc23-cc74d383b19c</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>Send</shapeText>                  
<children>                </children>
  </ShapeInfo>
                  </children>
  </ShapeInfo>
                  </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>DecisionBranchShape</shapeType>      <ShapeID>cd57fea5-4c14-4911-b381-8824b5261a69</ShapeID>      <ParentLink>ReallyComplexStatement_Branch</ParentLink>                <shapeText>Else</shapeText>                  
<children>                </children>
  </ShapeInfo>
                  </children>
  </ShapeInfo>
                  </children>
  </ShapeInfo>
                            
<ShapeInfo>      <shapeType>CatchShape</shapeType>      <ShapeID>5ee14bee-ab8d-426b-acfb-3d1e4769f9c3</ShapeID>      <ParentLink>Scope_Catch</ParentLink>                <shapeText>Exception</shapeText>                      <ExceptionType>System.Exception</ExceptionType>            
<children>                          
<ShapeInfo>      <shapeType>VariableAssignmentShape</shapeType>      <ShapeID>1481fe21-62aa-4d95-8fd5-00026ac19162</ShapeID>      <ParentLink>Catch_Statement</ParentLink>                <shapeText>Trace</shapeText>                  
<children>                </children>
  </ShapeInfo>
                  </children>
  </ShapeInfo>
                  </children>
  </ShapeInfo>
                  </children>
  </ProcessFlow><Metadata>

<TrkMetadata>
<ActionName>'Dispatcher'</ActionName><IsAtomic>0</IsAtomic><Line>530</Line><Position>14</Position><ShapeID>'e211a116-cb8b-44e7-a052-0de295aa0001'</ShapeID>
</TrkMetadata>

<TrkMetadata>
<Line>555</Line><Position>263</Position><ShapeID>'1a30f40f-9723-431e-a2b2-0bb6d25d1a3a'</ShapeID>
<Messages>
	<MsgInfo><name>InboundMsg</name><part>Body</part><schema>Microsoft.XLANGs.BaseTypes.Any</schema><direction>Out</direction></MsgInfo>
</Messages>
</TrkMetadata>

<TrkMetadata>
<ActionName>'??__scope33'</ActionName><IsAtomic>0</IsAtomic><Line>566</Line><Position>13</Position><ShapeID>'8e050e5e-851d-41a7-b802-5d02317ef54b'</ShapeID>
<Messages>
</Messages>
</TrkMetadata>

<TrkMetadata>
<Line>572</Line><Position>38</Position><ShapeID>'528fc3b3-a65a-4d20-9e1b-7a0d7f5abd6c'</ShapeID>
<Messages>
</Messages>
</TrkMetadata>

<TrkMetadata>
<Line>587</Line><Position>21</Position><ShapeID>'001c8dd6-b4bb-4e7b-a3b4-d8fc02cb9f1b'</ShapeID>
<Messages>
</Messages>
</TrkMetadata>

<TrkMetadata>
<Line>592</Line><Position>34</Position><ShapeID>'864c1d4b-bf05-491e-911c-b2d9248da886'</ShapeID>
<Messages>
</Messages>
</TrkMetadata>

<TrkMetadata>
<Line>615</Line><Position>25</Position><ShapeID>'879041d9-c3e4-4a51-a606-4a83266140cb'</ShapeID>
<Messages>
</Messages>
</TrkMetadata>

<TrkMetadata>
<Line>618</Line><Position>29</Position><ShapeID>'17888c43-992b-4ebb-b50e-7b9424c2dc88'</ShapeID>
<Messages>
	<MsgInfo><name>OutboundMsg</name><part>Body</part><schema>Microsoft.XLANGs.BaseTypes.Any</schema><direction>Out</direction></MsgInfo>
	<MsgInfo><name>InboundMsg</name><part>Body</part><schema>Microsoft.XLANGs.BaseTypes.Any</schema><direction>In</direction></MsgInfo>
</Messages>
</TrkMetadata>

<TrkMetadata>
<Line>645</Line><Position>29</Position><ShapeID>'139d55f7-cb88-4b6f-b4f4-a93890959d3c'</ShapeID>
<Messages>
	<MsgInfo><name>OutboundMsg</name><part>Body</part><schema>Microsoft.XLANGs.BaseTypes.Any</schema><direction>Out</direction></MsgInfo>
</Messages>
</TrkMetadata>

<TrkMetadata>
<Line>659</Line><Position>25</Position><ShapeID>'6537360c-8582-41ef-b6d7-0ecda2e25150'</ShapeID>
<Messages>
	<MsgInfo><name>OutboundMsg</name><part>Body</part><schema>Microsoft.XLANGs.BaseTypes.Any</schema><direction>Out</direction></MsgInfo>
</Messages>
</TrkMetadata>

<TrkMetadata>
<Line>662</Line><Position>21</Position><ShapeID>'02095aeb-2a52-49d9-b06d-1a274d150422'</ShapeID>
<Messages>
</Messages>
</TrkMetadata>

<TrkMetadata>
<ActionName>'??__scope40'</ActionName><IsAtomic>0</IsAtomic><Line>665</Line><Position>25</Position><ShapeID>'ace01d04-9a63-4717-b70a-c46dee789e4d'</ShapeID>
<Messages>
</Messages>
</TrkMetadata>

<TrkMetadata>
<Line>671</Line><Position>33</Position><ShapeID>'436f5c42-20a8-4da7-bbeb-c9b22c2cf536'</ShapeID>
<Messages>
	<MsgInfo><name>OutboundMsg</name><part>Body</part><schema>Microsoft.XLANGs.BaseTypes.Any</schema><direction>Out</direction></MsgInfo>
</Messages>
</TrkMetadata>

<TrkMetadata>
<Line>684</Line><Position>33</Position><ShapeID>'6348e10d-6d8a-4256-bc23-cc74d383b19c'</ShapeID>
<Messages>
	<MsgInfo><name>OutboundMsg</name><part>Body</part><schema>Microsoft.XLANGs.BaseTypes.Any</schema><direction>Out</direction></MsgInfo>
</Messages>
</TrkMetadata>

<TrkMetadata>
<Line>692</Line><Position>21</Position><ShapeID>'5ee14bee-ab8d-426b-acfb-3d1e4769f9c3'</ShapeID>
<Messages>
</Messages>
</TrkMetadata>

<TrkMetadata>
<Line>695</Line><Position>59</Position><ShapeID>'1481fe21-62aa-4d95-8fd5-00026ac19162'</ShapeID>
<Messages>
</Messages>
</TrkMetadata>
</Metadata>
</XsymFile>";
        // Model of the module as XML, returned by odXml. It holds the message type GenericType
        // with one XmlDocument body part, the three one-way port types, the correlation type
        // AdvanceItineraryType and its six properties, and the service's variables with their
        // initial values. It also holds the body statements with their XLANG expressions. Those
        // expressions are what the segment methods carry out step by step, so the string is a
        // readable reference for what each case block does.
        private const string _symODXML = @"
<?xml version='1.0' encoding='utf-8' standalone='yes'?>
<om:MetaModel MajorVersion='1' MinorVersion='3' Core='2b131234-7959-458d-834f-2dc0769ce683' ScheduleModel='66366196-361d-448d-976f-cab5e87496d2' xmlns:om='http://schemas.microsoft.com/BizTalk/2003/DesignerData'>
    <om:Element Type='Module' OID='e51833bd-a7f6-49f5-89d7-a42a34a20cfb' LowerBound='1.1' HigherBound='208.1'>
        <om:Property Name='ReportToAnalyst' Value='True' />
        <om:Property Name='Name' Value='ContactOperation' />
        <om:Property Name='Signal' Value='False' />
        <om:Element Type='MultipartMessageType' OID='11a48dc0-5bf6-4976-a420-a1e6dcce51aa' ParentLink='Module_MessageType' LowerBound='4.1' HigherBound='8.1'>
            <om:Property Name='TypeModifier' Value='Internal' />
            <om:Property Name='ReportToAnalyst' Value='True' />
            <om:Property Name='Name' Value='GenericType' />
            <om:Property Name='Signal' Value='True' />
            <om:Element Type='PartDeclaration' OID='d4413f53-9da2-44c8-8e25-ae27abc728c9' ParentLink='MultipartMessageType_PartDeclaration' LowerBound='6.1' HigherBound='7.1'>
                <om:Property Name='ClassName' Value='System.Xml.XmlDocument' />
                <om:Property Name='IsBodyPart' Value='True' />
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='Body' />
                <om:Property Name='Signal' Value='True' />
            </om:Element>
        </om:Element>
        <om:Element Type='PortType' OID='cb39ea36-90a5-4e83-8c45-b8775f7321d8' ParentLink='Module_PortType' LowerBound='8.1' HigherBound='15.1'>
            <om:Property Name='Synchronous' Value='False' />
            <om:Property Name='TypeModifier' Value='Internal' />
            <om:Property Name='ReportToAnalyst' Value='True' />
            <om:Property Name='Name' Value='ContactInType' />
            <om:Property Name='Signal' Value='False' />
            <om:Element Type='OperationDeclaration' OID='d267e0c4-88d8-42e0-ac1f-f7345ef702f9' ParentLink='PortType_OperationDeclaration' LowerBound='10.1' HigherBound='14.1'>
                <om:Property Name='OperationType' Value='OneWay' />
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='InBound' />
                <om:Property Name='Signal' Value='True' />
                <om:Element Type='MessageRef' OID='1a6abe13-addd-4749-a8e6-fec51ed794f7' ParentLink='OperationDeclaration_RequestMessageRef' LowerBound='12.13' HigherBound='12.24'>
                    <om:Property Name='Ref' Value='ContactOperation.GenericType' />
                    <om:Property Name='ReportToAnalyst' Value='True' />
                    <om:Property Name='Name' Value='Request' />
                    <om:Property Name='Signal' Value='False' />
                </om:Element>
            </om:Element>
        </om:Element>
        <om:Element Type='PortType' OID='6b7d556f-1412-44f9-a7f0-c560f775df72' ParentLink='Module_PortType' LowerBound='15.1' HigherBound='22.1'>
            <om:Property Name='Synchronous' Value='False' />
            <om:Property Name='TypeModifier' Value='Internal' />
            <om:Property Name='ReportToAnalyst' Value='True' />
            <om:Property Name='Name' Value='ContactOutType' />
            <om:Property Name='Signal' Value='False' />
            <om:Element Type='OperationDeclaration' OID='fee3e588-8ae3-4c25-b36b-da232a9c8fd6' ParentLink='PortType_OperationDeclaration' LowerBound='17.1' HigherBound='21.1'>
                <om:Property Name='OperationType' Value='OneWay' />
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='OutBound' />
                <om:Property Name='Signal' Value='True' />
                <om:Element Type='MessageRef' OID='211eab87-6b86-4afc-95f6-495edb0e55cc' ParentLink='OperationDeclaration_RequestMessageRef' LowerBound='19.13' HigherBound='19.24'>
                    <om:Property Name='Ref' Value='ContactOperation.GenericType' />
                    <om:Property Name='ReportToAnalyst' Value='True' />
                    <om:Property Name='Name' Value='Request' />
                    <om:Property Name='Signal' Value='True' />
                </om:Element>
            </om:Element>
        </om:Element>
        <om:Element Type='PortType' OID='22183752-a123-457f-9dca-6f659f26ef3f' ParentLink='Module_PortType' LowerBound='22.1' HigherBound='29.1'>
            <om:Property Name='Synchronous' Value='False' />
            <om:Property Name='TypeModifier' Value='Internal' />
            <om:Property Name='ReportToAnalyst' Value='True' />
            <om:Property Name='Name' Value='RoutingDynamicPortType' />
            <om:Property Name='Signal' Value='False' />
            <om:Element Type='OperationDeclaration' OID='4c7783dc-2c52-4eae-bdd2-bbb145ca85e5' ParentLink='PortType_OperationDeclaration' LowerBound='24.1' HigherBound='28.1'>
                <om:Property Name='OperationType' Value='OneWay' />
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='Post' />
                <om:Property Name='Signal' Value='True' />
                <om:Element Type='MessageRef' OID='8d8faf22-75d3-421e-af96-1efe4aeb1c08' ParentLink='OperationDeclaration_RequestMessageRef' LowerBound='26.13' HigherBound='26.24'>
                    <om:Property Name='Ref' Value='ContactOperation.GenericType' />
                    <om:Property Name='ReportToAnalyst' Value='True' />
                    <om:Property Name='Name' Value='Request' />
                    <om:Property Name='Signal' Value='True' />
                </om:Element>
            </om:Element>
        </om:Element>
        <om:Element Type='CorrelationType' OID='c3975f21-da7a-42f9-921c-875b25358d1f' ParentLink='Module_CorrelationType' LowerBound='29.1' HigherBound='33.1'>
            <om:Property Name='TypeModifier' Value='Internal' />
            <om:Property Name='ReportToAnalyst' Value='True' />
            <om:Property Name='Name' Value='AdvanceItineraryType' />
            <om:Property Name='Signal' Value='True' />
            <om:Element Type='PropertyRef' OID='66d2e7b0-2f88-487e-8979-358b062c3911' ParentLink='CorrelationType_PropertyRef' LowerBound='31.9' HigherBound='31.38'>
                <om:Property Name='Ref' Value='BTS.OutboundTransportLocation' />
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='PropertyRef_1' />
                <om:Property Name='Signal' Value='False' />
            </om:Element>
            <om:Element Type='PropertyRef' OID='2acb5370-8b7c-4e63-9b8d-7d06a5e780e0' ParentLink='CorrelationType_PropertyRef' LowerBound='31.40' HigherBound='31.65'>
                <om:Property Name='Ref' Value='BTS.OutboundTransportType' />
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='PropertyRef_1' />
                <om:Property Name='Signal' Value='False' />
            </om:Element>
            <om:Element Type='PropertyRef' OID='f7e950b2-b925-43b6-9aea-d36d6364ffe2' ParentLink='CorrelationType_PropertyRef' LowerBound='31.67' HigherBound='31.126'>
                <om:Property Name='Ref' Value='Microsoft.Practices.ESB.Itinerary.Schemas.IsRequestResponse' />
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='PropertyRef_1' />
                <om:Property Name='Signal' Value='False' />
            </om:Element>
            <om:Element Type='PropertyRef' OID='67df2b5d-46bc-47c5-b0cd-f9b3a6f32b1a' ParentLink='CorrelationType_PropertyRef' LowerBound='31.128' HigherBound='31.181'>
                <om:Property Name='Ref' Value='Microsoft.Practices.ESB.Itinerary.Schemas.ServiceName' />
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='PropertyRef_1' />
                <om:Property Name='Signal' Value='False' />
            </om:Element>
            <om:Element Type='PropertyRef' OID='b4be9812-7a66-4794-9ff3-7faf19001858' ParentLink='CorrelationType_PropertyRef' LowerBound='31.183' HigherBound='31.237'>
                <om:Property Name='Ref' Value='Microsoft.Practices.ESB.Itinerary.Schemas.ServiceState' />
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='PropertyRef_1' />
                <om:Property Name='Signal' Value='False' />
            </om:Element>
            <om:Element Type='PropertyRef' OID='e0ae19c6-21a4-4979-afd2-5719c71d4f04' ParentLink='CorrelationType_PropertyRef' LowerBound='31.239' HigherBound='31.292'>
                <om:Property Name='Ref' Value='Microsoft.Practices.ESB.Itinerary.Schemas.ServiceType' />
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='PropertyRef_1' />
                <om:Property Name='Signal' Value='False' />
            </om:Element>
        </om:Element>
        <om:Element Type='ServiceDeclaration' OID='566d57f2-a24a-42b5-9760-a453c731ca00' ParentLink='Module_ServiceDeclaration' LowerBound='33.1' HigherBound='207.1'>
            <om:Property Name='InitializedTransactionType' Value='True' />
            <om:Property Name='IsInvokable' Value='False' />
            <om:Property Name='TypeModifier' Value='Internal' />
            <om:Property Name='ReportToAnalyst' Value='True' />
            <om:Property Name='Name' Value='Dispatcher' />
            <om:Property Name='Signal' Value='True' />
            <om:Element Type='VariableDeclaration' OID='7a750139-abb0-4ca6-835b-ad5721dabd93' ParentLink='ServiceDeclaration_VariableDeclaration' LowerBound='45.1' HigherBound='46.1'>
                <om:Property Name='UseDefaultConstructor' Value='True' />
                <om:Property Name='Type' Value='Microsoft.Practices.ESB.Itinerary.SerializableItineraryWrapper' />
                <om:Property Name='ParamDirection' Value='In' />
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='itineraryWrapper' />
                <om:Property Name='Signal' Value='True' />
            </om:Element>
            <om:Element Type='VariableDeclaration' OID='1fb45d09-96f2-4a00-bd62-7f82213448a7' ParentLink='ServiceDeclaration_VariableDeclaration' LowerBound='46.1' HigherBound='47.1'>
                <om:Property Name='UseDefaultConstructor' Value='True' />
                <om:Property Name='Type' Value='Microsoft.Practices.ESB.Itinerary.SerializableItineraryStepWrapper' />
                <om:Property Name='ParamDirection' Value='In' />
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='itineraryStepWrapper' />
                <om:Property Name='Signal' Value='True' />
            </om:Element>
            <om:Element Type='VariableDeclaration' OID='768176b0-4447-49bd-8216-53297221bb58' ParentLink='ServiceDeclaration_VariableDeclaration' LowerBound='47.1' HigherBound='48.1'>
                <om:Property Name='InitialValue' Value='true' />
                <om:Property Name='UseDefaultConstructor' Value='False' />
                <om:Property Name='Type' Value='System.Boolean' />
                <om:Property Name='ParamDirection' Value='In' />
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='hasNextService' />
                <om:Property Name='Signal' Value='True' />
            </om:Element>
            <om:Element Type='VariableDeclaration' OID='65f8caf0-166a-42e6-8f93-b55fc141e868' ParentLink='ServiceDeclaration_VariableDeclaration' LowerBound='48.1' HigherBound='49.1'>
                <om:Property Name='InitialValue' Value='&quot;ContactOperation.Dispatcher&quot;' />
                <om:Property Name='UseDefaultConstructor' Value='False' />
                <om:Property Name='Type' Value='System.String' />
                <om:Property Name='ParamDirection' Value='In' />
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='eventSource' />
                <om:Property Name='Signal' Value='True' />
            </om:Element>
            <om:Element Type='VariableDeclaration' OID='8e875bf4-efcb-44ff-9a6d-720bf451d2bf' ParentLink='ServiceDeclaration_VariableDeclaration' LowerBound='49.1' HigherBound='50.1'>
                <om:Property Name='UseDefaultConstructor' Value='True' />
                <om:Property Name='Type' Value='Microsoft.Practices.ESB.Itinerary.ResolverCollection' />
                <om:Property Name='ParamDirection' Value='In' />
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='resolvers' />
                <om:Property Name='Signal' Value='True' />
            </om:Element>
            <om:Element Type='VariableDeclaration' OID='7b29dbef-9331-496a-99c7-323b4de93e77' ParentLink='ServiceDeclaration_VariableDeclaration' LowerBound='50.1' HigherBound='51.1'>
                <om:Property Name='UseDefaultConstructor' Value='False' />
                <om:Property Name='Type' Value='Microsoft.Practices.ESB.Resolver.ResolverDictionary' />
                <om:Property Name='ParamDirection' Value='In' />
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='resolverDictionary' />
                <om:Property Name='Signal' Value='True' />
            </om:Element>
            <om:Element Type='VariableDeclaration' OID='44401a0f-aeb3-4afb-8438-6d8b8e725918' ParentLink='ServiceDeclaration_VariableDeclaration' LowerBound='51.1' HigherBound='52.1'>
                <om:Property Name='UseDefaultConstructor' Value='False' />
                <om:Property Name='Type' Value='System.String' />
                <om:Property Name='ParamDirection' Value='In' />
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='resolver' />
                <om:Property Name='Signal' Value='True' />
            </om:Element>
            <om:Element Type='VariableDeclaration' OID='e64a034c-abf1-402f-9449-3d4d2aa6603f' ParentLink='ServiceDeclaration_VariableDeclaration' LowerBound='52.1' HigherBound='53.1'>
                <om:Property Name='UseDefaultConstructor' Value='False' />
                <om:Property Name='Type' Value='System.String' />
                <om:Property Name='ParamDirection' Value='In' />
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='transportLocation' />
                <om:Property Name='Signal' Value='True' />
            </om:Element>
            <om:Element Type='VariableDeclaration' OID='18a9085b-3c72-480d-b252-ba7a9f5f0b8f' ParentLink='ServiceDeclaration_VariableDeclaration' LowerBound='53.1' HigherBound='54.1'>
                <om:Property Name='UseDefaultConstructor' Value='False' />
                <om:Property Name='Type' Value='System.String' />
                <om:Property Name='ParamDirection' Value='In' />
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='transportType' />
                <om:Property Name='Signal' Value='True' />
            </om:Element>
            <om:Element Type='VariableDeclaration' OID='161dc2c0-779b-49e0-b2d1-04d96bfe65b1' ParentLink='ServiceDeclaration_VariableDeclaration' LowerBound='54.1' HigherBound='55.1'>
                <om:Property Name='UseDefaultConstructor' Value='False' />
                <om:Property Name='Type' Value='System.String' />
                <om:Property Name='ParamDirection' Value='In' />
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='mapType' />
                <om:Property Name='Signal' Value='True' />
            </om:Element>
            <om:Element Type='VariableDeclaration' OID='356dc1b4-01a5-4e27-9491-d8ca286916c9' ParentLink='ServiceDeclaration_VariableDeclaration' LowerBound='55.1' HigherBound='56.1'>
                <om:Property Name='UseDefaultConstructor' Value='False' />
                <om:Property Name='Type' Value='System.Type' />
                <om:Property Name='ParamDirection' Value='In' />
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='mapCLRType' />
                <om:Property Name='Signal' Value='True' />
            </om:Element>
            <om:Element Type='MessageDeclaration' OID='f27d057b-9f11-4f17-a8f6-38d4784ff952' ParentLink='ServiceDeclaration_MessageDeclaration' LowerBound='43.1' HigherBound='44.1'>
                <om:Property Name='Type' Value='ContactOperation.GenericType' />
                <om:Property Name='ParamDirection' Value='In' />
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='InboundMsg' />
                <om:Property Name='Signal' Value='True' />
            </om:Element>
            <om:Element Type='MessageDeclaration' OID='d46e5cf5-28f9-435a-ba7d-050d9172f585' ParentLink='ServiceDeclaration_MessageDeclaration' LowerBound='44.1' HigherBound='45.1'>
                <om:Property Name='Type' Value='ContactOperation.GenericType' />
                <om:Property Name='ParamDirection' Value='In' />
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='OutboundMsg' />
                <om:Property Name='Signal' Value='True' />
            </om:Element>
            <om:Element Type='ServiceBody' OID='7f3ed2c8-caf0-48a9-81d8-8104f7521268' ParentLink='ServiceDeclaration_ServiceBody'>
                <om:Property Name='Signal' Value='False' />
                <om:Element Type='Receive' OID='1a30f40f-9723-431e-a2b2-0bb6d25d1a3a' ParentLink='ServiceBody_Statement' LowerBound='58.1' HigherBound='69.1'>
                    <om:Property Name='Activate' Value='True' />
                    <om:Property Name='PortName' Value='ContactIn' />
                    <om:Property Name='MessageName' Value='InboundMsg' />
                    <om:Property Name='OperationName' Value='InBound' />
                    <om:Property Name='OperationMessageName' Value='Request' />
                    <om:Property Name='ReportToAnalyst' Value='True' />
                    <om:Property Name='Name' Value='Receive' />
                    <om:Property Name='Signal' Value='True' />
                    <om:Element Type='DNFPredicate' OID='3f45b8fd-2748-4d90-93ba-21fc624c1b05' ParentLink='Receive_DNFPredicate'>
                        <om:Property Name='LHS' Value='Microsoft.Practices.ESB.Itinerary.Schemas.ServiceType' />
                        <om:Property Name='RHS' Value='&quot;Orchestration&quot;' />
                        <om:Property Name='Grouping' Value='AND' />
                        <om:Property Name='Operator' Value='Equals' />
                        <om:Property Name='Signal' Value='False' />
                    </om:Element>
                    <om:Element Type='DNFPredicate' OID='a91cb227-982f-486e-b867-b48c50b04000' ParentLink='Receive_DNFPredicate'>
                        <om:Property Name='LHS' Value='Microsoft.Practices.ESB.Itinerary.Schemas.ServiceState' />
                        <om:Property Name='RHS' Value='&quot;Pending&quot;' />
                        <om:Property Name='Grouping' Value='AND' />
                        <om:Property Name='Operator' Value='Equals' />
                        <om:Property Name='Signal' Value='False' />
                    </om:Element>
                    <om:Element Type='DNFPredicate' OID='b2c43733-5a39-4650-80a2-c6f3607e9e7c' ParentLink='Receive_DNFPredicate'>
                        <om:Property Name='LHS' Value='Microsoft.Practices.ESB.Itinerary.Schemas.ServiceName' />
                        <om:Property Name='RHS' Value='&quot;ContactOperation.Dispatcher&quot;' />
                        <om:Property Name='Grouping' Value='AND' />
                        <om:Property Name='Operator' Value='Equals' />
                        <om:Property Name='Signal' Value='False' />
                    </om:Element>
                </om:Element>
                <om:Element Type='Scope' OID='8e050e5e-851d-41a7-b802-5d02317ef54b' ParentLink='ServiceBody_Statement' LowerBound='69.1' HigherBound='205.1'>
                    <om:Property Name='InitializedTransactionType' Value='True' />
                    <om:Property Name='IsSynchronized' Value='False' />
                    <om:Property Name='ReportToAnalyst' Value='True' />
                    <om:Property Name='Name' Value='Exception_Scope' />
                    <om:Property Name='Signal' Value='True' />
                    <om:Element Type='VariableAssignment' OID='528fc3b3-a65a-4d20-9e1b-7a0d7f5abd6c' ParentLink='ComplexStatement_Statement' LowerBound='74.1' HigherBound='90.1'>
                        <om:Property Name='Expression' Value='// Itinerary - Initialize&#xD;&#xA;itineraryWrapper = new Microsoft.Practices.ESB.Itinerary.SerializableItineraryWrapper();&#xD;&#xA;itineraryStepWrapper = new Microsoft.Practices.ESB.Itinerary.SerializableItineraryStepWrapper();&#xD;&#xA;&#xD;&#xA;// Itinerary - Assign&#xD;&#xA;itineraryWrapper.Itinerary = Microsoft.Practices.ESB.Itinerary.ItineraryOMFactory.Create(InboundMsg);&#xD;&#xA;itineraryStepWrapper.ItineraryStep = itineraryWrapper.Itinerary.GetItineraryStep(InboundMsg);&#xD;&#xA;&#xD;&#xA;// Itinerary - Extract&#xD;&#xA;hasNextService = itineraryWrapper.Itinerary.HasNextService();&#xD;&#xA;resolvers = itineraryStepWrapper.ItineraryStep.ResolverCollection;&#xD;&#xA;&#xD;&#xA;// Resolver - Count&#xD;&#xA;System.Diagnostics.Trace.WriteLine(&quot;Resolver count: &quot; + System.Convert.ToString(resolvers.Count), eventSource);&#xD;&#xA;&#xD;&#xA;' />
                        <om:Property Name='ReportToAnalyst' Value='True' />
                        <om:Property Name='Name' Value='ESB.Itinerary' />
                        <om:Property Name='Signal' Value='True' />
                    </om:Element>
                    <om:Element Type='Task' OID='9a7170da-e4ed-40c5-a017-bf986bb0b3d0' ParentLink='ComplexStatement_Statement' LowerBound='90.1' HigherBound='165.1'>
                        <om:Property Name='ReportToAnalyst' Value='True' />
                        <om:Property Name='Name' Value='Section1: Iterate through all the resolvers' />
                        <om:Property Name='Signal' Value='True' />
                        <om:Element Type='While' OID='001c8dd6-b4bb-4e7b-a3b4-d8fc02cb9f1b' ParentLink='ComplexStatement_Statement' LowerBound='90.1' HigherBound='165.1'>
                            <om:Property Name='Expression' Value='resolvers.MoveNext()&#xD;&#xA;&#xD;&#xA;' />
                            <om:Property Name='ReportToAnalyst' Value='True' />
                            <om:Property Name='Name' Value='Check for additional resolvers [resolvers.MoveNext()]' />
                            <om:Property Name='Signal' Value='True' />
                            <om:Element Type='VariableAssignment' OID='864c1d4b-bf05-491e-911c-b2d9248da886' ParentLink='ComplexStatement_Statement' LowerBound='94.1' HigherBound='118.1'>
                                <om:Property Name='Expression' Value='// Move to retrieve first resolver&#xD;&#xA;resolver = resolvers.Current;&#xD;&#xA;&#xD;&#xA;System.Diagnostics.Trace.WriteLine(&quot;        Resolver : &quot; + resolver);&#xD;&#xA;System.Diagnostics.Trace.WriteLine(&quot;        Resolution structure&quot;);&#xD;&#xA;&#xD;&#xA;// Pass the resolver configuration to the Resolver mgr for resolution&#xD;&#xA;resolverDictionary = Microsoft.Practices.ESB.Resolver.ResolverMgr.Resolve(InboundMsg, resolver);&#xD;&#xA;&#xD;&#xA;System.Diagnostics.Trace.WriteLine(&quot;            resolution.Action: &quot; + resolverDictionary.Item(&quot;Resolver.Action&quot;));&#xD;&#xA;System.Diagnostics.Trace.WriteLine(&quot;            resolution.EndpointConfig: &quot; + resolverDictionary.Item(&quot;Resolver.EndpointConfig&quot;));&#xD;&#xA;System.Diagnostics.Trace.WriteLine(&quot;            resolution.FixJaxRpc: &quot; + resolverDictionary.Item(&quot;Resolver.FixJaxRpc&quot;));&#xD;&#xA;System.Diagnostics.Trace.WriteLine(&quot;            resolution.MessageExchangePattern: &quot; + resolverDictionary.Item(&quot;Resolver.MessageExchangePattern&quot;));&#xD;&#xA;System.Diagnostics.Trace.WriteLine(&quot;            resolution.TargetNamespace: &quot;  + resolverDictionary.Item(&quot;Resolver.TargetNamespace&quot;));&#xD;&#xA;System.Diagnostics.Trace.WriteLine(&quot;            resolution.TransformType: &quot; + resolverDictionary.Item(&quot;Resolver.TransformType&quot;));&#xD;&#xA;System.Diagnostics.Trace.WriteLine(&quot;            resolution.TransportLocation: &quot; + resolverDictionary.Item(&quot;Resolver.TransportLocation&quot;));&#xD;&#xA;System.Diagnostics.Trace.WriteLine(&quot;            resolution.TransportNamespace: &quot; + resolverDictionary.Item(&quot;Resolver.TransportNamespace&quot;));&#xD;&#xA;System.Diagnostics.Trace.WriteLine(&quot;            resolution.TransportType: &quot; + resolverDictionary.Item(&quot;Resolver.TransportType&quot;));&#xD;&#xA;&#xD;&#xA;// set transport properties&#xD;&#xA;transportLocation = resolverDictionary.Item(&quot;Resolver.TransportLocation&quot;);&#xD;&#xA;transportType = resolverDictionary.Item(&quot;Resolver.TransportType&quot;);&#xD;&#xA;mapType = resolverDictionary.Item(&quot;Resolver.TransformType&quot;);' />
                                <om:Property Name='ReportToAnalyst' Value='True' />
                                <om:Property Name='Name' Value='Resolve' />
                                <om:Property Name='Signal' Value='False' />
                            </om:Element>
                            <om:Element Type='Decision' OID='879041d9-c3e4-4a51-a606-4a83266140cb' ParentLink='ComplexStatement_Statement' LowerBound='118.1' HigherBound='162.1'>
                                <om:Property Name='ReportToAnalyst' Value='True' />
                                <om:Property Name='Name' Value='Check if transformation is needed?' />
                                <om:Property Name='Signal' Value='True' />
                                <om:Element Type='DecisionBranch' OID='67feb885-c803-4300-a43f-3b2e65e0bdc3' ParentLink='ReallyComplexStatement_Branch' LowerBound='119.25' HigherBound='146.1'>
                                    <om:Property Name='Expression' Value='System.String.IsNullOrEmpty(mapType) != true' />
                                    <om:Property Name='IsGhostBranch' Value='True' />
                                    <om:Property Name='ReportToAnalyst' Value='True' />
                                    <om:Property Name='Name' Value='Yes' />
                                    <om:Property Name='Signal' Value='True' />
                                    <om:Element Type='Construct' OID='17888c43-992b-4ebb-b50e-7b9424c2dc88' ParentLink='ComplexStatement_Statement' LowerBound='121.1' HigherBound='145.1'>
                                        <om:Property Name='ReportToAnalyst' Value='True' />
                                        <om:Property Name='Name' Value='OutboundMsg' />
                                        <om:Property Name='Signal' Value='True' />
                                        <om:Element Type='MessageRef' OID='a07b24cb-5228-4c48-841f-fd0880829cd1' ParentLink='Construct_MessageRef' LowerBound='122.39' HigherBound='122.50'>
                                            <om:Property Name='Ref' Value='OutboundMsg' />
                                            <om:Property Name='ReportToAnalyst' Value='True' />
                                            <om:Property Name='Signal' Value='False' />
                                        </om:Element>
                                        <om:Element Type='MessageAssignment' OID='9611bcf0-0626-4ff0-b155-e99991e7aba9' ParentLink='ComplexStatement_Statement' LowerBound='124.1' HigherBound='144.1'>
                                            <om:Property Name='Expression' Value='System.Diagnostics.Trace.WriteLine(&quot;    Map to type: &quot; + mapType);&#xD;&#xA;&#xD;&#xA;//Retrieve map type from resolution structure&#xD;&#xA;mapCLRType = System.Type.GetType(mapType);&#xD;&#xA;&#xD;&#xA;System.Diagnostics.Trace.WriteLine(&quot;        BEGIN - Map to execute: &quot; + mapType);&#xD;&#xA;&#xD;&#xA;//Use XLANG keyword to execute map&#xD;&#xA;transform(OutboundMsg) = mapCLRType(InboundMsg);&#xD;&#xA;&#xD;&#xA;//transformedData = Microsoft.Practices.ESB.Transform.MapHelper.TransformMessage(InboundMsg.Body.OuterXml, MetadataMsg.Body.TransformationType);&#xD;&#xA;&#xD;&#xA;OutboundMsg(*) = InboundMsg(*);&#xD;&#xA;&#xD;&#xA;Microsoft.Practices.ESB.Adapter.AdapterMgr.SetEndpoint(resolverDictionary, OutboundMsg);&#xD;&#xA;&#xD;&#xA;// Set delivery port address&#xD;&#xA;RoutingDynamicPort(Microsoft.XLANGs.BaseTypes.Address) = transportLocation;&#xD;&#xA;RoutingDynamicPort(Microsoft.XLANGs.BaseTypes.TransportType) = transportType;' />
                                            <om:Property Name='ReportToAnalyst' Value='False' />
                                            <om:Property Name='Name' Value='Transform' />
                                            <om:Property Name='Signal' Value='True' />
                                        </om:Element>
                                    </om:Element>
                                </om:Element>
                                <om:Element Type='DecisionBranch' OID='68129573-70e5-4da9-9d76-101bd872dc83' ParentLink='ReallyComplexStatement_Branch'>
                                    <om:Property Name='IsGhostBranch' Value='True' />
                                    <om:Property Name='ReportToAnalyst' Value='True' />
                                    <om:Property Name='Name' Value='No' />
                                    <om:Property Name='Signal' Value='True' />
                                    <om:Element Type='Construct' OID='139d55f7-cb88-4b6f-b4f4-a93890959d3c' ParentLink='ComplexStatement_Statement' LowerBound='148.1' HigherBound='161.1'>
                                        <om:Property Name='ReportToAnalyst' Value='True' />
                                        <om:Property Name='Name' Value='OutboundMsg' />
                                        <om:Property Name='Signal' Value='True' />
                                        <om:Element Type='MessageAssignment' OID='b5e2b51d-81cb-43c5-be65-72f3b8830852' ParentLink='ComplexStatement_Statement' LowerBound='151.1' HigherBound='160.1'>
                                            <om:Property Name='Expression' Value='OutboundMsg = InboundMsg;&#xD;&#xA;OutboundMsg(*) = InboundMsg(*);&#xD;&#xA;&#xD;&#xA;Microsoft.Practices.ESB.Adapter.AdapterMgr.SetEndpoint(resolverDictionary,OutboundMsg);&#xD;&#xA;&#xD;&#xA;// Set delivery port address&#xD;&#xA;RoutingDynamicPort(Microsoft.XLANGs.BaseTypes.Address) = transportLocation;&#xD;&#xA;RoutingDynamicPort(Microsoft.XLANGs.BaseTypes.TransportType) = transportType;' />
                                            <om:Property Name='ReportToAnalyst' Value='False' />
                                            <om:Property Name='Name' Value='Assign' />
                                            <om:Property Name='Signal' Value='False' />
                                        </om:Element>
                                        <om:Element Type='MessageRef' OID='0bfe4989-4def-4835-bfe3-c63046a6b20c' ParentLink='Construct_MessageRef' LowerBound='149.39' HigherBound='149.50'>
                                            <om:Property Name='Ref' Value='OutboundMsg' />
                                            <om:Property Name='ReportToAnalyst' Value='True' />
                                            <om:Property Name='Signal' Value='False' />
                                        </om:Element>
                                    </om:Element>
                                </om:Element>
                            </om:Element>
                            <om:Element Type='Send' OID='6537360c-8582-41ef-b6d7-0ecda2e25150' ParentLink='ComplexStatement_Statement' LowerBound='162.1' HigherBound='164.1'>
                                <om:Property Name='PortName' Value='RoutingDynamicPort' />
                                <om:Property Name='MessageName' Value='OutboundMsg' />
                                <om:Property Name='OperationName' Value='Post' />
                                <om:Property Name='OperationMessageName' Value='Request' />
                                <om:Property Name='ReportToAnalyst' Value='True' />
                                <om:Property Name='Name' Value='Send' />
                                <om:Property Name='Signal' Value='True' />
                            </om:Element>
                        </om:Element>
                    </om:Element>
                    <om:Element Type='Task' OID='9dcd4771-6d8a-4534-9ec8-115e4ad95013' ParentLink='ComplexStatement_Statement' LowerBound='165.1' HigherBound='192.1'>
                        <om:Property Name='ReportToAnalyst' Value='True' />
                        <om:Property Name='Name' Value='Section 2: Place the message back on the ESB bus' />
                        <om:Property Name='Signal' Value='True' />
                        <om:Element Type='Decision' OID='02095aeb-2a52-49d9-b06d-1a274d150422' ParentLink='ComplexStatement_Statement' LowerBound='165.1' HigherBound='192.1'>
                            <om:Property Name='ReportToAnalyst' Value='True' />
                            <om:Property Name='Name' Value='Do you want to send the message back to the Itinerary?' />
                            <om:Property Name='Signal' Value='True' />
                            <om:Element Type='DecisionBranch' OID='bc8b56cd-7db7-4ef7-b185-80de160297b4' ParentLink='ReallyComplexStatement_Branch' LowerBound='166.21' HigherBound='192.1'>
                                <om:Property Name='Expression' Value='hasNextService' />
                                <om:Property Name='IsGhostBranch' Value='True' />
                                <om:Property Name='ReportToAnalyst' Value='True' />
                                <om:Property Name='Name' Value='Check the flag' />
                                <om:Property Name='Signal' Value='False' />
                                <om:Element Type='Scope' OID='ace01d04-9a63-4717-b70a-c46dee789e4d' ParentLink='ComplexStatement_Statement' LowerBound='168.1' HigherBound='191.1'>
                                    <om:Property Name='InitializedTransactionType' Value='True' />
                                    <om:Property Name='IsSynchronized' Value='False' />
                                    <om:Property Name='ReportToAnalyst' Value='True' />
                                    <om:Property Name='Name' Value='AdvanceItineraryScope' />
                                    <om:Property Name='Signal' Value='True' />
                                    <om:Element Type='CorrelationDeclaration' OID='81d2107e-b143-4b66-a39e-ca900dc1f601' ParentLink='Scope_CorrelationDeclaration' LowerBound='171.1' HigherBound='172.1'>
                                        <om:Property Name='Type' Value='ContactOperation.AdvanceItineraryType' />
                                        <om:Property Name='ParamDirection' Value='In' />
                                        <om:Property Name='ReportToAnalyst' Value='True' />
                                        <om:Property Name='Name' Value='AdvItinSet' />
                                        <om:Property Name='Signal' Value='True' />
                                        <om:Element Type='StatementRef' OID='e68e8b17-3bd9-457d-bc71-39a0708d9fbb' ParentLink='CorrelationDeclaration_StatementRef' LowerBound='188.73' HigherBound='188.94'>
                                            <om:Property Name='Initializes' Value='True' />
                                            <om:Property Name='Ref' Value='6348e10d-6d8a-4256-bc23-cc74d383b19c' />
                                            <om:Property Name='ReportToAnalyst' Value='True' />
                                            <om:Property Name='Name' Value='StatementRef_1' />
                                            <om:Property Name='Signal' Value='False' />
                                        </om:Element>
                                    </om:Element>
                                    <om:Element Type='Construct' OID='436f5c42-20a8-4da7-bbeb-c9b22c2cf536' ParentLink='ComplexStatement_Statement' LowerBound='174.1' HigherBound='187.1'>
                                        <om:Property Name='ReportToAnalyst' Value='True' />
                                        <om:Property Name='Name' Value='OutboundMsg' />
                                        <om:Property Name='Signal' Value='True' />
                                        <om:Element Type='MessageAssignment' OID='49207072-2603-4eb0-b8a0-620bd7617ab6' ParentLink='ComplexStatement_Statement' LowerBound='177.1' HigherBound='186.1'>
                                            <om:Property Name='Expression' Value='OutboundMsg.Body = InboundMsg.Body;&#xD;&#xA;OutboundMsg(*) = InboundMsg(*);&#xD;&#xA;&#xD;&#xA;itineraryWrapper.Itinerary.Advance(OutboundMsg, itineraryStepWrapper.ItineraryStep);&#xD;&#xA;itineraryWrapper.Itinerary.Write(OutboundMsg);&#xD;&#xA;&#xD;&#xA;System.Diagnostics.EventLog.WriteEntry(eventSource, &quot;Message posted back to ESB.&quot;);&#xD;&#xA;&#xD;&#xA;' />
                                            <om:Property Name='ReportToAnalyst' Value='False' />
                                            <om:Property Name='Name' Value='Create' />
                                            <om:Property Name='Signal' Value='False' />
                                        </om:Element>
                                        <om:Element Type='MessageRef' OID='30dd2496-a495-49ce-a804-851031d41fed' ParentLink='Construct_MessageRef' LowerBound='175.43' HigherBound='175.54'>
                                            <om:Property Name='Ref' Value='OutboundMsg' />
                                            <om:Property Name='ReportToAnalyst' Value='True' />
                                            <om:Property Name='Signal' Value='False' />
                                        </om:Element>
                                    </om:Element>
                                    <om:Element Type='Send' OID='6348e10d-6d8a-4256-bc23-cc74d383b19c' ParentLink='ComplexStatement_Statement' LowerBound='187.1' HigherBound='189.1'>
                                        <om:Property Name='PortName' Value='ContactOut' />
                                        <om:Property Name='MessageName' Value='OutboundMsg' />
                                        <om:Property Name='OperationName' Value='OutBound' />
                                        <om:Property Name='OperationMessageName' Value='Request' />
                                        <om:Property Name='ReportToAnalyst' Value='True' />
                                        <om:Property Name='Name' Value='Send' />
                                        <om:Property Name='Signal' Value='True' />
                                    </om:Element>
                                </om:Element>
                            </om:Element>
                            <om:Element Type='DecisionBranch' OID='cd57fea5-4c14-4911-b381-8824b5261a69' ParentLink='ReallyComplexStatement_Branch'>
                                <om:Property Name='IsGhostBranch' Value='True' />
                                <om:Property Name='ReportToAnalyst' Value='True' />
                                <om:Property Name='Name' Value='Else' />
                                <om:Property Name='Signal' Value='False' />
                            </om:Element>
                        </om:Element>
                    </om:Element>
                    <om:Element Type='Catch' OID='5ee14bee-ab8d-426b-acfb-3d1e4769f9c3' ParentLink='Scope_Catch' LowerBound='195.1' HigherBound='203.1'>
                        <om:Property Name='ExceptionName' Value='exception' />
                        <om:Property Name='ExceptionType' Value='System.Exception' />
                        <om:Property Name='IsFaultMessage' Value='False' />
                        <om:Property Name='ReportToAnalyst' Value='True' />
                        <om:Property Name='Name' Value='Exception' />
                        <om:Property Name='Signal' Value='True' />
                        <om:Element Type='VariableAssignment' OID='1481fe21-62aa-4d95-8fd5-00026ac19162' ParentLink='Catch_Statement' LowerBound='198.1' HigherBound='202.1'>
                            <om:Property Name='Expression' Value='System.Diagnostics.Trace.WriteLine(exception.Message + exception.StackTrace, eventSource);&#xD;&#xA;&#xD;&#xA;&#xD;&#xA;' />
                            <om:Property Name='ReportToAnalyst' Value='True' />
                            <om:Property Name='Name' Value='Trace' />
                            <om:Property Name='Signal' Value='True' />
                        </om:Element>
                    </om:Element>
                </om:Element>
            </om:Element>
            <om:Element Type='PortDeclaration' OID='173e8a75-038b-4427-89f7-de3c1f0cd4c2' ParentLink='ServiceDeclaration_PortDeclaration' LowerBound='36.1' HigherBound='38.1'>
                <om:Property Name='PortModifier' Value='Implements' />
                <om:Property Name='Orientation' Value='Left' />
                <om:Property Name='PortIndex' Value='-1' />
                <om:Property Name='IsWebPort' Value='False' />
                <om:Property Name='OrderedDelivery' Value='False' />
                <om:Property Name='DeliveryNotification' Value='None' />
                <om:Property Name='Type' Value='ContactOperation.ContactInType' />
                <om:Property Name='ParamDirection' Value='In' />
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='ContactIn' />
                <om:Property Name='Signal' Value='False' />
                <om:Element Type='DirectBindingAttribute' OID='a4f90ceb-b800-4f07-acdf-153cc12061a6' ParentLink='PortDeclaration_CLRAttribute' LowerBound='36.1' HigherBound='37.1'>
                    <om:Property Name='DirectBindingType' Value='MessageBox' />
                    <om:Property Name='Signal' Value='False' />
                </om:Element>
            </om:Element>
            <om:Element Type='PortDeclaration' OID='b75c541a-d47e-4acb-86c0-d5e4d62da458' ParentLink='ServiceDeclaration_PortDeclaration' LowerBound='38.1' HigherBound='40.1'>
                <om:Property Name='PortModifier' Value='Uses' />
                <om:Property Name='Orientation' Value='Left' />
                <om:Property Name='PortIndex' Value='64' />
                <om:Property Name='IsWebPort' Value='False' />
                <om:Property Name='OrderedDelivery' Value='False' />
                <om:Property Name='DeliveryNotification' Value='None' />
                <om:Property Name='Type' Value='ContactOperation.ContactOutType' />
                <om:Property Name='ParamDirection' Value='In' />
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='ContactOut' />
                <om:Property Name='Signal' Value='False' />
                <om:Element Type='DirectBindingAttribute' OID='2cd2957f-be7b-4120-aaf1-f58bca2aaa68' ParentLink='PortDeclaration_CLRAttribute' LowerBound='38.1' HigherBound='39.1'>
                    <om:Property Name='DirectBindingType' Value='MessageBox' />
                    <om:Property Name='Signal' Value='False' />
                </om:Element>
            </om:Element>
            <om:Element Type='PortDeclaration' OID='c9d63ba4-9c1c-4746-a4dc-68e2dd149ce4' ParentLink='ServiceDeclaration_PortDeclaration' LowerBound='40.1' HigherBound='43.1'>
                <om:Property Name='PortModifier' Value='Uses' />
                <om:Property Name='Orientation' Value='Left' />
                <om:Property Name='PortIndex' Value='41' />
                <om:Property Name='IsWebPort' Value='False' />
                <om:Property Name='OrderedDelivery' Value='False' />
                <om:Property Name='DeliveryNotification' Value='Transmitted' />
                <om:Property Name='Type' Value='ContactOperation.RoutingDynamicPortType' />
                <om:Property Name='ParamDirection' Value='In' />
                <om:Property Name='ReportToAnalyst' Value='True' />
                <om:Property Name='Name' Value='RoutingDynamicPort' />
                <om:Property Name='Signal' Value='True' />
                <om:Element Type='PhysicalBindingAttribute' OID='cdbc827f-5fc6-4b6b-a2d6-1e5f063467b3' ParentLink='PortDeclaration_CLRAttribute' LowerBound='40.1' HigherBound='41.1'>
                    <om:Property Name='InPipeline' Value='Microsoft.BizTalk.DefaultPipelines.XMLReceive' />
                    <om:Property Name='OutPipeline' Value='Microsoft.BizTalk.DefaultPipelines.XMLTransmit' />
                    <om:Property Name='TransportType' Value='HTTP' />
                    <om:Property Name='URI' Value='http://tempURI' />
                    <om:Property Name='IsDynamic' Value='True' />
                    <om:Property Name='Signal' Value='False' />
                </om:Element>
            </om:Element>
        </om:Element>
    </om:Element>
</om:MetaModel>
";
        // Marks the service as internal, matching the eInternal access in the Service attribute on
        // the class.
        public static readonly global::Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = global::Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal;
        // Declares the service not runnable by another orchestration's exec; ExecedServicesTypes
        // below is likewise an empty list.
        public static readonly bool __execable = false;
        // Service identity, a Guid hashed from this type, so every instance shares it; UUID
        // returns it, and ServiceId returns it through UUID.
        private static global::System.Guid _serviceId = global::Microsoft.XLANGs.Core.HashHelper.HashServiceType(typeof(global::ContactOperation.Dispatcher));
        // Activation subscription ids, read and written through ActivationSubGuids. The field is
        // static, so one set of ids serves every instance, and it is null until the setter runs.
        // volatile makes a write from one thread visible to reads from others without extra
        // locking.
        private static volatile global::System.Guid[] _activationSubIds = null;
        // A single lock object shared by all instances, returned by StaleStateLock.
        private static object _lockIdentity = new object();
        // Correlation types this service can initialize. The only entry, at index 0, is
        // AdvanceItineraryType, which segment3 selects by passing 0 to the Correlation constructor
        // when it builds AdvItinSet.
        private static global::Microsoft.XLANGs.Core.CorrelationType[] _correlationTypes = new global::Microsoft.XLANGs.Core.CorrelationType[] {
                new global::ContactOperation.AdvanceItineraryType()};
        // Convoy set ids, stored and returned by ConvoySetGuids; null until assigned.
        // StaticConvoySetInformation returns null, as no convoy is declared.
        private static global::System.Guid[] _convoySetIds;
        // Property objects used as the left side of the three activation predicates. They are
        // static fields so the nested PredicateSet0_0 can read them in its constructor without a
        // Dispatcher instance; the other two follow.
        static private global::Microsoft.Practices.ESB.Itinerary.Schemas.ServiceName _prop_Microsoft_Practices_ESB_Itinerary_Schemas_ServiceName = new global::Microsoft.Practices.ESB.Itinerary.Schemas.ServiceName();
        static private global::Microsoft.Practices.ESB.Itinerary.Schemas.ServiceState _prop_Microsoft_Practices_ESB_Itinerary_Schemas_ServiceState = new global::Microsoft.Practices.ESB.Itinerary.Schemas.ServiceState();
        static private global::Microsoft.Practices.ESB.Itinerary.Schemas.ServiceType _prop_Microsoft_Practices_ESB_Itinerary_Schemas_ServiceType = new global::Microsoft.Practices.ESB.Itinerary.Schemas.ServiceType();
        // The one predicate group of the activation subscription, handed out through
        // StaticSubscriptionsInformation.
        static private global::Microsoft.XLANGs.Core.PredicateGroup[] _predicates0 = new global::Microsoft.XLANGs.Core.PredicateGroup[] {
                new PredicateSet0_0()};
        // Port metadata in the fixed order ContactIn, RoutingDynamicPort, ContactOut, the same
        // order as the port numbers 0, 1, 2 passed in segment0 case 0. Each entry finds its port
        // by reflection on the non-public instance field whose name matches the string, so the
        // field name and the string must stay identical. Only RoutingDynamicPort has the dynamic
        // flag set to true. ContactIn has polarity implements; the other two have uses.
        // PortsInformation keys a table by these entries' names.
        public static global::Microsoft.XLANGs.Core.PortInfo[] _portInfo = new global::Microsoft.XLANGs.Core.PortInfo[] {
                new global::Microsoft.XLANGs.Core.PortInfo(new global::Microsoft.XLANGs.Core.OperationInfo[] {
                            global::ContactOperation.ContactInType.InBound}, typeof(global::ContactOperation.Dispatcher).GetField("ContactIn", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), global::Microsoft.XLANGs.BaseTypes.Polarity.implements, false, global::Microsoft.XLANGs.Core.HashHelper.HashPort(typeof(global::ContactOperation.Dispatcher), @"ContactIn"), null), 
                new global::Microsoft.XLANGs.Core.PortInfo(new global::Microsoft.XLANGs.Core.OperationInfo[] {
                            global::ContactOperation.RoutingDynamicPortType.Post}, typeof(global::ContactOperation.Dispatcher).GetField("RoutingDynamicPort", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), global::Microsoft.XLANGs.BaseTypes.Polarity.uses, true, global::Microsoft.XLANGs.Core.HashHelper.HashPort(typeof(global::ContactOperation.Dispatcher), @"RoutingDynamicPort"), null), 
                new global::Microsoft.XLANGs.Core.PortInfo(new global::Microsoft.XLANGs.Core.OperationInfo[] {
                            global::ContactOperation.ContactOutType.OutBound}, typeof(global::ContactOperation.Dispatcher).GetField("ContactOut", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), global::Microsoft.XLANGs.BaseTypes.Polarity.uses, false, global::Microsoft.XLANGs.Core.HashHelper.HashPort(typeof(global::ContactOperation.Dispatcher), @"ContactOut"), null)};
        // Tracking location table, filled by the static constructor; entry n is the Location
        // numbered n, and segments pass entries to Tracker.FireEvent.
        public static global::Microsoft.XLANGs.RuntimeTypes.Location[] __eventLocations;
        // Reusable tracking event kinds indexed by the FireEvent calls. The receive, construct and
        // send end events are built fresh in the segments instead, because they carry the messages
        // involved.
        public static global::Microsoft.XLANGs.RuntimeTypes.EventData[] __eventData;
        // Per-segment maps from a Progress value to an index in __eventLocations;
        // __progressLocationN belongs to segmentN, and each has one entry per case of that
        // segment.
        public static int[] __progressLocation0;
        public static int[] __progressLocation1;
        public static int[] __progressLocation2;
        public static int[] __progressLocation3;
        public static int[] __progressLocation4;
        // The five maps as one jagged array indexed by segment number, returned by
        // ProgressLocations.
        public static int[][] __progressLocations;

        // Empty body whose compensation attribute carries a zero info value and two empty name
        // lists; it holds no logic.
        [global::Microsoft.XLANGs.BaseTypes.CallCompensationAttribute((global::Microsoft.XLANGs.BaseTypes.EXLangSCallCompensationInfo)0, new string[] {
                }, new string[] {
                })]
        public static void __bodyProxy()
        {
        }
        // Activating receive port, bound directly to the message box. segment0 creates it as port
        // 0, and segment1 uses it for a single receive, then closes it and sets it to null at
        // once.
        [global::Microsoft.XLANGs.BaseTypes.PortAttribute(global::Microsoft.XLANGs.BaseTypes.EXLangSParameter.eImplements), global::Microsoft.XLANGs.BaseTypes.DirectBindingAttribute()]
        [global::Microsoft.XLANGs.Core.UserVariableAttribute(@"ContactIn")]
        internal ContactOperation.ContactInType ContactIn;
        // Dynamic send port using the XMLTransmit pipeline, with delivery notification at
        // Transmitted. segment2 sets its Address and TransportType from each resolution before
        // each send. It is created as port 1 and closed in segment1 after the exception scope
        // ends.
        [global::Microsoft.XLANGs.BaseTypes.PortAttribute(global::Microsoft.XLANGs.BaseTypes.EXLangSParameter.eUses | global::Microsoft.XLANGs.BaseTypes.EXLangSParameter.eDynamic), global::Microsoft.XLANGs.BaseTypes.PhysicalBindingAttribute(typeof(global::Microsoft.BizTalk.DefaultPipelines.XMLTransmit)), global::Microsoft.XLANGs.BaseTypes.DeliveryNotificationAttribute(global::Microsoft.XLANGs.BaseTypes.DeliveryNotificationAttribute.NotificationLevel.Transmitted)]
        [global::Microsoft.XLANGs.Core.UserVariableAttribute(@"RoutingDynamicPort")]
        internal ContactOperation.RoutingDynamicPortType RoutingDynamicPort;
        // Send port bound directly to the message box. segment3 posts the advanced itinerary
        // message through it. It is created as port 2 and closed with RoutingDynamicPort.
        [global::Microsoft.XLANGs.BaseTypes.PortAttribute(global::Microsoft.XLANGs.BaseTypes.EXLangSParameter.eUses), global::Microsoft.XLANGs.BaseTypes.DirectBindingAttribute()]
        [global::Microsoft.XLANGs.Core.UserVariableAttribute(@"ContactOut")]
        internal ContactOperation.ContactOutType ContactOut;

        // Static access to the hashed service id, readable without an instance.
        public static System.Guid UUID
        {
            get
            {
                return _serviceId;
            }
        }
        // Returns the same id for every instance, by way of the static UUID.
        public override System.Guid ServiceId
        {
            get
            {
                return UUID;
            }
        }
        // Exposes the static activation ids to the base class. The setter writes the shared static
        // field, so a value set through one instance is what every instance reads.
        protected override global::System.Guid[] ActivationSubGuids
        {
            get
            {
                return _activationSubIds;
            }
            set
            {
                _activationSubIds = value;
            }
        }
        // Every instance returns the one static _lockIdentity object.
        protected override object StaleStateLock
        {
            get
            {
                return _lockIdentity;
            }
        }
        // Always true: the service starts from the activating receive on ContactIn.
        protected override bool HasActivation
        {
            get
            {
                return true;
            }
        }
        // Builds the tracking tables once per type. It assigns __eventLocations, __eventData and
        // the five progress maps, then combines the maps into __progressLocations.
        // CacheStaticState is called last, after every static table it might read is assigned.
        static Dispatcher()
        {
            // Each Location holds a number, a shape id, a segment number and a start/end flag.
            // Most shapes appear twice, once with true and once with false. The third value
            // matches the segment method that fires the entry: entries 23 to 27 carry 3 and are
            // fired in segment3, and entries 30 to 33, the catch shapes, carry 4 and are fired in
            // segment4. Entries 28 and 29, the ends of the advance scope and its decision, carry 2
            // because segment2 fires them after segment3 finishes.
            global::Microsoft.XLANGs.RuntimeTypes.Location[] locs = new global::Microsoft.XLANGs.RuntimeTypes.Location[] {
                    new global::Microsoft.XLANGs.RuntimeTypes.Location(0, "00000000-0000-0000-0000-000000000000", 1, true), 
                    new global::Microsoft.XLANGs.RuntimeTypes.Location(1, "1a30f40f-9723-431e-a2b2-0bb6d25d1a3a", 1, true), 
                    new global::Microsoft.XLANGs.RuntimeTypes.Location(2, "1a30f40f-9723-431e-a2b2-0bb6d25d1a3a", 1, false), 
                    new global::Microsoft.XLANGs.RuntimeTypes.Location(3, "00000000-0000-0000-0000-000000000000", 1, false), 
                    new global::Microsoft.XLANGs.RuntimeTypes.Location(4, "8e050e5e-851d-41a7-b802-5d02317ef54b", 1, true), 
                    new global::Microsoft.XLANGs.RuntimeTypes.Location(5, "00000000-0000-0000-0000-000000000000", 2, true), 
                    new global::Microsoft.XLANGs.RuntimeTypes.Location(6, "528fc3b3-a65a-4d20-9e1b-7a0d7f5abd6c", 2, true), 
                    new global::Microsoft.XLANGs.RuntimeTypes.Location(7, "528fc3b3-a65a-4d20-9e1b-7a0d7f5abd6c", 2, false), 
                    new global::Microsoft.XLANGs.RuntimeTypes.Location(8, "00000000-0000-0000-0000-000000000000", 2, false), 
                    new global::Microsoft.XLANGs.RuntimeTypes.Location(9, "001c8dd6-b4bb-4e7b-a3b4-d8fc02cb9f1b", 2, true), 
                    new global::Microsoft.XLANGs.RuntimeTypes.Location(10, "864c1d4b-bf05-491e-911c-b2d9248da886", 2, true), 
                    new global::Microsoft.XLANGs.RuntimeTypes.Location(11, "864c1d4b-bf05-491e-911c-b2d9248da886", 2, false), 
                    new global::Microsoft.XLANGs.RuntimeTypes.Location(12, "879041d9-c3e4-4a51-a606-4a83266140cb", 2, true), 
                    new global::Microsoft.XLANGs.RuntimeTypes.Location(13, "17888c43-992b-4ebb-b50e-7b9424c2dc88", 2, true), 
                    new global::Microsoft.XLANGs.RuntimeTypes.Location(14, "17888c43-992b-4ebb-b50e-7b9424c2dc88", 2, false), 
                    new global::Microsoft.XLANGs.RuntimeTypes.Location(15, "139d55f7-cb88-4b6f-b4f4-a93890959d3c", 2, true), 
                    new global::Microsoft.XLANGs.RuntimeTypes.Location(16, "139d55f7-cb88-4b6f-b4f4-a93890959d3c", 2, false), 
                    new global::Microsoft.XLANGs.RuntimeTypes.Location(17, "879041d9-c3e4-4a51-a606-4a83266140cb", 2, false), 
                    new global::Microsoft.XLANGs.RuntimeTypes.Location(18, "6537360c-8582-41ef-b6d7-0ecda2e25150", 2, true), 
                    new global::Microsoft.XLANGs.RuntimeTypes.Location(19, "6537360c-8582-41ef-b6d7-0ecda2e25150", 2, false), 
                    new global::Microsoft.XLANGs.RuntimeTypes.Location(20, "001c8dd6-b4bb-4e7b-a3b4-d8fc02cb9f1b", 2, false), 
                    new global::Microsoft.XLANGs.RuntimeTypes.Location(21, "02095aeb-2a52-49d9-b06d-1a274d150422", 2, true), 
                    new global::Microsoft.XLANGs.RuntimeTypes.Location(22, "ace01d04-9a63-4717-b70a-c46dee789e4d", 2, true), 
                    new global::Microsoft.XLANGs.RuntimeTypes.Location(23, "00000000-0000-0000-0000-000000000000", 3, true), 
                    new global::Microsoft.XLANGs.RuntimeTypes.Location(24, "436f5c42-20a8-4da7-bbeb-c9b22c2cf536", 3, true), 
                    new global::Microsoft.XLANGs.RuntimeTypes.Location(25, "436f5c42-20a8-4da7-bbeb-c9b22c2cf536", 3, false), 
                    new global::Microsoft.XLANGs.RuntimeTypes.Location(26, "6348e10d-6d8a-4256-bc23-cc74d383b19c", 3, true), 
                    new global::Microsoft.XLANGs.RuntimeTypes.Location(27, "6348e10d-6d8a-4256-bc23-cc74d383b19c", 3, false), 
                    new global::Microsoft.XLANGs.RuntimeTypes.Location(28, "ace01d04-9a63-4717-b70a-c46dee789e4d", 2, false), 
                    new global::Microsoft.XLANGs.RuntimeTypes.Location(29, "02095aeb-2a52-49d9-b06d-1a274d150422", 2, false), 
                    new global::Microsoft.XLANGs.RuntimeTypes.Location(30, "5ee14bee-ab8d-426b-acfb-3d1e4769f9c3", 4, true), 
                    new global::Microsoft.XLANGs.RuntimeTypes.Location(31, "1481fe21-62aa-4d95-8fd5-00026ac19162", 4, true), 
                    new global::Microsoft.XLANGs.RuntimeTypes.Location(32, "1481fe21-62aa-4d95-8fd5-00026ac19162", 4, false), 
                    new global::Microsoft.XLANGs.RuntimeTypes.Location(33, "5ee14bee-ab8d-426b-acfb-3d1e4769f9c3", 4, false), 
                    new global::Microsoft.XLANGs.RuntimeTypes.Location(34, "8e050e5e-851d-41a7-b802-5d02317ef54b", 1, false)};
            __eventLocations = locs;
            // Event kinds by index: 0 body start, 1 receive start, 2 scope start, 3 and 4
            // expression start and end, 5 while start, 6 and 11 while-body start and end, 7 and 9
            // if start and end, 8 construct start, 10 send start, 12 while end, 13 scope end, 14
            // and 15 catch start and end, and 16 body end. For example, segment2 case 12 fires
            // index 6 at the start of every loop pass.
            global::Microsoft.XLANGs.RuntimeTypes.EventData[] evData = new global::Microsoft.XLANGs.RuntimeTypes.EventData[] {
                    new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.Start | global::Microsoft.XLANGs.RuntimeTypes.Operation.Body), 
                    new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.Start | global::Microsoft.XLANGs.RuntimeTypes.Operation.Receive), 
                    new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.Start | global::Microsoft.XLANGs.RuntimeTypes.Operation.Scope), 
                    new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.Start | global::Microsoft.XLANGs.RuntimeTypes.Operation.Expression), 
                    new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.End | global::Microsoft.XLANGs.RuntimeTypes.Operation.Expression), 
                    new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.Start | global::Microsoft.XLANGs.RuntimeTypes.Operation.While), 
                    new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.Start | global::Microsoft.XLANGs.RuntimeTypes.Operation.WhileBody), 
                    new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.Start | global::Microsoft.XLANGs.RuntimeTypes.Operation.If), 
                    new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.Start | global::Microsoft.XLANGs.RuntimeTypes.Operation.Construct), 
                    new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.End | global::Microsoft.XLANGs.RuntimeTypes.Operation.If), 
                    new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.Start | global::Microsoft.XLANGs.RuntimeTypes.Operation.Send), 
                    new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.End | global::Microsoft.XLANGs.RuntimeTypes.Operation.WhileBody), 
                    new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.End | global::Microsoft.XLANGs.RuntimeTypes.Operation.While), 
                    new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.End | global::Microsoft.XLANGs.RuntimeTypes.Operation.Scope), 
                    new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.Start | global::Microsoft.XLANGs.RuntimeTypes.Operation.Catch), 
                    new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.End | global::Microsoft.XLANGs.RuntimeTypes.Operation.Catch), 
                    new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.End | global::Microsoft.XLANGs.RuntimeTypes.Operation.Body)};
            __eventData = evData;
            // segment0 has cases 0 to 4, so five entries. Progress 0 to 2 map to location 0, the
            // body start, and progress 3 and 4 map to location 3, the body end.
            __progressLocation0 = new int[] {
                    0, 
                    0, 
                    0, 
                    3, 
                    3};
            // segment1 has cases 0 to 21, so 22 entries. For example, progress 17, reached once
            // the exception scope returns, maps to location 34, the end of that scope. Progress 18
            // to 21 map to location 3, the body end that case 18 fires.
            __progressLocation1 = new int[] {
                    0, 
                    0, 
                    1, 
                    1, 
                    2, 
                    2, 
                    2, 
                    2, 
                    2, 
                    2, 
                    2, 
                    2, 
                    2, 
                    2, 
                    4, 
                    4, 
                    4, 
                    34, 
                    3, 
                    3, 
                    3, 
                    3};
            // segment2 has cases 0 to 57, so 58 entries. Worked through: progress 34, the
            // transform construct, maps to location 13, which case 33 fires at the construct's
            // start. Progress 37, the no-transform branch, maps to location 15. Progress 53, after
            // the advance scope returns, maps to location 28, that scope's end.
            __progressLocation2 = new int[] {
                    6, 
                    6, 
                    6, 
                    7, 
                    7, 
                    7, 
                    7, 
                    7, 
                    7, 
                    7, 
                    9, 
                    9, 
                    9, 
                    10, 
                    10, 
                    11, 
                    11, 
                    11, 
                    11, 
                    11, 
                    11, 
                    11, 
                    11, 
                    11, 
                    11, 
                    11, 
                    11, 
                    11, 
                    11, 
                    11, 
                    11, 
                    12, 
                    12, 
                    13, 
                    13, 
                    14, 
                    12, 
                    15, 
                    15, 
                    16, 
                    17, 
                    18, 
                    18, 
                    18, 
                    19, 
                    20, 
                    20, 
                    20, 
                    21, 
                    21, 
                    22, 
                    22, 
                    22, 
                    28, 
                    29, 
                    29, 
                    29, 
                    29};
            // segment3 has cases 0 to 10. For example, progress 2, the construct, maps to location
            // 24, and progress 6, the send, maps to location 26.
            __progressLocation3 = new int[] {
                    24, 
                    24, 
                    24, 
                    25, 
                    26, 
                    26, 
                    26, 
                    27, 
                    27, 
                    27, 
                    27};
            // segment4 has cases 0 to 6, all within the catch locations 30 to 33; progress 3, the
            // trace step, maps to 31.
            __progressLocation4 = new int[] {
                    30, 
                    30, 
                    31, 
                    31, 
                    32, 
                    33, 
                    33};
            // Collects the maps in segment order so that __progressLocations[i] is segment i's
            // map. ToArray with typeof(int[]) yields an int[][] to cast to.
            global::System.Collections.ArrayList locLists = new global::System.Collections.ArrayList();
            locLists.Add(__progressLocation0);
            locLists.Add(__progressLocation1);
            locLists.Add(__progressLocation2);
            locLists.Add(__progressLocation3);
            locLists.Add(__progressLocation4);
            __progressLocations = (int[][])locLists.ToArray(typeof(int[]));
            CacheStaticState(_serviceId);
        }
        // Constructor for a top-level instance started by activation; tracker receives the
        // tracking events. Both constructors finish with the same ConstructorHelper.
        public Dispatcher(System.Guid instanceId, global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXSession session, global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXEvents tracker) : 
                base(instanceId, session, @"Dispatcher", tracker)
        {
            ConstructorHelper();
        }
        // Constructor for an instance started by a parent service under a call index; the setup is
        // the same as the other constructor.
        public Dispatcher(int callIndex, System.Guid instanceId, global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXService parent) : 
                base(callIndex, instanceId, parent, @"Dispatcher")
        {
            ConstructorHelper();
        }
        // Builds the five segments and the state-manager table. Each Segment wraps a segmentN
        // method. Its third number is the _stateMgrs slot that segment uses as __ctx, which is why
        // segment4, the catch handler, carries 2 like segment2. Only the root context exists at
        // construction. Slots 1 to 3 are filled when segment0 case 1, segment1 case 15 and
        // segment2 case 51 create their contexts. FinalConstruct runs after all segments and the
        // root context are in place.
        private void ConstructorHelper()
        {
            _segments = new global::Microsoft.XLANGs.Core.Segment[5];
            int i = 0;
            _segments[i] = new global::Microsoft.XLANGs.Core.Segment(new global::Microsoft.XLANGs.Core.Segment.SegmentCode(segment0), 0, 0, 0);
            i = 1;
            _segments[i] = new global::Microsoft.XLANGs.Core.Segment(new global::Microsoft.XLANGs.Core.Segment.SegmentCode(segment1), 1, 1, 1);
            i = 2;
            _segments[i] = new global::Microsoft.XLANGs.Core.Segment(new global::Microsoft.XLANGs.Core.Segment.SegmentCode(segment2), 1, 2, 2);
            i = 3;
            _segments[i] = new global::Microsoft.XLANGs.Core.Segment(new global::Microsoft.XLANGs.Core.Segment.SegmentCode(segment3), 1, 3, 3);
            i = 4;
            _segments[i] = new global::Microsoft.XLANGs.Core.Segment(new global::Microsoft.XLANGs.Core.Segment.SegmentCode(segment4), 1, 2, 4);
            _Locks = 1;
            _rootContext = new __Dispatcher_root_0(this);
            // Four slots, 0 root, 1 service body, 2 exception scope and 3 advance scope, matching
            // each context class's Index.
            _stateMgrs = new global::Microsoft.XLANGs.Core.IStateManager[4];
            _stateMgrs[0] = _rootContext;
            this.FinalConstruct();
        }
        // Returns the model XML held in _symODXML.
        public override string odXml
        {
            get
            {
                return _symODXML;
            }
        }
        // A single correlation type, AdvanceItineraryType, at index 0.
        public override global::Microsoft.XLANGs.Core.CorrelationType[] CorrelationTypes
        {
            get
            {
                return _correlationTypes;
            }
        }
        // The setter writes the static field, so convoy ids are shared by all instances.
        public override global::System.Guid[] ConvoySetGuids
        {
            get
            {
                return _convoySetIds;
            }
            set
            {
                _convoySetIds = value;
            }
        }
        // Null, as no convoy set is declared for this service.
        public static object[] StaticConvoySetInformation
        {
            get
            {
                return null;
            }
        }
        // The static three-entry table, in ContactIn, RoutingDynamicPort, ContactOut order.
        public override global::Microsoft.XLANGs.Core.PortInfo[] PortInformation
        {
            get
            {
                return _portInfo;
            }
        }
        // Builds a new table on every call, keyed by each port's Name. A later entry with the same
        // name would replace an earlier one, but the three names here differ, so the table has
        // three entries.
        public static System.Collections.Hashtable PortsInformation
        {
            get
            {
                System.Collections.Hashtable ht = new System.Collections.Hashtable();
                ht[_portInfo[0].Name] = _portInfo[0];
                ht[_portInfo[1].Name] = _portInfo[1];
                ht[_portInfo[2].Name] = _portInfo[2];
                return ht;
            }
        }
        internal bool IsExeced = false;
        // This service invokes, calls and execs no other service, so this list and the next two
        // are empty; each call returns a new empty array.
        public static global::System.Type[] InvokedServicesTypes
        {
            get
            {
                return new System.Type[] {
                    };
            }
        }
        public static global::System.Type[] CalledServicesTypes
        {
            get
            {
                return new System.Type[] {
                    };
            }
        }
        public static global::System.Type[] ExecedServicesTypes
        {
            get
            {
                return new System.Type[] {
                    };
            }
        }
        // Describes the one static subscription: the ContactIn port entry, operation index 0, the
        // three-predicate group, then -1 and true, mirroring the StaticSubscription attribute on
        // the class. A new array is built on every call.
        public static object[] StaticSubscriptionsInformation
        {
            get
            {
                object[] subs = new object[] {
                        new object[] {
                                _portInfo[0], 0, _predicates0, -1, true}};
                return subs;
            }
        }
        // Returns the static location table from the static constructor.
        public override global::Microsoft.XLANGs.RuntimeTypes.Location[] EventLocations
        {
            get
            {
                return __eventLocations;
            }
        }
        // Returns the per-segment progress maps, indexed by segment number.
        public override int[][] ProgressLocations
        {
            get
            {
                return __progressLocations;
            }
        }
        // Root segment. Case 0 creates the three ports and the subscription wrapper on ContactIn,
        // case 1 creates the service-body context in slot 1, and case 2 starts it and returns
        // Blocked. When segment1 ends, it calls PredecessorDone on this segment, which resumes
        // here at case 3, where Finally runs on the body context. A false result from
        // PostProgressInc or PreProgressInc ends the run with Paused, and the next run switches on
        // the saved Progress.
        public global::Microsoft.XLANGs.Core.StopConditions segment0(global::Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            global::Microsoft.XLANGs.Core.Segment __seg = _segments[0];
            global::Microsoft.XLANGs.Core.Context __ctx = (global::Microsoft.XLANGs.Core.Context)_stateMgrs[0];
            // Slot 1 is empty on the very first run, so this cast gives null until case 1 stores
            // the context; on a later run it picks up the stored one.
            __Dispatcher_1 __Dispatcher_1Ctx = (__Dispatcher_1)_stateMgrs[1];
            __Dispatcher_root_0 __Dispatcher_root_0Ctx = (__Dispatcher_root_0)_stateMgrs[0];
            switch (__seg.Progress)
            {
                case 0:
                    // Port numbers 0 to 2 match the order of _portInfo and of the ServicePorts
                    // attribute.
                    ContactIn = new global::ContactOperation.ContactInType(0, this);
                    RoutingDynamicPort = new global::ContactOperation.RoutingDynamicPortType(1, this);
                    ContactOut = new global::ContactOperation.ContactOutType(2, this);
                    __ctx.PrologueCompleted = true;
                    // The wrapper holds the activation subscription on ContactIn; segment1 case 3
                    // asks it for the subscription when taking the message id.
                    __Dispatcher_root_0Ctx.__subWrapper0 = new global::Microsoft.XLANGs.Core.SubscriptionWrapper((global::Microsoft.XLANGs.Core.PortBase)ContactIn, this);
                    // PostProgressInc follows a case's work and names the next case; false returns
                    // Paused so the step is not taken in this run.
                    if (!this.PostProgressInc(__seg, __ctx, 1))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 1;
                case 1:
                    __Dispatcher_1Ctx = new __Dispatcher_1(this);
                    _stateMgrs[1] = __Dispatcher_1Ctx;
                    if (!this.PostProgressInc(__seg, __ctx, 2))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 2;
                case 2:
                    // Starts the service-body context, whose initial segment is segment1.
                    __ctx.StartContext(__seg, __Dispatcher_1Ctx);
                    if (!this.PostProgressInc(__seg, __ctx, 3))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Blocked: the root waits here until segment1 reports done through
                    // PredecessorDone, which brings it to case 3.
                    return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 3:
                    // PreProgressInc is called before this case's work, unlike PostProgressInc,
                    // which comes after it.
                    if (!this.PreProgressInc(__seg, __ctx, 4))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    __Dispatcher_1Ctx.Finally();
                    goto case 4;
                case 4:
                    // Ends the root segment; unlike the other segments, it notifies no
                    // predecessor.
                    __seg.SegmentDone();
                    break;
            }
            return global::Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        // Service body. It clears the body variables, waits for the activating message on
        // ContactIn, closes that port and applies the variables' initial values. It then creates
        // and starts the exception scope, segment2, and blocks. When segment2 reports done, it
        // resumes at case 17. There it releases variables, the inbound message and both send
        // ports, runs the scope's Finally, fires the body-end event, commits the body context and
        // tells segment0 it is done.
        public global::Microsoft.XLANGs.Core.StopConditions segment1(global::Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            global::Microsoft.XLANGs.Core.Envelope receiveEnvelope0 = null;
            global::Microsoft.XLANGs.Core.Segment __seg = _segments[1];
            global::Microsoft.XLANGs.Core.Context __ctx = (global::Microsoft.XLANGs.Core.Context)_stateMgrs[1];
            ____scope33_2 __scope33_Ctx = (____scope33_2)_stateMgrs[2];
            __Dispatcher_1 __Dispatcher_1Ctx = (__Dispatcher_1)_stateMgrs[1];
            __Dispatcher_root_0 __Dispatcher_root_0Ctx = (__Dispatcher_root_0)_stateMgrs[0];
            global::Microsoft.XLANGs.RuntimeTypes.EventData __ed;
            switch (__seg.Progress)
            {
                case 0:
                    // Every body variable starts at its type default: null for the objects and
                    // strings, false for hasNextService. The two messages are managed separately
                    // through RefMessage and UnrefMessage.
                    __Dispatcher_1Ctx.__itineraryWrapper = default(global::Microsoft.Practices.ESB.Itinerary.SerializableItineraryWrapper);
                    __Dispatcher_1Ctx.__itineraryStepWrapper = default(global::Microsoft.Practices.ESB.Itinerary.SerializableItineraryStepWrapper);
                    __Dispatcher_1Ctx.__hasNextService = default(bool);
                    __Dispatcher_1Ctx.__eventSource = default(string);
                    __Dispatcher_1Ctx.__resolvers = default(global::Microsoft.Practices.ESB.Itinerary.ResolverCollection);
                    __Dispatcher_1Ctx.__resolverDictionary = default(global::Microsoft.Practices.ESB.Resolver.ResolverDictionary);
                    __Dispatcher_1Ctx.__resolver = default(string);
                    __Dispatcher_1Ctx.__transportLocation = default(string);
                    __Dispatcher_1Ctx.__transportType = default(string);
                    __Dispatcher_1Ctx.__mapType = default(string);
                    __Dispatcher_1Ctx.__mapCLRType = default(global::System.Type);
                    __ctx.PrologueCompleted = true;
                    if (!this.PostProgressInc(__seg, __ctx, 1))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 1;
                case 1:
                    if (!this.PreProgressInc(__seg, __ctx, 2))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Body-start tracking event, location 0 with event kind 0.
                    this.Tracker.FireEvent(__eventLocations[0], __eventData[0], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 2;
                case 2:
                    if (!this.PreProgressInc(__seg, __ctx, 3))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Receive-start event for the ContactIn receive.
                    this.Tracker.FireEvent(__eventLocations[1], __eventData[1], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 3;
                case 3:
                    // Takes the id of the message matched by the activation subscription. False
                    // means none is available yet, so the segment returns Blocked and runs case 3
                    // again later.
                    if (!((global::Microsoft.XLANGs.Core.PortBase)ContactIn).GetMessageId(__Dispatcher_root_0Ctx.__subWrapper0.getSubscription(this), __seg, __Dispatcher_1Ctx, out receiveEnvelope0))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    // Drops the reference to any earlier InboundMsg before a new message object
                    // replaces it, so reference counts stay balanced on a repeated run of this
                    // case.
                    if (__Dispatcher_1Ctx.__InboundMsg != null)
                    {
                        ((global::Microsoft.XLANGs.Core.Context)__Dispatcher_1Ctx).UnrefMessage(__Dispatcher_1Ctx.__InboundMsg);
                    }
                    // Creates the InboundMsg object, references it in the body context, then fills
                    // it from the envelope with ReceiveMessage on operation 0 of ContactIn.
                    __Dispatcher_1Ctx.__InboundMsg = new global::ContactOperation.GenericType(@"InboundMsg", __Dispatcher_1Ctx);
                    ((global::Microsoft.XLANGs.Core.Context)__Dispatcher_1Ctx).RefMessage(__Dispatcher_1Ctx.__InboundMsg);
                    ((global::Microsoft.XLANGs.Core.PortBase)ContactIn).ReceiveMessage(0, receiveEnvelope0, __Dispatcher_1Ctx.__InboundMsg, null, (global::Microsoft.XLANGs.Core.Context)_stateMgrs[1], __seg);
                    // ContactIn serves this one receive only, so it is closed and set to null
                    // straight after; the null check skips the close if the port is already gone.
                    if (ContactIn != null)
                    {
                        ((global::Microsoft.XLANGs.Core.PortBase)ContactIn).Close((global::Microsoft.XLANGs.Core.Context)__Dispatcher_1Ctx, __seg);
                        ContactIn = null;
                    }
                    if (!this.PostProgressInc(__seg, __ctx, 4))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 4;
                case 4:
                    if (!this.PreProgressInc(__seg, __ctx, 5))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Receive-end event carrying the received message and the port name for
                    // tracking.
                    __ed = new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.End | global::Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
                    __ed.Messages.Add(__Dispatcher_1Ctx.__InboundMsg);
                    __ed.PortName = @"ContactIn";
                    this.Tracker.FireEvent(__eventLocations[2], __ed, _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 5;
                case 5:
                    // Cases 5 to 13 apply the declared initial values. These are new itinerary
                    // wrappers and a new resolver collection, hasNextService true, eventSource set
                    // to the service name, and empty strings for resolver, transportLocation,
                    // transportType and mapType. resolverDictionary and mapCLRType get no initial
                    // value and stay null.
                    __Dispatcher_1Ctx.__itineraryWrapper = new global::Microsoft.Practices.ESB.Itinerary.SerializableItineraryWrapper();
                    if (!this.PostProgressInc(__seg, __ctx, 6))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 6;
                case 6:
                    __Dispatcher_1Ctx.__itineraryStepWrapper = new global::Microsoft.Practices.ESB.Itinerary.SerializableItineraryStepWrapper();
                    if (!this.PostProgressInc(__seg, __ctx, 7))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 7;
                case 7:
                    // Starts true; segment2 case 7 replaces it with the itinerary's HasNextService
                    // result.
                    __Dispatcher_1Ctx.__hasNextService = true;
                    if (!this.PostProgressInc(__seg, __ctx, 8))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 8;
                case 8:
                    // eventSource is the category of the Trace calls and the event log source used
                    // in segment3 and segment4.
                    __Dispatcher_1Ctx.__eventSource = @"ContactOperation.Dispatcher";
                    if (!this.PostProgressInc(__seg, __ctx, 9))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 9;
                case 9:
                    // A fresh empty collection; segment2 case 8 replaces it with the current
                    // step's resolvers.
                    __Dispatcher_1Ctx.__resolvers = new global::Microsoft.Practices.ESB.Itinerary.ResolverCollection();
                    if (!this.PostProgressInc(__seg, __ctx, 10))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 10;
                case 10:
                    __Dispatcher_1Ctx.__resolver = @"";
                    if (!this.PostProgressInc(__seg, __ctx, 11))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 11;
                case 11:
                    __Dispatcher_1Ctx.__transportLocation = @"";
                    if (!this.PostProgressInc(__seg, __ctx, 12))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 12;
                case 12:
                    __Dispatcher_1Ctx.__transportType = @"";
                    if (!this.PostProgressInc(__seg, __ctx, 13))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 13;
                case 13:
                    __Dispatcher_1Ctx.__mapType = @"";
                    if (!this.PostProgressInc(__seg, __ctx, 14))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 14;
                case 14:
                    if (!this.PreProgressInc(__seg, __ctx, 15))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Scope-start event for the exception scope, location 4.
                    this.Tracker.FireEvent(__eventLocations[4], __eventData[2], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 15;
                case 15:
                    // Creates the exception-scope context in slot 2 before it starts, so segment2
                    // and segment4 find it there when they read _stateMgrs[2].
                    __scope33_Ctx = new ____scope33_2(this);
                    _stateMgrs[2] = __scope33_Ctx;
                    if (!this.PostProgressInc(__seg, __ctx, 16))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 16;
                // StartContext runs the scope's initial segment, segment2, after which this
                // segment returns Blocked until segment2 calls PredecessorDone on it, resuming at
                // case 17.
                case 16:
                    ((global::Microsoft.XLANGs.Core.Context)__Dispatcher_1Ctx).StartContext(__seg, __scope33_Ctx);
                    if (!this.PostProgressInc(__seg, __ctx, 17))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 17:
                    if (!this.PreProgressInc(__seg, __ctx, 18))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Once the scope ends, the body variables return to their defaults.
                    // hasNextService, resolverDictionary and mapCLRType are not reset in this
                    // step.
                    if (__Dispatcher_1Ctx != null)
                    {
                        __Dispatcher_1Ctx.__mapType = default(string);
                        __Dispatcher_1Ctx.__transportType = default(string);
                        __Dispatcher_1Ctx.__transportLocation = default(string);
                        __Dispatcher_1Ctx.__resolver = default(string);
                        __Dispatcher_1Ctx.__resolvers = default(global::Microsoft.Practices.ESB.Itinerary.ResolverCollection);
                        __Dispatcher_1Ctx.__eventSource = default(string);
                        __Dispatcher_1Ctx.__itineraryStepWrapper = default(global::Microsoft.Practices.ESB.Itinerary.SerializableItineraryStepWrapper);
                        __Dispatcher_1Ctx.__itineraryWrapper = default(global::Microsoft.Practices.ESB.Itinerary.SerializableItineraryWrapper);
                    }
                    // Releases the inbound message reference taken at the receive and clears the
                    // field.
                    if (__Dispatcher_1Ctx != null && __Dispatcher_1Ctx.__InboundMsg != null)
                    {
                        ((global::Microsoft.XLANGs.Core.Context)__Dispatcher_1Ctx).UnrefMessage(__Dispatcher_1Ctx.__InboundMsg);
                        __Dispatcher_1Ctx.__InboundMsg = null;
                    }
                    // Closes the two send ports and sets each to null, so a repeated run of this
                    // step skips them.
                    if (RoutingDynamicPort != null)
                    {
                        ((global::Microsoft.XLANGs.Core.PortBase)RoutingDynamicPort).Close((global::Microsoft.XLANGs.Core.Context)__Dispatcher_1Ctx, __seg);
                        RoutingDynamicPort = null;
                    }
                    if (ContactOut != null)
                    {
                        ((global::Microsoft.XLANGs.Core.PortBase)ContactOut).Close((global::Microsoft.XLANGs.Core.Context)__Dispatcher_1Ctx, __seg);
                        ContactOut = null;
                    }
                    // Scope-end event, location 34, fired before the scope context's Finally runs.
                    this.Tracker.FireEvent(__eventLocations[34], __eventData[13], _stateMgrs[1].TrackDataStream);
                    __scope33_Ctx.Finally();
                    if (IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 18;
                case 18:
                    if (!this.PreProgressInc(__seg, __ctx, 19))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Body-end event, location 3 with kind 16.
                    this.Tracker.FireEvent(__eventLocations[3], __eventData[16], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 19;
                case 19:
                    // CleanupAndPrepareToCommit can fail to finish at once; false returns Blocked,
                    // and the segment retries from case 19.
                    if (!((global::Microsoft.XLANGs.Core.Context)__Dispatcher_1Ctx).CleanupAndPrepareToCommit(__seg))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!this.PostProgressInc(__seg, __ctx, 20))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 20;
                case 20:
                    // Commits the body context; case 21 then marks the segment done and resumes
                    // segment0 at its case 3.
                    if (!this.PreProgressInc(__seg, __ctx, 21))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    ((global::Microsoft.XLANGs.Core.Context)__Dispatcher_1Ctx).OnCommit();
                    goto case 21;
                case 21:
                    __seg.SegmentDone();
                    // PredecessorDone on segment 0 is what releases the root's wait after case 2.
                    _segments[0].PredecessorDone(this);
                    break;
            }
            return global::Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        // Exception-scope body. It builds the itinerary objects from InboundMsg, then loops once
        // per resolver of the current step. Each pass resolves, picks a transform or a plain copy
        // by mapType, sets the dynamic port's address and transport type, and sends. After the
        // loop, it starts the advance scope, segment3, only when hasNextService is true. Then it
        // releases OutboundMsg, commits the scope and resumes segment1. An exception in any step
        // goes to ____scope33_2.OnError, which can schedule segment4.
        public global::Microsoft.XLANGs.Core.StopConditions segment2(global::Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            global::Microsoft.XLANGs.Core.Segment __seg = _segments[2];
            global::Microsoft.XLANGs.Core.Context __ctx = (global::Microsoft.XLANGs.Core.Context)_stateMgrs[2];
            ____scope33_2 __scope33_Ctx = (____scope33_2)_stateMgrs[2];
            ____scope40_3 __scope40_Ctx = (____scope40_3)_stateMgrs[3];
            __Dispatcher_1 __Dispatcher_1Ctx = (__Dispatcher_1)_stateMgrs[1];
            // Message under construction in a construct step; it is stored in the context field
            // only after it is complete.
            global::ContactOperation.GenericType __OutboundMsg;
            global::Microsoft.XLANGs.RuntimeTypes.EventData __ed;
            switch (__seg.Progress)
            {
                case 0:
                    __ctx.PrologueCompleted = true;
                    if (!this.PostProgressInc(__seg, __ctx, 1))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 1;
                case 1:
                    if (!this.PreProgressInc(__seg, __ctx, 2))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Expression-start event for the itinerary setup block.
                    this.Tracker.FireEvent(__eventLocations[6], __eventData[3], _stateMgrs[2].TrackDataStream);
                    if (IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 2;
                case 2:
                    // Replaces the wrapper made in segment1 with a new one before its Itinerary is
                    // set at case 5.
                    __Dispatcher_1Ctx.__itineraryWrapper = new global::Microsoft.Practices.ESB.Itinerary.SerializableItineraryWrapper();
                    if (!this.PostProgressInc(__seg, __ctx, 3))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 3;
                case 3:
                    if (!this.PreProgressInc(__seg, __ctx, 4))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[7], __eventData[4], _stateMgrs[2].TrackDataStream);
                    if (IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 4;
                case 4:
                    __Dispatcher_1Ctx.__itineraryStepWrapper = new global::Microsoft.Practices.ESB.Itinerary.SerializableItineraryStepWrapper();
                    if (!this.PostProgressInc(__seg, __ctx, 5))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 5;
                case 5:
                    // Builds the itinerary object from InboundMsg; user-level calls receive the
                    // message through CreateMessageWrapperForUserCode.
                    __Dispatcher_1Ctx.__itineraryWrapper.Itinerary = global::Microsoft.Practices.ESB.Itinerary.ItineraryOMFactory.Create(this.CreateMessageWrapperForUserCode(__Dispatcher_1Ctx.__InboundMsg));
                    if (!this.PostProgressInc(__seg, __ctx, 6))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 6;
                case 6:
                    // The current step is taken from the same message, so this must follow case 5,
                    // which sets the Itinerary it is called on; the step's resolvers drive the
                    // loop below.
                    __Dispatcher_1Ctx.__itineraryStepWrapper.ItineraryStep = __Dispatcher_1Ctx.__itineraryWrapper.Itinerary.GetItineraryStep(this.CreateMessageWrapperForUserCode(__Dispatcher_1Ctx.__InboundMsg));
                    if (!this.PostProgressInc(__seg, __ctx, 7))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 7;
                case 7:
                    // Read once, before any send; the decision after the loop uses this stored
                    // value and does not query the itinerary again.
                    __Dispatcher_1Ctx.__hasNextService = __Dispatcher_1Ctx.__itineraryWrapper.Itinerary.HasNextService();
                    if (!this.PostProgressInc(__seg, __ctx, 8))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 8;
                case 8:
                    // The loop walks this collection directly through MoveNext and Current, so its
                    // position advances with each test.
                    __Dispatcher_1Ctx.__resolvers = __Dispatcher_1Ctx.__itineraryStepWrapper.ItineraryStep.ResolverCollection;
                    if (!this.PostProgressInc(__seg, __ctx, 9))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 9;
                case 9:
                    // Count is read through an ArrayList cast, which requires ResolverCollection
                    // to be an ArrayList or derive from it; otherwise the cast throws and the
                    // catch in segment4 runs. With three resolvers, this traces "Resolver count:
                    // 3" under the eventSource category.
                    global::System.Diagnostics.Trace.WriteLine(("Resolver count: " + global::System.Convert.ToString(((global::System.Collections.ArrayList)(__Dispatcher_1Ctx.__resolvers)).Count)), __Dispatcher_1Ctx.__eventSource);
                    if (!this.PostProgressInc(__seg, __ctx, 10))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 10;
                case 10:
                    if (!this.PreProgressInc(__seg, __ctx, 11))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // While-start event, location 9 with kind 5, fired once before the first loop
                    // test.
                    this.Tracker.FireEvent(__eventLocations[9], __eventData[5], _stateMgrs[2].TrackDataStream);
                    if (IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 11;
                case 11:
                    // Loop test: MoveNext steps to the next resolver. When none remain, progress
                    // jumps to 47, the loop exit. With an empty collection, the first test fails,
                    // and nothing is sent through RoutingDynamicPort.
                    if (!__Dispatcher_1Ctx.__resolvers.MoveNext())
                    {
                        if (!this.PostProgressInc(__seg, __ctx, 47))
                        {
                            return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        goto case 47;
                    }
                    if (!this.PostProgressInc(__seg, __ctx, 12))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 12;
                case 12:
                    if (!this.PreProgressInc(__seg, __ctx, 13))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // While-body-start event, fired once per pass.
                    this.Tracker.FireEvent(__eventLocations[9], __eventData[6], _stateMgrs[2].TrackDataStream);
                    if (IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 13;
                case 13:
                    if (!this.PreProgressInc(__seg, __ctx, 14))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Expression-start event for the resolve block.
                    this.Tracker.FireEvent(__eventLocations[10], __eventData[3], _stateMgrs[2].TrackDataStream);
                    if (IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 14;
                case 14:
                    // The resolver string for this pass, passed with InboundMsg to
                    // ResolverMgr.Resolve below.
                    __Dispatcher_1Ctx.__resolver = __Dispatcher_1Ctx.__resolvers.Current;
                    if (!this.PostProgressInc(__seg, __ctx, 15))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 15;
                case 15:
                    if (!this.PreProgressInc(__seg, __ctx, 16))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[11], __eventData[4], _stateMgrs[2].TrackDataStream);
                    if (IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 16;
                case 16:
                    // Cases 16 to 27 only write trace lines. These are the resolver string, then
                    // nine resolution entries looked up by key, such as Resolver.Action or
                    // Resolver.TransportLocation.
                    global::System.Diagnostics.Trace.WriteLine((@"        Resolver : " + __Dispatcher_1Ctx.__resolver));
                    if (!this.PostProgressInc(__seg, __ctx, 17))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 17;
                case 17:
                    global::System.Diagnostics.Trace.WriteLine(@"        Resolution structure");
                    if (!this.PostProgressInc(__seg, __ctx, 18))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 18;
                case 18:
                    // Each pass resolves against InboundMsg, never against a copy sent earlier, so
                    // every resolver sees the received message.
                    __Dispatcher_1Ctx.__resolverDictionary = global::Microsoft.Practices.ESB.Resolver.ResolverMgr.Resolve(this.CreateMessageWrapperForUserCode(__Dispatcher_1Ctx.__InboundMsg), __Dispatcher_1Ctx.__resolver);
                    if (!this.PostProgressInc(__seg, __ctx, 19))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 19;
                case 19:
                    global::System.Diagnostics.Trace.WriteLine(("            resolution.Action: " + __Dispatcher_1Ctx.__resolverDictionary.Item("Resolver.Action")));
                    if (!this.PostProgressInc(__seg, __ctx, 20))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 20;
                case 20:
                    global::System.Diagnostics.Trace.WriteLine(("            resolution.EndpointConfig: " + __Dispatcher_1Ctx.__resolverDictionary.Item("Resolver.EndpointConfig")));
                    if (!this.PostProgressInc(__seg, __ctx, 21))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 21;
                case 21:
                    global::System.Diagnostics.Trace.WriteLine(("            resolution.FixJaxRpc: " + __Dispatcher_1Ctx.__resolverDictionary.Item("Resolver.FixJaxRpc")));
                    if (!this.PostProgressInc(__seg, __ctx, 22))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 22;
                case 22:
                    global::System.Diagnostics.Trace.WriteLine(("            resolution.MessageExchangePattern: " + __Dispatcher_1Ctx.__resolverDictionary.Item("Resolver.MessageExchangePattern")));
                    if (!this.PostProgressInc(__seg, __ctx, 23))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 23;
                case 23:
                    global::System.Diagnostics.Trace.WriteLine(("            resolution.TargetNamespace: " + __Dispatcher_1Ctx.__resolverDictionary.Item("Resolver.TargetNamespace")));
                    if (!this.PostProgressInc(__seg, __ctx, 24))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 24;
                case 24:
                    global::System.Diagnostics.Trace.WriteLine(("            resolution.TransformType: " + __Dispatcher_1Ctx.__resolverDictionary.Item("Resolver.TransformType")));
                    if (!this.PostProgressInc(__seg, __ctx, 25))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 25;
                case 25:
                    global::System.Diagnostics.Trace.WriteLine(("            resolution.TransportLocation: " + __Dispatcher_1Ctx.__resolverDictionary.Item("Resolver.TransportLocation")));
                    if (!this.PostProgressInc(__seg, __ctx, 26))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 26;
                case 26:
                    global::System.Diagnostics.Trace.WriteLine(("            resolution.TransportNamespace: " + __Dispatcher_1Ctx.__resolverDictionary.Item("Resolver.TransportNamespace")));
                    if (!this.PostProgressInc(__seg, __ctx, 27))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 27;
                case 27:
                    global::System.Diagnostics.Trace.WriteLine(("            resolution.TransportType: " + __Dispatcher_1Ctx.__resolverDictionary.Item("Resolver.TransportType")));
                    if (!this.PostProgressInc(__seg, __ctx, 28))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 28;
                case 28:
                    // Cases 28 to 30 keep the three entries the rest of the pass needs; the whole
                    // dictionary is also passed to AdapterMgr.SetEndpoint in either branch.
                    __Dispatcher_1Ctx.__transportLocation = __Dispatcher_1Ctx.__resolverDictionary.Item("Resolver.TransportLocation");
                    if (!this.PostProgressInc(__seg, __ctx, 29))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 29;
                case 29:
                    __Dispatcher_1Ctx.__transportType = __Dispatcher_1Ctx.__resolverDictionary.Item("Resolver.TransportType");
                    if (!this.PostProgressInc(__seg, __ctx, 30))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 30;
                case 30:
                    // mapType chooses the branch at case 32.
                    __Dispatcher_1Ctx.__mapType = __Dispatcher_1Ctx.__resolverDictionary.Item("Resolver.TransformType");
                    if (!this.PostProgressInc(__seg, __ctx, 31))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 31;
                case 31:
                    if (!this.PreProgressInc(__seg, __ctx, 32))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // If-start event for the transform decision.
                    this.Tracker.FireEvent(__eventLocations[12], __eventData[7], _stateMgrs[2].TrackDataStream);
                    if (IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 32;
                case 32:
                    // A null or empty mapType goes to case 37, a copy without transform; any other
                    // value goes to case 33. For example, a resolver whose TransformType is empty
                    // sends InboundMsg's content unchanged.
                    if (global::System.String.IsNullOrEmpty(__Dispatcher_1Ctx.__mapType))
                    {
                        if (!this.PostProgressInc(__seg, __ctx, 37))
                        {
                            return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        goto case 37;
                    }
                    if (!this.PostProgressInc(__seg, __ctx, 33))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 33;
                case 33:
                    if (!this.PreProgressInc(__seg, __ctx, 34))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Construct-start event for the transform branch, location 13.
                    this.Tracker.FireEvent(__eventLocations[13], __eventData[8], _stateMgrs[2].TrackDataStream);
                    if (IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 34;
                case 34:
                    __OutboundMsg = new global::ContactOperation.GenericType(@"OutboundMsg", __Dispatcher_1Ctx);
                    // mapType has to be a name that Type.GetType can resolve, such as an
                    // assembly-qualified type name; Type.GetType returns null when it finds no
                    // such type.
                    global::System.Diagnostics.Trace.WriteLine(("    Map to type: " + __Dispatcher_1Ctx.__mapType));
                    //Retrieve map type from resolution structure
                    __Dispatcher_1Ctx.__mapCLRType = global::System.Type.GetType(__Dispatcher_1Ctx.__mapType);
                    global::System.Diagnostics.Trace.WriteLine(("        BEGIN - Map to execute: " + __Dispatcher_1Ctx.__mapType));
                    //Use XLANG keyword to execute map
                    this.ApplyTransform(__Dispatcher_1Ctx.__mapCLRType, new object[] { __OutboundMsg.Body }, new object[] { __Dispatcher_1Ctx.__InboundMsg.Body });
                    // The map type is cleared right after the transform, so it is not held in the
                    // context between passes.
                    if (__Dispatcher_1Ctx != null)
                    {
                        __Dispatcher_1Ctx.__mapCLRType = default(global::System.Type);
                    }
                    ((global::Microsoft.XLANGs.Core.XMessage)__OutboundMsg).CopyContextPropertiesFrom(__Dispatcher_1Ctx.__InboundMsg);
                    // Context properties were copied from InboundMsg just before, so whatever
                    // SetEndpoint then writes onto OutboundMsg is not overwritten by that copy.
                    // The port's Address and TransportType are set next, from the same resolution.
                    global::Microsoft.Practices.ESB.Adapter.AdapterMgr.SetEndpoint(__Dispatcher_1Ctx.__resolverDictionary, this.CreateMessageWrapperForUserCode(__OutboundMsg));
                    // Set delivery port address
                    ((global::Microsoft.XLANGs.Core.PortBase)RoutingDynamicPort).SetPropertyValue(typeof(global::Microsoft.XLANGs.BaseTypes.Address), __Dispatcher_1Ctx.__transportLocation);
                    ((global::Microsoft.XLANGs.Core.PortBase)RoutingDynamicPort).SetPropertyValue(typeof(global::Microsoft.XLANGs.BaseTypes.TransportType), __Dispatcher_1Ctx.__transportType);
                    // Replaces any OutboundMsg from an earlier pass. The old one is unreferenced,
                    // and the new one is stored, referenced and marked fully constructed.
                    if (__Dispatcher_1Ctx.__OutboundMsg != null)
                    {
                        ((global::Microsoft.XLANGs.Core.Context)__Dispatcher_1Ctx).UnrefMessage(__Dispatcher_1Ctx.__OutboundMsg);
                    }
                    __Dispatcher_1Ctx.__OutboundMsg = __OutboundMsg;
                    ((global::Microsoft.XLANGs.Core.Context)__Dispatcher_1Ctx).RefMessage(__Dispatcher_1Ctx.__OutboundMsg);
                    ((global::Microsoft.XLANGs.Core.XMessage)(__Dispatcher_1Ctx.__OutboundMsg)).ConstructionCompleteEvent(true);
                    if (!this.PostProgressInc(__seg, __ctx, 35))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 35;
                case 35:
                    if (!this.PreProgressInc(__seg, __ctx, 36))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Construct-end event listing both the produced OutboundMsg and the consumed
                    // InboundMsg.
                    __ed = new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.End | global::Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    __ed.Messages.Add(__Dispatcher_1Ctx.__OutboundMsg);
                    __ed.Messages.Add(__Dispatcher_1Ctx.__InboundMsg);
                    this.Tracker.FireEvent(__eventLocations[14], __ed, _stateMgrs[2].TrackDataStream);
                    if (IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 36;
                case 36:
                    // The transform branch skips cases 37 to 39 and joins the no-transform path at
                    // case 40.
                    if (!this.PostProgressInc(__seg, __ctx, 40))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 40;
                case 37:
                    if (!this.PreProgressInc(__seg, __ctx, 38))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Construct-start event for the no-transform branch, location 15.
                    this.Tracker.FireEvent(__eventLocations[15], __eventData[8], _stateMgrs[2].TrackDataStream);
                    if (IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 38;
                case 38:
                    // No-transform branch: CopyFrom takes InboundMsg's content, then its context
                    // properties are copied. From there, the steps match the transform branch:
                    // endpoint from the resolution, then the port's Address and TransportType.
                    __OutboundMsg = new global::ContactOperation.GenericType(@"OutboundMsg", __Dispatcher_1Ctx);
                    ((global::Microsoft.XLANGs.Core.XMessage)__OutboundMsg).CopyFrom(__Dispatcher_1Ctx.__InboundMsg);
                    ((global::Microsoft.XLANGs.Core.XMessage)__OutboundMsg).CopyContextPropertiesFrom(__Dispatcher_1Ctx.__InboundMsg);
                    global::Microsoft.Practices.ESB.Adapter.AdapterMgr.SetEndpoint(__Dispatcher_1Ctx.__resolverDictionary, this.CreateMessageWrapperForUserCode(__OutboundMsg));
                    // Set delivery port address
                    ((global::Microsoft.XLANGs.Core.PortBase)RoutingDynamicPort).SetPropertyValue(typeof(global::Microsoft.XLANGs.BaseTypes.Address), __Dispatcher_1Ctx.__transportLocation);
                    ((global::Microsoft.XLANGs.Core.PortBase)RoutingDynamicPort).SetPropertyValue(typeof(global::Microsoft.XLANGs.BaseTypes.TransportType), __Dispatcher_1Ctx.__transportType);
                    // Same swap of the stored OutboundMsg as in the transform branch: unreference
                    // the old one, then store and reference the new one.
                    if (__Dispatcher_1Ctx.__OutboundMsg != null)
                    {
                        ((global::Microsoft.XLANGs.Core.Context)__Dispatcher_1Ctx).UnrefMessage(__Dispatcher_1Ctx.__OutboundMsg);
                    }
                    __Dispatcher_1Ctx.__OutboundMsg = __OutboundMsg;
                    ((global::Microsoft.XLANGs.Core.Context)__Dispatcher_1Ctx).RefMessage(__Dispatcher_1Ctx.__OutboundMsg);
                    ((global::Microsoft.XLANGs.Core.XMessage)(__Dispatcher_1Ctx.__OutboundMsg)).ConstructionCompleteEvent(true);
                    if (!this.PostProgressInc(__seg, __ctx, 39))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 39;
                case 39:
                    if (!this.PreProgressInc(__seg, __ctx, 40))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    __ed = new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.End | global::Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    __ed.Messages.Add(__Dispatcher_1Ctx.__OutboundMsg);
                    // Construct-end event listing only OutboundMsg, since this branch takes no map
                    // input.
                    this.Tracker.FireEvent(__eventLocations[16], __ed, _stateMgrs[2].TrackDataStream);
                    if (IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 40;
                case 40:
                    if (!this.PreProgressInc(__seg, __ctx, 41))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // The resolution is dropped at the end of the decision; the next pass assigns
                    // a fresh one at case 18.
                    if (__Dispatcher_1Ctx != null)
                    {
                        __Dispatcher_1Ctx.__resolverDictionary = default(global::Microsoft.Practices.ESB.Resolver.ResolverDictionary);
                    }
                    this.Tracker.FireEvent(__eventLocations[17], __eventData[9], _stateMgrs[2].TrackDataStream);
                    if (IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 41;
                case 41:
                    if (!this.PreProgressInc(__seg, __ctx, 42))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Send-start event for RoutingDynamicPort.
                    this.Tracker.FireEvent(__eventLocations[18], __eventData[10], _stateMgrs[2].TrackDataStream);
                    if (IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 42;
                case 42:
                    // The scope prepares for a pending commit before the send; false returns
                    // Blocked and retries this case.
                    if (!((global::Microsoft.XLANGs.Core.Context)__scope33_Ctx).PrepareToPendingCommit(__seg))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!this.PostProgressInc(__seg, __ctx, 43))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 43;
                case 43:
                    if (!this.PreProgressInc(__seg, __ctx, 44))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    ((global::Microsoft.XLANGs.Core.PortBase)RoutingDynamicPort).SendMessage(0, __Dispatcher_1Ctx.__OutboundMsg, null, null, __scope33_Ctx, __seg, global::Microsoft.XLANGs.Core.ActivityFlags.None);
                    // OutboundMsg went out on operation 0 of the dynamic port with this pass's
                    // address and transport type. When stopOn includes OutgoingRqst, the segment
                    // returns that condition right after the send. PreProgressInc has already
                    // named case 44, the end-of-send event, as the next step.
                    if ((stopOn & global::Microsoft.XLANGs.Core.StopConditions.OutgoingRqst) != 0)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.OutgoingRqst;
                    }
                    goto case 44;
                case 44:
                    if (!this.PreProgressInc(__seg, __ctx, 45))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Send-end event carrying the message and the port name.
                    __ed = new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.End | global::Microsoft.XLANGs.RuntimeTypes.Operation.Send);
                    __ed.Messages.Add(__Dispatcher_1Ctx.__OutboundMsg);
                    __ed.PortName = @"RoutingDynamicPort";
                    this.Tracker.FireEvent(__eventLocations[19], __ed, _stateMgrs[2].TrackDataStream);
                    if (IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 45;
                case 45:
                    if (!this.PreProgressInc(__seg, __ctx, 46))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // While-body-end event for this pass.
                    this.Tracker.FireEvent(__eventLocations[20], __eventData[11], _stateMgrs[2].TrackDataStream);
                    if (IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 46;
                case 46:
                    // Back to the loop test. Worked example: with two resolvers, both passes run,
                    // two messages leave RoutingDynamicPort, and the third MoveNext returns false,
                    // leading to case 47.
                    if (!this.PostProgressInc(__seg, __ctx, 11))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 11;
                case 47:
                    if (!this.PreProgressInc(__seg, __ctx, 48))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // While-end event, reached only after the loop test fails.
                    this.Tracker.FireEvent(__eventLocations[20], __eventData[12], _stateMgrs[2].TrackDataStream);
                    if (IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 48;
                case 48:
                    if (!this.PreProgressInc(__seg, __ctx, 49))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // If-start event for the send-back decision.
                    this.Tracker.FireEvent(__eventLocations[21], __eventData[7], _stateMgrs[2].TrackDataStream);
                    if (IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 49;
                case 49:
                    // The advance scope runs only when the itinerary reported a next service;
                    // otherwise progress goes straight to 54. Because hasNextService was read
                    // before the loop, its value does not depend on the sends.
                    if (!__Dispatcher_1Ctx.__hasNextService)
                    {
                        if (!this.PostProgressInc(__seg, __ctx, 54))
                        {
                            return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        goto case 54;
                    }
                    if (!this.PostProgressInc(__seg, __ctx, 50))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 50;
                case 50:
                    if (!this.PreProgressInc(__seg, __ctx, 51))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Scope-start event for the advance scope.
                    this.Tracker.FireEvent(__eventLocations[22], __eventData[2], _stateMgrs[2].TrackDataStream);
                    if (IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 51;
                case 51:
                    // Creates the advance-scope context in slot 3. Case 52 then starts it inside
                    // the exception scope and returns Blocked until segment3 calls PredecessorDone
                    // here, resuming at case 53.
                    __scope40_Ctx = new ____scope40_3(this);
                    _stateMgrs[3] = __scope40_Ctx;
                    if (!this.PostProgressInc(__seg, __ctx, 52))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 52;
                case 52:
                    ((global::Microsoft.XLANGs.Core.Context)__scope33_Ctx).StartContext(__seg, __scope40_Ctx);
                    if (!this.PostProgressInc(__seg, __ctx, 53))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 53:
                    if (!this.PreProgressInc(__seg, __ctx, 54))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Scope-end event for the advance scope, then its Finally.
                    this.Tracker.FireEvent(__eventLocations[28], __eventData[13], _stateMgrs[2].TrackDataStream);
                    __scope40_Ctx.Finally();
                    if (IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 54;
                case 54:
                    if (!this.PreProgressInc(__seg, __ctx, 55))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Releases the last OutboundMsg, whichever step built it. The field is null
                    // only when no resolver ran and the advance scope was skipped.
                    if (__Dispatcher_1Ctx != null && __Dispatcher_1Ctx.__OutboundMsg != null)
                    {
                        ((global::Microsoft.XLANGs.Core.Context)__Dispatcher_1Ctx).UnrefMessage(__Dispatcher_1Ctx.__OutboundMsg);
                        __Dispatcher_1Ctx.__OutboundMsg = null;
                    }
                    // If-end event for the send-back decision.
                    this.Tracker.FireEvent(__eventLocations[29], __eventData[9], _stateMgrs[2].TrackDataStream);
                    if (IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 55;
                case 55:
                    // Cleanup and commit of the exception scope; false from the cleanup returns
                    // Blocked and retries case 55.
                    if (!((global::Microsoft.XLANGs.Core.Context)__scope33_Ctx).CleanupAndPrepareToCommit(__seg))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!this.PostProgressInc(__seg, __ctx, 56))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 56;
                case 56:
                    // Commits the scope; case 57 then resumes segment1 at its case 17.
                    if (!this.PreProgressInc(__seg, __ctx, 57))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    ((global::Microsoft.XLANGs.Core.Context)__scope33_Ctx).OnCommit();
                    goto case 57;
                case 57:
                    __seg.SegmentDone();
                    _segments[1].PredecessorDone(this);
                    break;
            }
            return global::Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        // Advance-scope body. It builds a new OutboundMsg from InboundMsg's body and context,
        // advances the itinerary on it and writes the itinerary into it, then logs an event. It
        // sends the message on ContactOut while initializing the AdvItinSet correlation. Finally
        // it commits the scope and resumes segment2 at case 53.
        public global::Microsoft.XLANGs.Core.StopConditions segment3(global::Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            global::Microsoft.XLANGs.Core.Segment __seg = _segments[3];
            global::Microsoft.XLANGs.Core.Context __ctx = (global::Microsoft.XLANGs.Core.Context)_stateMgrs[3];
            ____scope40_3 __scope40_Ctx = (____scope40_3)_stateMgrs[3];
            __Dispatcher_1 __Dispatcher_1Ctx = (__Dispatcher_1)_stateMgrs[1];
            global::Microsoft.XLANGs.RuntimeTypes.EventData __ed;
            switch (__seg.Progress)
            {
                case 0:
                    __ctx.PrologueCompleted = true;
                    if (!this.PostProgressInc(__seg, __ctx, 1))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 1;
                case 1:
                    if (!this.PreProgressInc(__seg, __ctx, 2))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Construct-start event, location 24.
                    this.Tracker.FireEvent(__eventLocations[24], __eventData[8], _stateMgrs[3].TrackDataStream);
                    if (IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 2;
                case 2:
                    // Only the body part is copied here, where the no-transform branch copies the
                    // whole message; the context properties follow in a separate copy.
                    global::ContactOperation.GenericType __OutboundMsg = new global::ContactOperation.GenericType(@"OutboundMsg", __Dispatcher_1Ctx);
                    ((global::Microsoft.XLANGs.Core.Part)(__OutboundMsg.Body)).CopyFrom((global::Microsoft.XLANGs.Core.Part)(__Dispatcher_1Ctx.__InboundMsg.Body));
                    ((global::Microsoft.XLANGs.Core.XMessage)__OutboundMsg).CopyContextPropertiesFrom(__Dispatcher_1Ctx.__InboundMsg);
                    // Advance is given the step read in segment2 case 6, and Write then puts the
                    // itinerary onto OutboundMsg, so the sent message carries the state after
                    // Advance. Both calls act on the new message, not on InboundMsg.
                    __Dispatcher_1Ctx.__itineraryWrapper.Itinerary.Advance(this.CreateMessageWrapperForUserCode(__OutboundMsg), __Dispatcher_1Ctx.__itineraryStepWrapper.ItineraryStep);
                    __Dispatcher_1Ctx.__itineraryWrapper.Itinerary.Write(this.CreateMessageWrapperForUserCode(__OutboundMsg));
                    // Writes an information entry under eventSource to the event log.
                    // EventLog.WriteEntry registers the source first if it is not yet registered,
                    // which needs the rights to do so; any exception it throws ends this scope
                    // through its OnError.
                    global::System.Diagnostics.EventLog.WriteEntry(__Dispatcher_1Ctx.__eventSource, "Message posted back to ESB.");
                    // Stores the new message as OutboundMsg, releasing the one from segment2's
                    // last pass if there was one.
                    if (__Dispatcher_1Ctx.__OutboundMsg != null)
                    {
                        ((global::Microsoft.XLANGs.Core.Context)__Dispatcher_1Ctx).UnrefMessage(__Dispatcher_1Ctx.__OutboundMsg);
                    }
                    __Dispatcher_1Ctx.__OutboundMsg = __OutboundMsg;
                    ((global::Microsoft.XLANGs.Core.Context)__Dispatcher_1Ctx).RefMessage(__Dispatcher_1Ctx.__OutboundMsg);
                    ((global::Microsoft.XLANGs.Core.XMessage)(__Dispatcher_1Ctx.__OutboundMsg)).ConstructionCompleteEvent(true);
                    if (!this.PostProgressInc(__seg, __ctx, 3))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 3;
                case 3:
                    if (!this.PreProgressInc(__seg, __ctx, 4))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Construct-end event listing OutboundMsg.
                    __ed = new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.End | global::Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    __ed.Messages.Add(__Dispatcher_1Ctx.__OutboundMsg);
                    this.Tracker.FireEvent(__eventLocations[25], __ed, _stateMgrs[3].TrackDataStream);
                    if (IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 4;
                case 4:
                    if (!this.PreProgressInc(__seg, __ctx, 5))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Send-start event, then the correlation is created before the send that
                    // initializes it.
                    this.Tracker.FireEvent(__eventLocations[26], __eventData[10], _stateMgrs[3].TrackDataStream);
                    // Uses correlation type index 0, AdvanceItineraryType. Per the model XML, its
                    // properties are the outbound transport location and type plus the itinerary's
                    // IsRequestResponse, ServiceName, ServiceState and ServiceType, and the send
                    // below is marked as initializing it.
                    __scope40_Ctx.__AdvItinSet = new global::Microsoft.XLANGs.Core.Correlation(this, 0, 0);
                    if (IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 5;
                case 5:
                    // Prepares the scope for a pending commit before sending; false returns
                    // Blocked and retries this case.
                    if (!((global::Microsoft.XLANGs.Core.Context)__scope40_Ctx).PrepareToPendingCommit(__seg))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!this.PostProgressInc(__seg, __ctx, 6))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 6;
                case 6:
                    // Sends OutboundMsg on operation 0 of ContactOut with AdvItinSet attached and
                    // the NextActivityPersists flag.
                    if (!this.PreProgressInc(__seg, __ctx, 7))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    ((global::Microsoft.XLANGs.Core.PortBase)ContactOut).SendMessage(0, __Dispatcher_1Ctx.__OutboundMsg, new global::Microsoft.XLANGs.Core.Correlation[] {
                                __scope40_Ctx.__AdvItinSet}, null, __scope40_Ctx, __seg, global::Microsoft.XLANGs.Core.ActivityFlags.NextActivityPersists);
                    // The correlation is cleared right after the send that initialized it; nothing
                    // later in this scope reads it.
                    if (__scope40_Ctx != null && __scope40_Ctx.__AdvItinSet != null)
                    {
                        __scope40_Ctx.__AdvItinSet = default(global::Microsoft.XLANGs.Core.Correlation);
                    }
                    // As in segment2, a stopOn containing OutgoingRqst returns right after the
                    // send, with case 7 already recorded as next.
                    if ((stopOn & global::Microsoft.XLANGs.Core.StopConditions.OutgoingRqst) != 0)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.OutgoingRqst;
                    }
                    goto case 7;
                case 7:
                    if (!this.PreProgressInc(__seg, __ctx, 8))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Send-end event carrying the message and the port name.
                    __ed = new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.End | global::Microsoft.XLANGs.RuntimeTypes.Operation.Send);
                    __ed.Messages.Add(__Dispatcher_1Ctx.__OutboundMsg);
                    __ed.PortName = @"ContactOut";
                    this.Tracker.FireEvent(__eventLocations[27], __ed, _stateMgrs[3].TrackDataStream);
                    if (IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 8;
                case 8:
                    // Cleanup and commit of the advance scope; false returns Blocked and retries
                    // case 8.
                    if (!((global::Microsoft.XLANGs.Core.Context)__scope40_Ctx).CleanupAndPrepareToCommit(__seg))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!this.PostProgressInc(__seg, __ctx, 9))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 9;
                case 9:
                    if (!this.PreProgressInc(__seg, __ctx, 10))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    ((global::Microsoft.XLANGs.Core.Context)__scope40_Ctx).OnCommit();
                    goto case 10;
                case 10:
                    // Marks this segment done and releases segment2's wait after case 52.
                    __seg.SegmentDone();
                    _segments[2].PredecessorDone(this);
                    break;
            }
            return global::Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        // Catch handler of the exception scope, scheduled by ____scope33_2.OnError. It runs with
        // the scope's context in slot 2 and traces the exception's message and stack trace under
        // eventSource. It then clears the stored exception and ends the catch with
        // OnEndCatchHandler. It calls no PredecessorDone of its own.
        public global::Microsoft.XLANGs.Core.StopConditions segment4(global::Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            global::Microsoft.XLANGs.Core.Segment __seg = _segments[4];
            global::Microsoft.XLANGs.Core.Context __ctx = (global::Microsoft.XLANGs.Core.Context)_stateMgrs[2];
            ____scope33_2 __scope33_Ctx = (____scope33_2)_stateMgrs[2];
            __Dispatcher_1 __Dispatcher_1Ctx = (__Dispatcher_1)_stateMgrs[1];
            switch (__seg.Progress)
            {
                case 0:
                    // Opens the catch for the context whose Index is 2, the exception scope.
                    base.OnBeginCatchHandler(2);
                    if (!this.PostProgressInc(__seg, __ctx, 1))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 1;
                case 1:
                    if (!this.PreProgressInc(__seg, __ctx, 2))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Catch-start event, location 30.
                    this.Tracker.FireEvent(__eventLocations[30], __eventData[14], _stateMgrs[2].TrackDataStream);
                    if (IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 2;
                case 2:
                    if (!this.PreProgressInc(__seg, __ctx, 3))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Expression-start event for the trace step.
                    this.Tracker.FireEvent(__eventLocations[31], __eventData[3], _stateMgrs[2].TrackDataStream);
                    if (IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 3;
                case 3:
                    // The stack trace text follows the message directly, with no separator added
                    // between them, and the line goes under the eventSource category.
                    global::System.Diagnostics.Trace.WriteLine((__scope33_Ctx.__exception_0.Message + __scope33_Ctx.__exception_0.StackTrace), __Dispatcher_1Ctx.__eventSource);
                    if (__scope33_Ctx != null)
                    {
                        __scope33_Ctx.__exception_0 = null;
                    }
                    if (!this.PostProgressInc(__seg, __ctx, 4))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 4;
                case 4:
                    if (!this.PreProgressInc(__seg, __ctx, 5))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Expression-end event for the trace step.
                    this.Tracker.FireEvent(__eventLocations[32], __eventData[4], _stateMgrs[2].TrackDataStream);
                    if (IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 5;
                case 5:
                    if (!this.PreProgressInc(__seg, __ctx, 6))
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Catch-end event, location 33.
                    this.Tracker.FireEvent(__eventLocations[33], __eventData[15], _stateMgrs[2].TrackDataStream);
                    if (IsDebugged)
                    {
                        return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 6;
                case 6:
                    // Clears the stored error before the catch ends; __exception_0 is a typed view
                    // of this same field.
                    __scope33_Ctx.__exv__ = null;
                    base.OnEndCatchHandler(2, __seg);
                    __seg.SegmentDone();
                    break;
            }
            return global::Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        // Root context in slot 0: segment0 is both its initial and final segment, and it has no
        // compensation segment (-1). It holds the activation subscription wrapper.
        [global::System.Serializable]
        public class __Dispatcher_root_0 : global::Microsoft.XLANGs.Core.ServiceContext
        {
            public __Dispatcher_root_0(global::Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, @"Dispatcher")
            {
            }
            public override int Index
            {
                get
                {
                    return 0;
                }
            }
            public override global::Microsoft.XLANGs.Core.Segment InitialSegment
            {
                get
                {
                    return _service._segments[0];
                }
            }
            public override global::Microsoft.XLANGs.Core.Segment FinalSegment
            {
                get
                {
                    return _service._segments[0];
                }
            }
            public override int CompensationSegment
            {
                get
                {
                    return -1;
                }
            }
            /// <summary>
            /// Runs Finally and returns false; only the exception scope's OnError can return true,
            /// by scheduling a catch.
            /// </summary>
            public override bool OnError()
            {
                Finally();
                return false;
            }
            /// <summary>
            /// Set in segment0 case 0 and read by segment1 case 3 to get the activation
            /// subscription.
            /// </summary>
            internal global::Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper0;
        }
        // Service-body context in slot 1, run by segment1. It holds both messages and every
        // orchestration variable, so all segments reach them through _stateMgrs[1].
        [global::System.Serializable]
        public class __Dispatcher_1 : global::Microsoft.XLANGs.Core.ExceptionHandlingContext
        {
            public __Dispatcher_1(global::Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, @"Dispatcher")
            {
            }
            public override int Index
            {
                get
                {
                    return 1;
                }
            }
            /// <summary>
            /// True for this context and both scope contexts.
            /// </summary>
            public override bool CombineParentCommit
            {
                get
                {
                    return true;
                }
            }
            public override global::Microsoft.XLANGs.Core.Segment InitialSegment
            {
                get
                {
                    return _service._segments[1];
                }
            }
            public override global::Microsoft.XLANGs.Core.Segment FinalSegment
            {
                get
                {
                    return _service._segments[1];
                }
            }
            public override int CompensationSegment
            {
                get
                {
                    return -1;
                }
            }
            /// <summary>
            /// No catch at this level: it runs Finally and returns false.
            /// </summary>
            public override bool OnError()
            {
                Finally();
                return false;
            }
            /// <summary>
            /// The activating message, set once in segment1 case 3 and read in segments 2 and 3.
            /// </summary>
            [global::Microsoft.XLANGs.Core.UserVariableAttribute(@"InboundMsg")]
            internal global::ContactOperation.GenericType __InboundMsg;
            /// <summary>
            /// The latest message built by a construct step, replaced each time one completes and
            /// released by segment2 case 54.
            /// </summary>
            [global::Microsoft.XLANGs.Core.UserVariableAttribute(@"OutboundMsg")]
            internal global::ContactOperation.GenericType __OutboundMsg;
            /// <summary>
            /// Holds the itinerary created from InboundMsg in segment2 case 5 and later advanced
            /// and written in segment3.
            /// </summary>
            [global::Microsoft.XLANGs.Core.UserVariableAttribute(@"itineraryWrapper")]
            internal global::Microsoft.Practices.ESB.Itinerary.SerializableItineraryWrapper __itineraryWrapper;
            /// <summary>
            /// Holds the current itinerary step, whose resolvers drive segment2's loop and which
            /// segment3 passes to Advance.
            /// </summary>
            [global::Microsoft.XLANGs.Core.UserVariableAttribute(@"itineraryStepWrapper")]
            internal global::Microsoft.Practices.ESB.Itinerary.SerializableItineraryStepWrapper __itineraryStepWrapper;
            /// <summary>
            /// Whether the itinerary has a further service; it gates the advance scope.
            /// </summary>
            [global::Microsoft.XLANGs.Core.UserVariableAttribute(@"hasNextService")]
            internal bool __hasNextService;
            [global::Microsoft.XLANGs.Core.UserVariableAttribute(@"eventSource")]
            internal string __eventSource;
            /// <summary>
            /// The current step's resolvers, iterated in place with MoveNext and Current.
            /// </summary>
            [global::Microsoft.XLANGs.Core.UserVariableAttribute(@"resolvers")]
            internal global::Microsoft.Practices.ESB.Itinerary.ResolverCollection __resolvers;
            /// <summary>
            /// The resolution of the current pass, replaced each pass and cleared at the end of
            /// each pass's decision.
            /// </summary>
            [global::Microsoft.XLANGs.Core.UserVariableAttribute(@"resolverDictionary")]
            internal global::Microsoft.Practices.ESB.Resolver.ResolverDictionary __resolverDictionary;
            [global::Microsoft.XLANGs.Core.UserVariableAttribute(@"resolver")]
            internal string __resolver;
            [global::Microsoft.XLANGs.Core.UserVariableAttribute(@"transportLocation")]
            internal string __transportLocation;
            [global::Microsoft.XLANGs.Core.UserVariableAttribute(@"transportType")]
            internal string __transportType;
            /// <summary>
            /// TransformType from the resolution; empty or null means no transform.
            /// </summary>
            [global::Microsoft.XLANGs.Core.UserVariableAttribute(@"mapType")]
            internal string __mapType;
            /// <summary>
            /// The map type from Type.GetType, used only inside the transform step.
            /// </summary>
            [global::Microsoft.XLANGs.Core.UserVariableAttribute(@"mapCLRType")]
            internal global::System.Type __mapCLRType;
        }
        // Exception-scope context in slot 2, run by segment2. segment4 handles its exceptions
        // using this same context.
        [global::System.Serializable]
        public class ____scope33_2 : global::Microsoft.XLANGs.Core.ExceptionHandlingContext
        {
            public ____scope33_2(global::Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, @"??__scope33")
            {
            }
            public override int Index
            {
                get
                {
                    return 2;
                }
            }
            public override bool CombineParentCommit
            {
                get
                {
                    return true;
                }
            }
            public override global::Microsoft.XLANGs.Core.Segment InitialSegment
            {
                get
                {
                    return _service._segments[2];
                }
            }
            public override global::Microsoft.XLANGs.Core.Segment FinalSegment
            {
                get
                {
                    return _service._segments[2];
                }
            }
            public override int CompensationSegment
            {
                get
                {
                    return -1;
                }
            }
            /// <summary>
            /// Stores the error in __exv__. A catch is scheduled only when the error is not an
            /// UnknownException, not a FaultReceiveException and is a System.Exception. In that
            /// case segment 4 is re-armed and released, and true is returned. Any other error runs
            /// Finally and returns false.
            /// </summary>
            public override bool OnError()
            {
                __exv__ = _exception;
                if (!(__exv__ is global::Microsoft.XLANGs.Core.UnknownException))
                {
                    global::Microsoft.XLANGs.Core.Segment __seg = _service._segments[4];
                    global::Microsoft.XLANGs.Core.FaultReceiveException fex = __exv__ as global::Microsoft.XLANGs.Core.FaultReceiveException;
                    if (fex == null && __exv__ is global::System.Exception)
                    {
                        // Reset(1) re-arms the catch segment with one pending predecessor and
                        // Progress 0, so it starts at case 0, where OnBeginCatchHandler runs.
                        __seg.Reset(1);
                        __seg.PredecessorDone(_service);
                        return true;
                    }
                }
                Finally();
                return false;
            }
            /// <summary>
            /// Reads the stored error cast to Exception; the cast holds whenever segment4 runs,
            /// because OnError schedules it only for a System.Exception.
            /// </summary>
            internal global::System.Exception __exception_0
            {
                get
                {
                    return (global::System.Exception)__exv__;
                }
                set
                {
                    __exv__ = value;
                }
            }
            /// <summary>
            /// Holds the error from OnError until segment4 clears it.
            /// </summary>
            internal object __exv__;
        }
        // Advance-scope context in slot 3, run by segment3; it has no catch, so its OnError runs
        // Finally and returns false.
        [global::System.Serializable]
        public class ____scope40_3 : global::Microsoft.XLANGs.Core.ExceptionHandlingContext
        {
            public ____scope40_3(global::Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, @"??__scope40")
            {
            }
            public override int Index
            {
                get
                {
                    return 3;
                }
            }
            public override bool CombineParentCommit
            {
                get
                {
                    return true;
                }
            }
            public override global::Microsoft.XLANGs.Core.Segment InitialSegment
            {
                get
                {
                    return _service._segments[3];
                }
            }
            public override global::Microsoft.XLANGs.Core.Segment FinalSegment
            {
                get
                {
                    return _service._segments[3];
                }
            }
            public override int CompensationSegment
            {
                get
                {
                    return -1;
                }
            }
            public override bool OnError()
            {
                Finally();
                return false;
            }
            /// <summary>
            /// Correlation created in segment3 case 4, passed to the ContactOut send and cleared
            /// right after.
            /// </summary>
            [global::Microsoft.XLANGs.Core.UserVariableAttribute(@"AdvItinSet")]
            internal global::Microsoft.XLANGs.Core.Correlation __AdvItinSet;
        }
        // Activation predicate group: all three equality predicates must hold for a message to
        // start an instance.
        private sealed class PredicateSet0_0 : global::Microsoft.XLANGs.Core.PredicateGroup
        {
            /// <summary>
            /// Passes 3, the number of predicates added below.
            /// </summary>
            public PredicateSet0_0() : 
                    base(3)
            {
                // Worked example: a message with ServiceType Orchestration, ServiceState Pending
                // and ServiceName ContactOperation.Dispatcher matches all three predicates; the
                // same message with any other ServiceState fails the second and starts no
                // instance.
                Add(new global::Microsoft.XLANGs.Core.FullySpecifiedPredicate(_prop_Microsoft_Practices_ESB_Itinerary_Schemas_ServiceType, global::Microsoft.XLANGs.Core.PredicateBase.Operators.Equals, @"Orchestration"));
                Add(new global::Microsoft.XLANGs.Core.FullySpecifiedPredicate(_prop_Microsoft_Practices_ESB_Itinerary_Schemas_ServiceState, global::Microsoft.XLANGs.Core.PredicateBase.Operators.Equals, @"Pending"));
                Add(new global::Microsoft.XLANGs.Core.FullySpecifiedPredicate(_prop_Microsoft_Practices_ESB_Itinerary_Schemas_ServiceName, global::Microsoft.XLANGs.Core.PredicateBase.Operators.Equals, @"ContactOperation.Dispatcher"));
            }
        }
    }
}
#pragma warning restore 162
