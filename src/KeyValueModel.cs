/*
 * Holds an Id of type T together with a string Label, which starts empty.
 */
namespace QuaraNo.Common;

public class KeyValueModel<T>
{
    public T Id { get; set; } = default!;

    public string Label { get; set; } = "";
}
