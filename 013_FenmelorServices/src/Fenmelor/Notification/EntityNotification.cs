using Fenmelor.Model.Administration;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fenmelor.Notification
{
    /// <summary>
    /// Represents notifications about entity transitions.
    /// </summary>
    public sealed class EntityNotification : INotification
    {
        /// <summary>
        /// Initializes empty notification
        /// </summary>
        public EntityNotification()
        {
            // Starts with an empty list, so Entity, Multiple and the setter have a list to work
            // on.
            Entities = new List<IEntity>();
        }

        /// <summary>
        /// Object where this notification originated.
        /// </summary>
        public Object Sender { get; set; }

        /// <summary>
        /// Cause for this notification
        /// </summary>
        public CausingAction Action { get; set; }

        /// <summary>
        /// Get/Sets entity with which this notification is associated. 
        /// </summary>
        public IEntity Entity
        {
            // Null when the list is empty.
            get { return Entities.FirstOrDefault(); }
            set
            {
                // Assigning always leaves exactly one item, even for null. Setting null gives
                // Entity null with Multiple false.
                this.Entities.Clear();
                this.Entities.Add(value);
            }
        }

        /// <summary>
        /// List or entities for this notification. 
        /// </summary>
        public List<IEntity> Entities { get; set; }

        /// <summary>
        /// Returns true if there are multiple entities.
        /// </summary>
        public bool Multiple { get { return Entities.Count > 1; } }
    }
}
