/*
 * Prints the result of each bitwise and shift operator applied to two fixed ints, 60 and 13, one
 * labelled line per operator.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

public class BitwiseOperatorTutor : Object
{
    [LineNumberTable(14)]
    public BitwiseOperatorTutor()
      : base()
    {
    }

    [LineNumberTable(new byte[] {159, 160, 99, 99, 130, 100, 159, 0, 100, 159, 0, 100, 159, 0, 100, 159, 0, 100, 159, 0, 100, 159, 0, 100, 159, 2})]
    public static void main(string[] args)
    {
      int a = 60;
      int b = 13;
      // 60 is binary 111100 and 13 is 1101, so AND keeps only the shared bits 1100, which is 12;
      // OR gives 61 and XOR gives 49.
      int c = a & b;
      java.lang.System.@out.println(new StringBuilder("a & b = ").append(c).toString());
      c = a | b;
      java.lang.System.@out.println(new StringBuilder("a | b = ").append(c).toString());
      c = a ^ b;
      java.lang.System.@out.println(new StringBuilder("a ^ b = ").append(c).toString());
      // Flipping all 32 bits of 60 gives -61 in two's complement.
      c = ~a;
      java.lang.System.@out.println(new StringBuilder("~a = ").append(c).toString());
      c = a << 2;
      java.lang.System.@out.println(new StringBuilder("a << 2 = ").append(c).toString());
      c = a >> 2;
      java.lang.System.@out.println(new StringBuilder("a >> 2  = ").append(c).toString());
      // Casting to uint makes the shift fill with zeros, as Java's >>> does; for a positive 60 it
      // matches the arithmetic shift, giving 15.
      c = (int) ((uint) a >> 2);
      java.lang.System.@out.println(new StringBuilder("a >>> 2 = ").append(c).toString());
    }
}
