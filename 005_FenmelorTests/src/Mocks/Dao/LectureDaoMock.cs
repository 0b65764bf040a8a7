/*
 * Creates a Moq mock of ILectureDao over the caller's list: GetAll returns that list itself,
 * GetById picks a lecture by Id, and Find returns the first lecture whose subject, student group
 * and class names all match the parameters.
 */
using Fenmelor.Model.Administration;
using Moq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fenmelor.Tests.Mocks.Dao
{
    public static class LectureDaoMock
    {
        private static readonly Random _random = new Random();

        public static Mock<ILectureDao> Create(
            List<CsLecture> lectures)
        {
            var dao = new Mock<ILectureDao>();

            dao
                .Setup(d => d.GetAll())
                .Returns(() => lectures);

            // List.Find gives the first lecture with that Id, or the default value when none has
            // it.
            dao.Setup(d => d.GetById(It.IsAny<long>()))
                .Returns((long id) =>
                    lectures.Find(ls => ls.Id == id));


            dao.Setup(d => d.Find(It.IsAny<FindLectureParameters>()))
                .Returns((FindLectureParameters p) =>
                {
                    // Class names go into a set so order and repeats don't matter: parameters "A",
                    // "B", "A" match a lecture whose classes are named B and A.
                    var classes_set = new HashSet<string>();

                    foreach (var c in p.Classes)
                    {
                        classes_set.Add(c);
                    }

                    return lectures.Find(l =>
                    {
                        if (l.Subject.Name == p.Subject)
                        {
                            // string.Equals is null-safe, so a lecture without a group matches
                            // only when the parameter group is null too.
                            if (string.Equals(l.StudentGroup?.Name, p.Studentgroup))
                            {
                                return classes_set.SetEquals(l.Classes.Select(sc => sc.Name));
                            }
                        }

                        return false;
                    }
                    );
                });


            return dao;

        }


    }
}
