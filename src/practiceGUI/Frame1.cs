/*
 * Shows a form window with four labelled text fields, an Add button and a text area, placed left
 * to right by a flow layout. main schedules Launcher.run on the AWT event dispatch thread, which
 * builds the frame and makes it visible. AddButtonListener keeps a reference to the frame. On each
 * mouse click on Add, it reads the last-name field through a static accessor and replaces the text
 * area's contents with that text. The frame's widgets are the only state the listener and the
 * frame share.
 */
using java.awt.@event;
using javax.swing.border;
using javax.swing;
using java.awt;
using System;
using System.Runtime.Serialization;
using IKVM.Runtime;

namespace practiceGUI
{
	[System.Serializable]
	public class Frame1 : JFrame
	{
		private JPanel contentPane;
		private JPanel contentPane_1;
		private JTextField textField;
		private JTextField textField_1;
		private JTextField textField_2;
		private JTextField textField_3;
		/// <summary>
		/// Output area for the Add button; each click replaces its whole text rather than appending
		/// to it.
		/// </summary>
		private JTextArea textArea;

		/// <summary>
		/// Create the frame.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] { 2, 104, 107, 103, 116, 107, 127, 0, 116, 108, 147, 107, 149, 107, 115, 141, 107, 120, 114, 141, 107, 115
			, 141, 107, 120, 114, 141, 107, 115, 141, 107, 120, 114, 141, 108, 116, 142, 107, 120, 114, 141, 108, 237, 70
			, 142, 107, 114 })]
		public Frame1()
		{
			setTitle("Jordan Avery");
			setDefaultCloseOperation(3);
			// Window placed at (100, 100) with a size of 1428 by 724 pixels.
			setBounds(100, 100, 1428, 724);
			contentPane = new JPanel();
			contentPane.setBackground(new Color(240, 248, 255));
			contentPane.setBorder(new EmptyBorder(5, 5, 5, 5));
			setContentPane(contentPane);
			contentPane.setLayout(new FlowLayout(1, 5, 5));
			contentPane_1 = new JPanel();
			// FlowLayout alignment 0 is LEFT. This call replaces the centred layout set two lines
			// above, so components are packed from the left with 10-pixel horizontal and vertical
			// gaps.
			contentPane.setLayout(new FlowLayout(0, 10, 10));
			JLabel jLabel = new JLabel("First Name :");
			jLabel.setFont(new Font("Calibri Light", 0, 21));
			contentPane.add(jLabel);
			textField = new JTextField();
			textField.setFont(new Font("Calibri Light", 0, 21));
			contentPane.add(textField);
			// A flow layout gives each field its preferred size instead of stretching it, so ten
			// columns fixes the field's width.
			textField.setColumns(10);
			JLabel jLabel2 = new JLabel("Last Name :");
			jLabel2.setFont(new Font("Calibri Light", 0, 21));
			contentPane.add(jLabel2);
			// textField_1 is the last-name field and the only field the Add listener reads.
			textField_1 = new JTextField();
			textField_1.setFont(new Font("Calibri Light", 0, 21));
			contentPane.add(textField_1);
			textField_1.setColumns(10);
			JLabel jLabel3 = new JLabel("Andrew ID :");
			jLabel3.setFont(new Font("Calibri Light", 0, 21));
			contentPane.add(jLabel3);
			textField_2 = new JTextField();
			textField_2.setFont(new Font("Calibri Light", 0, 21));
			contentPane.add(textField_2);
			textField_2.setColumns(10);
			JLabel jLabel4 = new JLabel("Phone Number : ");
			jLabel4.setFont(new Font("Calibri Light", 0, 21));
			contentPane.add(jLabel4);
			textField_3 = new JTextField();
			textField_3.setFont(new Font("Calibri Light", 0, 21));
			contentPane.add(textField_3);
			textField_3.setColumns(10);
			JButton jButton = new JButton("Add");
			// The listener receives this frame so it can reach the frame's fields. Because it is a
			// mouse listener, it reacts to mouse clicks, not to keyboard activation of the button.
			jButton.addMouseListener(new Frame1.AddButtonListener(this));
			contentPane.add(jButton);
			textArea = new JTextArea();
			contentPane.add(textArea);
		}

		/// <summary>
		/// Launch the application.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] { 159, 179, 236, 74 })]
		public static void main(string[] args)
		{
			// Defers frame creation to the event dispatch thread; main itself returns straight
			// away.
			EventQueue.invokeLater(new Frame1.Launcher());
		}

		/// <summary>
		/// Static accessor through which AddButtonListener reaches the frame's private text area.
		/// </summary>
		[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Synthetic)]
		[IKVM.Attributes.LineNumberTable(31)]
		internal static JTextArea GetTextArea(Frame1 frame)
		{
			return frame.textArea;
		}

		/// <summary>
		/// Static accessor through which AddButtonListener reads the last-name field, textField_1.
		/// </summary>
		[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Synthetic)]
		[IKVM.Attributes.LineNumberTable(28)]
		internal static JTextField GetLastNameField(Frame1 frame)
		{
			return frame.textField_1;
		}

		[IKVM.Attributes.HideFromJava]
		protected Frame1(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		internal class Launcher : java.lang.Object, java.lang.Runnable
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[IKVM.Attributes.LineNumberTable(new byte[] { 159, 179, 232, 28 })]
			internal Launcher()
			{
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[IKVM.Attributes.LineNumberTable(new byte[] { 159, 182, 102, 126, 99, 134 })]
			public virtual void run()
			{
				try
				{
					Frame1 frame = new Frame1();
					frame.setVisible(true);
				}
				catch (System.Exception ex)
				{
					// Only exceptions that map to java.lang.Exception are printed and swallowed;
					// any other exception is rethrown from the event dispatch thread.
					java.lang.Exception inner = ByteCodeHelper.MapException<java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);
					if (inner == null)
					{
						throw;
					}
					java.lang.Throwable.instancehelper_printStackTrace(inner);
				}
			}
		}

		internal class AddButtonListener : MouseAdapter
		{
			/// <summary>
			/// Frame whose widgets the listener reads and writes; it is set once, in the
			/// constructor.
			/// </summary>
			[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Synthetic)]
			internal Frame1 frame;

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[IKVM.Attributes.LineNumberTable(new byte[] { 159, 143, 231, 160, 101 })]
			internal AddButtonListener(Frame1 frame)
			{
				this.frame = frame;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[IKVM.Attributes.LineNumberTable(new byte[] { 55, 127, 3 })]
			public override void mouseClicked(MouseEvent e)
			{
				// setText overwrites the area. With "Smith" in the last-name field, every click
				// leaves the area holding exactly "Smith"; an empty field clears the area.
				Frame1.GetTextArea(frame).setText(Frame1.GetLastNameField(frame).getText());
			}
		}
	}
}
