// Stand-in for javax.swing, javax.swing.text and javax.swing.border of the Java class library,
// handed on to Windows Forms through the java.awt stand-in: JFrame a Form, JPanel a Panel, JButton
// a Button, JLabel a Label, the text components a TextBox, JTabbedPane a TabControl; the others,
// with nothing to show, a plain Panel.
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;
using java.awt;
using javax.swing.border;
using Drawing = System.Drawing;

namespace javax.swing
{
    /// <summary>
    /// Swing components and layouts carried on Windows Forms controls: setters that touch the peer
    /// control do so through Ui.run, text, font and size setters also call revalidate, and measure
    /// gives a preferred size from the peer's text. BoxLayout and GroupLayout place children with
    /// setBounds when the container is laid out. GroupLayout keeps one tree of groups and springs
    /// per axis, where a sequential group's min, pref and max are the sums of its springs' and a
    /// parallel group's are their largest.
    /// </summary>
    public class JComponent : Container
    {
        public virtual void setBorder(Border border)
        {
            this.border = border;
        }

        public virtual void setBackground(Color bg)
        {
            Ui.run(() =>
            {
                background = bg;
                peer.BackColor = bg.color;
            });
        }

        public virtual void setFont(Font font)
        {
            Ui.run(() => peer.Font = font.font);
            revalidate();
        }

        public virtual void setPreferredSize(Dimension preferredSize)
        {
            this.preferredSize = preferredSize;
            revalidate();
        }
    }

    public class JFrame : Frame
    {
        private Container contentPane;

        /// <summary>The content pane is a JPanel with a BorderLayout, as in Swing.</summary>
        public JFrame()
        {
            JPanel pane = new JPanel();
            pane.setLayout(new BorderLayout(0, 0));
            setContentPane(pane);
        }

        protected JFrame(SerializationInfo info, StreamingContext context) : this()
        {
        }

        /// <summary>3 is EXIT_ON_CLOSE: closing the window ends the process.</summary>
        public virtual void setDefaultCloseOperation(int operation)
        {
            // Any value other than 3 is ignored here, unlike Swing, which also honours
            // DO_NOTHING_ON_CLOSE, HIDE_ON_CLOSE and DISPOSE_ON_CLOSE and throws
            // IllegalArgumentException for other values.
            if (operation == 3)
            {
                ((Form)peer).FormClosed += (sender, e) => global::System.Environment.Exit(0);
            }
        }

        public virtual void setContentPane(Container contentPane)
        {
            Ui.run(() =>
            {
                if (this.contentPane != null) peer.Controls.Remove(this.contentPane.peer);
                this.contentPane = contentPane;
                contentPane.parent = this;
                contentPane.peer.Dock = DockStyle.Fill;
                peer.Controls.Add(contentPane.peer);
            });
        }

        public virtual Container getContentPane()
        {
            return contentPane;
        }
    }

    public class JPanel : JComponent
    {
        public JPanel()
        {
            setLayout(new FlowLayout(1, 5, 5));
        }

        internal override Dimension getMaximumSize()
        {
            return new Dimension(32767, 32767);
        }
    }

    public class AbstractButton : JComponent
    {
        public virtual void setText(string text)
        {
            Ui.run(() => peer.Text = text);
            revalidate();
        }

        public virtual void setEnabled(bool b)
        {
            Ui.run(() => peer.Enabled = b);
        }

        public virtual void addActionListener(java.awt.@event.ActionListener l)
        {
            peer.Click += (sender, e) => l.actionPerformed(new java.awt.@event.ActionEvent(this));
        }
    }

    public class JButton : AbstractButton
    {
        public JButton()
        {
        }

        public JButton(string text)
        {
            setText(text);
        }

        internal override Control createPeer()
        {
            return new Button();
        }

        internal override Dimension measure()
        {
            Drawing.Size size = textSize(peer.Text);
            return new Dimension(size.Width + 32, size.Height + 10);
        }
    }

    public class JLabel : JComponent
    {
        public JLabel(string text)
        {
            Ui.run(() => peer.Text = text);
        }

        internal override Control createPeer()
        {
            return new Label();
        }

        internal override Dimension measure()
        {
            Drawing.Size size = textSize(peer.Text);
            return new Dimension(size.Width, size.Height);
        }
    }

