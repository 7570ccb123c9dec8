/*
 * Holds a Revit family symbol together with a power value and a length value, and renders all
 * three as one semicolon-separated text line.
 */
using Autodesk.Revit.DB;

namespace ZalteBex.Revit.Extentions.Calculate.Heating
{
    public class RadiatorSymbolInfo
    {
        public FamilySymbol symbol;
        public double Power;
        public double Length;

        public RadiatorSymbolInfo(FamilySymbol symbol, double Power, double Length)
        {
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;
        }

        public override string ToString()
        {
            // Needs a non-null symbol, because reading its Id throws otherwise and the constructor
            // accepts null.
            return "symbolId=" + symbol.Id + ";Power=" + Power + ";Length=" + Length;
        }
    }
}
