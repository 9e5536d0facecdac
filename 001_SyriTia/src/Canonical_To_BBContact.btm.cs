/*
 * Converts a canonical contact document into a BBContact document through an embedded XSLT
 * stylesheet that the transform base runs. The stylesheet copies the three name parts. It turns
 * each source phone whose type attribute is "home" or "work" into a HomePhone or WorkPhone
 * element. It maps every source address to an Address that carries its type attribute plus Street,
 * City, State and Zip. The properties below expose the stylesheet, an empty extension-object list
 * and the source and target schema names, which must agree with the schema references on the
 * class.
 */
namespace SyriTia {
    
    
    /// <summary>
    /// These references tie the map to the source and target schema classes. Their names match the
    /// strings returned by SourceSchemas and TargetSchemas, so renaming one side means changing
    /// both.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.SchemaReferenceAttribute("SyriTia.BBContact", typeof(SyriTia.BBContact))]
    [Microsoft.XLANGs.BaseTypes.SchemaReferenceAttribute("ContactCanonical.Contact", typeof(global::ContactCanonical.Contact))]
    public sealed class Canonical_To_BBContact : Microsoft.XLANGs.BaseTypes.TransformBase {
        
        /// <summary>
        /// The inline C# LogicalEq compares numerically when both values parse as invariant-culture
        /// doubles, and otherwise uses an ordinal, case-sensitive string comparison. For example,
        /// "home" against "home" is true, "Home" against "home" is false, and "1.0" against "1" is
        /// true because both parse to 1. A phone whose type matches neither literal adds nothing,
        /// and several matching phones each yield their own element. Only the root is written under
        /// the ns0 namespace; the stylesheet declares no default namespace for the inner elements.
        /// </summary>
        private const string _strMap = "<?xml version=\"1.0\" encoding=\"UTF-16\"?>" +
            "\n" +
            "<xsl:stylesheet xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\" xmlns:msxsl=\"urn" +
            ":schemas-microsoft-com:xslt\" xmlns:var=\"http://schemas.microsoft.com/BizTalk/20" +
            "03/var\" exclude-result-prefixes=\"msxsl var s0 userCSharp\" version=\"1.0\" xmlns:" +
            "s0=\"http://ContactCanonical.Contact\" xmlns:ns0=\"http://SyriTia.B" +
            "BContact\" xmlns:userCSharp=\"http://schemas.microsoft.com/BizTalk/2003/userCSharp" +
            "\">\n  <xsl:output omit-xml-declaration=\"yes\" method=\"xml\" version=\"1.0\" />\n  <" +
            "xsl:template match=\"/\">\n    <xsl:apply-templates select=\"/s0:Contact\" />\n  </x" +
            "sl:template>\n  <xsl:template match=\"/s0:Contact\">\n    <ns0:BBContact>\n      <N" +
            "ame>\n        <FirstName>\n          <xsl:value-of select=\"Name/FirstName/text()\" " +
            "/>\n        </FirstName>\n        <LastName>\n          <xsl:value-of select=\"Na" +
            "me/LastName/text()\" />\n        </LastName>\n        <MiddleName>\n          <xsl" +
            ":value-of select=\"Name/MiddleName/text()\" />\n        </MiddleName>\n      </Name" +
            ">\n      <Phone>\n        <xsl:for-each select=\"Phones/Phone\">\n          <xsl:var" +
            "iable name=\"var:v1\" select=\"userCSharp:LogicalEq(string(@type) , &quot;home&quot;)\" /" +
            ">\n          <xsl:if test=\"string($var:v1)='true'\">\n            <xsl:varia" +
            "ble name=\"var:v2\" select=\"Number/text()\" />\n            <HomePhone>\n            " +
            "  <xsl:value-of select=\"$var:v2\" />\n            </HomePhone>\n          </xsl:if>" +
            "\n        </xsl:for-each>\n        <xsl:for-each select=\"Phones/Phone\">\n          " +
            "<xsl:variable name=\"var:v3\" select=\"string(@type)\" />\n          <xsl:variable name=" +
            "\"var:v4\" select=\"userCSharp:LogicalEq($var:v3 , &quot;work&quot;)\" />\n          <x" +
            "sl:if test=\"string($var:v4)='true'\">\n            <xsl:variable name=\"var:v" +
            "5\" select=\"Number/text()\" />\n            <WorkPhone>\n              <xsl:value-of " +
            "select=\"$var:v5\" />\n            </WorkPhone>\n          </xsl:if>\n        </xsl:" +
            "for-each>\n      </Phone>\n      <Addresses>\n        <xsl:for-each select=\"Addres" +
            "ses/Address\">\n          <Address>\n            <xsl:if test=\"@type\">\n            " +
            "  <xsl:attribute name=\"type\">\n                <xsl:value-of select=\"@type\" />\n   " +
            "           </xsl:attribute>\n            </xsl:if>\n            <Street>\n          " +
            "    <xsl:value-of select=\"Street/text()\" />\n            </Street>\n            <Ci" +
            "ty>\n              <xsl:value-of select=\"City/text()\" />\n            </City>\n  " +
            "          <State>\n              <xsl:value-of select=\"State/text()\" />\n            " +
            "</State>\n            <Zip>\n              <xsl:value-of select=\"Zip/text()\" />\n   " +
            "         </Zip>\n          </Address>\n        </xsl:for-each>\n      </Addresses>" +
            "\n    </ns0:BBContact>\n  </xsl:template>\n  <msxsl:script language=\"C#\" implements" +
            "-prefix=\"userCSharp\"><![CDATA[\npublic bool LogicalEq(string val1, string val2)" +
            "\n{\n\tbool ret = false;\n\tdouble d1 = 0;\n\tdouble d2 = 0;\n\tif (IsNumeric(val1, " +
            "ref d1) && IsNumeric(val2, ref d2))\n\t{\n\t\tret = d1 == d2;\n\t}\n\telse\n\t{\n\t" +
            "\tret = String.Compare(val1, val2, StringComparison.Ordinal) == 0;\n\t}\n\treturn ret;" +
            "\n}\n\n\npublic bool IsNumeric(string val)\n{\n\tif (val == null)\n\t{\n\t\tre" +
            "turn false;\n\t}\n\tdouble d = 0;\n\treturn Double.TryParse(val, System.Globalizat" +
            "ion.NumberStyles.AllowThousands | System.Globalization.NumberStyles.Float, System.Gl" +
            "obalization.CultureInfo.InvariantCulture, out d);\n}\n\npublic bool IsNumeric(str" +
            "ing val, ref double d)\n{\n\tif (val == null)\n\t{\n\t\treturn false;\n\t}\n\treturn" +
            " Double.TryParse(val, System.Globalization.NumberStyles.AllowThousands | System.Gl" +
            "obalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture" +
            ", out d);\n}\n\n\n]]></msxsl:script>\n</xsl:stylesheet>";
        
