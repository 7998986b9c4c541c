// Stand-in for Magicodes.IE.Core's ExporterHeaderAttribute: the package is not served here.
using System;

namespace Magicodes.ExporterAndImporter.Core;

/// <summary>
/// Export column header of a property; IsIgnore leaves the property out of the export.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class ExporterHeaderAttribute : Attribute
{
    public string? DisplayName { get; set; }

    public bool IsIgnore { get; set; }
}
