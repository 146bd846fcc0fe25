// Stand-in for java.awt and java.awt.event of the Java class library, handed on to Windows Forms:
// each Component owns one Windows Forms control (its peer), created on the one UI thread, which
// runs the message loop and is the event dispatch thread. Layout is the stand-in's own, as in AWT.
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using javax.swing.border;
using Drawing = System.Drawing;

namespace java.awt
{
    /// <summary>
    /// The UI thread, started on first use. Calls from other threads are handed to it; as AWT's
    /// thread, it keeps the process alive after main returns.
    /// </summary>
    internal static class Ui
    {
        private static readonly object gate = new object();
        private static Control invoker;
        private static global::System.Threading.Thread thread;

        private static Control start()
        {
            lock (gate)
            {
                if (invoker == null)
                {
                    var ready = new ManualResetEvent(false);
                    thread = new global::System.Threading.Thread(() =>
                    {
                        invoker = new Control();
                        invoker.CreateControl();
                        ready.Set();
                        Application.Run();
                    });
                    thread.SetApartmentState(ApartmentState.STA);
                    thread.Start();
                    ready.WaitOne();
                }
                return invoker;
            }
        }

        internal static T call<T>(global::System.Func<T> function)
        {
            Control target = start();
            return global::System.Threading.Thread.CurrentThread == thread ? function() : (T)target.Invoke(function);
        }

        internal static void run(global::System.Action action)
        {
            call<object>(() =>
            {
                action();
                return null;
            });
        }

        internal static void later(global::System.Action action)
        {
            start().BeginInvoke(action);
        }
    }

    public class Component : java.lang.Object
    {
        internal readonly Control peer;
        internal Container parent;
        internal Color background;
        internal Dimension preferredSize;

        public Component()
        {
            // The control is made here in the constructor, on the UI thread; AWT makes a peer only
            // when the component becomes displayable.
            peer = Ui.call(() =>
            {
                Control control = createPeer();
                control.Tag = this;
                return control;
            });
        }

        internal virtual Control createPeer()
        {
            return new Panel();
        }

        public virtual void setBounds(int x, int y, int width, int height)
        {
            Ui.run(() => peer.SetBounds(x, y, width, height));
        }

        public virtual void setSize(int width, int height)
        {
            Ui.run(() => peer.Size = new Drawing.Size(width, height));
        }

        public virtual void setVisible(bool b)
        {
            Ui.run(() => peer.Visible = b);
        }

        /// <summary>The colour set on this component, else its parent's.</summary>
        public virtual Color getBackground()
        {
            return background ?? parent?.getBackground();
        }

        public virtual float getAlignmentX()
        {
            return 0.5f;
        }

        public virtual void addMouseListener(java.awt.@event.MouseListener l)
        {
            // Only clicks reach the listener, with an event holding just its source; AWT's
            // MouseListener also gets presses, releases, entries and exits, and its MouseEvent
            // carries the position and click count.
            peer.MouseClick += (sender, e) => l.mouseClicked(new java.awt.@event.MouseEvent(this));
        }

        public virtual void addKeyListener(java.awt.@event.KeyListener l)
        {
            // Only keyTyped is called, from KeyPress, with an event holding just its source; AWT
            // also calls keyPressed and keyReleased and gives the key's char and code.
            peer.KeyPress += (sender, e) => l.keyTyped(new java.awt.@event.KeyEvent(this));
        }

        internal Dimension getPreferredSize()
        {
            return preferredSize ?? Ui.call(measure);
        }

        internal virtual Dimension getMaximumSize()
        {
            // Gives the preferred size; AWT's Component gives Short.MAX_VALUE on both sides unless
            // a maximum was set.
            return getPreferredSize();
        }

        /// <summary>The preferred size that the peer's content asks for; none for a component with nothing to show.</summary>
        internal virtual Dimension measure()
        {
            return new Dimension(0, 0);
        }

        internal Drawing.Size textSize(string text)
        {
            Drawing.Size size = TextRenderer.MeasureText(text, peer.Font);
            return new Drawing.Size(size.Width, global::System.Math.Max(size.Height, peer.Font.Height));
        }

