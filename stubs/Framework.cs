// Stand-in for the maker's framework (Obdalin.Framework), which can't be had: only what src/ uses.
using System.Data;
using System.Windows.Forms;
using Obdalin.Controls;

namespace Obdalin.Framework
{
	public abstract class CallForm
	{
		public abstract void InstanceForm(Form mainForm, string formNo);
	}

	public class BaseForm : Form
	{
		public DataContainer SelectDataConD { get; set; }
	}

	public class ExchTable : DataTable
	{
	}

	public enum TagContainerType
	{
		Grid
	}
}
