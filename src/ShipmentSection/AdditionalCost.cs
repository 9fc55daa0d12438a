/*
 * Per-location additional charge; its MovingFurnitureAdditionalCost collection gathers the rows
 * that reference this charge.
 */
using Core.Interface;
using Model.MovingFurnitureSection;

namespace Model.ShipmentSection
{
    public class AdditionalCost : BasicClientUserTable, IUserOperationInterface, IClientInterface
    {
        public int AdditionalCostId { get; set; }
        /// <summary>
        /// null! only silences the nullable warning; the value stays null until assigned.
        /// </summary>
        public string Location { get; set; } = null!;
        /// <summary>
        /// Single-precision value, about seven significant digits.
        /// </summary>
        public float Cost { get; set; }
        public virtual ICollection<MovingFurnitureAdditionalCost> MovingFurnitureAdditionalCost { get; set; } = new List<MovingFurnitureAdditionalCost>();
    }
}
