/*
 * Checks that OdtFile.GetMetaFields returns user-defined fields in order, throws for a missing
 * file, and gives an empty list when there is no metadata.
 */
using System.IO;
using QuaraNo.Common.Odt;
using Xunit;

namespace QuaraNo.Common.Tests;

public class OdtFileTests
{
    [Fact]
    public void ReturnsUserDefinedFieldsInOrder()
    {
        var fields = OdtFile.GetMetaFields(new FileInfo("fields.odt"));

        // Duplicate Ids such as Ref stay as separate entries, in document order.
        Assert.Equal(new[] { "Client=Acme", "Ref=A1", "Ref=B2" }, fields.ConvertAll(f => f.Id + "=" + f.Label));
    }

    [Fact]
    public void MissingFileThrows()
    {
        Assert.Throws<FileNotFoundException>(() => OdtFile.GetMetaFields(new FileInfo("missing.odt")));
    }

    [Fact]
    public void NoMetaGivesEmptyList()
    {
        Assert.Empty(OdtFile.GetMetaFields(new FileInfo("nometa.odt")));
    }
}
