/*
 * Builds subject fixtures by name; the one-argument Add stores an empty long name, and colours
 * always stay null.
 */
using System.Collections.Generic;

namespace Fenmelor.Tests.Mocks.Data
{
	using Fenmelor.Model.Administration;
    public class TTSubjectDataList : List<TTSubjectData>
	{
		public TTSubjectDataList(IEnumerable<TTSubjectData> subjects) : base(subjects) { }
		public TTSubjectDataList() : base() { }

		public void Add(string name)
		{
			Add(name, "");
		}
		public void Add(string name, string longName)
		{
			var data = new TTSubjectData { Name = name, LongName = longName };
			base.Add(data);
		}

	}
}
