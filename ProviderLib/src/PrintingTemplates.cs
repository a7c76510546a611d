/*
 * PrintPreview and Print each build a fresh DepositTicketDocument for the slip and hand it to a
 * preview or print dialog. The document reads the template and the extended-ticket option when it
 * is constructed. On each page it sets up units, fonts and ink, draws the ticket on page 1 and the
 * check listing on page 2, and asks for a second page only for an extended ticket. All sizes in
 * the drawing code are written in points and go through Pt, which scales them to whatever unit the
 * page uses.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using ProviderLib.BusinessLogicLayerV2;

namespace ProviderLib
{
    /// <summary>
    /// The deposit ticket of one slip, in the layout chosen in the options: Default in colour,
    /// Intuit in black and white. With PrintExtendedTicket on, a second page lists every check.
    /// </summary>
    public class PrintingTemplates
    {
        /// <summary>
        /// Default draws in dark green on a tinted background; Intuit draws in black with no fills.
        /// </summary>
        public enum DepositSlipTemplate { Default, Intuit }

        /// <summary>
        /// Shows the slip's ticket in the preview window.
        /// </summary>
        public static void PrintPreview(DepositSlip slip, IWin32Window owner)
        {
            using (ExtendedPrintPreviewDialogBox preview = new ExtendedPrintPreviewDialogBox())
            {
                // A new document on every call starts from the settings as they are at that
                // moment.
                preview.Document = new DepositTicketDocument(slip);
                preview.ClientSize = new Size(800, 600);
                preview.ShowDialog(owner);
            }
        }

        /// <summary>
        /// Asks for a printer, then prints the slip's ticket on it.
        /// </summary>
        public static void Print(DepositSlip slip, IWin32Window owner)
        {
            using (PrintDialog dialog = new PrintDialog())
            {
                dialog.Document = new DepositTicketDocument(slip);
                // UseEXDialog selects the newer Windows print dialog; without it, some 64-bit
                // systems show no dialog at all.
                dialog.UseEXDialog = true;
                if (dialog.ShowDialog(owner) == DialogResult.OK)
                {
                    // Prints with the printer and settings chosen in the dialog, which works on
                    // the document's own PrinterSettings.
                    dialog.Document.Print();
                }
            }
        }
    }

    /// <summary>
    /// Draws a deposit ticket: page 1 the ticket, page 2 (extended ticket only) the check listing.
    /// </summary>
    public class DepositTicketDocument : PrintDocument
    {
        private readonly DepositSlip slip;
        private readonly DepositAccount account;
        /// <summary>
        /// The template and the extended flag are read once in the constructor, so option changes
        /// made while this document exists do not affect it.
        /// </summary>
        private readonly PrintingTemplates.DepositSlipTemplate template;
        private readonly bool extendedTicket;
        /// <summary>
        /// Counts pages within one print run. OnBeginPrint resets it, so a preview that is then
        /// printed starts again at the ticket.
        /// </summary>
        private int pageNumber;
        /// <summary>
        /// Page units per point for the current page, set at the start of each OnPrintPage before
        /// any Pt call.
        /// </summary>
        private float unitsPerPoint = 1f;

        public DepositTicketDocument(DepositSlip slip)
        {
            this.slip = slip;
            // A slip with no parent prints with a blank account: empty names and MICR code, a
            // checking ticket, and an empty city line.
            this.account = slip.ParentDepositAccount ?? new DepositAccount();
            this.template = SystemSettings.Instance.PrintingTemplate;
            this.extendedTicket = SystemSettings.Instance.PrintExtendedTicket;
            DocumentName = "Deposit Ticket - " + slip.DepositName;
        }

        /// <summary>
        /// The amount lines of the ticket, label and value, in the order they are drawn.
        /// </summary>
        public List<KeyValuePair<string, decimal>> GetTicketAmounts()
        {
            // NET DEPOSIT comes from the slip's own total and is not recomputed here from the
            // lines above it.
            List<KeyValuePair<string, decimal>> amounts = new List<KeyValuePair<string, decimal>>();
            amounts.Add(new KeyValuePair<string, decimal>("CASH", slip.GetTotalDepositingCash()));
            amounts.Add(new KeyValuePair<string, decimal>("TOTAL CHECKS", slip.GetTotalDepositingChecks()));
            amounts.Add(new KeyValuePair<string, decimal>("SUBTOTAL", slip.GetSubTotal()));
            amounts.Add(new KeyValuePair<string, decimal>("LESS CASH RECEIVED", slip.LessCashReceived));
            amounts.Add(new KeyValuePair<string, decimal>("NET DEPOSIT", slip.GetTotalDepositingAmount()));
            return amounts;
        }

        /// <summary>
        /// The check listing of the extended ticket: every non-cash item.
        /// </summary>
        public List<DepositItem> GetListedItems()
        {
            List<DepositItem> items = new List<DepositItem>();
            // The count is asked of the slip on every pass, and items are taken by index up to it.
            for (int i = 0; i < slip.GetNumberOfRequiredListableItems(); i++)
            {
                items.Add(slip.GetListableDepositItem(i));
            }
            return items;
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            pageNumber = 0;
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            pageNumber++;

            // Mono's printer output places text and shapes alike only in points, and its preview only
            // in the default hundredths of an inch; sizes below are given in points.
            if (!PrintController.IsPreview)
            {
                // Printer output switches to points, while the preview keeps the default unit of
                // hundredths of an inch.
                e.Graphics.PageUnit = GraphicsUnit.Point;
            }
            // Example: in preview, Pt(216) is 216 × 100/72 = 300 hundredths, which is three
            // inches; on paper it is 216 points, also three inches.
            unitsPerPoint = PrintController.IsPreview ? 100f / 72f : 1f;
            Rectangle margins = e.MarginBounds;
            // MarginBounds is in hundredths of an inch. Multiplying by 0.72 turns it into points,
            // and Pt then turns that into page units. A margin of 100 becomes 72 points, drawn at
            // 72 on paper and back at 100 in preview.
            RectangleF bounds = new RectangleF(Pt(margins.X * 0.72f), Pt(margins.Y * 0.72f), Pt(margins.Width * 0.72f), Pt(margins.Height * 0.72f));

            bool colour = template == PrintingTemplates.DepositSlipTemplate.Default;
            Color ink = colour ? Color.DarkGreen : Color.Black;
            // Font sizes are in points, which GDI+ scales to the page unit by itself, so they do
            // not go through Pt.
            using (Font font = new Font(FontFamily.GenericSansSerif, 9f))
            using (Font bold = new Font(FontFamily.GenericSansSerif, 10f, FontStyle.Bold))
            using (Brush inkBrush = new SolidBrush(ink))
            using (Pen inkPen = new Pen(ink))
            {
                if (pageNumber == 1)
                {
                    DrawTicket(e.Graphics, bounds, colour, font, bold, inkBrush, inkPen);
                }
                else
                {
                    DrawListing(e.Graphics, bounds, font, bold, inkBrush, inkPen);
                }
            }

            // At most two pages are printed: the listing follows only page 1, and only for an
            // extended ticket.
            e.HasMorePages = pageNumber == 1 && extendedTicket;
        }

        private void DrawTicket(Graphics g, RectangleF bounds, bool colour, Font font, Font bold, Brush ink, Pen pen)
        {
            // The ticket is 216 points (three inches) tall and spans the printable width; the rest
            // of page 1 stays empty.
            RectangleF ticket = new RectangleF(bounds.Left, bounds.Top, bounds.Width, Pt(216));
            if (colour)
            {
                using (Brush paper = new SolidBrush(Color.Honeydew))
                {
                    g.FillRectangle(paper, ticket);
                }
            }
            g.DrawRectangle(pen, ticket.X, ticket.Y, ticket.Width, ticket.Height);

            float x = ticket.Left + Pt(8);
            float y = ticket.Top + Pt(8);
            g.DrawString(account.PersonalName, bold, ink, x, y);
            // The loop adds a regular line height before each address line, so this start puts the
            // first address line one bold line height below the name.
            y += bold.GetHeight(g) - font.GetHeight(g);
            foreach (string line in AddressLines(account.PersonalAddress))
            {
                y += font.GetHeight(g);
                g.DrawString(line, font, ink, x, y);
            }

            y += 2 * font.GetHeight(g);
            g.DrawString("DATE  " + slip.Date.ToShortDateString(), font, ink, x, y);
            y += 2 * font.GetHeight(g);
            g.DrawString(account.IsCheckingAccount ? "CHECKING DEPOSIT TICKET" : "SAVINGS DEPOSIT TICKET", bold, ink, x, y);

            y += 2 * font.GetHeight(g);
            g.DrawString(account.BankName, bold, ink, x, y);
            foreach (string line in AddressLines(account.BankAddress))
            {
                y += font.GetHeight(g);
                g.DrawString(line, font, ink, x, y);
            }

            // The amount boxes fill the right half of the ticket, stopping 8 points short of its
            // edge; five 20-point rows end 108 points below the ticket top.
            float boxLeft = ticket.Left + ticket.Width / 2f;
            float boxWidth = ticket.Width / 2f - Pt(8);
            float rowHeight = Pt(20);
            float rowTop = ticket.Top + Pt(8);
            foreach (KeyValuePair<string, decimal> amount in GetTicketAmounts())
            {
                RectangleF row = new RectangleF(boxLeft, rowTop, boxWidth, rowHeight);
                if (colour)
                {
                    using (Brush band = new SolidBrush(Color.White))
                    {
                        g.FillRectangle(band, row);
                    }
                }
                g.DrawRectangle(pen, row.X, row.Y, row.Width, row.Height);
                g.DrawString(amount.Key, font, ink, row.X + Pt(3), row.Y + Pt(5));
                // Values are right-aligned 4 points inside each box and formatted with two
                // decimals and the current culture's group separators.
                g.DrawString(amount.Value.ToString("N2"), bold, ink, new RectangleF(row.X, row.Y + Pt(4), row.Width - Pt(4), row.Height),
                    new StringFormat { Alignment = StringAlignment.Far });
                rowTop += rowHeight;
            }

            using (Font micr = SystemSettings.Instance.GetSpecialFont(SystemSettings.Instance.MicrFontSize))
            {
                // The MICR line is always black, whatever the template, and sits 8 points above
                // the ticket's bottom edge, in the font SystemSettings supplies at the configured
                // size.
                g.DrawString(account.MicrCode, micr, Brushes.Black, ticket.Left + Pt(30), ticket.Bottom - micr.GetHeight(g) - Pt(8));
            }
        }

        private void DrawListing(Graphics g, RectangleF bounds, Font font, Font bold, Brush ink, Pen pen)
        {
            float y = bounds.Top;
            // Every row advances by the regular font height plus 4 points, the header and the
            // total included.
            float lineHeight = font.GetHeight(g) + Pt(4);
            g.DrawString("Check listing - " + account.AccountName + " - " + slip.DepositName, bold, ink, bounds.Left, y);
            y += 2 * lineHeight;
            DrawListingRow(g, bounds, y, "CHECK NO.", "NAME", "AMOUNT", bold, ink);
            y += lineHeight;
            g.DrawLine(pen, bounds.Left, y, bounds.Right, y);

            // Each item row starts 3 points below the current position; with no listable items,
            // the totals rule follows straight after the header rule.
            foreach (DepositItem item in GetListedItems())
            {
                y += Pt(3);
                DrawListingRow(g, bounds, y, item.CheckNumber, item.Name, item.Amount.ToString("N2"), font, ink);
                y += lineHeight;
            }

            g.DrawLine(pen, bounds.Left, y, bounds.Right, y);
            // The listed total is the slip's checks total, not a sum of the rows drawn above it.
            DrawListingRow(g, bounds, y + Pt(3), "", "TOTAL", slip.GetTotalDepositingChecks().ToString("N2"), bold, ink);
        }

        private void DrawListingRow(Graphics g, RectangleF bounds, float y, string number, string name, string amount, Font font, Brush ink)
        {
            g.DrawString(number, font, ink, bounds.Left, y);
            // The name column starts 86 points in, and the amount is right-aligned against the
            // full width.
            g.DrawString(name, font, ink, bounds.Left + Pt(86), y);
            g.DrawString(amount, font, ink, new RectangleF(bounds.Left, y, bounds.Width, font.GetHeight(g) + Pt(3)),
                new StringFormat { Alignment = StringAlignment.Far });
        }

        /// <summary>
        /// Converts a size in points to the current page unit; it is valid only after OnPrintPage
        /// has set unitsPerPoint for the page.
        /// </summary>
        private float Pt(float points)
        {
            return points * unitsPerPoint;
        }

        /// <summary>
        /// Empty street lines are skipped, but the city line is always returned. City "Lyon", an
        /// empty State and ZipCode "69001" give "Lyon  69001" with two spaces, and three empty
        /// parts give an empty line that still takes up a row.
        /// </summary>
        private static IEnumerable<string> AddressLines(Address address)
        {
            if (!string.IsNullOrEmpty(address.Address1)) yield return address.Address1;
            if (!string.IsNullOrEmpty(address.Address2)) yield return address.Address2;
            yield return (address.City + " " + address.State + " " + address.ZipCode).Trim();
        }
    }
}
