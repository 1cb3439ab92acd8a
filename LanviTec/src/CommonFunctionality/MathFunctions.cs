/*
 * An empty class with only a parameterless constructor and no state.
 */
using LanviTec.Data.Common;

namespace LanviTec.CommonFunctionality
{
    public class MathFunctions
    {
        public MathFunctions()
        {
        }
    }
}
