/*
 * Builds subject group fixtures; the name-only Add stores an empty long name, and the sequence
 * constructor copies the given entries into the list.
 */
namespace Fenmelor.Tests.Mocks.Data
{
    using System.Collections.Generic;

	using Fenmelor.Model.Administration;

    public class TTSubjectGroupDataList: List<TTSubjectGroupData>
	{
		public TTSubjectGroupDataList(IEnumerable<TTSubjectGroupData> subjectGroups) : base(subjectGroups) { }
		public TTSubjectGroupDataList() : base() { }

		public void Add(string name)
		{
			Add(name, "");
		}
		public void Add(string name, string longName)
		{
			var data = new TTSubjectGroupData { Name = name, LongName = longName };
			base.Add(data);
		}
	}
}
