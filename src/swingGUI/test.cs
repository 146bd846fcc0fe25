/*
 * Opens an empty Swing frame. main hands a Launcher to the AWT event queue, whose run method
 * constructs the frame on the event dispatch thread and shows it. The constructor sets a 450 by
 * 300 window at (100, 100), enables exit on close, and installs a padded content panel laid out as
 * a border layout with no children.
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
	public class test : JFrame
	{
		private JPanel contentPane;

		/// <summary>
		/// Create the frame.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] { 159, 175, 104, 103, 116, 107, 116, 114, 110 })]
		public test()
		{
			// 3 is Swing's exit-on-close constant, so closing this frame ends the program.
			setDefaultCloseOperation(3);
			setBounds(100, 100, 450, 300);
			contentPane = new JPanel();
			contentPane.setBorder(new EmptyBorder(5, 5, 5, 5));
			// Zero horizontal and vertical gaps; spacing comes only from the 5-pixel EmptyBorder
			// set above.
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
			// invokeLater only queues the Launcher; the frame is built afterwards on the event
			// dispatch thread.
			EventQueue.invokeLater(new test.Launcher());
		}

		[IKVM.Attributes.HideFromJava]
		protected test(SerializationInfo info, StreamingContext context)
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
					test frame = new test();
					frame.setVisible(true);
				}
				catch (System.Exception ex)
				{
					// A null mapping means the exception is not a java.lang.Exception, so it is
					// rethrown instead of printed.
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
