/*
 * Holds the elements shown in a named selection dropdown, with a visibility flag per element name,
 * and builds a sorted view of them on request. Both constructors copy the incoming array into
 * Elements and SortedElements, so SortedElements keeps master-data order until SortElements
 * replaces it. ElementSelectionDropDownFormValues collects string-keyed visibility maps and can
 * deep-copy them.
 */
using Fenmelor.Model.Administration;
using System.Collections.Generic;
using System.Linq;

namespace Fenmelor.Forms.Controls
{
    public class ElementSelectionDropDownFormData
    {
        public enum SortType
        {
            MasterData,
            Alphabetical
        }

        public enum SortDirection
        {
            Ascending,
            Descending
        }

        public IElement[] Elements { get; set; }
        public IElement[] SortedElements { get; protected set; }
        public string Name { get; set; }
        public Dictionary<string, bool> Visibility { get; set; }

        public ElementSelectionDropDownFormData(string name, IElement[] elements)
        {
            Name = name;

            // Copying into new arrays keeps later changes to the caller's array out of Elements
            // and SortedElements; the IElement objects themselves are shared, not copied.
            Elements = new IElement[elements.Count()];
            SortedElements = new IElement[elements.Count()];
            for (int i = 0; i < elements.Count(); i++)
            {
                Elements[i] = elements[i];
                SortedElements[i] = elements[i];
            }

            // Every distinct name starts visible; with two elements named "A", only the first adds
            // an entry, so both share one flag.
            Visibility = new Dictionary<string, bool>();
            foreach (var element in Elements)
            {
                if (!Visibility.ContainsKey(element.Name))
                {
                    Visibility.Add(element.Name, true);
                }
            }
        }

        public ElementSelectionDropDownFormData(string name, IElement[] elements, Dictionary<string, bool> visibility)
        {
            Name = name;

            Elements = new IElement[elements.Count()];
            SortedElements = new IElement[elements.Count()];
            for (int i = 0; i < elements.Count(); i++)
            {
                Elements[i] = elements[i];
                SortedElements[i] = elements[i];
            }

            // Copies the caller's map, so later edits to either dictionary stay separate; names
            // missing from it get no entry here.
            Visibility = new Dictionary<string, bool>(visibility);
        }

        /// <summary>
        /// SortedElements is rebuilt from Elements on each call, so repeated calls don't compound;
        /// OrderBy and OrderByDescending are stable, so elements with equal names keep their master
        /// order.
        /// </summary>
        public void SortElements(SortType sortType, SortDirection sortDirection)
        {
            if (sortType == SortType.Alphabetical)
            {
                if (sortDirection == SortDirection.Ascending)
                {
                    SortedElements = Elements.OrderBy(element => element.Name).ToArray();
                    return;
                }
                else
                {
                    SortedElements = Elements.OrderByDescending(element => element.Name).ToArray();
                    return;
                }
            }
            else
            {
                if (sortDirection == SortDirection.Ascending)
                {
                    // Ascending master order is a shallow copy of Elements, so reordering
                    // SortedElements leaves Elements untouched.
                    SortedElements = Elements.Clone() as IElement[];
                    return;
                }
                else
                {
                    // Descending master order is Elements back to front, e.g. [A, B, C] becomes
                    // [C, B, A].
                    SortedElements = Elements.Reverse().ToArray();
                    return;
                }
            }
        }
    }

    public class ElementSelectionDropDownFormValues
    {
        public bool DontUseData { get; private set; }
        public Dictionary<string, Dictionary<string, bool>> Visibilities { get; set; }

        public ElementSelectionDropDownFormValues(bool dontUseData)
        {
            Visibilities = new Dictionary<string, Dictionary<string, bool>>();
            DontUseData = dontUseData;
        }

        /// <summary>
        /// Used only by Clone, which sets both properties itself.
        /// </summary>
        private ElementSelectionDropDownFormValues()
        {

        }

        public ElementSelectionDropDownFormValues Clone()
        {
            ElementSelectionDropDownFormValues result = new ElementSelectionDropDownFormValues();
            result.DontUseData = DontUseData;
            result.Visibilities = new Dictionary<string, Dictionary<string, bool>>();
            foreach (var element in Visibilities)
            {
                // Each inner map is copied as well, so changing a flag in the clone leaves the
                // original's maps unchanged.
                result.Visibilities.Add(element.Key, new Dictionary<string, bool>(element.Value));
            }
            return result;
        }
    }
}
