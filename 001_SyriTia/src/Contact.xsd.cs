/*
 * Describes one contact document as an XML schema and hands it to the schema base class. The
 * contact has a required Name (FirstName and LastName, with an optional MiddleName), an optional
 * Phones list of any number of Phone entries, and an optional Addresses list of any number of
 * Address entries. Each Phone and Address carries a free-text type attribute. XmlContent returns
 * the schema text, RootNodes names the single root element, and RawSchema keeps whatever parsed
 * form is assigned to it in one static field.
 */
namespace ContactCanonical {
    
    
    /// <summary>
    /// These attributes mark the class as a document schema with the single root Contact in the
    /// same target namespace the schema text declares, so they must change together with _strSchema
    /// and RootNodes.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.SchemaTypeAttribute(Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    [Microsoft.XLANGs.BaseTypes.SchemaRootsAttribute(new string[] {"Contact"})]
    [Microsoft.XLANGs.BaseTypes.SchemaAttribute(@"http://ContactCanonical.Contact",@"Contact")]
    [System.SerializableAttribute()]
    public sealed class Contact : Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        // Static, so a value stored through RawSchema is shared by every Contact instance; it
        // stays null until something assigns RawSchema.
        [System.NonSerializedAttribute()]
        private static object _rawSchema;
        
        // The whole XSD as one constant; XmlContent returns it unchanged, and RootNodes must name
        // the same top-level element ("Contact") declared here.
        [System.NonSerializedAttribute()]
        private const string _strSchema = "<?xml version=\"1.0\" encoding=\"utf-16\"?>\n<xs:schema xmlns=\"http://ContactCanonical.Contact\" " +
            "targetNamespace=\"http://ContactCanonical.Contact\" xmlns:xs=\"http://www.w3.org/2001/XMLSchema\">\n" +
            "  <xs:element name=\"Contact\">\n    <xs:complexType>\n      <xs:sequence>\n" +
            "        <xs:element name=\"Name\">\n          <xs:complexType>\n            <xs:sequence>\n" +
            "              <xs:element name=\"FirstName\" type=\"xs:string\" />\n" +
            "              <xs:element name=\"LastName\" type=\"xs:string\" />\n" +
            "              <xs:element minOccurs=\"0\" name=\"MiddleName\" type=\"xs:string\" />\n" +
            "            </xs:sequence>\n          </xs:complexType>\n        </xs:element>\n" +
            "        <xs:element minOccurs=\"0\" name=\"Phones\">\n          <xs:complexType>\n            <xs:sequence>\n" +
            "              <xs:element minOccurs=\"0\" maxOccurs=\"unbounded\" name=\"Phone\">\n" +
            "                <xs:complexType>\n                  <xs:sequence>\n" +
            "                    <xs:element name=\"Number\" type=\"xs:string\" />\n" +
            "                  </xs:sequence>\n                  <xs:attribute name=\"type\" type=\"xs:string\" />\n" +
            "                </xs:complexType>\n              </xs:element>\n" +
            "            </xs:sequence>\n          </xs:complexType>\n        </xs:element>\n" +
            "        <xs:element minOccurs=\"0\" name=\"Addresses\">\n          <xs:complexType>\n            <xs:sequence>\n" +
            "              <xs:element minOccurs=\"0\" maxOccurs=\"unbounded\" name=\"Address\">\n" +
            "                <xs:complexType>\n                  <xs:sequence>\n" +
            "                    <xs:element name=\"Street\" type=\"xs:string\" />\n" +
            "                    <xs:element name=\"City\" type=\"xs:string\" />\n" +
            "                    <xs:element name=\"State\" type=\"xs:string\" />\n" +
            "                    <xs:element name=\"Zip\" type=\"xs:string\" />\n" +
            "                  </xs:sequence>\n                  <xs:attribute name=\"type\" type=\"xs:string\" />\n" +
            "                </xs:complexType>\n              </xs:element>\n" +
            "            </xs:sequence>\n          </xs:complexType>\n        </xs:element>\n" +
            "      </xs:sequence>\n    </xs:complexType>\n  </xs:element>\n</xs:schema>";
        
        public Contact() {
        }
        
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        public override string[] RootNodes {
            get {
                // A new one-element array is built on each call, so a caller that changes the
                // returned array does not affect later calls.
                string[] _RootElements = new string [1];
                _RootElements[0] = "Contact";
                return _RootElements;
            }
        }
        
        // Reads and writes the static _rawSchema, so setting it on one instance changes what every
        // other instance returns.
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
