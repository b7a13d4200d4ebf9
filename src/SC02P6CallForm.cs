/*
 * Opens the SC02_P6 form as an MDI child of the given main form.
 */
using System;
using System.Windows.Forms;
using Obdalin.Framework;

namespace Obdalin.Forms
{
	/// <summary>
	/// Summary description for CallForm.
	/// </summary>
	public class SC02P6CallForm : CallForm
	{
		public SC02P6CallForm()
		{
		}

		public override void InstanceForm(Form mainForm, String formNo)
		{
			// Upper-casing lets any letter case match, and any other form number opens nothing.
			switch(formNo.ToUpper())
			{
				case "SC02_P6":
					SC02_P6 S = new SC02_P6();
					S.MdiParent = mainForm;
					S.Show();
					break;
			}
		}
	}
}
