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
				// Runs while time is 0 or more, so it shows 20 down to 0. That is 21 ticks of one
				// second, and time ends at -1.
				while (game.time >= 0)
				{
					((javax.swing.text.JTextComponent)game.timeLeftTF).setText(java.lang.String.valueOf(game.time));
					java.lang.Thread.sleep(1000L);
					game.time = game.time - 1;
				}
				((javax.swing.AbstractButton)game.startBtn).setText("Game Over!");
				javax.swing.JButton[] array = game.moleBtns;
				int num = array.Length;
				int num2 = 0;
				while (num2 < num)
				{
					javax.swing.JButton btn = array[num2];
					game.down(btn);
					num2++;
				}
				// Keeps "Game Over!" and the lowered faces visible for 5 seconds before Start can
				// be pressed again.
				java.lang.Thread.sleep(5000L);
				((javax.swing.AbstractButton)game.startBtn).setText("Start");
				((javax.swing.AbstractButton)game.startBtn).setEnabled(true);
			}
			catch (java.lang.InterruptedException)
			{
				global::java.lang.System.@out.println("InterruptedException in countDown() ");
			}
			// These resets run even after an interruption, so the next Start always begins at 20
			// seconds and a score of 0.
			game.time = 20;
			game.score = 0;
			((javax.swing.text.JTextComponent)game.scoreTF).setText(java.lang.String.valueOf(game.score));
			((javax.swing.text.JTextComponent)game.timeLeftTF).setText(java.lang.String.valueOf(game.time));
		}
	}

	internal class MoleTask : java.lang.Object, java.lang.Runnable
	{
		internal Game game;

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

	private void up(javax.swing.JButton btn)
	{
		((javax.swing.AbstractButton)btn).setText("(\u2229_\u2229)");
		((javax.swing.JComponent)btn).setBackground(java.awt.Color.YELLOW);
	}

	private void hit(javax.swing.JButton btn)
	{
		((javax.swing.AbstractButton)btn).setText("(XoX)");
		((javax.swing.JComponent)btn).setBackground(java.awt.Color.RED);
	}

	private void down(javax.swing.JButton btn)
	{
		((javax.swing.AbstractButton)btn).setText("(-_-)");
		((javax.swing.JComponent)btn).setBackground(java.awt.Color.LIGHT_GRAY);
	}

	public Game()
	{
		timeLeftTF = new javax.swing.JTextField();
		scoreTF = new javax.swing.JTextField();
		random = new java.util.Random();
		// Must match the reset value in CountDownTask.run, or the first round and later rounds
		// would differ in length.
		time = 20;
		score = 0;
		contentPane = new javax.swing.JPanel();
		((javax.swing.JComponent)contentPane).setBorder((javax.swing.border.Border)new javax.swing.border.EmptyBorder(5, 5, 5, 5));
		((java.awt.Container)contentPane).setLayout((java.awt.LayoutManager)new javax.swing.BoxLayout((java.awt.Container)contentPane, 1));
		pane1 = new javax.swing.JPanel();
		pane2 = new javax.swing.JPanel();
		((javax.swing.JComponent)pane1).setBackground(new java.awt.Color(176, 224, 230));
		((javax.swing.JComponent)pane2).setBackground(new java.awt.Color(255, 250, 205));
		((javax.swing.JComponent)pane2).setPreferredSize(new java.awt.Dimension(400, 500));
		((java.awt.Container)pane2).setLayout((java.awt.LayoutManager)new java.awt.GridLayout(4, 5, 15, 15));
		((javax.swing.JComponent)pane2).setBorder((javax.swing.border.Border)new javax.swing.border.EmptyBorder(10, 10, 10, 10));
		((java.awt.Container)contentPane).add((java.awt.Component)pane1);
		((java.awt.Container)contentPane).add((java.awt.Component)pane2);
		startBtn = new javax.swing.JButton(" Start ");
		javax.swing.JLabel timeLabel = new javax.swing.JLabel("Time Left: ");
		javax.swing.JLabel scoreLabel = new javax.swing.JLabel("Score: ");
		timeLeftTF.setColumns(8);
		scoreTF.setColumns(8);
		((javax.swing.text.JTextComponent)timeLeftTF).setEditable(false);
		((javax.swing.text.JTextComponent)scoreTF).setEditable(false);
		((javax.swing.text.JTextComponent)scoreTF).setText(java.lang.String.valueOf(score));
		((javax.swing.text.JTextComponent)timeLeftTF).setText(java.lang.String.valueOf(time));
		((java.awt.Container)pane1).add((java.awt.Component)startBtn);
		((java.awt.Container)pane1).add((java.awt.Component)timeLabel);
		((java.awt.Container)pane1).add((java.awt.Component)timeLeftTF);
		((java.awt.Container)pane1).add((java.awt.Component)scoreLabel);
		((java.awt.Container)pane1).add((java.awt.Component)scoreTF);
		java.awt.Font font = new java.awt.Font("Calibri Light", 0, 22);
		((javax.swing.JComponent)startBtn).setFont(font);
		((javax.swing.JComponent)timeLabel).setFont(font);
		timeLeftTF.setFont(font);
		((javax.swing.JComponent)scoreLabel).setFont(font);
		scoreTF.setFont(font);
		// Thirty-two buttons go into a GridLayout of 4 rows, so the layout works out the columns
		// itself: 32 / 4 = 8 columns. The 5 in the layout only counts when rows is 0.
		moleBtns = new javax.swing.JButton[32];
		int i = 0;
		while (i < moleBtns.Length)
		{
			moleBtns[i] = new javax.swing.JButton();
			((javax.swing.JComponent)moleBtns[i]).setFont(new java.awt.Font("Calibri", 1, 20));
			down(moleBtns[i]);
			((java.awt.Container)pane2).add((java.awt.Component)moleBtns[i]);
			i++;
		}
		listen();
		setContentPane((java.awt.Container)contentPane);
		((java.awt.Window)this).setBounds(350, 150, 1000, 600);
		((java.awt.Frame)this).setTitle("Homework 7 by Alex Doe");
		// The value 3 is JFrame.EXIT_ON_CLOSE, so closing the window ends the process along with
		// any timer threads still running.
		setDefaultCloseOperation(3);
		((java.awt.Window)this).setVisible(true);
	}

	private void listen()
	{
		((javax.swing.AbstractButton)startBtn).addActionListener((java.awt.@event.ActionListener)(object)this);
		for (int i = 0; i < moleBtns.Length; i++)
		{
			((javax.swing.AbstractButton)moleBtns[i]).addActionListener((java.awt.@event.ActionListener)(object)this);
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
		// A click on Start also reaches the loop below, but it matches no button there, so it
		// changes nothing else.
		if ((object)((java.util.EventObject)evt).getSource() == (object)startBtn)
		{
			((javax.swing.AbstractButton)startBtn).setEnabled(false);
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
			// Clicks on buttons are ignored once time reaches 0, so faces clicked after the
			// countdown score nothing.
			if ((object)((java.util.EventObject)evt).getSource() != (object)moleBtns[i] || time <= 0)
			{
				continue;
			}
			// The button's own monitor keeps the colour check and the hit together, so two clicks
			// handled on different threads cannot both score the same raised face.
			lock (moleBtns[i])
			{
				// Only a raised face, shown by its yellow background, scores a point. Hitting it
				// turns it red, so clicking the same face again scores nothing until the next
				// up().
				if (((java.awt.Component)moleBtns[i]).getBackground().equals((object)java.awt.Color.YELLOW))
				{
					lock (scoreTF)
					{
						((javax.swing.text.JTextComponent)scoreTF).setText(java.lang.String.valueOf(++score));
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
		builder.append("4");
	}

	internal virtual void foo3(java.lang.StringBuilder builder)
	{
		// The new builder is never kept or appended to the argument, so the caller's builder comes
		// back unchanged.
		new global::java.lang.StringBuilder("ipad");
	}

	public static void main(string[] args)
	{
		int i = 25;
		i--;
		// The int is copied into the parameter, so i stays 24 and both prints show 24.
		foo5(i);
		global::java.lang.System.@out.println(i);
		global::java.util.Arrays.sort(new int[3] { 1, 2, 3 });
		global::java.lang.String.valueOf(99);
		global::java.lang.System.@out.println(i);
		WhyHashSetChange whyHashSetChange = new WhyHashSetChange();
		int num = 100;
		// foo1 only changes its own copy, so this prints 100. The next call keeps foo4's result
		// and prints 1099.
		whyHashSetChange.foo1(num);
		global::java.lang.System.@out.println(num);
		num = whyHashSetChange.foo4(num);
		global::java.lang.System.@out.println(num);
		global::java.util.HashSet hashSet = new global::java.util.HashSet();
		((global::java.util.Set)hashSet).add((object)new global::java.util.ArrayList());
		// The copy constructor copies the element references, so both sets hold the same
		// ArrayList. Adding 100 through hashSet2 shows up in both, and both print [[100]].
		global::java.util.HashSet hashSet2 = new global::java.util.HashSet((global::java.util.Collection)hashSet);
		global::java.util.Iterator iterator = ((global::java.util.Set)hashSet2).iterator();
		global::java.util.ArrayList arrayList;
		while (iterator.hasNext())
		{
			arrayList = (global::java.util.ArrayList)iterator.next();
			arrayList.add((object)global::java.lang.Integer.valueOf(100));
		}
		global::java.lang.System.@out.println((object)hashSet);
		global::java.lang.System.@out.println((object)hashSet2);
		global::java.util.HashSet hashSet3 = new global::java.util.HashSet();
		((global::java.util.Set)hashSet3).add((object)global::java.lang.Integer.valueOf(1));
		((global::java.util.Set)hashSet3).add((object)global::java.lang.Integer.valueOf(2));
		global::java.util.HashSet hashSet4 = new global::java.util.HashSet((global::java.util.Collection)hashSet3);
		global::java.util.Iterator iterator2 = ((global::java.util.Set)hashSet3).iterator();
		global::java.lang.Integer value;
		while (iterator2.hasNext())
		{
			value = (global::java.lang.Integer)iterator2.next();
			((global::java.util.Set)hashSet4).add((object)value);
		}
		iterator2 = ((global::java.util.Set)hashSet4).iterator();
		while (iterator2.hasNext())
		{
			value = (global::java.lang.Integer)iterator2.next();
			// Integer values cannot change and the new value is discarded, so both sets still
			// print [1, 2].
			global::java.lang.Integer.valueOf(value.intValue() + 100);
		}
		global::java.lang.System.@out.println((object)hashSet3);
		global::java.lang.System.@out.println((object)hashSet4);
		global::java.util.ArrayList arrayList2 = new global::java.util.ArrayList();
		arrayList2.add((object)new global::java.util.ArrayList());
		// As with the sets, the inner list is shared, so both outer lists print [[200]].
		global::java.util.ArrayList arrayList3 = new global::java.util.ArrayList((global::java.util.Collection)arrayList2);
		global::java.util.Iterator iterator3 = arrayList3.iterator();
		global::java.util.ArrayList arrayList4;
		while (iterator3.hasNext())
		{
			arrayList4 = (global::java.util.ArrayList)iterator3.next();
			arrayList4.add((object)global::java.lang.Integer.valueOf(200));
		}
		global::java.lang.System.@out.println((object)arrayList2);
		global::java.lang.System.@out.println((object)arrayList3);
		arrayList4 = new global::java.util.ArrayList();
		arrayList4.add((object)global::java.lang.Integer.valueOf(3));
		arrayList4.add((object)global::java.lang.Integer.valueOf(4));
		global::java.util.ArrayList arrayList5 = new global::java.util.ArrayList((global::java.util.Collection)arrayList4);
		global::java.util.Iterator iterator4 = arrayList5.iterator();
		while (iterator4.hasNext())
		{
			global::java.lang.Integer item = (global::java.lang.Integer)iterator4.next();
			// The sum is discarded, so both lists print [3, 4].
			global::java.lang.Integer.valueOf(item.intValue() + 10);
		}
		global::java.lang.System.@out.println((object)arrayList4);
		global::java.lang.System.@out.println((object)arrayList5);
		global::java.util.ArrayList arrayList6 = new global::java.util.ArrayList();
		arrayList6.add((object)new global::java.lang.StringBuilder("a"));
		arrayList6.add((object)new global::java.lang.StringBuilder("b"));
		global::java.util.ArrayList arrayList7 = new global::java.util.ArrayList();
		for (int j = 0; j < arrayList6.size(); j++)
		{
			// Each element is a new StringBuilder built from the old one's text, so appending
			// "!!!" changes only arrayList7. That prints [a!!!, b!!!], while arrayList6 stays [a,
			// b].
			arrayList7.add((object)new global::java.lang.StringBuilder(global::java.lang.CharSequence.Cast(arrayList6.get(j))));
		}
		global::java.util.Iterator iterator5 = arrayList7.iterator();
		while (iterator5.hasNext())
		{
			global::java.lang.StringBuilder obj = (global::java.lang.StringBuilder)iterator5.next();
			obj.append("!!!");
		}
		global::java.lang.System.@out.println((object)arrayList6);
		global::java.lang.System.@out.println((object)arrayList7);
	}
}
