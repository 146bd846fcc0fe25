/*
 * Builds an empty Swing window and shows it. main hands a Launcher to the AWT event queue, and
 * Launcher.run constructs the frame on the event dispatch thread and makes it visible. The
 * constructor sets the window's position and size and installs a padded content panel with a
 * border layout, so any later components would go into that layout's regions.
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
	public class EventHandle : JFrame
	{
		/// <summary>
		/// Panel installed as the frame's content pane; it is given no children, so the window
		/// opens blank.
		/// </summary>
		private JPanel contentPane;

		/// <summary>
		/// Create the frame.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] { 159, 175, 104, 103, 116, 107, 116, 114, 110 })]
		public  EventHandle()
		{
			// 3 is Swing's exit-on-close constant, so closing this window ends the whole process.
			setDefaultCloseOperation(3);
			setBounds(100, 100, 450, 300);
			contentPane = new JPanel();
			contentPane.setBorder(new EmptyBorder(5, 5, 5, 5));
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
			// invokeLater returns at once; Launcher.run executes later on the event dispatch
			// thread, where Swing components are meant to be created.
			EventQueue.invokeLater(new EventHandle.Launcher());
		}

		[IKVM.Attributes.HideFromJava]
		protected EventHandle(SerializationInfo info, StreamingContext context)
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
					EventHandle frame = new EventHandle();
					frame.setVisible(true);
				}
				catch (System.Exception ex)
				{
					// Maps the caught exception to a java.lang.Exception; a null result means it
					// is not one, so it is rethrown rather than only printed.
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
