/*
 * Compares two integers as a callable function object and returns -1, 0 or 1, so a smaller first
 * argument sorts before the second, as in an ascending comparator.
 */
using telledex.melsaTra;
namespace telledex.melsaTra{
    public class MelsaTraSpracheLevel3_createWords_590__Fun : haxe.lang.Function
    {
        public   MelsaTraSpracheLevel3_createWords_590__Fun() : base(2, 1)
        {
        }
        
        
        public static MelsaTraSpracheLevel3_createWords_590__Fun __hx_current;
        
        public override   double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2)
        {
            // Each argument comes either in its object slot or in its double slot; undefined in
            // the object slot means the double carries the value, which is truncated to int.
            int a = (__fn_dyn2 == haxe.lang.Runtime.undefined) ? ((int) (__fn_float2)) : haxe.lang.Runtime.toInt(__fn_dyn2);
            int b1 = (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((int) (__fn_float1)) : haxe.lang.Runtime.toInt(__fn_dyn1);
            // For example, first 3 and second 5 give -1.0, and equal values give 0.
            if ((b1 < a)) 
            {
                return - 1.0;
            }
            else if ((b1 == a))
            {
                return 0;
            }
            else
            {
                return 1.0;
            }
        }
    }
}
