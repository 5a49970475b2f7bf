// Stand-in for AODL, the OpenDocument library: only the members OdtFile calls.
using System;
using System.IO.Compression;
using System.Xml;

namespace AODL.Document.TextDocuments;

public class TextDocument : IDisposable
{
    public DocumentMetadata DocumentMetadata { get; } = new();

    public XmlNamespaceManager NamespaceManager { get; } = new(new NameTable());

    public TextDocument()
    {
        NamespaceManager.AddNamespace("meta", "urn:oasis:names:tc:opendocument:xmlns:meta:1.0");
    }

    // Loads meta.xml from the .odt zip; Meta stays null when the zip has none.
    public void Load(string path)
    {
        using var zip = ZipFile.OpenRead(path);
        var entry = zip.GetEntry("meta.xml");
        if (entry == null)
        {
            return;
        }

        using var stream = entry.Open();
        DocumentMetadata.Meta = new XmlDocument();
        DocumentMetadata.Meta.Load(stream);
    }

    public void Dispose()
    {
    }
}

public class DocumentMetadata
{
    public XmlDocument? Meta { get; set; }
}
