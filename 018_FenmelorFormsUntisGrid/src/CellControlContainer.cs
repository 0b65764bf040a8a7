/*
 * Holds one WinForms Control per container, set at construction or later, and maps integer keys to
 * such containers through a Dictionary subclass that adds nothing beyond an empty constructor.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Fenmelor.Forms.UntisGrid
{
 [CppExport.Class(true, true, false, false, false, false, false)]
 public class CellControlContainer
  {
  [CppExport.Member]
  public Control CellControl { get; set; }

  [CppExport.Member]
  public CellControlContainer()
   {
   }

  [CppExport.Member]
  public CellControlContainer(Control control)
   {
   CellControl = control;
   }

  }

 [CppExport.Class(true, false, false, false, false, false, false)]
 public class CellControlsDictionary : Dictionary<int,CellControlContainer>
  {
  public CellControlsDictionary()
   {
   }
  }
}
