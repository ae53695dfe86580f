// Stand-in for the XML parser plug-in's node: its children by name and its attributes by "@name".
using System.Xml.Linq;

public class XML {
	private readonly XContainer _node;

	internal XML(XContainer node) {
		_node = node;
	}

	// The child elements of that name, or null when there is none.
	public XMLNodeList GetNodeList(string path) {
		XMLNodeList list = new XMLNodeList();
		foreach (XElement child in _node.Elements(path)) list.push(new XML(child));
		return list.length > 0 ? list : null;
	}

	// The value of attribute "@name", or null when it is missing.
	public string GetValue(string path) {
		XElement element = _node as XElement;
		XAttribute attribute = element == null ? null : element.Attribute(path.TrimStart('@'));
		return attribute == null ? null : attribute.Value;
	}
}
