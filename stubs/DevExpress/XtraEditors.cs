// Stand-in for DevExpress.XtraEditors (text, memo and check editors, buttons, labels, panels):
// a small working replacement built on the System.Windows.Forms controls, holding only what
// Panda.Reporter.Doc uses.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// The settings of a text editor; those that the designers set are applied to its box.
    /// </summary>
    public class RepositoryItemTextEdit : Component, ISupportInitialize
    {
        private TextBoxBase mOwner;
        private BorderStyles mBorderStyle = BorderStyles.Default;
        private ScrollBars mScrollBars = ScrollBars.None;

        public RepositoryItemTextEdit()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate { Apply(); };
        }
        internal RepositoryItemTextEdit(TextBoxBase owner) : this() { mOwner = owner; }

        public string Name { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public BorderStyles BorderStyle
        {
            get { return mBorderStyle; }
            set { mBorderStyle = value; Apply(); }
        }
        public ScrollBars ScrollBars
        {
            get { return mScrollBars; }
            set { mScrollBars = value; Apply(); }
        }

        private void Apply()
        {
            if (mOwner == null) return;
            Appearance.ApplyTo(mOwner);
            mOwner.BorderStyle = mBorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None
                : mBorderStyle == BorderStyles.Simple ? System.Windows.Forms.BorderStyle.FixedSingle : System.Windows.Forms.BorderStyle.Fixed3D;
            TextBox box = mOwner as TextBox;
            if (box == null) return;
            box.TextAlign = AppearanceObject.ToHorizontalAlignment(Appearance.TextOptions.HAlignment);
            if (box.Multiline) box.ScrollBars = mScrollBars;
        }

        /// <summary>
        /// Empty in this stub, so each setting applies as soon as it is made, whereas a DevExpress
        /// repository item holds back its updates until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemCheckEdit : ISupportInitialize
    {
        private readonly CheckBox mOwner;
        internal RepositoryItemCheckEdit(CheckBox owner) { mOwner = owner; }
        public string Caption
        {
            get { return mOwner.Text; }
            set { mOwner.Text = value; }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    /// <summary>A UserControl with an Appearance that its fields copy to their editors.</summary>
    public class XtraUserControl : UserControl
    {
        /// <summary>
        /// Nothing applies this Appearance to the control in this stub, unlike DevExpress, where it
        /// sets the control's own colours and font.
        /// </summary>
        private readonly AppearanceObject mAppearance = new AppearanceObject();
        public AppearanceObject Appearance { get { return mAppearance; } }
    }

    /// <summary>A panel that scrolls its content.</summary>
    public class XtraScrollableControl : Panel
    {
        private readonly AppearanceObject mAppearance = new AppearanceObject();
        public XtraScrollableControl()
        {
            AutoScroll = true;
            mAppearance.Changed += delegate { mAppearance.ApplyTo(this); };
        }
        public AppearanceObject Appearance { get { return mAppearance; } }
        public bool FireScrollEventOnMouseWheel { get; set; }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        private readonly AppearanceObject mAppearance = new AppearanceObject();
        private BorderStyles mBorderStyle = BorderStyles.Default;
        public PanelControl()
        {
            mAppearance.Changed += delegate { mAppearance.ApplyTo(this); };
        }
        public AppearanceObject Appearance { get { return mAppearance; } }
        public new BorderStyles BorderStyle
        {
            get { return mBorderStyle; }
            set
            {
                mBorderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A label that sizes itself to its text, unless its AutoSizeMode says otherwise.</summary>
    public class LabelControl : Label
    {
        private readonly AppearanceObject mAppearance = new AppearanceObject();
        private LabelAutoSizeMode mAutoSizeMode = LabelAutoSizeMode.Default;
        public LabelControl()
        {
            AutoSize = true;
            mAppearance.Changed += delegate
            {
                mAppearance.ApplyTo(this);
                TextAlign = AppearanceObject.ToContentAlignment(mAppearance.TextOptions.HAlignment);
            };
        }
        public AppearanceObject Appearance { get { return mAppearance; } }
        /// <summary>
        /// Vertical turns AutoSize off in this stub, so the label keeps its size, whereas
        /// DevExpress keeps the width and grows the height to fit wrapped text.
        /// </summary>
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return mAutoSizeMode; }
            set { mAutoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }
    }

    /// <summary>
    /// A text box whose EditValue is its text; EditValueChanged fires when the text changes.
    /// </summary>
    public class TextEdit : TextBox
    {
        private readonly RepositoryItemTextEdit mProperties;
        public TextEdit()
        {
            mProperties = new RepositoryItemTextEdit(this);
        }
        public event EventHandler EditValueChanged;
        public RepositoryItemTextEdit Properties { get { return mProperties; } }
        /// <summary>
        /// Always the text in this stub: a value set is stored as its string, null as an empty
        /// string, whereas DevExpress keeps the object itself.
        /// </summary>
        public object EditValue
        {
            get { return Text; }
            set { Text = value == null ? "" : value.ToString(); }
        }
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (EditValueChanged != null) EditValueChanged(this, e);
        }
    }

    /// <summary>A multi-line TextEdit.</summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            AcceptsReturn = true;
        }
    }

    /// <summary>A check box whose caption is Properties.Caption.</summary>
    public class CheckEdit : CheckBox
    {
        private readonly RepositoryItemCheckEdit mProperties;
        public CheckEdit() { mProperties = new RepositoryItemCheckEdit(this); }
        public RepositoryItemCheckEdit Properties { get { return mProperties; } }
    }

    /// <summary>A toggle button that shows ImageList[ImageIndex].</summary>
    public class CheckButton : CheckBox
    {
        public CheckButton()
        {
            Appearance = System.Windows.Forms.Appearance.Button;
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }
    }

    /// <summary>A push button that shows ImageList[ImageIndex].</summary>
    public class SimpleButton : Button
    {
        private BorderStyles mButtonStyle = BorderStyles.Default;
        public SimpleButton() { TextImageRelation = TextImageRelation.ImageBeforeText; }
        public BorderStyles ButtonStyle
        {
            get { return mButtonStyle; }
            set { mButtonStyle = value; FlatStyle = value == BorderStyles.Simple ? FlatStyle.Flat : FlatStyle.Standard; }
        }
    }
}

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Empty in this stub, unlike DevExpress, whose arguments carry the clicked Item and Link.
    /// </summary>
    public class ItemClickEventArgs : EventArgs { }
}
