// Stand-in for the Krypton navigator (ComponentFactory.Krypton.Navigator, not served on any
// registry here): a tab control whose KryptonPages are its tabs, with the settings that
// DepositWiz's options dialog gives it.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace ComponentFactory.Krypton.Navigator
{
    public enum ButtonDisplayLogic { None, Context, NextPrevious, ContextNextPrevious }
    public enum CloseButtonAction { None, RemovePage, RemovePageAndDispose }
    public enum NavigatorMode { BarTabGroup, BarTabOnly, BarRibbonTabGroup, BarRibbonTabOnly }

    public class ButtonSpec
    {
        public string Text { get; set; }
        public string ExtraText { get; set; }
        public Image Image { get; set; }
        public string UniqueName { get; set; }
    }

    public class NavigatorButton
    {
        public ButtonDisplayLogic ButtonDisplayLogic { get; set; }
        public CloseButtonAction CloseButtonAction { get; set; }
        public ButtonDisplay CloseButtonDisplay { get; set; }
        public ButtonSpec CloseButton { get; } = new ButtonSpec();
        public ButtonSpec ContextButton { get; } = new ButtonSpec();
        public ButtonSpec NextButton { get; } = new ButtonSpec();
        public ButtonSpec PreviousButton { get; } = new ButtonSpec();
    }

    public class NavigatorBar
    {
        public RelativePositionAlign ItemAlignment { get; set; }
        public Size ItemMinimumSize { get; set; }
    }

    public class NavigatorHeader
    {
        public HeaderValues HeaderValuesPrimary { get; } = new HeaderValues(() => { });
        public HeaderValues HeaderValuesSecondary { get; } = new HeaderValues(() => { });
    }

    /// <summary>One tab of the navigator.</summary>
    public class KryptonPage : TabPage, ISupportInitialize
    {
        public Image ImageSmall { get; set; }
        public string UniqueName { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class KryptonPageCollection : Collection<KryptonPage>
    {
        readonly KryptonNavigator owner;

        public KryptonPageCollection(KryptonNavigator owner) { this.owner = owner; }

        /// <summary>
        /// Only insertion is copied into TabPages here, so removing a page from Pages leaves its
        /// tab showing; in Krypton the Pages collection alone decides which pages show.
        /// </summary>
        protected override void InsertItem(int index, KryptonPage item)
        {
            base.InsertItem(index, item);
            owner.TabPages.Insert(index, item);
        }
    }

    public class KryptonNavigator : TabControl, ISupportInitialize
    {
        public KryptonNavigator()
        {
            Pages = new KryptonPageCollection(this);
        }

        public int DirtyPaletteCounter { get; set; }
        /// <summary>
        /// NavigatorMode, Bar and Button are only stored in this stub and change nothing on screen,
        /// unlike Krypton, which lays out and draws by them.
        /// </summary>
        public NavigatorMode NavigatorMode { get; set; }
        public NavigatorBar Bar { get; } = new NavigatorBar();
        public NavigatorButton Button { get; } = new NavigatorButton();
        public NavigatorHeader Header { get; } = new NavigatorHeader();
        public KryptonPageCollection Pages { get; private set; }

        public KryptonPage SelectedPage
        {
            get { return SelectedTab as KryptonPage; }
            set { SelectedTab = value; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
