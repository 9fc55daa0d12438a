/*
 * Per-location shipment charge that keeps the MovingFurnitureShipmentCost rows referencing it.
 */
using Core.Interface;
using Model.MovingFurnitureSection;

namespace Model.ShipmentSection
{
    public class ShipmentCost : BasicClientUserTable, IUserOperationInterface, IClientInterface
    {
        public int ShipmentCostId { get; set; }
        /// <summary>
        /// null! only silences the nullable warning; it stays null until set.
        /// </summary>
        public string Location { get; set; } = null!;
        public float Cost { get; set; }
        /// <summary>
        /// Starts empty, so new instances need no null check.
        /// </summary>
        public virtual ICollection<MovingFurnitureShipmentCost> MovingFurnitureShipmentCost { get; set; } = new List<MovingFurnitureShipmentCost>();
    }
}
