using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using java.awt;
using Xunit;

// The tests read the console and share one UI thread, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts programs as the launcher does, and reaches their windows through the peers.</summary>
internal static class Run
{
    /// <summary>What the action prints.</summary>
    public static string Printed(Action action)
    {
        TextWriter console = Console.Out;
        var text = new StringWriter();
        Console.SetOut(text);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(console);
        }
        return text.ToString().Replace("\r\n", "\n");
    }

    /// <summary>Runs the launcher with these arguments; gives its exit code and what it printed.</summary>
    public static string Launch(out int exitCode, params string[] args)
    {
        int code = 0;
        string printed = Printed(() => code = Program.Main(args));
        exitCode = code;
        return printed;
    }

    /// <summary>Runs a main and waits for the window that it shows.</summary>
    public static Form Window(params string[] args)
    {
        List<Form> before = Ui.call(() => Application.OpenForms.Cast<Form>().ToList());
        Assert.Equal(0, Program.Main(args));
        for (int i = 0; i < 100; i++)
        {
            Form shown = Ui.call(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && !before.Contains(f)));
            if (shown != null) return shown;
            Thread.Sleep(100);
        }
        throw new TimeoutException("no window for " + args[0]);
    }

    /// <summary>The controls under this one whose Java component is a T.</summary>
    public static List<Control> Peers<T>(Control root)
    {
        return Ui.call(() => Below(root).Where(c => c.Tag is T).ToList());
    }

    private static IEnumerable<Control> Below(Control control)
    {
        return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Below(c)));
    }

    /// <summary>Raises one of the control's real events, e.g. OnMouseClick, on the UI thread.</summary>
    public static void Raise(Control control, string onEvent, EventArgs args)
    {
        MethodInfo method = control.GetType().GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { args.GetType() }, null);
        Ui.run(() => method.Invoke(control, new object[] { args }));
    }

    public static MouseEventArgs LeftClick => new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
}