        /// <summary>Lays the containers above this one out again, from the top, after its preferred size changed.</summary>
        internal void revalidate()
        {
            Ui.run(() =>
            {
                if (parent != null)
                {
                    parent.revalidate();
                    parent.peer.PerformLayout();
                }
            });
        }
    }

    public class Container : Component
    {
        internal readonly List<Component> components = new List<Component>();
        internal LayoutManager layout;
        internal Border border;
        private bool laying;

        public Container()
        {
            peer.Layout += (sender, e) =>
            {
                if (layout == null || laying) return;
                laying = true;
                try
                {
                    layout.layoutContainer(this);
                }
                finally
                {
                    laying = false;
                }
            };
        }

        public virtual void add(Component comp)
        {
            add(comp, null);
        }

        public virtual void add(Component comp, object constraints)
        {
            Ui.run(() =>
            {
                components.Add(comp);
                comp.parent = this;
                layout?.addLayoutComponent(comp, constraints);
                peer.Controls.Add(comp.peer);
            });
        }

        public virtual void setLayout(LayoutManager mgr)
        {
            Ui.run(() =>
            {
                layout = mgr;
                peer.PerformLayout();
            });
        }

        internal EmptyBorder getInsets()
        {
            // Insets come only from an EmptyBorder, and getSize is the client area; in AWT a
            // Frame's insets cover its title bar and edges, and getSize spans the whole window.
            return border as EmptyBorder ?? new EmptyBorder(0, 0, 0, 0);
        }

        internal Drawing.Size getSize()
        {
            return peer.ClientSize;
        }

        internal override Dimension measure()
        {
            return layout != null ? layout.preferredLayoutSize(this) : base.measure();
        }

        /// <summary>Lays out this container and every one below it, as Java does before a window shows.</summary>
        internal void validate()
        {
            peer.PerformLayout();
            foreach (Component comp in components)
            {
                (comp as Container)?.validate();
            }
        }
    }

    public class Window : Container
    {
        internal override Control createPeer()
        {
            return new Form { StartPosition = FormStartPosition.Manual };
        }

        public override void setVisible(bool b)
        {
            Ui.run(() =>
            {
                validate();
                peer.Visible = b;
            });
        }
    }

    public class Frame : Window
    {
        public virtual void setTitle(string title)
        {
            Ui.run(() => peer.Text = title);
        }
    }

    public class Color : java.lang.Object
    {
        public static readonly Color YELLOW = new Color(255, 255, 0);
        public static readonly Color RED = new Color(255, 0, 0);
        public static readonly Color LIGHT_GRAY = new Color(192, 192, 192);

        internal readonly Drawing.Color color;

        public Color(int r, int g, int b)
        {
            // A value outside 0 to 255 throws ArgumentException from FromArgb, not AWT's
            // IllegalArgumentException.
            color = Drawing.Color.FromArgb(r, g, b);
        }

        public override bool Equals(object obj)
        {
            return obj is Color other && other.color.ToArgb() == color.ToArgb();
        }

        public override int GetHashCode()
        {
            return color.ToArgb();
        }
    }

    public class Font : java.lang.Object
    {
        internal readonly Drawing.Font font;

        /// <summary>Java's sizes are pixels, and its styles (1 bold, 2 italic) are those of System.Drawing.</summary>
        public Font(string name, int style, int size)
        {
            font = new Drawing.Font(name, size, (Drawing.FontStyle)style, Drawing.GraphicsUnit.Pixel);
        }
    }

    /// <summary>
    /// No value equality here: two Dimensions of equal size are not equal, whereas AWT's Dimension
    /// compares width and height.
    /// </summary>
    public class Dimension : java.lang.Object
    {
        public int width;
        public int height;

        public Dimension(int width, int height)
        {
            this.width = width;
            this.height = height;
        }
    }

    /// <summary>Places a container's children with setBounds when its peer lays out.</summary>
    public abstract class LayoutManager : java.lang.Object
    {
        internal abstract void layoutContainer(Container parent);

        internal virtual Dimension preferredLayoutSize(Container parent)
        {
            return new Dimension(parent.peer.Width, parent.peer.Height);
        }

