/*
 * Groups lesson accounting entries under their lesson id, so one lesson can hold several entries.
 */
namespace Fenmelor.Tests.Mocks.Data
{
    using System.Collections.Generic;

    public class TTLessonAccountingDataDict : Dictionary<uint, List<TTLessonAccountingData>>
    {
        /// <summary>
        /// Empty teacher or class names become null references, and the factor and fixed value
        /// default to null.
        /// </summary>
        public void Add(uint lessonId, decimal lessonValueForElement, string teacher, string aClass, decimal? lessonFactor = null, decimal? fixedValue = null)
        {
            var data = new TTLessonAccountingData 
            {  
                LessonValueForElement = lessonValueForElement, 
                Teacher = teacher.Length > 0 ? new TTTeacherData { Name = teacher } : null,
                Class = aClass.Length > 0 ? new TTClassData { Name = aClass } : null,
                FixedValue = fixedValue,
                LessonFactor = lessonFactor,
            };
            // The list for an id is created on its first entry and later calls append, so two
            // calls with id 7 give one list of two entries.
            if (!ContainsKey(lessonId))
            {
                this[lessonId] = new List<TTLessonAccountingData>();
            }
            this[lessonId].Add(data);
        }
    }
}
