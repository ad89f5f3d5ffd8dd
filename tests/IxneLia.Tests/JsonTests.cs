using System.IO;
using System.Xml.Linq;
using Xunit;

namespace IxneLia.Tests
{
    public class JsonTests
    {
        const string Json = "{\"kunde\":{\"name\":\"Müller\",\"ort\":\"Köln\"},\"positionen\":[{\"nr\":1,\"preis\":12.50,\"tags\":[\"bad\",\"boden\"]},{\"nr\":2,\"preis\":3.10}]}";

        const string Xsd = "<xs:schema xmlns:xs=\"http://www.w3.org/2001/XMLSchema\"><xs:element name=\"root\"><xs:complexType><xs:sequence>"
            + "<xs:element name=\"kunde\"><xs:complexType><xs:sequence><xs:element name=\"name\"/><xs:element name=\"ort\"/></xs:sequence></xs:complexType></xs:element>"
            + "<xs:element name=\"positionen\" maxOccurs=\"unbounded\"><xs:complexType><xs:sequence><xs:element name=\"nr\" type=\"xs:int\"/><xs:element name=\"preis\" type=\"xs:decimal\"/>"
            + "<xs:element name=\"tags\" minOccurs=\"0\" maxOccurs=\"unbounded\"/></xs:sequence></xs:complexType></xs:element></xs:sequence></xs:complexType></xs:element></xs:schema>";

        static string Datei(string ordner, string name, string inhalt)
        {
            File.WriteAllText(ordner + name, inhalt);
            return ordner + name;
        }

        [Fact]
        public void Json_2Xml_schreibtXmlUndPrueftSchema()
        {
            string ordner = Programm.NeuerOrdner();
            string[] res = Programm.Start(ordner, "Json", "Json_2Xml", Datei(ordner, "in.json", Json), ordner + "out.xml", Datei(ordner, "s.xsd", Xsd));
            Assert.Equal("OK", res[0]);
            Assert.Equal("<root><kunde><name>Müller</name><ort>Köln</ort></kunde><positionen><nr>1</nr><preis>12.5</preis><tags>bad</tags><tags>boden</tags></positionen>"
                + "<positionen><nr>2</nr><preis>3.1</preis></positionen></root>", XDocument.Load(ordner + "out.xml").ToString(SaveOptions.DisableFormatting));
        }

        [Fact]
        public void Json_2Xml_SchemaVerletzt_meldetGrund()
        {
            string ordner = Programm.NeuerOrdner();
            string[] res = Programm.Start(ordner, "Json", "Json_2Xml", Datei(ordner, "in.json", Json.Replace("\"nr\":2", "\"nr\":\"zwei\"")), ordner + "out.xml", Datei(ordner, "s.xsd", Xsd));
            Assert.Equal("Error", res[0]);
            Assert.Contains("'zwei'", res[1]);
        }

        [Fact]
        public void Json_FileFormat_schreibtEingerueckt()
        {
            string ordner = Programm.NeuerOrdner();
            string[] res = Programm.Start(ordner, "Json", "Json_FileFormat", Datei(ordner, "in.json", "{\"a\":{\"b\":[1,2.50]},\"d\":\"2024-05-01\"}"), ordner + "out.json");
            Assert.Equal("OK", res[0]);
            Assert.Equal(new[] { "{", "  \"a\": {", "    \"b\": [", "      1,", "      2.50", "    ]", "  },", "  \"d\": \"2024-05-01\"", "}" }, File.ReadAllLines(ordner + "out.json"));
        }

        [Fact]
        public void Json_FileFormat_keinJson_meldetFehler()
        {
            string ordner = Programm.NeuerOrdner();
            string[] res = Programm.Start(ordner, "Json", "Json_FileFormat", Datei(ordner, "in.json", "Das ist kein JSON"), ordner + "out.json");
            Assert.Equal("Error", res[0]);
            Assert.StartsWith("Unexpected character", res[1]);
            Assert.False(File.Exists(ordner + "out.json"));
        }
    }
}
