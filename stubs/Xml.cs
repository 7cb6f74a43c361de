// Stand-in for the Altova.Xml runtime that WorldWindParameters_client.cs derives from and calls:
// only the members that the file and its caller use, written on System.Xml.
namespace Altova.Xml
{
	/// <summary>
	/// The kind of DOM child a call looks for; its values are those of System.Xml.XmlNodeType.
	/// </summary>
	public enum NodeType
	{
		Element = System.Xml.XmlNodeType.Element
	}

	/// <summary>
	/// Stands for one System.Xml node; the child calls match element children by namespace URI
	/// and local name, and an index counts only the children of that name.
	/// </summary>
	public class Node
	{
		internal System.Xml.XmlNode domNode;

		/// <summary>
		/// A new node not yet saved: its children wait in a fragment until a Document saves it
		/// under the root element.
		/// </summary>
		public Node()
		{
			domNode = new System.Xml.XmlDocument().CreateDocumentFragment();
		}

		public Node(System.Xml.XmlDocument doc)
		{
			domNode = doc.DocumentElement;
		}

		public Node(System.Xml.XmlNode node)
		{
			domNode = node;
		}

		public Node(Node node)
		{
			domNode = node.domNode;
		}

		public virtual void AdjustPrefix()
		{
		}

		private System.Collections.Generic.List<System.Xml.XmlNode> DomChildren(NodeType type, string namespaceURI, string name)
		{
			System.Collections.Generic.List<System.Xml.XmlNode> children = new System.Collections.Generic.List<System.Xml.XmlNode>();
			foreach (System.Xml.XmlNode child in domNode.ChildNodes)
			{
				if (child.NodeType == (System.Xml.XmlNodeType)type && child.NamespaceURI == namespaceURI && child.LocalName == name)
					children.Add(child);
			}
			return children;
		}

		private System.Xml.XmlNode NewDomChild(string namespaceURI, string name, string value)
		{
			System.Xml.XmlNode child = domNode.OwnerDocument.CreateElement(name, namespaceURI);
			child.InnerText = value;
			return child;
		}

		protected int DomChildCount(NodeType type, string namespaceURI, string name)
		{
			return DomChildren(type, namespaceURI, name).Count;
		}

		protected bool HasDomChild(NodeType type, string namespaceURI, string name)
		{
			return DomChildCount(type, namespaceURI, name) > 0;
		}

		/// <summary>
		/// An index outside the children of that name throws ArgumentOutOfRangeException.
		/// </summary>
		protected System.Xml.XmlNode GetDomChildAt(NodeType type, string namespaceURI, string name, int index)
		{
			return DomChildren(type, namespaceURI, name)[index];
		}

		protected static string GetDomNodeValue(System.Xml.XmlNode node)
		{
			return node.InnerText;
		}

		protected void RemoveDomChildAt(NodeType type, string namespaceURI, string name, int index)
		{
			domNode.RemoveChild(GetDomChildAt(type, namespaceURI, name, index));
		}

		protected void AppendDomChild(NodeType type, string namespaceURI, string name, string value)
		{
			domNode.AppendChild(NewDomChild(namespaceURI, name, value));
		}

		/// <summary>
		/// The new element goes before the one now at that position among the children of that name.
		/// </summary>
		protected void InsertDomChildAt(NodeType type, string namespaceURI, string name, int index, string value)
		{
			domNode.InsertBefore(NewDomChild(namespaceURI, name, value), GetDomChildAt(type, namespaceURI, name, index));
		}

		protected void ReplaceDomChildAt(NodeType type, string namespaceURI, string name, int index, string value)
		{
			GetDomChildAt(type, namespaceURI, name, index).InnerText = value;
		}

		/// <summary>
		/// Gives the element the prefix that the document declares for its namespace, or none.
		/// </summary>
		protected static void InternalAdjustPrefix(System.Xml.XmlNode node, bool qualified)
		{
			node.Prefix = qualified ? node.GetPrefixOfNamespace(node.NamespaceURI) : "";
		}
	}

	/// <summary>
	/// Loads a document file into a root node, and saves a node to a file under the root element.
	/// </summary>
	public abstract class Document
	{
		private string rootElementNamespace;
		private string rootElementName;

		protected abstract void DeclareNamespaces(Node node);

		/// <summary>
		/// The root element that a new node is saved under; a loaded document keeps its own.
		/// </summary>
		public void SetRootElementName(string namespaceURI, string name)
		{
			rootElementNamespace = namespaceURI;
			rootElementName = name;
		}

		public Node Load(string fileName)
		{
			System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
			doc.Load(fileName);
			return new Node(doc);
		}

		public void Save(string fileName, Node node)
		{
			if (node.domNode.NodeType == System.Xml.XmlNodeType.DocumentFragment)
			{
				System.Xml.XmlNode root = node.domNode.OwnerDocument.CreateElement(rootElementName, rootElementNamespace);
				root.AppendChild(node.domNode);
				root.OwnerDocument.AppendChild(root);
				node.domNode = root;
			}
			DeclareNamespaces(node);
			node.AdjustPrefix();
			node.domNode.OwnerDocument.Save(fileName);
		}
	}
}
