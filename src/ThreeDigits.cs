/*
 * Prints 2.0 formatted to three decimals, then the raw 2.0, then 3.1234 rounded to a whole number,
 * followed by a blank line.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

public class ThreeDigits : Object
{
    [LineNumberTable(2)]
    public ThreeDigits()
      : base()
    {
    }

    [LineNumberTable(new byte[] {159, 147, 106, 112, 106, 122, 107, 107, 108})]
    public static void main(string[] args)
    {
      double k = 2.0;
      // Math.round gives the whole number 3, which is stored as a double and prints as 3.0.
      double round = Math.round(3.1234);
      java.lang.System.@out.println(String.format("%.3f", new object[1]{(object) Double.valueOf(k)}));
      java.lang.System.@out.println(k);
      java.lang.System.@out.println(round);
      java.lang.System.@out.println();
    }

}