    public class JToolBar : JComponent
    {
    }

    public class JTable : JComponent
    {
    }

    public class JList : JComponent
    {
    }

    public class JScrollPane : JComponent
    {
    }

    public class JSeparator : JComponent
    {
    }

    public class JTabbedPane : JComponent
    {
        /// <summary>
        /// tabPlacement is ignored here, so tabs stay on the TabControl's default top edge, unlike
        /// Swing, which honours BOTTOM, LEFT and RIGHT.
        /// </summary>
        public JTabbedPane(int tabPlacement)
        {
        }

        internal override Control createPeer()
        {
            return new TabControl();
        }
    }

    /// <summary>Stacks the children along the Y axis (axis 1, the one the callers use), each as wide as
    /// its maximum width allows, with the height left over shared by those that can grow.</summary>
    public class BoxLayout : LayoutManager
    {
        /// <summary>
        /// target and axis are ignored, so children always stack vertically, unlike Swing, which
        /// lays them out side by side for X_AXIS.
        /// </summary>
        public BoxLayout(Container target, int axis)
        {
        }

        internal override void layoutContainer(Container parent)
        {
            EmptyBorder insets = parent.getInsets();
            int width = parent.getSize().Width - insets.left - insets.right;
            int height = parent.getSize().Height - insets.top - insets.bottom;
            List<Component> children = parent.components;
            Dimension[] prefs = children.Select(c => c.getPreferredSize()).ToArray();
            Dimension[] maxes = children.Select(c => c.getMaximumSize()).ToArray();
            // When the height is short of the preferred total, extra is negative, no child grows
            // and each keeps its preferred height, so the stack runs past the bottom, unlike
            // Swing, which shrinks children toward their minimum sizes.
            int extra = height - prefs.Sum(d => d.height);
            long room = maxes.Sum(d => (long)d.height) - prefs.Sum(d => (long)d.height);
            int y = insets.top;
            for (int i = 0; i < children.Count; i++)
            {
                Dimension pref = prefs[i], max = maxes[i];
                int h = pref.height + (extra > 0 && room > 0 ? (int)(extra * (max.height - (long)pref.height) / room) : 0);
                int w = global::System.Math.Min(width, max.width);
                children[i].setBounds(insets.left + (int)((width - w) * children[i].getAlignmentX()), y, w, h);
                y += h;
            }
        }
    }

    public abstract class LayoutStyle : java.lang.Object
    {
        public enum ComponentPlacement
        {
            RELATED,
            UNRELATED
        }
    }

    /// <summary>
    /// Lays out the host along each axis by its group of springs: a sequential group places its
    /// springs one after another, sharing out the space beyond their preferred sizes among those
    /// that can grow; a parallel group places each over the whole span, as far as its minimum and
    /// maximum allow, at the leading or trailing edge. -1 is DEFAULT_SIZE (the component's own
    /// size), -2 PREFERRED_SIZE.
    /// </summary>
    public class GroupLayout : LayoutManager
    {
        /// <summary>
        /// Only leading and trailing exist here, unlike Swing, which also has CENTER and BASELINE.
        /// </summary>
        public enum Alignment
        {
            LEADING,
            TRAILING
        }

        private const int RelatedGap = 6;
        private const int UnrelatedGap = 12;
        private const int ContainerGap = 12;

        private readonly Container host;
        private Group horizontalGroup;
        private Group verticalGroup;

        public GroupLayout(Container host)
        {
            this.host = host;
        }

        public virtual ParallelGroup createParallelGroup(Alignment alignment)
        {
            return new ParallelGroup(this, alignment);
        }

        public virtual SequentialGroup createSequentialGroup()
        {
            return new SequentialGroup(this);
        }

        public virtual void setHorizontalGroup(Group group)
        {
            horizontalGroup = group;
        }

        public virtual void setVerticalGroup(Group group)
        {
            verticalGroup = group;
        }

        internal override void layoutContainer(Container parent)
        {
            EmptyBorder insets = parent.getInsets();
            horizontalGroup.place(true, insets.left, parent.getSize().Width - insets.left - insets.right);
            verticalGroup.place(false, insets.top, parent.getSize().Height - insets.top - insets.bottom);
        }

