/*
 * Gives the angle at pos0 between the rays to pos1 and pos2, in degrees, as the arccos of their
 * normalized dot product.
 */
using System;
using DllBasicStruct;
namespace DllMath
{
    public class QtMath
    {
        //pos0での、pos1とpos2への角度(度)。直線で180、折り返しで0
        public static double getAngle(POS pos1, POS pos0, POS pos2)
        {
            double x1 = pos1.x - pos0.x;
            double y1 = pos1.y - pos0.y;
            double x2 = pos2.x - pos0.x;
            double y2 = pos2.y - pos0.y;
            // For (0,0),(9,0),(9,9) this is 0/81, giving 90; a point equal to pos0 gives 0/0 and
            // so NaN.
            double cos = (x1 * x2 + y1 * y2) / Math.Sqrt((x1 * x1 + y1 * y1) * (x2 * x2 + y2 * y2));
            return Math.Acos(cos) * 180 / Math.PI;
        }
    }
}
