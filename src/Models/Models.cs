/*
 * Define the district, county and postal-code tree that MessagePack reads from the embedded
 * binary.
 */
using MessagePack;

namespace NorreRa.Models;

[MessagePackObject]
public class District
{
    /// <summary>
    /// Each integer key is a position in a serialized array, so renumbering keys would misread
    /// existing data.
    /// </summary>
    [Key(0)]
    public string Code { get; set; } = null!;

    [Key(1)]
    public string Name { get; set; } = null!;

    [Key(2)]
    public List<County> Counties { get; set; } = [];
}

[MessagePackObject]
public class County
{
    [Key(0)]
    public string Code { get; set; } = null!;

    [Key(1)]
    public string Name { get; set; } = null!;

    [Key(2)]
    public List<PostalCode> PostalCodes { get; set; } = [];
}

[MessagePackObject]
public class PostalCode
{
    [Key(0)]
    public string Code4 { get; set; } = null!;

    [Key(1)]
    public string Code3 { get; set; } = null!;

    [Key(2)]
    public string Name { get; set; } = null!;
}
