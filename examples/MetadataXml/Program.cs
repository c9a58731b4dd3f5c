// Reads a metadata XML file as the class named by its root element and writes it back.
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

static class Program
{
    /// <summary>
    /// Candidates for the root element, matched by Type.Name alone, so a nested class such as
    /// FileGDB.JPEG2000CompressionParameters is found by its short name and the element's namespace
    /// is never compared.
    /// </summary>
    static readonly Type[] Roots = { typeof(FileContents), typeof(BoundingBox), typeof(NAPMetadataProfile), typeof(FileGDB.JPEG2000CompressionParameters) };

    static int Main(string[] args)
    {
        if (args.Length != 1)
        {
            Console.Error.WriteLine("usage: MetadataXml FILE");
            return 1;
        }
        using (XmlReader reader = XmlReader.Create(args[0]))
        {
            // Skips the declaration, comments and whitespace so the reader sits on the root
            // element, whose local name then picks the type.
            reader.MoveToContent();
            Type root = Roots.FirstOrDefault(type => type.Name == reader.LocalName);
            if (root == null)
            {
                Console.Error.WriteLine(args[0] + ": the root element " + reader.LocalName + " is none of " + string.Join(", ", Roots.Select(type => type.Name)));
                return 1;
            }
            XmlSerializer serializer = new XmlSerializer(root);
            // Deserialize reads from that root element onward, the result goes to standard output,
            // and the extra WriteLine ends it with a newline.
            serializer.Serialize(Console.Out, serializer.Deserialize(reader));
            Console.WriteLine();
        }
        return 0;
    }
}
