/*
 * Checks that the XML schema text exposed by SyriTia.BBContact loads into a schema set. It then
 * checks that the schema accepts a fully populated contact document and reports errors once a
 * required element is removed.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using Xunit;

public class BBContactTests
{
    /// <summary>
    /// The second assertion strips the WorkPhone element from this exact text. If the Replace
    /// target stops matching, the document stays complete and the NotEmpty check fails.
    /// </summary>
    const string Complete = "<ns0:BBContact xmlns:ns0='http://SyriTia.BBContact'>"
        + "<Name><FirstName>Ada</FirstName><LastName>Lovelace</LastName><MiddleName>King</MiddleName></Name>"
        + "<Phone Daytime='true'><HomePhone>555-0100</HomePhone><WorkPhone>555-0199</WorkPhone></Phone>"
        + "<Addresses><Address type='home'><Street>12 Square</Street><City>London</City><State>LDN</State>"
        + "<Zip>SW1Y</Zip><County>Middlesex</County><Association>None</Association></Address></Addresses>"
        + "</ns0:BBContact>";

    [Fact]
    public void SchemaLoadsAndValidatesACompleteDocumentButNotOneLackingARequiredElement()
    {
        XmlSchemaSet schemas = new XmlSchemaSet();
        schemas.Add(XmlSchema.Read(new StringReader(new SyriTia.BBContact().XmlContent), null));

        Assert.Empty(Errors(schemas, Complete));
        Assert.NotEmpty(Errors(schemas, Complete.Replace("<WorkPhone>555-0199</WorkPhone>", "")));
    }

    /// <summary>
    /// Passing a handler to Validate sends each error to the list instead of throwing. An empty
    /// list therefore means the document matched the schema set.
    /// </summary>
    static List<string> Errors(XmlSchemaSet schemas, string xml)
    {
        XmlDocument doc = new XmlDocument();
        doc.LoadXml(xml);
        doc.Schemas = schemas;
        List<string> errors = new List<string>();
        doc.Validate((sender, e) => errors.Add(e.Message));
        return errors;
    }
}
