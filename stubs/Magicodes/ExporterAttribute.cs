// Stand-in for Magicodes.IE.Core's ExporterAttribute: the package is not served here.
using System;

namespace Magicodes.ExporterAndImporter.Core;

/// <summary>
/// Marks an exportable class; ExporterHeaderFilter names the IExporterHeaderFilter type that its
/// column headers pass through.
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public class ExporterAttribute : Attribute
{
    public Type? ExporterHeaderFilter { get; set; }
}
