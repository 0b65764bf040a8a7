/*
 * Names a date range as a timetable horizon. Equals and GetHashCode use Name only, so Id does not
 * tell horizons apart, and a null Name throws in both.
 */
using System;
using Fenmelor.FrameworkExtensions.Time;

namespace Fenmelor.Model.Timetabling
{
	public sealed class TTHorizon : ITTHorizon
	{
        #region IEntity
        public int Id { get; set; }

        public bool Valid { get; set; } = true;
        #endregion

        #region IIdentity

        public string Name { get; set; }

        public DateRange DateRange { get; set; }

        #endregion

        public override bool Equals(object obj)
		{
			if (!(obj is ITTHorizon other)) return false;
			return Name.Equals(other.Name);
		}

		public override int GetHashCode()
		{
			return Name.GetHashCode();
		}

		public override string ToString() => Name;
	}
}