        /// <summary>As in Swing, a component in a group is added to the host.</summary>
        private Spring spring(Component comp, int min, int pref, int max)
        {
            if (comp.parent != host) host.add(comp);
            return new ComponentSpring(comp, min, pref, max);
        }

        public abstract class Spring : java.lang.Object
        {
            internal Alignment? alignment;

            internal abstract int min(bool horizontal);

            internal abstract int pref(bool horizontal);

            internal abstract int max(bool horizontal);

            internal abstract void place(bool horizontal, int origin, int size);
        }

        private sealed class Gap : Spring
        {
            private readonly int minSize, prefSize, maxSize;

            internal Gap(int min, int pref, int max)
            {
                minSize = min;
                prefSize = pref;
                maxSize = max;
            }

            internal override int min(bool horizontal) => minSize;

            internal override int pref(bool horizontal) => prefSize;

            internal override int max(bool horizontal) => maxSize;

            internal override void place(bool horizontal, int origin, int size)
            {
            }
        }

        private sealed class ComponentSpring : Spring
        {
            private readonly Component comp;
            private readonly int minSize, prefSize, maxSize;

            internal ComponentSpring(Component comp, int min, int pref, int max)
            {
                this.comp = comp;
                minSize = min;
                prefSize = pref;
                maxSize = max;
            }

            private static int along(bool horizontal, Dimension size) => horizontal ? size.width : size.height;

            /// <summary>
            /// A negative min, DEFAULT_SIZE or PREFERRED_SIZE, takes the preferred size here,
            /// unlike Swing, where DEFAULT_SIZE means the component's minimum size, so a spring
            /// added with defaults cannot shrink below its preferred size.
            /// </summary>
            internal override int min(bool horizontal) => minSize >= 0 ? minSize : pref(horizontal);

            internal override int pref(bool horizontal) => prefSize >= 0 ? prefSize : along(horizontal, comp.getPreferredSize());

            internal override int max(bool horizontal) =>
                maxSize >= 0 ? maxSize : maxSize == -2 ? pref(horizontal) : along(horizontal, comp.getMaximumSize());

            internal override void place(bool horizontal, int origin, int size)
            {
                Drawing.Rectangle bounds = comp.peer.Bounds;
                if (horizontal) comp.setBounds(origin, bounds.Y, size, bounds.Height);
                else comp.setBounds(bounds.X, origin, bounds.Width, size);
            }
        }

        public abstract class Group : Spring
        {
            internal readonly GroupLayout layout;
            internal readonly List<Spring> springs = new List<Spring>();

            internal Group(GroupLayout layout)
            {
                this.layout = layout;
            }
        }

        public class SequentialGroup : Group
        {
            internal SequentialGroup(GroupLayout layout) : base(layout)
            {
            }

            public virtual SequentialGroup addGroup(Group group)
            {
                springs.Add(group);
                return this;
            }

            public virtual SequentialGroup addComponent(Component comp)
            {
                return addComponent(comp, -1, -1, -1);
            }

            public virtual SequentialGroup addComponent(Component comp, int min, int pref, int max)
            {
                springs.Add(layout.spring(comp, min, pref, max));
                return this;
            }

            public virtual SequentialGroup addGap(int size)
            {
                springs.Add(new Gap(size, size, size));
                return this;
            }

            public virtual SequentialGroup addContainerGap()
            {
                return addContainerGap(ContainerGap, ContainerGap);
            }

            public virtual SequentialGroup addContainerGap(int pref, int max)
            {
                springs.Add(new Gap(pref, pref, max));
                return this;
            }

            public virtual SequentialGroup addPreferredGap(LayoutStyle.ComponentPlacement type)
            {
                int gap = type == LayoutStyle.ComponentPlacement.RELATED ? RelatedGap : UnrelatedGap;
                springs.Add(new Gap(gap, gap, gap));
                return this;
            }

            internal override int min(bool horizontal) => springs.Sum(s => s.min(horizontal));

            internal override int pref(bool horizontal) => springs.Sum(s => s.pref(horizontal));

            internal override int max(bool horizontal) => springs.Sum(s => s.max(horizontal));

