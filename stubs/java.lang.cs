// Stand-in for java.lang and java.io of the Java class library: the members that the programs
// call, with Java's behaviour and Java's text for printed values.
using System.Globalization;
using System.Text.RegularExpressions;

namespace java.lang
{
    public class Object
    {
        public virtual string toString()
        {
            return GetType().FullName + "@" + GetHashCode().ToString("x");
        }

        /// <summary>Subclasses with value equality override Equals and GetHashCode.</summary>
        public virtual bool equals(object obj)
        {
            return Equals(obj);
        }

        public override string ToString()
        {
            return toString();
        }
    }

    public interface Runnable
    {
        void run();
    }

    public struct CharSequence
    {
        private object value;

        public static CharSequence Cast(object obj)
        {
            return new CharSequence { value = obj };
        }

        public override string ToString()
        {
            return value.ToString();
        }
    }

    public static class Comparable
    {
        public static class __Helper
        {
            public static int compareTo(global::System.IComparable self, object other)
            {
                return self.CompareTo(other);
            }
        }
    }

    /// <summary>The static helpers through which compiled Java code calls java.lang.String.</summary>
    public static class String
    {
        public static string valueOf(object obj)
        {
            return obj == null ? "null" : obj.ToString();
        }

        public static string valueOf(int i)
        {
            return i.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>Java's format for the conversions %d, %s, %f, %n and %%, with width and precision.</summary>
        public static string format(string format, object[] args)
        {
            int next = 0;
            // Other conversions and flags stay as literal text; %n gives \n, not Java's platform
            // line separator; a missing argument throws IndexOutOfRangeException, not
            // MissingFormatArgumentException; and %f casts to Double, so any other argument throws
            // InvalidCastException.
            return Regex.Replace(format, @"%(\d+)?(?:\.(\d+))?([dsfn%])", match =>
            {
                char conversion = match.Groups[3].Value[0];
                if (conversion == '%') return "%";
                if (conversion == 'n') return "\n";
                object arg = args[next++];
                string text = conversion != 'f' ? valueOf(arg)
                    : ((Double)arg).doubleValue().ToString("F" + (match.Groups[2].Success ? match.Groups[2].Value : "6"), CultureInfo.InvariantCulture);
                return text.PadLeft(match.Groups[1].Success ? int.Parse(match.Groups[1].Value) : 0);
            });
        }

        /// <summary>new String(s): a copy; a null s throws, as in Java.</summary>
        public static string newhelper(string s)
        {
            return new string(s.ToCharArray());
        }

        /// <summary>Java's trim: strips the characters up to U+0020 from both ends.</summary>
        public static string instancehelper_trim(string s)
        {
            int start = 0, end = s.Length;
            while (start < end && s[start] <= ' ') start++;
            while (end > start && s[end - 1] <= ' ') end--;
            return s.Substring(start, end - start);
        }

        public static bool instancehelper_equals(string s, object obj)
        {
            return s.Equals(obj);
        }
    }

    public sealed class StringBuilder : Object
    {
        private readonly global::System.Text.StringBuilder text;

        public StringBuilder(string s)
        {
            text = new global::System.Text.StringBuilder(s);
        }

        public StringBuilder(CharSequence seq) : this(seq.ToString())
        {
        }

        public StringBuilder append(string s)
        {
            text.Append(s ?? "null");
            return this;
        }

        public StringBuilder append(int i)
        {
            return append(String.valueOf(i));
        }

        public override string toString()
        {
            return text.ToString();
        }
    }

    public sealed class Integer : Object
    {
        private readonly int value;

        private Integer(int value)
        {
            this.value = value;
        }

        public static Integer valueOf(int i)
        {
            // Always a new box; Java's valueOf hands back one cached box for each value from -128
            // to 127, so == between boxes differs.
            return new Integer(i);
        }

        public int intValue()
        {
            return value;
        }

        public override string toString()
        {
            return String.valueOf(value);
        }

        public override bool Equals(object obj)
        {
            return obj is Integer other && other.value == value;
        }

        public override int GetHashCode()
        {
            return value;
        }
    }

    public sealed class Double : Object
    {
        private readonly double value;

        private Double(double value)
        {
            this.value = value;
        }

        public static Double valueOf(double d)
        {
            return new Double(d);
        }

        public double doubleValue()
        {
            return value;
        }

        /// <summary>Java's text for a double: the shortest digits, and always a fraction (2.0, 0.5).</summary>
        public static string toString(double d)
        {
            // R differs from Java at large and small magnitudes: 1e7 prints 10000000.0 here but
            // 1.0E7 in Java, and 1e20 prints 1E+20 where Java writes 1.0E20.
            string text = d.ToString("R", CultureInfo.InvariantCulture);
            return text.IndexOfAny(new[] { '.', 'E', 'N', 'I' }) < 0 ? text + ".0" : text;
        }

        public override string toString()
        {
            return toString(value);
        }
    }

    public static class Math
    {
        public static long round(double a)
        {
            return (long)global::System.Math.Floor(a + 0.5);
        }
    }

    public static class System
    {
        public static readonly java.io.PrintStream @out = new java.io.PrintStream();
    }

    public class Thread : Object
    {
        private readonly global::System.Threading.Thread thread;

        public Thread(Runnable target)
        {
            thread = new global::System.Threading.Thread(target.run);
        }

        public virtual void start()
        {
            thread.Start();
        }

        public static void sleep(long millis)
        {
            try
            {
                // The cast keeps the low 32 bits, so long times wrap, and -1 sleeps forever
                // (Timeout.Infinite); Java's sleep takes any long and throws
                // IllegalArgumentException for a negative time.
                global::System.Threading.Thread.Sleep((int)millis);
            }
            catch (global::System.Threading.ThreadInterruptedException)
            {
                throw new InterruptedException();
            }
        }
    }

    public class Throwable : global::System.Exception
    {
        public Throwable()
        {
        }

        public Throwable(string message) : base(message)
        {
        }

        public virtual void printStackTrace()
        {
            instancehelper_printStackTrace(this);
        }

        public static void instancehelper_printStackTrace(global::System.Exception exception)
        {
            global::System.Console.Error.WriteLine(exception);
        }
    }

    public class Exception : Throwable
    {
        public Exception()
        {
        }

        public Exception(string message) : base(message)
        {
        }
    }

    public class IllegalArgumentException : Exception
    {
        public IllegalArgumentException()
        {
        }

        public IllegalArgumentException(string message) : base(message)
        {
        }
    }

    public class InterruptedException : Exception
    {
    }
}

namespace java.io
{
    /// <summary>Writes to the console's current output, so a redirected Console.Out gets the text.</summary>
    public class PrintStream : java.lang.Object
    {
        public virtual void println()
        {
            global::System.Console.Out.WriteLine();
        }

        public virtual void println(string s)
        {
            global::System.Console.Out.WriteLine(s ?? "null");
        }

        public virtual void println(int i)
        {
            println(java.lang.String.valueOf(i));
        }

        public virtual void println(double d)
        {
            println(java.lang.Double.toString(d));
        }

        public virtual void println(object obj)
        {
            println(java.lang.String.valueOf(obj));
        }
    }
}
