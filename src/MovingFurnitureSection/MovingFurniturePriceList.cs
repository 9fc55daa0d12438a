/*
 * Price list header with notes; its entries hold the per-item prices, and each moving order that
 * uses the list refers back to it.
 */
using Core.Interface;
using System.Collections.Generic;

namespace Model.MovingFurnitureSection;

public class MovingFurniturePriceList: BasicClientUserBranchTable,IUserOperationInterface,IClientInterface
{
    public int MovingFurniturePriceListId { get; set; }
    public string Notes { get; set; }

    public virtual ICollection<MovingFurniture> MovingFurniture { get; set; } = new List<MovingFurniture>();
    public virtual ICollection<MovingFurniturePriceListItem> MovingFurniturePriceListItem { get; set; } = new List<MovingFurniturePriceListItem>();
}
