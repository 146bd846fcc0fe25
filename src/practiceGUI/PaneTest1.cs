/*
 * Shows a demonstration window that fills all five regions of a border layout with coloured
 * panels. Four panels hold a placeholder button each, and the bottom panel holds a row of two
 * labels around a text area. main queues Launcher.run on the AWT event dispatch thread, which
 * constructs the frame and makes it visible. Only the content pane is kept in a field; the region
 * panels and their children are locals of the constructor.
 */
using System;
using System.Runtime.Serialization;
using java.awt;
using javax.swing.border;
using javax.swing;
using IKVM.Runtime;

namespace practiceGUI
{
	[System.Serializable]
	public class PaneTest1 : JFrame
	{
		private  JPanel contentPane;

		/// <summary>
		/// Create the frame.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] { 159, 180, 104, 103, 116, 107, 116, 116, 140, 102, 114, 145, 107, 136, 102, 118, 145, 108, 137, 103, 123, 114
			, 143, 108, 138, 103, 138, 108, 138, 103, 123, 146, 108, 138, 103, 120, 146, 108, 106 })]
		public  PaneTest1()
		{
			setDefaultCloseOperation(3);
			setBounds(100, 100, 871, 571);
			contentPane = new JPanel();
			contentPane.setBorder(new EmptyBorder(5, 5, 5, 5));
			// BorderLayout(10, 30) leaves 10 pixels between the side regions and the centre, and
			// 30 pixels between the top and bottom rows and the middle band.
			contentPane.setLayout(new BorderLayout(10, 30));
			setContentPane(contentPane);
			// A border-layout region holds a single component, so each region gets its own panel.
			// Adding a second component under the same region name would replace the first.
			JPanel jPanel = new JPanel();
			jPanel.setBackground(new Color(0, 0, 255));
			// West and East get their preferred width, North and South their preferred height, and
			// Center takes whatever space remains.
			contentPane.add(jPanel, "West");
			JButton comp = new JButton("New button");
			jPanel.add(comp);
			JPanel jPanel2 = new JPanel();
			jPanel2.setBackground(new Color(255, 215, 0));
			contentPane.add(jPanel2, "Center");
			JButton comp2 = new JButton("New button");
			jPanel2.add(comp2);
			JPanel jPanel3 = new JPanel();
			jPanel3.setBackground(new Color(221, 160, 221));
			contentPane.add(jPanel3, "South");
			// JPanel already defaults to a centred FlowLayout with 5-pixel gaps, so this call sets
			// the same arrangement explicitly.
			jPanel3.setLayout(new FlowLayout(1, 5, 5));
			JLabel comp3 = new JLabel("New label");
			jPanel3.add(comp3);
			// Added between the two labels; a flow layout shows components in the order they were
			// added.
			JTextArea comp4 = new JTextArea();
			jPanel3.add(comp4);
			JLabel comp5 = new JLabel("New label");
			jPanel3.add(comp5);
			JPanel jPanel4 = new JPanel();
			jPanel4.setBackground(new Color(169, 169, 169));
			contentPane.add(jPanel4, "East");
			JButton comp6 = new JButton("New button");
			jPanel4.add(comp6);
			JPanel jPanel5 = new JPanel();
			jPanel5.setBackground(new Color(102, 205, 170));
			contentPane.add(jPanel5, "North");
			JButton comp7 = new JButton("New button");
			jPanel5.add(comp7);
		}

		/// <summary>
		/// Launch the application.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] { 159, 165, 236, 74 })]
		public static void main(string[] args)
		{
			EventQueue.invokeLater(new PaneTest1.Launcher());
		}

		[IKVM.Attributes.HideFromJava]
		protected PaneTest1(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		internal class Launcher : java.lang.Object, java.lang.Runnable
		{
			[IKVM.Attributes.LineNumberTable(new byte[] { 159, 165, 232, 42 })]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal Launcher()
			{
			}

			[IKVM.Attributes.LineNumberTable(new byte[] { 159, 168, 102, 126, 99, 134 })]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public virtual void run()
			{
				try
				{
					PaneTest1 frame = new PaneTest1();
					frame.setVisible(true);
				}
				catch (System.Exception ex)
				{
					// Exceptions that map to java.lang.Exception are printed and swallowed; any
					// other exception is rethrown.
					java.lang.Exception local = ByteCodeHelper.MapException<java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);
					if (local == null)
					{
						throw;
					}
					java.lang.Throwable.instancehelper_printStackTrace(local);
				}
			}
		}
	}
}
