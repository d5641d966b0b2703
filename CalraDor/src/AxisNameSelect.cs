/*
 * Groups an axis name, its index and a selection flag in one value.
 */
namespace CalraDor
{
   public struct AxisNameSelect
    {
        public string AxisName;
        public int AxisIndex;
        public bool Select;
    }
}
