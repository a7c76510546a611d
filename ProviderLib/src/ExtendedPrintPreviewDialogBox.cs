/*
 * A print preview dialog subclass that adds no members of its own.
 */
using System.Windows.Forms;

namespace ProviderLib
{
    public class ExtendedPrintPreviewDialogBox : PrintPreviewDialog 
    {
    }
}
