/*
 * Drive the SC02_P6 module through SC02P6CallForm on a fresh MDI parent. Answer handles each modal
 * conditions dialog from inside its message loop via Application.Idle, Query fills both pickers
 * and clicks query, and Rows flattens the grdData grid into comma-joined cell strings for
 * comparison.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Obdalin.Forms;
using Xunit;

public class SC02_P6Tests
{
	// Answers the next conditions dialog shown, from Application.Idle.
	static void Answer(Action<CONfrm> answer)
	{
		// Declared null first so the handler can name itself to unsubscribe.
		EventHandler idle = null;
		idle = delegate
		{
			CONfrm f = Application.OpenForms.OfType<CONfrm>().FirstOrDefault(c => c.Visible);
			if (f == null) return;
			// Unhooking before answering makes each Answer call serve exactly one dialog.
			Application.Idle -= idle;
			answer(f);
		};
		Application.Idle += idle;
	}

	static void Query(CONfrm f, string begin, string end)
	{
		((DateTimePicker)f.Controls["dtpBegin"]).Value = DateTime.Parse(begin);
		((DateTimePicker)f.Controls["dtpEnd"]).Value = DateTime.Parse(end);
		((Button)f.Controls["btnQuery"]).PerformClick();
	}

	static Form OpenQueried(string begin, string end)
	{
		Form main = new Form { IsMdiContainer = true };
		main.Show();
		Answer(f => Query(f, begin, end));
		new SC02P6CallForm().InstanceForm(main, "SC02_P6");
		return main.MdiChildren[0];
	}

	static string[] Rows(Form child)
	{
		DataGridView g = (DataGridView)child.Controls.Find("grdData", true)[0];
		return g.Rows.Cast<DataGridViewRow>().Select(r => string.Join(",", r.Cells.Cast<DataGridViewCell>()
			.Select(c => Convert.ToString(c.Value, CultureInfo.InvariantCulture)))).ToArray();
	}

	[Fact]
	public void OpenByNumber()
	{
		Form main = new Form { IsMdiContainer = true };
		main.Show();
		int dialogs = 0;
		CONfrm shown = null;
		for (int i = 0; i < 2; i++)
		{
			Answer(f => { dialogs++; shown = f; f.Close(); });
			// The lower-case number is expected to match regardless of case, and each call is
			// expected to open its own child and dialog.
			new SC02P6CallForm().InstanceForm(main, "sc02_p6");
		}
		// Another number must open nothing, since no Answer is hooked for it.
		new SC02P6CallForm().InstanceForm(main, "SC02_P5");
		Assert.Equal(2, dialogs);
		Assert.Equal(2, main.MdiChildren.OfType<SC02_P6>().Count());
		main.ActiveMdiChild.Close();
		Assert.True(shown.IsDisposed);
	}

	[Fact]
	public void QueryOnOpen()
	{
		// Ordinal order of the date-shift key puts 丙 before 乙 before 甲.
		Assert.Equal(new[] { "2026-11-02,丙,1,12.15", "2026-11-02,乙,2,22.35", "2026-11-02,甲,1,12.60",
			"2026-11-03,丙,2,23.80", "2026-11-03,甲,1,13.20" }, Rows(OpenQueried("2026-11-02", "2026-11-03")));
	}

	[Fact]
	public void QuickQuery()
	{
		Form child = OpenQueried("2026-11-02", "2026-11-03");
		DateTime kept = DateTime.MinValue;
		Answer(f => { kept = ((DateTimePicker)f.Controls["dtpBegin"]).Value; Query(f, "2026-11-04", "2026-11-04"); });
		((ToolStrip)child.Controls["funButtons1"]).Items.OfType<ToolStripButton>().Single(b => b.Text == "快速查询").PerformClick();
		// The reopened dialog still shows the begin date of the first query.
		Assert.Equal(new DateTime(2026, 11, 2), kept.Date);
		Assert.Equal(new[] { "2026-11-04,丙,1,10.85", "2026-11-04,乙,1,12.90" }, Rows(child));
	}
}
