/*
 * Writes a new parameters file when given three arguments; with any other count it reads the file
 * named by the first argument and prints each cache directory, then each cache size.
 */
namespace WorldWindParameters.Example
{
	/// <summary>
	/// FILE DIRECTORY MEGABYTES writes a new document with those values; FILE prints the one there.
	/// </summary>
	public class Program
	{
		public static void Main(string[] args)
		{
			WorldWindParametersDoc doc = new WorldWindParametersDoc();
			if (args.Length == 3)
			{
				WorldWindParametersType parameters = new WorldWindParametersType();
				parameters.AddCacheDirectory(new Altova.Types.SchemaString(args[1]));
				parameters.AddCacheSizeMegabytes(new Altova.Types.SchemaLong(args[2]));
				// Save puts the new entries under a root element of this name in no namespace, so
				// this must come before Save.
				doc.SetRootElementName("", "WorldWindParameters");
				doc.Save(args[0], parameters);
				return;
			}
			WorldWindParametersType loaded = new WorldWindParametersType(doc.Load(args[0]));
			foreach (Altova.Types.SchemaString directory in loaded.MyCacheDirectorys)
				System.Console.WriteLine("CacheDirectory: " + directory);
			foreach (Altova.Types.SchemaLong size in loaded.MyCacheSizeMegabytess)
				System.Console.WriteLine("CacheSizeMegabytes: " + size);
		}
	}
}
