/*
 * Wraps an XML document whose root holds a cache directory string and a cache size in megabytes,
 * with typed read, add, insert, replace and remove access to those child elements. Each accessor
 * passes the element name and an empty namespace to the DOM helpers inherited from Node, so the
 * XML tree is the only store of values. The two nested collection fields hold only a reference
 * back to their owning node. All four constructors set that reference through
 * SetCollectionParents. Their enumerators read the live child count on every step, so iteration
 * follows the current tree.
 */
namespace WorldWindParameters
{
	using Altova.Xml;
	public class WorldWindParametersDoc : Altova.Xml.Document
	{
		/// <summary>
		/// Adds no namespace declarations; every element below is addressed with an empty namespace
		/// URI.
		/// </summary>
		protected override void DeclareNamespaces (Node node)
		{
		}
		
		public WorldWindParametersDoc () : base()
		{
		}
	}
	public class WorldWindParametersType : Altova.Xml.Node
	{
		
		/// <summary>
		/// These views copy no data and need Parent set before enumeration, which the constructors
		/// do.
		/// </summary>
		public CacheDirectoryCollection MyCacheDirectorys = new CacheDirectoryCollection();
		public CacheSizeMegabytesCollection MyCacheSizeMegabytess = new CacheSizeMegabytesCollection();
		
		public WorldWindParametersType () : base()
		{
			SetCollectionParents();
		}
		public WorldWindParametersType (System.Xml.XmlDocument doc) : base(doc)
		{
			SetCollectionParents();
		}
		public WorldWindParametersType (System.Xml.XmlNode node) : base(node)
		{
			SetCollectionParents();
		}
		public WorldWindParametersType (Altova.Xml.Node node) : base(node)
		{
			SetCollectionParents();
		}
		/// <summary>
		/// Calls InternalAdjustPrefix on every CacheDirectory element and then on every
		/// CacheSizeMegabytes element. Each name's count is read once before its loop.
		/// </summary>
		public override void AdjustPrefix()
		{
			int nCount;
			nCount = DomChildCount(NodeType.Element, "", "CacheDirectory");
			for (int i = 0; i < nCount; i++)
			{
				System.Xml.XmlNode elem = GetDomChildAt(NodeType.Element, "", "CacheDirectory", i);
				InternalAdjustPrefix(elem, true);
			}
			nCount = DomChildCount(NodeType.Element, "", "CacheSizeMegabytes");
			for (int i = 0; i < nCount; i++)
			{
				System.Xml.XmlNode elem = GetDomChildAt(NodeType.Element, "", "CacheSizeMegabytes", i);
				InternalAdjustPrefix(elem, true);
			}
		}

		/// <summary>
		/// The minimum and maximum are both fixed at 1, so exactly one CacheDirectory is expected.
		/// These are reported values only, and no method here checks them.
		/// </summary>
		public int GetCacheDirectoryMinCount()
		{
			return 1;
		}
		
		public int CacheDirectoryMinCount
		{
			get
			{
				return 1;
			}
		}
		public int GetCacheDirectoryMaxCount()
		{
			return 1;
		}
		
		public int CacheDirectoryMaxCount
		{
			get
			{
				return 1;
			}
		}
		
		/// <summary>
		/// Counts the live DOM children named CacheDirectory, so the result changes as elements are
		/// added or removed.
		/// </summary>
		public int GetCacheDirectoryCount()
		{
			return DomChildCount(NodeType.Element, "", "CacheDirectory");
		}
		
		public int CacheDirectoryCount
		{
			get
			{
				return DomChildCount(NodeType.Element, "", "CacheDirectory");
			}
		}

		public bool HasCacheDirectory()
		{
			return HasDomChild(NodeType.Element, "", "CacheDirectory");
		}

		/// <summary>
		/// Looks up the CacheDirectory element at the zero-based index, takes its text through
		/// GetDomNodeValue and wraps that text in a SchemaString.
		/// </summary>
		public Altova.Types.SchemaString GetCacheDirectoryAt(int index)
		{
			return new Altova.Types.SchemaString(GetDomNodeValue(GetDomChildAt(NodeType.Element, "", "CacheDirectory", index)));
		}

