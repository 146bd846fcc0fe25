/*
 * Builds a Swing window whose content pane uses GroupLayout to stack two colored panels with a
 * separator between them. The top panel holds a label, a text field and an Add button placed at
 * fixed coordinates. main queues FrameLauncher on the event thread, which builds and shows the
 * frame. Each key typed in the text field prints the field's current text.
 */
using System;
using IKVM.Runtime;
using java.awt;
using java.awt.@event;
using java.lang;
using javax.swing;
using javax.swing.border;
using Object = java.lang.Object;

namespace practiceGUI
{
    [Serializable]
    public class GroupLayOut : JFrame
    {
        internal class FrameLauncher : Object, Runnable
        {
            internal FrameLauncher() {
            }

            public virtual void run() {
                try {
                    GroupLayOut groupLayOut = new GroupLayOut();
                    groupLayOut.setVisible(true);
                }
                catch (System.Exception ex) {
                    // The caught .NET exception is mapped to a java.lang.Exception. An unmappable
                    // one is rethrown, while a mapped one is only printed, so launch failures do
                    // not escape run.
                    java.lang.Exception mapped = ByteCodeHelper.MapException<java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);
                    if (mapped == null) {
                        throw;
                    }

                    Throwable.instancehelper_printStackTrace(mapped);
                }
            }
        }

        internal class TextFieldKeyHandler : KeyAdapter
        {
            /// <summary>
            /// Kept so the handler can read the text field of the frame that created it.
            /// </summary>
            internal readonly GroupLayOut frame;

            internal TextFieldKeyHandler(GroupLayOut frame) {
                this.frame = frame;
            }

            public override void keyTyped(KeyEvent e) {
                // Key listeners run before the typed character is inserted, so the printed text
                // lacks the latest keystroke.
                java.lang.System.@out.println(frame.textField.getText());
            }
        }

        private JPanel contentPane;

        private JTextField textField;

        private JPanel panel;

        private JLabel lblFirstName;

        public GroupLayOut() {
            setDefaultCloseOperation(3);
            // The window is placed at (100, 100) and is 884 wide and 553 tall.
            setBounds(100, 100, 884, 553);
            contentPane = new JPanel();
            contentPane.setBorder(new EmptyBorder(5, 5, 5, 5));
            setContentPane(contentPane);
            panel = new JPanel();
            panel.setBackground(new Color(230, 230, 250));
            JPanel panel2 = new JPanel();
            panel2.setBackground(new Color(224, 255, 255));
            JSeparator separator = new JSeparator();
            separator.setBackground(new Color(47, 79, 79));
            GroupLayout groupLayout = new GroupLayout(contentPane);
            // The separator can stretch from its default minimum up to 32767 wide. Both panels are
            // pinned to their preferred widths of 805 and 804, because -2 (preferred size) is used
            // as min and max. Their trailing container gaps, at least 32 and 33, absorb any extra
            // width.
            groupLayout.setHorizontalGroup(groupLayout.createParallelGroup(GroupLayout.Alignment.LEADING)
                .addComponent(separator, GroupLayout.Alignment.TRAILING, -1, 852, 32767).addGroup(groupLayout
                    .createSequentialGroup()
                    .addContainerGap().addComponent(panel2, -2, 805, -2)
                    .addContainerGap(32, 32767)).addGroup(groupLayout.createSequentialGroup()
                    .addContainerGap()
                    .addComponent(panel, -2, 804, -2).addContainerGap(33, 32767)));
            // From top to bottom: an 8px gap, the panel 113 tall, an unrelated gap, the separator
            // 26 tall, a related gap, panel2 123 tall, and a bottom gap of at least 192 that takes
            // the extra height.
            groupLayout.setVerticalGroup(groupLayout.createParallelGroup(GroupLayout.Alignment.LEADING)
                .addGroup(groupLayout
                    .createSequentialGroup().addGap(8).addComponent(panel, -2, 113, -2)
                    .addPreferredGap(LayoutStyle.ComponentPlacement.UNRELATED).addComponent(separator, -2, 26, -2)
                    .addPreferredGap(LayoutStyle.ComponentPlacement.RELATED).addComponent(panel2, -2, 123, -2)
                    .addContainerGap(192, 32767)));
            // With no layout manager, each child shows only at the bounds set on it, so every
            // component added below needs its own setBounds call.
            panel.setLayout(null);
            JLabel jLabel = new JLabel("Add Student");
            jLabel.setBounds(15, 0, 124, 20);
            panel.add(jLabel);
            textField = new JTextField();
            textField.addKeyListener(new TextFieldKeyHandler(this));
            textField.setBounds(125, 33, 146, 26);
            panel.add(textField);
            textField.setColumns(10);
            lblFirstName = new JLabel("First Name:");
            lblFirstName.setBounds(25, 36, 112, 20);
            panel.add(lblFirstName);
            JButton btnAdd = new JButton("Add");
            btnAdd.setBounds(537, 35, 115, 29);
            panel.add(btnAdd);
            // The layout was built for contentPane, so it must be installed on that same
            // container.
            contentPane.setLayout(groupLayout);
        }

        public static void main(string[] args) {
            // Creating and showing the frame is deferred to the event dispatch thread.
            EventQueue.invokeLater(new FrameLauncher());
        }
    }
}
