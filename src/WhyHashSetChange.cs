/// <summary>
/// Prints values that show which changes made in a method or a loop reach the caller. foo5 and foo1
/// add 999 only to their own int parameter, while foo4 returns the sum. main then copies
/// collections with their copy constructors and changes elements through the copy: an inner
/// ArrayList is one object held by both, boxed Integers are only read, and the StringBuilders are
/// copied one by one, so only the copies get the appended text.
/// </summary>
public class WhyHashSetChange : java.lang.Object
{
	internal int number;

	internal java.lang.StringBuilder sb;

	internal static void foo5(int i)
	{
		i += 999;
	}

	public WhyHashSetChange()
	{
		number = 100;
		sb = new global::java.lang.StringBuilder("iphone");
	}

	internal virtual void foo1(int i)
	{
		i += 999;
	}

	internal virtual int foo4(int i)
	{
		return i + 999;
	}

	internal virtual void foo2(java.lang.StringBuilder builder)
	{
		// Changes the caller's builder itself, since the reference, not the object, is copied into
		// the parameter.
		builder.append("4");
	}

	internal virtual void foo3(java.lang.StringBuilder builder)
	{
		new global::java.lang.StringBuilder("ipad");
	}

	public static void main(string[] args)
	{
		int i = 25;
		i--;
		foo5(i);
		// Prints 24: foo5 changed only its own copy of i.
		global::java.lang.System.@out.println(i);
		global::java.util.Arrays.sort(new int[3] { 1, 2, 3 });
		global::java.lang.String.valueOf(99);
		global::java.lang.System.@out.println(i);
		WhyHashSetChange whyHashSetChange = new WhyHashSetChange();
		int num = 100;
		whyHashSetChange.foo1(num);
		global::java.lang.System.@out.println(num);
		num = whyHashSetChange.foo4(num);
		// Prints 1099: foo1 left num at 100, and foo4 returned 100 plus 999.
		global::java.lang.System.@out.println(num);
		global::java.util.HashSet hashSet = new global::java.util.HashSet();
		hashSet.add(new global::java.util.ArrayList());
		global::java.util.HashSet hashSet2 = new global::java.util.HashSet(hashSet);
		global::java.util.Iterator iterator = hashSet2.iterator();
		global::java.util.ArrayList arrayList;
		while (iterator.hasNext())
		{
			arrayList = (global::java.util.ArrayList)iterator.next();
			// The list comes from hashSet2 but is the same object that hashSet holds, so both
			// printouts show the 100.
			arrayList.add(global::java.lang.Integer.valueOf(100));
		}
		global::java.lang.System.@out.println(hashSet);
		global::java.lang.System.@out.println(hashSet2);
		global::java.util.HashSet hashSet3 = new global::java.util.HashSet();
		hashSet3.add(global::java.lang.Integer.valueOf(1));
		hashSet3.add(global::java.lang.Integer.valueOf(2));
		global::java.util.HashSet hashSet4 = new global::java.util.HashSet(hashSet3);
		global::java.util.Iterator iterator2 = hashSet3.iterator();
		global::java.lang.Integer value;
		while (iterator2.hasNext())
		{
			value = (global::java.lang.Integer)iterator2.next();
			// Each value already equals an element copied into hashSet4, since Integer compares by
			// its int, so the set stays at 1 and 2.
			hashSet4.add(value);
		}
		iterator2 = hashSet4.iterator();
		while (iterator2.hasNext())
		{
			value = (global::java.lang.Integer)iterator2.next();
			// Builds a new box and drops it; Integer has no setter, so neither set changes.
			global::java.lang.Integer.valueOf(value.intValue() + 100);
		}
		global::java.lang.System.@out.println(hashSet3);
		global::java.lang.System.@out.println(hashSet4);
		global::java.util.ArrayList arrayList2 = new global::java.util.ArrayList();
		arrayList2.add(new global::java.util.ArrayList());
		global::java.util.ArrayList arrayList3 = new global::java.util.ArrayList(arrayList2);
		global::java.util.Iterator iterator3 = arrayList3.iterator();
		global::java.util.ArrayList arrayList4;
		while (iterator3.hasNext())
		{
			arrayList4 = (global::java.util.ArrayList)iterator3.next();
			arrayList4.add(global::java.lang.Integer.valueOf(200));
		}
		global::java.lang.System.@out.println(arrayList2);
		global::java.lang.System.@out.println(arrayList3);
		arrayList4 = new global::java.util.ArrayList();
		arrayList4.add(global::java.lang.Integer.valueOf(3));
		arrayList4.add(global::java.lang.Integer.valueOf(4));
		global::java.util.ArrayList arrayList5 = new global::java.util.ArrayList(arrayList4);
		global::java.util.Iterator iterator4 = arrayList5.iterator();
		while (iterator4.hasNext())
		{
			global::java.lang.Integer item = (global::java.lang.Integer)iterator4.next();
			global::java.lang.Integer.valueOf(item.intValue() + 10);
		}
		global::java.lang.System.@out.println(arrayList4);
		global::java.lang.System.@out.println(arrayList5);
		global::java.util.ArrayList arrayList6 = new global::java.util.ArrayList();
		arrayList6.add(new global::java.lang.StringBuilder("a"));
		arrayList6.add(new global::java.lang.StringBuilder("b"));
		global::java.util.ArrayList arrayList7 = new global::java.util.ArrayList();
		for (int j = 0; j < arrayList6.size(); j++)
		{
			// Each copy is a new builder filled from the text of the original, through
			// CharSequence.Cast and toString.
			arrayList7.add(new global::java.lang.StringBuilder(global::java.lang.CharSequence.Cast(arrayList6.get(j))));
		}
		global::java.util.Iterator iterator5 = arrayList7.iterator();
		while (iterator5.hasNext())
		{
			global::java.lang.StringBuilder obj = (global::java.lang.StringBuilder)iterator5.next();
			// Appends only to the copies: arrayList6 still prints a and b.
			obj.append("!!!");
		}
		global::java.lang.System.@out.println(arrayList6);
		global::java.lang.System.@out.println(arrayList7);
	}
}