		/// <summary>
		/// Shortcut for the first element, the only one the maximum count of 1 allows.
		/// </summary>
		public Altova.Types.SchemaString GetCacheDirectory()
		{
			return GetCacheDirectoryAt(0);
		}

		public Altova.Types.SchemaString CacheDirectory
		{
			get
			{
				return GetCacheDirectoryAt(0);
			}
		}
		public void RemoveCacheDirectoryAt(int index)
		{
			RemoveDomChildAt(NodeType.Element, "", "CacheDirectory", index);
		}

		/// <summary>
		/// Removes index 0 until HasCacheDirectory is false, which deletes every CacheDirectory
		/// child. On a node with none, the loop does nothing.
		/// </summary>
		public void RemoveCacheDirectory()
		{
			while (HasCacheDirectory())
				RemoveCacheDirectoryAt(0);
		}

		/// <summary>
		/// Stores the value's string form as the text of a new CacheDirectory element.
		/// </summary>
		public void AddCacheDirectory(Altova.Types.SchemaString newValue)
		{
			AppendDomChild(NodeType.Element, "", "CacheDirectory", newValue.ToString());
		}

		public void InsertCacheDirectoryAt(Altova.Types.SchemaString newValue, int index)
		{
			InsertDomChildAt(NodeType.Element, "", "CacheDirectory", index, newValue.ToString());
		}

		public void ReplaceCacheDirectoryAt(Altova.Types.SchemaString newValue, int index)
		{
			ReplaceDomChildAt(NodeType.Element, "", "CacheDirectory", index, newValue.ToString());
		}
		public int GetCacheSizeMegabytesMinCount()
		{
			return 1;
		}
		
		public int CacheSizeMegabytesMinCount
		{
			get
			{
				return 1;
			}
		}
		public int GetCacheSizeMegabytesMaxCount()
		{
			return 1;
		}
		
		public int CacheSizeMegabytesMaxCount
		{
			get
			{
				return 1;
			}
		}
		
		public int GetCacheSizeMegabytesCount()
		{
			return DomChildCount(NodeType.Element, "", "CacheSizeMegabytes");
		}
		
		public int CacheSizeMegabytesCount
		{
			get
			{
				return DomChildCount(NodeType.Element, "", "CacheSizeMegabytes");
			}
		}

		public bool HasCacheSizeMegabytes()
		{
			return HasDomChild(NodeType.Element, "", "CacheSizeMegabytes");
		}

		/// <summary>
		/// Builds a SchemaLong from the element's text, the reverse of AddCacheSizeMegabytes, which
		/// writes the number out through ToString.
		/// </summary>
		public Altova.Types.SchemaLong GetCacheSizeMegabytesAt(int index)
		{
			return new Altova.Types.SchemaLong(GetDomNodeValue(GetDomChildAt(NodeType.Element, "", "CacheSizeMegabytes", index)));
		}

		public Altova.Types.SchemaLong GetCacheSizeMegabytes()
		{
			return GetCacheSizeMegabytesAt(0);
		}

		public Altova.Types.SchemaLong CacheSizeMegabytes
		{
			get
			{
				return GetCacheSizeMegabytesAt(0);
			}
		}
		public void RemoveCacheSizeMegabytesAt(int index)
		{
			RemoveDomChildAt(NodeType.Element, "", "CacheSizeMegabytes", index);
		}

		/// <summary>
		/// Uses the same drain-from-index-0 loop as RemoveCacheDirectory.
		/// </summary>
		public void RemoveCacheSizeMegabytes()
		{
			while (HasCacheSizeMegabytes())
				RemoveCacheSizeMegabytesAt(0);
		}

		public void AddCacheSizeMegabytes(Altova.Types.SchemaLong newValue)
		{
			AppendDomChild(NodeType.Element, "", "CacheSizeMegabytes", newValue.ToString());
		}

		public void InsertCacheSizeMegabytesAt(Altova.Types.SchemaLong newValue, int index)
		{
			InsertDomChildAt(NodeType.Element, "", "CacheSizeMegabytes", index, newValue.ToString());
		}

