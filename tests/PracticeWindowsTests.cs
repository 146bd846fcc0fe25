/*
 * Each test starts a practice program through Run.Window and finds its controls by the Java
 * component type held in each control's Tag. It then drives them with clicks or key presses raised
 * on the shared UI thread. Finally it checks their text, layout bounds, or what the handlers
 * printed to the console.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ui = java.awt.Ui;
using javax.swing;
using Xunit;

public class PracticeWindowsTests
{
    [Fact]
    public void Frame1AddCopiesTheLastNameIntoTheGrowingTextArea()
    {
        Form window = Run.Window("practiceGUI.Frame1");
        // The form's Tag holds the Java frame object, so Frame1's static accessors can reach its
        // fields.
        var frame = (practiceGUI.Frame1)window.Tag;
        Control area = Run.Peers<JTextArea>(window).Single();
        // The width is taken before the click so the final assertion can show that the area grew
        // to fit the copied name.
        int width = area.Width;
        practiceGUI.Frame1.GetLastNameField(frame).setText("Doe-Smithson");

        // Raise calls the protected OnMouseClick by reflection on the UI thread, so the button's
        // listeners run as for a left click at (5, 5).
        Run.Raise(Run.Peers<JButton>(window).Single(), "OnMouseClick", Run.LeftClick);

        Assert.Equal("Doe-Smithson", practiceGUI.Frame1.GetTextArea(frame).getText());
        Assert.True(area.Width > width);
    }

    [Fact]
    public void SimpleGUI1ButtonSaysItWasClicked()
    {
        Form window = Run.Window("practiceGUI.SimpleGUI1");
        Control button = Run.Peers<JButton>(window).Single();
        Assert.Equal("click me", button.Text);

        // PerformClick touches the control, so it must run on the UI thread.
        Ui.run(() => ((Button)button).PerformClick());

        Assert.Equal("I've been clicked", button.Text);
    }

    [Fact]
    public void GroupLayOutPrintsTheFieldAsItWasBeforeEachKey()
    {
        Form window = Run.Window("practiceGUI.GroupLayOut");
        Control field = Run.Peers<JTextField>(window).Single();
        Rectangle top = Run.Peers<JPanel>(window).Single(p => p.Controls.Contains(field)).Bounds;
        Rectangle line = Run.Peers<JSeparator>(window).Single().Bounds;
        // Two panels exist, so the lower one is picked by its background colour.
        Rectangle below = Run.Peers<JPanel>(window).Single(p => p.BackColor.ToArgb() == Color.FromArgb(224, 255, 255).ToArgb()).Bounds;
        Assert.Equal(new Size(804, 113), top.Size);
        Assert.Equal(new Size(805, 123), below.Size);
        Assert.True(top.Bottom < line.Top && line.Bottom < below.Top);
        // The bounds the code sets, but for the height: Mono keeps a one-line TextBox as high as its font.
        Assert.Equal(new Point(125, 33), field.Location);
        Assert.Equal(146, field.Width);

        Ui.run(() => field.Text = "An");
        // The raised key press does not insert the character, so the handler prints "An", the text
        // before the key.
        string printed = Run.Printed(() => Run.Raise(field, "OnKeyPress", new KeyPressEventArgs('n')));

        Assert.Equal("An\n", printed);
    }

    [Fact]
    public void MyFrameShowsTheFirstCardAndItsToolbarPrintsItsAlignment()
    {
        Form window = Run.Window("practiceGUI.MyFrame");
        Assert.False(Run.Peers<JTabbedPane>(window).Single().Visible);
        Control toolBar = Run.Peers<JToolBar>(window).Single();
        Assert.Equal(new Size(188, 104), toolBar.Size);
        Assert.True(Run.Peers<JLabel>(window).Single().Top > toolBar.Bottom);

        string printed = Run.Printed(() => Run.Raise(toolBar, "OnMouseClick", Run.LeftClick));

        Assert.Equal("0.5\n", printed);
    }

    [Fact]
    public void PaneTest1PlacesItsFiveRegionsWithTheirGaps()
    {
        Form window = Run.Window("practiceGUI.PaneTest1");
        // Each region panel has its own background colour; Single throws if a colour matches no
        // panel or more than one.
        Rectangle Region(int r, int g, int b) =>
            Run.Peers<JPanel>(window).Single(p => p.BackColor.ToArgb() == Color.FromArgb(r, g, b).ToArgb()).Bounds;
        Rectangle north = Region(102, 205, 170), south = Region(221, 160, 221);
        Rectangle west = Region(0, 0, 255), center = Region(255, 215, 0), east = Region(169, 169, 169);

        Assert.Equal(new Point(5, 5), north.Location);
        Assert.Equal(north.Width, south.Width);
        // This mirrors north's 5-pixel inset at the bottom edge; the regions sit 30 pixels apart
        // vertically and 10 pixels apart horizontally.
        Assert.Equal(window.ClientSize.Height - 5, south.Bottom);
        Assert.Equal(north.Bottom + 30, west.Top);
        Assert.Equal(center.Bottom + 30, south.Top);
        Assert.Equal(west.Right + 10, center.Left);
        Assert.Equal(center.Right + 10, east.Left);
        Assert.Equal(north.Right, east.Right);
        Assert.True(center.Width > west.Width && center.Height == east.Height);
    }
}
