/*
 * Integer x,y point, copied by value and compared field by field.
 */
namespace DllBasicStruct
{
    //座標列の一点
    public struct POS
    {
        public int x;
        public int y;
    }
}
