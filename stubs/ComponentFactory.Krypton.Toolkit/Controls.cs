// Stand-in for the Krypton toolkit (ComponentFactory.Krypton.Toolkit, not served on any registry
// here): the controls that DepositWiz's forms use, each a plain WinForms control that does what
// its name says.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>Images a button shows in its checked states.</summary>
    public class ButtonImageStates
    {
        public Image ImageCheckedNormal { get; set; }
        public Image ImageCheckedPressed { get; set; }
        public Image ImageCheckedTracking { get; set; }
    }

    /// <summary>The text and image a button shows.</summary>
    public class ButtonValues
    {
        readonly ButtonBase owner;

        public ButtonValues(ButtonBase owner) { this.owner = owner; }

        public string Text { get { return owner.Text; } set { owner.Text = value; } }
        /// <summary>
        /// ExtraText is only stored here and never shown, whereas Krypton draws it next to the
        /// button text.
        /// </summary>
        public string ExtraText { get; set; }
        public Image Image
        {
            get { return owner.Image; }
            set
            {
                owner.Image = value;
                owner.TextImageRelation = TextImageRelation.ImageBeforeText;
            }
        }
        /// <summary>
        /// The checked-state images are stored but never drawn in this stub; Krypton shows them
        /// while the button is checked.
        /// </summary>
        public ButtonImageStates ImageStates { get; } = new ButtonImageStates();
    }

    /// <summary>Heading, description and image of a header.</summary>
    public class HeaderValues
    {
        readonly Action changed;
        string heading = "";
        string description = "";
        Image image;

        public HeaderValues(Action changed) { this.changed = changed; }

        public string Heading { get { return heading; } set { heading = value ?? ""; changed(); } }
        public string Description { get { return description; } set { description = value ?? ""; changed(); } }
        public Image Image { get { return image; } set { image = value; changed(); } }
    }

    /// <summary>A button whose StateCommon font and background colour apply when it paints.</summary>
    public class KryptonButton : Button, ISupportInitialize
    {
        public KryptonButton()
        {
            Values = new ButtonValues(this);
        }

        public int DirtyPaletteCounter { get; set; }
        public ButtonValues Values { get; private set; }
        public PaletteState StateCommon { get; } = new PaletteState();

        public override Font Font
        {
            get { return StateCommon.Content.ShortText.Font ?? base.Font; }
            set { base.Font = value; }
        }

        public override Color BackColor
        {
            get { return StateCommon.Back.Color1.IsEmpty ? base.BackColor : StateCommon.Back.Color1; }
            set { base.BackColor = value; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A toggle button.</summary>
    public class KryptonCheckButton : CheckBox, ISupportInitialize
    {
        public KryptonCheckButton()
        {
            Appearance = Appearance.Button;
            TextAlign = ContentAlignment.MiddleCenter;
            Values = new ButtonValues(this);
        }

        public int DirtyPaletteCounter { get; set; }
        public ButtonValues Values { get; private set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class KryptonCheckButtonCollection : Collection<KryptonCheckButton>
    {
        readonly KryptonCheckSet owner;

        public KryptonCheckButtonCollection(KryptonCheckSet owner) { this.owner = owner; }

        protected override void InsertItem(int index, KryptonCheckButton item)
        {
            base.InsertItem(index, item);
            item.CheckedChanged += owner.CheckButton_CheckedChanged;
        }
    }

    /// <summary>Keeps exactly one of its check buttons checked.</summary>
    public class KryptonCheckSet : Component
    {
        KryptonCheckButton checkedButton;
        bool updating;

        public KryptonCheckSet(IContainer container)
        {
            container.Add(this);
            CheckButtons = new KryptonCheckButtonCollection(this);
        }

        public event EventHandler CheckedButtonChanged;

        public KryptonCheckButtonCollection CheckButtons { get; private set; }

        public KryptonCheckButton CheckedButton
        {
            get { return checkedButton; }
            set
            {
                checkedButton = value;
                updating = true;
                foreach (KryptonCheckButton button in CheckButtons)
                    button.Checked = button == value;
                updating = false;
                if (CheckedButtonChanged != null)
                    CheckedButtonChanged(this, EventArgs.Empty);
            }
        }

        internal void CheckButton_CheckedChanged(object sender, EventArgs e)
        {
            if (updating)
                return;
            KryptonCheckButton button = (KryptonCheckButton)sender;
            if (button.Checked && button != checkedButton)
                CheckedButton = button;
            else if (!button.Checked && button == checkedButton)
                button.Checked = true;
        }
    }

    public class KryptonPanel : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The panel inside a group or split container that holds the children.</summary>
    public class KryptonGroupPanel : Panel, ISupportInitialize
    {
        public KryptonGroupPanel() { Dock = DockStyle.Fill; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class KryptonSplitContainer : SplitContainer, ISupportInitialize
    {
        public KryptonSplitContainer()
        {
            Panel1 = new KryptonGroupPanel();
            Panel2 = new KryptonGroupPanel();
            base.Panel1.Controls.Add(Panel1);
            base.Panel2.Controls.Add(Panel2);
        }

        public int DirtyPaletteCounter { get; set; }
        public SeparatorStyle SeparatorStyle { get; set; }
        public new KryptonGroupPanel Panel1 { get; private set; }
        public new KryptonGroupPanel Panel2 { get; private set; }

        /// <summary>
        /// These hide SplitContainer's own BeginInit and EndInit, and the class implements
        /// ISupportInitialize again. Initialization calls, whether made directly or through the
        /// interface, therefore do nothing here instead of reaching SplitContainer's.
        /// </summary>
        public new void BeginInit() { }
        public new void EndInit() { }
    }

    /// <summary>A bordered container whose Panel holds the children.</summary>
    public class KryptonGroup : UserControl, ISupportInitialize
    {
        public KryptonGroup()
        {
            BorderStyle = BorderStyle.FixedSingle;
            Panel = new KryptonGroupPanel();
            Controls.Add(Panel);
        }

        public int DirtyPaletteCounter { get; set; }
        /// <summary>
        /// GroupBackStyle and GroupBorderStyle are only stored here, and the group always draws a
        /// fixed single border; Krypton styles its background and border from them.
        /// </summary>
        public PaletteBackStyle GroupBackStyle { get; set; }
        public PaletteBorderStyle GroupBorderStyle { get; set; }
        public KryptonGroupPanel Panel { get; private set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// A container with a primary heading on top and a secondary heading; its Panel holds the
    /// children. Text is the primary heading.
    /// </summary>
    public class KryptonHeaderGroup : UserControl, ISupportInitialize
    {
        readonly Label primary = new Label();
        readonly Label secondary = new Label();
        VisualOrientation headerPositionSecondary = VisualOrientation.Bottom;

        public KryptonHeaderGroup()
        {
            BorderStyle = BorderStyle.FixedSingle;
            Panel = new KryptonGroupPanel();
            primary.Dock = DockStyle.Top;
            primary.Height = 24;
            primary.Font = new Font(Font, FontStyle.Bold);
            primary.TextAlign = ContentAlignment.MiddleLeft;
            primary.ImageAlign = ContentAlignment.MiddleLeft;
            primary.BackColor = SystemColors.InactiveCaption;
            secondary.Dock = DockStyle.Bottom;
            secondary.Height = 20;
            secondary.TextAlign = ContentAlignment.MiddleLeft;
            secondary.BackColor = SystemColors.Control;
            Controls.Add(Panel);
            Controls.Add(secondary);
            Controls.Add(primary);
            ValuesPrimary = new HeaderValues(UpdateHeaders);
            ValuesSecondary = new HeaderValues(UpdateHeaders);
        }

        public int DirtyPaletteCounter { get; set; }
        public KryptonGroupPanel Panel { get; private set; }
        public HeaderValues ValuesPrimary { get; private set; }
        public HeaderValues ValuesSecondary { get; private set; }

        public bool HeaderVisibleSecondary
        {
            get { return secondary.Visible; }
            set { secondary.Visible = value; }
        }

        public VisualOrientation HeaderPositionSecondary
        {
            get { return headerPositionSecondary; }
            set
            {
                headerPositionSecondary = value;
                // Only Top and Bottom are honoured here: Left, Right or any other orientation
                // docks the secondary heading at the bottom, whereas Krypton can place a header on
                // any side.
                secondary.Dock = value == VisualOrientation.Top ? DockStyle.Top : DockStyle.Bottom;
                Controls.SetChildIndex(primary, Controls.Count - 1);
            }
        }

        [Browsable(true)]
        public override string Text
        {
            get { return ValuesPrimary == null ? base.Text : ValuesPrimary.Heading; }
            set
            {
                base.Text = value;
                if (ValuesPrimary != null)
                    ValuesPrimary.Heading = value;
            }
        }

        void UpdateHeaders()
        {
            if (ValuesSecondary == null)
                return;
            primary.Text = (primary.Image != null ? "      " : "") + Join(ValuesPrimary);
            primary.Image = ValuesPrimary.Image;
            secondary.Text = Join(ValuesSecondary);
        }

        static string Join(HeaderValues values)
        {
            // Heading and description share one label, joined by two spaces; for example,
            // "Accounts" and "3 items" give "Accounts  3 items". Krypton draws the description as
            // separate text in the header.
            return values.Description.Length == 0 ? values.Heading.Trim() : values.Heading.Trim() + "  " + values.Description;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
