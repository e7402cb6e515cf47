using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class EquipmentType
    {
        /// <summary>
        /// Kind of a piece of equipment.
        /// </summary>
        public EquipmentType()
        {
            Equipment = new HashSet<Equipment>();
        }

        public int IxEquipmentType { get; set; }

        public virtual ICollection<Equipment> Equipment { get; set; }
    }
}