        internal virtual void addLayoutComponent(Component comp, object constraints)
        {
        }
    }

    public class BorderLayout : LayoutManager
    {
        private readonly int hgap;
        private readonly int vgap;
        private readonly Dictionary<string, Component> regions = new Dictionary<string, Component>();

        public BorderLayout(int hgap, int vgap)
        {
            this.hgap = hgap;
            this.vgap = vgap;
        }

        internal override void addLayoutComponent(Component comp, object constraints)
        {
            // Any string is stored, and a constraint that is not a string throws
            // InvalidCastException; AWT's BorderLayout throws IllegalArgumentException for a
            // non-string or an unknown region name.
            regions[(string)constraints ?? "Center"] = comp;
        }

        internal override void layoutContainer(Container parent)
        {
            EmptyBorder insets = parent.getInsets();
            int top = insets.top, bottom = parent.getSize().Height - insets.bottom;
            int left = insets.left, right = parent.getSize().Width - insets.right;
            // A hidden child still takes its region's space; AWT's BorderLayout skips children
            // that are not visible.
            if (regions.TryGetValue("North", out Component c))
            {
                int height = c.getPreferredSize().height;
                c.setBounds(left, top, right - left, height);
                top += height + vgap;
            }
            if (regions.TryGetValue("South", out c))
            {
                int height = c.getPreferredSize().height;
                c.setBounds(left, bottom - height, right - left, height);
                bottom -= height + vgap;
            }
            if (regions.TryGetValue("East", out c))
            {
                int width = c.getPreferredSize().width;
                c.setBounds(right - width, top, width, bottom - top);
                right -= width + hgap;
            }
            if (regions.TryGetValue("West", out c))
            {
                int width = c.getPreferredSize().width;
                c.setBounds(left, top, width, bottom - top);
                left += width + hgap;
            }
            if (regions.TryGetValue("Center", out c))
            {
                c.setBounds(left, top, right - left, bottom - top);
            }
        }
    }

    /// <summary>Rows of components at their preferred sizes, wrapping when a row is full; align 0 is left, 1 centre.</summary>
    public class FlowLayout : LayoutManager
    {
        private readonly int align;
        private readonly int hgap;
        private readonly int vgap;

        public FlowLayout(int align, int hgap, int vgap)
        {
            this.align = align;
            this.hgap = hgap;
            this.vgap = vgap;
        }

        internal override Dimension preferredLayoutSize(Container parent)
        {
            EmptyBorder insets = parent.getInsets();
            int width = 0, height = 0;
            foreach (Component comp in parent.components)
            {
                Dimension size = comp.getPreferredSize();
                width += (width > 0 ? hgap : 0) + size.width;
                height = global::System.Math.Max(height, size.height);
            }
            return new Dimension(width + insets.left + insets.right + hgap * 2, height + insets.top + insets.bottom + vgap * 2);
        }

        internal override void layoutContainer(Container parent)
        {
            EmptyBorder insets = parent.getInsets();
            int maxWidth = parent.getSize().Width - (insets.left + insets.right + hgap * 2);
            int x = 0, y = insets.top + vgap, rowHeight = 0;
            var row = new List<KeyValuePair<Component, Dimension>>();
            foreach (Component comp in parent.components)
            {
                Dimension size = comp.getPreferredSize();
                if (x > 0 && x + hgap + size.width > maxWidth)
                {
                    // Only align 1 centres; any other value, AWT's RIGHT (2) included, packs rows
                    // to the left.
                    placeRow(row, insets.left + hgap + (align == 1 ? (maxWidth - x) / 2 : 0), y, rowHeight);
                    y += rowHeight + vgap;
                    x = rowHeight = 0;
                    row.Clear();
                }
                x += (x > 0 ? hgap : 0) + size.width;
                rowHeight = global::System.Math.Max(rowHeight, size.height);
                row.Add(new KeyValuePair<Component, Dimension>(comp, size));
            }
            placeRow(row, insets.left + hgap + (align == 1 ? (maxWidth - x) / 2 : 0), y, rowHeight);
        }

