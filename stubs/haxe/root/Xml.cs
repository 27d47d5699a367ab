// Stands in for the Haxe 3 C# runtime: haxe.root.Xml, a node tree parsed by System.Xml (namespace prefixes kept as part of names).
using System.Collections.Generic;
using System.IO;
using System.Xml;
using haxe.lang;

namespace haxe.root
{
	public class Xml : HxObject
	{
		public const int Element = 0, PCData = 1, CData = 2, Comment = 3, DocType = 4, ProcessingInstruction = 5, Document = 6;

		public int nodeType;
		public string nodeName, nodeValue;
		public Xml parent;
		readonly System.Collections.Generic.List<Xml> children = new System.Collections.Generic.List<Xml>();
		readonly System.Collections.Generic.List<KeyValuePair<string, string>> attributes = new System.Collections.Generic.List<KeyValuePair<string, string>>();

		public Xml(int nodeType) { this.nodeType = nodeType; }

		public static Xml parse(string str)
		{
			Xml doc = new Xml(Document), cur = doc;
			using (XmlTextReader r = new XmlTextReader(new StringReader(str)) { Namespaces = false, DtdProcessing = DtdProcessing.Ignore, WhitespaceHandling = WhitespaceHandling.All })
			{
				while (r.Read())
				{
					// XML declarations, processing instructions and DOCTYPE nodes fall through
					// this switch and are dropped, whereas Haxe's Xml.parse keeps them as
					// ProcessingInstruction and DocType nodes.
					switch (r.NodeType)
					{
						case XmlNodeType.Element:
							Xml e = new Xml(Element) { nodeName = r.Name };
							cur.addChild(e);
							bool empty = r.IsEmptyElement;
							while (r.MoveToNextAttribute()) e.attributes.Add(new KeyValuePair<string, string>(r.Name, r.Value));
							if (!empty) cur = e;
							break;
						case XmlNodeType.EndElement: cur = cur.parent; break;
						case XmlNodeType.Text: case XmlNodeType.Whitespace: case XmlNodeType.SignificantWhitespace:
							cur.addChild(new Xml(PCData) { nodeValue = r.Value }); break;
						case XmlNodeType.CDATA: cur.addChild(new Xml(CData) { nodeValue = r.Value }); break;
						case XmlNodeType.Comment: cur.addChild(new Xml(Comment) { nodeValue = r.Value }); break;
					}
				}
			}
			return doc;
		}

		public string get(string att)
		{
			foreach (KeyValuePair<string, string> a in attributes) if (a.Key == att) return a.Value;
			return null;
		}

		public void set(string att, string value)
		{
			int i = attributes.FindIndex(a => a.Key == att);
			if (i >= 0) attributes[i] = new KeyValuePair<string, string>(att, value);
			else attributes.Add(new KeyValuePair<string, string>(att, value));
		}

		public bool exists(string att) { return get(att) != null; }

		public void addChild(Xml x)
		{
			if (x.parent != null) x.parent.removeChild(x);
			children.Add(x);
			x.parent = this;
		}

		public bool removeChild(Xml x)
		{
			if (!children.Remove(x)) return false;
			x.parent = null;
			return true;
		}

		// Iterators walk a snapshot: children may be removed while iterating.
		public object elements() { return snapshot(null); }

		public object elementsNamed(string name) { return snapshot(name); }

		object snapshot(string name)
		{
			return new Array<object>(children.FindAll(c => c.nodeType == Element && (name == null || c.nodeName == name)).ConvertAll(c => (object)c).ToArray()).iterator();
		}

		public Xml firstElement() { return children.Find(c => c.nodeType == Element); }
	}
}
