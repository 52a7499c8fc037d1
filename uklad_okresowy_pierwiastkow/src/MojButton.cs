using System.Windows.Forms;

namespace fenleRex
{
	//PRZYCISK BEZ RAMKI FOKUSU//
	public class MojButton : Button
	{
		protected override bool ShowFocusCues { get { return false; } }
	}
}
