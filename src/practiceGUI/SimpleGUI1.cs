/*
 * Shows a window with a single button. go builds the frame and registers this object as the
 * button's listener. Each click sets the button's text.
 */
using java.awt.@event;
using java.util;
using javax.swing;
using Object = java.lang.Object;

namespace practiceGUI
{
    public class SimpleGUI1 : Object, ActionListener, EventListener
    {
        internal JButton button;

        public SimpleGUI1() {
        }

        internal virtual void go() {
            JFrame jFrame = new JFrame();
            button = new JButton("click me");
            jFrame.setDefaultCloseOperation(3);
            jFrame.getContentPane().add(button);
            jFrame.setSize(300, 300);
            jFrame.setVisible(true);
            // Registration comes after setVisible, so a click during the short window before this
            // line would not be handled.
            button.addActionListener(this);
        }

        public virtual void actionPerformed(ActionEvent @event) {
            // Later clicks set the same text again, so only the first click makes a visible
            // change.
            button.setText("I've been clicked");
        }

        public static void main(string[] args) {
            new SimpleGUI1().go();
        }
    }
}
