// Stand-in for DevExpress.Utils (appearance settings, alignment, tool tips): a small working
// replacement on System.Windows.Forms, holding only what Panda.Reporter.Doc uses.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }

    public enum ToolTipType { Default, Standard, SuperTip }

    public class ToolTipController : Component
    {
        public ToolTipController() { }
        public ToolTipController(IContainer container) { container.Add(this); }
        public ToolTipType ToolTipType { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        private readonly AppearanceObject mOwner;
        private HorzAlignment mHAlignment = HorzAlignment.Default;
        public TextOptions(AppearanceObject owner) { mOwner = owner; }
        public HorzAlignment HAlignment
        {
            get { return mHAlignment; }
            set { mHAlignment = value; mOwner.OnChanged(); }
        }
    }

    /// <summary>
    /// Font, colours and text alignment of a control or a part of one; Changed tells the owner to
    /// apply them. An empty colour or a null font means "not set".
    /// </summary>
    public class AppearanceObject
    {
        private Font mFont;
        private Color mBackColor = Color.Empty;
        private Color mForeColor = Color.Empty;

        public AppearanceObject()
        {
            Options = new AppearanceOptions();
            TextOptions = new TextOptions(this);
        }
        public event EventHandler Changed;
        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }
        public Font Font { get { return mFont; } set { mFont = value; OnChanged(); } }
        public Color BackColor { get { return mBackColor; } set { mBackColor = value; OnChanged(); } }
        public Color ForeColor { get { return mForeColor; } set { mForeColor = value; OnChanged(); } }
        /// <summary>The same value as TextOptions.HAlignment.</summary>
        public HorzAlignment HAlignment
        {
            get { return TextOptions.HAlignment; }
            set { TextOptions.HAlignment = value; }
        }
        internal void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }

        /// <summary>Applies the font and colours that are set to a control.</summary>
        internal void ApplyTo(Control control)
        {
            if (mFont != null) control.Font = mFont;
            if (!mForeColor.IsEmpty) control.ForeColor = mForeColor;
            if (!mBackColor.IsEmpty && (mBackColor.A == 255 || !(control is TextBoxBase))) control.BackColor = mBackColor;
        }

        internal static HorizontalAlignment ToHorizontalAlignment(HorzAlignment alignment)
        {
            if (alignment == HorzAlignment.Center) return HorizontalAlignment.Center;
            if (alignment == HorzAlignment.Far) return HorizontalAlignment.Right;
            return HorizontalAlignment.Left;
        }

        internal static ContentAlignment ToContentAlignment(HorzAlignment alignment)
        {
            if (alignment == HorzAlignment.Center) return ContentAlignment.MiddleCenter;
            if (alignment == HorzAlignment.Far) return ContentAlignment.MiddleRight;
            return ContentAlignment.MiddleLeft;
        }
    }
}
