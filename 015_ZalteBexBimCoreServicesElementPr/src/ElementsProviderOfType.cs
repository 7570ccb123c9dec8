/*
 * Returns a Revit document's elements for a type fixed at construction, by passing both to a
 * collector helper.
 */
using System;
using System.Collections.Generic;
using ZalteBex.Common.ValueProviders.Interfaces;
using Autodesk.Revit.DB;

namespace ZalteBex.BimCore.Services.ElementProviders;
public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
{
    /// <summary>
    /// Set once by the constructor and reused by every Provide call.
    /// </summary>
    Type _type;
    public ElementsProviderOfType(Type type)
    {
        _type = type;
    }

    public List<Element> Provide(Document doc)
    {
        return ElementUtils.CollectorUtils.GetElementsOfCategoryClass(doc, _type);
    }
}
