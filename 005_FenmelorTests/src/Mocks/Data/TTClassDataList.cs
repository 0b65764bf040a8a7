/*
 * Builds lists of class fixtures; the shorter Add overloads fill in empty strings for the long
 * name and department, and the full overload turns an empty department into null.
 */
namespace Fenmelor.Tests.Mocks.Data
{
    using System.Collections.Generic;

	using Fenmelor.Model.Administration;

    public class TTClassDataList : List<TTClassData>
	{
		public TTClassDataList(IEnumerable<TTClassData> classes) : base(classes) { }

		public TTClassDataList() { }

		public void Add(string name)
		{
			Add(name, "");
		}

		public void Add(string name, string LongName)
		{
			Add(name, LongName, "");
		}

		public void Add(string name, string longName, string department)
		{
			// An empty department name gives no department object, and a null name would throw
			// here.
			var departmentData = department.Length > 0 ? new TTDepartmentData { Name = department } : null;
			var data = new TTClassData { Name = name, LongName = longName, Department = departmentData };
			base.Add(data);
		}
	}
}
