#:project ../src
using QuaraNo.Common.Odt;

// Prints each user-defined field of the .odt named by the first argument as "Id = Label".
foreach (var field in OdtFile.GetMetaFields(new FileInfo(args[0])))
{
    Console.WriteLine($"{field.Id} = {field.Label}");
}
