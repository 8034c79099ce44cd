/*
 * Deserializes a district list, each district holding counties and their postal codes, from an
 * embedded MessagePack resource on first read of Data, then returns that same list on every later
 * read.
 */
using System.Reflection;
using MessagePack;
using MessagePack.Resolvers;
using NorreRa.Models;

namespace NorreRa;

public static class Districts
{
    /// <summary>
    /// Lazy's default mode runs Load once even under concurrent first access, and caches and
    /// rethrows any exception it throws.
    /// </summary>
    private static readonly Lazy<List<District>> DataList = new(Load);

    public static IReadOnlyList<District> Data => DataList.Value;

    private static List<District> Load()
    {
        var assembly = Assembly.GetExecutingAssembly();
        using var stream = assembly.GetManifestResourceStream("NorreRa.districts.bin")
            ?? throw new InvalidOperationException("districts.bin not found as embedded resource.");

        var options = MessagePackSerializerOptions.Standard.WithResolver(ContractlessStandardResolver.Instance);
        return MessagePackSerializer.Deserialize<List<District>>(stream, options);
    }
}
