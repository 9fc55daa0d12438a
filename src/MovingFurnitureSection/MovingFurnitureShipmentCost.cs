/*
 * Join row linking one moving order to one ShipmentCost record through ShipmentCostId and
 * MovingFurnitureId, beside its own id.
 */
using Model.ShipmentSection;
using Model.StockTransactionSection;

namespace Model.MovingFurnitureSection;

public class MovingFurnitureShipmentCost
{
    public int MovingFurnitureShipmentCostId { get; set; }
    public int ShipmentCostId { get; set; }
    public int MovingFurnitureId { get; set; }

    public virtual ShipmentCost ShipmentCost { get; set; }
    public virtual MovingFurniture MovingFurniture { get; set; }
}
