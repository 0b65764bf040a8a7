using C1.Win.C1Input;

using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using Fenmelor.Notification;

namespace Fenmelor.Forms.Controls.ComboBox
{
}
