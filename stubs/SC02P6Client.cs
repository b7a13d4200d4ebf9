// Stand-in for the application server's client (Obdalin.Drivers), which can't be had:
// it sums the production records of SC02P6.csv beside the program.
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Linq;
using Obdalin.Framework;

namespace Obdalin.Drivers
{
	public class SC02P6Client
	{
		public static readonly SC02P6Client Instance = new SC02P6Client();

		// One row per 生产日期 and 班次 from BeginDate to EndDate, both included.
		public ExchTable GetData_P6(Hashtable scon)
		{
			DateTime begin = (DateTime)scon["BeginDate"], end = (DateTime)scon["EndDate"];
			ExchTable t = new ExchTable();
			t.Columns.Add("生产日期");
			t.Columns.Add("班次");
			t.Columns.Add("块数", typeof(int));
			t.Columns.Add("重量", typeof(decimal));
			var groups = from f in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SC02P6.csv")).Skip(1).Select(l => l.Split(','))
				let d = DateTime.ParseExact(f[0], "yyyy-MM-dd", CultureInfo.InvariantCulture)
				where d >= begin && d <= end
				group decimal.Parse(f[2], CultureInfo.InvariantCulture) by new { Date = f[0], Shift = f[1] };
			foreach (var g in groups.OrderBy(g => g.Key.Date + "," + g.Key.Shift, StringComparer.Ordinal))
				t.Rows.Add(g.Key.Date, g.Key.Shift, g.Count(), g.Sum());
			return t;
		}
	}
}
