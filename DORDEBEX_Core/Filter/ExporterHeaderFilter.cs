using Magicodes.IE.Core;

namespace DORDEBEX_Core.Filter;

/// <summary>
/// Export header filter: every column header passes through it and keeps the name that the
/// property's ExporterHeader gives.
/// </summary>
public class ExporterHeaderFilter : IExporterHeaderFilter
{
    public ExporterHeaderInfo Filter(ExporterHeaderInfo exporterHeaderInfo)
    {
        return exporterHeaderInfo;
    }
}