        private void placeRow(List<KeyValuePair<Component, Dimension>> row, int x, int y, int rowHeight)
        {
            foreach (KeyValuePair<Component, Dimension> item in row)
            {
                item.Key.setBounds(x, y + (rowHeight - item.Value.height) / 2, item.Value.width, item.Value.height);
                x += item.Value.width + hgap;
            }
        }
    }

    /// <summary>Equal cells; with rows set, the columns follow from the number of components.</summary>
    public class GridLayout : LayoutManager
    {
        private readonly int rows;
        private readonly int cols;
        private readonly int hgap;
        private readonly int vgap;

        public GridLayout(int rows, int cols, int hgap, int vgap)
        {
            this.rows = rows;
            this.cols = cols;
            this.hgap = hgap;
            this.vgap = vgap;
        }

        internal override void layoutContainer(Container parent)
        {
            int count = parent.components.Count;
            if (count == 0) return;
            int nrows = rows, ncols = cols;
            // rows and cols are not checked: both 0 divide by zero here, while AWT's GridLayout
            // constructor throws IllegalArgumentException for that pair.
            if (nrows > 0) ncols = (count + nrows - 1) / nrows;
            else nrows = (count + ncols - 1) / ncols;
            EmptyBorder insets = parent.getInsets();
            int width = parent.getSize().Width - insets.left - insets.right;
            int height = parent.getSize().Height - insets.top - insets.bottom;
            int cellWidth = (width - (ncols - 1) * hgap) / ncols;
            int cellHeight = (height - (nrows - 1) * vgap) / nrows;
            int left = insets.left + (width - (cellWidth * ncols + (ncols - 1) * hgap)) / 2;
            int top = insets.top + (height - (cellHeight * nrows + (nrows - 1) * vgap)) / 2;
            for (int i = 0; i < count; i++)
            {
                parent.components[i].setBounds(left + i % ncols * (cellWidth + hgap), top + i / ncols * (cellHeight + vgap), cellWidth, cellHeight);
            }
        }
    }

    /// <summary>Cards that fill the container; the first one added shows, the others are hidden.</summary>
    public class CardLayout : LayoutManager
    {
        private readonly int hgap;
        private readonly int vgap;
        private int cards;

        public CardLayout(int hgap, int vgap)
        {
            this.hgap = hgap;
            this.vgap = vgap;
        }

        internal override void addLayoutComponent(Component comp, object name)
        {
            // The name is dropped, so cards cannot be picked by name; AWT's CardLayout keeps it
            // for show(parent, name).
            if (cards++ > 0) comp.setVisible(false);
        }

        internal override void layoutContainer(Container parent)
        {
            EmptyBorder insets = parent.getInsets();
            foreach (Component comp in parent.components)
            {
                comp.setBounds(insets.left + hgap, insets.top + vgap,
                    parent.getSize().Width - insets.left - insets.right - hgap * 2,
                    parent.getSize().Height - insets.top - insets.bottom - vgap * 2);
            }
        }
    }

    public static class EventQueue
    {
        /// <summary>Runs the Runnable later on the UI thread, the event dispatch thread.</summary>
        public static void invokeLater(java.lang.Runnable runnable)
        {
            Ui.later(runnable.run);
        }
    }
}

namespace java.awt.@event
{
    public interface ActionListener : java.util.EventListener
    {
        void actionPerformed(ActionEvent e);
    }

    public interface MouseListener : java.util.EventListener
    {
        void mouseClicked(MouseEvent e);
    }

    public interface KeyListener : java.util.EventListener
    {
        void keyTyped(KeyEvent e);
    }

    public class ActionEvent : java.util.EventObject
    {
        public ActionEvent(object source) : base(source)
        {
        }
    }

    public class MouseEvent : java.util.EventObject
    {
        public MouseEvent(object source) : base(source)
        {
        }
    }

    public class KeyEvent : java.util.EventObject
    {
        public KeyEvent(object source) : base(source)
        {
        }
    }

    public abstract class MouseAdapter : java.lang.Object, MouseListener
    {
        public virtual void mouseClicked(MouseEvent e)
        {
        }
    }

    public abstract class KeyAdapter : java.lang.Object, KeyListener
    {
        public virtual void keyTyped(KeyEvent e)
        {
        }
    }
}
