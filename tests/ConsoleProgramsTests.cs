/*
 * Launches each console program by name through Run.Launch and compares the text it returns with
 * the expected output, checking the exit code where it matters. Graph and NonrecursiveBST must
 * return no text and exit code 0, while no name, an unknown name and Student must return no text,
 * give exit code 1 and write a message to standard error.
 */
using Xunit;

public class ConsoleProgramsTests
{
    [Fact]
    public void BitwiseOperatorTutorPrintsEachOperator()
    {
        Assert.Equal("a & b = 12\na | b = 61\na ^ b = 49\n~a = -61\na << 2 = 240\na >> 2  = 15\na >>> 2 = 15\n",
            Run.Launch(out _, "BitwiseOperatorTutor"));
    }

    [Fact]
    public void SumOfTwoIntegersPrintsEachStepThenTheSum()
    {
        Assert.Equal("9 12\n5 16\n21 0\n21\n", Run.Launch(out _, "SumOfTwoIntegers"));
    }

    [Fact]
    public void ThreeDigitsPrintsDoublesAsJavaDoes()
    {
        Assert.Equal("2.000\n2.0\n3.0\n\n", Run.Launch(out _, "ThreeDigits"));
    }

    [Fact]
    public void ModifyPrimitiveCountsDownToZero()
    {
        Assert.Equal("20\n19\n18\n17\n16\n15\n14\n13\n12\n11\n10\n9\n8\n7\n6\n5\n4\n3\n2\n1\n0\n", Run.Launch(out _, "modifyPrimitive"));
    }

    [Fact]
    public void WhyHashSetChangePrintsValuesAndCollections()
    {
        Assert.Equal("24\n24\n100\n1099\n[[100]]\n[[100]]\n[1, 2]\n[1, 2]\n[[200]]\n[[200]]\n[3, 4]\n[3, 4]\n[a, b]\n[a!!!, b!!!]\n",
            Run.Launch(out _, "WhyHashSetChange"));
    }

    [Theory]
    [InlineData("princetonAlgorithm.Graph")]
    [InlineData("princetonAlgorithm.NonrecursiveBST")]
    public void EmptyMainsEndWithoutOutput(string program)
    {
        Assert.Equal("", Run.Launch(out int exitCode, program));
        Assert.Equal(0, exitCode);
    }

    [Theory]
    [InlineData()]
    [InlineData("NoSuchClass")]
    [InlineData("Student")]
    public void LauncherRefusesWhatHasNoMain(params string[] args)
    {
        var error = new System.IO.StringWriter();
        // Standard error is captured so the launcher's message can be checked, and restoring it in
        // finally keeps later tests writing to the real stream even when an assertion fails.
        System.IO.TextWriter console = System.Console.Error;
        System.Console.SetError(error);
        try
        {
            Assert.Equal("", Run.Launch(out int exitCode, args));
            Assert.Equal(1, exitCode);
        }
        finally
        {
            System.Console.SetError(console);
        }
        // The empty InlineData gives an empty args array, which has no args[0], so the usage text
        // is expected for it instead.
        Assert.Contains(args.Length == 0 ? "Usage" : "No class with a main: " + args[0], error.ToString());
    }
}
