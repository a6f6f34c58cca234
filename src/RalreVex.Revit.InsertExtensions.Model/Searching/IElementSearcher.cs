using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using RalreVex.Revit.InsertExtensions.Model.Base;

namespace RalreVex.Revit.InsertExtensions.Searching.ElementSearchers
{
    public interface IElementSearcher
    {
        /// <summary>
        /// The elements around the host, each with the transform of the model it stands in.
        /// </summary>
        IEnumerable<Tuple<Element, Transform>> Search(ElementHost elementHost);
    }
}
