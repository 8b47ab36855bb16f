// Stand-in for Microsoft.WindowsCE.Forms.InputPanel, the soft keyboard of the Pocket PC
// (.NET Compact Framework), which no registry serves and Mono lacks. Form1 only creates it;
// a desktop has a keyboard, so this does nothing.
namespace Microsoft.WindowsCE.Forms
{
	public class InputPanel
	{
	}
}
