/*
 * A list of department fixtures; its name-only Add is private, so callers append TTDepartmentData
 * objects through the inherited List Add.
 */
using System.Collections.Generic;

namespace Fenmelor.Tests.Mocks.Data
{
    public class TTDepartmentDataList : List<TTDepartmentData>
	{
		private void Add(string name)
		{
			var data = new TTDepartmentData { Name = name };
			base.Add(data);
		}
		public TTDepartmentDataList() : base()
		{
		}
	}
}
