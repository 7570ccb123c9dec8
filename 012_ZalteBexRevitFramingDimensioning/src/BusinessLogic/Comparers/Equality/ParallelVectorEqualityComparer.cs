using Autodesk.Revit.DB;

using System;
using System.Collections.Generic;

namespace ZalteBex.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;

/// <summary>
/// Vectors are equal when they are parallel, in the same or the opposite direction.
/// </summary>
public class ParallelVectorEqualityComparer : IEqualityComparer<XYZ>
{
    private const double Tolerance = 1e-6;

    public bool Equals(XYZ vector1, XYZ vector2)
    {
        return vector1.Normalize().CrossProduct(vector2.Normalize()).GetLength() < Tolerance;
    }

    public int GetHashCode(XYZ vector)
    {
        // Parallel vectors have the same unit components up to sign.
        var unit = vector.Normalize();
        return (Math.Round(Math.Abs(unit.X), 4), Math.Round(Math.Abs(unit.Y), 4), Math.Round(Math.Abs(unit.Z), 4)).GetHashCode();
    }
}
