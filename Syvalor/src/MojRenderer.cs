using System.Windows.Forms;

namespace Syvalor
{
	//RENDERER PASKÓW NARZĘDZI//
	/// <summary>
	/// Nie rysuje tła ani ramki paska, więc widać przez niego obrazek tła formularza; jego rozwijane listy mają tło i ramkę.
	/// </summary>
	public class MojRenderer : ToolStripSystemRenderer
	{
		protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e) { if (e.ToolStrip is ToolStripDropDown) base.OnRenderToolStripBackground(e); }
		protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e) { if (e.ToolStrip is ToolStripDropDown) base.OnRenderToolStripBorder(e); }
	}
}
