/*
 * Holds the line, direction, Revit references and category for one framing dimension, starts its
 * collections empty, and can shift its line to a new point or report whether it is sloped.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using RalreVex.Geometry.Extensions;
using RalreVex.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;

namespace RalreVex.Revit.FramingDimensioning.BusinessLogic.Measure
{
    public class MeasurementBase
    {
        #region Properties

        public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }

        public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }

        public bool FlipDimension { get; set; }

        public virtual Line MeasureLine { get; set; }

        public virtual ReferenceArray References { get; set; }

        public virtual Dictionary<string, Reference> DuplicateReferences { get; set; }

        public virtual XYZ Direction { get; set; }

        public MeasurementCategory MeasurementCategoryType { get; set; }

        public string Tag { get; set; }

        #endregion

        public MeasurementBase()
        {
            Initialize();
        }

        private void Initialize()
        {
            // The constructor creates empty reference collections here, so callers can add to them
            // right away without null checks.
            References = new ReferenceArray();
            DuplicateReferences = new Dictionary<string, Reference>();
            // The zero vector marks that no direction has been set yet.
            Direction = XYZ.Zero;
        }

        public virtual void MoveTo(XYZ point)
        {
            // MeasureLine is not created by Initialize, so it must be assigned before calling
            // this; the property takes the line returned by MoveTo.
            MeasureLine = MeasureLine.MoveTo(point);
        }

        public bool IsSlopedStrFraming()
        {
            // Only the Sloped category returns true.
            return MeasurementCategoryType == MeasurementCategory.Sloped;
        }
    }
}
