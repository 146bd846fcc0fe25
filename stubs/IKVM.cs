// Stand-in for the IKVM runtime: the attributes that compiled Java code carries (metadata only)
// and the exception helper that its catch blocks call.
using System;

namespace IKVM.Attributes
{
    [Flags]
    public enum Modifiers
    {
        Private = 0x0002,
        Static = 0x0008,
        Final = 0x0010,
        Synthetic = 0x1000
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class LineNumberTableAttribute : Attribute
    {
        public LineNumberTableAttribute(byte[] table) { }
        public LineNumberTableAttribute(ushort line) { }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class SignatureAttribute : Attribute
    {
        public SignatureAttribute(string signature) { }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class ThrowsAttribute : Attribute
    {
        public ThrowsAttribute(string[] classes) { }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class HideFromJavaAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class ModifiersAttribute : Attribute
    {
        public ModifiersAttribute(Modifiers modifiers) { }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class InnerClassAttribute : Attribute
    {
        public InnerClassAttribute(string outerClass, Modifiers modifiers) { }
    }
}

namespace IKVM.Runtime
{
    public static class ByteCodeHelper
    {
        public enum MapFlags
        {
            None
        }

        /// <summary>Gives the exception as T when it is one, else null.</summary>
        public static T MapException<T>(Exception exception, MapFlags flags) where T : Exception
        {
            return exception as T;
        }
    }
}
