/*
 * Adds two ints using XOR for the sum without carries and a left-shifted AND for the carries,
 * printing both at each step.
 */
using java.lang;
using Object = java.lang.Object;
using String = java.lang.String;

public class SumOfTwoIntegers : Object
{
    internal virtual int getSum(int a, int b) {
        java.lang.System.@out.println(new StringBuilder(String.valueOf(a)).append(" ").append(b).toString());
        // Trace for 9, 12: 5, 16, then 21, 0, which returns 21.
        return (b != 0) ? getSum(a ^ b, (a & b) << 1) : a;
    }

    public SumOfTwoIntegers() {
    }

    public static void main(string[] args) {
        java.lang.System.@out.println(new SumOfTwoIntegers().getSum(9, 12));
    }
}
