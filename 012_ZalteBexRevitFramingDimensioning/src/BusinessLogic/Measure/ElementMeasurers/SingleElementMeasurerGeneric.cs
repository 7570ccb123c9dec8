/*
 * Produces Revit dimensions for a single element by following a measure rule. Each call builds a
 * fresh ElementMeasurerGeneric on the held document's UI document. It sets that measurer's
 * dimensioner type from the repository, using the rule's dimension type id, and returns whatever
 * MeasureElement yields. When a view was given at construction, it is wrapped in a QuickProvider
 * for the measurer and also passed to MeasureElement.
 */
using System.Collections.Generic;
using ZalteBex.ElementExtentions;
using ZalteBex.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using ZalteBex.Revit.FramingDimensioning.DataAccess.Repositories;
using ZalteBex.Common.ValueProviders.Implementations;
using ZalteBex.Common;

namespace ZalteBex.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class SingleElementMeasurerGeneric 
        : IElementMeasurer<Autodesk.Revit.DB.Element>
    {
        private DocumentContainer _docH;
        private ElementMeasureRule _measurementRule;
        private Autodesk.Revit.DB.View _view;
        private DimensionTypesRepository _dimensionTypeProvider;


        public SingleElementMeasurerGeneric(
            DocumentContainer docH, 
            ElementMeasureRule rule, 
            DimensionTypesRepository dimensionTypeProvider,
            Autodesk.Revit.DB.View view)
        {
            _docH = docH;
            _measurementRule = rule;
            _dimensionTypeProvider = dimensionTypeProvider;
            _view = view;
        }

        public IEnumerable<Autodesk.Revit.DB.Dimension> Measure(
            Autodesk.Revit.DB.Element item)
        {
            // Stays null for a null item, so callers get null rather than an empty sequence.
            IList<Autodesk.Revit.DB.Dimension> outputDims = null;
            if (item != null)
            {
                ElementMeasurerGeneric itemMeasurerG = null;
                if (_view != null)
                {
                    itemMeasurerG = new ElementMeasurerGeneric(_docH.UiDoc, new QuickProvider<Autodesk.Revit.DB.View>(_view));
                }
                else
                {
                    // Without a view the measurer is built from the UI document alone, and
                    // MeasureElement then receives a null view.
                    itemMeasurerG = new ElementMeasurerGeneric(_docH.UiDoc);
                }
                // Set before MeasureElement runs; the repository looks the type up by the rule's
                // DimensionType Id.
                itemMeasurerG.Dimensioner.DimensionType = _dimensionTypeProvider.GetDimensionType(_measurementRule.DimensionType.Id);
                outputDims = itemMeasurerG.MeasureElement(item, _measurementRule, _view);
            }
            return outputDims;
        }

    }
}
