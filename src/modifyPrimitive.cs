/*
 * Counts down from 20 to 0, printing each value on its own line.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

public class modifyPrimitive : Object
{
    [LineNumberTable(2)]
    public modifyPrimitive()
      : base()
    {
    }

    [LineNumberTable(new byte[] {159, 147, 99, 98, 43, 168})]
    public static void main(string[] args)
    {
      int num = 20;
      // The >= condition includes zero, so 21 lines are printed.
      while (num >= 0)
      {
        java.lang.System.@out.println(num);
        num += -1;
      }
    }

}
