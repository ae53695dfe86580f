// Stand-in for the XML parser plug-in: reads a document with System.Xml and answers its root as an XML node.
using System.Xml.Linq;

public class XMLParser {
	public XML Parse(string content) {
		return new XML(XDocument.Parse(content));
	}
}
