// Stand-in for the maker's controls (Obdalin.Controls), which can't be had: only what src/ uses.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Obdalin.Framework;

namespace Obdalin.Controls
{
	public delegate void FunMenusEventHangler(object sender, FunMenusEventArgs e);
	public delegate void LoadBlockEventHandler(object sender, LoadBlockEventArgs e);

	public class FunMenusEventArgs : EventArgs
	{
		public string MenuKey;
	}

	public class LoadBlockEventArgs : EventArgs
	{
	}

	// Keeps only the quick-query list "KEY,Text,Enabled;...".
	public class FunbarRange
	{
		public readonly string Queries;

		public FunbarRange(string caption, string buttons, string p3, string p4, string queries)
		{
			Queries = queries;
		}
	}

	public class FunButtons : ToolStrip
	{
		private ToolStripLabel caption = new ToolStripLabel();
		public event FunMenusEventHangler MenuQueryClick;
		public event FunMenusEventHangler MenuPrintClick;
		public bool IsEdit;

		public FunButtons()
		{
			Items.Add(caption);
		}

		public string Caption
		{
			get { return caption.Text; }
			set { caption.Text = value; }
		}

		// One button per quick-query entry; a click raises MenuQueryClick with its key.
		public FunbarRange EditFunButton
		{
			set
			{
				foreach (string entry in value.Queries.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
				{
					string[] f = entry.Split(',');
					ToolStripButton b = new ToolStripButton(f[1]);
					b.Enabled = bool.Parse(f[2]);
					b.Click += delegate { if (MenuQueryClick != null) MenuQueryClick(this, new FunMenusEventArgs { MenuKey = f[0] }); };
					Items.Add(b);
				}
			}
		}
	}

	public class DataContainer : Panel
	{
		private ExchTable exchTable;
		public TagContainerType ContainerType { get; set; }
		public bool DataAll { get; set; }
		public event LoadBlockEventHandler LoadBlock;

		// Shows the table in the grid that the container holds.
		public ExchTable ExchTable
		{
			get { return exchTable; }
			set
			{
				exchTable = value;
				foreach (Control c in Controls)
					if (c is DataGridView) ((DataGridView)c).DataSource = value;
			}
		}
	}

	public class DataGridViews : DataGridView
	{
		public DataGridViews(IContainer container)
		{
			container.Add(this);
		}
	}
}
