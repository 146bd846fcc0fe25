/*
 * Creates a blank Swing window and shows it. main queues a Launcher on the AWT event queue, and
 * its run method builds the frame on the event dispatch thread and makes it visible. The
 * constructor sets the bounds, enables exit on close, and installs a padded content panel with a
 * border layout that starts empty.
 */
using javax.swing.border;
using javax.swing;
using java.awt;
using System;
using System.Runtime.Serialization;
using IKVM.Runtime;

namespace swingGUI
{
	[System.Serializable]
	public class frameTest : JFrame
	{
		private JPanel contentPane;

		/// <summary>
		/// Create the frame.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] { 159, 175, 104, 103, 116, 107, 116, 114, 110 })]
		public frameTest()
		{
			// 3 is Swing's exit-on-close constant; closing the window terminates the process.
			setDefaultCloseOperation(3);
			setBounds(100, 100, 450, 300);
			contentPane = new JPanel();
			contentPane.setBorder(new EmptyBorder(5, 5, 5, 5));
			// Border layout with zero gaps; the EmptyBorder above adds 5 pixels of padding on
			// every side.
			contentPane.setLayout(new BorderLayout(0, 0));
			setContentPane(contentPane);
		}

		/// <summary>
		/// Launch the application.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] { 159, 160, 236, 74 })]
		public static void main(string[] args)
		{
			// Construction happens later on the event dispatch thread; main returns immediately.
			EventQueue.invokeLater(new frameTest.Launcher());
		}

		[IKVM.Attributes.HideFromJava]
		protected frameTest(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		internal class Launcher : java.lang.Object, java.lang.Runnable
		{
			[IKVM.Attributes.LineNumberTable(new byte[] { 159, 160, 232, 47 })]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal Launcher()
			{
			}

			[IKVM.Attributes.LineNumberTable(new byte[] { 159, 163, 102, 126, 99, 134 })]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public virtual void run()
			{
				try
				{
					frameTest frame = new frameTest();
					frame.setVisible(true);
				}
				catch (System.Exception ex)
				{
					// Only exceptions that map to java.lang.Exception are printed here; anything
					// else is rethrown.
					java.lang.Exception inner = ByteCodeHelper.MapException<java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);
					if (inner == null)
					{
						throw;
					}
					java.lang.Throwable.instancehelper_printStackTrace(inner);
				}
			}
		}
	}
}
