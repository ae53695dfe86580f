// Stand-in for the XML parser plug-in's list of nodes: a UnityScript Array of XML.
public class XMLNodeList : UnityScript.Lang.Array {
}
