// Stand-in for AutoCAD's layer table: each database keeps its layers by name, with their colour and linetype.
// Not Autodesk's code.
using System;
using System.Collections.Generic;
using Autodesk.AutoCAD.Colors;

namespace Autodesk.AutoCAD.DatabaseServices
{
    public sealed class LayerTableRecord
    {
        public string Name { get; set; }
        public Color Color { get; set; }
        public string Linetype { get; set; }
    }

    public partial class Database
    {
        /// <summary>
        /// AutoCAD keeps layers in a LayerTable, not in this dictionary.
        /// </summary>
        public Dictionary<string, LayerTableRecord> Layers { get; } = new Dictionary<string, LayerTableRecord>(StringComparer.OrdinalIgnoreCase);
    }
}
