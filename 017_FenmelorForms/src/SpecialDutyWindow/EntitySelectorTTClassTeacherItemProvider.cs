using System.Collections.Generic;
using System.Linq;
using Fenmelor.Lingua;
using Fenmelor.Model.Timetabling;

namespace Fenmelor.Forms.SpecialDutyWindow
{
    /// <summary>
    /// Lists the class teachers of the given classes, each once, with those of the given classes
    /// the teacher is class teacher of.
    /// </summary>
    public class EntitySelectorTTClassTeacherItemProvider : EntitySelector.EntitySelectorItemProvider
    {
        protected IEnumerable<ITTClass> Classes;

        public EntitySelectorTTClassTeacherItemProvider(IEnumerable<ITTClass> classes)
        {
            Classes = classes;
            Name = LingNet.Instance.Txt(11215, "Lehrer"); // "Teachers";
            if (Classes != null)
            {
                var classnames = string.Join(", ", from el in Classes select el.Name);
                if (classnames != "")
                {
                    Name += " (" + classnames + ")";
                }
            }
        }

        public override IEnumerable<EntitySelector.IEntitySelectorItem> GetItems()
        {
            var result = new List<EntitySelectorTTTeacherClassItem>();
            foreach (var aClass in Classes)
            {
                foreach (var teacher in aClass.ClassTeachers.Where(t => t != null))
                {
                    var item = result.FirstOrDefault(i => i.Teacher.Equals(teacher));
                    if (item == null)
                    {
                        result.Add(new EntitySelectorTTTeacherClassItem(teacher, new List<ITTClass> { aClass }));
                    }
                    else if (item.Classes.IndexOf(aClass) < 0)
                    {
                        item.Classes.Add(aClass);
                    }
                }
            }
            return result;
        }
    }
}