        /// <summary>
        /// An empty ExtensionObjects list means the stylesheet gets no external objects; its only
        /// helper functions come from the inline msxsl script.
        /// </summary>
        private const string _strArgList = "<ExtensionObjects />";
        
        private const string _strSrcSchemasList0 = @"ContactCanonical.Contact";
        
        /// <summary>
        /// Holds no instance; its declared type names the source schema class.
        /// </summary>
        private const global::ContactCanonical.Contact _srcSchemaTypeReference0 = null;
        
        private const string _strTrgSchemasList0 = @"SyriTia.BBContact";
        
        /// <summary>
        /// Returns the XSLT text itself rather than a path, so any change to the mapping goes into
        /// _strMap.
        /// </summary>
        public override string XmlContent {
            get {
                return _strMap;
            }
        }
        
        public override string XsltArgumentListContent {
            get {
                return _strArgList;
            }
        }
        
        /// <summary>
        /// Builds a new one-element array on each call, so a caller that changes the returned array
        /// does not affect later calls.
        /// </summary>
        public override string[] SourceSchemas {
            get {
                string[] _SrcSchemas = new string[1];
                _SrcSchemas[0] = @"ContactCanonical.Contact";
                return _SrcSchemas;
            }
        }
        
        /// <summary>
        /// Names the single output schema, which matches the BBContact root that the stylesheet
        /// writes under the ns0 prefix.
        /// </summary>
        public override string[] TargetSchemas {
            get {
                string[] _TrgSchemas = new string[1];
                _TrgSchemas[0] = @"SyriTia.BBContact";
                return _TrgSchemas;
            }
        }
        
        public Canonical_To_BBContact() {
        }
    }
}
