/*
 * Shows a list of scheduling units in a grid, one row per tuple, with each unit's lessons
 * summarized. The constructor stores the list, sets localized captions and fills the grid once
 * through PopulateGrid. Each row keeps its unit as row data, so hovering over a data row can read
 * the unit back and show a balloon tooltip with an HTML table of its separate lessons. The single
 * button closes the dialog with an OK result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1SuperTooltip;
using Fenmelor.Lingua;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using NodaTime;

namespace Fenmelor.Forms
{
    [CppExport.Class(true, false, false, false, false, false, false)]
    public partial class LessonUnscheduleDialog : Form
    {
        /// <summary>
        /// Each tuple holds the scheduling unit in Item1, a start time in Item2 and the text for
        /// the second column in Item3.
        /// </summary>
        List<LessonTuple> Lessons { get; set; }

        [CppExport.Member]
        public LessonUnscheduleDialog(List<LessonTuple> lessons)
        {
            // Must run first, because it creates the label, grid, tooltip and button that the
            // following lines configure.
            InitializeComponent();

            Lessons = lessons;
            label1.Text = LingNet.Instance.Txt(75720);
            gpButton1.Text = LingNet.Instance.Txt(9002, 1);
            this.Text = LingNet.Instance.Txt(71172, 3);
            BackColor = ColorStore.ThemeBkColor;
            this.ShowIcon = false;

            c1SuperTooltip1.IsBalloon = true;
            c1SuperTooltip1.BackgroundGradient = BackgroundGradient.None;

            // Lessons is assigned above, so PopulateGrid can read it; a null list would throw at
            // Lessons.Count.
            PopulateGrid();

            CenterToParent();
        }

        public void PopulateGrid()
        {
            // Replaces the designer's 10 columns and 50 rows; one extra row holds the header, so 3
            // tuples give 4 rows.
            pelratroSimpleGridC1Flex1.Cols = 7;
            pelratroSimpleGridC1Flex1.Rows = Lessons.Count + 1;

            pelratroSimpleGridC1Flex1.FixedRows = 1;
            // With no fixed columns, column 0 shows the unit id as ordinary data instead of a row
            // header.
            pelratroSimpleGridC1Flex1.FixedCols = 0;

            pelratroSimpleGridC1Flex1.SetTextMatrix(0, 0, LingNet.Instance.Txt(11063, 2));
            pelratroSimpleGridC1Flex1.SetTextMatrix(0, 1, LingNet.Instance.Txt(6058, 7));
            pelratroSimpleGridC1Flex1.SetTextMatrix(0, 2, LingNet.Instance.Txt(22155, 2));            
            pelratroSimpleGridC1Flex1.SetTextMatrix(0, 3, LingNet.Instance.Txt(1902));
            pelratroSimpleGridC1Flex1.SetTextMatrix(0, 4, LingNet.Instance.Txt(6030));
            pelratroSimpleGridC1Flex1.SetTextMatrix(0, 5, LingNet.Instance.Txt(6033));
            pelratroSimpleGridC1Flex1.SetTextMatrix(0, 6, LingNet.Instance.Txt(6032));


            int i = 1;
            foreach (LessonTuple tt in Lessons)
            {
                var unit = tt.Item1;
                var modifiedTeachers = tt.Item3;
                var startTime = tt.Item2;
                pelratroSimpleGridC1Flex1[i, 0] = unit.Id;
                pelratroSimpleGridC1Flex1.SetTextMatrix(i, 1, modifiedTeachers);
                // Stores the unit on the row so the MouseMove handler can rebuild its tooltip from
                // GetRowData.
                pelratroSimpleGridC1Flex1.SetRowData(i, unit);

                pelratroSimpleGridC1Flex1.SetTextMatrix(i, 2, startTime.ToString());

                var teachers = new List<ITTTeacher>();
                var classes = new List<ITTClass>();
                var subjects = new List<ITTSubject>();
                var rooms = new List<ITTRoom>();
                // Gathers distinct teachers, classes, subjects and rooms across all of the unit's
                // lessons, in first-seen order; List.Contains does the deduplication, so the cost
                // grows quadratically with the number of entries.
                foreach (var lesson in unit.Lessons)
                {
                    // Lessons without a teacher or subject add nothing to those lists, but classes
                    // are added without a null check.
                    if (lesson.Teacher != null && !teachers.Contains(lesson.Teacher))
                        teachers.Add(lesson.Teacher);

                    foreach (var clss in lesson.Classes)
                        if (!classes.Contains(clss))
                            classes.Add(clss);

                    if (!subjects.Contains(lesson.Subject) && lesson.Subject != null)
                        subjects.Add(lesson.Subject);

                    foreach (var roomReq in lesson.RoomRequirements)
                    {
                        ITTRoom room = null;
                        if (roomReq.HomeRoom != null)
                            room = roomReq.HomeRoom;
                        // When both rooms are set, the subject room replaces the home room; with
                        // HomeRoom A and SubjectRoom B only B is listed, and a requirement with
                        // neither adds nothing.
                        if (roomReq.SubjectRoom != null)
                            room = roomReq.SubjectRoom;

                        if (room != null && !rooms.Contains(room))
                            rooms.Add(room);
                    }

                }

                var sTeachers = "";
                var sClasses = "";
                var sRooms = "";
                var sSubjects = "";

                // Each list is joined with ", " between names, so teachers X and Y become "X, Y"
                // and an empty list gives an empty cell.
                bool isFirst = true;
                foreach (var t in teachers)
                {
                    if (!isFirst)
                        sTeachers += ", ";

                    isFirst = false;
                    sTeachers += t.Name;
                }

                isFirst = true;
                foreach (var cl in classes)
                {
                    if (!isFirst)
                        sClasses += ", ";

                    isFirst = false;
                    sClasses += cl.Name;
                }

                isFirst = true;
                foreach (var r in rooms)
                {
                    if (!isFirst)
                        sRooms += ", ";

                    isFirst = false;
                    sRooms += r.Name;
                }

                isFirst = true;
                foreach (var s in subjects)
                {
                    if (!isFirst)
                        sSubjects += ", ";

                    isFirst = false;
                    sSubjects += s.Name;
                }

                // Columns 3 to 6 hold teachers, classes, subjects and rooms in that order,
                // matching the headers set above.
                pelratroSimpleGridC1Flex1[i, 3] = sTeachers;
                pelratroSimpleGridC1Flex1[i, 4] = sClasses;
                pelratroSimpleGridC1Flex1[i, 5] = sSubjects;
                pelratroSimpleGridC1Flex1[i, 6] = sRooms;

                i++;
            }

            // Runs after all cells are filled so the column widths fit the final content.
            pelratroSimpleGridC1Flex1.AutoSizeAllColumns(true);
        }

        private void gpButton1_Click(object sender, EventArgs e)
        {
            this.Close();
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Returns an HTML table for C1SuperTooltip with a header row and one row per lesson;
        /// unlike the grid row, entries are not merged across lessons, so two lessons with the same
        /// teacher give two rows.
        /// </summary>
        string BuildTooltTip(ITTSchedulingUnit unit)
        {
            string htmlTable = "<table>";

            htmlTable += "<tr>";
            htmlTable += "<th>" + "<b>" + LingNet.Instance.Txt(16154) + "</b>" + "</th>";
            htmlTable += "<th>" + "<b>" + LingNet.Instance.Txt(18134) + "</b>"  + "</th>";
            htmlTable += "<th>" + "<b>" + LingNet.Instance.Txt(75523, 2) + "</b>"  + "</th>";            
            htmlTable += "<th>" + "<b>" + LingNet.Instance.Txt(201350) + "</b>"  + "</th>";
            htmlTable += "</tr>";

            foreach (var lesson in unit.Lessons)
            {
                var sTeacher = "";
                var sSubject = "";
                var sClasses = "";
                var sRooms = "";

                // A missing teacher or subject yields null, which concatenates as an empty cell.
                sTeacher = lesson.Teacher?.Name;
                sSubject = lesson.Subject?.Name;
                bool isFirst = true;
                foreach (var clss in lesson.Classes)
                {
                    if (!isFirst)
                        sClasses += ", ";                        
                    else
                        isFirst = false;
                    sClasses += clss.Name;
                }
                isFirst = true;
                // Uses the same rule as the grid: the subject room name wins over the home room
                // name. Requirements that yield no name are skipped and do not add a separator.
                foreach (var roomReq in lesson.RoomRequirements)
                {
                    var sRoom = "";
                    if (roomReq.HomeRoom != null)                    
                        sRoom = roomReq.HomeRoom.Name;
                    
                    if (roomReq.SubjectRoom != null)
                        sRoom = roomReq.SubjectRoom.Name;

                    if (!string.IsNullOrEmpty(sRoom))
                    {
                        if (!isFirst)
                            sRooms += ", ";
                        else                        
                            isFirst = false;
                        sRooms += sRoom;                        
                    }
                }

                htmlTable += "<tr>";
                htmlTable += "<td>" + sTeacher + "</td>";
                htmlTable += "<td>" + sSubject + "</td>";
                htmlTable += "<td>" + sClasses + "</td>";
                htmlTable += "<td>" + sRooms + "</td>";
                htmlTable += "</tr>";  
            }


            htmlTable += "</table>";
            return htmlTable;
        }

        private void pelratroSimpleGridC1Flex1_MouseMove(object sender, MouseEventArgs e)
        {
            // HitTest maps the mouse position to a cell; row 0 is the header and a negative column
            // means the pointer is outside the cells.
            var hit = pelratroSimpleGridC1Flex1.BaseGrid.HitTest(e.X, e.Y);
            
            if (hit.Row > 0 && hit.Column >= 0)
            {                    
                   
                // The cast relies on PopulateGrid having stored an ITTSchedulingUnit as the data
                // of every row below the header.
                ITTSchedulingUnit unit = (ITTSchedulingUnit)pelratroSimpleGridC1Flex1.GetRowData(hit.Row);
                // The table is rebuilt on every mouse move over a data row, even while the pointer
                // stays in the same row.
                var htmlString = BuildTooltTip(unit);

                c1SuperTooltip1.SetToolTip(pelratroSimpleGridC1Flex1, htmlString);
                c1SuperTooltip1.Active = true;
                            
            }
            else
            {
                // Deactivating and clearing the text keeps the last row's table from appearing
                // over the header or the empty area.
                c1SuperTooltip1.Active = false;
                c1SuperTooltip1.SetToolTip(pelratroSimpleGridC1Flex1, "");
            }
        }
    }
}
