/*
 * Compares Revit lines by their Direction vectors alone, passing both equality and hashing to a
 * ParallelVectorEqualityComparer, so the lines' positions and lengths play no part.
 */
using Autodesk.Revit.DB;

using System.Collections.Generic;

namespace ZalteBex.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;

public class ParallelLinesDirectionEqualityComparer : IEqualityComparer<Line>
{
    private IEqualityComparer<XYZ> _parallelVectorEqualityComparer;

    public ParallelLinesDirectionEqualityComparer()
    {
        Initialize();
    }

    /// <summary>
    /// Public, so calling it again swaps in a fresh inner comparer.
    /// </summary>
    public void Initialize()
    {
        _parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();
    }

    public bool Equals(Line line1, Line line2)
    {
        return _parallelVectorEqualityComparer.Equals(line1.Direction, line2.Direction);
    }

    /// <summary>
    /// Hashes through the same inner comparer as Equals, which keeps lines that compare equal in
    /// the same hash bucket.
    /// </summary>
    public int GetHashCode(Line line)
    {
        return _parallelVectorEqualityComparer.GetHashCode(line.Direction);
    }
}
