/*
 * Drives the Game window through its Windows Forms peers. The first test starts a round, waits for
 * a mole button to turn yellow, and checks that clicking a silver one scores nothing, that
 * clicking the yellow one scores 1 and turns it red with the text (XoX), and that a second click
 * on it adds nothing. The second test calls the private moleAction directly, with a Random whose
 * nextInt always gives its largest value, and sets the private time field to end and restart the
 * round, expecting the mole to show (-_-) again.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Ui = java.awt.Ui;
using javax.swing;
using Xunit;

public class GameTests
{
    [Fact]
    public void ARaisedFaceScoresWhenHitAndALoweredOneDoesNot()
    {
        Form window = Run.Window("Game");
        Assert.Equal("Homework 7 by Alex Doe", window.Text);
        var buttons = Run.Peers<JButton>(window);
        Control start = buttons.Single(b => b.Text.Trim() == "Start");
        Control[] moles = buttons.Where(b => b != start).ToArray();
        // The score is taken as the second JTextField peer, so this depends on the order in which
        // Run.Peers returns them.
        Control score = Run.Peers<JTextField>(window)[1];
        Assert.Equal(32, moles.Length);
        Assert.Equal("0", score.Text);

        Ui.run(() => ((Button)start).PerformClick());
        Assert.False(start.Enabled);

        // Each check and click runs on the UI thread in one go, so no mole thread moves a face between them.
        Control raised = null;
        // Polls up to 100 times at 100 ms each, about 10 s in all, for a raised face.
        for (int i = 0; i < 100 && raised == null; i++)
        {
            Thread.Sleep(100);
            raised = Ui.call(() =>
            {
                Control up = moles.FirstOrDefault(m => m.BackColor.ToArgb() == Color.Yellow.ToArgb());
                if (up == null) return null;
                ((Button)moles.First(m => m.BackColor.ToArgb() == Color.Silver.ToArgb())).PerformClick();
                Assert.Equal("0", score.Text);
                ((Button)up).PerformClick();
                return up;
            });
        }

        Assert.NotNull(raised);
        Assert.Equal("1", score.Text);
        Assert.Equal("(XoX)", raised.Text);
        Assert.Equal(Color.Red.ToArgb(), raised.BackColor.ToArgb());
        Ui.run(() => ((Button)raised).PerformClick());
        Assert.Equal("1", score.Text);
    }

    [Fact]
    public void AMoleThreadWhoseCycleOutlastsTheRoundEndsWithIt()
    {
        Form window = Run.Window("Game");
        var game = (Game)window.Tag;
        Control mole = Run.Peers<JButton>(window).First(b => b.Text.Trim() != "Start");
        const BindingFlags own = BindingFlags.Instance | BindingFlags.NonPublic;
        FieldInfo time = typeof(Game).GetField("time", own);
        typeof(Game).GetField("random", own).SetValue(game, new LongestSleeps());
        time.SetValue(game, 1);
        typeof(Game).GetMethod("moleAction", own).Invoke(game, new object[] { 0 });

        // Time runs out while the face is up; 6 s later (to -1, then Game Over's 5 s) it is back at 20.
        Thread.Sleep(100);
        time.SetValue(game, 0);
        Thread.Sleep(6000);
        time.SetValue(game, 20);
        Thread.Sleep(1500);

        Assert.Equal("(-_-)", Ui.call(() => mole.Text));
    }

    private class LongestSleeps : java.util.Random
    {
        /// <summary>
        /// bound - 1 is the largest value Java's nextInt(bound) can return.
        /// </summary>
        public override int nextInt(int bound) => bound - 1;
    }
}
