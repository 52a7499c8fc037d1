using System.Windows.Forms;

namespace Syvalor
{
	//RENDERER PASKÓW NARZĘDZI//
	/// <summary>
	/// Nie rysuje tła ani ramki paska, więc widać przez niego obrazek tła formularza.
	/// </summary>
	public class MojRenderer : ToolStripSystemRenderer
	{
		protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e) { }
		protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e) { }
	}
}
