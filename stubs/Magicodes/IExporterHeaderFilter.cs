// Stand-in for Magicodes.IE.Core's header filter and header types: the package is not served here.
namespace Magicodes.IE.Core;

/// <summary>
/// Export column header as it is written.
/// </summary>
public class ExporterHeaderInfo
{
    public string? DisplayName { get; set; }
}

/// <summary>
/// Each export column header passes through Filter before it is written.
/// </summary>
public interface IExporterHeaderFilter
{
    ExporterHeaderInfo Filter(ExporterHeaderInfo exporterHeaderInfo);
}
