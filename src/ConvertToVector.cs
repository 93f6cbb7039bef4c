using System.Collections.Generic;
using DllBasicStruct;
using DllMath;
namespace DllConvertToVector
{
    //座標系から座標列への変換クラス
    public class ConvertToVector
    {
        /// <summary>
        /// Keeps the first and last points, plus each midpoint pos0 that passes the angle test or
        /// lies more than 10 indices past the last kept point; an empty posList throws at index 0.
        /// </summary>
        public static List<POS> convertToVector(List<POS> posList, int pointCount, int degree)
        {
            List<POS> posListOut = new List<POS>();
            posListOut.Add(posList[0]);
            int saveCheckpoint = 0; //最後に保存した位置
            for (int i = 1; i < posList.Count; i++)
            {
                int i1 = i;
                int i0 = i - pointCount/2;  //空白を空けて取る事で、様子を見る
                if (i0 < 0)
                { i0 = i1 / 2; }
                int i2 = i - pointCount;        //pointCountステップ前の位置を保持
                if (i2 < 0)
                {
                    i2 = 0;
                }

                POS pos0 = posList[i0];
                POS pos1 = posList[i1];
                POS pos2 = posList[i2];
                double angleNow = QtMath.getAngle(pos1, pos0, pos2);
                // An angle below degree, or a gap longer than 10 indices, keeps pos0.
                if (angleNow < degree || i0 - saveCheckpoint > 10)
                {
                    posListOut.Add(pos0);
                    saveCheckpoint = i0;
                }
            }
            posListOut.Add(posList[posList.Count - 1]);
            return posListOut;
        }
    }
}
