/*
 * Exercises the parameters type against real XML files: a new object saved under its root, reading
 * entries by name and position, edits by position that survive a save and reload, enumeration
 * order, and what bad or missing data does. Loading and saving go through the helpers below, so
 * every test reads and writes files the same way.
 */
namespace WorldWindParameters.Tests
{
	using Altova.Types;
	using Xunit;

	public class WorldWindParametersTests
	{
		/// <summary>
		/// Writes the given XML to a new temporary file and returns its path, so a test can load
		/// fixed input.
		/// </summary>
		private static string TempFile(string text)
		{
			string fileName = System.IO.Path.GetTempFileName();
			System.IO.File.WriteAllText(fileName, text);
			return fileName;
		}

		private static WorldWindParametersType Load(string fileName)
		{
			return new WorldWindParametersType(new WorldWindParametersDoc().Load(fileName));
		}

		private static void Save(string fileName, WorldWindParametersType parameters)
		{
			WorldWindParametersDoc doc = new WorldWindParametersDoc();
			// A new object's entries sit outside any document until Save puts them under a root
			// element of this name, so this call must come before Save.
			doc.SetRootElementName("", "WorldWindParameters");
			doc.Save(fileName, parameters);
		}

		[Fact]
		public void NewDocumentIsSavedUnderTheRootWithoutPrefixes()
		{
			string fileName = System.IO.Path.GetTempFileName();
			WorldWindParametersType parameters = new WorldWindParametersType();
			parameters.AddCacheDirectory(new SchemaString("cache"));
			parameters.AddCacheSizeMegabytes(new SchemaLong(500));
			Save(fileName, parameters);

			System.Xml.XmlDocument saved = new System.Xml.XmlDocument();
			saved.Load(fileName);
			// The empty namespace gives elements with no prefix and no namespace declaration.
			Assert.Equal("<WorldWindParameters><CacheDirectory>cache</CacheDirectory><CacheSizeMegabytes>500</CacheSizeMegabytes></WorldWindParameters>", saved.DocumentElement.OuterXml);
		}

		[Fact]
		public void LoadedFileIsReadByNameAndPosition()
		{
			// The second CacheDirectory comes after a size entry, yet it is index 1 because
			// positions count only elements of the same name; the size text " 500 " still parses,
			// since NumberStyles.Integer allows surrounding whitespace.
			WorldWindParametersType parameters = Load(TempFile("<WorldWindParameters><CacheDirectory>a</CacheDirectory><CacheSizeMegabytes> 500 </CacheSizeMegabytes><CacheDirectory>b</CacheDirectory></WorldWindParameters>"));

			Assert.True(parameters.HasCacheDirectory());
			Assert.True(parameters.HasCacheSizeMegabytes());
			Assert.Equal(2, parameters.CacheDirectoryCount);
			Assert.Equal(1, parameters.GetCacheSizeMegabytesCount());
			Assert.Equal("a", parameters.GetCacheDirectory().ToString());
			Assert.Equal("a", parameters.CacheDirectory.ToString());
			Assert.Equal("b", parameters.GetCacheDirectoryAt(1).ToString());
			Assert.Equal(500L, parameters.GetCacheSizeMegabytesAt(0).Value);
			Assert.Equal(500L, parameters.CacheSizeMegabytes.Value);
		}

		[Fact]
		public void EditsByPositionAreSavedAndLoadedBack()
		{
			string fileName = TempFile("<WorldWindParameters><CacheDirectory>a</CacheDirectory><CacheSizeMegabytes>1</CacheSizeMegabytes></WorldWindParameters>");
			WorldWindParametersType parameters = Load(fileName);
			// Directories go from [a] to [first, a] to [first, second]; sizes go from [1] to [2,
			// 1] to [2, 3] to [3], which the reload below checks.
			parameters.InsertCacheDirectoryAt(new SchemaString("first"), 0);
			parameters.ReplaceCacheDirectoryAt(new SchemaString("second"), 1);
			parameters.InsertCacheSizeMegabytesAt(new SchemaLong(2), 0);
			parameters.ReplaceCacheSizeMegabytesAt(new SchemaLong(3), 1);
			parameters.RemoveCacheSizeMegabytesAt(0);
			Save(fileName, parameters);

			WorldWindParametersType loaded = Load(fileName);
			Assert.Equal(2, loaded.CacheDirectoryCount);
			Assert.Equal("first", loaded.GetCacheDirectoryAt(0).ToString());
			Assert.Equal("second", loaded.GetCacheDirectoryAt(1).ToString());
			Assert.Equal(1, loaded.CacheSizeMegabytesCount);
			Assert.Equal(3L, loaded.GetCacheSizeMegabytes().Value);

			loaded.RemoveCacheDirectoryAt(0);
			Assert.Equal("second", loaded.CacheDirectory.ToString());
			// Directories are now [second, third]; the removals without an index must clear every
			// entry, since the reloaded file has none.
			loaded.AddCacheDirectory(new SchemaString("third"));
			loaded.RemoveCacheDirectory();
			loaded.RemoveCacheSizeMegabytes();
			Save(fileName, loaded);
			WorldWindParametersType emptied = Load(fileName);
			Assert.False(emptied.HasCacheDirectory());
			Assert.False(emptied.HasCacheSizeMegabytes());
		}

		[Fact]
		public void ForeachVisitsEntriesInDocumentOrder()
		{
			WorldWindParametersType parameters = Load(TempFile("<WorldWindParameters><CacheDirectory>a</CacheDirectory><CacheSizeMegabytes>1</CacheSizeMegabytes><CacheDirectory>b</CacheDirectory><CacheSizeMegabytes>2</CacheSizeMegabytes></WorldWindParameters>"));
			System.Collections.Generic.List<string> seen = new System.Collections.Generic.List<string>();
			foreach (SchemaString directory in parameters.MyCacheDirectorys)
				seen.Add(directory.ToString());
			foreach (SchemaLong size in parameters.MyCacheSizeMegabytess)
				seen.Add(size.ToString());
			// Each enumeration yields only its own element name, in document order, though the
			// file interleaves them.
			Assert.Equal(new[] { "a", "b", "1", "2" }, seen);
		}

		[Fact]
		public void ErrorPathsThrowOrDoNothing()
		{
			// Loading succeeds with non-numeric size text; the FormatException comes only when the
			// value is read.
			WorldWindParametersType parameters = Load(TempFile("<WorldWindParameters><CacheDirectory>a</CacheDirectory><CacheSizeMegabytes>lots</CacheSizeMegabytes></WorldWindParameters>"));
			Assert.Throws<System.FormatException>(() => parameters.GetCacheSizeMegabytes());
			Assert.Throws<System.ArgumentOutOfRangeException>(() => parameters.GetCacheDirectoryAt(1));

			WorldWindParametersType empty = Load(TempFile("<WorldWindParameters/>"));
			// Removing from an empty document does nothing and throws nothing.
			empty.RemoveCacheDirectory();
			empty.RemoveCacheSizeMegabytes();
			Assert.Empty(empty.MyCacheDirectorys);
			Assert.Empty(empty.MyCacheSizeMegabytess);
		}
	}
}
