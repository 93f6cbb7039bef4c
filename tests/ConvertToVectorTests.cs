/*
 * xUnit checks of convertToVector on an L-shaped path and on a straight line, both called with 6
 * and 120.
 */
using System.Collections.Generic;
using DllBasicStruct;
using DllConvertToVector;
using Xunit;

public class ConvertToVectorTests
{
    static POS pos(int x, int y)
    {
        POS p;
        p.x = x;
        p.y = y;
        return p;
    }

    [Fact]
    public void keepsCornerAndEnds()
    {
        List<POS> posList = new List<POS>();
        for (int x = 0; x < 10; x++)
        {
            posList.Add(pos(x, 0));
        }
        for (int y = 1; y < 10; y++)
        {
            posList.Add(pos(9, y));
        }
        // The 19 points run from (0,0) to the corner (9,0), then up to (9,9); the first, corner
        // and last points must remain.
        List<POS> result = ConvertToVector.convertToVector(posList, 6, 120);
        Assert.Equal(pos(0, 0), result[0]);
        Assert.Contains(pos(9, 0), result);
        Assert.Equal(pos(9, 9), result[result.Count - 1]);
    }

    [Fact]
    public void lineKeepsEveryEleventhStepOnly()
    {
        List<POS> posList = new List<POS>();
        for (int x = 0; x < 30; x++)
        {
            posList.Add(pos(x, 0));
        }
        List<int> xs = new List<int>();
        foreach (POS p in ConvertToVector.convertToVector(posList, 6, 120))
        {
            xs.Add(p.x);
        }
        // Over 30 collinear points the kept x values step by 11 from 0, and the final point, x 29,
        // is kept as well.
        Assert.Equal(new List<int> { 0, 11, 22, 29 }, xs);
    }
}
