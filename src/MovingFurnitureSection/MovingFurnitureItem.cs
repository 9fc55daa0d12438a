/*
 * One line of a moving order: a furniture type moved in a given count, with its moving type, floor
 * or floor range, and the unit price and discount for that line.
 */
using Core.Interface;
using Model.MovingFurnitureSection.Lookup;
using System;
using Core.Enum.Table;

namespace Model.MovingFurnitureSection
{
    public class MovingFurnitureItem : BasicClientUserTable,IUserOperationInterface,IClientInterface
    {
        public int MovingFurnitureItemId { get; set; }
        public int MovingFurnitureId { get; set; }
        public MovingTypeEnum MovingType { get; set; }
        public int Floor { get; set; }
        /// <summary>
        /// Optional second floor; when it is null, only Floor is set.
        /// </summary>
        public int? FloorTo { get; set; }
        public int FurnitureTypeId { get; set; }
        /// <summary>
        /// Count is a float, so fractional quantities are allowed.
        /// </summary>
        public float Count { get; set; }
        public float ItemPrice { get; set; }
        public float ItemDiscount { get; set; }
        public string Notes { get; set; }

        public virtual MovingFurniture MovingFurniture { get; set; }
        public virtual FurnitureType FurnitureType { get; set; }
    }
}
