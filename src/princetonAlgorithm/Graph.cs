/*
 * Declares an empty Graph class with a default constructor and a main that does nothing.
 */
using java.lang;

namespace princetonAlgorithm
{
	public class Graph : java.lang.Object
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable((ushort)3)]
		public Graph()
		{
		}

		public static void main(string[] args)
		{
		}
	}
}
