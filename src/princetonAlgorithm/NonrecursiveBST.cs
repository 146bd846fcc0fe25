/*
 * Defines a binary search tree whose nodes hold a comparable key, a value, and left and right
 * links, reached through a single root field. put1 compares the given key with the root's key. An
 * equal key ends the call; otherwise put1 calls itself with the key and value of the root's left
 * or right child. Node exposes its private fields through static accessors, which put1 uses for
 * every read.
 */
using java.lang;
using java.util;

namespace princetonAlgorithm
{
	[IKVM.Attributes.Signature("<Key::Ljava/lang/Comparable<TKey;>;Value:Ljava/lang/Object;>Ljava/lang/Object;")]
	public class NonrecursiveBST : java.lang.Object
	{

		[IKVM.Attributes.Signature("LprincetonAlgorithm/NonrecursiveBST<TKey;TValue;>.Node;")]
		private NonrecursiveBST.Node root;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("(TKey;TValue;)V")]
		[IKVM.Attributes.LineNumberTable(new byte[] { 159, 166, 114, 100, 127, 13, 127, 9 })]
		private void put1(System.IComparable key, object val)
		{
			// Reads the root's key first, so root must be non-null on entry. The sign of compareTo
			// picks the branch: key 3 against a root key of 5 gives a negative result, so the left
			// branch is taken.
			int num = java.lang.Comparable.__Helper.compareTo(key, (object)NonrecursiveBST.Node.GetKey(this.root));
			if (num == 0)
			{
				return;
			}
			if (num < 0)
			{
				// Passes the left child's key and value to the nested call, so the left child must
				// be non-null here or GetKey dereferences null.
				this.put1(NonrecursiveBST.Node.GetKey(NonrecursiveBST.Node.GetLeft(this.root)), NonrecursiveBST.Node.GetValue(NonrecursiveBST.Node.GetLeft(this.root)));
				return;
			}
			// Positive result: the same step using the right child, which must then be non-null.
			this.put1(NonrecursiveBST.Node.GetKey(NonrecursiveBST.Node.GetRight(this.root)), NonrecursiveBST.Node.GetValue(NonrecursiveBST.Node.GetRight(this.root)));
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable((ushort)8)]
		public NonrecursiveBST()
		{
		}

		public static void main(string[] args)
		{
		}

		/// <summary>
		/// Tree node. Its left and right links stay null until assigned, since the constructor sets
		/// only the owning tree, the key and the value.
		/// </summary>
		[IKVM.Attributes.InnerClass((string)null, IKVM.Attributes.Modifiers.Private)]
		internal class Node : java.lang.Object
		{
			[IKVM.Attributes.Signature("TValue;")]
			private object val;
			[IKVM.Attributes.Signature("TKey;")]
			private System.IComparable key;
			[IKVM.Attributes.Signature("LprincetonAlgorithm/NonrecursiveBST<TKey;TValue;>.Node;")]
			private NonrecursiveBST.Node left;
			[IKVM.Attributes.Signature("LprincetonAlgorithm/NonrecursiveBST<TKey;TValue;>.Node;")]
			private NonrecursiveBST.Node right;
			/// <summary>
			/// Owning tree instance, passed to the constructor.
			/// </summary>
			[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Synthetic)]
			internal NonrecursiveBST outer;

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[IKVM.Attributes.Signature("(TKey;TValue;)V")]
			[IKVM.Attributes.LineNumberTable(new byte[] { 159, 155, 111, 103, 103 })]
			public Node(NonrecursiveBST outer, System.IComparable key, object val)
			{
				this.outer = outer;
				this.key = key;
				this.val = val;
			}

			/// <summary>
			/// Each static accessor dereferences its argument, so passing a null node throws.
			/// </summary>
			[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Synthetic)]
			[IKVM.Attributes.LineNumberTable(11)]
			internal static System.IComparable GetKey(NonrecursiveBST.Node node)
			{
				return node.key;
			}

			[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Synthetic)]
			[IKVM.Attributes.LineNumberTable(12)]
			internal static NonrecursiveBST.Node GetLeft(NonrecursiveBST.Node node)
			{
				return node.left;
			}

			[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Synthetic)]
			[IKVM.Attributes.LineNumberTable(10)]
			internal static object GetValue(NonrecursiveBST.Node node)
			{
				return node.val;
			}

			[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Synthetic)]
			[IKVM.Attributes.LineNumberTable(12)]
			internal static NonrecursiveBST.Node GetRight(NonrecursiveBST.Node node)
			{
				return node.right;
			}
		}
	}
}
