/*
 * Reads the user-defined metadata of an OpenDocument text file and returns each entry as an
 * Id/Label pair, loading the document once and querying its meta section with XPath.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace QuaraNo.Common.Odt;

public class OdtFile
{
    public static List<KeyValueModel<string>> GetMetaFields(FileInfo odtFile)
    {
        // A null or missing file throws before any parsing is attempted.
        if (odtFile == null || !odtFile.Exists)
        {
            throw new FileNotFoundException();
        }

        using (var textDocument = new AODL.Document.TextDocuments.TextDocument())
        {
            textDocument.Load(odtFile.FullName);

            var metaFields = new List<KeyValueModel<string>>();

            var userDefinedTags =
                textDocument.DocumentMetadata.Meta?.SelectNodes("//meta:user-defined", textDocument.NamespaceManager);

            // Meta is accessed with ?., so a document without a meta section yields an empty list.
            if (userDefinedTags == null)
            {
                return metaFields;
            }

            foreach (XmlElement userDefinedTag in userDefinedTags)
            {
                // An element lacking a meta:name attribute throws NullReferenceException when Id
                // is read.
                metaFields.Add(new KeyValueModel<string>
                {
                    Id = userDefinedTag.Attributes["meta:name"]!.InnerText,
                    Label = userDefinedTag.InnerText
                });
            }

            return metaFields;
        }
    }
}
