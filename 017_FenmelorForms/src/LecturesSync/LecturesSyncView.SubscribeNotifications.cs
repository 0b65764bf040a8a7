using System;
using System.Collections.Generic;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using Fenmelor.Notification;

namespace Fenmelor.Forms.LecturesSync
{
    public partial class LecturesSyncPresenter
    {
        /// <summary>
        /// Listens for changed scheduling units (their lectures are compared again) and for local
        /// lectures selected elsewhere (the view selects the matching row).
        /// </summary>
        private void SubscribeNotifications()
        {
            Subscriptions = new List<IDisposable>
            {
                NotificationCenter.Instance.EntityNotifications
                    .WithType(typeof(ITTSchedulingUnit))
                    .WithActions(CausingAction.New, CausingAction.Altered, CausingAction.Deleted)
                    .Subscribe(ONTTSchedulingUnitModified),
                NotificationCenter.Instance.EntityNotifications
                    .WithType(typeof(CsLecture))
                    .WithActions(CausingAction.Selected)
                    .Subscribe(OnLocalLectureSelected),
            };
        }
    }
}
