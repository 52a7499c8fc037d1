/*
 * On load, fetches one stored HTML record from the help table and renders it in the embedded
 * browser, which cannot navigate; any error goes to a shared handler.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Syvalor
{
	public partial class DziennikForma : System.Windows.Forms.Form
	{
		public DziennikForma()
		{
			InitializeComponent();
		}

		private void DziennikForma_Load(System.Object sender, System.EventArgs e)
		{
			try {
				List<string> lParametry = new List<string>();
				// The parameter list is empty because the query's filter value is written inline.
				string html = eltetorOperacje.eltetorPobierzRekord("SELECT tresc FROM pomoc_dane WHERE kontekst = 'dziennik_zmian'", lParametry);
				DziennikWebBrowser.DocumentText = html;

			} catch (Exception ex) {
				eltetorMetody.PokazWyjatek(ex);
			}
		}
	}
}
