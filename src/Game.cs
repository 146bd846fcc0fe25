/*
 * Runs a whack-a-mole style game in a Swing window. Pressing Start launches one countdown thread
 * and one thread per button, and each button thread raises and lowers its face at random. The
 * threads and the click handler share the time and score fields and the buttons. The countdown
 * drives time from 20 to -1, which ends the button loops and makes clicks score nothing. After a
 * pause it re-enables Start and resets time and score for the next round.
 */
using System;

[Serializable]
public class Game : javax.swing.JFrame, java.awt.@event.ActionListener
{
	private class CountDownTask : java.lang.Object, java.lang.Runnable
	{
		internal Game game;

		internal CountDownTask(Game game)
		{
			this.game = game;
		}

		public virtual void run()
		{
			try
			{
				// Each value is shown for a second, including 0, so a round lasts about 21 seconds
				// and leaves time at -1.
				while (game.time >= 0)
				{
					game.timeLeftTF.setText(java.lang.String.valueOf(game.time));
					java.lang.Thread.sleep(1000L);
					game.time = game.time - 1;
				}
				game.startBtn.setText("Game Over!");
				foreach (javax.swing.JButton btn in game.moleBtns)
				{
					game.down(btn);
				}
				// Time stays at or below 0 during this pause, giving the button threads time to
				// see it and stop before time is reset.
				java.lang.Thread.sleep(5000L);
				game.startBtn.setText("Start");
				game.startBtn.setEnabled(true);
			}
			catch (java.lang.InterruptedException)
			{
				global::java.lang.System.@out.println("InterruptedException in countDown() ");
			}
			// This reset also runs after an interrupt, so the display always returns to 20 and 0.
			game.time = 20;
			game.score = 0;
			game.scoreTF.setText(java.lang.String.valueOf(game.score));
			game.timeLeftTF.setText(java.lang.String.valueOf(game.time));
		}
	}

	internal class MoleTask : java.lang.Object, java.lang.Runnable
	{
		internal Game game;

		/// <summary>
		/// Index into the game's button array, fixed for this thread's lifetime.
		/// </summary>
		private int btnNo;

		internal MoleTask(Game game, int btnNo)
		{
			this.game = game;
			this.btnNo = btnNo;
		}

		public virtual void run()
		{
			try
			{
				// Each button's thread stops once time is no longer positive. Its face can still
				// show for the cycle that began just before: up to 499 ms hidden, up to 3999 ms
				// raised. Time is checked again once the face is down, so no check is more than
				// 4.5 s after the last, and the thread ends in the 6 s that time stays at 0 or below
				// before it is set back to 20.
				while (game.time > 0)
				{
					java.lang.Thread.sleep(game.random.nextInt(500));
					game.up(game.moleBtns[btnNo]);
					java.lang.Thread.sleep(game.random.nextInt(4000));
					game.down(game.moleBtns[btnNo]);
					if (game.time <= 0)
					{
						break;
					}
					java.lang.Thread.sleep(2000L);
				}
			}
			catch (java.lang.InterruptedException e)
			{
				e.printStackTrace();
			}
		}
	}

	private javax.swing.JPanel contentPane;

	private javax.swing.JPanel pane1;

	private javax.swing.JPanel pane2;

	private javax.swing.JButton startBtn;

	private javax.swing.JButton[] moleBtns;

	private javax.swing.JTextField timeLeftTF;

	private javax.swing.JTextField scoreTF;

	private java.util.Random random;

	private int time;

	private int score;

	/// <summary>
	/// A yellow background is the only thing the click handler checks to decide whether a click
	/// scores.
	/// </summary>
	private void up(javax.swing.JButton btn)
	{
		btn.setText("(\u2229_\u2229)");
		btn.setBackground(java.awt.Color.YELLOW);
	}

	/// <summary>
	/// Red is not yellow, so clicking a face that was already hit scores nothing more.
	/// </summary>
	private void hit(javax.swing.JButton btn)
	{
		btn.setText("(XoX)");
		btn.setBackground(java.awt.Color.RED);
	}

	private void down(javax.swing.JButton btn)
	{
		btn.setText("(-_-)");
		btn.setBackground(java.awt.Color.LIGHT_GRAY);
	}

