namespace SyriTia {
    
    
    [Microsoft.XLANGs.BaseTypes.SchemaTypeAttribute(Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    [Microsoft.XLANGs.BaseTypes.SchemaRootsAttribute(new string[] {"BBContact"})]
    [Microsoft.XLANGs.BaseTypes.SchemaAttribute(@"http://SyriTia.BBContact",@"BBContact")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.BizTalk.Schema.Compiler", "3.0.1.0")]
    [System.SerializableAttribute()]
    public sealed class BBContact : Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        [System.NonSerializedAttribute()]
        private static object _rawSchema;
        
        [System.NonSerializedAttribute()]
        private const string _strSchema = "<?xml version=\"1.0\" encoding=\"utf-16\"?>\n<xs:schema xmlns=\"http://ElteLixContactSch" +
            "ema.BBContact\" xmlns:b=\"http://schemas.microsoft.com/BizTalk/2003\" targetNamespa" +
            "ce=\"http://SyriTia.BBContact\" xmlns:xs=\"http://www.w3.org/2001/XML" +
            "Schema\">\n  <xs:element name=\"BBContact\">\n    <xs:complexType>\n      <xs:sequence>" +
            "\n        <xs:element name=\"Name\">\n          <xs:complexType>\n            <xs:seq" +
            "uence>\n              <xs:element name=\"FirstName\" type=\"xs:string\" />\n           " +
            "   <xs:element name=\"LastName\" type=\"xs:string\" />\n              <xs:element name=" +
            "\"MiddleName\" type=\"xs:string\" />\n            </xs:sequence>\n          </xs:complexT" +
            "ype>\n        </xs:element>\n        <xs:element name=\"Phone\">\n          <xs:compl" +
            "exType>\n            <xs:sequence>\n              <xs:element name=\"HomePhone\" type=\"" +
            "xs:string\" />\n              <xs:element name=\"WorkPhone\" type=\"xs:string\" />\n       " +
            "     </xs:sequence>\n            <xs:attribute name=\"Daytime\" type=\"xs:boolean\" />\n   " +
            "       </xs:complexType>\n        </xs:element>\n        <xs:element name=\"Addresses" +
            "\">\n          <xs:complexType>\n            <xs:sequence>\n              <xs:element nam" +
            "e=\"Address\">\n                <xs:complexType>\n                  <xs:sequence>\n       " +
            "             <xs:element name=\"Street\" type=\"xs:string\" />\n                    <xs:e" +
            "lement name=\"City\" type=\"xs:string\" />\n                    <xs:element name=\"State" +
            "\" type=\"xs:string\" />\n                    <xs:element name=\"Zip\" type=\"xs:string\" " +
            "/>\n                    <xs:element name=\"County\" type=\"xs:string\" />\n               " +
            "     <xs:element name=\"Association\" type=\"xs:string\" />\n                  </xs:sequen" +
            "ce>\n                  <xs:attribute name=\"type\" type=\"xs:string\" />\n                " +
            "</xs:complexType>\n              </xs:element>\n            </xs:sequence>\n          " +
            "</xs:complexType>\n        </xs:element>\n      </xs:sequence>\n    </xs:complexType>" +
            "\n  </xs:element>\n</xs:schema>";
        
        public BBContact() {
        }
        
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        public override string[] RootNodes {
            get {
                string[] _RootElements = new string [1];
                _RootElements[0] = "BBContact";
                return _RootElements;
            }
        }
        
        protected override object RawSchema {
            get {
                return _rawSchema;
            }
            set {
                _rawSchema = value;
            }
        }
    }
}