		public void ReplaceCacheSizeMegabytesAt(Altova.Types.SchemaLong newValue, int index)
		{
			ReplaceDomChildAt(NodeType.Element, "", "CacheSizeMegabytes", index, newValue.ToString());
		}
		
		/// <summary>
		/// Gives both collection fields a reference to this node. Without it, their enumerators
		/// would be built with a null parent.
		/// </summary>
		private void SetCollectionParents()
		{
			MyCacheDirectorys.Parent = this;
			MyCacheSizeMegabytess.Parent = this;
		}
		
		
		// Collection class for member CacheDirectory
		public class CacheDirectoryCollection : System.Collections.IEnumerable
		{
			private WorldWindParametersType parent;
			/// <summary>
			/// Write-only. SetCollectionParents sets it so that GetEnumerator can hand the owning
			/// node to each new enumerator.
			/// </summary>
			public WorldWindParametersType Parent
			{
				set { parent = value;  }
			}
	
			/// <summary>
			/// Each call returns a fresh enumerator positioned before the first element, so
			/// separate foreach loops do not share a cursor.
			/// </summary>
			public CacheDirectoryEnumerator GetEnumerator()
			{
				return new CacheDirectoryEnumerator(parent);
			}
	
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}
		}
		
		// Enumerator class for member CacheDirectory
		public class CacheDirectoryEnumerator : System.Collections.IEnumerator
		{
			private int nIndex;
			private WorldWindParametersType parent;
	
			public CacheDirectoryEnumerator(WorldWindParametersType par)
			{
				parent = par;
				// -1 puts the cursor before the first element, so the first MoveNext lands on
				// index 0.
				nIndex = -1;
			}
	
			public void Reset()
			{
				nIndex = -1;
			}
	
			/// <summary>
			/// Advances first, then compares with the current child count. With one CacheDirectory,
			/// the first call moves to 0 and returns true, and the second moves to 1 and returns
			/// false.
			/// </summary>
			public bool MoveNext()
			{
				nIndex++;
				return (nIndex < parent.CacheDirectoryCount);
			}
	
			/// <summary>
			/// Reads the element at the cursor on every access rather than caching it, so a tree
			/// change between MoveNext and Current is seen.
			/// </summary>
			public Altova.Types.SchemaString Current
			{
				get
				{
					return (parent.GetCacheDirectoryAt(nIndex));
				}
			}
	
			/// <summary>
			/// Exposes the typed Current through the non-generic IEnumerator interface.
			/// </summary>
			object System.Collections.IEnumerator.Current
			{
				get
				{
					return(Current);
				}
			}
		}
		
		// Collection class for member CacheSizeMegabytes
		public class CacheSizeMegabytesCollection : System.Collections.IEnumerable
		{
			private WorldWindParametersType parent;
			public WorldWindParametersType Parent
			{
				set { parent = value;  }
			}
	
			public CacheSizeMegabytesEnumerator GetEnumerator()
			{
				return new CacheSizeMegabytesEnumerator(parent);
			}
	
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}
		}
		
		// Enumerator class for member CacheSizeMegabytes
		public class CacheSizeMegabytesEnumerator : System.Collections.IEnumerator
		{
			private int nIndex;
			private WorldWindParametersType parent;
	
			public CacheSizeMegabytesEnumerator(WorldWindParametersType par)
			{
				parent = par;
				// Starts before the first element, matching the CacheDirectory enumerator.
				nIndex = -1;
			}
	
			public void Reset()
			{
				nIndex = -1;
			}
	
			/// <summary>
			/// Same advance-then-compare rule, checked against the live CacheSizeMegabytes count.
			/// </summary>
			public bool MoveNext()
			{
				nIndex++;
				return (nIndex < parent.CacheSizeMegabytesCount);
			}
	
			/// <summary>
			/// Fetches the element at the cursor from the parent on each read.
			/// </summary>
			public Altova.Types.SchemaLong Current
			{
				get
				{
					return (parent.GetCacheSizeMegabytesAt(nIndex));
				}
			}
	
			object System.Collections.IEnumerator.Current
			{
				get
				{
					return(Current);
				}
			}
		}
	}
}
