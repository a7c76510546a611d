// Stand-in for the Krypton toolkit (ComponentFactory.Krypton.Toolkit, not served on any registry
// here): the palette, manager and style settings that DepositWiz's designers set. They accept the
// settings; the stand-in controls read the fonts and colours that a button's StateCommon holds.
using System.ComponentModel;
using System.Drawing;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>
    /// Both palette mode enums hold fewer values than Krypton's, which also lists further built-in
    /// palettes such as Office2007Silver and Office2007Black.
    /// </summary>
    public enum PaletteModeManager { ProfessionalSystem, ProfessionalOffice2003, Office2007Blue, Custom }
    public enum PaletteMode { Global, ProfessionalSystem, ProfessionalOffice2003, Office2007Blue, Custom }
    public enum PaletteTextHint { Inherit, AntiAlias, AntiAliasGridFit, ClearTypeGridFit, SingleBitPerPixel, SingleBitPerPixelGridFit, SystemDefault }
    public enum PaletteColorStyle { Inherit, Solid, Switch25, Switch33, Switch50, Switch90, Linear }
    public enum PaletteDrawBorders { Inherit, None, Top, Bottom, Left, Right, All }
    public enum PaletteGraphicsHint { Inherit, None, AntiAlias }
    public enum SeparatorStyle { LowProfile, HighProfile, HighInternalProfile }
    public enum VisualOrientation { Top, Bottom, Left, Right }
    public enum PaletteBackStyle { ControlClient, ControlAlternate, ControlCustom1 }
    public enum PaletteBorderStyle { ControlClient, HeaderPrimary, HeaderSecondary }
    public enum RelativePositionAlign { Near, Center, Far }
    public enum ButtonDisplay { Hide, ShowDisabled, ShowEnabled, Logic }

    public class PaletteText
    {
        public Font Font { get; set; }
        public PaletteTextHint Hint { get; set; }
        public Color Color1 { get; set; }
        public Color Color2 { get; set; }
        public PaletteColorStyle ColorStyle { get; set; }
    }

    public class PaletteContent
    {
        public PaletteText ShortText { get; } = new PaletteText();
        public PaletteText LongText { get; } = new PaletteText();
    }

    public class PaletteBack
    {
        public Color Color1 { get; set; }
        public Color Color2 { get; set; }
        public PaletteColorStyle ColorStyle { get; set; }
    }

    public class PaletteBorder
    {
        public PaletteDrawBorders DrawBorders { get; set; }
        public PaletteGraphicsHint GraphicsHint { get; set; }
        public PaletteColorStyle ColorStyle { get; set; }
        public int Rounding { get; set; }
        public int Width { get; set; }
    }

    /// <summary>The settings of one state: background, border and text.</summary>
    public class PaletteState
    {
        public PaletteBack Back { get; } = new PaletteBack();
        public PaletteBorder Border { get; } = new PaletteBorder();
        public PaletteContent Content { get; } = new PaletteContent();
        public PaletteText ShortText { get; } = new PaletteText();
        public PaletteText LongText { get; } = new PaletteText();
    }

    public class PaletteStyle
    {
        public PaletteState StateCommon { get; } = new PaletteState();
    }

    public class PaletteButtonStyles
    {
        public PaletteStyle ButtonCommon { get; } = new PaletteStyle();
        public PaletteStyle ButtonButtonSpec { get; } = new PaletteStyle();
    }

    public class PaletteControlStyles
    {
        public PaletteStyle ControlClient { get; } = new PaletteStyle();
        public PaletteStyle ControlAlternate { get; } = new PaletteStyle();
        public PaletteStyle ControlCustom1 { get; } = new PaletteStyle();
    }

    public class PaletteHeaderStyles
    {
        public PaletteStyle HeaderPrimary { get; } = new PaletteStyle();
        public PaletteStyle HeaderSecondary { get; } = new PaletteStyle();
        public PaletteStyle HeaderForm { get; } = new PaletteStyle();
    }

    public class PaletteLabelStyles
    {
        public PaletteStyle LabelCommon { get; } = new PaletteStyle();
    }

    public class KryptonPalette : Component
    {
        public KryptonPalette(IContainer container) { container.Add(this); }

        /// <summary>
        /// This stub only stores the base mode, so values left unset stay null or default, whereas
        /// a Krypton palette takes them from this base mode.
        /// </summary>
        public PaletteMode BasePaletteMode { get; set; }
        public PaletteButtonStyles ButtonStyles { get; } = new PaletteButtonStyles();
        public PaletteControlStyles ControlStyles { get; } = new PaletteControlStyles();
        public PaletteHeaderStyles HeaderStyles { get; } = new PaletteHeaderStyles();
        public PaletteLabelStyles LabelStyles { get; } = new PaletteLabelStyles();
    }

    public class KryptonManager : Component
    {
        public KryptonManager(IContainer container) { container.Add(this); }

        /// <summary>
        /// This stub only stores the palette, whereas Krypton's manager applies the palette set
        /// here to every control that uses the global palette.
        /// </summary>
        public KryptonPalette GlobalPalette { get; set; }
        public PaletteModeManager GlobalPaletteMode { get; set; }
    }
}
