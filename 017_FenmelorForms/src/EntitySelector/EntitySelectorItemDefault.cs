using System.Drawing;

namespace Fenmelor.Forms.EntitySelector
{
    /// <summary>
    /// Base of the selector rows: no extra columns, not marked, white background until a provider
    /// colours it.
    /// </summary>
    public abstract class EntitySelectorItemDefault : IEntitySelectorItem
    {
        public abstract string Id { get; }

        public abstract string Description { get; }

        public Color BackGroundColor { get; set; } = Color.White;

        public virtual bool Marked => false;

        public virtual string GetAdditionalColumnContent(int iAdditionalCol)
        {
            return "";
        }
    }
}
