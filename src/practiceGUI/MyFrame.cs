/*
 * Builds a Swing window whose content pane is a CardLayout holding two cards. The first card,
 * shown at start, arranges a label, an empty scroll pane and a toolbar with GroupLayout. The
 * second card is an empty tabbed pane. main queues FrameLauncher on the event thread to build and
 * show the frame. Clicking the toolbar prints its horizontal alignment.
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
    public class MyFrame : JFrame
    {
        internal class FrameLauncher : Object, Runnable
        {
            internal FrameLauncher() {
            }

            public virtual void run() {
                try {
                    MyFrame myFrame = new MyFrame();
                    myFrame.setVisible(true);
                }
                catch (System.Exception ex) {
                    java.lang.Exception mapped = ByteCodeHelper.MapException<java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);
                    if (mapped == null) {
                        throw;
                    }

                    Throwable.instancehelper_printStackTrace(mapped);
                }
            }
        }

        internal class ToolBarMouseHandler : MouseAdapter
        {
            internal readonly MyFrame frame;

            /// <summary>
            /// Stored so the click handler reports this toolbar rather than reading the event
            /// source.
            /// </summary>
            private readonly JToolBar toolBar;

            internal ToolBarMouseHandler(MyFrame frame, JToolBar toolBar) {
                this.frame = frame;
                this.toolBar = toolBar;
            }

            public override void mouseClicked(MouseEvent e) {
                // mouseClicked fires only when press and release both happen on the toolbar
                // without moving in between.
                java.lang.System.@out.println(toolBar.getAlignmentX());
            }
        }

        private JPanel contentPane;

        private JTable table;

        public MyFrame() {
            setDefaultCloseOperation(3);
            setBounds(100, 100, 724, 493);
            contentPane = new JPanel();
            contentPane.setBorder(new EmptyBorder(5, 5, 5, 5));
            setContentPane(contentPane);
            // CardLayout shows one child at a time with no gaps. The string given with each add is
            // that card's key for later show calls.
            contentPane.setLayout(new CardLayout(0, 0));
            JPanel jPanel = new JPanel();
            contentPane.add(jPanel, "name_69948967742044");
            JLabel label = new JLabel("Hi there!");
            new JList();
            table = new JTable();
            JScrollPane scrollPane = new JScrollPane();
            JToolBar toolBar = new JToolBar();
            // The handler gets the toolbar itself as well as the frame.
            toolBar.addMouseListener(new ToolBarMouseHandler(this, toolBar));
            GroupLayout groupLayout = new GroupLayout(jPanel);
            // Three rows share the leading edge: the label; the scroll pane after a 130px gap, at
            // its preferred size; and the toolbar, 188 wide, after a container gap. A trailing gap
            // of at least 489 takes the extra width.
            groupLayout.setHorizontalGroup(groupLayout.createParallelGroup(GroupLayout.Alignment.LEADING).addGroup(groupLayout
                .createSequentialGroup().addGroup(groupLayout.createParallelGroup(GroupLayout.Alignment.LEADING)
                    .addComponent(label).addGroup(groupLayout.createSequentialGroup().addGap(130)
                        .addComponent(scrollPane, -2, -1, -2))
                    .addGroup(groupLayout.createSequentialGroup().addContainerGap().addComponent(toolBar, -2, 188, -2))).addContainerGap(489, 32767)));
            // From top to bottom: a container gap, the scroll pane, an unrelated gap, the toolbar
            // 104 tall, a fixed 65px gap, then the label.
            groupLayout.setVerticalGroup(groupLayout.createParallelGroup(GroupLayout.Alignment.LEADING).addGroup(groupLayout
                .createSequentialGroup().addContainerGap().addComponent(scrollPane, -2, -1, -2)
                .addPreferredGap(LayoutStyle.ComponentPlacement.UNRELATED).addComponent(toolBar, -2, 104, -2).addGap(65)
                .addComponent(label)));
            jPanel.setLayout(groupLayout);
            JTabbedPane jTabbedPane = new JTabbedPane(1);
            // No call here switches cards, so this pane stays hidden behind the first card.
            contentPane.add(jTabbedPane, "name_69948995570804");
        }

        public static void main(string[] args) {
            EventQueue.invokeLater(new FrameLauncher());
        }
    }
}
