/*
 * Defines the values stored for a sort order. SortSettings is an identified list of criteria, and
 * SortCriterion is a numeric criterion with a direction. Both compare by value. The file also
 * holds EnvironmentService, a static settable slot for an IEnvironmentService.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

namespace Fenmelor.Services.Environment
{
    public sealed class SortSettings
    {
        public string Identifier
        {
            get;
            set;
        }

        public List<SortCriterion> SortCriteria
        {
            get;
            set;
        }
        = new List<SortCriterion>();

        public override bool Equals(object obj)
        {
            var settings = obj as SortSettings;
            if (settings == null)
            {
                return false;
            }

            // Identifiers are compared with ==, then the criteria are compared in order using
            // SortCriterion.Equals.
            if (settings.Identifier != Identifier)
            {
                return false;
            }

            if (!settings.SortCriteria.SequenceEqual(SortCriteria))
            {
                return false;
            }

            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    public class SortCriterion
    {
        public int Criteria
        {
            get;
            set;
        }

        public ListSortDirection Direction
        {
            get;
            set;
        }

        public override bool Equals(object obj)
        {
            var settings = obj as SortCriterion;

            // A null argument, or one of another type, makes settings?.Direction null. Null
            // differs from any Direction, so Equals returns false.
            if (settings?.Direction != Direction)
            {
                return false;
            }

            if (settings?.Criteria != Criteria)
            {
                return false;
            }

            return true;
        }

        public override int GetHashCode()
        {
            // Combines both fields compared by Equals: start at 17, then multiply by 29 and add
            // each field's hash. unchecked lets overflow wrap instead of throwing.
            int hash = 17;

            unchecked
            {
                hash = hash * 29 + Criteria.GetHashCode();
                hash = hash * 29 + Direction.GetHashCode();
            }

            return hash;
        }
    }

    public sealed class EnvironmentService
    {
        public static IEnvironmentService Instance
        {
            // Has no default and stays null until it is assigned.
            get;
            set;
        }
    }
}
