using System;
using System.Linq;

/// <summary>
/// Starts a program as `java ClassName args` does: runs the main of the class that the first
/// argument names, with the rest as its arguments.
/// </summary>
public static class Program
{
    public static int Main(string[] args)
    {
        Type type = args.Length > 0 ? typeof(Program).Assembly.GetType(args[0]) : null;
        var main = type?.GetMethod("main", new[] { typeof(string[]) });
        if (main == null || !main.IsStatic)
        {
            Console.Error.WriteLine(args.Length == 0 ? "Usage: Program CLASS [args]" : "No class with a main: " + args[0]);
            return 1;
        }
        ((Action<string[]>)Delegate.CreateDelegate(typeof(Action<string[]>), main))(args.Skip(1).ToArray());
        return 0;
    }
}
