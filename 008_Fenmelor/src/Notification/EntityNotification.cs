using System.Collections.Generic;
using System.Linq;
using Fenmelor.Model.Administration;

namespace Fenmelor.Notification
{
    /// <summary>
    /// Notification to inform subscribers about events on elements in the administration model.
    /// The notification contains the element triggering the notification and the action causing the event (altered, selected, etc.)
    /// </summary>
    [CppExport.Class(true, false, true, false, false, false, false)]
    public sealed class EntityNotification : INotification
    {
        /// <summary>
        /// The list starts empty so that Entity and Multiple never meet a null list.
        /// </summary>
        public EntityNotification()
        {
            Entities = new List<IEntity>();
        }

        /// <summary>
        /// Object posting the notification.
        /// This can be used to ignore notifications coming from a certain object
        /// </summary>
        public object Sender { get; set;}

        /// <summary>
        /// Indicates if the notification was sent because of selecting, activating an object etc. 
        /// </summary>
        public CausingAction Action { get; set; }

        /// <summary>
        /// Entity that triggered the notification (convenience for single entity notifications)
        /// </summary>
        public IEntity Entity
        {
            // Null when the list is empty; only the first entity is returned.
            get { return Entities.FirstOrDefault(); }
            set
            {
                // Replaces any existing entities. Assigning null leaves a one-element list holding
                // null.
                Entities.Clear();
                Entities.Add(value);
            }
        }

        /// <summary>
        /// All information that triggered this event
        /// </summary>
        public List<IEntity> Entities { get; set; }

        /// <summary>
        /// True if more than one entity is associated with the notification
        /// </summary>
        public bool Multiple {
            // An empty list and a single entity both give false.
            get { return Entities.Count > 1; }
        }
    }

}
