/*
 * Builds teacher fixtures; the shorter Add overloads chain to the full one with an empty long name
 * and, when omitted, a weekly target of zero.
 */
namespace Fenmelor.Tests.Mocks.Data
{
    using System.Collections.Generic;

	using Fenmelor.FrameworkExtensions.Time;
	using Fenmelor.Model.Administration;

    public class TTTeacherDataList : List<TTTeacherData>
	{
		public TTTeacherDataList(IEnumerable<TTTeacherData> teachers) : base(teachers) { }

		public TTTeacherDataList() : base() { }

		public void Add(string name)
		{
			Add(name, decimal.Zero);
		}

		public void Add(string name, decimal weeklyTarget)
		{
			Add(name, "", weeklyTarget);
		}

		public void Add(string name, string longName, decimal weeklyTarget)
		{
			var data = new TTTeacherData { Name = name, LongName=longName, WeeklyTarget = weeklyTarget };
			base.Add(data);
		}
	}
}