	public Game()
	{
		timeLeftTF = new javax.swing.JTextField();
		scoreTF = new javax.swing.JTextField();
		random = new java.util.Random();
		time = 20;
		score = 0;
		contentPane = new javax.swing.JPanel();
		contentPane.setBorder(new javax.swing.border.EmptyBorder(5, 5, 5, 5));
		contentPane.setLayout(new javax.swing.BoxLayout(contentPane, 1));
		pane1 = new javax.swing.JPanel();
		pane2 = new javax.swing.JPanel();
		pane1.setBackground(new java.awt.Color(176, 224, 230));
		pane2.setBackground(new java.awt.Color(255, 250, 205));
		pane2.setPreferredSize(new java.awt.Dimension(400, 500));
		// With four rows set, GridLayout works out the columns itself, so the 32 buttons form 4
		// rows of 8 rather than 5.
		pane2.setLayout(new java.awt.GridLayout(4, 5, 15, 15));
		pane2.setBorder(new javax.swing.border.EmptyBorder(10, 10, 10, 10));
		contentPane.add(pane1);
		contentPane.add(pane2);
		startBtn = new javax.swing.JButton(" Start ");
		javax.swing.JLabel timeLabel = new javax.swing.JLabel("Time Left: ");
		javax.swing.JLabel scoreLabel = new javax.swing.JLabel("Score: ");
		timeLeftTF.setColumns(8);
		scoreTF.setColumns(8);
		timeLeftTF.setEditable(false);
		scoreTF.setEditable(false);
		scoreTF.setText(java.lang.String.valueOf(score));
		timeLeftTF.setText(java.lang.String.valueOf(time));
		pane1.add(startBtn);
		pane1.add(timeLabel);
		pane1.add(timeLeftTF);
		pane1.add(scoreLabel);
		pane1.add(scoreTF);
		java.awt.Font font = new java.awt.Font("Calibri Light", 0, 22);
		startBtn.setFont(font);
		timeLabel.setFont(font);
		timeLeftTF.setFont(font);
		scoreLabel.setFont(font);
		scoreTF.setFont(font);
		// Each of these buttons gets its own MoleTask thread when Start is pressed.
		moleBtns = new javax.swing.JButton[32];
		int i = 0;
		while (i < moleBtns.Length)
		{
			moleBtns[i] = new javax.swing.JButton();
			moleBtns[i].setFont(new java.awt.Font("Calibri", 1, 20));
			down(moleBtns[i]);
			pane2.add(moleBtns[i]);
			i++;
		}
		listen();
		setContentPane(contentPane);
		setBounds(350, 150, 1000, 600);
		setTitle("Homework 7 by Alex Doe");
		// A value of 3 makes closing the window exit the program.
		setDefaultCloseOperation(3);
		setVisible(true);
	}

	private void listen()
	{
		startBtn.addActionListener(this);
		for (int i = 0; i < moleBtns.Length; i++)
		{
			moleBtns[i].addActionListener(this);
		}
	}

	private void countDown()
	{
		CountDownTask task = new CountDownTask(this);
		java.lang.Thread thread = new java.lang.Thread(task);
		thread.start();
	}

	private void moleAction(int btnNo)
	{
		MoleTask task = new MoleTask(this, btnNo);
		java.lang.Thread thread = new java.lang.Thread(task);
		thread.start();
	}

	public virtual void actionPerformed(java.awt.@event.ActionEvent evt)
	{
		if (evt.getSource() == startBtn)
		{
			// Start stays disabled until the countdown finishes, so a second set of threads cannot
			// start mid-round.
			startBtn.setEnabled(false);
			countDown();
			int i = 0;
			while (i < moleBtns.Length)
			{
				moleAction(i);
				i++;
			}
		}
		for (int i = 0; i < moleBtns.Length; i++)
		{
			// Clicks on the Start button match no entry here, and clicks after time reaches 0 are
			// ignored.
			if (evt.getSource() != moleBtns[i] || time <= 0)
			{
				continue;
			}
			lock (moleBtns[i])
			{
				// A grey face (down) or a red face (already hit) gives no point.
				if (moleBtns[i].getBackground().equals(java.awt.Color.YELLOW))
				{
					lock (scoreTF)
					{
						scoreTF.setText(java.lang.String.valueOf(++score));
					}
					hit(moleBtns[i]);
				}
			}
		}
	}

	public static void main(string[] args)
	{
		new Game();
	}
}
