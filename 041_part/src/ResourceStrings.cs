/*
 * Loads a table of strings from an embedded manifest resource once, on first lookup, and returns
 * them by integer key. Decode(0) supplies the resource name, ResourceStreams.Unpack turns the
 * stream into memory, and the entries are read in order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.IO;

internal sealed class ResourceStrings {
public static string Lookup(int id){return ResourceStrings.ResourceLoader.Instance.Get(id);}

public static string Decode(int id){char[]chars="\u0005?*\u0002$".ToCharArray();
		// Each char is XORed with a key that mixes a constant and id, so a different id yields
		// different text.
		for(int i=0; i<chars.Length; i++) chars[i] = (char)(chars[i]^~-~197908953 - -197909064^id);
		return new string(chars);
}
private delegate string KeyResolver(int id);
private sealed class ResourceLoader {
private static readonly ResourceStrings.KeyResolver resolver;
public static readonly ResourceStrings.ResourceLoader Instance;
/// <summary>
/// resolver must be assigned before Instance, because the constructor calls it.
/// </summary>
static ResourceLoader(){
	resolver=ResourceStrings.Decode;
	Instance=new ResourceStrings.ResourceLoader();}
private System.Collections.Generic.Dictionary<int, string> strings;
private ResourceLoader() {
	System.IO.BinaryReader reader;
	System.IO.MemoryStream stream=ResourceStreams.Unpack(System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(ResourceStrings.ResourceLoader)).Assembly.GetManifestResourceStream(resolver.Invoke(0)));
	strings=new System.Collections.Generic.Dictionary<int, string>();
	long length=stream.Length;
	reader=new System.IO.BinaryReader(stream);
	// Each key is the stream offset before the read, plus 57, then XORed with 11127. A repeated
	// key would make Add throw.
	while(stream.Position<length)
		strings.Add(((int)stream.Position+57)^11127, reader.ReadString());
}

/// <summary>
/// An unknown id throws KeyNotFoundException.
/// </summary>
public string Get(int id){return strings[id];}
}
}
