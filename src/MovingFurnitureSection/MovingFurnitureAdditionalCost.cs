/*
 * Join row linking one moving order to one AdditionalCost through the two foreign keys, beside its
 * own id.
 */
using Model.ShipmentSection;
using Model.StockTransactionSection;

namespace Model.MovingFurnitureSection;

public class MovingFurnitureAdditionalCost
{
    public int MovingFurnitureAdditionalCostId { get; set; }
    public int AdditionalCostId { get; set; }
    public int MovingFurnitureId { get; set; }

    public virtual AdditionalCost AdditionalCost { get; set; }
    public virtual MovingFurniture MovingFurniture { get; set; }
}