            internal override void place(bool horizontal, int origin, int size)
            {
                int[] sizes = springs.Select(s => s.pref(horizontal)).ToArray();
                int delta = size - sizes.Sum();
                bool grow = delta > 0;
                var open = Enumerable.Range(0, sizes.Length)
                    .Where(i => grow ? springs[i].max(horizontal) > sizes[i] : springs[i].min(horizontal) < sizes[i]).ToList();
                while (delta != 0 && open.Count > 0)
                {
                    int share = delta / open.Count;
                    if (share == 0) share = grow ? 1 : -1;
                    foreach (int i in open.ToArray())
                    {
                        int limit = grow ? springs[i].max(horizontal) : springs[i].min(horizontal);
                        int step = grow ? global::System.Math.Min(share, limit - sizes[i]) : global::System.Math.Max(share, limit - sizes[i]);
                        sizes[i] += step;
                        delta -= step;
                        if (sizes[i] == limit) open.Remove(i);
                        if (delta == 0) break;
                    }
                }
                for (int i = 0; i < sizes.Length; i++)
                {
                    springs[i].place(horizontal, origin, sizes[i]);
                    origin += sizes[i];
                }
            }
        }

        public class ParallelGroup : Group
        {
            private readonly Alignment groupAlignment;

            internal ParallelGroup(GroupLayout layout, Alignment alignment) : base(layout)
            {
                groupAlignment = alignment;
            }

            public virtual ParallelGroup addGroup(Group group)
            {
                springs.Add(group);
                return this;
            }

            public virtual ParallelGroup addComponent(Component comp)
            {
                springs.Add(layout.spring(comp, -1, -1, -1));
                return this;
            }

            public virtual ParallelGroup addComponent(Component comp, Alignment alignment, int min, int pref, int max)
            {
                Spring added = layout.spring(comp, min, pref, max);
                added.alignment = alignment;
                springs.Add(added);
                return this;
            }

            internal override int min(bool horizontal) => springs.Max(s => s.min(horizontal));

            internal override int pref(bool horizontal) => springs.Max(s => s.pref(horizontal));

            internal override int max(bool horizontal) => springs.Max(s => s.max(horizontal));

            internal override void place(bool horizontal, int origin, int size)
            {
                foreach (Spring spring in springs)
                {
                    int own = global::System.Math.Min(global::System.Math.Max(size, spring.min(horizontal)), spring.max(horizontal));
                    bool trailing = (spring.alignment ?? groupAlignment) == Alignment.TRAILING;
                    spring.place(horizontal, trailing ? origin + size - own : origin, own);
                }
            }
        }
    }
}

namespace javax.swing.text
{
    public class JTextComponent : JComponent
    {
        public virtual string getText()
        {
            return Ui.call(() => peer.Text);
        }

        public virtual void setText(string t)
        {
            Ui.run(() => peer.Text = t);
            revalidate();
        }

        public virtual void setEditable(bool b)
        {
            Ui.run(() => ((TextBoxBase)peer).ReadOnly = !b);
        }
    }
}

namespace javax.swing
{
    /// <summary>A text field as wide as its columns of the letter m.</summary>
    public class JTextField : text.JTextComponent
    {
        private int columns;

        internal override Control createPeer()
        {
            return new TextBox();
        }

        public virtual void setColumns(int columns)
        {
            this.columns = columns;
            revalidate();
        }

        internal override Dimension measure()
        {
            Drawing.Size size = textSize(columns > 0 ? new string('m', columns) : peer.Text);
            return new Dimension(size.Width + 6, size.Height + 6);
        }
    }

    /// <summary>A text area as large as its text.</summary>
    public class JTextArea : text.JTextComponent
    {
        internal override Control createPeer()
        {
            // A Windows Forms TextBox wraps words by default, unlike Swing's JTextArea, whose line
            // wrap starts off.
            return new TextBox { Multiline = true };
        }

        internal override Dimension measure()
        {
            Drawing.Size size = textSize(peer.Text);
            return new Dimension(size.Width + 6, size.Height + 6);
        }
    }
}

namespace javax.swing.border
{
    public interface Border
    {
    }

    public class EmptyBorder : java.lang.Object, Border
    {
        internal readonly int top, left, bottom, right;

        public EmptyBorder(int top, int left, int bottom, int right)
        {
            this.top = top;
            this.left = left;
            this.bottom = bottom;
            this.right = right;
        }
    }
}
