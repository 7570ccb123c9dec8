using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.UI;
using Xunit;
using ZalteBex.ElementExtentions;
using ZalteBex.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using ZalteBex.Revit.FramingDimensioning.BusinessLogic.Measure;
using ZalteBex.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using ZalteBex.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using ZalteBex.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using ZalteBex.Revit.FramingDimensioning.Common.Factories;
using ZalteBex.Revit.FramingDimensioning.DataAccess.Repositories;

namespace ZalteBex.Tests
{
    public class FramingDimensioningTests
    {
        private readonly Document _doc = new Document();
        private readonly UIDocument _uiDoc;
        private readonly DimensionType _dimensionType;
        private readonly Line _line = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(10, 0, 0));
        private readonly Element _beam;

        public FramingDimensioningTests()
        {
            _uiDoc = new UIDocument(_doc) { ActiveView = new View(_doc) };
            _dimensionType = new DimensionType(_doc);
            _beam = new Element(_doc) { Location = new LocationCurve(_line) };
        }

        /// <summary>
        /// Builds a measurer with an offset of 2 and the shared dimension type; the view passed in
        /// may be null.
        /// </summary>
        private SingleElementMeasurerGeneric Measurer(View view) =>
            new SingleElementMeasurerGeneric(new DocumentContainer(_uiDoc), new ElementMeasureRule { DimensionType = _dimensionType, Offset = 2 },
                new DimensionTypesRepository(_doc), view);

        [Fact]
        public void MeasureCreatesOneDimensionAlongTheElementAtTheRulesOffset()
        {
            var view = new View(_doc);

            var dimension = Assert.Single(Measurer(view).Measure(_beam));

            Assert.Same(view, dimension.View);
            Assert.Same(_dimensionType, dimension.DimensionType);
            Assert.Equal(2, dimension.References.Size);
            // The two references point at the start (index 0) and the end (index 1) of the beam's
            // line.
            Assert.Equal(new[] { 0, 1 }, new[] { dimension.References[0].EndIndex, dimension.References[1].EndIndex });
            Assert.All(new[] { dimension.References[0].Curve, dimension.References[1].Curve }, c => Assert.Same(_line, c));
            // The dimension line is the beam line shifted by the offset of 2 along Y:
            // (0,0,0)-(10,0,0) becomes (0,2,0)-(10,2,0).
            Assert.True(dimension.Curve.GetEndPoint(0).IsAlmostEqualTo(new XYZ(0, 2, 0)));
            Assert.True(dimension.Curve.GetEndPoint(1).IsAlmostEqualTo(new XYZ(10, 2, 0)));
            // A null element gives null, not an empty result.
            Assert.Null(Measurer(view).Measure(null));
        }

        [Fact]
        public void MeasureFallsBackToTheActiveViewAndSkipsElementsWithoutLine()
        {
            // With a null view, the dimension goes into the UI document's active view.
            Assert.Same(_uiDoc.ActiveView, Assert.Single(Measurer(null).Measure(_beam)).View);
            // An element without a location line yields no dimensions rather than an error.
            Assert.Empty(Measurer(null).Measure(new Element(_doc)));
        }

        [Fact]
        public void ParallelLinesCompareEqualInEitherDirection()
        {
            var comparer = new ParallelLinesDirectionEqualityComparer();
            var parallel = Line.CreateBound(new XYZ(0, 5, 1), new XYZ(3, 5, 1));
            var opposite = Line.CreateBound(new XYZ(7, 1, 0), new XYZ(2, 1, 0));

            // Only the direction counts: a line moved in Y and Z and one running toward -X both
            // equal the X-axis line, a diagonal does not, and equal lines hash alike.
            Assert.True(comparer.Equals(_line, parallel));
            Assert.True(comparer.Equals(_line, opposite));
            Assert.False(comparer.Equals(_line, Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 1, 0))));
            Assert.Equal(comparer.GetHashCode(_line), comparer.GetHashCode(parallel));
            Assert.Equal(comparer.GetHashCode(_line), comparer.GetHashCode(opposite));
        }

        [Fact]
        public void MeasurementMovesParallelThroughThePointAndIsSlopedOnlyForSloped()
        {
            var measurement = new MeasurementBase { MeasureLine = _line };
            Assert.False(measurement.IsSlopedStrFraming());

            // Moving to (4,3,0) keeps the direction and length and shifts the line through the
            // point, so its ends become (0,3,0) and (10,3,0).
            measurement.MoveTo(new XYZ(4, 3, 0));

            Assert.True(measurement.MeasureLine.GetEndPoint(0).IsAlmostEqualTo(new XYZ(0, 3, 0)));
            Assert.True(measurement.MeasureLine.GetEndPoint(1).IsAlmostEqualTo(new XYZ(10, 3, 0)));
            // Setting the category to Sloped turns IsSlopedStrFraming true; a new measurement is
            // not sloped.
            measurement.MeasurementCategoryType = MeasurementCategory.Sloped;
            Assert.True(measurement.IsSlopedStrFraming());
        }

        [Fact]
        public void SchemaFactoryMakesAPublicSchemaWithAGuidKeyedMap()
        {
            var id = Guid.NewGuid();
            var factory = new SchemaFactory("Framing");

            // Both the plain Create, with string values, and Create<int> must give a public schema
            // whose map field "name" is keyed by Guid.
            foreach (var (schema, valueType) in new[] { (factory.Create(id), typeof(string)), (factory.Create<int>(id), typeof(int)) })
            {
                Assert.Equal(id, schema.GUID);
                Assert.Equal("Framing", schema.SchemaName);
                Assert.Equal(AccessLevel.Public, schema.ReadAccessLevel);
                Assert.Equal(AccessLevel.Public, schema.WriteAccessLevel);
                Assert.Equal(typeof(Guid), schema.GetField("name").KeyType);
                Assert.Equal(valueType, schema.GetField("name").ValueType);
            }
        }
    }
}
