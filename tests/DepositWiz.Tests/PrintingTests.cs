/*
 * Checks the deposit ticket printed for a slip that holds cash and three checks. Each test builds
 * that slip through AccountSlip; CountPages prints a ticket into a preview controller so its pages
 * can be counted without a printer. The second test reads the ticket's amounts and listed items
 * straight from the document.
 */
using System.Drawing.Printing;
using System.Linq;
using DepositWiz.Definitions;
using ProviderLib;
using ProviderLib.BusinessLogicLayerV2;
using Xunit;

namespace DepositWiz.Tests
{
    public class PrintingTests : TestStore
    {
        static DepositSlip AccountSlip()
        {
            DepositSlip slip = DepositSlipTests.SlipWithCashAndThreeChecks();
            DepositAccount account = new DepositAccount { AccountName = "Main", BankName = "Bank", MicrCode = "A1A 2C", PersonalName = "Pat" };
            // Attaches the slip to an account carrying bank, MICR and name details before the
            // ticket is built from it.
            account.DepositSlipsBindingList.Add(slip);
            // Setting this after the slip joins the account gives a known deduction that shows up
            // in the ticket amounts.
            slip.LessCashReceived = 10m;
            return slip;
        }

        static int CountPages(PrintDocument document)
        {
            // The preview controller renders each page to an image and not to a printer, and
            // GetPreviewPageInfo then has one entry per page.
            PreviewPrintController controller = new PreviewPrintController();
            document.PrintController = controller;
            document.Print();
            return controller.GetPreviewPageInfo().Length;
        }

        [Fact]
        public void TheTicketIsOnePageWithoutTheListingAndTwoWithIt()
        {
            DepositSlip slip = AccountSlip();

            // The setting lives on the shared settings instance, so the second case leaves it true
            // for whatever runs later in the process.
            SystemSettings.Instance.PrintExtendedTicket = false;
            Assert.Equal(1, CountPages(new DepositTicketDocument(slip)));

            SystemSettings.Instance.PrintExtendedTicket = true;
            Assert.Equal(2, CountPages(new DepositTicketDocument(slip)));
        }

        [Fact]
        public void TheTicketShowsTheSlipsSumsAndListsEveryCheck()
        {
            DepositSlip slip = AccountSlip();
            DepositTicketDocument document = new DepositTicketDocument(slip);

            // The last two values are the 10 of cash received and 190, which is 200 less that 10.
            Assert.Equal(new[] { 100m, 100m, 200m, 10m, 190m }, document.GetTicketAmounts().Select(a => a.Value).ToArray());
            Assert.Equal(new[] { "101", "202", "303" }, document.GetListedItems().Select(i => i.CheckNumber).ToArray());
            Assert.DoesNotContain(document.GetListedItems(), i => i.TransactionType == TransactionType.Cash);
        }
    }
}
