/*
 * Plain settable data for one pickable parameter; the two-argument constructor fills only uid and
 * name, so source and storage type stay at their first values, None, and read-only stays false.
 */
using Autodesk.Revit.DB;
using RalreVex.BimCore.Enums;

namespace RalreVex.BimCore.Models.Parameters
{
    /// <summary>
    /// Describes one parameter offered for picking.
    /// </summary>
    public class ParamInfo
    {
        public ParamInfo()
        {
        }

        public ParamInfo(string uid, string name)
        {
            Uid = uid;
            Name = name;
        }

        public string Uid { get; set; }

        public string Name { get; set; }

        public ParameterSource Source { get; set; }

        public StorageType ParamStorageType { get; set; }

        public bool IsReadOnly { get; set; }
    }
}
